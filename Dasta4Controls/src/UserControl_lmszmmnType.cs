/*
 * Form editor for a _lmszmmnType model: fields dat_gen, cas_gen, ver_nclp, ver_ds, uzivatel,
 * cis_klic, e_vsid, e_vsname and e_vsverid, plus a link showing the size of the VETA list.
 * InitializeComponent builds a fixed grid of rows, each holding a caption or checkbox, an editor
 * and a red error label. BindExact copies model values into the editors, subscribes control events
 * on the first bind only, and listens to the model so changes made elsewhere flow back into the
 * editors. Editor changes go through the *Changed methods, which write to the model and refresh
 * the error label. For optional fields the checkbox tracks whether the value is null.
 */
using Dasta4;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControl_lmszmmnType : UserControlBaseWithCtx<Ctx>
    {
        //============================================================================================
        public IContainer components = null;
        //============================================================================================
        public LinkLabelEx linkLabelEx;
        /// <summary>
        /// Each column's DataPropertyName picks the property of a VETA item that it shows.
        /// </summary>
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// Never added to this control's Controls; it appears only inside the dialog opened from
        /// the link.
        /// </summary>
        public DataGridViewEx dataGridViewExVETA;
        public CheckBox checkBox_nullableDatePickerDat_gen;
        public NullableDatePicker nullableDatePickerDat_gen;
        public Label labelDat_genError;
        public CheckBox checkBox_nullableTimePickerCas_gen;
        public NullableTimePicker nullableTimePickerCas_gen;
        public Label labelCas_genError;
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
        //============================================================================================
        public static Action<_lmszmmnType> VETAAdd { get; set; } = null;
        public static Func<_lmszmmnType, lmszmmnVetaType, Task<bool>> VETARemove { get; set; } = null;
        //============================================================================================
        public _lmszmmnType Model { get; set; }
        /// <summary>
        /// Base validation always reads the currently bound model.
        /// </summary>
        public override IValidatable Validatable => Model;
        public override ValidationProfile Profile { get; set; }
        /// <summary>
        /// Set on the first bind and never cleared, so control events are subscribed exactly once
        /// per instance; the handlers read the Model field, so later binds need no new
        /// subscriptions.
        /// </summary>
        private bool controlHandlersAttached;
        /// <summary>
        /// Kept so the list handler can be detached from the old model when another one is bound.
        /// </summary>
        private ListChangedEventHandler vetaListChanged;
        /// <summary>
        /// Kept so the old model's PropertyChanged handler can be removed on rebind.
        /// </summary>
        private PropertyChangedEventHandler modelPropertyChanged;
        //============================================================================================
        public UserControl_lmszmmnType()
        {
            // Only builds the controls; nothing shows model data until Bind or BindExact is
            // called.
            InitializeComponent();
        }

        //============================================================================================
        public override void Bind(IValidatable model)
        {
            // Throws InvalidCastException when the model is not a _lmszmmnType.
            BindExact((_lmszmmnType)model);
        }
        //============================================================================================
        public void BindExact(_lmszmmnType model)
        {
            // Rebinding the same instance would subscribe its model handlers twice, so it returns
            // early.
            if (Model == model) return;
            // Detaching first stops edits to the previous model from rewriting editors that now
            // show another model.
            if (Model != null)
            {
                Model.VETA.ListChanged -= vetaListChanged;
                ((INotifyPropertyChanged)Model).PropertyChanged -= modelPropertyChanged;
            }
            // Read before the flag is set, so attach is true only on the very first call.
            bool attach = !controlHandlersAttached;
            controlHandlersAttached = true;
            Model = model;

            // Wraps the handler in the link-click partial file that opens the VETA grid dialog.
            if (attach) linkLabelEx.Click += (o2, e2) => linkLabelEx_Click(o2, e2);
            // model must be non-null here; its VETA list becomes the grid's data source.
            dataGridViewExVETA.DataSource = Model.VETA;

            // Each field follows the same order: show its validation result, copy the model value
            // into the editor, then subscribe to events once. On the first bind the editors are
            // filled before any handler exists, so loading them does not write back into the model.
            this.SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // With no value the picker keeps whatever it showed before, but it is hidden by the
            // next statement.
            if (Model.dat_gen.HasValue)
                nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            // On the first bind this runs before CheckedChanged is subscribed, so the initial tick
            // only sets visibility. It does not assign the picker's value to dat_gen.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;

            // Every picker change goes through NullableDatePickerDat_genChanged, which also syncs
            // the checkbox.
            if (attach) nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            // Ticking copies the picker's current value into dat_gen; clearing sets dat_gen to
            // null and hides both picker and error label.
            if (attach) checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) => {
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    nullableDatePickerDat_gen.Select();
                }
                else Model.dat_gen = null;
            };
            // Setting Checked to the value it already holds raises no CheckedChanged, so on the
            // first bind this repeat leaves the model untouched.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
            this.SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen.HasValue)
                nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;

            // Same pattern as dat_gen: picker changes go through NullableTimePickerCas_genChanged.
            if (attach) nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            if (attach) checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) => {
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else Model.cas_gen = null;
            };
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
            this.SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // ver_nclp has no checkbox; a null value shows as empty text in the TextBox.
            textBoxVer_nclp.Text = Model.ver_nclp;

            // Both TextChanged and KeyUp call the same method, so typing can write the value twice
            // with the same result.
            if (attach) textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            if (attach) textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
            this.SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;

            if (attach) textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            if (attach) textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
            this.SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            // The checkbox reflects whether the value exists; an empty string still counts as
            // present here, while a null disables the box.
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = !(Model.uzivatel is null);
            if (attach) textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            if (attach) textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
            // Ticking stores the box's current text, even an empty one, while unticking stores
            // null and disables the text box.
            if (attach) checkBox_textBoxUzivatel.CheckedChanged += (e, o) => {
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked)
                {
                    Model.uzivatel = textBoxUzivatel.Text;
                    textBoxUzivatel.Select();
                }
                else Model.uzivatel = null;
            };
            // A repeat with the handler attached; with Checked unchanged no event fires and the
            // model stays as it is.
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = !(Model.uzivatel is null);
            this.SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            // cis_klic, e_vsid, e_vsname and e_vsverid repeat the uzivatel pattern: text, enabled
            // state, then checkbox handler.
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = !(Model.cis_klic is null);
            if (attach) textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            if (attach) textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
            if (attach) checkBox_textBoxCis_klic.CheckedChanged += (e, o) => {
                labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked)
                {
                    Model.cis_klic = textBoxCis_klic.Text;
                    textBoxCis_klic.Select();
                }
                else Model.cis_klic = null;
            };
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = !(Model.cis_klic is null);
            this.SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            textBoxE_vsid.Text = Model.e_vsid;
            textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = !(Model.e_vsid is null);
            if (attach) textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
            if (attach) textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
            if (attach) checkBox_textBoxE_vsid.CheckedChanged += (e, o) => {
                labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
                if (checkBox_textBoxE_vsid.Checked)
                {
                    Model.e_vsid = textBoxE_vsid.Text;
                    textBoxE_vsid.Select();
                }
                else Model.e_vsid = null;
            };
            textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = !(Model.e_vsid is null);
            this.SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            textBoxE_vsname.Text = Model.e_vsname;
            textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = !(Model.e_vsname is null);
            if (attach) textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
            if (attach) textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
            if (attach) checkBox_textBoxE_vsname.CheckedChanged += (e, o) => {
                labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
                if (checkBox_textBoxE_vsname.Checked)
                {
                    Model.e_vsname = textBoxE_vsname.Text;
                    textBoxE_vsname.Select();
                }
                else Model.e_vsname = null;
            };
            textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = !(Model.e_vsname is null);
            this.SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            textBoxE_vsverid.Text = Model.e_vsverid;
            textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = !(Model.e_vsverid is null);
            if (attach) textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
            if (attach) textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
            if (attach) checkBox_textBoxE_vsverid.CheckedChanged += (e, o) => {
                labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
                if (checkBox_textBoxE_vsverid.Checked)
                {
                    Model.e_vsverid = textBoxE_vsverid.Text;
                    textBoxE_vsverid.Select();
                }
                else Model.e_vsverid = null;
            };
            textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = !(Model.e_vsverid is null);
            //==============================
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");

            // Keeps the caption count current as items are added or removed, including from the
            // grid dialog.
            Model.VETA.ListChanged += vetaListChanged = (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            ((INotifyPropertyChanged)model).PropertyChanged += modelPropertyChanged = (o, e) =>
            {
                // The cast throws InvalidCastException if the model does not implement
                // INotifyPropertyChanged. Each branch pushes one changed property back into its
                // editor and refreshes its error label.
                if (e.PropertyName == "dat_gen")
                {
                    // The picker takes the nullable value directly, so a null from the model
                    // clears it.
                    nullableDatePickerDat_gen.Value = Model.dat_gen;
                    this.SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                }
                else if (e.PropertyName == "cas_gen")
                {
                    nullableTimePickerCas_gen.Value = Model.cas_gen;
                    this.SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                }
                else if (e.PropertyName == "ver_nclp")
                {
                    // Setting Text raises TextChanged only if the text differs, so an edit made in
                    // this box does not rewrite itself; a change from elsewhere goes through
                    // TextBoxVer_nclpChanged, which writes the same value back.
                    textBoxVer_nclp.Text = Model.ver_nclp;
                    this.SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                }
                else if (e.PropertyName == "ver_ds")
                {
                    textBoxVer_ds.Text = Model.ver_ds;
                    this.SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                }
                else if (e.PropertyName == "uzivatel")
                {
                    textBoxUzivatel.Text = Model.uzivatel;
                    this.SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                }
                else if (e.PropertyName == "cis_klic")
                {
                    textBoxCis_klic.Text = Model.cis_klic;
                    this.SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                }
                else if (e.PropertyName == "e_vsid")
                {
                    textBoxE_vsid.Text = Model.e_vsid;
                    this.SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
                }
                else if (e.PropertyName == "e_vsname")
                {
                    textBoxE_vsname.Text = Model.e_vsname;
                    this.SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
                }
                else if (e.PropertyName == "e_vsverid")
                {
                    textBoxE_vsverid.Text = Model.e_vsverid;
                    this.SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
                }
            };
            // Runs after every editor holds the new model's values.
            this.DoLayout();
            this.OnBound();
        }

        /// <summary>
        /// Called on every picker ValueChanged. A null value unticks the checkbox, whose handler
        /// then hides the picker and sets dat_gen to null again.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            // Changing Checked here raises CheckedChanged, which writes dat_gen from the picker or
            // to null a second time.
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
            this.SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
            this.SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }

        public void TextBoxVer_nclpChanged()
        {
            // Empty text is stored as null, not "": clearing the box leaves ver_nclp null.
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            this.SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            this.SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }
        /// <summary>
        /// Example: deleting all text sets uzivatel to null and unticks the checkbox, whose handler
        /// disables the text box until the user ticks it again.
        /// </summary>
        public void TextBoxUzivatelChanged()
        {
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            // The checkbox always follows the value, so typing into an enabled box keeps it
            // ticked.
            checkBox_textBoxUzivatel.Checked = !(Model.uzivatel is null);
            this.SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }
        public void TextBoxCis_klicChanged()
        {
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked = !(Model.cis_klic is null);
            this.SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }
        public void TextBoxE_vsidChanged()
        {
            Model.e_vsid = textBoxE_vsid.Text == "" ? null : textBoxE_vsid.Text;
            checkBox_textBoxE_vsid.Checked = !(Model.e_vsid is null);
            this.SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
        }
        public void TextBoxE_vsnameChanged()
        {
            Model.e_vsname = textBoxE_vsname.Text == "" ? null : textBoxE_vsname.Text;
            checkBox_textBoxE_vsname.Checked = !(Model.e_vsname is null);
            this.SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
        }
        public void TextBoxE_vsveridChanged()
        {
            Model.e_vsverid = textBoxE_vsverid.Text == "" ? null : textBoxE_vsverid.Text;
            checkBox_textBoxE_vsverid.Checked = !(Model.e_vsverid is null);
            this.SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);

        }

        //============================================================================================
        public void InitializeComponent()
        {
            //============================================================================================
            linkLabelEx = new LinkLabelEx();
            dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnN32 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnN55 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
            dataGridViewExVETA = new DataGridViewEx();
            checkBox_nullableDatePickerDat_gen = new CheckBox();
            nullableDatePickerDat_gen = new NullableDatePicker();
            labelDat_genError = new Label();
            checkBox_nullableTimePickerCas_gen = new CheckBox();
            nullableTimePickerCas_gen = new NullableTimePicker();
            labelCas_genError = new Label();
            label_textBoxVer_nclp = new Label();
            textBoxVer_nclp = new TextBox();
            labelVer_nclpError = new Label();
            label_textBoxVer_ds = new Label();
            textBoxVer_ds = new TextBox();
            labelVer_dsError = new Label();
            checkBox_textBoxUzivatel = new CheckBox();
            textBoxUzivatel = new TextBox();
            labelUzivatelError = new Label();
            checkBox_textBoxCis_klic = new CheckBox();
            textBoxCis_klic = new TextBox();
            labelCis_klicError = new Label();
            checkBox_textBoxE_vsid = new CheckBox();
            textBoxE_vsid = new TextBox();
            labelE_vsidError = new Label();
            checkBox_textBoxE_vsname = new CheckBox();
            textBoxE_vsname = new TextBox();
            labelE_vsnameError = new Label();
            checkBox_textBoxE_vsverid = new CheckBox();
            textBoxE_vsverid = new TextBox();
            labelE_vsveridError = new Label();
            SuspendLayout();
            //============================================================================================
            //============================================================================================
            linkLabelEx.Name = "linkLabelEx";
            linkLabelEx.Location = new Point(5, 5);
            linkLabelEx.Size = new Size(300, 21);
            linkLabelEx.Text = "VETA";
            linkLabelEx.AutoEllipsis = true;
            linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            linkLabelEx.Margin = new Padding(0, 0, 0, 0);
            dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
            dataGridViewTextBoxColumnKlic.HeaderText = "klic";
            dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
            dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
            dataGridViewTextBoxColumnN32.HeaderText = "n32";
            dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
            dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
            dataGridViewTextBoxColumnN55.HeaderText = "n55";
            dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
            dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
            dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
            dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
            dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
            dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            dataGridViewExVETA.Name = "dataGridViewExVETA";
            dataGridViewExVETA.Location = new Point(5, 26);
            dataGridViewExVETA.Size = new Size(550, 0);
            dataGridViewExVETA.AllowUserToAddRows = false;
            dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExVETA.InitDragDropSupport();
            dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] {
                dataGridViewTextBoxColumnKlic,
                dataGridViewTextBoxColumnN32,
                dataGridViewTextBoxColumnN55,
                dataGridViewTextBoxColumnPoradi,
                dataGridViewTextBoxColumnPlati_od,
                dataGridViewTextBoxColumnPlati_do
            });
            dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
            dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            checkBox_nullableDatePickerDat_gen.Location = new Point(5, 26);
            checkBox_nullableDatePickerDat_gen.Size = new Size(150, 21);
            checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            nullableDatePickerDat_gen.Location = new Point(156, 26);
            nullableDatePickerDat_gen.Size = new Size(300, 21);
            nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            labelDat_genError.Name = "labelDat_genError";
            labelDat_genError.Location = new Point(457, 26);
            labelDat_genError.Size = new Size(150, 21);
            labelDat_genError.AutoEllipsis = true;
            labelDat_genError.ForeColor = Color.Red;
            labelDat_genError.Padding = new Padding(0, 0, 0, 0);
            labelDat_genError.Margin = new Padding(0, 0, 0, 0);
            checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            checkBox_nullableTimePickerCas_gen.Location = new Point(5, 47);
            checkBox_nullableTimePickerCas_gen.Size = new Size(150, 21);
            checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            nullableTimePickerCas_gen.Location = new Point(156, 47);
            nullableTimePickerCas_gen.Size = new Size(300, 21);
            nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            labelCas_genError.Name = "labelCas_genError";
            labelCas_genError.Location = new Point(457, 47);
            labelCas_genError.Size = new Size(150, 21);
            labelCas_genError.AutoEllipsis = true;
            labelCas_genError.ForeColor = Color.Red;
            labelCas_genError.Padding = new Padding(0, 0, 0, 0);
            labelCas_genError.Margin = new Padding(0, 0, 0, 0);
            label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            label_textBoxVer_nclp.Location = new Point(5, 68);
            label_textBoxVer_nclp.Size = new Size(150, 21);
            label_textBoxVer_nclp.Text = "ver_nclp";
            label_textBoxVer_nclp.AutoEllipsis = true;
            label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            textBoxVer_nclp.Name = "textBoxVer_nclp";
            textBoxVer_nclp.Location = new Point(156, 68);
            textBoxVer_nclp.Size = new Size(300, 21);
            textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
            textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            labelVer_nclpError.Name = "labelVer_nclpError";
            labelVer_nclpError.Location = new Point(457, 68);
            labelVer_nclpError.Size = new Size(150, 21);
            labelVer_nclpError.AutoEllipsis = true;
            labelVer_nclpError.ForeColor = Color.Red;
            labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
            labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
            label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            label_textBoxVer_ds.Location = new Point(5, 89);
            label_textBoxVer_ds.Size = new Size(150, 21);
            label_textBoxVer_ds.Text = "ver_ds";
            label_textBoxVer_ds.AutoEllipsis = true;
            label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            textBoxVer_ds.Name = "textBoxVer_ds";
            textBoxVer_ds.Location = new Point(156, 89);
            textBoxVer_ds.Size = new Size(300, 21);
            textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
            textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            labelVer_dsError.Name = "labelVer_dsError";
            labelVer_dsError.Location = new Point(457, 89);
            labelVer_dsError.Size = new Size(150, 21);
            labelVer_dsError.AutoEllipsis = true;
            labelVer_dsError.ForeColor = Color.Red;
            labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
            labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            checkBox_textBoxUzivatel.Location = new Point(5, 110);
            checkBox_textBoxUzivatel.Size = new Size(150, 21);
            checkBox_textBoxUzivatel.Text = "uzivatel";
            checkBox_textBoxUzivatel.AutoEllipsis = true;
            checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            textBoxUzivatel.Name = "textBoxUzivatel";
            textBoxUzivatel.Location = new Point(156, 110);
            textBoxUzivatel.Size = new Size(300, 21);
            textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
            textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            labelUzivatelError.Name = "labelUzivatelError";
            labelUzivatelError.Location = new Point(457, 110);
            labelUzivatelError.Size = new Size(150, 21);
            labelUzivatelError.AutoEllipsis = true;
            labelUzivatelError.ForeColor = Color.Red;
            labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
            labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            checkBox_textBoxCis_klic.Location = new Point(5, 131);
            checkBox_textBoxCis_klic.Size = new Size(150, 21);
            checkBox_textBoxCis_klic.Text = "cis_klic";
            checkBox_textBoxCis_klic.AutoEllipsis = true;
            checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            textBoxCis_klic.Name = "textBoxCis_klic";
            textBoxCis_klic.Location = new Point(156, 131);
            textBoxCis_klic.Size = new Size(300, 21);
            textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
            textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            labelCis_klicError.Name = "labelCis_klicError";
            labelCis_klicError.Location = new Point(457, 131);
            labelCis_klicError.Size = new Size(150, 21);
            labelCis_klicError.AutoEllipsis = true;
            labelCis_klicError.ForeColor = Color.Red;
            labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
            labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
            checkBox_textBoxE_vsid.Location = new Point(5, 152);
            checkBox_textBoxE_vsid.Size = new Size(150, 21);
            checkBox_textBoxE_vsid.Text = "e_vsid";
            checkBox_textBoxE_vsid.AutoEllipsis = true;
            checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
            textBoxE_vsid.Name = "textBoxE_vsid";
            textBoxE_vsid.Location = new Point(156, 152);
            textBoxE_vsid.Size = new Size(300, 21);
            textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
            textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
            labelE_vsidError.Name = "labelE_vsidError";
            labelE_vsidError.Location = new Point(457, 152);
            labelE_vsidError.Size = new Size(150, 21);
            labelE_vsidError.AutoEllipsis = true;
            labelE_vsidError.ForeColor = Color.Red;
            labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
            labelE_vsidError.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
            checkBox_textBoxE_vsname.Location = new Point(5, 173);
            checkBox_textBoxE_vsname.Size = new Size(150, 21);
            checkBox_textBoxE_vsname.Text = "e_vsname";
            checkBox_textBoxE_vsname.AutoEllipsis = true;
            checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
            textBoxE_vsname.Name = "textBoxE_vsname";
            textBoxE_vsname.Location = new Point(156, 173);
            textBoxE_vsname.Size = new Size(300, 21);
            textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
            textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
            labelE_vsnameError.Name = "labelE_vsnameError";
            labelE_vsnameError.Location = new Point(457, 173);
            labelE_vsnameError.Size = new Size(150, 21);
            labelE_vsnameError.AutoEllipsis = true;
            labelE_vsnameError.ForeColor = Color.Red;
            labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
            labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
            checkBox_textBoxE_vsverid.Location = new Point(5, 194);
            checkBox_textBoxE_vsverid.Size = new Size(150, 21);
            checkBox_textBoxE_vsverid.Text = "e_vsverid";
            checkBox_textBoxE_vsverid.AutoEllipsis = true;
            checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
            textBoxE_vsverid.Name = "textBoxE_vsverid";
            textBoxE_vsverid.Location = new Point(156, 194);
            textBoxE_vsverid.Size = new Size(300, 21);
            textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
            textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
            labelE_vsveridError.Name = "labelE_vsveridError";
            labelE_vsveridError.Location = new Point(457, 194);
            labelE_vsveridError.Size = new Size(150, 21);
            labelE_vsveridError.AutoEllipsis = true;
            labelE_vsveridError.ForeColor = Color.Red;
            labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
            labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);
            //============================================================================================
            //============================================================================================
            Controls.Add(linkLabelEx);
            Controls.Add(checkBox_nullableDatePickerDat_gen);
            Controls.Add(nullableDatePickerDat_gen);
            Controls.Add(labelDat_genError);
            Controls.Add(checkBox_nullableTimePickerCas_gen);
            Controls.Add(nullableTimePickerCas_gen);
            Controls.Add(labelCas_genError);
            Controls.Add(label_textBoxVer_nclp);
            Controls.Add(textBoxVer_nclp);
            Controls.Add(labelVer_nclpError);
            Controls.Add(label_textBoxVer_ds);
            Controls.Add(textBoxVer_ds);
            Controls.Add(labelVer_dsError);
            Controls.Add(checkBox_textBoxUzivatel);
            Controls.Add(textBoxUzivatel);
            Controls.Add(labelUzivatelError);
            Controls.Add(checkBox_textBoxCis_klic);
            Controls.Add(textBoxCis_klic);
            Controls.Add(labelCis_klicError);
            Controls.Add(checkBox_textBoxE_vsid);
            Controls.Add(textBoxE_vsid);
            Controls.Add(labelE_vsidError);
            Controls.Add(checkBox_textBoxE_vsname);
            Controls.Add(textBoxE_vsname);
            Controls.Add(labelE_vsnameError);
            Controls.Add(checkBox_textBoxE_vsverid);
            Controls.Add(textBoxE_vsverid);
            Controls.Add(labelE_vsveridError);
            //============================================================================================
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new Size(610, 220);
            Name = "userControl_lmszmmnType";
            Text = "userControl_lmszmmnType";
            ResumeLayout(false);
        }

        /// <summary>
        /// string.Concat turns a null entry, such as components, into an empty string, which the
        /// filter then drops, so only created controls appear in the joined text.
        /// </summary>
        public override string ToString()
        {
            return
                new object[] {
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
                textBoxVer_nclp, labelVer_nclpError, 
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
            }
            .Select(o => string.Concat(o))
            .Where(o => o != "")
            .Join(", ");
        }

    }
}
