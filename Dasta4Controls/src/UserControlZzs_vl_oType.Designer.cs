using System.Linq;
using obvaRel.Controls;
using Dasta4;

namespace Dasta4
{
    public partial class UserControlZzs_vl_oType : UserControlBaseWithCtx<Ctx>
    {
        public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_oType> zzs_vl_osAdd { get; set; }
        public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_oType, urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_osType, System.Threading.Tasks.Task<bool>> zzs_vl_osRemove { get; set; }

        urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_oType model;

        public new urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_oType Model
        {
            get
            {
                return this.model;
            }
            set
            {
                this.model = value;
            }
        }

        public override obvaRel.Xsd.IValidatable Validatable
        {
            get
            {
                return Model;
            }
        }

        obvaRel.Xsd.ValidationProfile profile;

        public override obvaRel.Xsd.ValidationProfile Profile
        {
            get
            {
                return this.profile;
            }
            set
            {
                this.profile = value;
            }
        }

        public UserControlZzs_vl_oType() : base()
        {
            InitializeComponent();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_oType)model);
        }

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_oType model)
        {
            if (Model == model)
                return;
            Model = model;

            linkLabelEx.Click += (o2, e2) =>
            {
                var udgv = new UserControlDataGridView()
                {
                    Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right),
                };
                System.Action edit = () =>
                {
                    if (dataGridViewExZzs_vl_os.SelectedRows.Count > 0)
                    {
                        var list = (urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_osType)dataGridViewExZzs_vl_os.SelectedRows[0].DataBoundItem;
                        var userControl = new UserControlZzs_vl_osType() { Profile = Profile, Ctx = Ctx };
                        userControl.BindExact(list);
                        var dg = new FormDialog(userControl) { Text="požadované počty lůžek za uvedené specifikace odborností (pracovišť)" };
                        dg.ShowDialog();
                    }
                };
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExZzs_vl_os.DoubleClick += gridDoubleClick;
                udgv.ButtonEdit.Click += (o, e) => edit();
                udgv.ButtonAdd.Click += (o, e) =>
                {
                    var userControl = new UserControlZzs_vl_osType() { Profile = Profile, Ctx = Ctx };
                    userControl.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ido.zzs_vl_osType() { __Parent = Model });
                    var dg = new FormDialog(userControl) { Text="požadované počty lůžek za uvedené specifikace odborností (pracovišť)" };
                    if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.zzs_vl_os.Add(userControl.Model);
                };
                udgv.ButtonDelete.Click += (o, e) =>
                {
                    foreach (System.Windows.Forms.DataGridViewRow row in dataGridViewExZzs_vl_os.SelectedRows.Cast<System.Windows.Forms.DataGridViewRow>())
                    {
                        dataGridViewExZzs_vl_os.Rows.Remove(row);
                    }
                };
                dataGridViewExZzs_vl_os.Dock = System.Windows.Forms.DockStyle.Fill;
                udgv.PanelDgv.Controls.Add(dataGridViewExZzs_vl_os);
                var dg2 = new FormDialog(udgv) { Text="požadované počty lůžek za uvedené specifikace odborností (pracovišť)" };
                dg2.ShowDialog();
                dataGridViewExZzs_vl_os.DoubleClick -= gridDoubleClick;
            };
            linkLabelExText.Click += (o, e) =>
            {
                if (Model.text == null)
                    return;
                var userControl = new UserControlTextType() { Profile = Profile, Ctx = Ctx };
                userControl.BindExact(Model.text);
                var dg = new FormDialog(userControl) { Text="jiné sdělení" };
                dg.ShowDialog();
            };
            linkLabelExZzs_vl_oAny.Click += (o, e) =>
            {
                if (Model.zzs_vl_oAny == null)
                    return;
                var userControl = new UserControlAnyType() { Profile = Profile, Ctx = Ctx };
                userControl.BindExact(Model.zzs_vl_oAny);
                var dg = new FormDialog(userControl) { Text="firemní blok" };
                dg.ShowDialog();
            };
            dataGridViewExZzs_vl_os.DataSource = Model.zzs_vl_os;
            if (Model.text != null)
                linkLabelExText.BindExact(Model.text);
            linkLabelExText.Visible = checkBox_linkLabelExText.Checked = Model.text != null;
            checkBox_linkLabelExText.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExText.Checked)
                {
                    linkLabelExText.Visible = true;
                    if (Model.text == null)
                        Model.text = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType)linkLabelExText.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.textType();
                    linkLabelExText.BindExact(Model.text);
                }
                else
                {
                    Model.text = null;
                    linkLabelExText.Visible = false;
                };
            };
            dateTimePickerWithPrecisionDat_vb.BindExact(Model.dat_vb);
            if (Model.zzs_vl_oAny != null)
                linkLabelExZzs_vl_oAny.BindExact(Model.zzs_vl_oAny);
            linkLabelExZzs_vl_oAny.Visible = checkBox_linkLabelExZzs_vl_oAny.Checked = Model.zzs_vl_oAny != null;
            checkBox_linkLabelExZzs_vl_oAny.CheckedChanged += (o, e) =>
            {
                if (checkBox_linkLabelExZzs_vl_oAny.Checked)
                {
                    linkLabelExZzs_vl_oAny.Visible = true;
                    if (Model.zzs_vl_oAny == null)
                        Model.zzs_vl_oAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExZzs_vl_oAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                    linkLabelExZzs_vl_oAny.BindExact(Model.zzs_vl_oAny);
                }
                else
                {
                    Model.zzs_vl_oAny = null;
                    linkLabelExZzs_vl_oAny.Visible = false;
                };
            };
            SetValidationResult(Model.ValidateTyp_zadosti, labelTyp_zadostiError);
            comboBoxTypedTyp_zadosti.Value = Model.typ_zadosti;
            comboBoxTypedTyp_zadosti.TextChanged += (o, e) => ComboBoxTypedTyp_zadostiChanged();
            comboBoxTypedTyp_zadosti.SelectedValueChanged += (o, e) => ComboBoxTypedTyp_zadostiChanged();
            linkLabelEx.Text = "zzs_vl_os" + (Model.zzs_vl_os.Any() ? " (" + Model.zzs_vl_os.Count() + ")" : "");
            Model.zzs_vl_os.ListChanged += (o, e) => linkLabelEx.Text = "zzs_vl_os" + (Model.zzs_vl_os.Any() ? " (" + Model.zzs_vl_os.Count() + ")" : "");
            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += (o, e) =>
            {
                if (e.PropertyName == nameof(Model.text))
                {
                    checkBox_linkLabelExText.Checked = Model.text != null;
                    if (Model.text != null)
                        linkLabelExText.BindExact(Model.text);
                }
                else if (e.PropertyName == nameof(Model.zzs_vl_oAny))
                {
                    checkBox_linkLabelExZzs_vl_oAny.Checked = Model.zzs_vl_oAny != null;
                    if (Model.zzs_vl_oAny != null)
                        linkLabelExZzs_vl_oAny.BindExact(Model.zzs_vl_oAny);
                }
                else if (e.PropertyName == nameof(Model.typ_zadosti))
                {
                    comboBoxTypedTyp_zadosti.Value = Model.typ_zadosti;
                    SetValidationResult(Model.ValidateTyp_zadosti, labelTyp_zadostiError);
                }
            };
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public void ComboBoxTypedTyp_zadostiChanged()
        {
            Model.typ_zadosti = comboBoxTypedTyp_zadosti.Value == "" ? null : comboBoxTypedTyp_zadosti.Value;
            SetValidationResult(Model.ValidateTyp_zadosti, labelTyp_zadostiError);
        }

        #region Designer generated code

        public System.ComponentModel.IContainer components;
        public LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPocet;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_prac;
        public DataGridViewEx dataGridViewExZzs_vl_os;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExText;
        public LinkLabelEx linkLabelExText;
        public System.Windows.Forms.Label labelTextError;
        public System.Windows.Forms.Label label_dateTimePickerWithPrecisionDat_vb;
        public DatXxPicker dateTimePickerWithPrecisionDat_vb;
        public System.Windows.Forms.Label labelDat_vbError;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExZzs_vl_oAny;
        public LinkLabelEx linkLabelExZzs_vl_oAny;
        public System.Windows.Forms.Label labelZzs_vl_oAnyError;
        public System.Windows.Forms.Label label_comboBoxTypedTyp_zadosti;
        public ComboBoxTyped<string> comboBoxTypedTyp_zadosti;
        public System.Windows.Forms.Label labelTyp_zadostiError;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent()
        {
            this.linkLabelEx = new LinkLabelEx();
            this.dataGridViewTextBoxColumnPocet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp_prac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExZzs_vl_os = new DataGridViewEx();
            this.checkBox_linkLabelExText = new System.Windows.Forms.CheckBox();
            this.linkLabelExText = new LinkLabelEx();
            this.labelTextError = new System.Windows.Forms.Label();
            this.label_dateTimePickerWithPrecisionDat_vb = new System.Windows.Forms.Label();
            this.dateTimePickerWithPrecisionDat_vb = new DatXxPicker();
            this.labelDat_vbError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExZzs_vl_oAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExZzs_vl_oAny = new LinkLabelEx();
            this.labelZzs_vl_oAnyError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedTyp_zadosti = new System.Windows.Forms.Label();
            this.comboBoxTypedTyp_zadosti = new ComboBoxTyped<string>();
            this.labelTyp_zadostiError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // linkLabelEx
            // 
            this.Controls.Add(this.linkLabelEx);
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "požadované počty lůžek za uvedené specifikace odborností (pracovišť)";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.SetToolTip("pokyny: uvádí se pouze při žádosti typu VLS; blok se může opakovat (Výčet specifikovaných odborností - pracovišť)");
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnPocet
            // 
            this.dataGridViewTextBoxColumnPocet.Name = "dataGridViewTextBoxColumnPocet";
            this.dataGridViewTextBoxColumnPocet.HeaderText = "počet právě požadovaných lůžek";
            this.dataGridViewTextBoxColumnPocet.DataPropertyName = "pocet";
            // 
            // dataGridViewTextBoxColumnTyp_prac
            // 
            this.dataGridViewTextBoxColumnTyp_prac.Name = "dataGridViewTextBoxColumnTyp_prac";
            this.dataGridViewTextBoxColumnTyp_prac.HeaderText = "typ pracoviště";
            this.dataGridViewTextBoxColumnTyp_prac.DataPropertyName = "typ_prac";
            // 
            // dataGridViewExZzs_vl_os
            // 
            this.dataGridViewExZzs_vl_os.Name = "dataGridViewExZzs_vl_os";
            this.dataGridViewExZzs_vl_os.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExZzs_vl_os.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExZzs_vl_os.AllowUserToAddRows = false;
            this.dataGridViewExZzs_vl_os.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right);
            this.dataGridViewExZzs_vl_os.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExZzs_vl_os.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExZzs_vl_os.InitDragDropSupport();
            this.dataGridViewExZzs_vl_os.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnPocet,
            this.dataGridViewTextBoxColumnTyp_prac});
            this.dataGridViewExZzs_vl_os.SetToolTip("pokyny: uvádí se pouze při žádosti typu VLS; blok se může opakovat (Výčet specifikovaných odborností - pracovišť)");
            this.dataGridViewExZzs_vl_os.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExZzs_vl_os.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExText
            // 
            this.Controls.Add(this.checkBox_linkLabelExText);
            this.checkBox_linkLabelExText.Name = "checkBox_linkLabelExText";
            this.checkBox_linkLabelExText.Location = new System.Drawing.Point(5, 26);
            this.checkBox_linkLabelExText.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExText.Text = "jiné sdělení";
            this.checkBox_linkLabelExText.AutoEllipsis = true;
            this.checkBox_linkLabelExText.SetToolTip("volný text; krátké neformalizované sdělení určené kontaktnímu místu");
            this.checkBox_linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExText
            // 
            this.Controls.Add(this.linkLabelExText);
            this.linkLabelExText.Name = "linkLabelExText";
            this.linkLabelExText.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExText.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExText.Text = "Zobrazit";
            this.linkLabelExText.SetToolTip("volný text; krátké neformalizované sdělení určené kontaktnímu místu");
            this.linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTextError
            // 
            this.Controls.Add(this.labelTextError);
            this.labelTextError.Name = "labelTextError";
            this.labelTextError.Location = new System.Drawing.Point(457, 26);
            this.labelTextError.Size = new System.Drawing.Size(150, 21);
            this.labelTextError.AutoEllipsis = true;
            this.labelTextError.ForeColor = System.Drawing.Color.Red;
            this.labelTextError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTextError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_dateTimePickerWithPrecisionDat_vb
            // 
            this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_vb);
            this.label_dateTimePickerWithPrecisionDat_vb.Name = "label_dateTimePickerWithPrecisionDat_vb";
            this.label_dateTimePickerWithPrecisionDat_vb.Location = new System.Drawing.Point(5, 47);
            this.label_dateTimePickerWithPrecisionDat_vb.Size = new System.Drawing.Size(150, 21);
            this.label_dateTimePickerWithPrecisionDat_vb.Text = "datum a čas vytvoření bloku žádosti";
            this.label_dateTimePickerWithPrecisionDat_vb.AutoEllipsis = true;
            this.label_dateTimePickerWithPrecisionDat_vb.SetToolTip("údaj se vrací v hlášení zzs_vl_z");
            this.label_dateTimePickerWithPrecisionDat_vb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_dateTimePickerWithPrecisionDat_vb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dateTimePickerWithPrecisionDat_vb
            // 
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_vb);
            this.dateTimePickerWithPrecisionDat_vb.Name = "dateTimePickerWithPrecisionDat_vb";
            this.dateTimePickerWithPrecisionDat_vb.Location = new System.Drawing.Point(156, 47);
            this.dateTimePickerWithPrecisionDat_vb.Size = new System.Drawing.Size(300, 21);
            this.dateTimePickerWithPrecisionDat_vb.SetToolTip("údaj se vrací v hlášení zzs_vl_z");
            this.dateTimePickerWithPrecisionDat_vb.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dateTimePickerWithPrecisionDat_vb.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_vbError
            // 
            this.Controls.Add(this.labelDat_vbError);
            this.labelDat_vbError.Name = "labelDat_vbError";
            this.labelDat_vbError.Location = new System.Drawing.Point(457, 47);
            this.labelDat_vbError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_vbError.AutoEllipsis = true;
            this.labelDat_vbError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_vbError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_vbError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExZzs_vl_oAny
            // 
            this.Controls.Add(this.checkBox_linkLabelExZzs_vl_oAny);
            this.checkBox_linkLabelExZzs_vl_oAny.Name = "checkBox_linkLabelExZzs_vl_oAny";
            this.checkBox_linkLabelExZzs_vl_oAny.Location = new System.Drawing.Point(5, 68);
            this.checkBox_linkLabelExZzs_vl_oAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExZzs_vl_oAny.Text = "firemní blok";
            this.checkBox_linkLabelExZzs_vl_oAny.AutoEllipsis = true;
            this.checkBox_linkLabelExZzs_vl_oAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.checkBox_linkLabelExZzs_vl_oAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExZzs_vl_oAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExZzs_vl_oAny
            // 
            this.Controls.Add(this.linkLabelExZzs_vl_oAny);
            this.linkLabelExZzs_vl_oAny.Name = "linkLabelExZzs_vl_oAny";
            this.linkLabelExZzs_vl_oAny.Location = new System.Drawing.Point(156, 68);
            this.linkLabelExZzs_vl_oAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExZzs_vl_oAny.Text = "Zobrazit";
            this.linkLabelExZzs_vl_oAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.linkLabelExZzs_vl_oAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExZzs_vl_oAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZzs_vl_oAnyError
            // 
            this.Controls.Add(this.labelZzs_vl_oAnyError);
            this.labelZzs_vl_oAnyError.Name = "labelZzs_vl_oAnyError";
            this.labelZzs_vl_oAnyError.Location = new System.Drawing.Point(457, 68);
            this.labelZzs_vl_oAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelZzs_vl_oAnyError.AutoEllipsis = true;
            this.labelZzs_vl_oAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelZzs_vl_oAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZzs_vl_oAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedTyp_zadosti
            // 
            this.Controls.Add(this.label_comboBoxTypedTyp_zadosti);
            this.label_comboBoxTypedTyp_zadosti.Name = "label_comboBoxTypedTyp_zadosti";
            this.label_comboBoxTypedTyp_zadosti.Location = new System.Drawing.Point(5, 89);
            this.label_comboBoxTypedTyp_zadosti.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedTyp_zadosti.Text = "typ žádosti";
            this.label_comboBoxTypedTyp_zadosti.AutoEllipsis = true;
            this.label_comboBoxTypedTyp_zadosti.SetToolTip("pokyny: v případě volby VLS musí být v bloku zzs_vl_os uvedena specifikace pracoviště (odbornosti), za které je sdělení žádáno");
            this.label_comboBoxTypedTyp_zadosti.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTyp_zadosti.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTyp_zadosti
            // 
            this.Controls.Add(this.comboBoxTypedTyp_zadosti);
            this.comboBoxTypedTyp_zadosti.Name = "comboBoxTypedTyp_zadosti";
            this.comboBoxTypedTyp_zadosti.Location = new System.Drawing.Point(156, 89);
            this.comboBoxTypedTyp_zadosti.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyp_zadosti.DataSource = new TextValue[] {
                new TextValue { Value = null, Text = "" },
                new TextValue { Value = "VLP", Text = "volná lůžka za pracoviště - kontaktní místo" },
                new TextValue { Value = "VLS", Text = "volná lůžka za uvedené specifikace pracovišť (odborností)" },
            };
            this.comboBoxTypedTyp_zadosti.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyp_zadosti.DisplayMember = "Text";
            this.comboBoxTypedTyp_zadosti.ValueMember = "Value";
            this.comboBoxTypedTyp_zadosti.SetToolTip("pokyny: v případě volby VLS musí být v bloku zzs_vl_os uvedena specifikace pracoviště (odbornosti), za které je sdělení žádáno");
            this.comboBoxTypedTyp_zadosti.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp_zadosti.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTyp_zadostiError
            // 
            this.Controls.Add(this.labelTyp_zadostiError);
            this.labelTyp_zadostiError.Name = "labelTyp_zadostiError";
            this.labelTyp_zadostiError.Location = new System.Drawing.Point(457, 89);
            this.labelTyp_zadostiError.Size = new System.Drawing.Size(150, 21);
            this.labelTyp_zadostiError.AutoEllipsis = true;
            this.labelTyp_zadostiError.ForeColor = System.Drawing.Color.Red;
            this.labelTyp_zadostiError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTyp_zadostiError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // UserControlZzs_vl_oType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 115);
            this.Name = "userControlZzs_vl_oType";
            this.Text = "userControlZzs_vl_oType";
            this.ResumeLayout(false);
        }

        #endregion

        public override string ToString()
        {
            string[] display = {
                components == null? "": components.ToString(),
                linkLabelEx == null? "": linkLabelEx.ToString(),
                dataGridViewTextBoxColumnPocet == null? "": dataGridViewTextBoxColumnPocet.ToString(),
                dataGridViewTextBoxColumnTyp_prac == null? "": dataGridViewTextBoxColumnTyp_prac.ToString(),
                dataGridViewExZzs_vl_os == null? "": dataGridViewExZzs_vl_os.ToString(),
                checkBox_linkLabelExText == null? "": checkBox_linkLabelExText.ToString(),
                linkLabelExText == null? "": linkLabelExText.ToString(),
                labelTextError == null? "": labelTextError.ToString(),
                label_dateTimePickerWithPrecisionDat_vb == null? "": label_dateTimePickerWithPrecisionDat_vb.ToString(),
                dateTimePickerWithPrecisionDat_vb == null? "": dateTimePickerWithPrecisionDat_vb.ToString(),
                labelDat_vbError == null? "": labelDat_vbError.ToString(),
                checkBox_linkLabelExZzs_vl_oAny == null? "": checkBox_linkLabelExZzs_vl_oAny.ToString(),
                linkLabelExZzs_vl_oAny == null? "": linkLabelExZzs_vl_oAny.ToString(),
                labelZzs_vl_oAnyError == null? "": labelZzs_vl_oAnyError.ToString(),
                label_comboBoxTypedTyp_zadosti == null? "": label_comboBoxTypedTyp_zadosti.ToString(),
                comboBoxTypedTyp_zadosti == null? "": comboBoxTypedTyp_zadosti.ToString(),
                labelTyp_zadostiError == null? "": labelTyp_zadostiError.ToString(),
            };
            return obvaRel.Util.LinqUtil.Join(display.Where(o => o != ""), ", ");
        }
    }
}
