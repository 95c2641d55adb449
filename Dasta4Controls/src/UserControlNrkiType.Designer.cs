using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4 {
    public class UserControlNrkiType : UserControlBaseWithCtx<Ctx> {
        public System.ComponentModel.IContainer components;
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPacient;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAnamneza;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKoronarni_intervence;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNekoronarni_intervence;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTavi_intervence;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTmvr_intervence;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTtvi_intervence;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnImplantabilni_generatory;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKatetrova_ablace;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKomplikace;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDatum_intervence;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKatetrizujici;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnOperater2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKatetrizujici_ucet;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp_vykonu;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_pripadu_lokal;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKompl_vykonu;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDatum_umrti;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUzavren;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDatum_uzavreni;
        public obvaRel.Controls.DataGridViewEx dataGridViewExNrkip;
        public System.Windows.Forms.Label label_textBoxIco;
        public System.Windows.Forms.TextBox textBoxIco;
        public System.Windows.Forms.Label labelIcoError;
        public System.Windows.Forms.Label label_textBoxPcz;
        public System.Windows.Forms.TextBox textBoxPcz;
        public System.Windows.Forms.Label labelPczError;
        public System.Windows.Forms.Label label_textBoxPcpd;
        public System.Windows.Forms.TextBox textBoxPcpd;
        public System.Windows.Forms.Label labelPcpdError;
        public System.Windows.Forms.Label label_textBoxOdd;
        public System.Windows.Forms.TextBox textBoxOdd;
        public System.Windows.Forms.Label labelOddError;
        
        private static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiType> nrkipAddAction;
        public static Action<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiType> nrkipAdd { get => nrkipAddAction; set => nrkipAddAction = value; }
        
        private static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipType, System.Threading.Tasks.Task<bool>> nrkipRemoveFunc;
        public static Func<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiType, urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipType, System.Threading.Tasks.Task<bool>> nrkipRemove { get => nrkipRemoveFunc; set => nrkipRemoveFunc = value; }
        
        private urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiType modelField;
        public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiType Model { get => modelField; set => modelField = value; }
        
        public override IValidatable Validatable { get => Model; }
        
        private ValidationProfile profileField;
        public override ValidationProfile Profile { get => profileField; set => profileField = value; }
        
        public UserControlNrkiType() {
            InitializeComponent();
        }
        
        public override void Bind(IValidatable model) {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiType)model);
        }
        
        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkiType model) {
            if (Model == model) return;
            Model = model;
            linkLabelEx.Click += (o2, e2) => {
                var ucdgv = new UserControlDataGridView {
                    Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
                };
                Action edit = () => {
                    if (dataGridViewExNrkip.SelectedRows.Count > 0) {
                        var selectedItem = (urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipType)dataGridViewExNrkip.SelectedRows[0].DataBoundItem;
                        var tmp = new UserControlNrkipType {
                            Profile = Profile,
                            Ctx = Ctx
                        };
                        tmp.BindExact(selectedItem);
                        var dg = new FormDialog(tmp) {
                            Text = "Případ NRKI"
                        };
                        dg.ShowDialog();
                    }
                };
                System.EventHandler gridDoubleClick = (o, e) => edit();
                dataGridViewExNrkip.DoubleClick += gridDoubleClick;
                ucdgv.ButtonEdit.Click += (o, e) => edit();
                ucdgv.ButtonAdd.Click += (o, e) => {
                    var tmp = new UserControlNrkipType {
                        Profile = Profile,
                        Ctx = Ctx
                    };
                    tmp.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipType() {
                        __Parent = Model
                    });
                    var dg = new FormDialog(tmp) {
                        Text = "Případ NRKI"
                    };
                    if (dg.ShowDialog() == DialogResult.OK) Model.nrkip.Add(tmp.Model);
                };
                ucdgv.ButtonDelete.Click += (o, e) => {
                    foreach (DataGridViewRow row in dataGridViewExNrkip.SelectedRows.Cast<DataGridViewRow>()) {
                        dataGridViewExNrkip.Rows.Remove(row);
                    }
                };
                dataGridViewExNrkip.Dock = DockStyle.Fill;
                ucdgv.PanelDgv.Controls.Add(dataGridViewExNrkip);
                var dg2 = new FormDialog(ucdgv) {
                    Text = "Případ NRKI"
                };
                dg2.ShowDialog();
                dataGridViewExNrkip.DoubleClick -= gridDoubleClick;
            };
            dataGridViewExNrkip.DataSource = Model.nrkip;
            SetValidationResult(Model.ValidateIco, labelIcoError);
            textBoxIco.Text = Model.ico;
            textBoxIco.TextChanged += (o, e) => TextBoxIcoChanged();
            textBoxIco.KeyUp += (o, e) => TextBoxIcoChanged();
            SetValidationResult(Model.ValidatePcz, labelPczError);
            textBoxPcz.Text = Model.pcz;
            textBoxPcz.TextChanged += (o, e) => TextBoxPczChanged();
            textBoxPcz.KeyUp += (o, e) => TextBoxPczChanged();
            SetValidationResult(Model.ValidatePcpd, labelPcpdError);
            textBoxPcpd.Text = Model.pcpd;
            textBoxPcpd.TextChanged += (o, e) => TextBoxPcpdChanged();
            textBoxPcpd.KeyUp += (o, e) => TextBoxPcpdChanged();
            SetValidationResult(Model.ValidateOdd, labelOddError);
            textBoxOdd.Text = Model.odd;
            textBoxOdd.TextChanged += (o, e) => TextBoxOddChanged();
            textBoxOdd.KeyUp += (o, e) => TextBoxOddChanged();
            linkLabelEx.Text = $"nrkip{(Model.nrkip.Any() ? $" ({Model.nrkip.Count()})" : "")}";
            Model.nrkip.ListChanged += (o, e) => linkLabelEx.Text = $"nrkip{(Model.nrkip.Any() ? $" ({Model.nrkip.Count()})" : "")}";
            Model.PropertyChanged += (o, e) => {
                if (e.PropertyName == "ico") {
                    textBoxIco.Text = Model.ico;
                    SetValidationResult(Model.ValidateIco, labelIcoError);
                } else if (e.PropertyName == "pcz") {
                    textBoxPcz.Text = Model.pcz;
                    SetValidationResult(Model.ValidatePcz, labelPczError);
                } else if (e.PropertyName == "pcpd") {
                    textBoxPcpd.Text = Model.pcpd;
                    SetValidationResult(Model.ValidatePcpd, labelPcpdError);
                } else if (e.PropertyName == "odd") {
                    textBoxOdd.Text = Model.odd;
                    SetValidationResult(Model.ValidateOdd, labelOddError);
                }
            };
            VerticalFlowLayout.DoLayout(this);
            OnBound();
        }
        
        public void TextBoxIcoChanged() {
            Model.ico = textBoxIco.Text == "" ? null : textBoxIco.Text;
            SetValidationResult(Model.ValidateIco, labelIcoError);
        }
        
        public void TextBoxPczChanged() {
            Model.pcz = textBoxPcz.Text == "" ? null : textBoxPcz.Text;
            SetValidationResult(Model.ValidatePcz, labelPczError);
        }
        
        public void TextBoxPcpdChanged() {
            Model.pcpd = textBoxPcpd.Text == "" ? null : textBoxPcpd.Text;
            SetValidationResult(Model.ValidatePcpd, labelPcpdError);
        }
        
        public void TextBoxOddChanged() {
            Model.odd = textBoxOdd.Text == "" ? null : textBoxOdd.Text;
            SetValidationResult(Model.ValidateOdd, labelOddError);
        }
        
		#region Windows Form Designer generated code
		
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent() {
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnPacient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAnamneza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKoronarni_intervence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNekoronarni_intervence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTavi_intervence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTmvr_intervence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTtvi_intervence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnImplantabilni_generatory = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKatetrova_ablace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKomplikace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDatum_intervence = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKatetrizujici = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnOperater2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKatetrizujici_ucet = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp_vykonu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKod_pripadu_lokal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKompl_vykonu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDatum_umrti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnUzavren = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDatum_uzavreni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExNrkip = new obvaRel.Controls.DataGridViewEx();
            this.label_textBoxIco = new System.Windows.Forms.Label();
            this.textBoxIco = new System.Windows.Forms.TextBox();
            this.labelIcoError = new System.Windows.Forms.Label();
            this.label_textBoxPcz = new System.Windows.Forms.Label();
            this.textBoxPcz = new System.Windows.Forms.TextBox();
            this.labelPczError = new System.Windows.Forms.Label();
            this.label_textBoxPcpd = new System.Windows.Forms.Label();
            this.textBoxPcpd = new System.Windows.Forms.TextBox();
            this.labelPcpdError = new System.Windows.Forms.Label();
            this.label_textBoxOdd = new System.Windows.Forms.Label();
            this.textBoxOdd = new System.Windows.Forms.TextBox();
            this.labelOddError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // this
            // 
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.label_textBoxIco);
            this.Controls.Add(this.textBoxIco);
            this.Controls.Add(this.labelIcoError);
            this.Controls.Add(this.label_textBoxPcz);
            this.Controls.Add(this.textBoxPcz);
            this.Controls.Add(this.labelPczError);
            this.Controls.Add(this.label_textBoxPcpd);
            this.Controls.Add(this.textBoxPcpd);
            this.Controls.Add(this.labelPcpdError);
            this.Controls.Add(this.label_textBoxOdd);
            this.Controls.Add(this.textBoxOdd);
            this.Controls.Add(this.labelOddError);
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "Případ NRKI";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnPacient
            // 
            this.dataGridViewTextBoxColumnPacient.Name = "dataGridViewTextBoxColumnPacient";
            this.dataGridViewTextBoxColumnPacient.HeaderText = "Pacient";
            this.dataGridViewTextBoxColumnPacient.DataPropertyName = "pacient";
            // 
            // dataGridViewTextBoxColumnAnamneza
            // 
            this.dataGridViewTextBoxColumnAnamneza.Name = "dataGridViewTextBoxColumnAnamneza";
            this.dataGridViewTextBoxColumnAnamneza.HeaderText = "Anamnéza základní";
            this.dataGridViewTextBoxColumnAnamneza.DataPropertyName = "anamneza";
            // 
            // dataGridViewTextBoxColumnKoronarni_intervence
            // 
            this.dataGridViewTextBoxColumnKoronarni_intervence.Name = "dataGridViewTextBoxColumnKoronarni_intervence";
            this.dataGridViewTextBoxColumnKoronarni_intervence.HeaderText = "Koronární intervence";
            this.dataGridViewTextBoxColumnKoronarni_intervence.DataPropertyName = "koronarni_intervence";
            // 
            // dataGridViewTextBoxColumnNekoronarni_intervence
            // 
            this.dataGridViewTextBoxColumnNekoronarni_intervence.Name = "dataGridViewTextBoxColumnNekoronarni_intervence";
            this.dataGridViewTextBoxColumnNekoronarni_intervence.HeaderText = "Nekoronární intervence";
            this.dataGridViewTextBoxColumnNekoronarni_intervence.DataPropertyName = "nekoronarni_intervence";
            // 
            // dataGridViewTextBoxColumnTavi_intervence
            // 
            this.dataGridViewTextBoxColumnTavi_intervence.Name = "dataGridViewTextBoxColumnTavi_intervence";
            this.dataGridViewTextBoxColumnTavi_intervence.HeaderText = "Strukturální intervence TAVI";
            this.dataGridViewTextBoxColumnTavi_intervence.DataPropertyName = "tavi_intervence";
            // 
            // dataGridViewTextBoxColumnTmvr_intervence
            // 
            this.dataGridViewTextBoxColumnTmvr_intervence.Name = "dataGridViewTextBoxColumnTmvr_intervence";
            this.dataGridViewTextBoxColumnTmvr_intervence.HeaderText = "Strukturální intervence TMVR";
            this.dataGridViewTextBoxColumnTmvr_intervence.DataPropertyName = "tmvr_intervence";
            // 
            // dataGridViewTextBoxColumnTtvi_intervence
            // 
            this.dataGridViewTextBoxColumnTtvi_intervence.Name = "dataGridViewTextBoxColumnTtvi_intervence";
            this.dataGridViewTextBoxColumnTtvi_intervence.HeaderText = "Strukturální intervence TTVI";
            this.dataGridViewTextBoxColumnTtvi_intervence.DataPropertyName = "ttvi_intervence";
            // 
            // dataGridViewTextBoxColumnImplantabilni_generatory
            // 
            this.dataGridViewTextBoxColumnImplantabilni_generatory.Name = "dataGridViewTextBoxColumnImplantabilni_generatory";
            this.dataGridViewTextBoxColumnImplantabilni_generatory.HeaderText = "Implantabilní generátory";
            this.dataGridViewTextBoxColumnImplantabilni_generatory.DataPropertyName = "implantabilni_generatory";
            // 
            // dataGridViewTextBoxColumnKatetrova_ablace
            // 
            this.dataGridViewTextBoxColumnKatetrova_ablace.Name = "dataGridViewTextBoxColumnKatetrova_ablace";
            this.dataGridViewTextBoxColumnKatetrova_ablace.HeaderText = "Katetrová ablace";
            this.dataGridViewTextBoxColumnKatetrova_ablace.DataPropertyName = "katetrova_ablace";
            // 
            // dataGridViewTextBoxColumnKomplikace
            // 
            this.dataGridViewTextBoxColumnKomplikace.Name = "dataGridViewTextBoxColumnKomplikace";
            this.dataGridViewTextBoxColumnKomplikace.HeaderText = "Komplikace výkonu";
            this.dataGridViewTextBoxColumnKomplikace.DataPropertyName = "komplikace";
            // 
            // dataGridViewTextBoxColumnDatum_intervence
            // 
            this.dataGridViewTextBoxColumnDatum_intervence.Name = "dataGridViewTextBoxColumnDatum_intervence";
            this.dataGridViewTextBoxColumnDatum_intervence.HeaderText = "Datum intervence";
            this.dataGridViewTextBoxColumnDatum_intervence.DataPropertyName = "datum_intervence";
            // 
            // dataGridViewTextBoxColumnKatetrizujici
            // 
            this.dataGridViewTextBoxColumnKatetrizujici.Name = "dataGridViewTextBoxColumnKatetrizujici";
            this.dataGridViewTextBoxColumnKatetrizujici.HeaderText = "Katetrizující / Operatér 1 / Zapsal (osoba zodpovědná za provedení nebo zapsání zá" +
    "znamu)";
            this.dataGridViewTextBoxColumnKatetrizujici.DataPropertyName = "katetrizujici";
            // 
            // dataGridViewTextBoxColumnOperater2
            // 
            this.dataGridViewTextBoxColumnOperater2.Name = "dataGridViewTextBoxColumnOperater2";
            this.dataGridViewTextBoxColumnOperater2.HeaderText = "Operatér 2";
            this.dataGridViewTextBoxColumnOperater2.DataPropertyName = "operater2";
            // 
            // dataGridViewTextBoxColumnKatetrizujici_ucet
            // 
            this.dataGridViewTextBoxColumnKatetrizujici_ucet.Name = "dataGridViewTextBoxColumnKatetrizujici_ucet";
            this.dataGridViewTextBoxColumnKatetrizujici_ucet.HeaderText = "Katetrizující účet";
            this.dataGridViewTextBoxColumnKatetrizujici_ucet.DataPropertyName = "katetrizujici_ucet";
            // 
            // dataGridViewTextBoxColumnTyp_vykonu
            // 
            this.dataGridViewTextBoxColumnTyp_vykonu.Name = "dataGridViewTextBoxColumnTyp_vykonu";
            this.dataGridViewTextBoxColumnTyp_vykonu.HeaderText = "Typ výkonu";
            this.dataGridViewTextBoxColumnTyp_vykonu.DataPropertyName = "typ_vykonu";
            // 
            // dataGridViewTextBoxColumnKod_pripadu_lokal
            // 
            this.dataGridViewTextBoxColumnKod_pripadu_lokal.Name = "dataGridViewTextBoxColumnKod_pripadu_lokal";
            this.dataGridViewTextBoxColumnKod_pripadu_lokal.HeaderText = "Lokální kód případu";
            this.dataGridViewTextBoxColumnKod_pripadu_lokal.DataPropertyName = "kod_pripadu_lokal";
            // 
            // dataGridViewTextBoxColumnKompl_vykonu
            // 
            this.dataGridViewTextBoxColumnKompl_vykonu.Name = "dataGridViewTextBoxColumnKompl_vykonu";
            this.dataGridViewTextBoxColumnKompl_vykonu.HeaderText = "Komplikace výkonu (ano / ne)";
            this.dataGridViewTextBoxColumnKompl_vykonu.DataPropertyName = "kompl_vykonu";
            // 
            // dataGridViewTextBoxColumnDatum_umrti
            // 
            this.dataGridViewTextBoxColumnDatum_umrti.Name = "dataGridViewTextBoxColumnDatum_umrti";
            this.dataGridViewTextBoxColumnDatum_umrti.HeaderText = "Datum úmrtí (zadané ve formuláři)";
            this.dataGridViewTextBoxColumnDatum_umrti.DataPropertyName = "datum_umrti";
            // 
            // dataGridViewTextBoxColumnUzavren
            // 
            this.dataGridViewTextBoxColumnUzavren.Name = "dataGridViewTextBoxColumnUzavren";
            this.dataGridViewTextBoxColumnUzavren.HeaderText = "Uzavřený záznam (ano - Uzavřen / ne - Rozpracován)";
            this.dataGridViewTextBoxColumnUzavren.DataPropertyName = "uzavren";
            // 
            // dataGridViewTextBoxColumnDatum_uzavreni
            // 
            this.dataGridViewTextBoxColumnDatum_uzavreni.Name = "dataGridViewTextBoxColumnDatum_uzavreni";
            this.dataGridViewTextBoxColumnDatum_uzavreni.HeaderText = "Datum ukončení zpracování formuláře";
            this.dataGridViewTextBoxColumnDatum_uzavreni.DataPropertyName = "datum_uzavreni";
            // 
            // dataGridViewExNrkip
            // 
            this.dataGridViewExNrkip.Name = "dataGridViewExNrkip";
            this.dataGridViewExNrkip.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExNrkip.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExNrkip.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExNrkip.AllowUserToAddRows = false;
            this.dataGridViewExNrkip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExNrkip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExNrkip.InitDragDropSupport();
            this.dataGridViewExNrkip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                    this.dataGridViewTextBoxColumnPacient,
                    this.dataGridViewTextBoxColumnAnamneza,
                    this.dataGridViewTextBoxColumnKoronarni_intervence,
                    this.dataGridViewTextBoxColumnNekoronarni_intervence,
                    this.dataGridViewTextBoxColumnTavi_intervence,
                    this.dataGridViewTextBoxColumnTmvr_intervence,
                    this.dataGridViewTextBoxColumnTtvi_intervence,
                    this.dataGridViewTextBoxColumnImplantabilni_generatory,
                    this.dataGridViewTextBoxColumnKatetrova_ablace,
                    this.dataGridViewTextBoxColumnKomplikace,
                    this.dataGridViewTextBoxColumnDatum_intervence,
                    this.dataGridViewTextBoxColumnKatetrizujici,
                    this.dataGridViewTextBoxColumnOperater2,
                    this.dataGridViewTextBoxColumnKatetrizujici_ucet,
                    this.dataGridViewTextBoxColumnTyp_vykonu,
                    this.dataGridViewTextBoxColumnKod_pripadu_lokal,
                    this.dataGridViewTextBoxColumnKompl_vykonu,
                    this.dataGridViewTextBoxColumnDatum_umrti,
                    this.dataGridViewTextBoxColumnUzavren,
                    this.dataGridViewTextBoxColumnDatum_uzavreni});
            this.dataGridViewExNrkip.Padding = new Padding(0, 0, 0, 0);
            this.dataGridViewExNrkip.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_textBoxIco
            // 
            this.label_textBoxIco.Name = "label_textBoxIco";
            this.label_textBoxIco.Location = new System.Drawing.Point(5, 26);
            this.label_textBoxIco.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxIco.Text = "IČO (identifikační číslo zdravotnického zařízení)";
            this.label_textBoxIco.AutoEllipsis = true;
            this.label_textBoxIco.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxIco.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxIco
            // 
            this.textBoxIco.Name = "textBoxIco";
            this.textBoxIco.Location = new System.Drawing.Point(156, 26);
            this.textBoxIco.Size = new System.Drawing.Size(300, 21);
            this.textBoxIco.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxIco.Padding = new Padding(0, 0, 0, 0);
            this.textBoxIco.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelIcoError
            // 
            this.labelIcoError.Name = "labelIcoError";
            this.labelIcoError.Location = new System.Drawing.Point(457, 26);
            this.labelIcoError.Size = new System.Drawing.Size(150, 21);
            this.labelIcoError.AutoEllipsis = true;
            this.labelIcoError.ForeColor = System.Drawing.Color.Red;
            this.labelIcoError.Padding = new Padding(0, 0, 0, 0);
            this.labelIcoError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_textBoxPcz
            // 
            this.label_textBoxPcz.Name = "label_textBoxPcz";
            this.label_textBoxPcz.Location = new System.Drawing.Point(5, 47);
            this.label_textBoxPcz.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxPcz.Text = "PČZ (pořadové číslo zdravotnického zařízení)";
            this.label_textBoxPcz.AutoEllipsis = true;
            this.label_textBoxPcz.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxPcz.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxPcz
            // 
            this.textBoxPcz.Name = "textBoxPcz";
            this.textBoxPcz.Location = new System.Drawing.Point(156, 47);
            this.textBoxPcz.Size = new System.Drawing.Size(300, 21);
            this.textBoxPcz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPcz.Padding = new Padding(0, 0, 0, 0);
            this.textBoxPcz.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPczError
            // 
            this.labelPczError.Name = "labelPczError";
            this.labelPczError.Location = new System.Drawing.Point(457, 47);
            this.labelPczError.Size = new System.Drawing.Size(150, 21);
            this.labelPczError.AutoEllipsis = true;
            this.labelPczError.ForeColor = System.Drawing.Color.Red;
            this.labelPczError.Padding = new Padding(0, 0, 0, 0);
            this.labelPczError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_textBoxPcpd
            // 
            this.label_textBoxPcpd.Name = "label_textBoxPcpd";
            this.label_textBoxPcpd.Location = new System.Drawing.Point(5, 68);
            this.label_textBoxPcpd.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxPcpd.Text = "PČDP (pořadové číslo detašovaného pracoviště)";
            this.label_textBoxPcpd.AutoEllipsis = true;
            this.label_textBoxPcpd.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxPcpd.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxPcpd
            // 
            this.textBoxPcpd.Name = "textBoxPcpd";
            this.textBoxPcpd.Location = new System.Drawing.Point(156, 68);
            this.textBoxPcpd.Size = new System.Drawing.Size(300, 21);
            this.textBoxPcpd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPcpd.Padding = new Padding(0, 0, 0, 0);
            this.textBoxPcpd.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelPcpdError
            // 
            this.labelPcpdError.Name = "labelPcpdError";
            this.labelPcpdError.Location = new System.Drawing.Point(457, 68);
            this.labelPcpdError.Size = new System.Drawing.Size(150, 21);
            this.labelPcpdError.AutoEllipsis = true;
            this.labelPcpdError.ForeColor = System.Drawing.Color.Red;
            this.labelPcpdError.Padding = new Padding(0, 0, 0, 0);
            this.labelPcpdError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_textBoxOdd
            // 
            this.label_textBoxOdd.Name = "label_textBoxOdd";
            this.label_textBoxOdd.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxOdd.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxOdd.Text = "Posledních 5 znaků kódu oddělení z číselníku ZdravotnickeOddeleni";
            this.label_textBoxOdd.AutoEllipsis = true;
            this.label_textBoxOdd.Padding = new Padding(0, 0, 0, 0);
            this.label_textBoxOdd.Margin = new Padding(0, 0, 0, 0);
            // 
            // textBoxOdd
            // 
            this.textBoxOdd.Name = "textBoxOdd";
            this.textBoxOdd.Location = new System.Drawing.Point(156, 89);
            this.textBoxOdd.Size = new System.Drawing.Size(300, 21);
            this.textBoxOdd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxOdd.Padding = new Padding(0, 0, 0, 0);
            this.textBoxOdd.Margin = new Padding(0, 0, 0, 0);
            // 
            // labelOddError
            // 
            this.labelOddError.Name = "labelOddError";
            this.labelOddError.Location = new System.Drawing.Point(457, 89);
            this.labelOddError.Size = new System.Drawing.Size(150, 21);
            this.labelOddError.AutoEllipsis = true;
            this.labelOddError.ForeColor = System.Drawing.Color.Red;
            this.labelOddError.Padding = new Padding(0, 0, 0, 0);
            this.labelOddError.Margin = new Padding(0, 0, 0, 0);
            // 
            // userControlNrkiType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new Padding(5, 5, 5, 5);
            this.Margin = new Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 115);
            this.Name = "userControlNrkiType";
            this.Text = "userControlNrkiType";
            this.ResumeLayout(false);
            
        }

        #endregion
        public override string ToString() {
            var items = new [] { 
                components + "",
                linkLabelEx + "",
                dataGridViewTextBoxColumnPacient + "",
                dataGridViewTextBoxColumnAnamneza + "",
                dataGridViewTextBoxColumnKoronarni_intervence + "",
                dataGridViewTextBoxColumnNekoronarni_intervence + "",
                dataGridViewTextBoxColumnTavi_intervence + "",
                dataGridViewTextBoxColumnTmvr_intervence + "",
                dataGridViewTextBoxColumnTtvi_intervence + "",
                dataGridViewTextBoxColumnImplantabilni_generatory + "",
                dataGridViewTextBoxColumnKatetrova_ablace + "",
                dataGridViewTextBoxColumnKomplikace + "",
                dataGridViewTextBoxColumnDatum_intervence + "",
                dataGridViewTextBoxColumnKatetrizujici + "",
                dataGridViewTextBoxColumnOperater2 + "",
                dataGridViewTextBoxColumnKatetrizujici_ucet + "",
                dataGridViewTextBoxColumnTyp_vykonu + "",
                dataGridViewTextBoxColumnKod_pripadu_lokal + "",
                dataGridViewTextBoxColumnKompl_vykonu + "",
                dataGridViewTextBoxColumnDatum_umrti + "",
                dataGridViewTextBoxColumnUzavren + "",
                dataGridViewTextBoxColumnDatum_uzavreni + "",
                dataGridViewExNrkip + "",
                label_textBoxIco + "",
                textBoxIco + "",
                labelIcoError + "",
                label_textBoxPcz + "",
                textBoxPcz + "",
                labelPczError + "",
                label_textBoxPcpd + "",
                textBoxPcpd + "",
                labelPcpdError + "",
                label_textBoxOdd + "",
                textBoxOdd + "",
                labelOddError + ""
            };
            return LinqUtil.Join(items.Where((o) => o != ""), ", ");
        }
    }
}
