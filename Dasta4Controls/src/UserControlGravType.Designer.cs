using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4
{
    public class UserControlGravType : UserControlBaseWithCtx<Ctx>
    {
        public IContainer components;
        public LinkLabelEx linkLabelEx;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_por;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZutp_klic;
        public DataGridViewTextBoxColumn dataGridViewTextBoxColumnZutp_text;
        public DataGridViewEx dataGridViewExGrav_tp;
        public CheckBox checkBox_nullableDatePickerDat_poc;
        public NullableDatePicker nullableDatePickerDat_poc;
        public Label labelDat_pocError;
        public CheckBox checkBox_linkLabelExAutor;
        public LinkLabelEx linkLabelExAutor;
        public Label labelAutorError;
        public CheckBox checkBox_dateTimePickerWithPrecisionDat_vys;
        public DatXxPicker dateTimePickerWithPrecisionDat_vys;
        public Label labelDat_vysError;
        public CheckBox checkBox_linkLabelExIid;
        public LinkLabelEx linkLabelExIid;
        public Label labelIidError;
        public CheckBox checkBox_linkLabelExGravAny;
        public LinkLabelEx linkLabelExGravAny;
        public Label labelGravAnyError;
        public Label label_comboBoxTypedTyp;
        public ComboBoxTyped<string> comboBoxTypedTyp;
        public Label labelTypError;
        public CheckBox checkBox_textBoxInfo_text;
        public TextBox textBoxInfo_text;
        public Label labelInfo_textError;
        public CheckBox checkBox_nullableDateTimePickerExDat_ab;
        public NullableDateTimePickerEx nullableDateTimePickerExDat_ab;
        public Label labelDat_abError;
        public Label label_comboBoxTypedInd_oprav_sd;
        public ComboBoxTyped<string> comboBoxTypedInd_oprav_sd;
        public Label labelInd_oprav_sdError;

        public static Action<gravType> grav_tpAdd {get; set;}

        public static Func<gravType, grav_tpType, Task<bool>> grav_tpRemove {get; set;}

        public gravType Model {get; set;}

        public override IValidatable Validatable => Model;

        public override obvaRel.Xsd.ValidationProfile Profile {get; set;}

        public UserControlGravType()
        {
            InitializeComponent();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((gravType)model);
        }

        System.ComponentModel.PropertyChangedEventHandler modelChanged;
        bool loading;
        /// <summary>
        /// Přiřadí instanci modelu do uživatelského pole.
        /// </summary>
        public void BindExact(gravType model)
        {
            if (Model == model) return;
            // Handlers are attached at the first bind only and read Model when they run; while a
            // bind loads the values they write nothing back, and a later bind moves the model
            // listener from the model shown before to this one.
            bool attach = Model == null;
            if (Model != null) Model.PropertyChanged -= modelChanged;
            loading = true;
            Model = model;
            if (attach) linkLabelEx.Click += (o2, e2) =>
            {
                var udgv = new UserControlDataGridView {Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right};
                Action edit = () =>
                {
                    if (dataGridViewExGrav_tp.SelectedRows.Count > 0)
                    {
                        var item = (grav_tpType)dataGridViewExGrav_tp.SelectedRows[0].DataBoundItem;
                        var u = new UserControlGrav_tpType { Profile = Profile, Ctx = Ctx };
                        u.BindExact(item);
                        var dg = new FormDialog(u) { Text = "předpokládaný termín porodu a způsob jeho určení" };
                        dg.ShowDialog();
                    }
                };
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExGrav_tp.DoubleClick += gridDoubleClick;
                udgv.ButtonEdit.Click += (o, e) => edit();
                udgv.ButtonAdd.Click += (o, e) =>
                {
                    var u = new UserControlGrav_tpType { Profile = Profile, Ctx = Ctx };
                    u.BindExact(new grav_tpType {__Parent = Model});
                    var dg = new FormDialog(u) { Text = "předpokládaný termín porodu a způsob jeho určení" };
                    if (dg.ShowDialog() == DialogResult.OK) Model.grav_tp.Add(u.Model);
                };
                udgv.ButtonDelete.Click += (o, e) =>
                {
                    foreach (var item in dataGridViewExGrav_tp.SelectedRows.Cast<DataGridViewRow>())
                    {
                        dataGridViewExGrav_tp.Rows.Remove(item);
                    }
                };
                dataGridViewExGrav_tp.Dock = DockStyle.Fill;
                udgv.PanelDgv.Controls.Add(dataGridViewExGrav_tp);
                var f = new FormDialog(udgv) { Text = "předpokládaný termín porodu a způsob jeho určení" };
                f.ShowDialog();
                dataGridViewExGrav_tp.DoubleClick -= gridDoubleClick;
            };
            if (attach) linkLabelExAutor.Click += (o, e) =>
            {
                if (Model.autor == null) return;
                var u = new UserControlAutorType { Profile = Profile, Ctx = Ctx };
                u.BindExact(Model.autor);
                var dg = new FormDialog(u) { Text = "autor vložení údaje" };
                dg.ShowDialog();
            };
            if (attach) linkLabelExIid.Click += (o, e) =>
            {
                if (Model.iid == null) return;
                var u = new UserControlIidType { Profile = Profile, Ctx = Ctx };
                u.BindExact(Model.iid);
                var dg = new FormDialog(u) { Text = "instance identifikátor" };
                dg.ShowDialog();
            };
            if (attach) linkLabelExGravAny.Click += (o, e) =>
            {
                if (Model.gravAny == null) return;
                var u = new UserControlAnyType { Profile = Profile, Ctx = Ctx };
                u.BindExact(Model.gravAny);
                var dg = new FormDialog(u) { Text = "firemní blok" };
                dg.ShowDialog();
            };
            dataGridViewExGrav_tp.DataSource = Model.grav_tp;
            SetValidationResult(Model.ValidateDat_poc, labelDat_pocError);
            if (Model.dat_poc != null) nullableDatePickerDat_poc.Value = Model.dat_poc.Value;
            checkBox_nullableDatePickerDat_poc.Checked = nullableDatePickerDat_poc.Visible = Model.dat_poc != null;
            if (attach) nullableDatePickerDat_poc.ValueChanged += (o, e) => { if (!loading) NullableDatePickerDat_pocChanged(); };
            if (attach) checkBox_nullableDatePickerDat_poc.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelDat_pocError.Visible = nullableDatePickerDat_poc.Visible = checkBox_nullableDatePickerDat_poc.Checked;
                if (checkBox_nullableDatePickerDat_poc.Checked) { Model.dat_poc = nullableDatePickerDat_poc.Value; nullableDatePickerDat_poc.Select(); }
                else Model.dat_poc = null;
            };
            checkBox_nullableDatePickerDat_poc.Checked = nullableDatePickerDat_poc.Visible = Model.dat_poc != null;
            linkLabelExAutor.BindExact(Model.autor);
            checkBox_linkLabelExAutor.Checked = linkLabelExAutor.Visible = Model.autor != null;
            if (attach) checkBox_linkLabelExAutor.CheckedChanged += (o, e) =>
            {
                if (loading) return;
                if (checkBox_linkLabelExAutor.Checked)
                {
                    linkLabelExAutor.Visible = true;
                    if (Model.autor == null) Model.autor = (autorType) linkLabelExAutor.Model ?? new autorType();
                    linkLabelExAutor.BindExact(Model.autor);
                }
                else
                {
                    Model.autor = null;
                    linkLabelExAutor.Visible = false;
                }
            };
            if (Model.dat_vys != null)
            {
                if (dateTimePickerWithPrecisionDat_vys == null) Init_dateTimePickerWithPrecisionDat_vys();
                dateTimePickerWithPrecisionDat_vys.BindExact(Model.dat_vys);
                checkBox_dateTimePickerWithPrecisionDat_vys.Checked = true;
            }
            if (attach) checkBox_dateTimePickerWithPrecisionDat_vys.CheckedChanged += (o, e) =>
            {
                if (loading) return;
                if (checkBox_dateTimePickerWithPrecisionDat_vys.Checked)
                {
                    if (dateTimePickerWithPrecisionDat_vys == null) { Init_dateTimePickerWithPrecisionDat_vys(); }
                    dateTimePickerWithPrecisionDat_vys.Visible = true;
                    if (Model.dat_vys == null) Model.dat_vys = (dat_xxType) dateTimePickerWithPrecisionDat_vys.Model ?? new dat_xxType();
                    dateTimePickerWithPrecisionDat_vys.BindExact(Model.dat_vys);
                }
                else
                {
                    Model.dat_vys = null;
                    dateTimePickerWithPrecisionDat_vys.Visible = false;
                }
            };
            linkLabelExIid.BindExact(Model.iid);
            checkBox_linkLabelExIid.Checked = linkLabelExIid.Visible = Model.iid != null;
            if (attach) checkBox_linkLabelExIid.CheckedChanged += (o, e) =>
            {
                if (loading) return;
                if (checkBox_linkLabelExIid.Checked)
                {
                    linkLabelExIid.Visible = true;
                    if (Model.iid == null) Model.iid = (iidType) linkLabelExIid.Model ?? new iidType();
                    linkLabelExIid.BindExact(Model.iid);
                }
                else
                {
                    Model.iid = null;
                    linkLabelExIid.Visible = false;
                }
            };
            linkLabelExGravAny.BindExact(Model.gravAny);
            checkBox_linkLabelExGravAny.Checked = linkLabelExGravAny.Visible = Model.gravAny != null;
            if (attach) checkBox_linkLabelExGravAny.CheckedChanged += (o, e) =>
            {
                if (loading) return;
                if (checkBox_linkLabelExGravAny.Checked)
                {
                    linkLabelExGravAny.Visible = true;
                    if (Model.gravAny == null) Model.gravAny = (AnyType) linkLabelExGravAny.Model ?? new AnyType();
                    linkLabelExGravAny.BindExact(Model.gravAny);
                }
                else
                {
                    Model.gravAny = null;
                    linkLabelExGravAny.Visible = false;
                }
            };
            SetValidationResult(Model.ValidateTyp, labelTypError);
            comboBoxTypedTyp.Value = Model.typ;
            if (attach) comboBoxTypedTyp.TextChanged += (o, e) => { if (!loading) ComboBoxTypedTypChanged(); };
            if (attach) comboBoxTypedTyp.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedTypChanged(); };
            SetValidationResult(Model.ValidateInfo_text, labelInfo_textError);
            textBoxInfo_text.Text = Model.info_text;
            checkBox_textBoxInfo_text.Checked = textBoxInfo_text.Enabled = Model.info_text != null;
            if (attach) textBoxInfo_text.TextChanged += (o, e) => { if (!loading) TextBoxInfo_textChanged(); };
            if (attach) textBoxInfo_text.KeyUp += (o, e) => TextBoxInfo_textChanged();
            if (attach) checkBox_textBoxInfo_text.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelInfo_textError.Visible = textBoxInfo_text.Enabled = checkBox_textBoxInfo_text.Checked;
                if (checkBox_textBoxInfo_text.Checked) { Model.info_text = textBoxInfo_text.Text; textBoxInfo_text.Select(); }
                else Model.info_text = null;
            };
            checkBox_textBoxInfo_text.Checked = textBoxInfo_text.Enabled = Model.info_text != null;
            SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
            if (Model.dat_ab != null) nullableDateTimePickerExDat_ab.Value = Model.dat_ab.Value;
            checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible = Model.dat_ab != null;
            if (attach) nullableDateTimePickerExDat_ab.ValueChanged += (o, e) => { if (!loading) NullableDateTimePickerExDat_abChanged(); };
            if (attach) checkBox_nullableDateTimePickerExDat_ab.CheckedChanged += (e, o) =>
            {
                if (loading) return;
                labelDat_abError.Visible = nullableDateTimePickerExDat_ab.Visible = checkBox_nullableDateTimePickerExDat_ab.Checked;
                if (checkBox_nullableDateTimePickerExDat_ab.Checked) { Model.dat_ab = nullableDateTimePickerExDat_ab.Value; nullableDateTimePickerExDat_ab.Select(); }
                else Model.dat_ab = null;
            };
            checkBox_nullableDateTimePickerExDat_ab.Checked = nullableDateTimePickerExDat_ab.Visible = Model.dat_ab != null;
            SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
            comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
            if (attach) comboBoxTypedInd_oprav_sd.TextChanged += (o, e) => { if (!loading) ComboBoxTypedInd_oprav_sdChanged(); };
            if (attach) comboBoxTypedInd_oprav_sd.SelectedValueChanged += (o, e) => { if (!loading) ComboBoxTypedInd_oprav_sdChanged(); };
            linkLabelEx.Text = "grav_tp" + (Model.grav_tp.Any() ? " (" + Model.grav_tp.Count() + ")" : "");
            Model.grav_tp.ListChanged += (o, e) => linkLabelEx.Text = "grav_tp" + (Model.grav_tp.Any() ? " (" + Model.grav_tp.Count() + ")" : "");
            loading = false;
            model.PropertyChanged += modelChanged = (o, e) =>
            {
                if (e.PropertyName == "dat_poc")
                {
                    nullableDatePickerDat_poc.Value = Model.dat_poc;
                    SetValidationResult(Model.ValidateDat_poc, labelDat_pocError);
                }
                else if (e.PropertyName == "autor")
                {
                    checkBox_linkLabelExAutor.Checked = Model.autor != null;
                    if (Model.autor != null) linkLabelExAutor.BindExact(Model.autor);
                }
                else if (e.PropertyName == "dat_vys")
                {
                    checkBox_dateTimePickerWithPrecisionDat_vys.Checked = Model.dat_vys != null;
                    if (Model.dat_vys != null) dateTimePickerWithPrecisionDat_vys.BindExact(Model.dat_vys);
                }
                else if (e.PropertyName == "iid")
                {
                    checkBox_linkLabelExIid.Checked = Model.iid != null;
                    if (Model.iid != null) linkLabelExIid.BindExact(Model.iid);
                }
                else if (e.PropertyName == "gravAny")
                {
                    checkBox_linkLabelExGravAny.Checked = Model.gravAny != null;
                    if (Model.gravAny != null) linkLabelExGravAny.BindExact(Model.gravAny);
                }
                else if (e.PropertyName == "typ")
                {
                    comboBoxTypedTyp.Value = Model.typ;
                    SetValidationResult(Model.ValidateTyp, labelTypError);
                }
                else if (e.PropertyName == "info_text")
                {
                    textBoxInfo_text.Text = Model.info_text;
                    SetValidationResult(Model.ValidateInfo_text, labelInfo_textError);
                }
                else if (e.PropertyName == "dat_ab")
                {
                    nullableDateTimePickerExDat_ab.Value = Model.dat_ab;
                    SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
                }
                else if (e.PropertyName == "ind_oprav_sd")
                {
                    comboBoxTypedInd_oprav_sd.Value = Model.ind_oprav_sd;
                    SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
                }
            };
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void NullableDatePickerDat_pocChanged()
        {
            Model.dat_poc = nullableDatePickerDat_poc.Value;
            checkBox_nullableDatePickerDat_poc.Checked = Model.dat_poc != null;
            SetValidationResult(Model.ValidateDat_poc, labelDat_pocError);
        }

        public void ComboBoxTypedTypChanged()
        {
            Model.typ = comboBoxTypedTyp.Value == "" ? null : comboBoxTypedTyp.Value;
            SetValidationResult(Model.ValidateTyp, labelTypError);
        }

        public void TextBoxInfo_textChanged()
        {
            Model.info_text = textBoxInfo_text.Text == "" ? null : textBoxInfo_text.Text;
            checkBox_textBoxInfo_text.Checked = Model.info_text != null;
            SetValidationResult(Model.ValidateInfo_text, labelInfo_textError);
        }

        public void NullableDateTimePickerExDat_abChanged()
        {
            Model.dat_ab = nullableDateTimePickerExDat_ab.Value;
            checkBox_nullableDateTimePickerExDat_ab.Checked = Model.dat_ab != null;
            SetValidationResult(Model.ValidateDat_ab, labelDat_abError);
        }

        public void ComboBoxTypedInd_oprav_sdChanged()
        {
            Model.ind_oprav_sd = comboBoxTypedInd_oprav_sd.Value == "" ? null : comboBoxTypedInd_oprav_sd.Value;
            SetValidationResult(Model.ValidateInd_oprav_sd, labelInd_oprav_sdError);
        }

        /// <summary>
        /// Vygenerováno.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new LinkLabelEx();
            this.dataGridViewTextBoxColumnDat_por = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZutp_klic = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZutp_text = new DataGridViewTextBoxColumn();
            this.dataGridViewExGrav_tp = new DataGridViewEx();
            this.checkBox_nullableDatePickerDat_poc = new CheckBox();
            this.nullableDatePickerDat_poc = new NullableDatePicker();
            this.labelDat_pocError = new Label();
            this.checkBox_linkLabelExAutor = new CheckBox();
            this.linkLabelExAutor = new LinkLabelEx();
            this.labelAutorError = new Label();
            this.checkBox_dateTimePickerWithPrecisionDat_vys = new CheckBox();
            this.labelDat_vysError = new Label();
            this.checkBox_linkLabelExIid = new CheckBox();
            this.linkLabelExIid = new LinkLabelEx();
            this.labelIidError = new Label();
            this.checkBox_linkLabelExGravAny = new CheckBox();
            this.linkLabelExGravAny = new LinkLabelEx();
            this.labelGravAnyError = new Label();
            this.label_comboBoxTypedTyp = new Label();
            this.comboBoxTypedTyp = new ComboBoxTyped<string>();
            this.labelTypError = new Label();
            this.checkBox_textBoxInfo_text = new CheckBox();
            this.textBoxInfo_text = new TextBox();
            this.labelInfo_textError = new Label();
            this.checkBox_nullableDateTimePickerExDat_ab = new CheckBox();
            this.nullableDateTimePickerExDat_ab = new NullableDateTimePickerEx();
            this.labelDat_abError = new Label();
            this.label_comboBoxTypedInd_oprav_sd = new Label();
            this.comboBoxTypedInd_oprav_sd = new ComboBoxTyped<string>();
            this.labelInd_oprav_sdError = new Label();
            this.SuspendLayout();
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "předpokládaný termín porodu a způsob jeho určení";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.SetToolTip("pokyny: může být sdělováno více termínů dle způsobů určení");
            this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnDat_por
            // 
            this.dataGridViewTextBoxColumnDat_por.Name = "dataGridViewTextBoxColumnDat_por";
            this.dataGridViewTextBoxColumnDat_por.HeaderText = "předpokládaný termín porodu";
            this.dataGridViewTextBoxColumnDat_por.DataPropertyName = "dat_por";
            // 
            // dataGridViewTextBoxColumnZutp_klic
            // 
            this.dataGridViewTextBoxColumnZutp_klic.Name = "dataGridViewTextBoxColumnZutp_klic";
            this.dataGridViewTextBoxColumnZutp_klic.HeaderText = "způsob určení předpokládaného termínu porodu - klíč";
            this.dataGridViewTextBoxColumnZutp_klic.DataPropertyName = "zutp_klic";
            // 
            // dataGridViewTextBoxColumnZutp_text
            // 
            this.dataGridViewTextBoxColumnZutp_text.Name = "dataGridViewTextBoxColumnZutp_text";
            this.dataGridViewTextBoxColumnZutp_text.HeaderText = "způsob určení předpokládaného termínu porodu - text";
            this.dataGridViewTextBoxColumnZutp_text.DataPropertyName = "zutp_text";
            // 
            // dataGridViewExGrav_tp
            // 
            this.dataGridViewExGrav_tp.Name = "dataGridViewExGrav_tp";
            this.dataGridViewExGrav_tp.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExGrav_tp.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExGrav_tp.AllowUserToAddRows = false;
            this.dataGridViewExGrav_tp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dataGridViewExGrav_tp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExGrav_tp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExGrav_tp.InitDragDropSupport();
            this.dataGridViewExGrav_tp.Columns.AddRange(this.dataGridViewTextBoxColumnDat_por, this.dataGridViewTextBoxColumnZutp_klic, this.dataGridViewTextBoxColumnZutp_text);
            this.dataGridViewExGrav_tp.SetToolTip("pokyny: může být sdělováno více termínů dle způsobů určení");
            this.dataGridViewExGrav_tp.Padding = new Padding(0, 0, 0, 0);
            this.dataGridViewExGrav_tp.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDatePickerDat_poc
            // 
            this.checkBox_nullableDatePickerDat_poc.Name = "checkBox_nullableDatePickerDat_poc";
            this.checkBox_nullableDatePickerDat_poc.Location = new System.Drawing.Point(5, 26);
            this.checkBox_nullableDatePickerDat_poc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDatePickerDat_poc.Text = "den početí";
            this.checkBox_nullableDatePickerDat_poc.AutoEllipsis = true;
            this.checkBox_nullableDatePickerDat_poc.SetToolTip("poznámky: přesné nebo přibližné datum, slouží k určení stupně těhotenství pro potřebu lab. vyšetření");
            this.checkBox_nullableDatePickerDat_poc.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDatePickerDat_poc.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDatePickerDat_poc
            // 
            this.nullableDatePickerDat_poc.Name = "nullableDatePickerDat_poc";
            this.nullableDatePickerDat_poc.Location = new System.Drawing.Point(156, 26);
            this.nullableDatePickerDat_poc.Size = new System.Drawing.Size(300, 21);
            this.nullableDatePickerDat_poc.SetToolTip("poznámky: přesné nebo přibližné datum, slouží k určení stupně těhotenství pro potřebu lab. vyšetření");
            this.nullableDatePickerDat_poc.Padding = new Padding(0, 0, 0, 0);
            this.nullableDatePickerDat_poc.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelDat_pocError
            // 
            this.labelDat_pocError.Name = "labelDat_pocError";
            this.labelDat_pocError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_pocError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_pocError.AutoEllipsis = true;
            this.labelDat_pocError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_pocError.Padding = new Padding(0, 0, 0, 0);
            this.labelDat_pocError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExAutor
            // 
            this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
            this.checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 47);
            this.checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExAutor.Text = "autor vložení údaje";
            this.checkBox_linkLabelExAutor.AutoEllipsis = true;
            this.checkBox_linkLabelExAutor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGH.htm#autor_pok\">autor - pokyny</a>");
            this.checkBox_linkLabelExAutor.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExAutor.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelExAutor
            // 
            this.linkLabelExAutor.Name = "linkLabelExAutor";
            this.linkLabelExAutor.Location = new System.Drawing.Point(156, 47);
            this.linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExAutor.Text = "Zobrazit";
            this.linkLabelExAutor.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGH.htm#autor_pok\">autor - pokyny</a>");
            this.linkLabelExAutor.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExAutor.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelAutorError
            // 
            this.labelAutorError.Name = "labelAutorError";
            this.labelAutorError.Location = new System.Drawing.Point(457, 47);
            this.labelAutorError.Size = new System.Drawing.Size(150, 21);
            this.labelAutorError.AutoEllipsis = true;
            this.labelAutorError.ForeColor = System.Drawing.Color.Red;
            this.labelAutorError.Padding = new Padding(0, 0, 0, 0);
            this.labelAutorError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_vys
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_vys.Name = "checkBox_dateTimePickerWithPrecisionDat_vys";
            this.checkBox_dateTimePickerWithPrecisionDat_vys.Location = new System.Drawing.Point(5, 68);
            this.checkBox_dateTimePickerWithPrecisionDat_vys.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_vys.Text = "datum posledního vyšetření";
            this.checkBox_dateTimePickerWithPrecisionDat_vys.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_vys.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_vys.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelDat_vysError
            // 
            this.labelDat_vysError.Name = "labelDat_vysError";
            this.labelDat_vysError.Location = new System.Drawing.Point(457, 68);
            this.labelDat_vysError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_vysError.AutoEllipsis = true;
            this.labelDat_vysError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_vysError.Padding = new Padding(0, 0, 0, 0);
            this.labelDat_vysError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExIid
            // 
            this.checkBox_linkLabelExIid.Name = "checkBox_linkLabelExIid";
            this.checkBox_linkLabelExIid.Location = new System.Drawing.Point(5, 89);
            this.checkBox_linkLabelExIid.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExIid.Text = "instance identifikátor";
            this.checkBox_linkLabelExIid.AutoEllipsis = true;
            this.checkBox_linkLabelExIid.SetToolTip("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele");
            this.checkBox_linkLabelExIid.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExIid.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelExIid
            // 
            this.linkLabelExIid.Name = "linkLabelExIid";
            this.linkLabelExIid.Location = new System.Drawing.Point(156, 89);
            this.linkLabelExIid.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExIid.Text = "Zobrazit";
            this.linkLabelExIid.SetToolTip("pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele");
            this.linkLabelExIid.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExIid.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelIidError
            // 
            this.labelIidError.Name = "labelIidError";
            this.labelIidError.Location = new System.Drawing.Point(457, 89);
            this.labelIidError.Size = new System.Drawing.Size(150, 21);
            this.labelIidError.AutoEllipsis = true;
            this.labelIidError.ForeColor = System.Drawing.Color.Red;
            this.labelIidError.Padding = new Padding(0, 0, 0, 0);
            this.labelIidError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExGravAny
            // 
            this.checkBox_linkLabelExGravAny.Name = "checkBox_linkLabelExGravAny";
            this.checkBox_linkLabelExGravAny.Location = new System.Drawing.Point(5, 110);
            this.checkBox_linkLabelExGravAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExGravAny.Text = "firemní blok";
            this.checkBox_linkLabelExGravAny.AutoEllipsis = true;
            this.checkBox_linkLabelExGravAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.checkBox_linkLabelExGravAny.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExGravAny.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelExGravAny
            // 
            this.linkLabelExGravAny.Name = "linkLabelExGravAny";
            this.linkLabelExGravAny.Location = new System.Drawing.Point(156, 110);
            this.linkLabelExGravAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExGravAny.Text = "Zobrazit";
            this.linkLabelExGravAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.linkLabelExGravAny.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelExGravAny.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelGravAnyError
            // 
            this.labelGravAnyError.Name = "labelGravAnyError";
            this.labelGravAnyError.Location = new System.Drawing.Point(457, 110);
            this.labelGravAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelGravAnyError.AutoEllipsis = true;
            this.labelGravAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelGravAnyError.Padding = new Padding(0, 0, 0, 0);
            this.labelGravAnyError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedTyp
            // 
            this.label_comboBoxTypedTyp.Name = "label_comboBoxTypedTyp";
            this.label_comboBoxTypedTyp.Location = new System.Drawing.Point(5, 131);
            this.label_comboBoxTypedTyp.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedTyp.Text = "typ informace";
            this.label_comboBoxTypedTyp.AutoEllipsis = true;
            this.label_comboBoxTypedTyp.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGH.htm#typ_pok\">typ - pokyny</a>");
            this.label_comboBoxTypedTyp.Padding = new Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTyp.Margin = new Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTyp
            // 
            this.comboBoxTypedTyp.Name = "comboBoxTypedTyp";
            this.comboBoxTypedTyp.Location = new System.Drawing.Point(156, 131);
            this.comboBoxTypedTyp.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyp.DataSource = new TextValue[] { 
                new TextValue { Value = null, Text = "" },
                new TextValue { Value = "U", Text = "neznámá informace (anamnéza není známa, informace nedostupná - tj. pacientka může a nemusí být gravidní)" },
                new TextValue { Value = "N", Text = "není gravidní" },
                new TextValue { Value = "T", Text = "utajená informace" },
                new TextValue { Value = "A", Text = "pacientka je gravidní, předpokládaný termín porodu a den početí nejsou uvedeny (nezjištěno, neznámé)" },
                new TextValue { Value = "G", Text = "pacientka je gravidní, předpokládaný termín porodu nebo den početí je uveden (jsou uvedeny)" }};
            this.comboBoxTypedTyp.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyp.DisplayMember = "Text";
            this.comboBoxTypedTyp.ValueMember = "Value";
            this.comboBoxTypedTyp.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBGH.htm#typ_pok\">typ - pokyny</a>");
            this.comboBoxTypedTyp.Padding = new Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelTypError
            // 
            this.labelTypError.Name = "labelTypError";
            this.labelTypError.Location = new System.Drawing.Point(457, 131);
            this.labelTypError.Size = new System.Drawing.Size(150, 21);
            this.labelTypError.AutoEllipsis = true;
            this.labelTypError.ForeColor = System.Drawing.Color.Red;
            this.labelTypError.Padding = new Padding(0, 0, 0, 0);
            this.labelTypError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxInfo_text
            // 
            this.checkBox_textBoxInfo_text.Name = "checkBox_textBoxInfo_text";
            this.checkBox_textBoxInfo_text.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxInfo_text.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxInfo_text.Text = "doplňující informace a poznámky";
            this.checkBox_textBoxInfo_text.AutoEllipsis = true;
            this.checkBox_textBoxInfo_text.SetToolTip("pokyny: uvádějí se další klinicky významné informace;");
            this.checkBox_textBoxInfo_text.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_textBoxInfo_text.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxInfo_text
            // 
            this.textBoxInfo_text.Name = "textBoxInfo_text";
            this.textBoxInfo_text.Location = new System.Drawing.Point(156, 152);
            this.textBoxInfo_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxInfo_text.BorderStyle = BorderStyle.FixedSingle;
            this.textBoxInfo_text.SetToolTip("pokyny: uvádějí se další klinicky významné informace;");
            this.textBoxInfo_text.Padding = new Padding(0, 0, 0, 0);
            this.textBoxInfo_text.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelInfo_textError
            // 
            this.labelInfo_textError.Name = "labelInfo_textError";
            this.labelInfo_textError.Location = new System.Drawing.Point(457, 152);
            this.labelInfo_textError.Size = new System.Drawing.Size(150, 21);
            this.labelInfo_textError.AutoEllipsis = true;
            this.labelInfo_textError.ForeColor = System.Drawing.Color.Red;
            this.labelInfo_textError.Padding = new Padding(0, 0, 0, 0);
            this.labelInfo_textError.Margin = new Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableDateTimePickerExDat_ab
            // 
            this.checkBox_nullableDateTimePickerExDat_ab.Name = "checkBox_nullableDateTimePickerExDat_ab";
            this.checkBox_nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(5, 173);
            this.checkBox_nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableDateTimePickerExDat_ab.Text = "datum a čas aktualizace údaje";
            this.checkBox_nullableDateTimePickerExDat_ab.AutoEllipsis = true;
            this.checkBox_nullableDateTimePickerExDat_ab.SetToolTip("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení");
            this.checkBox_nullableDateTimePickerExDat_ab.Padding = new Padding(0, 0, 0, 0);
            this.checkBox_nullableDateTimePickerExDat_ab.Margin = new Padding(0, 0, 0, 0);
            // 
            // nullableDateTimePickerExDat_ab
            // 
            this.nullableDateTimePickerExDat_ab.Name = "nullableDateTimePickerExDat_ab";
            this.nullableDateTimePickerExDat_ab.Location = new System.Drawing.Point(156, 173);
            this.nullableDateTimePickerExDat_ab.Size = new System.Drawing.Size(300, 21);
            this.nullableDateTimePickerExDat_ab.Format = DateTimePickerFormat.Custom;
            this.nullableDateTimePickerExDat_ab.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.nullableDateTimePickerExDat_ab.SetToolTip("pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení");
            this.nullableDateTimePickerExDat_ab.Padding = new Padding(0, 0, 0, 0);
            this.nullableDateTimePickerExDat_ab.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelDat_abError
            // 
            this.labelDat_abError.Name = "labelDat_abError";
            this.labelDat_abError.Location = new System.Drawing.Point(457, 173);
            this.labelDat_abError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_abError.AutoEllipsis = true;
            this.labelDat_abError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_abError.Padding = new Padding(0, 0, 0, 0);
            this.labelDat_abError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedInd_oprav_sd
            // 
            this.label_comboBoxTypedInd_oprav_sd.Name = "label_comboBoxTypedInd_oprav_sd";
            this.label_comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(5, 194);
            this.label_comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedInd_oprav_sd.Text = "indikace opravného sdělení";
            this.label_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
            this.label_comboBoxTypedInd_oprav_sd.Padding = new Padding(0, 0, 0, 0);
            this.label_comboBoxTypedInd_oprav_sd.Margin = new Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedInd_oprav_sd
            // 
            this.comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
            this.comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(156, 194);
            this.comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedInd_oprav_sd.DataSource = new TextValue[] { 
                new TextValue { Value = null, Text = "" },
                new TextValue { Value = "N", Text = "nejedná se o opravu" },
                new TextValue { Value = "E", Text = "sděluje se opětovně, jedná se o opravu původního chybného sdělení" },
                new TextValue { Value = "S", Text = "původní sdělení stornovat! (bez dodání nové hodnoty)" }};
            this.comboBoxTypedInd_oprav_sd.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxTypedInd_oprav_sd.DisplayMember = "Text";
            this.comboBoxTypedInd_oprav_sd.ValueMember = "Value";
            this.comboBoxTypedInd_oprav_sd.Padding = new Padding(0, 0, 0, 0);
            this.comboBoxTypedInd_oprav_sd.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelInd_oprav_sdError
            // 
            this.labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
            this.labelInd_oprav_sdError.Location = new System.Drawing.Point(457, 194);
            this.labelInd_oprav_sdError.Size = new System.Drawing.Size(150, 21);
            this.labelInd_oprav_sdError.AutoEllipsis = true;
            this.labelInd_oprav_sdError.ForeColor = System.Drawing.Color.Red;
            this.labelInd_oprav_sdError.Padding = new Padding(0, 0, 0, 0);
            this.labelInd_oprav_sdError.Margin = new Padding(0, 0, 0, 0);
            // 
            // userControlGravType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.checkBox_nullableDatePickerDat_poc);
            this.Controls.Add(this.nullableDatePickerDat_poc);
            this.Controls.Add(this.labelDat_pocError);
            this.Controls.Add(this.checkBox_linkLabelExAutor);
            this.Controls.Add(this.linkLabelExAutor);
            this.Controls.Add(this.labelAutorError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_vys);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_vys);
            this.Controls.Add(this.labelDat_vysError);
            this.Controls.Add(this.checkBox_linkLabelExIid);
            this.Controls.Add(this.linkLabelExIid);
            this.Controls.Add(this.labelIidError);
            this.Controls.Add(this.checkBox_linkLabelExGravAny);
            this.Controls.Add(this.linkLabelExGravAny);
            this.Controls.Add(this.labelGravAnyError);
            this.Controls.Add(this.label_comboBoxTypedTyp);
            this.Controls.Add(this.comboBoxTypedTyp);
            this.Controls.Add(this.labelTypError);
            this.Controls.Add(this.checkBox_textBoxInfo_text);
            this.Controls.Add(this.textBoxInfo_text);
            this.Controls.Add(this.labelInfo_textError);
            this.Controls.Add(this.checkBox_nullableDateTimePickerExDat_ab);
            this.Controls.Add(this.nullableDateTimePickerExDat_ab);
            this.Controls.Add(this.labelDat_abError);
            this.Controls.Add(this.label_comboBoxTypedInd_oprav_sd);
            this.Controls.Add(this.comboBoxTypedInd_oprav_sd);
            this.Controls.Add(this.labelInd_oprav_sdError);
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 220);
            this.Name = "userControlGravType";
            this.Text = "userControlGravType";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Vygenerováno.
        /// </summary>
        public void Init_dateTimePickerWithPrecisionDat_vys()
        {
            this.dateTimePickerWithPrecisionDat_vys = new DatXxPicker();
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_vys);
            this.dateTimePickerWithPrecisionDat_vys.Name = "dateTimePickerWithPrecisionDat_vys";
            this.dateTimePickerWithPrecisionDat_vys.Location = new System.Drawing.Point(156, 68);
            this.dateTimePickerWithPrecisionDat_vys.Size = new System.Drawing.Size(300, 21);
            this.dateTimePickerWithPrecisionDat_vys.Padding = new Padding(0, 0, 0, 0);
            this.dateTimePickerWithPrecisionDat_vys.Margin = new Padding(0, 0, 0, 0);
        }

        /// <summary>
        /// Vygenerováno.
        /// </summary>
        public override string ToString()
        {
            return (from o in new[] { 
                string.Concat(components), 
                string.Concat(linkLabelEx), 
                string.Concat(dataGridViewTextBoxColumnDat_por), 
                string.Concat(dataGridViewTextBoxColumnZutp_klic), 
                string.Concat(dataGridViewTextBoxColumnZutp_text), 
                string.Concat(dataGridViewExGrav_tp), 
                string.Concat(checkBox_nullableDatePickerDat_poc), 
                string.Concat(nullableDatePickerDat_poc), 
                string.Concat(labelDat_pocError), 
                string.Concat(checkBox_linkLabelExAutor), 
                string.Concat(linkLabelExAutor), 
                string.Concat(labelAutorError), 
                string.Concat(checkBox_dateTimePickerWithPrecisionDat_vys), 
                string.Concat(dateTimePickerWithPrecisionDat_vys), 
                string.Concat(labelDat_vysError), 
                string.Concat(checkBox_linkLabelExIid), 
                string.Concat(linkLabelExIid), 
                string.Concat(labelIidError), 
                string.Concat(checkBox_linkLabelExGravAny), 
                string.Concat(linkLabelExGravAny), 
                string.Concat(labelGravAnyError), 
                string.Concat(label_comboBoxTypedTyp), 
                string.Concat(comboBoxTypedTyp), 
                string.Concat(labelTypError), 
                string.Concat(checkBox_textBoxInfo_text), 
                string.Concat(textBoxInfo_text), 
                string.Concat(labelInfo_textError), 
                string.Concat(checkBox_nullableDateTimePickerExDat_ab), 
                string.Concat(nullableDateTimePickerExDat_ab), 
                string.Concat(labelDat_abError), 
                string.Concat(label_comboBoxTypedInd_oprav_sd), 
                string.Concat(comboBoxTypedInd_oprav_sd), 
                string.Concat(labelInd_oprav_sdError)}
                where o != "" select o).Join(", ");
        }
    }
}
