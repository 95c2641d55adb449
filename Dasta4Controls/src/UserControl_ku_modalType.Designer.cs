using System;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;

namespace Dasta4
{
    public class UserControl_ku_modalType : UserControlBaseWithCtx<Ctx>
    {
        public System.ComponentModel.IContainer components;
        public LinkLabelEx linkLabelEx;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnKlic;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN32;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnN55;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoradi;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_od;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnPlati_do;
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

        public static Action<_ku_modalType> VETAAdd { get; set; }
        public static Func<_ku_modalType, ku_modalVetaType, System.Threading.Tasks.Task<bool>> VETARemove { get; set; }

        _ku_modalType model;
        public _ku_modalType Model { get => model; set => model = value; }

        public override IValidatable Validatable => Model;
        ValidationProfile profile;
        public override ValidationProfile Profile { get => profile; set => profile = value; }

        public UserControl_ku_modalType()
        {
            InitializeComponent();
        }

        public override void Bind(IValidatable model)
        {
            BindExact((_ku_modalType)model);
        }

        public void BindExact(_ku_modalType model)
        {
            if (Model == model) return;
            Model = model;
            linkLabelEx.Click += (o2, e2) => {
                var dataGridView = new UserControlDataGridView
                {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };
                Action edit;
                edit = () =>
                {
                    if (dataGridViewExVETA.SelectedRows.Count > 0)
                    {
                        var item = (ku_modalVetaType) dataGridViewExVETA.SelectedRows[0].DataBoundItem;
                        var uc = new UserControlKu_modalVetaType
                        {
                            Profile = Profile, Ctx = Ctx
                        };
                        uc.BindExact(item);
                        var dg = new FormDialog(uc);
                        dg.Text = "VETA";
                        dg.ShowDialog();
                    }
                };
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExVETA.DoubleClick += gridDoubleClick;
                dataGridView.ButtonEdit.Click += (o, e) => edit();
                dataGridView.ButtonAdd.Click += (o, e) => {
                    var uc = new UserControlKu_modalVetaType
                    {
                        Profile = Profile, Ctx = Ctx
                    };
                    uc.BindExact(new ku_modalVetaType { __Parent = Model });
                    var dg = new FormDialog(uc);
                    dg.Text = "VETA";
                    if (dg.ShowDialog() == DialogResult.OK) Model.VETA.Add(uc.Model);
                };
                dataGridView.ButtonDelete.Click += (o, e) => {
                    foreach (DataGridViewRow x in dataGridViewExVETA.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExVETA.Rows.Remove(x);
                    }
                };
                dataGridViewExVETA.Dock = DockStyle.Fill;
                dataGridView.PanelDgv.Controls.Add(dataGridViewExVETA);
                var dg1 = new FormDialog(dataGridView);
                    dg1.Text = "VETA";
                    dg1.ShowDialog();
                    dataGridViewExVETA.DoubleClick -= gridDoubleClick;
            };
            dataGridViewExVETA.DataSource = Model.VETA;
            SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
            if (Model.dat_gen != null) nullableDatePickerDat_gen.Value = (obvaRel.Xsd.AtomicTypes.Date)Model.dat_gen;
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            nullableDatePickerDat_gen.ValueChanged += (o, e) => NullableDatePickerDat_genChanged();
            checkBox_nullableDatePickerDat_gen.CheckedChanged += (e, o) => {
                labelDat_genError.Visible = nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked;
                if (checkBox_nullableDatePickerDat_gen.Checked) {
                    Model.dat_gen = nullableDatePickerDat_gen.Value;
                    nullableDatePickerDat_gen.Select();
                }
                else Model.dat_gen = null;};
            nullableDatePickerDat_gen.Visible = checkBox_nullableDatePickerDat_gen.Checked = Model.dat_gen != null;
            SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
            if (Model.cas_gen != null) nullableTimePickerCas_gen.Value = (obvaRel.Xsd.AtomicTypes.Time)Model.cas_gen;
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            nullableTimePickerCas_gen.ValueChanged += (o, e) => NullableTimePickerCas_genChanged();
            checkBox_nullableTimePickerCas_gen.CheckedChanged += (e, o) => {
                labelCas_genError.Visible = nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked;
                if (checkBox_nullableTimePickerCas_gen.Checked) {
                    Model.cas_gen = nullableTimePickerCas_gen.Value;
                    nullableTimePickerCas_gen.Select();
                }
                else Model.cas_gen = null;};
            nullableTimePickerCas_gen.Visible = checkBox_nullableTimePickerCas_gen.Checked = Model.cas_gen != null;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
            textBoxVer_nclp.Text = Model.ver_nclp;
            textBoxVer_nclp.TextChanged += (o, e) => TextBoxVer_nclpChanged();
            textBoxVer_nclp.KeyUp += (o, e) => TextBoxVer_nclpChanged();
            SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
            textBoxVer_ds.Text = Model.ver_ds;
            textBoxVer_ds.TextChanged += (o, e) => TextBoxVer_dsChanged();
            textBoxVer_ds.KeyUp += (o, e) => TextBoxVer_dsChanged();
            SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
            textBoxUzivatel.Text = Model.uzivatel;
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            textBoxUzivatel.TextChanged += (o, e) => TextBoxUzivatelChanged();
            textBoxUzivatel.KeyUp += (o, e) => TextBoxUzivatelChanged();
            checkBox_textBoxUzivatel.CheckedChanged += (e, o) => {
                labelUzivatelError.Visible = textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked;
                if (checkBox_textBoxUzivatel.Checked) {
                    Model.uzivatel = textBoxUzivatel.Text;
                    textBoxUzivatel.Select();
                }
                else Model.uzivatel = null;};
            textBoxUzivatel.Enabled = checkBox_textBoxUzivatel.Checked = Model.uzivatel != null;
            SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
            textBoxCis_klic.Text = Model.cis_klic;
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            textBoxCis_klic.TextChanged += (o, e) => TextBoxCis_klicChanged();
            textBoxCis_klic.KeyUp += (o, e) => TextBoxCis_klicChanged();
            checkBox_textBoxCis_klic.CheckedChanged += (e, o) => {
                labelCis_klicError.Visible = textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked;
                if (checkBox_textBoxCis_klic.Checked) {
                    Model.cis_klic = textBoxCis_klic.Text;
                    textBoxCis_klic.Select();
                }
                else Model.cis_klic = null;};
            textBoxCis_klic.Enabled = checkBox_textBoxCis_klic.Checked = Model.cis_klic != null;
            SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
            textBoxE_vsid.Text = Model.e_vsid;
            textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            textBoxE_vsid.TextChanged += (o, e) => TextBoxE_vsidChanged();
            textBoxE_vsid.KeyUp += (o, e) => TextBoxE_vsidChanged();
            checkBox_textBoxE_vsid.CheckedChanged += (e, o) => {
                labelE_vsidError.Visible = textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked;
                if (checkBox_textBoxE_vsid.Checked) {
                    Model.e_vsid = textBoxE_vsid.Text;
                    textBoxE_vsid.Select();
                }
                else Model.e_vsid = null;};
            textBoxE_vsid.Enabled = checkBox_textBoxE_vsid.Checked = Model.e_vsid != null;
            SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
            textBoxE_vsname.Text = Model.e_vsname;
            textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            textBoxE_vsname.TextChanged += (o, e) => TextBoxE_vsnameChanged();
            textBoxE_vsname.KeyUp += (o, e) => TextBoxE_vsnameChanged();
            checkBox_textBoxE_vsname.CheckedChanged += (e, o) => {
                labelE_vsnameError.Visible = textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked;
                if (checkBox_textBoxE_vsname.Checked) {
                    Model.e_vsname = textBoxE_vsname.Text;
                    textBoxE_vsname.Select();
                }
                else Model.e_vsname = null;};
            textBoxE_vsname.Enabled = checkBox_textBoxE_vsname.Checked = Model.e_vsname != null;
            SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
            textBoxE_vsverid.Text = Model.e_vsverid;
            textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            textBoxE_vsverid.TextChanged += (o, e) => TextBoxE_vsveridChanged();
            textBoxE_vsverid.KeyUp += (o, e) => TextBoxE_vsveridChanged();
            checkBox_textBoxE_vsverid.CheckedChanged += (e, o) => {
                labelE_vsveridError.Visible = textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked;
                if (checkBox_textBoxE_vsverid.Checked) {
                    Model.e_vsverid = textBoxE_vsverid.Text;
                    textBoxE_vsverid.Select();
                }
                else Model.e_vsverid = null;};
            textBoxE_vsverid.Enabled = checkBox_textBoxE_vsverid.Checked = Model.e_vsverid != null;
            linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            Model.VETA.ListChanged += (o, e) => linkLabelEx.Text = "VETA" + (Model.VETA.Any() ? " (" + Model.VETA.Count() + ")" : "");
            model.PropertyChanged += (o, e) => {
                if (e.PropertyName == "dat_gen") {
                    nullableDatePickerDat_gen.Value = Model.dat_gen;
                    SetValidationResult(Model.ValidateDat_gen, labelDat_genError);
                }
                else if (e.PropertyName == "cas_gen") {
                    nullableTimePickerCas_gen.Value = Model.cas_gen;
                    SetValidationResult(Model.ValidateCas_gen, labelCas_genError);
                }
                else if (e.PropertyName == "ver_nclp") {
                    textBoxVer_nclp.Text = Model.ver_nclp;
                    SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
                }
                else if (e.PropertyName == "ver_ds") {
                    textBoxVer_ds.Text = Model.ver_ds;
                    SetValidationResult(Model.ValidateVer_ds, labelVer_dsError);
                }
                else if (e.PropertyName == "uzivatel") {
                    textBoxUzivatel.Text = Model.uzivatel;
                    SetValidationResult(Model.ValidateUzivatel, labelUzivatelError);
                }
                else if (e.PropertyName == "cis_klic") {
                    textBoxCis_klic.Text = Model.cis_klic;
                    SetValidationResult(Model.ValidateCis_klic, labelCis_klicError);
                }
                else if (e.PropertyName == "e_vsid") {
                    textBoxE_vsid.Text = Model.e_vsid;
                    SetValidationResult(Model.ValidateE_vsid, labelE_vsidError);
                }
                else if (e.PropertyName == "e_vsname") {
                    textBoxE_vsname.Text = Model.e_vsname;
                    SetValidationResult(Model.ValidateE_vsname, labelE_vsnameError);
                }
                else if (e.PropertyName == "e_vsverid") {
                    textBoxE_vsverid.Text = Model.e_vsverid;
                    SetValidationResult(Model.ValidateE_vsverid, labelE_vsveridError);
                }
            };
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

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

        public void TextBoxVer_nclpChanged() {
            Model.ver_nclp = textBoxVer_nclp.Text == "" ? null : textBoxVer_nclp.Text;
            SetValidationResult(Model.ValidateVer_nclp, labelVer_nclpError);
        }

        public void TextBoxVer_dsChanged() {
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


        public void InitializeComponent()
        {
            linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            dataGridViewTextBoxColumnKlic = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnN32 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnN55 = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPoradi = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPlati_od = new DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPlati_do = new DataGridViewTextBoxColumn();
            dataGridViewExVETA = new obvaRel.Controls.DataGridViewEx();
            checkBox_nullableDatePickerDat_gen = new CheckBox();
            nullableDatePickerDat_gen = new obvaRel.Controls.NullableDatePicker();
            labelDat_genError = new Label();
            checkBox_nullableTimePickerCas_gen = new CheckBox();
            nullableTimePickerCas_gen = new obvaRel.Controls.NullableTimePicker();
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
            // 
            // linkLabelEx
            // 
            Controls.Add(linkLabelEx);
            linkLabelEx.Name = "linkLabelEx";
            linkLabelEx.Location = new System.Drawing.Point(5, 5);
            linkLabelEx.Size = new System.Drawing.Size(300, 21);
            linkLabelEx.Text = "VETA";
            linkLabelEx.AutoEllipsis = true;
            linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            linkLabelEx.Margin = new Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnKlic
            // 
            dataGridViewTextBoxColumnKlic.Name = "dataGridViewTextBoxColumnKlic";
            dataGridViewTextBoxColumnKlic.HeaderText = "klic";
            dataGridViewTextBoxColumnKlic.DataPropertyName = "klic";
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
            dataGridViewExVETA.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right; 
            dataGridViewExVETA.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExVETA.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExVETA.InitDragDropSupport();
            dataGridViewExVETA.Columns.AddRange(new DataGridViewColumn[] {dataGridViewTextBoxColumnKlic, dataGridViewTextBoxColumnN32, dataGridViewTextBoxColumnN55, dataGridViewTextBoxColumnPoradi, dataGridViewTextBoxColumnPlati_od, dataGridViewTextBoxColumnPlati_do});
            dataGridViewExVETA.Padding = new Padding(0, 0, 0, 0);
            dataGridViewExVETA.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerDat_gen
            // 
            Controls.Add(checkBox_nullableDatePickerDat_gen);
            checkBox_nullableDatePickerDat_gen.Name = "checkBox_nullableDatePickerDat_gen";
            checkBox_nullableDatePickerDat_gen.Location = new System.Drawing.Point(5, 26);
            checkBox_nullableDatePickerDat_gen.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableDatePickerDat_gen.Text = "dat_gen";
            checkBox_nullableDatePickerDat_gen.AutoEllipsis = true;
            checkBox_nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerDat_gen
            // 
            Controls.Add(nullableDatePickerDat_gen);
            nullableDatePickerDat_gen.Name = "nullableDatePickerDat_gen";
            nullableDatePickerDat_gen.Location = new System.Drawing.Point(150 + 6, 26);
            nullableDatePickerDat_gen.Size = new System.Drawing.Size(300, 21);
            nullableDatePickerDat_gen.Padding = new Padding(0, 0, 0, 0);
            nullableDatePickerDat_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelDat_genError
            // 
            Controls.Add(labelDat_genError);
            labelDat_genError.Name = "labelDat_genError";
            labelDat_genError.Location = new System.Drawing.Point(452 + 5, 26);
            labelDat_genError.Size = new System.Drawing.Size(150, 21);
            labelDat_genError.AutoEllipsis = true;
            labelDat_genError.ForeColor = System.Drawing.Color.Red;
            labelDat_genError.Padding = new Padding(0, 0, 0, 0);
            labelDat_genError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableTimePickerCas_gen
            // 
            Controls.Add(checkBox_nullableTimePickerCas_gen);
            checkBox_nullableTimePickerCas_gen.Name = "checkBox_nullableTimePickerCas_gen";
            checkBox_nullableTimePickerCas_gen.Location = new System.Drawing.Point(5, 47);
            checkBox_nullableTimePickerCas_gen.Size = new System.Drawing.Size(150, 21);
            checkBox_nullableTimePickerCas_gen.Text = "cas_gen";
            checkBox_nullableTimePickerCas_gen.AutoEllipsis = true;
            checkBox_nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            checkBox_nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableTimePickerCas_gen
            // 
            Controls.Add(nullableTimePickerCas_gen);
            nullableTimePickerCas_gen.Name = "nullableTimePickerCas_gen";
            nullableTimePickerCas_gen.Location = new System.Drawing.Point(150 + 6, 47);
            nullableTimePickerCas_gen.Size = new System.Drawing.Size(300, 21);
            nullableTimePickerCas_gen.Padding = new Padding(0, 0, 0, 0);
            nullableTimePickerCas_gen.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelCas_genError
            // 
            Controls.Add(labelCas_genError);
            labelCas_genError.Name = "labelCas_genError";
            labelCas_genError.Location = new System.Drawing.Point(452 + 5, 47);
            labelCas_genError.Size = new System.Drawing.Size(150, 21);
            labelCas_genError.AutoEllipsis = true;
            labelCas_genError.ForeColor = System.Drawing.Color.Red;
            labelCas_genError.Padding = new Padding(0, 0, 0, 0);
            labelCas_genError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_nclp
            // 
            Controls.Add(label_textBoxVer_nclp);
            label_textBoxVer_nclp.Name = "label_textBoxVer_nclp";
            label_textBoxVer_nclp.Location = new System.Drawing.Point(5, 68);
            label_textBoxVer_nclp.Size = new System.Drawing.Size(150, 21);
            label_textBoxVer_nclp.Text = "ver_nclp";
            label_textBoxVer_nclp.AutoEllipsis = true;
            label_textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            label_textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxVer_nclp
            // 
            Controls.Add(textBoxVer_nclp);
            textBoxVer_nclp.Name = "textBoxVer_nclp";
            textBoxVer_nclp.Location = new System.Drawing.Point(150 + 6, 68);
            textBoxVer_nclp.Size = new System.Drawing.Size(300, 21);
            textBoxVer_nclp.BorderStyle = BorderStyle.FixedSingle;
            textBoxVer_nclp.Padding = new Padding(0, 0, 0, 0);
            textBoxVer_nclp.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelVer_nclpError
            // 
            Controls.Add(labelVer_nclpError);
            labelVer_nclpError.Name = "labelVer_nclpError";
            labelVer_nclpError.Location = new System.Drawing.Point(452 + 5, 68);
            labelVer_nclpError.Size = new System.Drawing.Size(150, 21);
            labelVer_nclpError.AutoEllipsis = true;
            labelVer_nclpError.ForeColor = System.Drawing.Color.Red;
            labelVer_nclpError.Padding = new Padding(0, 0, 0, 0);
            labelVer_nclpError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_textBoxVer_ds
            // 
            Controls.Add(label_textBoxVer_ds);
            label_textBoxVer_ds.Name = "label_textBoxVer_ds";
            label_textBoxVer_ds.Location = new System.Drawing.Point(5, 89);
            label_textBoxVer_ds.Size = new System.Drawing.Size(150, 21);
            label_textBoxVer_ds.Text = "ver_ds";
            label_textBoxVer_ds.AutoEllipsis = true;
            label_textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            label_textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxVer_ds
            // 
            Controls.Add(textBoxVer_ds);
            textBoxVer_ds.Name = "textBoxVer_ds";
            textBoxVer_ds.Location = new System.Drawing.Point(150 + 6, 89);
            textBoxVer_ds.Size = new System.Drawing.Size(300, 21);
            textBoxVer_ds.BorderStyle = BorderStyle.FixedSingle;
            textBoxVer_ds.Padding = new Padding(0, 0, 0, 0);
            textBoxVer_ds.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelVer_dsError
            // 
            Controls.Add(labelVer_dsError);
            labelVer_dsError.Name = "labelVer_dsError";
            labelVer_dsError.Location = new System.Drawing.Point(452 + 5, 89);
            labelVer_dsError.Size = new System.Drawing.Size(150, 21);
            labelVer_dsError.AutoEllipsis = true;
            labelVer_dsError.ForeColor = System.Drawing.Color.Red;
            labelVer_dsError.Padding = new Padding(0, 0, 0, 0);
            labelVer_dsError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxUzivatel
            // 
            Controls.Add(checkBox_textBoxUzivatel);
            checkBox_textBoxUzivatel.Name = "checkBox_textBoxUzivatel";
            checkBox_textBoxUzivatel.Location = new System.Drawing.Point(5, 110);
            checkBox_textBoxUzivatel.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxUzivatel.Text = "uzivatel";
            checkBox_textBoxUzivatel.AutoEllipsis = true;
            checkBox_textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxUzivatel
            // 
            Controls.Add(textBoxUzivatel);
            textBoxUzivatel.Name = "textBoxUzivatel";
            textBoxUzivatel.Location = new System.Drawing.Point(150 + 6, 110);
            textBoxUzivatel.Size = new System.Drawing.Size(300, 21);
            textBoxUzivatel.BorderStyle = BorderStyle.FixedSingle;
            textBoxUzivatel.Padding = new Padding(0, 0, 0, 0);
            textBoxUzivatel.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelUzivatelError
            // 
            Controls.Add(labelUzivatelError);
            labelUzivatelError.Name = "labelUzivatelError";
            labelUzivatelError.Location = new System.Drawing.Point(452 + 5, 110);
            labelUzivatelError.Size = new System.Drawing.Size(150, 21);
            labelUzivatelError.AutoEllipsis = true;
            labelUzivatelError.ForeColor = System.Drawing.Color.Red;
            labelUzivatelError.Padding = new Padding(0, 0, 0, 0);
            labelUzivatelError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxCis_klic
            // 
            Controls.Add(checkBox_textBoxCis_klic);
            checkBox_textBoxCis_klic.Name = "checkBox_textBoxCis_klic";
            checkBox_textBoxCis_klic.Location = new System.Drawing.Point(5, 131);
            checkBox_textBoxCis_klic.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxCis_klic.Text = "cis_klic";
            checkBox_textBoxCis_klic.AutoEllipsis = true;
            checkBox_textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxCis_klic
            // 
            Controls.Add(textBoxCis_klic);
            textBoxCis_klic.Name = "textBoxCis_klic";
            textBoxCis_klic.Location = new System.Drawing.Point(150 + 6, 131);
            textBoxCis_klic.Size = new System.Drawing.Size(300, 21);
            textBoxCis_klic.BorderStyle = BorderStyle.FixedSingle;
            textBoxCis_klic.Padding = new Padding(0, 0, 0, 0);
            textBoxCis_klic.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelCis_klicError
            // 
            Controls.Add(labelCis_klicError);
            labelCis_klicError.Name = "labelCis_klicError";
            labelCis_klicError.Location = new System.Drawing.Point(452 + 5, 131);
            labelCis_klicError.Size = new System.Drawing.Size(150, 21);
            labelCis_klicError.AutoEllipsis = true;
            labelCis_klicError.ForeColor = System.Drawing.Color.Red;
            labelCis_klicError.Padding = new Padding(0, 0, 0, 0);
            labelCis_klicError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsid
            // 
            Controls.Add(checkBox_textBoxE_vsid);
            checkBox_textBoxE_vsid.Name = "checkBox_textBoxE_vsid";
            checkBox_textBoxE_vsid.Location = new System.Drawing.Point(5, 152);
            checkBox_textBoxE_vsid.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxE_vsid.Text = "e_vsid";
            checkBox_textBoxE_vsid.AutoEllipsis = true;
            checkBox_textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsid
            // 
            Controls.Add(textBoxE_vsid);
            textBoxE_vsid.Name = "textBoxE_vsid";
            textBoxE_vsid.Location = new System.Drawing.Point(150 + 6, 152);
            textBoxE_vsid.Size = new System.Drawing.Size(300, 21);
            textBoxE_vsid.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_vsid.Padding = new Padding(0, 0, 0, 0);
            textBoxE_vsid.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelE_vsidError
            // 
            Controls.Add(labelE_vsidError);
            labelE_vsidError.Name = "labelE_vsidError";
            labelE_vsidError.Location = new System.Drawing.Point(452 + 5, 152);
            labelE_vsidError.Size = new System.Drawing.Size(150, 21);
            labelE_vsidError.AutoEllipsis = true;
            labelE_vsidError.ForeColor = System.Drawing.Color.Red;
            labelE_vsidError.Padding = new Padding(0, 0, 0, 0);
            labelE_vsidError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsname
            // 
            Controls.Add(checkBox_textBoxE_vsname);
            checkBox_textBoxE_vsname.Name = "checkBox_textBoxE_vsname";
            checkBox_textBoxE_vsname.Location = new System.Drawing.Point(5, 173);
            checkBox_textBoxE_vsname.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxE_vsname.Text = "e_vsname";
            checkBox_textBoxE_vsname.AutoEllipsis = true;
            checkBox_textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsname
            // 
            Controls.Add(textBoxE_vsname);
            textBoxE_vsname.Name = "textBoxE_vsname";
            textBoxE_vsname.Location = new System.Drawing.Point(150 + 6, 173);
            textBoxE_vsname.Size = new System.Drawing.Size(300, 21);
            textBoxE_vsname.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_vsname.Padding = new Padding(0, 0, 0, 0);
            textBoxE_vsname.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelE_vsnameError
            // 
            Controls.Add(labelE_vsnameError);
            labelE_vsnameError.Name = "labelE_vsnameError";
            labelE_vsnameError.Location = new System.Drawing.Point(452 + 5, 173);
            labelE_vsnameError.Size = new System.Drawing.Size(150, 21);
            labelE_vsnameError.AutoEllipsis = true;
            labelE_vsnameError.ForeColor = System.Drawing.Color.Red;
            labelE_vsnameError.Padding = new Padding(0, 0, 0, 0);
            labelE_vsnameError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxE_vsverid
            // 
            Controls.Add(checkBox_textBoxE_vsverid);
            checkBox_textBoxE_vsverid.Name = "checkBox_textBoxE_vsverid";
            checkBox_textBoxE_vsverid.Location = new System.Drawing.Point(5, 194);
            checkBox_textBoxE_vsverid.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxE_vsverid.Text = "e_vsverid";
            checkBox_textBoxE_vsverid.AutoEllipsis = true;
            checkBox_textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
            checkBox_textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxE_vsverid
            // 
            Controls.Add(textBoxE_vsverid);
            textBoxE_vsverid.Name = "textBoxE_vsverid";
            textBoxE_vsverid.Location = new System.Drawing.Point(150 + 6, 194);
            textBoxE_vsverid.Size = new System.Drawing.Size(300, 21);
            textBoxE_vsverid.BorderStyle = BorderStyle.FixedSingle;
            textBoxE_vsverid.Padding = new Padding(0, 0, 0, 0);
            textBoxE_vsverid.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelE_vsveridError
            // 
            Controls.Add(labelE_vsveridError);
            labelE_vsveridError.Name = "labelE_vsveridError";
            labelE_vsveridError.Location = new System.Drawing.Point(452 + 5, 194);
            labelE_vsveridError.Size = new System.Drawing.Size(150, 21);
            labelE_vsveridError.AutoEllipsis = true;
            labelE_vsveridError.ForeColor = System.Drawing.Color.Red;
            labelE_vsveridError.Padding = new Padding(0, 0, 0, 0);
            labelE_vsveridError.Margin = new Padding(0, 0, 0, 0);
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Padding = new Padding(5, 5, 5, 5);
            Margin = new Padding(0, 0, 0, 0);
            ClientSize = new System.Drawing.Size(610, 220);
            Name = "userControl_ku_modalType";
            Text = "userControl_ku_modalType";
            ResumeLayout(false);
        }

        public override string ToString()
        {
            var l = new [] {"" + components, "" + linkLabelEx, "" + dataGridViewTextBoxColumnKlic, "" + dataGridViewTextBoxColumnN32, "" + dataGridViewTextBoxColumnN55, "" + dataGridViewTextBoxColumnPoradi, "" + dataGridViewTextBoxColumnPlati_od, "" + dataGridViewTextBoxColumnPlati_do, "" + dataGridViewExVETA, "" + checkBox_nullableDatePickerDat_gen, "" + nullableDatePickerDat_gen, "" + labelDat_genError, "" + checkBox_nullableTimePickerCas_gen, "" + nullableTimePickerCas_gen, "" + labelCas_genError, "" + label_textBoxVer_nclp, "" + textBoxVer_nclp, "" + labelVer_nclpError, "" + label_textBoxVer_ds, "" + textBoxVer_ds, "" + labelVer_dsError, "" + checkBox_textBoxUzivatel, "" + textBoxUzivatel, "" + labelUzivatelError, "" + checkBox_textBoxCis_klic, "" + textBoxCis_klic, "" + labelCis_klicError, "" + checkBox_textBoxE_vsid, "" + textBoxE_vsid, "" + labelE_vsidError, "" + checkBox_textBoxE_vsname, "" + textBoxE_vsname, "" + labelE_vsnameError, "" + checkBox_textBoxE_vsverid, "" + textBoxE_vsverid, "" + labelE_vsveridError};
            return LinqUtil.Join(l.Where(o => o != ""), ", ");
        
        }
    
    }
}
