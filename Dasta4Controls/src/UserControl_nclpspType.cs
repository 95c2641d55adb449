/*
 * Edits one _nclpspType object: a nullable date, a nullable time, four text fields and a list of
 * nclpspVetaType rows. BindExact copies the model into the controls and then wires control events
 * to the Changed methods, which write back to the model and rerun that field's validation into a
 * red error label. A PropertyChanged subscription pushes later model changes back into the
 * controls. Rows are edited in modal dialogs reached from the link label, and each row gets its
 * own child editor. Until Bind or BindExact runs, Model is null and no model handlers exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using Dasta4.Nclp;
namespace Dasta4
{
    /// <summary>
    /// Editor panel for one _nclpspType block. Each optional field pairs a checkbox with its input:
    /// checked means the model holds a value, unchecked means the model property is null.
    /// </summary>
    public class UserControl_nclpspType: UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Static hooks shared by every instance of this panel, typed to one block and its rows.
        /// </summary>
        public static Action<_nclpspType> VETAAdd { get; set; }
        public static Func<_nclpspType, nclpspVetaType, Task<bool>> VETARemove { get; set; }

        /// <summary>
        /// Backing field for Model. The PropertyChanged subscription in BindExact uses this field,
        /// while every other handler reads the Model property.
        /// </summary>
        _nclpspType model;

        /// <summary>
        /// Setting Model directly only swaps the reference. None of the control values or event
        /// handlers that BindExact sets up are created, and the controls are not refreshed.
        /// </summary>
        public _nclpspType Model
        {
            get => model; 
            set => model = value;
        }

        /// <summary>
        /// Validation runs on the bound model, so Validatable is null until Bind has been called.
        /// </summary>
        public override IValidatable Validatable => Model;
        ValidationProfile profile;
        /// <summary>
        /// Passed to every child row editor created in the edit and add handlers, so row editing
        /// uses the same validation profile as this panel.
        /// </summary>
        public override ValidationProfile Profile { get => profile; set => profile = value; }
        #region Init
        public UserControl_nclpspType()
        {
            // Creates and positions all controls. Their contents stay at designer defaults until a
            // model is bound.
            InitializeComponent();
        }
        /// <summary>
        /// The cast throws if the model passed in is not an _nclpspType.
        /// </summary>
        public override void Bind(IValidatable model)
        {
            BindExact((_nclpspType)model);
        }
        /// <summary>
        /// Fills the controls from the model and attaches handlers, in that order for each field.
        /// Setting a control before its handler is attached keeps the initial fill from writing
        /// back into the model.
        /// </summary>
        public void BindExact(_nclpspType model)
        {
            // Rebinding the same instance is a no-op. This keeps the handlers below from being
            // attached a second time to the same controls and model.
            if (Model == model) return;
            Model = model;

            // Shared by the grid double-click and the dialog's Edit button. It captures this
            // panel, so it always reads the current Profile and Ctx.
            void edit()
            {
                // Only the first selected row is edited. Nothing happens when no row is selected.
                if (dataGridViewExVETA.SelectedRows.Count > 0)
                {
                    // The grid is bound to Model.VETA, so DataBoundItem is the list's own row
                    // object rather than a copy made here.
                    var veta = (nclpspVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                    // A new child editor is built for each edit. It receives this panel's Profile
                    // and Ctx before binding.
                    var UserControl = new UserControlNclpspVetaType { Profile = Profile, Ctx = Ctx };
                    UserControl.BindExact(veta);
                    var dg = new FormDialog(UserControl) { Text = "VETA" };
                    // The dialog result is not checked here. The row object was handed to the
                    // child editor as it is.
                    dg.ShowDialog();
                }
            }
            // The row grid is not placed on this panel. It opens in a modal dialog with add, edit
            // and delete buttons each time the link is clicked.
            linkLabelEx.Click += delegate
            {
                // A fresh dialog control is created on each click. Its Add, Edit and Delete
                // handlers therefore belong to that one dialog and are discarded with it.
                var UserControl = new UserControlDataGridView { Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right) };
                // Kept in a variable so the same delegate can be detached after the dialog closes.
                // An inline lambda could not be removed.
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExVETA.DoubleClick += gridDoubleClick;
                UserControl.ButtonEdit.Click += (o, e) => edit();
                UserControl.ButtonAdd.Click += delegate
                {
                    // Built the same way as in edit, but bound to a new row instead of a selected
                    // one.
                    var vetaControl = new UserControlNclpspVetaType { Profile = Profile, Ctx = Ctx };
                    // The new row gets its parent before editing. It is added to Model.VETA only
                    // when the dialog returns OK, so cancelling discards it.
                    vetaControl.BindExact(new nclpspVetaType { __Parent = Model });
                    var vetaDialog = new FormDialog(vetaControl) { Text = "VETA" };
                    // Only an OK result reaches the Add. Adding to the bound list then shows the
                    // row in the grid and updates the link count through ListChanged.
                    if (vetaDialog.ShowDialog() == DialogResult.OK)
                        Model.VETA.Add(vetaControl.Model);
                };
                UserControl.ButtonDelete.Click += delegate
                {
                    // Cast copies nothing. Rows are removed while SelectedRows is enumerated.
                    foreach (DataGridViewRow item in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                    {
                        // Because the grid is bound to Model.VETA, removing a bound row removes
                        // that item from the list. This also raises ListChanged and updates the
                        // link count.
                        dataGridViewExVETA.Rows.Remove(item);
                    }
                };
                // Fill docking makes the grid take the whole panel it is moved into.
                dataGridViewExVETA.Dock = DockStyle.Fill;
                // The shared grid is docked into the dialog's panel, so it appears there rather
                // than on this panel.
                UserControl.PanelDgv.Controls.Add(dataGridViewExVETA);
                var dg = new FormDialog(UserControl) { Text = "VETA" };
                // ShowDialog blocks until the dialog closes, so the line after it runs only once
                // the user is done.
                dg.ShowDialog();
                // Without this, each opening of the dialog would stack another double-click
                // handler on the shared grid. One double-click would then open several edit
                // dialogs.
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };
            // The grid is bound directly to Model.VETA. Row changes made through the grid change
            // the list itself, and ListChanged below keeps the link text current.
            dataGridViewExVETA.DataSource = Model.VETA;
            // Validation runs against the model's initial values, so an invalid loaded value shows
            // its error at once.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // When the model holds null, the picker keeps whatever value it already had.
            if (Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            // Set before CheckedChanged is attached, so this first assignment writes nothing to
            // the model.
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
            // Attached after the initial value is set, so filling the picker does not call back
            // into the model.
            nullableDatePickerDat_gen.ValueChanged += delegate { NullableDatePickerDat_genChanged(); };
            checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                // The error label is hidden together with the picker, so an unchecked field shows
                // no error.
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    // Re-checking takes the value the picker currently shows, so a value cleared
                    // by unchecking comes back as whatever the picker last held.
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    // Moves focus to the picker so the user can edit right after checking the box.
                    nullableDatePickerDat_gen.Select();
                }
                else Model.dat_gen = null;
            };
            // This runs after the CheckedChanged handler is attached. If the checked state
            // actually changes here, that handler copies the picker value into the model.
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
            // Same pattern as dat_gen: fill, attach the value handler, attach the checkbox
            // handler, then set the checkbox again.
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
            nullableTimePickerCas_gen.ValueChanged += delegate { NullableTimePickerCas_genChanged(); };
            checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else Model.cas_gen = null;
            };
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // A null value shows as empty text. Because TextChanged is attached only afterwards,
            // nothing is written back.
            textBoxVer_nclp.Text = Model.ver_nclp;
            textBoxVer_nclp.TextChanged += delegate { TextBoxVer_nclpChanged(); };
            // KeyUp calls the same update as TextChanged and writes the same value, so the model
            // stays current after every key.
            textBoxVer_nclp.KeyUp += delegate { TextBoxVer_nclpChanged(); };
            // ver_ds follows the same pattern as ver_nclp and has no checkbox.
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            textBoxVer_ds.TextChanged += delegate { TextBoxVer_dsChanged(); };
            textBoxVer_ds.KeyUp += delegate { TextBoxVer_dsChanged(); };
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            // For text fields the checkbox controls Enabled instead of Visible, so an unchecked
            // text box stays on screen but greyed out.
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            textBoxUzivatel.TextChanged += delegate { TextBoxUzivatelChanged(); };
            textBoxUzivatel.KeyUp += delegate { TextBoxUzivatelChanged(); };
            checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked)
                {
                    // Re-checking stores whatever text the box still shows. If that text is empty,
                    // the model gets an empty string here rather than null.
                    Model.uzivatel = textBoxUzivatel.Text;
                    textBoxUzivatel.Select();
                }
                else Model.uzivatel = null;
            };
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            // cis_klic follows the same checkbox pattern as uzivatel.
            textBoxCis_klic.Text = Model.cis_klic;
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
            textBoxCis_klic.TextChanged += delegate { TextBoxCis_klicChanged(); };
            textBoxCis_klic.KeyUp += delegate { TextBoxCis_klicChanged(); };
            checkBox_textBoxCis_klic.CheckedChanged += (e, o) =>
            {
                labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked)
                {
                    Model.cis_klic = textBoxCis_klic.Text;
                    textBoxCis_klic.Select();
                }
                else Model.cis_klic = null;
            };
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            // The link shows the row count. With three rows it reads "VETA (3)"; with none it
            // reads just "VETA".
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            // Uses the same formula as the line above and runs on every add, remove or item change
            // in the list.
            Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            // Pushes model changes made elsewhere back into the controls and refreshes that
            // field's error label. Writing a text box here raises TextChanged, which sends the
            // same value back to the model through the matching Changed method.
            model.PropertyChanged += delegate (object o2, PropertyChangedEventArgs e2)
            {
                // Property names not listed below are ignored, so changes to VETA or other members
                // do not reach these controls.
                if (e2.PropertyName == nameof(Model.dat_gen))
                {
                    // Only the picker is set here. The checkbox is changed only when the picker's
                    // own change handling runs NullableDatePickerDat_genChanged.
                    nullableDatePickerDat_gen.Value = Model.dat_gen;
                    SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                }
                else if (e2.PropertyName == nameof(Model.cas_gen))
                {
                    nullableTimePickerCas_gen.Value = Model.cas_gen;
                    SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                }
                else if (e2.PropertyName == nameof(Model.ver_nclp))
                {
                    textBoxVer_nclp.Text = Model.ver_nclp;
                    SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                }
                else if (e2.PropertyName == nameof(Model.ver_ds))
                {
                    textBoxVer_ds.Text = Model.ver_ds;
                    SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                }
                else if (e2.PropertyName == nameof(Model.uzivatel))
                {
                    textBoxUzivatel.Text = Model.uzivatel;
                    SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                }
                else if (e2.PropertyName == nameof(Model.cis_klic))
                {
                    textBoxCis_klic.Text = Model.cis_klic;
                    SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                }
            };
            // Layout runs after every control has been filled, so sizes reflect the bound values.
            VerticalFlowLayout.DoLayout(this);
            // Raised last, once all values and handlers are in place.
            OnBound();
        }
        #endregion

        #region Interactions
        /// <summary>
        /// Called from the picker's ValueChanged handler. It writes the picker value, which may be
        /// null, straight into the model.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            // A null picker value unchecks the box, which hides the picker and its error label
            // through the CheckedChanged handler.
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
            // Validation runs after the checkbox update, so the label reflects the stored value.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }
        public void NullableTimePickerCas_genChanged()
        {
            // Called from the time picker's ValueChanged handler.
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            // Same rule as the date: a null time unchecks the box and hides the picker.
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }
        /// <summary>
        /// Called on both TextChanged and KeyUp. This field has no checkbox, so it only maps empty
        /// text to null.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            // Empty text is stored as null, so an emptied field counts as absent rather than as an
            // empty string.
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        public void TextBoxVer_dsChanged()
        {
            // Same rule as ver_nclp: empty text is stored as null.
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }
        public void TextBoxUzivatelChanged()
        {
            // Example: deleting the last character leaves "", which stores null. A non-empty value
            // such as "ab" is stored as it is and keeps the box checked.
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            // Clearing the text stores null and unchecks the box. The box's handler then disables
            // the text box, hides the error label and writes null again.
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }
        public void TextBoxCis_klicChanged()
        {
            // Called on both TextChanged and KeyUp for the key field.
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            // Same rule as the user field: empty text means no key, and the checkbox follows.
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }
        #endregion

        /// <summary>
        /// Lays out rows 21 pixels high starting at y 5 and stepping by 21, with the caption at x
        /// 5, the input at x 156 and the error label at x 457. The grid is given zero height and is
        /// not added to this panel's Controls, so it appears only after BindExact moves it into the
        /// dialog.
        /// </summary>
        public void InitializeComponent()
        {
			linkLabelEx = new obvaRel.Controls.LinkLabelEx();
			dataGridViewTextBoxColumnKlic16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnKlicsp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnKodsp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnN32sp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnN55sp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPoradisp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPlati_odsp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewTextBoxColumnPlati_dosp = new System.Windows.Forms.DataGridViewTextBoxColumn();
			dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
			checkBox_nullableDatePickerDat_gen = new System.Windows.Forms.CheckBox();
			nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
			labelDat_genError = new System.Windows.Forms.Label();
			checkBox_nullableTimePickerCas_gen = new System.Windows.Forms.CheckBox();
			nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
			labelCas_genError = new System.Windows.Forms.Label();
			label_textBoxVer_nclp = new System.Windows.Forms.Label();
			textBoxVer_nclp = new System.Windows.Forms.TextBox();
			labelVer_nclpError = new System.Windows.Forms.Label();
			label_textBoxVer_ds = new System.Windows.Forms.Label();
			textBoxVer_ds = new System.Windows.Forms.TextBox();
			labelVer_dsError = new System.Windows.Forms.Label();
			checkBox_textBoxUzivatel = new System.Windows.Forms.CheckBox();
			textBoxUzivatel = new System.Windows.Forms.TextBox();
			labelUzivatelError = new System.Windows.Forms.Label();
			checkBox_textBoxCis_klic = new System.Windows.Forms.CheckBox();
			textBoxCis_klic = new System.Windows.Forms.TextBox();
			labelCis_klicError = new System.Windows.Forms.Label();
			this.SuspendLayout();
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
			// dataGridViewTextBoxColumnKlic16
			// 
			this.dataGridViewTextBoxColumnKlic16.Name = "dataGridViewTextBoxColumnKlic16";
			this.dataGridViewTextBoxColumnKlic16.HeaderText = "klic16";
			this.dataGridViewTextBoxColumnKlic16.DataPropertyName = "klic16";
			// 
			// dataGridViewTextBoxColumnKlic
			// 
			this.dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
			this.dataGridViewTextBoxColumnKlic.HeaderText = "klic";
			this.dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
			// 
			// dataGridViewTextBoxColumnKlicsp
			// 
			this.dataGridViewTextBoxColumnKlicsp.Name = "dataGridViewTextBoxColumnKlicsp";
			this.dataGridViewTextBoxColumnKlicsp.HeaderText = "klicsp";
			this.dataGridViewTextBoxColumnKlicsp.DataPropertyName = "klicsp";
			// 
			// dataGridViewTextBoxColumnKodsp
			// 
			this.dataGridViewTextBoxColumnKodsp.Name = "dataGridViewTextBoxColumnKodsp";
			this.dataGridViewTextBoxColumnKodsp.HeaderText = "kodsp";
			this.dataGridViewTextBoxColumnKodsp.DataPropertyName = "kodsp";
			// 
			// dataGridViewTextBoxColumnN32sp
			// 
			this.dataGridViewTextBoxColumnN32sp.Name = "dataGridViewTextBoxColumnN32sp";
			this.dataGridViewTextBoxColumnN32sp.HeaderText = "n32sp";
			this.dataGridViewTextBoxColumnN32sp.DataPropertyName = "n32sp";
			// 
			// dataGridViewTextBoxColumnN55sp
			// 
			this.dataGridViewTextBoxColumnN55sp.Name = "dataGridViewTextBoxColumnN55sp";
			this.dataGridViewTextBoxColumnN55sp.HeaderText = "n55sp";
			this.dataGridViewTextBoxColumnN55sp.DataPropertyName = "n55sp";
			// 
			// dataGridViewTextBoxColumnPoradisp
			// 
			this.dataGridViewTextBoxColumnPoradisp.Name = "dataGridViewTextBoxColumnPoradisp";
			this.dataGridViewTextBoxColumnPoradisp.HeaderText = "poradisp";
			this.dataGridViewTextBoxColumnPoradisp.DataPropertyName = "poradisp";
			// 
			// dataGridViewTextBoxColumnPlati_odsp
			// 
			this.dataGridViewTextBoxColumnPlati_odsp.Name = "dataGridViewTextBoxColumnPlati_odsp";
			this.dataGridViewTextBoxColumnPlati_odsp.HeaderText = "plati_odsp";
			this.dataGridViewTextBoxColumnPlati_odsp.DataPropertyName = "plati_odsp";
			// 
			// dataGridViewTextBoxColumnPlati_dosp
			// 
			this.dataGridViewTextBoxColumnPlati_dosp.Name = "dataGridViewTextBoxColumnPlati_dosp";
			this.dataGridViewTextBoxColumnPlati_dosp.HeaderText = "plati_dosp";
			this.dataGridViewTextBoxColumnPlati_dosp.DataPropertyName = "plati_dosp";
			// 
			// dataGridViewExVETA
			// 
			this.dataGridViewExVETA.Name = "dataGridViewExVETA";
			this.dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
			this.dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
			this.dataGridViewExVETA.AllowUserToAddRows = false;
			this.dataGridViewExVETA.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
			this.dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridViewExVETA.InitDragDropSupport();
			this.dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
			{
				this.dataGridViewTextBoxColumnKlic16,
				this.dataGridViewTextBoxColumnKlic,
				this.dataGridViewTextBoxColumnKlicsp,
				this.dataGridViewTextBoxColumnKodsp,
				this.dataGridViewTextBoxColumnN32sp,
				this.dataGridViewTextBoxColumnN55sp,
				this.dataGridViewTextBoxColumnPoradisp,
				this.dataGridViewTextBoxColumnPlati_odsp,
				this.dataGridViewTextBoxColumnPlati_dosp
           });
			this.dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// checkBox_nullableDatePickerDat_gen
			// 
			this.checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
			this.checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
			this.checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
			this.checkBox_nullableDatePickerDat_gen.Text = nameof(_nclpspType.dat_gen);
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
			this.checkBox_nullableTimePickerCas_gen.Text = nameof(_nclpspType.cas_gen);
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
			this.label_textBoxVer_nclp.Text = nameof(_nclpspType.ver_nclp);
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
			this.label_textBoxVer_ds.Text = nameof(_nclpspType.ver_ds);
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
			this.checkBox_textBoxUzivatel.Text = nameof(_nclpspType.uzivatel);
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
			this.checkBox_textBoxCis_klic.Text = nameof(_nclpspType.cis_klic);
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
			// UserControl_nclpspType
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
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.ClientSize = new System.Drawing.Size(610, 157);
			this.Name = "userControl_nclpspType";
			this.Text = "userControl_nclpspType";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Not created in InitializeComponent, which is why ToString reads it through
		/// Convert.ToString instead of calling ToString on it.
		/// </summary>
		public System.ComponentModel.IContainer components;
		/// <summary>
		/// Starts with the text "VETA". After binding, clicking it opens the row grid dialog, and
		/// its text carries the row count.
		/// </summary>
		public obvaRel.Controls.LinkLabelEx linkLabelEx;
		/// <summary>
		/// The nine columns bind by DataPropertyName to members of nclpspVetaType with the same
		/// names.
		/// </summary>
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic16;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlicsp;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKodsp;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32sp;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55sp;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradisp;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_odsp;
		public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_dosp;
		/// <summary>
		/// Full-row selection makes SelectedRows hold whole rows for edit and delete.
		/// AllowUserToAddRows is off, so rows are added only through the Add button.
		/// </summary>
		public obvaRel.Controls.DataGridViewEx dataGridViewExVETA;
		/// <summary>
		/// Each optional field has a checkbox here, and its text is the model property's name taken
		/// through nameof.
		/// </summary>
		public System.Windows.Forms.CheckBox checkBox_nullableDatePickerDat_gen;
		public obvaRel.Controls.NullableDatePicker nullableDatePickerDat_gen;
		public System.Windows.Forms.Label labelDat_genError;
		public System.Windows.Forms.CheckBox checkBox_nullableTimePickerCas_gen;
		public obvaRel.Controls.NullableTimePicker nullableTimePickerCas_gen;
		public System.Windows.Forms.Label labelCas_genError;
		/// <summary>
		/// Fields without a checkbox, ver_nclp and ver_ds, use a plain label for the caption
		/// instead.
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
		/// <summary>
		/// Joins the string form of every control in field order with ", ".
		/// </summary>
		public override String ToString()
        {
            // Every element except the first calls ToString directly, so each of those controls
            // must already exist, which is the case after the constructor.
            string[] values = new string[] {
Convert.ToString (components)
, linkLabelEx.ToString ()
, dataGridViewTextBoxColumnKlic16.ToString ()
, dataGridViewTextBoxColumnKlic.ToString ()
, dataGridViewTextBoxColumnKlicsp.ToString ()
, dataGridViewTextBoxColumnKodsp.ToString ()
, dataGridViewTextBoxColumnN32sp.ToString ()
, dataGridViewTextBoxColumnN55sp.ToString ()
, dataGridViewTextBoxColumnPoradisp.ToString ()
, dataGridViewTextBoxColumnPlati_odsp.ToString ()
, dataGridViewTextBoxColumnPlati_dosp.ToString ()
, dataGridViewExVETA.ToString ()
, checkBox_nullableDatePickerDat_gen.ToString ()
, nullableDatePickerDat_gen.ToString ()
, labelDat_genError.ToString ()
, checkBox_nullableTimePickerCas_gen.ToString ()
, nullableTimePickerCas_gen.ToString ()
, labelCas_genError.ToString ()
, label_textBoxVer_nclp.ToString ()
, textBoxVer_nclp.ToString ()
, labelVer_nclpError.ToString ()
, label_textBoxVer_ds.ToString ()
, textBoxVer_ds.ToString ()
, labelVer_dsError.ToString ()
, checkBox_textBoxUzivatel.ToString ()
, textBoxUzivatel.ToString ()
, labelUzivatelError.ToString ()
, checkBox_textBoxCis_klic.ToString ()
, textBoxCis_klic.ToString ()
, labelCis_klicError.ToString () };
            // Empty entries are dropped. Convert.ToString(null) gives "", so a null components
            // field leaves no gap in the joined text.
            return LinqUtil.Join(values.Where(o => o != ""), ", ");
        }
    }
}
