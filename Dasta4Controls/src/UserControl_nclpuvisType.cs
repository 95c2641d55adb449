/*
 * Binds one _nclpuvisType model to a row-per-field editor and a list of VETA items edited in
 * pop-up dialogs. BindExact loads each field into its control and attaches handlers. Each handler
 * first checks that its own model is still the bound one. Edits flow from controls into the model
 * through the *Changed methods, which also refresh that field's red error label. Model changes
 * flow back through one PropertyChanged handler. Optional values are tied to a checkbox, and an
 * unchecked box stores null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;
using Dasta4.Nclp;

namespace Dasta4
{
    public partial class UserControl_nclpuvisType: UserControlBaseWithCtx<Ctx>
    {
        #region VETA
        public static Action<_nclpuvisType> VETAAdd {get;set;}
        public static Func<_nclpuvisType, nclpuvisVetaType, Task<bool>> VETARemove { get; set; }
        #endregion

        /// <summary>
        /// Stays null until BindExact runs; Validatable returns this same instance.
        /// </summary>
        public _nclpuvisType Model { get; set; }
        public override IValidatable Validatable { get { return Model; } }

        /// <summary>
        /// Backing field for Profile, which is handed on to every nested VETA editor created below.
        /// </summary>
        ValidationProfile profile;
        public override ValidationProfile Profile
        {
            get { return profile; }
            set { profile = value; }
        }

        public UserControl_nclpuvisType()
        {
            // Creates the child control fields that BindExact attaches handlers to, so it must run
            // before any Bind call.
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            // The cast throws InvalidCastException when the model is not a _nclpuvisType.
            BindExact((_nclpuvisType)model);
        }

        /// <summary>
        /// Binding the same instance again returns here, so the handlers below are attached only
        /// once per model. Binding a different model attaches a second set. The earlier handlers
        /// stay attached but do nothing once their model is no longer the bound one.
        /// </summary>
        public void BindExact(_nclpuvisType model)
        {
            // Binding the same instance again returns here, so the handlers below are attached
            // only once per model. Binding a different model attaches a second set; the earlier
            // handlers stay attached but do nothing once their model is no longer the bound one.
            if (Model == model)
                return;
            Model = model;

            #region VETA
            // InitializeComponent never adds the grid to this control's own Controls, so the grid
            // is only seen inside the dialog built on each click.
            linkLabelEx.Click += (o2, e2) =>
            {
                if (model != Model) return;
                var udgv = new UserControlDataGridView()
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right,
                };
                // Opens only the first selected row's item. It binds that same instance, so edits
                // land on the list item directly whatever the dialog returns.
                Action edit = () =>
                {
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        var item = (nclpuvisVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        var uc = new UserControlNclpuvisVetaType { Profile = Profile, Ctx = this.Ctx };
                        uc.BindExact(item);
                        var fd = new FormDialog(uc) { Text = "VETA" };
                        fd.ShowDialog();
                    }
                };
                // Kept in a variable so it can be detached after the dialog closes. Otherwise
                // every click on the link would add another handler, and one double-click would
                // open several editors. The button handlers need no removal because each click
                // builds a new UserControlDataGridView.
                EventHandler doubleClick = (o3, e3) => edit.Invoke();
                dataGridViewExVETA.DoubleClick += doubleClick;
                udgv.ButtonEdit.Click += (o3, e3) => edit.Invoke();
                udgv.ButtonAdd.Click += (o, e) =>
                {
                    var uc = new UserControlNclpuvisVetaType { Profile = Profile, Ctx = this.Ctx };
                    // The new item gets Model as its __Parent up front. It joins Model.VETA only
                    // when the dialog returns OK, so a cancelled add leaves the list untouched.
                    uc.BindExact(new nclpuvisVetaType { __Parent = Model });
                    var fd = new FormDialog(uc) { Text = "VETA" };
                    if (fd.ShowDialog() == DialogResult.OK)
                        Model.VETA.Add(uc.Model);
                };
                
                udgv.ButtonDelete.Click += (o, e) =>
                {
                    // Acts on every selected row, unlike edit, which uses only the first.
                    var q = dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>();
                    foreach (var i in q)
                    {
                        dataGridViewExVETA.Rows.Remove(i);
                    }
                };
                
                // Fill makes the grid take the whole panel of the host it is moved into.
                dataGridViewExVETA.Dock = DockStyle.Fill;
                udgv.PanelDgv.Controls.Add(dataGridViewExVETA);
                    
                var dialog = new FormDialog(udgv) { Text = "VETA" };
                // ShowDialog blocks until the dialog closes, so the detach below runs only after
                // editing is over.
                dialog.ShowDialog();
                dataGridViewExVETA.DoubleClick -= doubleClick;
            };
            // The grid reads Model.VETA directly, so items added to the list show up as rows.
            dataGridViewExVETA.DataSource = Model.VETA;
            #endregion

            #region dat_gen [n1..1] : Date (Model)
            // Shows the model's current validation result before any edit happens.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // With a null date, the picker keeps whatever value it already had, and the checkbox
            // is left unchecked.
            if (Model.dat_gen != null)
                nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            // Set before the CheckedChanged handler is attached, so loading the value does not
            // write back to the model.
            checkBox_nullableDatePickerDat_gen.Checked =
            nullableDatePickerDat_gen.Visible = Model.dat_gen != null;
            nullableDatePickerDat_gen.ValueChanged += (o, e) => { if (model == Model) NullableDatePickerDat_genChanged(); };
            checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                if (model != Model) return;
                labelDat_genError.Visible =
                nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                // Checking the box copies the picker's current value into the model. Unchecking
                // stores null and hides the error label along with the picker.
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    nullableDatePickerDat_gen.Select();
                }
                else
                    Model.dat_gen = null;
            };

            // Runs after the handler is attached, but with the same value as above, so
            // CheckedChanged does not fire.
            nullableDatePickerDat_gen.Visible =
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;

            #endregion

            #region cas_gen [n1..1] : Time (Model)
            // Same steps as dat_gen, for the time picker.
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen != null)
                nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked =
            nullableTimePickerCas_gen.Visible = Model.cas_gen != null;
            nullableTimePickerCas_gen.ValueChanged += (o, e) => { if (model == Model) NullableTimePickerCas_genChanged(); };
            checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                if (model != Model) return;
                labelCas_genError.Visible =
                nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else
                    Model.cas_gen = null;
            };

            nullableTimePickerCas_gen.Visible =
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;

            #endregion

            #region ver_nclp [n1..1] : Datatype100 value = @ver_dl / obvaRel
            // ver_nclp has no checkbox, so the field is always shown and edited. TextChanged and
            // KeyUp both call the same method, so one keystroke runs it twice with the same
            // result.
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            textBoxVer_nclp.Text = Model.ver_nclp;
            textBoxVer_nclp.TextChanged += (o, e) => { if (model == Model) TextBoxVer_nclpChanged(); };
            textBoxVer_nclp.KeyUp += (o, e) => { if (model == Model) TextBoxVer_nclpChanged(); };
            #endregion

            #region ver_ds [n1..1] : Datatype100 value = @ver_dl / obvaRel
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            textBoxVer_ds.TextChanged += (o, e) => { if (model == Model) TextBoxVer_dsChanged(); };
            textBoxVer_ds.KeyUp += (o, e) => { if (model == Model) TextBoxVer_dsChanged(); };
            #endregion

            #region uzivatel [n0..1] : Datatype100 value = @ver_dl (Model)
            // Unlike the pickers, the checkbox here switches Enabled rather than Visible, so the
            // text stays readable while unchecked.
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            // A null value shows as an empty text box.
            textBoxUzivatel.Text = Model.uzivatel;
            checkBox_textBoxUzivatel.Checked =
            textBoxUzivatel.Enabled = Model.uzivatel != null;
            textBoxUzivatel.TextChanged += (o, e) => { if (model == Model) TextBoxUzivatelChanged(); };
            textBoxUzivatel.KeyUp += (o, e) => { if (model == Model) TextBoxUzivatelChanged(); };
            checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                if (model != Model) return;
                labelUzivatelError.Visible =
                textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked)
                {
                    // Checking the box with an empty text box stores "" rather than null. Typing
                    // later goes through TextBoxUzivatelChanged, which turns "" into null.
                    Model.uzivatel = textBoxUzivatel.Text;
                    textBoxUzivatel.Select();
                }
                else
                    Model.uzivatel = null;
            };

            textBoxUzivatel.Enabled =
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;

            #endregion

            #region cis_klic [n0..1] : Datatype100 value = @ver_dl (Model)
            // Same steps as uzivatel, for cis_klic.
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            checkBox_textBoxCis_klic.Checked =
            textBoxCis_klic.Enabled = Model.cis_klic != null;
            textBoxCis_klic.TextChanged += (o, e) => { if (model == Model) TextBoxCis_klicChanged(); };
            textBoxCis_klic.KeyUp += (o, e) => { if (model == Model) TextBoxCis_klicChanged(); };
            checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
            {
                if (model != Model) return;
                labelCis_klicError.Visible =
                textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked)
                {
                    Model.cis_klic = textBoxCis_klic.Text;
                    textBoxCis_klic.Select();
                }
                else
                    Model.cis_klic = null;
            };

            textBoxCis_klic.Enabled =
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;

            #endregion

            #region VETA
            // With 3 items the link reads "VETA (3)". An empty list shows plain "VETA".
            // ListChanged keeps the count current after adds and removes.
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            Model.VETA.ListChanged += (o, e) => { if (model == Model) linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : ""); };
            #endregion
            // Pushes model changes made elsewhere into the matching control and revalidates that
            // field. Each event matches at most one name, and unknown names are ignored.
            model.PropertyChanged += (o, e) =>
            {
                if (model != Model) return;
                if (e.PropertyName == "dat_gen")
                {
                    nullableDatePickerDat_gen.Value = Model.dat_gen;
                    SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                    return;
                }
                if (e.PropertyName == "cas_gen")
                {
                    nullableTimePickerCas_gen.Value = Model.cas_gen;
                    SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                    return;
                }
                if (e.PropertyName == "ver_nclp")
                {
                    textBoxVer_nclp.Text = Model.ver_nclp;
                    SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                    return;
                }
                if (e.PropertyName == "ver_ds")
                {
                    textBoxVer_ds.Text = Model.ver_ds;
                    SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                    return;
                }
                if (e.PropertyName == "uzivatel")
                {
                    textBoxUzivatel.Text = Model.uzivatel;
                    SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                    return;
                }
                if (e.PropertyName == "cis_klic")
                {
                    textBoxCis_klic.Text = Model.cis_klic;
                    SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                    return;
                }
            };
            VerticalFlowLayout.DoLayout(this);
            // Runs last, once every control holds the bound model's values and all handlers are
            // attached.
            OnBound();
        }
        #region dat_gen [n1..1] : Date changed
        /// <summary>
        /// Copies the picker into the model, then makes the checkbox follow whether the value is
        /// null. When the picker becomes null, the checkbox unchecks. Its CheckedChanged handler
        /// then hides the picker and error label and stores null again.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            Model.dat_gen =
                nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked =
                Model.dat_gen != null;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }
        #endregion

        #region cas_gen [n1..1] : Time changed
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen =
                nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked =
                Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }
        #endregion

        #region ver_nclp [n1..1] : Datatype100 changed
        /// <summary>
        /// An empty text box is stored as null rather than "". This lets the mandatory field's
        /// validation see a missing value.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            Model.ver_nclp =
                textBoxVer_nclp.Text == ""
                    ? null
                    : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        #endregion

        #region ver_ds [n1..1] : Datatype100 changed
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds =
                textBoxVer_ds.Text == ""
                    ? null
                    : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }
        #endregion

        #region uzivatel [n0..1] : Datatype100 changed
        /// <summary>
        /// Clearing the text box stores null and unchecks the checkbox. Its CheckedChanged handler
        /// then disables the box and hides the error label. Typing in the box cannot re-check it,
        /// because a disabled text box takes no input.
        /// </summary>
        public void TextBoxUzivatelChanged()
        {
            Model.uzivatel =
                textBoxUzivatel.Text == ""
                    ? null
                    : textBoxUzivatel.Text;
            checkBox_textBoxUzivatel.Checked =
                Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }
        #endregion

        #region cis_klic [n0..1] : Datatype100 changed
        /// <summary>
        /// Same rule as uzivatel: empty text means null and an unchecked, disabled field.
        /// </summary>
        public void TextBoxCis_klicChanged()
        {
            Model.cis_klic =
                textBoxCis_klic.Text == ""
                    ? null
                    : textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked =
                Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }
        #endregion

    }
}
