/*
 * Edits one ku_z_propz_dvpType record in a WinForms control: a date picker, a code combo box
 * filled from the model's value set, an optional comment guarded by a check box, a grid of
 * mknorphaType rows opened in a dialog, and a link to a nested text editor. BindExact wires data
 * both ways. Edits in the controls write into Model and refresh the error labels through
 * SetValidationResult, and the model's PropertyChanged pushes changes made in code back into the
 * controls. InitializeComponent runs in the constructor and must come before binding, because
 * binding uses the controls it creates. Each nested record opens in a modal FormDialog whose
 * editor gets this control's Profile and Ctx.
 */
using System.Linq;
using obvaRel.Controls;

namespace Dasta4{
    using mknorphaType = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType;
    using ku_z_propz_dvpType = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_dvpType;

    public class UserControlKu_z_propz_dvpType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
        public System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label label_dateTimePickerWithPrecisionDat_dvp;
        public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_dvp;
        public System.Windows.Forms.Label labelDat_dvpError;
        public System.Windows.Forms.Label label_comboBoxTypedDvp_typ;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedDvp_typ;
        public System.Windows.Forms.LinkLabel linkLabelDvp_typ_RefResolver;
        public System.Windows.Forms.LinkLabel linkLabelDvp_typ_RefResolver2;
        public System.Windows.Forms.Label labelDvp_typError;
        public System.Windows.Forms.CheckBox checkBox_textBoxDvp_koment;
        public System.Windows.Forms.TextBox textBoxDvp_koment;
        public System.Windows.Forms.Label labelDvp_komentError;
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_syst;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_text;
        public obvaRel.Controls.DataGridViewEx dataGridViewExDvp_dotstav;
        public System.Windows.Forms.Label label_linkLabelExDvp_dokum;
        public obvaRel.Controls.LinkLabelEx linkLabelExDvp_dokum;
        public System.Windows.Forms.Label labelDvp_dokumError;

        public static System.Action<ku_z_propz_dvpType> dvp_dotstavAdd { get; set; }
        public static System.Func<ku_z_propz_dvpType, mknorphaType, System.Threading.Tasks.Task<bool>> dvp_dotstavRemove { get; set; }

        public ku_z_propz_dvpType Model { get; set; }
        /// <summary>
        /// Hands the bound model to the base class for validation; it is null until BindExact has
        /// run.
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable { get { return Model; } }
        public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

