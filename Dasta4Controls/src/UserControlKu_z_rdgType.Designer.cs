using System.Linq;
using obvaRel.Controls;

namespace Dasta4
{
    public class UserControlKu_z_rdgType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType> ku_z_rdg_eAdd
        {
            get;
            set;
        }

        public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdg_eType, System.Threading.Tasks.Task<bool>> ku_z_rdg_eRemove
        {
            get;
            set;
        }

        public static System.Action<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType> ku_z_rdg_oAdd
        {
            get;
            set;
        }

        public static System.Func<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType, urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdg_oType, System.Threading.Tasks.Task<bool>> ku_z_rdg_oRemove
        {
            get;
            set;
        }

        public urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType Model { get; set; }

        public override obvaRel.Xsd.IValidatable Validatable => Model;

        private obvaRel.Xsd.ValidationProfile profile;
        public override obvaRel.Xsd.ValidationProfile Profile { get => profile; set => profile = value; }

        public System.ComponentModel.IContainer components = null;

        public UserControlKu_z_rdgType()
        {
            InitializeComponent();
        }

        #region Windows Form Designer generated code

        public System.Windows.Forms.CheckBox checkBox_linkLabelExDiagnoza;
        public obvaRel.Controls.LinkLabelEx linkLabelExDiagnoza;
        public System.Windows.Forms.Label labelDiagnozaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxId_study;
        public System.Windows.Forms.TextBox textBoxId_study;
        public System.Windows.Forms.Label labelId_studyError;
        public System.Windows.Forms.CheckBox checkBox_nullableSingleTextBoxOzareni_celkem;
        public obvaRel.Controls.NullableSingleTextBox nullableSingleTextBoxOzareni_celkem;
        public System.Windows.Forms.Label labelOzareni_celkemError;
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKuzrdgeAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnProjekce;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNapeti;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnProud;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnEl_mnozstvi;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDoba;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKomprese;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDavka_ozareni;
        public obvaRel.Controls.DataGridViewEx dataGridViewExKu_z_rdg_e;
        public obvaRel.Controls.LinkLabelEx linkLabelEx2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_image;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_serie;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKu_o_rdg_lokal;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnText;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPriloha;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInt_pril;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKuzrdgoAny;
        public obvaRel.Controls.DataGridViewEx dataGridViewExKu_z_rdg_o;
        public System.Windows.Forms.CheckBox checkBox_linkLabelExKuzrdgAny;
        public obvaRel.Controls.LinkLabelEx linkLabelExKuzrdgAny;
        public System.Windows.Forms.Label labelKuzrdgAnyError;
        public System.Windows.Forms.CheckBox checkBox_textBoxDuvod_vys;
        public System.Windows.Forms.TextBox textBoxDuvod_vys;
        public System.Windows.Forms.Label labelDuvod_vysError;
        public System.Windows.Forms.CheckBox checkBox_textBoxKlin_otazka;
        public System.Windows.Forms.TextBox textBoxKlin_otazka;
        public System.Windows.Forms.Label labelKlin_otazkaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxModalita;
        public System.Windows.Forms.TextBox textBoxModalita;
        public System.Windows.Forms.Label labelModalitaError;
        public System.Windows.Forms.CheckBox checkBox_textBoxStanice;
        public System.Windows.Forms.TextBox textBoxStanice;
        public System.Windows.Forms.Label labelStaniceError;
        public void InitializeComponent()
        {
            this.checkBox_linkLabelExDiagnoza = new System.Windows.Forms.CheckBox();
            this.linkLabelExDiagnoza = new obvaRel.Controls.LinkLabelEx();
            this.labelDiagnozaError = new System.Windows.Forms.Label();
            this.checkBox_textBoxId_study = new System.Windows.Forms.CheckBox();
            this.textBoxId_study = new System.Windows.Forms.TextBox();
            this.labelId_studyError = new System.Windows.Forms.Label();
            this.checkBox_nullableSingleTextBoxOzareni_celkem = new System.Windows.Forms.CheckBox();
            this.nullableSingleTextBoxOzareni_celkem = new obvaRel.Controls.NullableSingleTextBox();
            this.labelOzareni_celkemError = new System.Windows.Forms.Label();
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnKuzrdgeAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnProjekce = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnNapeti = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnProud = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnEl_mnozstvi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDoba = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKomprese = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDavka_ozareni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExKu_z_rdg_e = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnId_image = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnId_serie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKu_o_rdg_lokal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnText = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPriloha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnInt_pril = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKuzrdgoAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExKu_z_rdg_o = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_linkLabelExKuzrdgAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExKuzrdgAny = new obvaRel.Controls.LinkLabelEx();
            this.labelKuzrdgAnyError = new System.Windows.Forms.Label();
            this.checkBox_textBoxDuvod_vys = new System.Windows.Forms.CheckBox();
            this.textBoxDuvod_vys = new System.Windows.Forms.TextBox();
            this.labelDuvod_vysError = new System.Windows.Forms.Label();
            this.checkBox_textBoxKlin_otazka = new System.Windows.Forms.CheckBox();
            this.textBoxKlin_otazka = new System.Windows.Forms.TextBox();
            this.labelKlin_otazkaError = new System.Windows.Forms.Label();
            this.checkBox_textBoxModalita = new System.Windows.Forms.CheckBox();
            this.textBoxModalita = new System.Windows.Forms.TextBox();
            this.labelModalitaError = new System.Windows.Forms.Label();
            this.checkBox_textBoxStanice = new System.Windows.Forms.CheckBox();
            this.textBoxStanice = new System.Windows.Forms.TextBox();
            this.labelStaniceError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // this
            // 
            this.Controls.Add(this.checkBox_linkLabelExDiagnoza);
            this.Controls.Add(this.linkLabelExDiagnoza);
            this.Controls.Add(this.labelDiagnozaError);
            this.Controls.Add(this.checkBox_textBoxId_study);
            this.Controls.Add(this.textBoxId_study);
            this.Controls.Add(this.labelId_studyError);
            this.Controls.Add(this.checkBox_nullableSingleTextBoxOzareni_celkem);
            this.Controls.Add(this.nullableSingleTextBoxOzareni_celkem);
            this.Controls.Add(this.labelOzareni_celkemError);
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.linkLabelEx2);
            this.Controls.Add(this.checkBox_linkLabelExKuzrdgAny);
            this.Controls.Add(this.linkLabelExKuzrdgAny);
            this.Controls.Add(this.labelKuzrdgAnyError);
            this.Controls.Add(this.checkBox_textBoxDuvod_vys);
            this.Controls.Add(this.textBoxDuvod_vys);
            this.Controls.Add(this.labelDuvod_vysError);
            this.Controls.Add(this.checkBox_textBoxKlin_otazka);
            this.Controls.Add(this.textBoxKlin_otazka);
            this.Controls.Add(this.labelKlin_otazkaError);
            this.Controls.Add(this.checkBox_textBoxModalita);
            this.Controls.Add(this.textBoxModalita);
            this.Controls.Add(this.labelModalitaError);
            this.Controls.Add(this.checkBox_textBoxStanice);
            this.Controls.Add(this.textBoxStanice);
            this.Controls.Add(this.labelStaniceError);
            // 
            // checkBox_linkLabelExDiagnoza
            // 
            this.checkBox_linkLabelExDiagnoza.Name = "checkBox_linkLabelExDiagnoza";
            this.checkBox_linkLabelExDiagnoza.Location = new System.Drawing.Point(5, 5);
            this.checkBox_linkLabelExDiagnoza.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExDiagnoza.Text = "diagnóza (zdravotní problém)";
            this.checkBox_linkLabelExDiagnoza.AutoEllipsis = true;
            this.checkBox_linkLabelExDiagnoza.SetToolTip("poznámka: datový blok mknorpha; přenáší se z ku_o_rdg");
            this.checkBox_linkLabelExDiagnoza.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExDiagnoza.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExDiagnoza
            // 
            this.linkLabelExDiagnoza.Name = "linkLabelExDiagnoza";
            this.linkLabelExDiagnoza.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExDiagnoza.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExDiagnoza.Text = "Zobrazit";
            this.linkLabelExDiagnoza.SetToolTip("poznámka: datový blok mknorpha; přenáší se z ku_o_rdg");
            this.linkLabelExDiagnoza.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExDiagnoza.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDiagnozaError
            // 
            this.labelDiagnozaError.Name = "labelDiagnozaError";
            this.labelDiagnozaError.Location = new System.Drawing.Point(457, 5);
            this.labelDiagnozaError.Size = new System.Drawing.Size(150, 21);
            this.labelDiagnozaError.AutoEllipsis = true;
            this.labelDiagnozaError.ForeColor = System.Drawing.Color.Red;
            this.labelDiagnozaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDiagnozaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxId_study
            // 
            this.checkBox_textBoxId_study.Name = "checkBox_textBoxId_study";
            this.checkBox_textBoxId_study.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxId_study.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxId_study.Text = "identifikace vyšetření";
            this.checkBox_textBoxId_study.AutoEllipsis = true;
            this.checkBox_textBoxId_study.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm#id_study_pok\">id_study - pokyny</a> poznámky: (0020,000D) Study Instance UID; jednoznačná identifikace vyšetření v PACS");
            this.checkBox_textBoxId_study.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxId_study.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxId_study
            // 
            this.textBoxId_study.Name = "textBoxId_study";
            this.textBoxId_study.Location = new System.Drawing.Point(156, 26);
            this.textBoxId_study.Size = new System.Drawing.Size(300, 21);
            this.textBoxId_study.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxId_study.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm#id_study_pok\">id_study - pokyny</a> poznámky: (0020,000D) Study Instance UID; jednoznačná identifikace vyšetření v PACS");
            this.textBoxId_study.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxId_study.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelId_studyError
            // 
            this.labelId_studyError.Name = "labelId_studyError";
            this.labelId_studyError.Location = new System.Drawing.Point(457, 26);
            this.labelId_studyError.Size = new System.Drawing.Size(150, 21);
            this.labelId_studyError.AutoEllipsis = true;
            this.labelId_studyError.ForeColor = System.Drawing.Color.Red;
            this.labelId_studyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelId_studyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableSingleTextBoxOzareni_celkem
            // 
            this.checkBox_nullableSingleTextBoxOzareni_celkem.Name = "checkBox_nullableSingleTextBoxOzareni_celkem";
            this.checkBox_nullableSingleTextBoxOzareni_celkem.Location = new System.Drawing.Point(5, 47);
            this.checkBox_nullableSingleTextBoxOzareni_celkem.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableSingleTextBoxOzareni_celkem.Text = "celková dávka ozáření [mSv]";
            this.checkBox_nullableSingleTextBoxOzareni_celkem.AutoEllipsis = true;
            this.checkBox_nullableSingleTextBoxOzareni_celkem.SetToolTip("poznámky: efektivní dávka ozáření při celém vyšetření; v [mSv]");
            this.checkBox_nullableSingleTextBoxOzareni_celkem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableSingleTextBoxOzareni_celkem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableSingleTextBoxOzareni_celkem
            // 
            this.nullableSingleTextBoxOzareni_celkem.Name = "nullableSingleTextBoxOzareni_celkem";
            this.nullableSingleTextBoxOzareni_celkem.Location = new System.Drawing.Point(156, 47);
            this.nullableSingleTextBoxOzareni_celkem.Size = new System.Drawing.Size(300, 21);
            this.nullableSingleTextBoxOzareni_celkem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableSingleTextBoxOzareni_celkem.SetToolTip("poznámky: efektivní dávka ozáření při celém vyšetření; v [mSv]");
            this.nullableSingleTextBoxOzareni_celkem.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableSingleTextBoxOzareni_celkem.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelOzareni_celkemError
            // 
            this.labelOzareni_celkemError.Name = "labelOzareni_celkemError";
            this.labelOzareni_celkemError.Location = new System.Drawing.Point(457, 47);
            this.labelOzareni_celkemError.Size = new System.Drawing.Size(150, 21);
            this.labelOzareni_celkemError.AutoEllipsis = true;
            this.labelOzareni_celkemError.ForeColor = System.Drawing.Color.Red;
            this.labelOzareni_celkemError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelOzareni_celkemError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 68);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "expozice";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.SetToolTip("poznámky: jednotlivé dávky ozáření");
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnKuzrdgeAny
            // 
            this.dataGridViewTextBoxColumnKuzrdgeAny.Name = "dataGridViewTextBoxColumnKuzrdgeAny";
            this.dataGridViewTextBoxColumnKuzrdgeAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnKuzrdgeAny.DataPropertyName = "kuzrdgeAny";
            // 
            // dataGridViewTextBoxColumnProjekce
            // 
            this.dataGridViewTextBoxColumnProjekce.Name = "dataGridViewTextBoxColumnProjekce";
            this.dataGridViewTextBoxColumnProjekce.HeaderText = "projekce";
            this.dataGridViewTextBoxColumnProjekce.DataPropertyName = "projekce";
            // 
            // dataGridViewTextBoxColumnNapeti
            // 
            this.dataGridViewTextBoxColumnNapeti.Name = "dataGridViewTextBoxColumnNapeti";
            this.dataGridViewTextBoxColumnNapeti.HeaderText = "napětí [kV]";
            this.dataGridViewTextBoxColumnNapeti.DataPropertyName = "napeti";
            // 
            // dataGridViewTextBoxColumnProud
            // 
            this.dataGridViewTextBoxColumnProud.Name = "dataGridViewTextBoxColumnProud";
            this.dataGridViewTextBoxColumnProud.HeaderText = "proud [mA]";
            this.dataGridViewTextBoxColumnProud.DataPropertyName = "proud";
            // 
            // dataGridViewTextBoxColumnEl_mnozstvi
            // 
            this.dataGridViewTextBoxColumnEl_mnozstvi.Name = "dataGridViewTextBoxColumnEl_mnozstvi";
            this.dataGridViewTextBoxColumnEl_mnozstvi.HeaderText = "el. množství [mAs]";
            this.dataGridViewTextBoxColumnEl_mnozstvi.DataPropertyName = "el_mnozstvi";
            // 
            // dataGridViewTextBoxColumnDoba
            // 
            this.dataGridViewTextBoxColumnDoba.Name = "dataGridViewTextBoxColumnDoba";
            this.dataGridViewTextBoxColumnDoba.HeaderText = "doba expozice [sec]";
            this.dataGridViewTextBoxColumnDoba.DataPropertyName = "doba";
            // 
            // dataGridViewTextBoxColumnKomprese
            // 
            this.dataGridViewTextBoxColumnKomprese.Name = "dataGridViewTextBoxColumnKomprese";
            this.dataGridViewTextBoxColumnKomprese.HeaderText = "komprese [N]";
            this.dataGridViewTextBoxColumnKomprese.DataPropertyName = "komprese";
            // 
            // dataGridViewTextBoxColumnDavka_ozareni
            // 
            this.dataGridViewTextBoxColumnDavka_ozareni.Name = "dataGridViewTextBoxColumnDavka_ozareni";
            this.dataGridViewTextBoxColumnDavka_ozareni.HeaderText = "dávka ozáření [mSv]";
            this.dataGridViewTextBoxColumnDavka_ozareni.DataPropertyName = "davka_ozareni";
            // 
            // dataGridViewExKu_z_rdg_e
            // 
            this.dataGridViewExKu_z_rdg_e.Name = "dataGridViewExKu_z_rdg_e";
            this.dataGridViewExKu_z_rdg_e.Location = new System.Drawing.Point(5, 89);
            this.dataGridViewExKu_z_rdg_e.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExKu_z_rdg_e.AllowUserToAddRows = false;
            this.dataGridViewExKu_z_rdg_e.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExKu_z_rdg_e.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExKu_z_rdg_e.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExKu_z_rdg_e.InitDragDropSupport();
            this.dataGridViewExKu_z_rdg_e.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[8] {this.dataGridViewTextBoxColumnKuzrdgeAny, this.dataGridViewTextBoxColumnProjekce, this.dataGridViewTextBoxColumnNapeti, this.dataGridViewTextBoxColumnProud, this.dataGridViewTextBoxColumnEl_mnozstvi, this.dataGridViewTextBoxColumnDoba, this.dataGridViewTextBoxColumnKomprese, this.dataGridViewTextBoxColumnDavka_ozareni});
            this.dataGridViewExKu_z_rdg_e.SetToolTip("poznámky: jednotlivé dávky ozáření");
            this.dataGridViewExKu_z_rdg_e.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExKu_z_rdg_e.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx2
            // 
            this.linkLabelEx2.Name = "linkLabelEx2";
            this.linkLabelEx2.Location = new System.Drawing.Point(5, 89);
            this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx2.Text = "obrazy";
            this.linkLabelEx2.AutoEllipsis = true;
            this.linkLabelEx2.SetToolTip("poznámky: jednotlivé snímky");
            this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnId_image
            // 
            this.dataGridViewTextBoxColumnId_image.Name = "dataGridViewTextBoxColumnId_image";
            this.dataGridViewTextBoxColumnId_image.HeaderText = "identifikace snímku";
            this.dataGridViewTextBoxColumnId_image.DataPropertyName = "id_image";
            // 
            // dataGridViewTextBoxColumnId_serie
            // 
            this.dataGridViewTextBoxColumnId_serie.Name = "dataGridViewTextBoxColumnId_serie";
            this.dataGridViewTextBoxColumnId_serie.HeaderText = "identifikace série";
            this.dataGridViewTextBoxColumnId_serie.DataPropertyName = "id_serie";
            // 
            // dataGridViewTextBoxColumnKu_o_rdg_lokal
            // 
            this.dataGridViewTextBoxColumnKu_o_rdg_lokal.Name = "dataGridViewTextBoxColumnKu_o_rdg_lokal";
            this.dataGridViewTextBoxColumnKu_o_rdg_lokal.HeaderText = "lokalizace";
            this.dataGridViewTextBoxColumnKu_o_rdg_lokal.DataPropertyName = "ku_o_rdg_lokal";
            // 
            // dataGridViewTextBoxColumnText
            // 
            this.dataGridViewTextBoxColumnText.Name = "dataGridViewTextBoxColumnText";
            this.dataGridViewTextBoxColumnText.HeaderText = "text k snímku";
            this.dataGridViewTextBoxColumnText.DataPropertyName = "text";
            // 
            // dataGridViewTextBoxColumnPriloha
            // 
            this.dataGridViewTextBoxColumnPriloha.Name = "dataGridViewTextBoxColumnPriloha";
            this.dataGridViewTextBoxColumnPriloha.HeaderText = "příloha - snímek";
            this.dataGridViewTextBoxColumnPriloha.DataPropertyName = "priloha";
            // 
            // dataGridViewTextBoxColumnInt_pril
            // 
            this.dataGridViewTextBoxColumnInt_pril.Name = "dataGridViewTextBoxColumnInt_pril";
            this.dataGridViewTextBoxColumnInt_pril.HeaderText = "interní příloha";
            this.dataGridViewTextBoxColumnInt_pril.DataPropertyName = "int_pril";
            // 
            // dataGridViewTextBoxColumnKuzrdgoAny
            // 
            this.dataGridViewTextBoxColumnKuzrdgoAny.Name = "dataGridViewTextBoxColumnKuzrdgoAny";
            this.dataGridViewTextBoxColumnKuzrdgoAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnKuzrdgoAny.DataPropertyName = "kuzrdgoAny";
            // 
            // dataGridViewExKu_z_rdg_o
            // 
            this.dataGridViewExKu_z_rdg_o.Name = "dataGridViewExKu_z_rdg_o";
            this.dataGridViewExKu_z_rdg_o.Location = new System.Drawing.Point(5, 110);
            this.dataGridViewExKu_z_rdg_o.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExKu_z_rdg_o.AllowUserToAddRows = false;
            this.dataGridViewExKu_z_rdg_o.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExKu_z_rdg_o.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExKu_z_rdg_o.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExKu_z_rdg_o.InitDragDropSupport();
            this.dataGridViewExKu_z_rdg_o.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[7] {this.dataGridViewTextBoxColumnId_image, this.dataGridViewTextBoxColumnId_serie, this.dataGridViewTextBoxColumnKu_o_rdg_lokal, this.dataGridViewTextBoxColumnText, this.dataGridViewTextBoxColumnPriloha, this.dataGridViewTextBoxColumnInt_pril, this.dataGridViewTextBoxColumnKuzrdgoAny});
            this.dataGridViewExKu_z_rdg_o.SetToolTip("poznámky: jednotlivé snímky");
            this.dataGridViewExKu_z_rdg_o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExKu_z_rdg_o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExKuzrdgAny
            // 
            this.checkBox_linkLabelExKuzrdgAny.Name = "checkBox_linkLabelExKuzrdgAny";
            this.checkBox_linkLabelExKuzrdgAny.Location = new System.Drawing.Point(5, 110);
            this.checkBox_linkLabelExKuzrdgAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExKuzrdgAny.Text = "firemní blok";
            this.checkBox_linkLabelExKuzrdgAny.AutoEllipsis = true;
            this.checkBox_linkLabelExKuzrdgAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.checkBox_linkLabelExKuzrdgAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExKuzrdgAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExKuzrdgAny
            // 
            this.linkLabelExKuzrdgAny.Name = "linkLabelExKuzrdgAny";
            this.linkLabelExKuzrdgAny.Location = new System.Drawing.Point(156, 110);
            this.linkLabelExKuzrdgAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExKuzrdgAny.Text = "Zobrazit";
            this.linkLabelExKuzrdgAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.linkLabelExKuzrdgAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKuzrdgAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKuzrdgAnyError
            // 
            this.labelKuzrdgAnyError.Name = "labelKuzrdgAnyError";
            this.labelKuzrdgAnyError.Location = new System.Drawing.Point(457, 110);
            this.labelKuzrdgAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelKuzrdgAnyError.AutoEllipsis = true;
            this.labelKuzrdgAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelKuzrdgAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKuzrdgAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxDuvod_vys
            // 
            this.checkBox_textBoxDuvod_vys.Name = "checkBox_textBoxDuvod_vys";
            this.checkBox_textBoxDuvod_vys.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxDuvod_vys.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxDuvod_vys.Text = "důvod vyšetření (popis, proč je žádáno)";
            this.checkBox_textBoxDuvod_vys.AutoEllipsis = true;
            this.checkBox_textBoxDuvod_vys.SetToolTip("poznámka: přenáší se z ku_o_rdg");
            this.checkBox_textBoxDuvod_vys.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxDuvod_vys.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxDuvod_vys
            // 
            this.textBoxDuvod_vys.Name = "textBoxDuvod_vys";
            this.textBoxDuvod_vys.Location = new System.Drawing.Point(156, 131);
            this.textBoxDuvod_vys.Size = new System.Drawing.Size(300, 21);
            this.textBoxDuvod_vys.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDuvod_vys.SetToolTip("poznámka: přenáší se z ku_o_rdg");
            this.textBoxDuvod_vys.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDuvod_vys.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDuvod_vysError
            // 
            this.labelDuvod_vysError.Name = "labelDuvod_vysError";
            this.labelDuvod_vysError.Location = new System.Drawing.Point(457, 131);
            this.labelDuvod_vysError.Size = new System.Drawing.Size(150, 21);
            this.labelDuvod_vysError.AutoEllipsis = true;
            this.labelDuvod_vysError.ForeColor = System.Drawing.Color.Red;
            this.labelDuvod_vysError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDuvod_vysError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxKlin_otazka
            // 
            this.checkBox_textBoxKlin_otazka.Name = "checkBox_textBoxKlin_otazka";
            this.checkBox_textBoxKlin_otazka.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxKlin_otazka.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxKlin_otazka.Text = "klinická otázka (na kterou je třeba odpovědět)";
            this.checkBox_textBoxKlin_otazka.AutoEllipsis = true;
            this.checkBox_textBoxKlin_otazka.SetToolTip("poznámka: přenáší se z ku_o_rdg");
            this.checkBox_textBoxKlin_otazka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxKlin_otazka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxKlin_otazka
            // 
            this.textBoxKlin_otazka.Name = "textBoxKlin_otazka";
            this.textBoxKlin_otazka.Location = new System.Drawing.Point(156, 152);
            this.textBoxKlin_otazka.Size = new System.Drawing.Size(300, 21);
            this.textBoxKlin_otazka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxKlin_otazka.SetToolTip("poznámka: přenáší se z ku_o_rdg");
            this.textBoxKlin_otazka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxKlin_otazka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKlin_otazkaError
            // 
            this.labelKlin_otazkaError.Name = "labelKlin_otazkaError";
            this.labelKlin_otazkaError.Location = new System.Drawing.Point(457, 152);
            this.labelKlin_otazkaError.Size = new System.Drawing.Size(150, 21);
            this.labelKlin_otazkaError.AutoEllipsis = true;
            this.labelKlin_otazkaError.ForeColor = System.Drawing.Color.Red;
            this.labelKlin_otazkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlin_otazkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxModalita
            // 
            this.checkBox_textBoxModalita.Name = "checkBox_textBoxModalita";
            this.checkBox_textBoxModalita.Location = new System.Drawing.Point(5, 173);
            this.checkBox_textBoxModalita.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxModalita.Text = "modalita";
            this.checkBox_textBoxModalita.AutoEllipsis = true;
            this.checkBox_textBoxModalita.SetToolTip("poznámky: 1. (0008,0060) Modality 2. je z číselníku <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUK.htm\">[KU_MODAL]</a>, viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm#modalita_sezn\">seznam hodnot</a>");
            this.checkBox_textBoxModalita.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxModalita.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxModalita
            // 
            this.textBoxModalita.Name = "textBoxModalita";
            this.textBoxModalita.Location = new System.Drawing.Point(156, 173);
            this.textBoxModalita.Size = new System.Drawing.Size(300, 21);
            this.textBoxModalita.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxModalita.SetToolTip("poznámky: 1. (0008,0060) Modality 2. je z číselníku <a href=\"https://www.dastacr.cz/dasta/hypertext/WWAUK.htm\">[KU_MODAL]</a>, viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm#modalita_sezn\">seznam hodnot</a>");
            this.textBoxModalita.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxModalita.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelModalitaError
            // 
            this.labelModalitaError.Name = "labelModalitaError";
            this.labelModalitaError.Location = new System.Drawing.Point(457, 173);
            this.labelModalitaError.Size = new System.Drawing.Size(150, 21);
            this.labelModalitaError.AutoEllipsis = true;
            this.labelModalitaError.ForeColor = System.Drawing.Color.Red;
            this.labelModalitaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelModalitaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxStanice
            // 
            this.checkBox_textBoxStanice.Name = "checkBox_textBoxStanice";
            this.checkBox_textBoxStanice.Location = new System.Drawing.Point(5, 194);
            this.checkBox_textBoxStanice.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxStanice.Text = "stanice";
            this.checkBox_textBoxStanice.AutoEllipsis = true;
            this.checkBox_textBoxStanice.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm#stanice_pok\">stanice - pokyny</a> poznámky: (0008,1010) Station Name; označení přístroje, kterým bylo vyšetření provedeno");
            this.checkBox_textBoxStanice.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxStanice.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxStanice
            // 
            this.textBoxStanice.Name = "textBoxStanice";
            this.textBoxStanice.Location = new System.Drawing.Point(156, 194);
            this.textBoxStanice.Size = new System.Drawing.Size(300, 21);
            this.textBoxStanice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxStanice.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVJ.htm#stanice_pok\">stanice - pokyny</a> poznámky: (0008,1010) Station Name; označení přístroje, kterým bylo vyšetření provedeno");
            this.textBoxStanice.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxStanice.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelStaniceError
            // 
            this.labelStaniceError.Name = "labelStaniceError";
            this.labelStaniceError.Location = new System.Drawing.Point(457, 194);
            this.labelStaniceError.Size = new System.Drawing.Size(150, 21);
            this.labelStaniceError.AutoEllipsis = true;
            this.labelStaniceError.ForeColor = System.Drawing.Color.Red;
            this.labelStaniceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelStaniceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlKu_z_rdgType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 220);
            this.Name = "userControlKu_z_rdgType";
            this.Text = "userControlKu_z_rdgType";
            this.ResumeLayout(false);
        }
        #endregion

        public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType model)
        {
            if (Model == model) return;
            Model = model;
            
            linkLabelExDiagnoza.Click += (o, e) => {
                if (Model.diagnoza == null) return;
                var uc = new UserControlMknorphaType { Profile = Profile, Ctx = this.Ctx };
                uc.BindExact(Model.diagnoza);
                var dg = new obvaRel.Controls.FormDialog(uc) { Text = "diagnóza (zdravotní problém)" };
                dg.ShowDialog();
            };
            linkLabelEx.Click += (o2, e2) => {
                var ucBrowse = new obvaRel.Controls.UserControlDataGridView { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
                var edit = new System.Action(() => {
                    if (dataGridViewExKu_z_rdg_e.SelectedRows.Count > 0)
                    {
                        var selectedItem = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdg_eType)dataGridViewExKu_z_rdg_e.SelectedRows[0].DataBoundItem;
                        var uc = new UserControlKu_z_rdg_eType { Profile = Profile, Ctx = this.Ctx };
                        uc.BindExact(selectedItem);
                        var dg = new obvaRel.Controls.FormDialog(uc) { Text = "expozice" };
                        dg.ShowDialog();
                    }
                });
                System.EventHandler doubleClick = (o, e) => edit();
                dataGridViewExKu_z_rdg_e.DoubleClick += doubleClick;
                ucBrowse.ButtonEdit.Click += (o, e) => edit();
                ucBrowse.ButtonAdd.Click += (o, e) => {
                    var uc = new UserControlKu_z_rdg_eType { Profile = Profile, Ctx = this.Ctx };
                    uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdg_eType { __Parent = Model });
                    var dg = new obvaRel.Controls.FormDialog(uc) { Text = "expozice" };
                    if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.ku_z_rdg_e.Add(uc.Model);
                };
                ucBrowse.ButtonDelete.Click += (o, e) => {
                    foreach (System.Windows.Forms.DataGridViewRow selectedRow in dataGridViewExKu_z_rdg_e.SelectedRows)
                    {
                        dataGridViewExKu_z_rdg_e.Rows.Remove(selectedRow);
                    }
                };
                dataGridViewExKu_z_rdg_e.Dock = System.Windows.Forms.DockStyle.Fill; ucBrowse.PanelDgv.Controls.Add(dataGridViewExKu_z_rdg_e);
                new obvaRel.Controls.FormDialog(ucBrowse) { Text = "expozice" }.ShowDialog();
                dataGridViewExKu_z_rdg_e.DoubleClick -= doubleClick;
            };
            linkLabelEx2.Click += (o2, e2) => {
                var ucBrowse = new obvaRel.Controls.UserControlDataGridView { Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right };
                var edit = new System.Action(() => {
                    if (dataGridViewExKu_z_rdg_o.SelectedRows.Count > 0)
                    {
                        var selectedItem = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdg_oType)dataGridViewExKu_z_rdg_o.SelectedRows[0].DataBoundItem;
                        var uc = new UserControlKu_z_rdg_oType { Profile = Profile, Ctx = this.Ctx };
                        uc.BindExact(selectedItem);
                        var dg = new obvaRel.Controls.FormDialog(uc) { Text = "obrazy" };
                        dg.ShowDialog();
                    }
                });
                System.EventHandler doubleClick = (o, e) => edit();
                dataGridViewExKu_z_rdg_o.DoubleClick += doubleClick;
                ucBrowse.ButtonEdit.Click += (o, e) => edit();
                ucBrowse.ButtonAdd.Click += (o, e) => {
                    var uc = new UserControlKu_z_rdg_oType { Profile = Profile, Ctx = this.Ctx };
                    uc.BindExact(new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdg_oType { __Parent = Model });
                    var dg = new obvaRel.Controls.FormDialog(uc) { Text = "obrazy" };
                    if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        Model.ku_z_rdg_o.Add(uc.Model);
                };
                ucBrowse.ButtonDelete.Click += (o, e) => {
                    foreach (System.Windows.Forms.DataGridViewRow selectedRow in dataGridViewExKu_z_rdg_o.SelectedRows)
                    {
                        dataGridViewExKu_z_rdg_o.Rows.Remove(selectedRow);
                    }
                };
                dataGridViewExKu_z_rdg_o.Dock = System.Windows.Forms.DockStyle.Fill; ucBrowse.PanelDgv.Controls.Add(dataGridViewExKu_z_rdg_o);
                new obvaRel.Controls.FormDialog(ucBrowse) { Text = "obrazy" }.ShowDialog();
                dataGridViewExKu_z_rdg_o.DoubleClick -= doubleClick;
            };
            linkLabelExKuzrdgAny.Click += (o, e) => {
                if (Model.kuzrdgAny == null) return;
                var uc = new UserControlAnyType { Profile = Profile, Ctx = this.Ctx };
                uc.BindExact(Model.kuzrdgAny);
                var dg = new obvaRel.Controls.FormDialog(uc) { Text = "firemní blok" };
                dg.ShowDialog();
            };
            
            if (Model.diagnoza != null) {
                linkLabelExDiagnoza.BindExact(Model.diagnoza);
            }
            linkLabelExDiagnoza.Visible = checkBox_linkLabelExDiagnoza.Checked = Model.diagnoza != null;
            checkBox_linkLabelExDiagnoza.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExDiagnoza.Checked) {
                    linkLabelExDiagnoza.Visible = true;
                    if (Model.diagnoza == null) Model.diagnoza = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType)linkLabelExDiagnoza.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.mknorphaType();
                    linkLabelExDiagnoza.BindExact(Model.diagnoza);
                } else {
                    Model.diagnoza = null;
                    linkLabelExDiagnoza.Visible = false;
                }
            };
            
            SetValidationResult(Model.ValidateId_study, labelId_studyError);
            textBoxId_study.Text = Model.id_study;
            textBoxId_study.Enabled = checkBox_textBoxId_study.Checked = Model.id_study != null;
            textBoxId_study.TextChanged += (o, e) => TextBoxId_studyChanged();
            textBoxId_study.KeyUp += (o, e) => TextBoxId_studyChanged();
            checkBox_textBoxId_study.CheckedChanged += (e, o) => {
                labelId_studyError.Visible = textBoxId_study.Enabled = checkBox_textBoxId_study.Checked;
                if (checkBox_textBoxId_study.Checked) {
                    Model.id_study = textBoxId_study.Text;
                    textBoxId_study.Select();
                }
                else Model.id_study = null;
            };
            textBoxId_study.Enabled = checkBox_textBoxId_study.Checked = Model.id_study != null;
            
            SetValidationResult(Model.ValidateOzareni_celkem, labelOzareni_celkemError);
            if (Model.ozareni_celkem != null) nullableSingleTextBoxOzareni_celkem.Value = Model.ozareni_celkem.Value;
            nullableSingleTextBoxOzareni_celkem.Enabled = checkBox_nullableSingleTextBoxOzareni_celkem.Checked = Model.ozareni_celkem != null;
            nullableSingleTextBoxOzareni_celkem.TextChanged += (o, e) => NullableSingleTextBoxOzareni_celkemChanged();
            nullableSingleTextBoxOzareni_celkem.KeyUp += (o, e) => NullableSingleTextBoxOzareni_celkemChanged();
            checkBox_nullableSingleTextBoxOzareni_celkem.CheckedChanged += (e, o) => {
                labelOzareni_celkemError.Visible = nullableSingleTextBoxOzareni_celkem.Enabled = checkBox_nullableSingleTextBoxOzareni_celkem.Checked;
                if (checkBox_nullableSingleTextBoxOzareni_celkem.Checked) {
                    Model.ozareni_celkem = nullableSingleTextBoxOzareni_celkem.Value;
                    nullableSingleTextBoxOzareni_celkem.Select();
                }
                else Model.ozareni_celkem = null;
            };
            nullableSingleTextBoxOzareni_celkem.Enabled = checkBox_nullableSingleTextBoxOzareni_celkem.Checked = Model.ozareni_celkem != null;
            
            dataGridViewExKu_z_rdg_e.DataSource = Model.ku_z_rdg_e;
            dataGridViewExKu_z_rdg_o.DataSource = Model.ku_z_rdg_o;
            
            if (Model.kuzrdgAny != null) {
                linkLabelExKuzrdgAny.BindExact(Model.kuzrdgAny);
            }
            linkLabelExKuzrdgAny.Visible = checkBox_linkLabelExKuzrdgAny.Checked = Model.kuzrdgAny != null;
            checkBox_linkLabelExKuzrdgAny.CheckedChanged += (o, e) => {
                if (checkBox_linkLabelExKuzrdgAny.Checked) {
                    linkLabelExKuzrdgAny.Visible = true;
                    if (Model.kuzrdgAny == null) Model.kuzrdgAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExKuzrdgAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
                    linkLabelExKuzrdgAny.BindExact(Model.kuzrdgAny);
                } else {
                    Model.kuzrdgAny = null;
                    linkLabelExKuzrdgAny.Visible = false;
                }
            };
            
            SetValidationResult(Model.ValidateDuvod_vys, labelDuvod_vysError);
            textBoxDuvod_vys.Text = Model.duvod_vys;
            textBoxDuvod_vys.Enabled = checkBox_textBoxDuvod_vys.Checked = Model.duvod_vys != null;
            textBoxDuvod_vys.TextChanged += (o, e) => TextBoxDuvod_vysChanged();
            textBoxDuvod_vys.KeyUp += (o, e) => TextBoxDuvod_vysChanged();
            checkBox_textBoxDuvod_vys.CheckedChanged += (e, o) => {
                labelDuvod_vysError.Visible = textBoxDuvod_vys.Enabled = checkBox_textBoxDuvod_vys.Checked;
                if (checkBox_textBoxDuvod_vys.Checked) {
                    Model.duvod_vys = textBoxDuvod_vys.Text;
                    textBoxDuvod_vys.Select();
                }
                else Model.duvod_vys = null;
            };
            textBoxDuvod_vys.Enabled = checkBox_textBoxDuvod_vys.Checked = Model.duvod_vys != null;
            
            SetValidationResult(Model.ValidateKlin_otazka, labelKlin_otazkaError);
            textBoxKlin_otazka.Text = Model.klin_otazka;
            textBoxKlin_otazka.Enabled = checkBox_textBoxKlin_otazka.Checked = Model.klin_otazka != null;
            textBoxKlin_otazka.TextChanged += (o, e) => TextBoxKlin_otazkaChanged();
            textBoxKlin_otazka.KeyUp += (o, e) => TextBoxKlin_otazkaChanged();
            checkBox_textBoxKlin_otazka.CheckedChanged += (e, o) => {
                labelKlin_otazkaError.Visible = textBoxKlin_otazka.Enabled = checkBox_textBoxKlin_otazka.Checked;
                if (checkBox_textBoxKlin_otazka.Checked) {
                    Model.klin_otazka = textBoxKlin_otazka.Text;
                    textBoxKlin_otazka.Select();
                }
                else Model.klin_otazka = null;
            };
            textBoxKlin_otazka.Enabled = checkBox_textBoxKlin_otazka.Checked = Model.klin_otazka != null;
            
            SetValidationResult(Model.ValidateModalita, labelModalitaError);
            textBoxModalita.Text = Model.modalita;
            textBoxModalita.Enabled = checkBox_textBoxModalita.Checked = Model.modalita != null;
            textBoxModalita.TextChanged += (o, e) => TextBoxModalitaChanged();
            textBoxModalita.KeyUp += (o, e) => TextBoxModalitaChanged();
            checkBox_textBoxModalita.CheckedChanged += (e, o) => {
                labelModalitaError.Visible = textBoxModalita.Enabled = checkBox_textBoxModalita.Checked;
                if (checkBox_textBoxModalita.Checked) {
                    Model.modalita = textBoxModalita.Text;
                    textBoxModalita.Select();
                }
                else Model.modalita = null;
            };
            textBoxModalita.Enabled = checkBox_textBoxModalita.Checked = Model.modalita != null;
            
            SetValidationResult(Model.ValidateStanice, labelStaniceError);
            textBoxStanice.Text = Model.stanice;
            textBoxStanice.Enabled = checkBox_textBoxStanice.Checked = Model.stanice != null;
            textBoxStanice.TextChanged += (o, e) => TextBoxStaniceChanged();
            textBoxStanice.KeyUp += (o, e) => TextBoxStaniceChanged();
            checkBox_textBoxStanice.CheckedChanged += (e, o) => {
                labelStaniceError.Visible = textBoxStanice.Enabled = checkBox_textBoxStanice.Checked;
                if (checkBox_textBoxStanice.Checked) {
                    Model.stanice = textBoxStanice.Text;
                    textBoxStanice.Select();
                }
                else Model.stanice = null;
            };
            textBoxStanice.Enabled = checkBox_textBoxStanice.Checked = Model.stanice != null;
            
            linkLabelEx.Text = "ku_z_rdg_e" + (Model.ku_z_rdg_e.Any() ? " (" + Model.ku_z_rdg_e.Count() + ")" : "");
            Model.ku_z_rdg_e.ListChanged += (o, e) => linkLabelEx.Text = "ku_z_rdg_e" + (Model.ku_z_rdg_e.Any() ? " (" + Model.ku_z_rdg_e.Count() + ")" : "");
            linkLabelEx2.Text = "ku_z_rdg_o" + (Model.ku_z_rdg_o.Any() ? " (" + Model.ku_z_rdg_o.Count() + ")" : "");
            Model.ku_z_rdg_o.ListChanged += (o, e) => linkLabelEx2.Text = "ku_z_rdg_o" + (Model.ku_z_rdg_o.Any() ? " (" + Model.ku_z_rdg_o.Count() + ")" : "");
            ((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += (o, e) => {
                if (e.PropertyName == "diagnoza")
                {
                    checkBox_linkLabelExDiagnoza.Checked = Model.diagnoza != null;
                    if (Model.diagnoza != null) linkLabelExDiagnoza.BindExact(Model.diagnoza);
                }
                else if (e.PropertyName == "id_study")
                {
                    textBoxId_study.Text = Model.id_study;
                    SetValidationResult(Model.ValidateId_study, labelId_studyError);
                }
                else if (e.PropertyName == "ozareni_celkem")
                {
                    nullableSingleTextBoxOzareni_celkem.Value = Model.ozareni_celkem;
                    SetValidationResult(Model.ValidateOzareni_celkem, labelOzareni_celkemError);
                }
                else if (e.PropertyName == "kuzrdgAny")
                {
                    checkBox_linkLabelExKuzrdgAny.Checked = Model.kuzrdgAny != null;
                    if (Model.kuzrdgAny != null) linkLabelExKuzrdgAny.BindExact(Model.kuzrdgAny);
                }
                else if (e.PropertyName == "duvod_vys")
                {
                    textBoxDuvod_vys.Text = Model.duvod_vys;
                    SetValidationResult(Model.ValidateDuvod_vys, labelDuvod_vysError);
                }
                else if (e.PropertyName == "klin_otazka")
                {
                    textBoxKlin_otazka.Text = Model.klin_otazka;
                    SetValidationResult(Model.ValidateKlin_otazka, labelKlin_otazkaError);
                }
                else if (e.PropertyName == "modalita")
                {
                    textBoxModalita.Text = Model.modalita;
                    SetValidationResult(Model.ValidateModalita, labelModalitaError);
                }
                else if (e.PropertyName == "stanice")
                {
                    textBoxStanice.Text = Model.stanice;
                    SetValidationResult(Model.ValidateStanice, labelStaniceError);
                }
            };
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);
            OnBound();
        }

        public override void Bind(obvaRel.Xsd.IValidatable model)
        {
            BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_rdgType)model);
        }
        
        public void TextBoxId_studyChanged()
        {
            Model.id_study = textBoxId_study.Text == "" ? null : textBoxId_study.Text;
            checkBox_textBoxId_study.Checked = Model.id_study != null;
            SetValidationResult(Model.ValidateId_study, labelId_studyError);
        }

        public void NullableSingleTextBoxOzareni_celkemChanged()
        {
            Model.ozareni_celkem = nullableSingleTextBoxOzareni_celkem.Value;
            checkBox_nullableSingleTextBoxOzareni_celkem.Checked = Model.ozareni_celkem != null;
            SetValidationResult(Model.ValidateOzareni_celkem, labelOzareni_celkemError);
        }

        public void TextBoxDuvod_vysChanged()
        {
            Model.duvod_vys = textBoxDuvod_vys.Text == "" ? null : textBoxDuvod_vys.Text;
            checkBox_textBoxDuvod_vys.Checked = Model.duvod_vys != null;
            SetValidationResult(Model.ValidateDuvod_vys, labelDuvod_vysError);
        }

        public void TextBoxKlin_otazkaChanged()
        {
            Model.klin_otazka = textBoxKlin_otazka.Text == "" ? null : textBoxKlin_otazka.Text;
            checkBox_textBoxKlin_otazka.Checked = Model.klin_otazka != null;
            SetValidationResult(Model.ValidateKlin_otazka, labelKlin_otazkaError);
        }

        public void TextBoxModalitaChanged()
        {
            Model.modalita = textBoxModalita.Text == "" ? null : textBoxModalita.Text;
            checkBox_textBoxModalita.Checked = Model.modalita != null;
            SetValidationResult(Model.ValidateModalita, labelModalitaError);
        }

        public void TextBoxStaniceChanged()
        {
            Model.stanice = textBoxStanice.Text == "" ? null : textBoxStanice.Text;
            checkBox_textBoxStanice.Checked = Model.stanice != null;
            SetValidationResult(Model.ValidateStanice, labelStaniceError);
        }

        public override string ToString() => obvaRel.Util.LinqUtil.Join(new[] {
            components + "", checkBox_linkLabelExDiagnoza + "", linkLabelExDiagnoza + "", labelDiagnozaError + "", checkBox_textBoxId_study + "", textBoxId_study + "", labelId_studyError + "", checkBox_nullableSingleTextBoxOzareni_celkem + "", nullableSingleTextBoxOzareni_celkem + "", labelOzareni_celkemError + "", linkLabelEx + "", dataGridViewTextBoxColumnKuzrdgeAny + "", dataGridViewTextBoxColumnProjekce + "", dataGridViewTextBoxColumnNapeti + "", dataGridViewTextBoxColumnProud + "", dataGridViewTextBoxColumnEl_mnozstvi + "", dataGridViewTextBoxColumnDoba + "", dataGridViewTextBoxColumnKomprese + "", dataGridViewTextBoxColumnDavka_ozareni + "", dataGridViewExKu_z_rdg_e + "", linkLabelEx2 + "", dataGridViewTextBoxColumnId_image + "", dataGridViewTextBoxColumnId_serie + "", dataGridViewTextBoxColumnKu_o_rdg_lokal + "", dataGridViewTextBoxColumnText + "", dataGridViewTextBoxColumnPriloha + "", dataGridViewTextBoxColumnInt_pril + "", dataGridViewTextBoxColumnKuzrdgoAny + "", dataGridViewExKu_z_rdg_o + "", checkBox_linkLabelExKuzrdgAny + "", linkLabelExKuzrdgAny + "", labelKuzrdgAnyError + "", checkBox_textBoxDuvod_vys + "", textBoxDuvod_vys + "", labelDuvod_vysError + "", checkBox_textBoxKlin_otazka + "", textBoxKlin_otazka + "", labelKlin_otazkaError + "", checkBox_textBoxModalita + "", textBoxModalita + "", labelModalitaError + "", checkBox_textBoxStanice + "", textBoxStanice + "", labelStaniceError + "" }.Where(o => o != ""), ", ");
    }
}
