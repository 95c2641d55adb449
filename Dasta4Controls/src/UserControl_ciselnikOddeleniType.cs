#pragma warning disable 219, 162

namespace Dasta4
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;
    using System.ComponentModel;

    using obvaRel.Controls;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;

    using Uzis;

    /// <summary>
    /// Editor for one _ciselnikOddeleniType: header fields, each with an error label, plus a link
    /// that opens the VETA entries in a grid dialog.
    /// </summary>
    public class UserControl_ciselnikOddeleniType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// InitializeComponent does not create this container. While it is null, its entry in
        /// ToString becomes "" and is dropped.
        /// </summary>
        public System.ComponentModel.IContainer components;
        /// <summary>
        /// The caption reads VETA or VETA (n). Its click handler, attached by the first BindExact,
        /// is what puts the grid on screen.
        /// </summary>
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        /// <summary>
        /// The thirteen columns below are filled through DataPropertyName. Once DataSource is set,
        /// each cell shows the entry property whose name matches the column's DataPropertyName.
        /// </summary>
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZkratka;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNaz;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnCelnaz;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla1;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla3;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla6;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla7;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla8;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSkupla9;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// One grid instance serves every dialog opened from the link. Its columns, its DataSource
        /// and any handler attached to it therefore outlive each dialog, which is why the
        /// double-click handler is detached after each dialog closes.
        /// </summary>
        public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
        /// <summary>
        /// Each optional field uses three controls: a check box that decides whether the value
        /// exists, the editor, and an error label. With the box clear, the model holds null and the
        /// editor is hidden for pickers or disabled for text boxes.
        /// </summary>
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
        public System.Windows.Forms.Label labelDat_genError;
        public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
        public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
        public System.Windows.Forms.Label labelCas_genError;
        /// <summary>
        /// A field shown with a plain label instead of a check box has no presence toggle. Its text
        /// box always writes to the model, and an empty box stores null.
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
        public System.Windows.Forms.Label label_textBoxUzis_verze;
        public System.Windows.Forms.TextBox textBoxUzis_verze;
        public System.Windows.Forms.Label labelUzis_verzeError;
        public System.Windows.Forms.CheckBox checkBox_textBoxZkratka;
        public System.Windows.Forms.TextBox textBoxZkratka;
        public System.Windows.Forms.Label labelZkratkaError;
        public System.Windows.Forms.CheckBox checkBox_nullableDatePickerU_plati_od;
        public obvaRel.Controls.NullableDatePicker nullableDatePickerU_plati_od;
        public System.Windows.Forms.Label labelU_plati_odError;
        public System.Windows.Forms.Label label_textBoxNazev;
        public System.Windows.Forms.TextBox textBoxNazev;
        public System.Windows.Forms.Label labelNazevError;
        public System.Windows.Forms.Label label_textBoxPopis;
        public System.Windows.Forms.TextBox textBoxPopis;
        public System.Windows.Forms.Label labelPopisError;
        public System.Windows.Forms.CheckBox checkBox_textBoxPopis_eng;
        public System.Windows.Forms.TextBox textBoxPopis_eng;
        public System.Windows.Forms.Label labelPopis_engError;
        public System.Windows.Forms.Label label_textBoxSpravce;
        public System.Windows.Forms.TextBox textBoxSpravce;
        public System.Windows.Forms.Label labelSpravceError;

        /// <summary>
        /// Static, so every instance of this control shares one handler.
        /// </summary>
        public static Action<_ciselnikOddeleniType> VETAAdd { get; set; }
        /// <summary>
        /// Shared across all instances, like VETAAdd above. It takes the owning model and one VETA
        /// entry and returns a Task&lt;bool&gt;.
        /// </summary>
        public static Func<_ciselnikOddeleniType, ciselnikOddeleniVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }



        /// <summary>
        /// Assigned by BindExact. Setting it directly swaps the model without loading the controls
        /// or moving the PropertyChanged listener, while the existing control handlers, which read
        /// Model when they run, start writing into the new object.
        /// </summary>
        public _ciselnikOddeleniType Model { get; set; }
        /// <summary>
        /// Builds the controls only. Nothing is wired to a model until the first BindExact, which
        /// also attaches the control handlers.
        /// </summary>
        public UserControl_ciselnikOddeleniType()
        {
            // Must run before any bind, since BindExact reads and writes the fields it creates.
            InitializeComponent();
        }

        /// <summary>
        /// Handed to every VETA entry editor opened from the grid dialog, so those entries validate
        /// under the same profile as this control.
        /// </summary>
        public override ValidationProfile Profile { get; set; }
        /// <summary>
        /// Validation runs against the bound model, so this stays null until Bind has been called.
        /// </summary>
        public override IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException for any model that is not a _ciselnikOddeleniType.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((_ciselnikOddeleniType)model);
        }

        /// <summary>
        /// Holds the delegate last attached to a model's PropertyChanged. Each bind creates a new
        /// lambda, so this stored reference is the only handle that can remove it from the previous
        /// model.
        /// </summary>
        System.ComponentModel.PropertyChangedEventHandler modelChanged;
        /// <summary>
        /// True while BindExact loads values. Guarded handlers skip their work then, so putting a
        /// model value into a control neither writes back to the model nor flips a presence box
        /// through a handler.
        /// </summary>
        bool loading;
        /// <summary>
        /// Binds the control to a model. Binding the model already held does nothing. A new model
        /// is loaded into the controls, whose handlers keep the UI and the model in sync.
        /// </summary>
        public void BindExact(_ciselnikOddeleniType model)
        {
            // Reference comparison. The same instance returns early, so its handlers are not
            // attached a second time.
            if (Model == model) return;
            // Handlers are attached at the first bind only and read Model when they run; while a
            // bind loads the values they write nothing back, and a later bind moves the model
            // listener from the model shown before to this one.
            bool attach = Model == null;
            // Runs before modelChanged is reassigned, so it removes the delegate that was attached
            // to the outgoing model. When Model is still null, nothing is removed.
            if (Model != null) ((INotifyPropertyChanged)Model).PropertyChanged -= modelChanged;
            // Set before Model is swapped and before any control is touched, so every guarded
            // handler sees it for the whole load.
            loading = true;
            Model = model;

            // Each click builds a new dialog around the same grid instance. The grid keeps its
            // data source, so the dialog shows the live Model.VETA list.
            if (attach) linkLabelEx.Click += (o2, e2) =>
            {
                // A fresh wrapper on each click supplies the Add, Edit and Delete buttons and the
                // panel that hosts the shared grid. Handlers on its buttons belong to this wrapper
                // alone.
                var userControlDataGridView = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };

                // The edit dialog is bound to the selected entry object itself, not a copy.
                // Changes reach the list as they are typed, whatever button closes the dialog.
                // With no row selected it does nothing.
                Action edit = () =>
                {
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        // FullRowSelect is set, so the first selected row holds the whole entry.
                        // DataBoundItem is the list element, because the grid is bound to
                        // Model.VETA.
                        var _model = (ciselnikOddeleniVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        // Ctx and Profile are copied so the entry editor validates and resolves
                        // its context the same way this control does.
                        var userControl =
                            new UserControlCiselnikOddeleniVetaType { Profile = Profile, Ctx = Ctx };
                        userControl.BindExact(_model);
                        var dg = new FormDialog(userControl) { Text = "VETA" };
                        dg.ShowDialog();
                    }
                };
                // Double click and the Edit button share one path, so both open the same dialog.
                System.EventHandler gridDoubleClick = (o, e) => edit();
                // Kept in a local so it can be removed at the end of this click. The grid survives
                // each dialog, so without the removal it would gain one more handler per opening,
                // and a single double click would then open several editors one after another.
                dataGridViewExVETA.DoubleClick += gridDoubleClick;
                userControlDataGridView.ButtonEdit.Click += (o, e) => edit();

                // Model.VETA.Add raises ListChanged, which inserts the grid row through the
                // binding and rebuilds the link caption.
                userControlDataGridView.ButtonAdd.Click += (o, e) =>
                {
                    var userControlCiselnikOddeleniVetaType =
                        new UserControlCiselnikOddeleniVetaType { Profile = Profile, Ctx = Ctx };
                    // The new entry gets its parent set before binding, so it can resolve Model
                    // while it is edited.
                    userControlCiselnikOddeleniVetaType.BindExact(new ciselnikOddeleniVetaType { __Parent = Model });
                    var dg = new FormDialog(userControlCiselnikOddeleniVetaType) { Text = "VETA" };
                    // The new entry joins Model.VETA only on OK. Cancelling discards it, and the
                    // list's ListChanged handler then leaves the link caption unchanged.
                    if (dg.ShowDialog() == DialogResult.OK)
                        Model.VETA.Add(userControlCiselnikOddeleniVetaType.Model);
                };
                // With nothing selected, the loop does no work. Each removed row takes its entry
                // out of Model.VETA through the binding, and the list's ListChanged event then
                // refreshes the link caption.
                userControlDataGridView.ButtonDelete.Click += (o, e) =>
                {
                    // Cast makes a separate sequence of the selected rows. Removing a row does not
                    // disturb what is being iterated.
                    foreach (DataGridViewRow row in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExVETA.Rows.Remove(row);
                    }
                };

                // Adding the grid to the panel moves it there from any earlier parent.
                // InitializeComponent never adds the grid to this control, so it appears only
                // inside this dialog.
                dataGridViewExVETA.Dock = DockStyle.Fill;
                userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExVETA);
                var dg2 = new FormDialog(userControlDataGridView) { Text = "VETA" };
                // ShowDialog blocks until this dialog closes, so the line after it runs only once
                // the user is done with the grid.
                dg2.ShowDialog();
                // Removes exactly the delegate added above. The Edit, Add and Delete handlers need
                // no removal because they hang on the wrapper created for this click.
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };

            // Binding the grid to the model's list keeps rows and entries in step.
            // AllowUserToAddRows is off, so new entries come only through the Add dialog.
            dataGridViewExVETA.DataSource = Model.VETA;



            // The pattern below repeats for every optional field. Validate first, then load the
            // value, then set Checked and visibility before any handler exists. The initial load
            // therefore writes nothing back to the model.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            if (Model.dat_gen.HasValue)
                nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            // A missing value hides the picker and clears the box. The picker's own value is left
            // as it was and is not copied to the model.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible =
                Model.dat_gen.HasValue;
            // Only a user change reaches the model, because the guard drops events raised during a
            // bind. A picker cleared to null flows through NullableDatePickerDat_genChanged and
            // ends with the box unticked.
            if (attach) nullableDatePickerDat_gen.ValueChanged += (o, e) => { if (!loading) NullableDatePickerDat_genChanged(); };
            // Ticking the box writes the picker's current value into the model. Clearing it sets
            // the model to null, so the box decides whether the field is present.
            if (attach) checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                // Unticking also hides the error label, so an absent field shows no message.
                // Ticking shows the label again with whatever text it last held.
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible =
                    checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    // Example: the box is ticked while the picker still shows a date left from an
                    // earlier model. That leftover date is what becomes dat_gen.
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    // Moves focus to the picker so the user can adjust the value just written.
                    nullableDatePickerDat_gen.Select();
                }
                else Model.dat_gen = null;
            };
            // The same value was assigned above, so Checked does not change here and
            // CheckedChanged does not fire.
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked =
                Model.dat_gen.HasValue;


            // Same steps as dat_gen, using the time picker and cas_gen.
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen.HasValue)
                nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible =
                Model.cas_gen.HasValue;
            if (attach) nullableTimePickerCas_gen.ValueChanged += (o, e) => { if (!loading) NullableTimePickerCas_genChanged(); };
            if (attach) checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible =
                    checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else Model.cas_gen = null;
            };
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked =
                Model.cas_gen.HasValue;


            // Required text fields have no box. Their handlers alone map "" to null.
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // A null value shows as an empty box. Any TextChanged this raises is dropped by the
            // loading guard, so a null model value stays null and a "" model value stays "" until
            // the box is edited.
            textBoxVer_nclp.Text = Model.ver_nclp;
            // TextChanged and KeyUp both sync the field. A key that leaves the text as it was
            // still revalidates it.
            if (attach) textBoxVer_nclp.TextChanged += (o, e) => { if (!loading) TextBoxVer_nclpChanged(); };
            if (attach) textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();


            // Same steps as ver_nclp, for ver_ds.
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            if (attach) textBoxVer_ds.TextChanged += (o, e) => { if (!loading) TextBoxVer_dsChanged(); };
            if (attach) textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();


            // Optional text fields track presence with Enabled rather than Visible. Null means
            // absent, so an empty string in the model still counts as present and ticks the box.
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            // Example: uzivatel null gives an unticked box and a disabled, empty text box.
            // uzivatel "" gives a ticked box and an enabled, empty text box.
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            if (attach) textBoxUzivatel.TextChanged += (o, e) => { if (!loading) TextBoxUzivatelChanged(); };
            if (attach) textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
            if (attach) checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                // Disabling rather than hiding keeps the last text in view, so ticking the box
                // again restores it into the model.
                labelUzivatelError.Visible = textBoxUzivatel.Enabled =
                    checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked)
                {
                    // Ticking the box takes the text as it stands, even "". The Changed handlers
                    // only turn "" into null when the text itself changes.
                    Model.uzivatel = textBoxUzivatel.Text;
                    // Moves focus into the text box that was just enabled.
                    textBoxUzivatel.Select();
                }
                else Model.uzivatel = null;
            };
            // The same value was assigned above, so the CheckedChanged handler does not run.
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;


            // Same steps as uzivatel, for cis_klic.
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
            if (attach) textBoxCis_klic.TextChanged += (o, e) => { if (!loading) TextBoxCis_klicChanged(); };
            if (attach) textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
            if (attach) checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelCis_klicError.Visible = textBoxCis_klic.Enabled =
                    checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked)
                {
                    Model.cis_klic = textBoxCis_klic.Text;
                    textBoxCis_klic.Select();
                }
                else Model.cis_klic = null;
            };
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;


            // Same steps as ver_nclp, for uzis_verze.
            SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
            textBoxUzis_verze.Text = Model.uzis_verze;
            if (attach) textBoxUzis_verze.TextChanged += (o, e) => { if (!loading) TextBoxUzis_verzeChanged(); };
            if (attach) textBoxUzis_verze.KeyUp += (o, e) => TextBoxUzis_verzeChanged();


            // Same steps as uzivatel, for zkratka.
            SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
            textBoxZkratka.Text = Model.zkratka;
            checkBox_textBoxZkratka.Checked = textBoxZkratka.Enabled = Model.zkratka != null;
            if (attach) textBoxZkratka.TextChanged += (o, e) => { if (!loading) TextBoxZkratkaChanged(); };
            if (attach) textBoxZkratka.KeyUp += (o, e) => TextBoxZkratkaChanged();
            if (attach) checkBox_textBoxZkratka.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelZkratkaError.Visible = textBoxZkratka.Enabled =
                    checkBox_textBoxZkratka.Checked;
                if (checkBox_textBoxZkratka.Checked)
                {
                    Model.zkratka = textBoxZkratka.Text;
                    textBoxZkratka.Select();
                }
                else Model.zkratka = null;
            };
            textBoxZkratka.Enabled = checkBox_textBoxZkratka.Checked = Model.zkratka != null;


            // Same steps as dat_gen, for u_plati_od.
            SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
            if (Model.u_plati_od.HasValue)
                nullableDatePickerU_plati_od.Value = Model.u_plati_od.Value;
            checkBox_nullableDatePickerU_plati_od.Checked =
                nullableDatePickerU_plati_od.Visible = Model.u_plati_od.HasValue;
            if (attach) nullableDatePickerU_plati_od.ValueChanged +=
                (o, e) => { if (!loading) NullableDatePickerU_plati_odChanged(); };
            if (attach) checkBox_nullableDatePickerU_plati_od.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelU_plati_odError.Visible = nullableDatePickerU_plati_od.Visible =
                    checkBox_nullableDatePickerU_plati_od.Checked;
                if (checkBox_nullableDatePickerU_plati_od.Checked)
                {
                    Model.u_plati_od = nullableDatePickerU_plati_od.Value;
                    nullableDatePickerU_plati_od.Select();
                }
                else Model.u_plati_od = null;
            };
            nullableDatePickerU_plati_od.Visible = checkBox_nullableDatePickerU_plati_od.Checked =
                Model.u_plati_od.HasValue;


            // The nazev, popis and spravce fields below follow the ver_nclp pattern: no box, both
            // handlers, "" stored as null.
            SetValidationResult(Model.ValidateNazev, labelNazevError);
            textBoxNazev.Text = Model.nazev;
            if (attach) textBoxNazev.TextChanged += (o, e) => { if (!loading) TextBoxNazevChanged(); };
            if (attach) textBoxNazev.KeyUp += (o, e) => TextBoxNazevChanged();


            SetValidationResult(Model.ValidatePopis, labelPopisError);
            textBoxPopis.Text = Model.popis;
            if (attach) textBoxPopis.TextChanged += (o, e) => { if (!loading) TextBoxPopisChanged(); };
            if (attach) textBoxPopis.KeyUp += (o, e) => TextBoxPopisChanged();


            // Same steps as uzivatel, for popis_eng.
            SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
            textBoxPopis_eng.Text = Model.popis_eng;
            checkBox_textBoxPopis_eng.Checked = textBoxPopis_eng.Enabled = Model.popis_eng != null;
            if (attach) textBoxPopis_eng.TextChanged += (o, e) => { if (!loading) TextBoxPopis_engChanged(); };
            if (attach) textBoxPopis_eng.KeyUp += (o, e) => TextBoxPopis_engChanged();
            if (attach) checkBox_textBoxPopis_eng.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelPopis_engError.Visible = textBoxPopis_eng.Enabled =
                    checkBox_textBoxPopis_eng.Checked;
                if (checkBox_textBoxPopis_eng.Checked)
                {
                    Model.popis_eng = textBoxPopis_eng.Text;
                    textBoxPopis_eng.Select();
                }
                else Model.popis_eng = null;
            };
            textBoxPopis_eng.Enabled = checkBox_textBoxPopis_eng.Checked =
                Model.popis_eng != null;


            SetValidationResult(Model.ValidateSpravce, labelSpravceError);
            textBoxSpravce.Text = Model.spravce;
            if (attach) textBoxSpravce.TextChanged += (o, e) => { if (!loading) TextBoxSpravceChanged(); };
            if (attach) textBoxSpravce.KeyUp += (o, e) => TextBoxSpravceChanged();



            // The caption shows the entry count only when the list is not empty: three entries
            // give "VETA (3)", none gives "VETA".
            linkLabelEx.Text =
                "VETA" +
                (Model.VETA.Any() ? " (" +
                                    Model.VETA.Count() + ")" : "");
            // The caption is rebuilt on every list change, including adds from the dialog and rows
            // deleted in the grid.
            Model.VETA.ListChanged +=
                (o, e) => linkLabelEx.Text =
                    "VETA" +
                    (Model.VETA.Any()
                        ? " (" +
                          Model.VETA.Count() + ")"
                        : "");

            // Cleared before the model listener is attached and before layout, so from here on
            // every guarded control handler writes to the model.
            loading = false;
            ((INotifyPropertyChanged)model).PropertyChanged += modelChanged = (o, e) =>
            {
                // Pushes model changes from code back into the controls and revalidates. When the
                // model was set from a control, the control receives the value it already holds,
                // so the round trip ends there.
                if (e.PropertyName == "dat_gen")
                {
                    // The picker accepts null here. Its ValueChanged handler may then clear the
                    // box, which sets the model to null again.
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
                    // Example: the box shows abc and code sets ver_nclp to "". The box becomes
                    // empty, TextChanged fires, and TextBoxVer_nclpChanged stores null, so the
                    // model ends up null rather than "".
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
                    // Example: code sets uzivatel to abc while the box is unticked. The text
                    // changes, TextBoxUzivatelChanged stores abc and ticks the box, and the box
                    // handler then enables the text box and writes abc once more.
                    textBoxUzivatel.Text = Model.uzivatel;
                    SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                }
                else if (e.PropertyName == "cis_klic")
                {
                    textBoxCis_klic.Text = Model.cis_klic;
                    SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                }
                else if (e.PropertyName == "uzis_verze")
                {
                    textBoxUzis_verze.Text = Model.uzis_verze;
                    SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
                }
                else if (e.PropertyName == "zkratka")
                {
                    textBoxZkratka.Text = Model.zkratka;
                    SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
                }
                else if (e.PropertyName == "u_plati_od")
                {
                    nullableDatePickerU_plati_od.Value = Model.u_plati_od;
                    SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
                }
                else if (e.PropertyName == "nazev")
                {
                    textBoxNazev.Text = Model.nazev;
                    SetValidationResult(Model.ValidateNazev, labelNazevError);
                }
                else if (e.PropertyName == "popis")
                {
                    textBoxPopis.Text = Model.popis;
                    SetValidationResult(Model.ValidatePopis, labelPopisError);
                }
                else if (e.PropertyName == "popis_eng")
                {
                    textBoxPopis_eng.Text = Model.popis_eng;
                    SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
                }
                else if (e.PropertyName == "spravce")
                {
                    textBoxSpravce.Text = Model.spravce;
                    SetValidationResult(Model.ValidateSpravce, labelSpravceError);
                }
            };

            // Runs after all Visible and Enabled states are settled, so the layout sees the final
            // set of visible rows.
            VerticalFlowLayout.DoLayout(this);

            // Raised last, so listeners see a fully wired control.
            OnBound();
        }


        /// <summary>
        /// Picker to model. Setting Checked from the value keeps the box in step. A picker cleared
        /// to null unticks it, and the box handler then hides the picker.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
            // Runs last, after any box handler set off above has settled the model value, so the
            // label reflects the final state.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }
        /// <summary>
        /// Same rule as the date picker, for the time value.
        /// </summary>
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }
        /// <summary>
        /// "" is stored as null, so an empty box and an absent value look the same to validation.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        /// <summary>
        /// Same empty-to-null rule as ver_nclp. There is no box to keep in step.
        /// </summary>
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }
        /// <summary>
        /// "" becomes null and unticks the box. The box handler then disables the text box and
        /// writes null again, which leaves the model unchanged.
        /// </summary>
        public void TextBoxUzivatelChanged()
        {
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            // Ticks the box when the text becomes non-empty. If the box is already ticked, the
            // assignment changes nothing and the box handler does not run.
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }
        /// <summary>
        /// Same empty to null and unticking rule as uzivatel.
        /// </summary>
        public void TextBoxCis_klicChanged()
        {
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }
        /// <summary>
        /// Same empty-to-null rule as ver_nclp, for uzis_verze.
        /// </summary>
        public void TextBoxUzis_verzeChanged()
        {
            Model.uzis_verze = textBoxUzis_verze.Text == "" ? null : textBoxUzis_verze.Text;
            SetValidationResult(Model.ValidateUzis_verze, labelUzis_verzeError);
        }
        /// <summary>
        /// Same empty to null and unticking rule as uzivatel.
        /// </summary>
        public void TextBoxZkratkaChanged()
        {
            Model.zkratka = textBoxZkratka.Text == "" ? null : textBoxZkratka.Text;
            checkBox_textBoxZkratka.Checked = Model.zkratka != null;
            SetValidationResult(Model.ValidateZkratka, labelZkratkaError);
        }
        /// <summary>
        /// Same rule as the generation date picker.
        /// </summary>
        public void NullableDatePickerU_plati_odChanged()
        {
            Model.u_plati_od = nullableDatePickerU_plati_od.Value;
            checkBox_nullableDatePickerU_plati_od.Checked = Model.u_plati_od.HasValue;
            SetValidationResult(Model.ValidateU_plati_od, labelU_plati_odError);
        }
        /// <summary>
        /// Same empty-to-null rule as ver_nclp, for nazev.
        /// </summary>
        public void TextBoxNazevChanged()
        {
            Model.nazev = textBoxNazev.Text == "" ? null : textBoxNazev.Text;
            SetValidationResult(Model.ValidateNazev, labelNazevError);
        }
        /// <summary>
        /// Same empty-to-null rule as ver_nclp, for popis.
        /// </summary>
        public void TextBoxPopisChanged()
        {
            Model.popis = textBoxPopis.Text == "" ? null : textBoxPopis.Text;
            SetValidationResult(Model.ValidatePopis, labelPopisError);
        }
        /// <summary>
        /// Same empty to null and unticking rule as uzivatel.
        /// </summary>
        public void TextBoxPopis_engChanged()
        {
            Model.popis_eng = textBoxPopis_eng.Text == "" ? null : textBoxPopis_eng.Text;
            checkBox_textBoxPopis_eng.Checked = Model.popis_eng != null;
            SetValidationResult(Model.ValidatePopis_eng, labelPopis_engError);
        }
        /// <summary>
        /// Same empty-to-null rule as ver_nclp, for spravce.
        /// </summary>
        public void TextBoxSpravceChanged()
        {
            Model.spravce = textBoxSpravce.Text == "" ? null : textBoxSpravce.Text;
            SetValidationResult(Model.ValidateSpravce, labelSpravceError);
        }


        /// <summary>
        /// Fixed layout: label column at x 5, editor at x 156, error label at x 457, rows 21 px
        /// apart from y 26. VerticalFlowLayout.DoLayout later repositions rows that are visible.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZkratka =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNaz =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnCelnaz =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSkupla1 =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSkupla2 =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSkupla3 =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSkupla6 =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSkupla7 =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSkupla8 =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSkupla9 =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_od =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPlati_do =
                new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.label_textBoxUzis_verze = new System.Windows.Forms.Label();
            this.textBoxUzis_verze = new System.Windows.Forms.TextBox();
            this.labelUzis_verzeError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZkratka = new System.Windows.Forms.CheckBox();
            this.textBoxZkratka = new System.Windows.Forms.TextBox();
            this.labelZkratkaError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerU_plati_od = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerU_plati_od = new obvaRel.Controls.NullableDatePicker();
            this.labelU_plati_odError = new System.Windows.Forms.Label();
            this.label_textBoxNazev = new System.Windows.Forms.Label();
            this.textBoxNazev = new System.Windows.Forms.TextBox();
            this.labelNazevError = new System.Windows.Forms.Label();
            this.label_textBoxPopis = new System.Windows.Forms.Label();
            this.textBoxPopis = new System.Windows.Forms.TextBox();
            this.labelPopisError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPopis_eng = new System.Windows.Forms.CheckBox();
            this.textBoxPopis_eng = new System.Windows.Forms.TextBox();
            this.labelPopis_engError = new System.Windows.Forms.Label();
            this.label_textBoxSpravce = new System.Windows.Forms.Label();
            this.textBoxSpravce = new System.Windows.Forms.TextBox();
            this.labelSpravceError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // linkLabelEx
            //
            this.Controls.Add(this.linkLabelEx);
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "VETA";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // dataGridViewTextBoxColumnKod
            //
            this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
            //
            // dataGridViewTextBoxColumnZkratka
            //
            this.dataGridViewTextBoxColumnZkratka.Name = "dataGridViewTextBoxColumnZkratka";
            this.dataGridViewTextBoxColumnZkratka.HeaderText = "zkratka";
            this.dataGridViewTextBoxColumnZkratka.DataPropertyName = "zkratka";
            //
            // dataGridViewTextBoxColumnNaz
            //
            this.dataGridViewTextBoxColumnNaz.Name = "dataGridViewTextBoxColumnNaz";
            this.dataGridViewTextBoxColumnNaz.HeaderText = "naz";
            this.dataGridViewTextBoxColumnNaz.DataPropertyName = "naz";
            //
            // dataGridViewTextBoxColumnCelnaz
            //
            this.dataGridViewTextBoxColumnCelnaz.Name = "dataGridViewTextBoxColumnCelnaz";
            this.dataGridViewTextBoxColumnCelnaz.HeaderText = "celnaz";
            this.dataGridViewTextBoxColumnCelnaz.DataPropertyName = "celnaz";
            //
            // dataGridViewTextBoxColumnSkupla1
            //
            this.dataGridViewTextBoxColumnSkupla1.Name = "dataGridViewTextBoxColumnSkupla1";
            this.dataGridViewTextBoxColumnSkupla1.HeaderText = "skupla1";
            this.dataGridViewTextBoxColumnSkupla1.DataPropertyName = "skupla1";
            //
            // dataGridViewTextBoxColumnSkupla2
            //
            this.dataGridViewTextBoxColumnSkupla2.Name = "dataGridViewTextBoxColumnSkupla2";
            this.dataGridViewTextBoxColumnSkupla2.HeaderText = "skupla2";
            this.dataGridViewTextBoxColumnSkupla2.DataPropertyName = "skupla2";
            //
            // dataGridViewTextBoxColumnSkupla3
            //
            this.dataGridViewTextBoxColumnSkupla3.Name = "dataGridViewTextBoxColumnSkupla3";
            this.dataGridViewTextBoxColumnSkupla3.HeaderText = "skupla3";
            this.dataGridViewTextBoxColumnSkupla3.DataPropertyName = "skupla3";
            //
            // dataGridViewTextBoxColumnSkupla6
            //
            this.dataGridViewTextBoxColumnSkupla6.Name = "dataGridViewTextBoxColumnSkupla6";
            this.dataGridViewTextBoxColumnSkupla6.HeaderText = "skupla6";
            this.dataGridViewTextBoxColumnSkupla6.DataPropertyName = "skupla6";
            //
            // dataGridViewTextBoxColumnSkupla7
            //
            this.dataGridViewTextBoxColumnSkupla7.Name = "dataGridViewTextBoxColumnSkupla7";
            this.dataGridViewTextBoxColumnSkupla7.HeaderText = "skupla7";
            this.dataGridViewTextBoxColumnSkupla7.DataPropertyName = "skupla7";
            //
            // dataGridViewTextBoxColumnSkupla8
            //
            this.dataGridViewTextBoxColumnSkupla8.Name = "dataGridViewTextBoxColumnSkupla8";
            this.dataGridViewTextBoxColumnSkupla8.HeaderText = "skupla8";
            this.dataGridViewTextBoxColumnSkupla8.DataPropertyName = "skupla8";
            //
            // dataGridViewTextBoxColumnSkupla9
            //
            this.dataGridViewTextBoxColumnSkupla9.Name = "dataGridViewTextBoxColumnSkupla9";
            this.dataGridViewTextBoxColumnSkupla9.HeaderText = "skupla9";
            this.dataGridViewTextBoxColumnSkupla9.DataPropertyName = "skupla9";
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
            this.dataGridViewExVETA.Anchor =
                AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExVETA.ColumnHeadersHeightSizeMode =
                DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExVETA.InitDragDropSupport();
            this.dataGridViewExVETA.Columns.AddRange(
                new DataGridViewColumn[]
                {
                    this.dataGridViewTextBoxColumnKod, this.dataGridViewTextBoxColumnZkratka,
                    this.dataGridViewTextBoxColumnNaz, this.dataGridViewTextBoxColumnCelnaz,
                    this.dataGridViewTextBoxColumnSkupla1, this.dataGridViewTextBoxColumnSkupla2,
                    this.dataGridViewTextBoxColumnSkupla3, this.dataGridViewTextBoxColumnSkupla6,
                    this.dataGridViewTextBoxColumnSkupla7, this.dataGridViewTextBoxColumnSkupla8,
                    this.dataGridViewTextBoxColumnSkupla9, this.dataGridViewTextBoxColumnPlati_od,
                    this.dataGridViewTextBoxColumnPlati_do,
                }
             );
            this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // checkBox_nullableDatePickerDat_gen
            //
            this.Controls.Add(this.checkBox_nullableDatePickerDat_gen);
            this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            this.checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(
                0,
                0,
                0,
                0
             );
            this.checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(
                0,
                0,
                0,
                0
             );
            //
            // nullableDatePickerDat_gen
            //
            this.Controls.Add(this.nullableDatePickerDat_gen);
            this.nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            this.nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelDat_genError
            //
            this.Controls.Add(this.labelDat_genError);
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
            this.Controls.Add(this.checkBox_nullableTimePickerCas_gen);
            this.checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            this.checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            this.checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            this.checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(
                0,
                0,
                0,
                0
             );
            this.checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(
                0,
                0,
                0,
                0
             );
            //
            // nullableTimePickerCas_gen
            //
            this.Controls.Add(this.nullableTimePickerCas_gen);
            this.nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            this.nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            this.nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            this.nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelCas_genError
            //
            this.Controls.Add(this.labelCas_genError);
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
            this.Controls.Add(this.label_textBoxVer_nclp);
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
            this.Controls.Add(this.textBoxVer_nclp);
            this.textBoxVer_nclp.Name = "textBoxVer_nclp";
            this.textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            this.textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelVer_nclpError
            //
            this.Controls.Add(this.labelVer_nclpError);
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
            this.Controls.Add(this.label_textBoxVer_ds);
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
            this.Controls.Add(this.textBoxVer_ds);
            this.textBoxVer_ds.Name = "textBoxVer_ds";
            this.textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            this.textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            this.textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelVer_dsError
            //
            this.Controls.Add(this.labelVer_dsError);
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
            this.Controls.Add(this.checkBox_textBoxUzivatel);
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
            this.Controls.Add(this.textBoxUzivatel);
            this.textBoxUzivatel.Name = "textBoxUzivatel";
            this.textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            this.textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelUzivatelError
            //
            this.Controls.Add(this.labelUzivatelError);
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
            this.Controls.Add(this.checkBox_textBoxCis_klic);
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
            this.Controls.Add(this.textBoxCis_klic);
            this.textBoxCis_klic.Name = "textBoxCis_klic";
            this.textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            this.textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelCis_klicError
            //
            this.Controls.Add(this.labelCis_klicError);
            this.labelCis_klicError.Name = "labelCis_klicError";
            this.labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            this.labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelCis_klicError.AutoEllipsis = true;
            this.labelCis_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // label_textBoxUzis_verze
            //
            this.Controls.Add(this.label_textBoxUzis_verze);
            this.label_textBoxUzis_verze.Name = "label_textBoxUzis_verze";
            this.label_textBoxUzis_verze.Location = new System.Drawing.Point(5, 152);
            this.label_textBoxUzis_verze.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxUzis_verze.Text = "uzis_verze";
            this.label_textBoxUzis_verze.AutoEllipsis = true;
            this.label_textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520", null);
            this.label_textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // textBoxUzis_verze
            //
            this.Controls.Add(this.textBoxUzis_verze);
            this.textBoxUzis_verze.Name = "textBoxUzis_verze";
            this.textBoxUzis_verze.Location = new System.Drawing.Point(156, 152);
            this.textBoxUzis_verze.Size = new System.Drawing.Size(300, 21);
            this.textBoxUzis_verze.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxUzis_verze.SetToolTip("rokcilovectvrtleti 201520", null);
            this.textBoxUzis_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxUzis_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelUzis_verzeError
            //
            this.Controls.Add(this.labelUzis_verzeError);
            this.labelUzis_verzeError.Name = "labelUzis_verzeError";
            this.labelUzis_verzeError.Location = new System.Drawing.Point(457, 152);
            this.labelUzis_verzeError.Size = new System.Drawing.Size(150, 21);
            this.labelUzis_verzeError.AutoEllipsis = true;
            this.labelUzis_verzeError.ForeColor = System.Drawing.Color.Red;
            this.labelUzis_verzeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUzis_verzeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // checkBox_textBoxZkratka
            //
            this.Controls.Add(this.checkBox_textBoxZkratka);
            this.checkBox_textBoxZkratka.Name = "checkBox_textBoxZkratka";
            this.checkBox_textBoxZkratka.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxZkratka.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZkratka.Text = "zkratka";
            this.checkBox_textBoxZkratka.AutoEllipsis = true;
            this.checkBox_textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků", null);
            this.checkBox_textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // textBoxZkratka
            //
            this.Controls.Add(this.textBoxZkratka);
            this.textBoxZkratka.Name = "textBoxZkratka";
            this.textBoxZkratka.Location = new System.Drawing.Point(156, 173);
            this.textBoxZkratka.Size = new System.Drawing.Size(300, 21);
            this.textBoxZkratka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZkratka.SetToolTip("Původní název číselníku do 8 znaků", null);
            this.textBoxZkratka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZkratka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelZkratkaError
            //
            this.Controls.Add(this.labelZkratkaError);
            this.labelZkratkaError.Name = "labelZkratkaError";
            this.labelZkratkaError.Location = new System.Drawing.Point(457, 173);
            this.labelZkratkaError.Size = new System.Drawing.Size(150, 21);
            this.labelZkratkaError.AutoEllipsis = true;
            this.labelZkratkaError.ForeColor = System.Drawing.Color.Red;
            this.labelZkratkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZkratkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // checkBox_nullableDatePickerU_plati_od
            //
            this.Controls.Add(this.checkBox_nullableDatePickerU_plati_od);
            this.checkBox_nullableDatePickerU_plati_od.Name =
                "checkBox_nullableDatePickerU_plati_od";
            this.checkBox_nullableDatePickerU_plati_od.Location = new System.Drawing.Point(5, 194);
            this.checkBox_nullableDatePickerU_plati_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerU_plati_od.Text = "u_plati_od";
            this.checkBox_nullableDatePickerU_plati_od.AutoEllipsis = true;
            this.checkBox_nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí", null);
            this.checkBox_nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(
                0,
                0,
                0,
                0
             );
            this.checkBox_nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(
                0,
                0,
                0,
                0
             );
            //
            // nullableDatePickerU_plati_od
            //
            this.Controls.Add(this.nullableDatePickerU_plati_od);
            this.nullableDatePickerU_plati_od.Name = "nullableDatePickerU_plati_od";
            this.nullableDatePickerU_plati_od.Location = new System.Drawing.Point(156, 194);
            this.nullableDatePickerU_plati_od.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerU_plati_od.SetToolTip("první den čtvrtletí", null);
            this.nullableDatePickerU_plati_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableDatePickerU_plati_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelU_plati_odError
            //
            this.Controls.Add(this.labelU_plati_odError);
            this.labelU_plati_odError.Name = "labelU_plati_odError";
            this.labelU_plati_odError.Location = new System.Drawing.Point(457, 194);
            this.labelU_plati_odError.Size = new System.Drawing.Size(150, 21);
            this.labelU_plati_odError.AutoEllipsis = true;
            this.labelU_plati_odError.ForeColor = System.Drawing.Color.Red;
            this.labelU_plati_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelU_plati_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // label_textBoxNazev
            //
            this.Controls.Add(this.label_textBoxNazev);
            this.label_textBoxNazev.Name = "label_textBoxNazev";
            this.label_textBoxNazev.Location = new System.Drawing.Point(5, 215);
            this.label_textBoxNazev.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxNazev.Text = "nazev";
            this.label_textBoxNazev.AutoEllipsis = true;
            this.label_textBoxNazev.SetToolTip("Název číselníku v JTP", null);
            this.label_textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // textBoxNazev
            //
            this.Controls.Add(this.textBoxNazev);
            this.textBoxNazev.Name = "textBoxNazev";
            this.textBoxNazev.Location = new System.Drawing.Point(156, 215);
            this.textBoxNazev.Size = new System.Drawing.Size(300, 21);
            this.textBoxNazev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNazev.SetToolTip("Název číselníku v JTP", null);
            this.textBoxNazev.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNazev.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelNazevError
            //
            this.Controls.Add(this.labelNazevError);
            this.labelNazevError.Name = "labelNazevError";
            this.labelNazevError.Location = new System.Drawing.Point(457, 215);
            this.labelNazevError.Size = new System.Drawing.Size(150, 21);
            this.labelNazevError.AutoEllipsis = true;
            this.labelNazevError.ForeColor = System.Drawing.Color.Red;
            this.labelNazevError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNazevError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // label_textBoxPopis
            //
            this.Controls.Add(this.label_textBoxPopis);
            this.label_textBoxPopis.Name = "label_textBoxPopis";
            this.label_textBoxPopis.Location = new System.Drawing.Point(5, 236);
            this.label_textBoxPopis.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxPopis.Text = "popis";
            this.label_textBoxPopis.AutoEllipsis = true;
            this.label_textBoxPopis.SetToolTip(
                "Popis číselníku pro zobrazení v DASTA jako vysvětlení",
                null
             );
            this.label_textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // textBoxPopis
            //
            this.Controls.Add(this.textBoxPopis);
            this.textBoxPopis.Name = "textBoxPopis";
            this.textBoxPopis.Location = new System.Drawing.Point(156, 236);
            this.textBoxPopis.Size = new System.Drawing.Size(300, 21);
            this.textBoxPopis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPopis.SetToolTip(
                "Popis číselníku pro zobrazení v DASTA jako vysvětlení",
                null
             );
            this.textBoxPopis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPopis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelPopisError
            //
            this.Controls.Add(this.labelPopisError);
            this.labelPopisError.Name = "labelPopisError";
            this.labelPopisError.Location = new System.Drawing.Point(457, 236);
            this.labelPopisError.Size = new System.Drawing.Size(150, 21);
            this.labelPopisError.AutoEllipsis = true;
            this.labelPopisError.ForeColor = System.Drawing.Color.Red;
            this.labelPopisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPopisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // checkBox_textBoxPopis_eng
            //
            this.Controls.Add(this.checkBox_textBoxPopis_eng);
            this.checkBox_textBoxPopis_eng.Name = "checkBox_textBoxPopis_eng";
            this.checkBox_textBoxPopis_eng.Location = new System.Drawing.Point(5, 257);
            this.checkBox_textBoxPopis_eng.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPopis_eng.Text = "popis_eng";
            this.checkBox_textBoxPopis_eng.AutoEllipsis = true;
            this.checkBox_textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině", null);
            this.checkBox_textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // textBoxPopis_eng
            //
            this.Controls.Add(this.textBoxPopis_eng);
            this.textBoxPopis_eng.Name = "textBoxPopis_eng";
            this.textBoxPopis_eng.Location = new System.Drawing.Point(156, 257);
            this.textBoxPopis_eng.Size = new System.Drawing.Size(300, 21);
            this.textBoxPopis_eng.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPopis_eng.SetToolTip("Volitelně popis v angličtině", null);
            this.textBoxPopis_eng.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPopis_eng.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelPopis_engError
            //
            this.Controls.Add(this.labelPopis_engError);
            this.labelPopis_engError.Name = "labelPopis_engError";
            this.labelPopis_engError.Location = new System.Drawing.Point(457, 257);
            this.labelPopis_engError.Size = new System.Drawing.Size(150, 21);
            this.labelPopis_engError.AutoEllipsis = true;
            this.labelPopis_engError.ForeColor = System.Drawing.Color.Red;
            this.labelPopis_engError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPopis_engError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // label_textBoxSpravce
            //
            this.Controls.Add(this.label_textBoxSpravce);
            this.label_textBoxSpravce.Name = "label_textBoxSpravce";
            this.label_textBoxSpravce.Location = new System.Drawing.Point(5, 278);
            this.label_textBoxSpravce.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxSpravce.Text = "spravce";
            this.label_textBoxSpravce.AutoEllipsis = true;
            this.label_textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // textBoxSpravce
            //
            this.Controls.Add(this.textBoxSpravce);
            this.textBoxSpravce.Name = "textBoxSpravce";
            this.textBoxSpravce.Location = new System.Drawing.Point(156, 278);
            this.textBoxSpravce.Size = new System.Drawing.Size(300, 21);
            this.textBoxSpravce.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSpravce.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxSpravce.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // labelSpravceError
            //
            this.Controls.Add(this.labelSpravceError);
            this.labelSpravceError.Name = "labelSpravceError";
            this.labelSpravceError.Location = new System.Drawing.Point(457, 278);
            this.labelSpravceError.Size = new System.Drawing.Size(150, 21);
            this.labelSpravceError.AutoEllipsis = true;
            this.labelSpravceError.ForeColor = System.Drawing.Color.Red;
            this.labelSpravceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSpravceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // userControl_ciselnikOddeleniType
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 304);
            this.Name = "userControl_ciselnikOddeleniType";
            this.Text = "userControl_ciselnikOddeleniType";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Lists the string form of every control field, separated by commas.
        /// </summary>
        public override string ToString()
        {
            // Each entry is the control's own ToString, which for WinForms text controls includes
            // the type name and current text, so the result records what is on screen. The array
            // holds fifty-five entries in field declaration order: the container, the link,
            // thirteen columns, the grid and thirty-nine field controls.
            var attributes = new[]
                             {
                                 this.components + "",
                                 this.linkLabelEx + "", this.dataGridViewTextBoxColumnKod + "",
                                 this.dataGridViewTextBoxColumnZkratka + "",
                                 this.dataGridViewTextBoxColumnNaz + "",
                                 this.dataGridViewTextBoxColumnCelnaz + "",
                                 this.dataGridViewTextBoxColumnSkupla1 + "",
                                 this.dataGridViewTextBoxColumnSkupla2 + "",
                                 this.dataGridViewTextBoxColumnSkupla3 + "",
                                 this.dataGridViewTextBoxColumnSkupla6 + "",
                                 this.dataGridViewTextBoxColumnSkupla7 + "",
                                 this.dataGridViewTextBoxColumnSkupla8 + "",
                                 this.dataGridViewTextBoxColumnSkupla9 + "",
                                 this.dataGridViewTextBoxColumnPlati_od + "",
                                 this.dataGridViewTextBoxColumnPlati_do + "",
                                 this.dataGridViewExVETA + "",
                                 this.checkBox_nullableDatePickerDat_gen + "",
                                 this.nullableDatePickerDat_gen + "",
                                 this.labelDat_genError + "",
                                 this.checkBox_nullableTimePickerCas_gen + "",
                                 this.nullableTimePickerCas_gen + "",
                                 this.labelCas_genError + "",
                                 this.label_textBoxVer_nclp + "", this.textBoxVer_nclp + "",
                                 this.labelVer_nclpError + "", this.label_textBoxVer_ds + "",
                                 this.textBoxVer_ds + "", this.labelVer_dsError + "",
                                 this.checkBox_textBoxUzivatel + "", this.textBoxUzivatel + "",
                                 this.labelUzivatelError + "",
                                 this.checkBox_textBoxCis_klic + "", this.textBoxCis_klic + "",
                                 this.labelCis_klicError + "",
                                 this.label_textBoxUzis_verze + "",
                                 this.textBoxUzis_verze + "", this.labelUzis_verzeError + "",
                                 this.checkBox_textBoxZkratka + "", this.textBoxZkratka + "",
                                 this.labelZkratkaError + "",
                                 this.checkBox_nullableDatePickerU_plati_od + "",
                                 this.nullableDatePickerU_plati_od + "",
                                 this.labelU_plati_odError + "",
                                 this.label_textBoxNazev + "", this.textBoxNazev + "",
                                 this.labelNazevError + "", this.label_textBoxPopis + "",
                                 this.textBoxPopis + "", this.labelPopisError + "",
                                 this.checkBox_textBoxPopis_eng + "", this.textBoxPopis_eng + "",
                                 this.labelPopis_engError + "",
                                 this.label_textBoxSpravce + "", this.textBoxSpravce + "",
                                 this.labelSpravceError + "",
                             };
            // A null field converts to "" and is dropped, so the output has no empty entries.
            return LinqUtil.Join(attributes.Where(o => o != ""), ", ");
        }
    }
}
