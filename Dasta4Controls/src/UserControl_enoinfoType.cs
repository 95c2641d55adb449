/*
 * Binds one _enoinfoType model to the editor: its date, time and text fields each drive an input,
 * a checkbox where the field is optional, and a red error label filled from the model's matching
 * Validate method. The VETA list is shown in a grid that opens in a dialog when the link label is
 * clicked. BindExact wires every handler once per model: input handlers write into the model and
 * revalidate, and the model's PropertyChanged pushes values back into the inputs. For an optional
 * field, a checked box means the model holds a value and an unchecked box sets it to null. The
 * constructor must run InitializeComponent before Bind, which needs a non-null model.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System;

namespace Dasta4
{
    public partial class UserControl_enoinfoType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Builds the designer layout only; the control shows no data until Bind or BindExact
        /// supplies a model.
        /// </summary>
        public UserControl_enoinfoType()
        {
            InitializeComponent();
        }

        public static Action<_enoinfoType> VETAAdd { get; set; }
        public static Func<_enoinfoType, enoinfoVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

        public _enoinfoType Model { get; set; }
        /// <summary>
        /// Returns the bound model, so it stays null until BindExact has run.
        /// </summary>
        public override IValidatable Validatable { get { return Model; } }
        ValidationProfile profile;
        /// <summary>
        /// The profile is also handed to each child editor opened for a VETA item.
        /// </summary>
        public override ValidationProfile Profile { get { return profile; } set { profile = value; } }

        /// <summary>
        /// The cast throws InvalidCastException when the model is not an _enoinfoType.
        /// </summary>
        public override void Bind(IValidatable model) => BindExact((_enoinfoType)model);

        // ------------------------------------

        public void BindExact(_enoinfoType model)
        {
            // Binding the same instance again returns at once, so that instance's handlers are not
            // attached a second time.
            if (Model == model) return;
            Model = model;


            // Every click builds a fresh grid host and dialog. Adding the grid to its panel takes
            // it out of this control's own Controls collection.
            linkLabelEx.Click += (o2, e2) =>
            {
                var userControlDataGridView = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                };

                // Opens the first selected row in a child editor that shares this Profile and Ctx.
                // The editor is bound to the row object itself, so its edits land in the list item
                // directly. With no row selected it does nothing.
                var edit = new Action(() =>
                {
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        var selected = (enoinfoVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        var u = new UserControlEnoinfoVetaType() { Profile = Profile, Ctx = Ctx }; u.BindExact(selected);
                        var dg = new FormDialog(u) { Text = "VETA" }; dg.ShowDialog();
                    }
                });

                // The handler is kept in a variable so it can be detached after the dialog closes.
                // Otherwise each later click would add another edit call to the same double-click.
                EventHandler doubleClick = (o, e) => { edit(); };
                dataGridViewExVETA.DoubleClick += doubleClick;
                userControlDataGridView.ButtonEdit.Click += (o, e) => { edit(); };
                userControlDataGridView.ButtonAdd.Click += (o, e) =>
                {
                    // The new item gets __Parent set to this model before binding. It is added to
                    // VETA only when the dialog returns OK, so a cancelled add leaves the list
                    // unchanged.
                    var u = new UserControlEnoinfoVetaType() { Profile = Profile, Ctx = Ctx }; u.BindExact(new enoinfoVetaType { __Parent = Model });
                    var dg = new FormDialog(u) { Text = "VETA" };
                    if (dg.ShowDialog() == DialogResult.OK)
                        Model.VETA.Add(u.Model);
                };
                userControlDataGridView.ButtonDelete.Click += (o, e) =>
                {
                    // The selection is copied with ToArray first, because removing a row changes
                    // SelectedRows during the loop.
                    foreach (DataGridViewRow selectedRow in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>().ToArray())
                    {
                        dataGridViewExVETA.Rows.Remove(selectedRow);
                    }
                };

                // Fill docking makes the grid take up the dialog panel instead of keeping its
                // designer size, which has a height of zero.
                dataGridViewExVETA.Dock = DockStyle.Fill;
                userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExVETA);

                var fd = new FormDialog(userControlDataGridView) { Text = "VETA" };
                fd.ShowDialog();
                // Runs after ShowDialog returns, so the double-click handler is attached only
                // while that dialog is open.
                dataGridViewExVETA.DoubleClick -= doubleClick;
            };

            // The grid binds to the model's list object itself, so adds and removes through
            // Model.VETA show up in the grid.
            dataGridViewExVETA.DataSource = Model.VETA;



            // Each field follows the same order: show the current validation, load the value into
            // the input, sync the checkbox and visibility, then attach handlers.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // When the model holds no date, the picker keeps its previous value. Checking the box
            // later copies that value into the model.
            if (Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
            nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                // Checking shows the picker and stores its current value in the model. Unchecking
                // hides the picker and its error label and sets dat_gen to null.
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked) { Model.dat_gen = nullableDatePickerDat_gen.Value; nullableDatePickerDat_gen.Select(); }
                else Model.dat_gen = null;
            };
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;

            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
            nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked) { Model.cas_gen = nullableTimePickerCas_gen.Value; nullableTimePickerCas_gen.Select(); }
                else Model.cas_gen = null;
            };
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;

            // ver_nclp and ver_ds have no checkbox. The only way to make them null is to clear the
            // text.
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            textBoxVer_nclp.Text = Model.ver_nclp;
            textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            // TextChanged and KeyUp both call the same handler. It stores the same text each time,
            // so the repeated call gives the same model value.
            textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();

            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();

            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            // A non-null value, even an empty string, counts as present: the box is checked and
            // the text box enabled.
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
            checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                // Re-checking stores the box's current text, which may be an empty string and not
                // null.
                if (checkBox_textBoxUzivatel.Checked) { Model.uzivatel = textBoxUzivatel.Text; textBoxUzivatel.Select(); }
                else Model.uzivatel = null;
            };
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;

            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
            textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
            checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
            {
                labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked) { Model.cis_klic = textBoxCis_klic.Text; textBoxCis_klic.Select(); }
                else Model.cis_klic = null;
            };
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;

            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            textBoxE_vsid.Text = Model.e_vsid;
            checkBox_textBoxE_vsid.Checked = textBoxE_vsid.Enabled = Model.e_vsid != null;
            textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
            textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
            checkBox_textBoxE_vsid.CheckedChanged += (e, o) =>
            {
                labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
                if (checkBox_textBoxE_vsid.Checked) { Model.e_vsid = textBoxE_vsid.Text; textBoxE_vsid.Select(); }
                else Model.e_vsid = null;
            };
            textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;

            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            textBoxE_vsname.Text = Model.e_vsname;
            checkBox_textBoxE_vsname.Checked = textBoxE_vsname.Enabled = Model.e_vsname != null;
            textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
            textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
            checkBox_textBoxE_vsname.CheckedChanged += (e, o) =>
            {
                labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
                if (checkBox_textBoxE_vsname.Checked) { Model.e_vsname = textBoxE_vsname.Text; textBoxE_vsname.Select(); }
                else Model.e_vsname = null;
            };
            textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;

            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            textBoxE_vsverid.Text = Model.e_vsverid;
            checkBox_textBoxE_vsverid.Checked = textBoxE_vsverid.Enabled = Model.e_vsverid != null;
            textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
            textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
            checkBox_textBoxE_vsverid.CheckedChanged += (e, o) =>
            {
                labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
                if (checkBox_textBoxE_vsverid.Checked) { Model.e_vsverid = textBoxE_vsverid.Text; textBoxE_vsverid.Select(); }
                else Model.e_vsverid = null;
            };
            textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;


            // For example, three items show "VETA (3)" and an empty list shows just "VETA". The
            // ListChanged handler keeps this text current after adds and removes.
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");

            ((INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
            {
                // Model changes made elsewhere are copied back into the inputs, and that field's
                // validation runs again. Names not listed here are ignored.
                if (e.PropertyName == "dat_gen") { nullableDatePickerDat_gen.Value = Model.dat_gen; SetValidationResult(Model.ValidateDat_gen, labelDat_genError); }
                else if (e.PropertyName == "cas_gen") { nullableTimePickerCas_gen.Value = Model.cas_gen; SetValidationResult(Model.ValidateCas_gen, labelCas_genError); }
                else if (e.PropertyName == "ver_nclp") { textBoxVer_nclp.Text = Model.ver_nclp; SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError); }
                else if (e.PropertyName == "ver_ds") { textBoxVer_ds.Text = Model.ver_ds; SetValidationResult(Model.ValidateVer_ds, labelVer_dsError); }
                else if (e.PropertyName == "uzivatel") { textBoxUzivatel.Text = Model.uzivatel; SetValidationResult(Model.ValidateUzivatel, labelUzivatelError); }
                else if (e.PropertyName == "cis_klic") { textBoxCis_klic.Text = Model.cis_klic; SetValidationResult(Model.ValidateCis_klic, labelCis_klicError); }
                else if (e.PropertyName == "e_vsid") { textBoxE_vsid.Text = Model.e_vsid; SetValidationResult(Model.ValidateE_vsid, labelE_vsidError); }
                else if (e.PropertyName == "e_vsname") { textBoxE_vsname.Text = Model.e_vsname; SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError); }
                else if (e.PropertyName == "e_vsverid") { textBoxE_vsverid.Text = Model.e_vsverid; SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError); }
            };

            // Layout and OnBound run last, after every input holds the model's values.
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        // ------------

        public void NullableDatePickerDat_genChanged()
        {
            // If the picker is cleared, dat_gen becomes null and the box unchecks. That unchecking
            // raises CheckedChanged, which hides the picker and its error label.
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            // Validation runs after the model is updated, so the error label reflects the new
            // value.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }

        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }

        public void TextBoxVer_nclpChanged()
        {
            // Empty text is stored as null. For example, clearing the box sets ver_nclp to null,
            // and any other text is stored as typed.
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }

        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }

        public void TextBoxUzivatelChanged()
        {
            // Clearing the text sets uzivatel to null and unchecks the box, and that disables the
            // text box through CheckedChanged. The user must tick the box again before typing.
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }

        public void TextBoxCis_klicChanged()
        {
            // Same rule as uzivatel: an empty box becomes null, unchecks the box and disables the
            // input.
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }

        public void TextBoxE_vsidChanged()
        {
            Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
            checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
        }

        public void TextBoxE_vsnameChanged()
        {
            Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
            checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
        }

        public void TextBoxE_vsveridChanged()
        {
            Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
            checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
        }

    }
}
