/*
 * Edits one _ncmpzzmType model in WinForms: a grid of its VETA rows plus six scalar fields, kept
 * in sync with the model in both directions. InitializeComponent builds the controls at fixed
 * positions through the small Setup helpers. BindExact must run after that. It loads the model's
 * values into the controls, attaches control events that write back into the model and revalidate,
 * and subscribes to the model's PropertyChanged so outside changes reach the controls. VETA rows
 * are reached through the link label, which moves the grid into a dialog with add, edit and delete
 * buttons and opens each row in its own UserControlNcmpzzmVetaType dialog.
 */
using Dasta4.Nclp;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Dasta4
{
    public class UserControl_ncmpzzmType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public LinkLabelEx linkLabelEx;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
        /// <summary>
        /// Created in InitializeComponent but never added to this control's Controls, with a height
        /// of 0. It only becomes visible when the link click moves it into the dialog panel.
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

        public static Action<_ncmpzzmType> VETAAdd;
        public static Func<_ncmpzzmType, ncmpzzmVetaType, Task<bool>> VETARemove;
        public _ncmpzzmType Model { get; set; }
        /// <summary>
        /// Base validation runs against whatever model was last bound. It is null until BindExact
        /// has run.
        /// </summary>
        public override IValidatable Validatable => Model;
        public override ValidationProfile Profile { get; set; }

        public UserControl_ncmpzzmType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the model is not an _ncmpzzmType.
        /// </summary>
        public override void Bind(IValidatable model) => BindExact((_ncmpzzmType)model);
        public void BindExact(_ncmpzzmType model)
        {
            // Binding the same instance again returns before any handler is attached, so events
            // are not wired twice for it.
            if (Model == model) return;
            Model = model;

            // Each click builds a new grid dialog. Its buttons' handlers belong to that dialog
            // instance and go away with it.
            linkLabelEx.Click += (o2, e2) =>
            {
                var userControlDataGridView = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };
                // Opens only the first selected row. The row object itself is bound to the editor,
                // and the dialog result is not checked here.
                void edit()
                {
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        var ncmpzzmVeta = (ncmpzzmVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        var userControl_ncmpzzmVeta = new UserControlNcmpzzmVetaType { Profile = Profile, Ctx = Ctx };
                        userControl_ncmpzzmVeta.BindExact(ncmpzzmVeta);

                        var formDialog = new FormDialog(userControl_ncmpzzmVeta) { Text = "VETA" };
                        formDialog.ShowDialog();
                    }
                }
                // Held in a variable because the grid outlives the dialog. The handler is detached
                // after ShowDialog returns so later clicks do not stack double-click handlers.
                EventHandler doubleClick = (o, e) => edit();
                dataGridViewExVETA.DoubleClick += doubleClick;
                userControlDataGridView.ButtonEdit.Click += (o, e) => edit();
                userControlDataGridView.ButtonAdd.Click += (o, e) =>
                {
                    var userControl_ncmpzzmVeta = new UserControlNcmpzzmVetaType { Profile = Profile, Ctx = Ctx };
                    // The new row gets its __Parent before binding. It joins Model.VETA only when
                    // the dialog returns OK; otherwise it is dropped.
                    userControl_ncmpzzmVeta.BindExact(new ncmpzzmVetaType { __Parent = Model });

                    var formDialog = new FormDialog(userControl_ncmpzzmVeta) { Text = "VETA" };
                    if (formDialog.ShowDialog() == DialogResult.OK) Model.VETA.Add(userControl_ncmpzzmVeta.Model);
                };
                userControlDataGridView.ButtonDelete.Click += (o, e) =>
                {
                    // Removing rows from the bound grid removes the matching items from
                    // Model.VETA. That raises ListChanged, which refreshes the link caption.
                    foreach (var item in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExVETA.Rows.Remove(item);
                    }
                };

                // The grid is reparented into the dialog's panel and filled to its size. Nothing
                // here moves it back afterwards.
                dataGridViewExVETA.Dock = DockStyle.Fill;
                userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExVETA);

                // ShowDialog blocks, so the detach below runs only after the grid dialog closes.
                new FormDialog(userControlDataGridView) { Text = "VETA" }.ShowDialog();
                dataGridViewExVETA.DoubleClick -= doubleClick;
            };
            dataGridViewExVETA.DataSource = Model.VETA;
            // Each field follows the same order: show the current validation result, load the
            // model value, set the checkbox and visibility, then attach the change handlers.
            // Loading before attaching means the initial load does not write back into the model.
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            // When dat_gen is null the picker keeps its own value. Ticking the checkbox later
            // copies that value into the model.
            if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) =>
            {
                // Unticking hides both the picker and its error label and sets the model field to
                // null. Ticking shows them, takes the picker's current value and moves focus to
                // the picker.
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked)
                {
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    nullableDatePickerDat_gen.Select();
                }
                else Model.dat_gen = null;
            };
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) =>
            {
                // Same rule as dat_gen, applied to the time picker and cas_gen.
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked)
                {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else Model.cas_gen = null;
            };
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            // ver_nclp has a plain label and no checkbox, so its box is never disabled. A blank
            // box is stored as null by the change handler.
            textBoxVer_nclp.Text = Model.ver_nclp;
            // TextChanged and KeyUp both call the same handler. It only copies the text and
            // revalidates, so running it twice per keystroke gives the same result.
            textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            // Unlike the pickers, the optional text boxes are disabled rather than hidden when
            // their checkbox is clear.
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
            checkBox_textBoxUzivatel.CheckedChanged += (e, o) =>
            {
                // Unticking disables the box, hides the error label and nulls the model value even
                // if the box still holds text.
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked)
                {
                    Model.uzivatel = textBoxUzivatel.Text;
                    textBoxUzivatel.Select();
                }
                else Model.uzivatel = null;
            };
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            // cis_klic follows the same checkbox rules as uzivatel.
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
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
            // Three rows give "VETA (3)". An empty list gives just "VETA".
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
            // Keeps the count in the caption current after adds and deletes made through the grid
            // or the dialogs.
            Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? $" ({Model.VETA.Count()})" : "");
            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += ModelPropertyChanged;
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        /// <summary>
        /// A non-null value ticks the checkbox, and its CheckedChanged handler shows the picker and
        /// copies the value again. A null value unticks it, which hides the picker and sets dat_gen
        /// to null.
        /// </summary>
        public void NullableDatePickerDat_genChanged()
        {
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }
        /// <summary>
        /// An empty string is stored as null, so "" and an absent value look the same to the model
        /// and its validator.
        /// </summary>
        public void TextBoxVer_nclpChanged()
        {
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }
        public void TextBoxVer_dsChanged()
        {
            Model.ver_ds = textBoxVer_ds.Text == "" ? null : textBoxVer_ds.Text;
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
        }
        /// <summary>
        /// Typing ticks the checkbox. Deleting the last character sets uzivatel to null and unticks
        /// it, and the CheckedChanged handler then disables the box and hides the error label.
        /// </summary>
        public void TextBoxUzivatelChanged()
        {
            Model.uzivatel = textBoxUzivatel.Text == "" ? null : textBoxUzivatel.Text;
            checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
        }
        public void TextBoxCis_klicChanged()
        {
            Model.cis_klic = textBoxCis_klic.Text == "" ? null : textBoxCis_klic.Text;
            checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
        }

        /// <summary>
        /// Pushes outside changes to the six scalar properties back into their controls and
        /// revalidates. Setting a Text or Value here fires the control's own change handler, which
        /// writes the same value back to the model. VETA changes arrive through ListChanged
        /// instead.
        /// </summary>
        private void ModelPropertyChanged(object o, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "dat_gen":
                    // The nullable picker takes the model value even when it is null.
                    nullableDatePickerDat_gen.Value = Model.dat_gen;
                    SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                    break;
                case "cas_gen":
                    nullableTimePickerCas_gen.Value = Model.cas_gen;
                    SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                    break;
                case "ver_nclp":
                    textBoxVer_nclp.Text = Model.ver_nclp;
                    SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                    break;
                case "ver_ds":
                    textBoxVer_ds.Text = Model.ver_ds;
                    SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                    break;
                case "uzivatel":
                    textBoxUzivatel.Text = Model.uzivatel;
                    SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                    break;
                case "cis_klic":
                    textBoxCis_klic.Text = Model.cis_klic;
                    SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                    break;
            }
        }

        /// <summary>
        /// Returns a new zero Padding on each access.
        /// </summary>
        private static Padding NoPadding => new Padding(0, 0, 0, 0);

        /// <summary>
        /// HeaderText and DataPropertyName both use the raw property name. The name must match a
        /// property of ncmpzzmVetaType for the column to show data.
        /// </summary>
        private static void SetupColumn(DataGridViewTextBoxColumn column, string name, string property)
        {
            column.Name = name;
            column.HeaderText = property;
            column.DataPropertyName = property;
        }

        /// <summary>
        /// A null text leaves the label's current text as it is.
        /// </summary>
        private static void SetupLabel(Label label, string name, Point location, string text)
        {
            label.Name = name;
            label.Location = location;
            label.Size = new Size(150, 21);
            if (text != null) label.Text = text;
            label.AutoEllipsis = true;
            label.Padding = NoPadding;
            label.Margin = NoPadding;
        }

        /// <summary>
        /// Shown in red. Its text comes from SetValidationResult.
        /// </summary>
        private static void SetupErrorLabel(Label label, string name, Point location)
        {
            label.Name = name;
            label.Location = location;
            label.Size = new Size(150, 21);
            label.AutoEllipsis = true;
            label.ForeColor = Color.Red;
            label.Padding = NoPadding;
            label.Margin = NoPadding;
        }

        private static void SetupCheckBox(CheckBox checkBox, string name, Point location, string text)
        {
            checkBox.Name = name;
            checkBox.Location = location;
            checkBox.Size = new Size(150, 21);
            checkBox.Text = text;
            checkBox.AutoEllipsis = true;
            checkBox.Padding = NoPadding;
            checkBox.Margin = NoPadding;
        }

        private static void SetupTextBox(TextBox textBox, string name, Point location)
        {
            textBox.Name = name;
            textBox.Location = location;
            textBox.Size = new Size(300, 21);
            textBox.BorderStyle = BorderStyle.FixedSingle;
            textBox.Padding = NoPadding;
            textBox.Margin = NoPadding;
        }

        /// <summary>
        /// Rows are 21 pixels apart starting at y 26, in three columns: the caption or checkbox at
        /// x 5 (150 wide), the editor at x 156 (300 wide) and the error label at x 457. The link
        /// label and the grid both sit at the top. Layout is suspended while everything is set up
        /// and resumed without forcing a layout pass.
        /// </summary>
        public void InitializeComponent()
        {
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
            SuspendLayout();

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

            linkLabelEx.Name = "linkLabelEx";
            linkLabelEx.Location = new Point(5, 5);
            linkLabelEx.Size = new Size(300, 21);
            linkLabelEx.Text = "VETA";
            linkLabelEx.AutoEllipsis = true;
            linkLabelEx.Padding = NoPadding;
            linkLabelEx.Margin = NoPadding;

            SetupColumn(dataGridViewTextBoxColumnKlic, "dataGridViewTextBoxColumnKlic", "klic");
            SetupColumn(dataGridViewTextBoxColumnN32, "dataGridViewTextBoxColumnN32", "n32");
            SetupColumn(dataGridViewTextBoxColumnN55, "dataGridViewTextBoxColumnN55", "n55");
            SetupColumn(dataGridViewTextBoxColumnPoradi, "dataGridViewTextBoxColumnPoradi", "poradi");
            SetupColumn(dataGridViewTextBoxColumnPlati_od, "dataGridViewTextBoxColumnPlati_od", "plati_od");
            SetupColumn(dataGridViewTextBoxColumnPlati_do, "dataGridViewTextBoxColumnPlati_do", "plati_do");

            dataGridViewExVETA.Name = "dataGridViewExVETA";
            dataGridViewExVETA.Location = new Point(5, 26);
            dataGridViewExVETA.Size = new Size(550, 0);
            dataGridViewExVETA.AllowUserToAddRows = false;
            dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExVETA.InitDragDropSupport();
            dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[]
            {
                dataGridViewTextBoxColumnKlic,
                dataGridViewTextBoxColumnN32,
                dataGridViewTextBoxColumnN55,
                dataGridViewTextBoxColumnPoradi,
                dataGridViewTextBoxColumnPlati_od,
                dataGridViewTextBoxColumnPlati_do
            });
            dataGridViewExVETA.Padding = NoPadding;
            dataGridViewExVETA.Margin = NoPadding;

            SetupCheckBox(checkBox_nullableDatePickerDat_gen, "checkBox_nullableDatePickerDat_gen", new Point(5, 26), "dat_gen");
            nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            nullableDatePickerDat_gen.Location = new Point(156, 26);
            nullableDatePickerDat_gen.Size = new Size(300, 21);
            nullableDatePickerDat_gen.Padding = NoPadding;
            nullableDatePickerDat_gen.Margin = NoPadding;
            SetupErrorLabel(labelDat_genError, "labelDat_genError", new Point(457, 26));

            SetupCheckBox(checkBox_nullableTimePickerCas_gen, "checkBox_nullableTimePickerCas_gen", new Point(5, 47), "cas_gen");
            nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            nullableTimePickerCas_gen.Location = new Point(156, 47);
            nullableTimePickerCas_gen.Size = new Size(300, 21);
            nullableTimePickerCas_gen.Padding = NoPadding;
            nullableTimePickerCas_gen.Margin = NoPadding;
            SetupErrorLabel(labelCas_genError, "labelCas_genError", new Point(457, 47));

            SetupLabel(label_textBoxVer_nclp, "label_textBoxVer_nclp", new Point(5, 68), "ver_nclp");
            SetupTextBox(textBoxVer_nclp, "textBoxVer_nclp", new Point(156, 68));
            SetupErrorLabel(labelVer_nclpError, "labelVer_nclpError", new Point(457, 68));

            SetupLabel(label_textBoxVer_ds, "label_textBoxVer_ds", new Point(5, 89), "ver_ds");
            SetupTextBox(textBoxVer_ds, "textBoxVer_ds", new Point(156, 89));
            SetupErrorLabel(labelVer_dsError, "labelVer_dsError", new Point(457, 89));

            SetupCheckBox(checkBox_textBoxUzivatel, "checkBox_textBoxUzivatel", new Point(5, 110), "uzivatel");
            SetupTextBox(textBoxUzivatel, "textBoxUzivatel", new Point(156, 110));
            SetupErrorLabel(labelUzivatelError, "labelUzivatelError", new Point(457, 110));

            SetupCheckBox(checkBox_textBoxCis_klic, "checkBox_textBoxCis_klic", new Point(5, 131), "cis_klic");
            SetupTextBox(textBoxCis_klic, "textBoxCis_klic", new Point(156, 131));
            SetupErrorLabel(labelCis_klicError, "labelCis_klicError", new Point(457, 131));

            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = NoPadding;
            ClientSize = new Size(610, 157);
            Name = "userControl_ncmpzzmType";
            Text = "userControl_ncmpzzmType";
            ResumeLayout(false);
        }

        /// <summary>
        /// Lists the string form of every field, joined by commas. A null field turns into "" and
        /// is filtered out; for example, components is never assigned here.
        /// </summary>
        public override string ToString() => new List<string> { components + "", linkLabelEx + "", dataGridViewTextBoxColumnKlic + "", dataGridViewTextBoxColumnN32 + "", dataGridViewTextBoxColumnN55 + "", dataGridViewTextBoxColumnPoradi + "", dataGridViewTextBoxColumnPlati_od + "", dataGridViewTextBoxColumnPlati_do + "", dataGridViewExVETA + "", checkBox_nullableDatePickerDat_gen + "", nullableDatePickerDat_gen + "", labelDat_genError + "", checkBox_nullableTimePickerCas_gen + "", nullableTimePickerCas_gen + "", labelCas_genError + "", label_textBoxVer_nclp + "", textBoxVer_nclp + "", labelVer_nclpError + "", label_textBoxVer_ds + "", textBoxVer_ds + "", labelVer_dsError + "", checkBox_textBoxUzivatel + "", textBoxUzivatel + "", labelUzivatelError + "", checkBox_textBoxCis_klic + "", textBoxCis_klic + "", labelCis_klicError + "" }.Where(o => o != "").Join(", ");
    }
}
