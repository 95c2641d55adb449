using System.Linq;

namespace Dasta4
{
    public class UserControl_ncmpspmType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components = null;
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic16;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlicsyst;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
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
        private static System.Action<global::Dasta4.Nclp._ncmpspmType> vetaAdd;
        private static System.Func<global::Dasta4.Nclp._ncmpspmType, global::Dasta4.Nclp.ncmpspmVetaType, System.Threading.Tasks.Task<bool>> vetaRemove;
        private global::Dasta4.Nclp._ncmpspmType currentModel;
        private obvaRel.Xsd.ValidationProfile profile;
        private bool handlersAttached;
        public static System.Action<global::Dasta4.Nclp._ncmpspmType> VETAAdd
        {
            get
            {
                return vetaAdd;
            }
            set
            {
                vetaAdd = value;
            }
        }
        public static System.Func<global::Dasta4.Nclp._ncmpspmType, global::Dasta4.Nclp.ncmpspmVetaType, System.Threading.Tasks.Task<bool>> VETARemove
        {
            get
            {
                return vetaRemove;
            }
            set
            {
                vetaRemove = value;
            }
        }
        public global::Dasta4.Nclp._ncmpspmType Model
        {
            get
            {
                return currentModel;
            }
            set
            {
                currentModel = value;
            }
        }
        public override obvaRel.Xsd.IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }
        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get
            {
                return profile;
            }
            set
            {
                profile = value;
            }
        }
        public UserControl_ncmpspmType()
        {
            InitializeComponent();
        }
        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((global::Dasta4.Nclp._ncmpspmType)model);
        }
        public void BindExact(global::Dasta4.Nclp._ncmpspmType model)
        {
            if (Model == model) return;
            if (Model != null) Model.PropertyChanged -= ModelPropertyChanged;
            Model = model;
            if (!handlersAttached) linkLabelEx.Click += new System.EventHandler((object o2, System.EventArgs e2) =>
            {
                obvaRel.Controls.UserControlDataGridView userControlDataGridView;
                var edit = (System.Action)(() =>
                {
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        global::Dasta4.Nclp.ncmpspmVetaType ncmpspmVetaType = (global::Dasta4.Nclp.ncmpspmVetaType)dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        var uc = new UserControlNcmpspmVetaType() { Profile = Profile, Ctx = Ctx };
                        uc.BindExact(ncmpspmVetaType);
                        obvaRel.Controls.FormDialog f = new obvaRel.Controls.FormDialog(uc) { Text = "VETA" };
                        f.ShowDialog();
                    }
                });
                System.EventHandler gridDoubleClick = (object o, System.EventArgs e) => edit();
                dataGridViewExVETA.DoubleClick += gridDoubleClick;
                userControlDataGridView = new obvaRel.Controls.UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
                userControlDataGridView.ButtonEdit.Click += (object o, System.EventArgs e) => edit();
                userControlDataGridView.ButtonAdd.Click += (object o, System.EventArgs e) =>
                {
                    var uc = new UserControlNcmpspmVetaType() { Profile = Profile, Ctx = Ctx };
                    uc.BindExact(new global::Dasta4.Nclp.ncmpspmVetaType() { __Parent = Model });
                    obvaRel.Controls.FormDialog f = new obvaRel.Controls.FormDialog(uc) { Text = "VETA" };
                    if (f.ShowDialog() == System.Windows.Forms.DialogResult.OK) Model.VETA.Add(uc.Model);
                };
                userControlDataGridView.ButtonDelete.Click += (object o, System.EventArgs e) =>
                {
                    foreach (System.Windows.Forms.DataGridViewRow r in dataGridViewExVETA.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
                    {
                        dataGridViewExVETA.Rows.Remove(r);
                    }
                };
                dataGridViewExVETA.Dock = System.Windows.Forms.DockStyle.Fill;
                userControlDataGridView.PanelDgv.Controls.Add(dataGridViewExVETA);
                obvaRel.Controls.FormDialog formDialog = new obvaRel.Controls.FormDialog(userControlDataGridView) { Text = "VETA" };
                formDialog.ShowDialog();
                dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            });
            dataGridViewExVETA.DataSource = Model.VETA;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            if (Model.dat_gen.HasValue) nullableDatePickerDat_gen.Value = Model.dat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = nullableDatePickerDat_gen.Visible = Model.dat_gen.HasValue;
            if (!handlersAttached) nullableDatePickerDat_gen.ValueChanged += (object o, System.EventArgs e) => NullableDatePickerDat_genChanged();
            if (!handlersAttached) checkBox_nullableDatePickerDat_gen.CheckedChanged += (object e, System.EventArgs o) => { labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked; if (checkBox_nullableDatePickerDat_gen.Checked) { Model.dat_gen = nullableDatePickerDat_gen.Value; nullableDatePickerDat_gen.Select(); } else Model.dat_gen = null; };
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen.HasValue) nullableTimePickerCas_gen.Value = Model.cas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = nullableTimePickerCas_gen.Visible = Model.cas_gen.HasValue;
            if (!handlersAttached) nullableTimePickerCas_gen.ValueChanged += (object o, System.EventArgs e) => NullableTimePickerCas_genChanged();
            if (!handlersAttached) checkBox_nullableTimePickerCas_gen.CheckedChanged += (object e, System.EventArgs o) => { labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked; if (checkBox_nullableTimePickerCas_gen.Checked) { Model.cas_gen = nullableTimePickerCas_gen.Value; nullableTimePickerCas_gen.Select(); } else Model.cas_gen = null; };
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            textBoxVer_nclp.Text = Model.ver_nclp;
            if (!handlersAttached) textBoxVer_nclp.TextChanged += (object o, System.EventArgs e) => TextBoxVer_nclpChanged();
            if (!handlersAttached) textBoxVer_nclp.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxVer_nclpChanged();
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            if (!handlersAttached) textBoxVer_ds.TextChanged += (object o, System.EventArgs e) => TextBoxVer_dsChanged();
            if (!handlersAttached) textBoxVer_ds.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxVer_dsChanged();
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            if (!handlersAttached) textBoxUzivatel.TextChanged += (object o, System.EventArgs e) => TextBoxUzivatelChanged();
            if (!handlersAttached) textBoxUzivatel.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxUzivatelChanged();
            if (!handlersAttached) checkBox_textBoxUzivatel.CheckedChanged += (object e, System.EventArgs o) => { labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked; if (checkBox_textBoxUzivatel.Checked) { Model.uzivatel = textBoxUzivatel.Text; textBoxUzivatel.Select(); } else Model.uzivatel = null; };
            checkBox_textBoxUzivatel.Checked = textBoxUzivatel.Enabled = Model.uzivatel != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
            if (!handlersAttached) textBoxCis_klic.TextChanged += (object o, System.EventArgs e) => TextBoxCis_klicChanged();
            if (!handlersAttached) textBoxCis_klic.KeyUp += (object o, System.Windows.Forms.KeyEventArgs e) => TextBoxCis_klicChanged();
            if (!handlersAttached) checkBox_textBoxCis_klic.CheckedChanged += (object e, System.EventArgs o) => { labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked; if (checkBox_textBoxCis_klic.Checked) { Model.cis_klic = textBoxCis_klic.Text; textBoxCis_klic.Select(); } else Model.cis_klic = null; };
            handlersAttached = true;
            checkBox_textBoxCis_klic.Checked = textBoxCis_klic.Enabled = Model.cis_klic != null;
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            Model.VETA.ListChanged += (object o, System.ComponentModel.ListChangedEventArgs e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            model.PropertyChanged += ModelPropertyChanged;
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        public void NullableDatePickerDat_genChanged()
        {
            Model.dat_gen = nullableDatePickerDat_gen.Value;
            checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen.HasValue;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
        }
        public void NullableTimePickerCas_genChanged()
        {
            Model.cas_gen = nullableTimePickerCas_gen.Value;
            checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen.HasValue;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
        }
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
        private void ModelPropertyChanged(object o, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "dat_gen")
            {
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
                textBoxUzivatel.Text = Model.uzivatel;
                SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            }
            else if (e.PropertyName == "cis_klic")
            {
                textBoxCis_klic.Text = Model.cis_klic;
                SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            }
        }
        public void InitializeComponent()
        {
            linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            dataGridViewTextBoxColumnKlic16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnKlic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnKlicsyst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnN32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnN55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPoradi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPlati_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPlati_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            SuspendLayout();
            // 
            // linkLabelEx
            // 
            this.Controls.Add(linkLabelEx);
            linkLabelEx.Name = "linkLabelEx";
            linkLabelEx.Location = new System.Drawing.Point(5, 5);
            linkLabelEx.Size = new System.Drawing.Size(300, 21);
            linkLabelEx.Text = "VETA";
            linkLabelEx.AutoEllipsis = true;
            linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnKlic16
            // 
            dataGridViewTextBoxColumnKlic16.Name = "dataGridViewTextBoxColumnKlic16";
            dataGridViewTextBoxColumnKlic16.HeaderText = "klic16";
            dataGridViewTextBoxColumnKlic16.DataPropertyName = "klic16";
            // 
            // dataGridViewTextBoxColumnKlic
            // 
            dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
            dataGridViewTextBoxColumnKlic.HeaderText = "klic";
            dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
            // 
            // dataGridViewTextBoxColumnKlicsyst
            // 
            dataGridViewTextBoxColumnKlicsyst.Name = "dataGridViewTextBoxColumnKlicsyst";
            dataGridViewTextBoxColumnKlicsyst.HeaderText = "klicsyst";
            dataGridViewTextBoxColumnKlicsyst.DataPropertyName = "klicsyst";
            // 
            // dataGridViewTextBoxColumnKod
            // 
            dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            dataGridViewTextBoxColumnKod.HeaderText = "kod";
            dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
            // 
            // dataGridViewTextBoxColumnN32
            // 
            dataGridViewTextBoxColumnN32.Name = "dataGridViewTextBoxColumnN32";
            dataGridViewTextBoxColumnN32.HeaderText = "n32";
            dataGridViewTextBoxColumnN32.DataPropertyName = "n32";
            // 
            // dataGridViewTextBoxColumnN55
            // 
            dataGridViewTextBoxColumnN55.Name = "dataGridViewTextBoxColumnN55";
            dataGridViewTextBoxColumnN55.HeaderText = "n55";
            dataGridViewTextBoxColumnN55.DataPropertyName = "n55";
            // 
            // dataGridViewTextBoxColumnPoradi
            // 
            dataGridViewTextBoxColumnPoradi.Name = "dataGridViewTextBoxColumnPoradi";
            dataGridViewTextBoxColumnPoradi.HeaderText = "poradi";
            dataGridViewTextBoxColumnPoradi.DataPropertyName = "poradi";
            // 
            // dataGridViewTextBoxColumnPlati_od
            // 
            dataGridViewTextBoxColumnPlati_od.Name = "dataGridViewTextBoxColumnPlati_od";
            dataGridViewTextBoxColumnPlati_od.HeaderText = "plati_od";
            dataGridViewTextBoxColumnPlati_od.DataPropertyName = "plati_od";
            // 
            // dataGridViewTextBoxColumnPlati_do
            // 
            dataGridViewTextBoxColumnPlati_do.Name = "dataGridViewTextBoxColumnPlati_do";
            dataGridViewTextBoxColumnPlati_do.HeaderText = "plati_do";
            dataGridViewTextBoxColumnPlati_do.DataPropertyName = "plati_do";
            // 
            // dataGridViewExVETA
            // 
            dataGridViewExVETA.Name = "dataGridViewExVETA";
            dataGridViewExVETA.Location = new System.Drawing.Point(5, 26);
            dataGridViewExVETA.Size = new System.Drawing.Size(550, 0);
            dataGridViewExVETA.AllowUserToAddRows = false;
            dataGridViewExVETA.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dataGridViewExVETA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExVETA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExVETA.InitDragDropSupport();
            dataGridViewExVETA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
        dataGridViewTextBoxColumnKlic16,
        dataGridViewTextBoxColumnKlic,
        dataGridViewTextBoxColumnKlicsyst,
        dataGridViewTextBoxColumnKod,
        dataGridViewTextBoxColumnN32,
        dataGridViewTextBoxColumnN55,
        dataGridViewTextBoxColumnPoradi,
        dataGridViewTextBoxColumnPlati_od,
        dataGridViewTextBoxColumnPlati_do});
            dataGridViewExVETA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dataGridViewExVETA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerDat_gen
            // 
            this.Controls.Add(checkBox_nullableDatePickerDat_gen);
            checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            checkBox_nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerDat_gen
            // 
            this.Controls.Add(nullableDatePickerDat_gen);
            nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            nullableDatePickerDat_gen.Location = new System.Drawing.Point(156, 26);
            nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerDat_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableDatePickerDat_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_genError
            // 
            this.Controls.Add(labelDat_genError);
            labelDat_genError.Name = "labelDat_genError";
            labelDat_genError.Location = new System.Drawing.Point(457, 26);
            labelDat_genError.Size = new System.Drawing.Size(150, 21);
            labelDat_genError.AutoEllipsis = true;
            labelDat_genError.ForeColor = System.Drawing.Color.Red;
            labelDat_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelDat_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableTimePickerCas_gen
            // 
            this.Controls.Add(checkBox_nullableTimePickerCas_gen);
            checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            checkBox_nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableTimePickerCas_gen
            // 
            this.Controls.Add(nullableTimePickerCas_gen);
            nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            nullableTimePickerCas_gen.Location = new System.Drawing.Point(156, 47);
            nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            nullableTimePickerCas_gen.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            nullableTimePickerCas_gen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCas_genError
            // 
            this.Controls.Add(labelCas_genError);
            labelCas_genError.Name = "labelCas_genError";
            labelCas_genError.Location = new System.Drawing.Point(457, 47);
            labelCas_genError.Size = new System.Drawing.Size(150, 21);
            labelCas_genError.AutoEllipsis = true;
            labelCas_genError.ForeColor = System.Drawing.Color.Red;
            labelCas_genError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelCas_genError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_nclp
            // 
            this.Controls.Add(label_textBoxVer_nclp);
            label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            label_textBoxVer_nclp.Text = "ver_nclp";
            label_textBoxVer_nclp.AutoEllipsis = true;
            label_textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVer_nclp
            // 
            this.Controls.Add(textBoxVer_nclp);
            textBoxVer_nclp.Name = "textBoxVer_nclp";
            textBoxVer_nclp.Location = new System.Drawing.Point(156, 68);
            textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            textBoxVer_nclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxVer_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxVer_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVer_nclpError
            // 
            this.Controls.Add(labelVer_nclpError);
            labelVer_nclpError.Name = "labelVer_nclpError";
            labelVer_nclpError.Location = new System.Drawing.Point(457, 68);
            labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            labelVer_nclpError.AutoEllipsis = true;
            labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
            labelVer_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelVer_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_ds
            // 
            this.Controls.Add(label_textBoxVer_ds);
            label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            label_textBoxVer_ds.Text = "ver_ds";
            label_textBoxVer_ds.AutoEllipsis = true;
            label_textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            label_textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVer_ds
            // 
            this.Controls.Add(textBoxVer_ds);
            textBoxVer_ds.Name = "textBoxVer_ds";
            textBoxVer_ds.Location = new System.Drawing.Point(156, 89);
            textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            textBoxVer_ds.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxVer_ds.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxVer_ds.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVer_dsError
            // 
            this.Controls.Add(labelVer_dsError);
            labelVer_dsError.Name = "labelVer_dsError";
            labelVer_dsError.Location = new System.Drawing.Point(457, 89);
            labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            labelVer_dsError.AutoEllipsis = true;
            labelVer_dsError.ForeColor = System.Drawing.Color.Red;
            labelVer_dsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelVer_dsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxUzivatel
            // 
            this.Controls.Add(checkBox_textBoxUzivatel);
            checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxUzivatel.Text = "uzivatel";
            checkBox_textBoxUzivatel.AutoEllipsis = true;
            checkBox_textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxUzivatel
            // 
            this.Controls.Add(textBoxUzivatel);
            textBoxUzivatel.Name = "textBoxUzivatel";
            textBoxUzivatel.Location = new System.Drawing.Point(156, 110);
            textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            textBoxUzivatel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxUzivatel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxUzivatel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUzivatelError
            // 
            this.Controls.Add(labelUzivatelError);
            labelUzivatelError.Name = "labelUzivatelError";
            labelUzivatelError.Location = new System.Drawing.Point(457, 110);
            labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            labelUzivatelError.AutoEllipsis = true;
            labelUzivatelError.ForeColor = System.Drawing.Color.Red;
            labelUzivatelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelUzivatelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxCis_klic
            // 
            this.Controls.Add(checkBox_textBoxCis_klic);
            checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxCis_klic.Text = "cis_klic";
            checkBox_textBoxCis_klic.AutoEllipsis = true;
            checkBox_textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            checkBox_textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxCis_klic
            // 
            this.Controls.Add(textBoxCis_klic);
            textBoxCis_klic.Name = "textBoxCis_klic";
            textBoxCis_klic.Location = new System.Drawing.Point(156, 131);
            textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            textBoxCis_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxCis_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            textBoxCis_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCis_klicError
            // 
            this.Controls.Add(labelCis_klicError);
            labelCis_klicError.Name = "labelCis_klicError";
            labelCis_klicError.Location = new System.Drawing.Point(457, 131);
            labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            labelCis_klicError.AutoEllipsis = true;
            labelCis_klicError.ForeColor = System.Drawing.Color.Red;
            labelCis_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            labelCis_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            //
            // userControl
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 157);
            Name = "userControl_ncmpspmType";
            Text = "userControl_ncmpspmType";
            ResumeLayout(false);
        }
        public override string ToString()
        {
            var fields = new string[] { components + "", linkLabelEx + "", dataGridViewTextBoxColumnKlic16 + "", dataGridViewTextBoxColumnKlic + "", dataGridViewTextBoxColumnKlicsyst + "", dataGridViewTextBoxColumnKod + "", dataGridViewTextBoxColumnN32 + "", dataGridViewTextBoxColumnN55 + "", dataGridViewTextBoxColumnPoradi + "", dataGridViewTextBoxColumnPlati_od + "", dataGridViewTextBoxColumnPlati_do + "", dataGridViewExVETA + "", checkBox_nullableDatePickerDat_gen + "", nullableDatePickerDat_gen + "", labelDat_genError + "", checkBox_nullableTimePickerCas_gen + "", nullableTimePickerCas_gen + "", labelCas_genError + "", label_textBoxVer_nclp + "", textBoxVer_nclp + "", labelVer_nclpError + "", label_textBoxVer_ds + "", textBoxVer_ds + "", labelVer_dsError + "", checkBox_textBoxUzivatel + "", textBoxUzivatel + "", labelUzivatelError + "", checkBox_textBoxCis_klic + "", textBoxCis_klic + "", labelCis_klicError + "" };
            return obvaRel.Util.LinqUtil.Join(fields.Where(o => o != ""), ", ");
        }
    }
}