        public UserControlKu_z_propz_dvpType() {
            InitializeComponent();
        }
        public override void Bind(obvaRel.Xsd.IValidatable model) {
            this.BindExact((ku_z_propz_dvpType)model);
        }
        public void BindExact(ku_z_propz_dvpType model) {
            // Binding the same instance again returns at once, so its handlers are not attached a
            // second time.
            if (Model == model) return;
            Model = model;
            //
            linkLabelDvp_typ_RefResolver.Click += delegate {
                // An unresolved reference leaves the link inert; otherwise the referenced record
                // opens in its own editor.
                if (Model.dvp_typ_RefResolver == null) return;
                var ctrl = new UserControlZ_dvpVetaType { Profile = this.Profile, Ctx = this.Ctx };
                ctrl.BindExact(Model.dvp_typ_RefResolver);
                var dialog = new obvaRel.Controls.FormDialog(ctrl) { Text = "typ přání A.2.1.1.2" };
                dialog.ShowDialog();
            };
            linkLabelEx.Click += delegate {
                var grid = new obvaRel.Controls.UserControlDataGridView { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
                // Only the first selected row is edited, in place through the nested editor, and
                // the dialog result is ignored.
                System.Action edit = delegate {                    if (dataGridViewExDvp_dotstav.SelectedRows.Count > 0) {                        var item = (mknorphaType)dataGridViewExDvp_dotstav.SelectedRows[0].DataBoundItem;
                        var ctrl = new UserControlMknorphaType { Profile = this.Profile, Ctx = this.Ctx };
                        ctrl.BindExact(item);
                        var dialog = new obvaRel.Controls.FormDialog(ctrl) { Text = "dotčený stav A.2.1.1.4" };
                        dialog.ShowDialog();
                    }                };                System.EventHandler doubleClick = (o, e) => edit();                dataGridViewExDvp_dotstav.DoubleClick += doubleClick;                grid.ButtonEdit.Click += (o, e) => edit();
                // The new row gets Model as its __Parent and is appended to dvp_dotstav only when
                // the dialog returns OK; a cancelled dialog discards it.
                grid.ButtonAdd.Click += delegate {
                    var ctrl = new UserControlMknorphaType { Profile = this.Profile, Ctx = this.Ctx };
                    ctrl.BindExact(new mknorphaType { __Parent = Model });
                    var dialog = new obvaRel.Controls.FormDialog(ctrl) { Text = "dotčený stav A.2.1.1.4" };
                    if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.dvp_dotstav.Add(ctrl.Model);
                };
                grid.ButtonDelete.Click += delegate {
                    // Removes each selected row from the grid, whose DataSource is
                    // Model.dvp_dotstav.
                    foreach (System.Windows.Forms.DataGridViewRow row in dataGridViewExDvp_dotstav.SelectedRows) {
                        dataGridViewExDvp_dotstav.Rows.Remove(row);
                    }
                };
                // The grid is never placed in this control's Controls, so it is seen only here,
                // reparented into the dialog's panel and docked to fill it.
                dataGridViewExDvp_dotstav.Dock = System.Windows.Forms.DockStyle.Fill;
                grid.PanelDgv.Controls.Add(dataGridViewExDvp_dotstav);
                var gridDialog = new obvaRel.Controls.FormDialog(grid) { Text = "dotčený stav A.2.1.1.4" };
                gridDialog.ShowDialog();
                // Each click attaches a new double-click handler, so the handler is removed once
                // the dialog closes to keep later clicks from opening the editor more than once.
                dataGridViewExDvp_dotstav.DoubleClick -= doubleClick;
            }; // linkLabelEx.Click
            linkLabelExDvp_dokum.Click += delegate {
                if (Model.dvp_dokum == null) return;
                var ctrl = new UserControlTextType { Profile = this.Profile, Ctx = this.Ctx };
                ctrl.BindExact(Model.dvp_dokum);
                var dialog = new obvaRel.Controls.FormDialog(ctrl) { Text = "dokument, vlastní vyslovené přání A.2.1.1.5" };
                dialog.ShowDialog();
            };
            dateTimePickerWithPrecisionDat_dvp.BindExact(Model.dat_dvp);
            // Each value-set entry becomes a combo item with klic as its value and n55 as its
            // shown text, and the current dvp_typ is then selected.
            SetValidationResult(Model.ValidateDvp_typ, labelDvp_typError);
            comboBoxTypedDvp_typ.DataSource = Model.dvp_typ_ValueSet.Select(o => new obvaRel.Controls.TextValue { Value = o.klic, Text = o.n55 }).ToArray();
            obvaRel.Util.ControlUtil.SetValue(comboBoxTypedDvp_typ, Model.dvp_typ);
            comboBoxTypedDvp_typ.TextChanged += (o, e) => ComboBoxTypedDvp_typChanged();
            comboBoxTypedDvp_typ.SelectedValueChanged += (o, e) => ComboBoxTypedDvp_typChanged();
            SetValidationResult(Model.ValidateDvp_koment, labelDvp_komentError);
            textBoxDvp_koment.Text = Model.dvp_koment;
            // The check box mirrors whether a comment exists. A null comment starts unchecked with
            // the text box disabled, while an empty but non-null one starts checked.
            checkBox_textBoxDvp_koment.Checked = textBoxDvp_koment.Enabled = (Model.dvp_koment != null);
            textBoxDvp_koment.TextChanged += (o, e) => TextBoxDvp_komentChanged();
            textBoxDvp_koment.KeyUp += (o, e) => TextBoxDvp_komentChanged();
            // Checking the box copies the current text into the model, even if it is empty, and
            // focuses the text box. Unchecking sets the comment to null and hides its error label.
            checkBox_textBoxDvp_koment.CheckedChanged += (o, e) => {
                labelDvp_komentError.Visible = textBoxDvp_koment.Enabled = checkBox_textBoxDvp_koment.Checked;
                if (checkBox_textBoxDvp_koment.Checked) {
                    Model.dvp_koment = textBoxDvp_koment.Text;
                    textBoxDvp_koment.Select();
                } else Model.dvp_koment = null;
            };
            textBoxDvp_koment.Enabled = checkBox_textBoxDvp_koment.Checked = (Model.dvp_koment != null);
            dataGridViewExDvp_dotstav.DataSource = Model.dvp_dotstav;
            linkLabelExDvp_dokum.BindExact(Model.dvp_dokum);
            // list box
            linkLabelEx.Text = nameof(Model.dvp_dotstav) + (Model.dvp_dotstav.Any() ? " (" + Model.dvp_dotstav.Count() + ")" : "");
            // Keeps the link caption in step with the list. Three rows give "dvp_dotstav (3)", and
            // an empty list gives just "dvp_dotstav".
            Model.dvp_dotstav.ListChanged += (o, e) => linkLabelEx.Text = nameof(Model.dvp_dotstav) + (Model.dvp_dotstav.Any() ? " (" + Model.dvp_dotstav.Count() + ")" : "");
            // Změna ze strany kódu
            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += delegate (object o, System.ComponentModel.PropertyChangedEventArgs e) {
                // Only dvp_typ and dvp_koment are pushed back to the controls. Changes to other
                // properties made in code do not appear until the model is bound again.
                if (e.PropertyName == nameof(Model.dvp_typ)) {
                    comboBoxTypedDvp_typ.Value = Model.dvp_typ;
                    SetValidationResult(Model.ValidateDvp_typ, labelDvp_typError);
                } else if (e.PropertyName == nameof(Model.dvp_koment)) {
                    textBoxDvp_koment.Text = Model.dvp_koment;
                    SetValidationResult(Model.ValidateDvp_koment, labelDvp_komentError);
                }
            }; // PropertyChanged
            //
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            this.OnBound();
        } // Bind
        public void ComboBoxTypedDvp_typChanged() {
            // An empty combo value is stored as null rather than as an empty string.
            Model.dvp_typ = comboBoxTypedDvp_typ.Value == "" ? null : comboBoxTypedDvp_typ.Value;
            SetValidationResult(Model.ValidateDvp_typ, labelDvp_typError);
        }
        public void TextBoxDvp_komentChanged() {
            // Clearing the text stores null and unchecks the box. The CheckedChanged handler then
            // disables the text box, so the user must check the box again to type.
            Model.dvp_koment = textBoxDvp_koment.Text == "" ? null : textBoxDvp_koment.Text;
            checkBox_textBoxDvp_koment.Checked = (Model.dvp_koment != null);
            SetValidationResult(Model.ValidateDvp_koment, labelDvp_komentError);
        }
        /// <summary>
        /// Creates the controls and places them in rows 21 pixels apart, before VerticalFlowLayout
        /// rearranges them during binding. The grid is sized 550 by 0 and not added to Controls.
        /// The "Vybrat" link's handler sets dvp_typ to the klic of the first item chosen in the
        /// selector, and that change reaches the combo box through PropertyChanged.
        /// </summary>
        public void InitializeComponent() {
            this.label_dateTimePickerWithPrecisionDat_dvp = new System.Windows.Forms.Label();
            this.dateTimePickerWithPrecisionDat_dvp = new obvaRel.Controls.DatXxPicker();
            this.labelDat_dvpError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedDvp_typ = new System.Windows.Forms.Label();
            this.comboBoxTypedDvp_typ = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelDvp_typ_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelDvp_typ_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelDvp_typError = new System.Windows.Forms.Label();
            this.checkBox_textBoxDvp_koment = new System.Windows.Forms.CheckBox();
            this.textBoxDvp_koment = new System.Windows.Forms.TextBox();
            this.labelDvp_komentError = new System.Windows.Forms.Label();
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKod_syst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKod_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExDvp_dotstav = new obvaRel.Controls.DataGridViewEx();
            this.label_linkLabelExDvp_dokum = new System.Windows.Forms.Label();
            this.linkLabelExDvp_dokum = new obvaRel.Controls.LinkLabelEx();
            this.labelDvp_dokumError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // Controls
            this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_dvp);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_dvp);
            this.Controls.Add(this.labelDat_dvpError);
            this.Controls.Add(this.label_comboBoxTypedDvp_typ);
            this.Controls.Add(this.comboBoxTypedDvp_typ);
            this.Controls.Add(this.linkLabelDvp_typ_RefResolver);
            this.Controls.Add(this.linkLabelDvp_typ_RefResolver2);
            this.Controls.Add(this.labelDvp_typError);
            this.Controls.Add(this.checkBox_textBoxDvp_koment);
            this.Controls.Add(this.textBoxDvp_koment);
            this.Controls.Add(this.labelDvp_komentError);
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.label_linkLabelExDvp_dokum);
            this.Controls.Add(this.linkLabelExDvp_dokum);
            this.Controls.Add(this.labelDvp_dokumError);
            // label_dateTimePickerWithPrecisionDat_dvp
            this.label_dateTimePickerWithPrecisionDat_dvp.Name = "label_dateTimePickerWithPrecisionDat_dvp";
            this.label_dateTimePickerWithPrecisionDat_dvp.Location = new System.Drawing.Point(5, 5);
            this.label_dateTimePickerWithPrecisionDat_dvp.Size = new System.Drawing.Size(150, 21);
            this.label_dateTimePickerWithPrecisionDat_dvp.Text = "datum a čas vyjádření přání A.2.1.1.1";
            this.label_dateTimePickerWithPrecisionDat_dvp.AutoEllipsis = true;
            this.label_dateTimePickerWithPrecisionDat_dvp.SetToolTip("(povinné)");
            this.label_dateTimePickerWithPrecisionDat_dvp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_dateTimePickerWithPrecisionDat_dvp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // dateTimePickerWithPrecisionDat_dvp
            this.dateTimePickerWithPrecisionDat_dvp.Name = "dateTimePickerWithPrecisionDat_dvp";
            this.dateTimePickerWithPrecisionDat_dvp.Location = new System.Drawing.Point(156, 5);
            this.dateTimePickerWithPrecisionDat_dvp.Size = new System.Drawing.Size(300, 21);
            this.dateTimePickerWithPrecisionDat_dvp.SetToolTip("(povinné)");
            this.dateTimePickerWithPrecisionDat_dvp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dateTimePickerWithPrecisionDat_dvp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelDat_dvpError
            this.labelDat_dvpError.Name = "labelDat_dvpError";
            this.labelDat_dvpError.Location = new System.Drawing.Point(457, 5);
            this.labelDat_dvpError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_dvpError.AutoEllipsis = true;
            this.labelDat_dvpError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_dvpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_dvpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_comboBoxTypedDvp_typ
            this.label_comboBoxTypedDvp_typ.Name = "label_comboBoxTypedDvp_typ";
            this.label_comboBoxTypedDvp_typ.Location = new System.Drawing.Point(5, 26);
            this.label_comboBoxTypedDvp_typ.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedDvp_typ.Text = "typ přání A.2.1.1.2";
            this.label_comboBoxTypedDvp_typ.AutoEllipsis = true;
            this.label_comboBoxTypedDvp_typ.SetToolTip("Nyní lze zadávat kódem: neresuscitovat, plná moc, jiné Vychází z číselníku SNOMED CT, bude namapováno. (povinné)");
            this.label_comboBoxTypedDvp_typ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedDvp_typ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // comboBoxTypedDvp_typ
            this.comboBoxTypedDvp_typ.Name = "comboBoxTypedDvp_typ";
            this.comboBoxTypedDvp_typ.Location = new System.Drawing.Point(156, 26);
            this.comboBoxTypedDvp_typ.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedDvp_typ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedDvp_typ.DisplayMember = "Text";
            this.comboBoxTypedDvp_typ.ValueMember = "Value";
            this.comboBoxTypedDvp_typ.SetToolTip("Nyní lze zadávat kódem: neresuscitovat, plná moc, jiné Vychází z číselníku SNOMED CT, bude namapováno. (povinné)");
            this.comboBoxTypedDvp_typ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedDvp_typ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // linkLabelDvp_typ_RefResolver
            this.linkLabelDvp_typ_RefResolver.Name = "linkLabelDvp_typ_RefResolver";
            this.linkLabelDvp_typ_RefResolver.Location = new System.Drawing.Point(457, 26);
            this.linkLabelDvp_typ_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDvp_typ_RefResolver.Text = "Zobrazit";
            this.linkLabelDvp_typ_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDvp_typ_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // linkLabelDvp_typ_RefResolver2
            this.linkLabelDvp_typ_RefResolver2.Name = "linkLabelDvp_typ_RefResolver2";
            this.linkLabelDvp_typ_RefResolver2.Location = new System.Drawing.Point(503, 26);
            this.linkLabelDvp_typ_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDvp_typ_RefResolver2.Text = "Vybrat";
            this.linkLabelDvp_typ_RefResolver2.Click += delegate { var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.dvp_typ_ValueSet, "dvp_typ"); if (items != null && items.Any()) Model.dvp_typ = items.Select(x => x.klic).First(); };
            this.linkLabelDvp_typ_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDvp_typ_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelDvp_typError
            this.labelDvp_typError.Name = "labelDvp_typError";
            this.labelDvp_typError.Location = new System.Drawing.Point(549, 26);
            this.labelDvp_typError.Size = new System.Drawing.Size(150, 21);
            this.labelDvp_typError.AutoEllipsis = true;
            this.labelDvp_typError.ForeColor = System.Drawing.Color.Red;
            this.labelDvp_typError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDvp_typError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // checkBox_textBoxDvp_koment
            this.checkBox_textBoxDvp_koment.Name = "checkBox_textBoxDvp_koment";
            this.checkBox_textBoxDvp_koment.Location = new System.Drawing.Point(5, 47);
            this.checkBox_textBoxDvp_koment.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxDvp_koment.Text = "komentář k projevenému přání A.2.1.1.3";
            this.checkBox_textBoxDvp_koment.AutoEllipsis = true;
            this.checkBox_textBoxDvp_koment.SetToolTip("(volitelné)");
            this.checkBox_textBoxDvp_koment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxDvp_koment.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // textBoxDvp_koment
            this.textBoxDvp_koment.Name = "textBoxDvp_koment";
            this.textBoxDvp_koment.Location = new System.Drawing.Point(156, 47);
            this.textBoxDvp_koment.Size = new System.Drawing.Size(300, 21);
            this.textBoxDvp_koment.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDvp_koment.SetToolTip("(volitelné)");
            this.textBoxDvp_koment.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDvp_koment.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelDvp_komentError
            this.labelDvp_komentError.Name = "labelDvp_komentError";
            this.labelDvp_komentError.Location = new System.Drawing.Point(457, 47);
            this.labelDvp_komentError.Size = new System.Drawing.Size(150, 21);
            this.labelDvp_komentError.AutoEllipsis = true;
            this.labelDvp_komentError.ForeColor = System.Drawing.Color.Red;
            this.labelDvp_komentError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDvp_komentError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // linkLabelEx
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 68);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "dotčený stav A.2.1.1.4";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.SetToolTip("Datový blok mknorpha. Stav (zdravotní problém), na který se přání vztahuje. Přání může být vztaženo pouze k určitému zdravotnímu problému či množině problémů. (požadované)");
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // dataGridViewTextBoxColumnKod_syst
            this.dataGridViewTextBoxColumnKod_syst.Name = nameof(this.dataGridViewTextBoxColumnKod_syst);
            this.dataGridViewTextBoxColumnKod_syst.HeaderText = "kódovací systém";
            this.dataGridViewTextBoxColumnKod_syst.DataPropertyName = "kod_syst";
            // dataGridViewTextBoxColumnKod
            this.dataGridViewTextBoxColumnKod.Name = nameof(this.dataGridViewTextBoxColumnKod);
            this.dataGridViewTextBoxColumnKod.HeaderText = "kód z uvedeného kódovacího systému";
            this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
            // dataGridViewTextBoxColumnKod_text
            this.dataGridViewTextBoxColumnKod_text.Name = nameof(this.dataGridViewTextBoxColumnKod_text);
            this.dataGridViewTextBoxColumnKod_text.HeaderText = "text k příslušnému kódu";
            this.dataGridViewTextBoxColumnKod_text.DataPropertyName = "kod_text";
            // dataGridViewExDvp_dotstav
            this.dataGridViewExDvp_dotstav.Name = "dataGridViewExDvp_dotstav";
            this.dataGridViewExDvp_dotstav.Location = new System.Drawing.Point(5, 89);
            this.dataGridViewExDvp_dotstav.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExDvp_dotstav.AllowUserToAddRows = false;
            this.dataGridViewExDvp_dotstav.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExDvp_dotstav.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExDvp_dotstav.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExDvp_dotstav.InitDragDropSupport();
            this.dataGridViewExDvp_dotstav.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod_syst, this.dataGridViewTextBoxColumnKod, this.dataGridViewTextBoxColumnKod_text });
            this.dataGridViewExDvp_dotstav.SetToolTip("Datový blok mknorpha. Stav (zdravotní problém), na který se přání vztahuje. Přání může být vztaženo pouze k určitému zdravotnímu problému či množině problémů. (požadované)");
            this.dataGridViewExDvp_dotstav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExDvp_dotstav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // label_linkLabelExDvp_dokum
            this.label_linkLabelExDvp_dokum.Name = "label_linkLabelExDvp_dokum";
            this.label_linkLabelExDvp_dokum.Location = new System.Drawing.Point(5, 89);
            this.label_linkLabelExDvp_dokum.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelExDvp_dokum.Text = "dokument, vlastní vyslovené přání A.2.1.1.5";
            this.label_linkLabelExDvp_dokum.AutoEllipsis = true;
            this.label_linkLabelExDvp_dokum.SetToolTip("Datový blok text. Vlastní předmět přání, fotokopie dokumentu, nebo elektronický dokument, mající náležitosti požadované zákonem. (požadované)");
            this.label_linkLabelExDvp_dokum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelExDvp_dokum.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // linkLabelExDvp_dokum
            this.linkLabelExDvp_dokum.Name = "linkLabelExDvp_dokum";
            this.linkLabelExDvp_dokum.Location = new System.Drawing.Point(156, 89);
            this.linkLabelExDvp_dokum.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExDvp_dokum.Text = "Zobrazit";
            this.linkLabelExDvp_dokum.SetToolTip("Datový blok text. Vlastní předmět přání, fotokopie dokumentu, nebo elektronický dokument, mající náležitosti požadované zákonem. (požadované)");
            this.linkLabelExDvp_dokum.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExDvp_dokum.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // labelDvp_dokumError
            this.labelDvp_dokumError.Name = "labelDvp_dokumError";
            this.labelDvp_dokumError.Location = new System.Drawing.Point(457, 89);
            this.labelDvp_dokumError.Size = new System.Drawing.Size(150, 21);
            this.labelDvp_dokumError.AutoEllipsis = true;
            this.labelDvp_dokumError.ForeColor = System.Drawing.Color.Red;
            this.labelDvp_dokumError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDvp_dokumError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // UserControlKu_z_propz_dvpType
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(700, 115);
            this.Name = "userControlKu_z_propz_dvpType";
            this.Text = "userControlKu_z_propz_dvpType";
            this.ResumeLayout(false);
        } // InitializeComponent
        public override string ToString() {
            var items = new [] { "" + components, "" + label_dateTimePickerWithPrecisionDat_dvp, "" + dateTimePickerWithPrecisionDat_dvp, "" + labelDat_dvpError, "" + label_comboBoxTypedDvp_typ, "" + comboBoxTypedDvp_typ, "" + linkLabelDvp_typ_RefResolver, "" + linkLabelDvp_typ_RefResolver2, "" + labelDvp_typError, "" + checkBox_textBoxDvp_koment, "" + textBoxDvp_koment, "" + labelDvp_komentError, "" + linkLabelEx, "" + dataGridViewTextBoxColumnKod_syst, "" + dataGridViewTextBoxColumnKod, "" + dataGridViewTextBoxColumnKod_text, "" + dataGridViewExDvp_dotstav, "" + label_linkLabelExDvp_dokum, "" + linkLabelExDvp_dokum, "" + labelDvp_dokumError };
            // Null fields turn into empty strings through concatenation and are filtered out, so
            // only the controls that exist are listed, separated by commas.
            return obvaRel.Util.LinqUtil.Join(items.Where(o => o != ""), ", ");
        }
    } // UserControlKu_z_propz_dvpType
} // Dasta4
