using System.Linq;
using obvaRel.Controls;

namespace Dasta4
{
    partial class UserControlKu_pacType
    {
        /// <summary> 
        /// Vyžaduje se proměnná návrháře.
        /// </summary>
        public System.ComponentModel.IContainer components = null;

        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutorita;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStat;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_typ;
        public obvaRel.Controls.DataGridViewEx dataGridViewExIdent_pac;
        public System.Windows.Forms.CheckBox checkBox_textBoxJmeno;
        public System.Windows.Forms.TextBox textBoxJmeno;
        public System.Windows.Forms.Label labelJmenoError;
        public System.Windows.Forms.Label label_textBoxPrijmeni;
        public System.Windows.Forms.TextBox textBoxPrijmeni;
        public System.Windows.Forms.Label labelPrijmeniError;
        public System.Windows.Forms.CheckBox checkBox_textBoxTitul_pred;
        public System.Windows.Forms.TextBox textBoxTitul_pred;
        public System.Windows.Forms.Label labelTitul_predError;
        public System.Windows.Forms.CheckBox checkBox_textBoxTitul_za;
        public System.Windows.Forms.TextBox textBoxTitul_za;
        public System.Windows.Forms.Label labelTitul_zaError;
        public System.Windows.Forms.CheckBox checkBox_dateTimePickerWithPrecisionDat_dn;
        public obvaRel.Controls.DatXxPicker dateTimePickerWithPrecisionDat_dn;
        public System.Windows.Forms.Label labelDat_dnError;
        public System.Windows.Forms.CheckBox checkBox_textBoxStat_pris;
        public System.Windows.Forms.TextBox textBoxStat_pris;
        public System.Windows.Forms.Label labelStat_prisError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedSex;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedSex;
        public System.Windows.Forms.Label labelSexError;
        public System.Windows.Forms.CheckBox checkBox_comboBoxTypedSex_klin;
        public obvaRel.Controls.ComboBoxTyped<string> comboBoxTypedSex_klin;
        public System.Windows.Forms.Label labelSex_klinError;
        public System.Windows.Forms.CheckBox checkBox_textBoxRod_prijm;
        public System.Windows.Forms.TextBox textBoxRod_prijm;
        public System.Windows.Forms.Label labelRod_prijmError;
        public System.Windows.Forms.CheckBox checkBox_textBoxJine_idu;
        public System.Windows.Forms.TextBox textBoxJine_idu;
        public System.Windows.Forms.Label labelJine_iduError;
        public obvaRel.Controls.LinkLabelEx linkLabelEx2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_od;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDat_do;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_jmeno;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_prijmeni;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_titul_pred;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnO_titul_za;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnF_jmeno;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnF_ico;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnJmeno;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAdr;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDop1;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDop2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnValrivia;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnMesto;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStat2;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStat_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnGps;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVztah;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnK_osoba_klic;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnK_osoba_text;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnK_osoba_pozn;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnK_osoba_typ;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnK_osoba_pravo;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIcl;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnId_zp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPozn;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAutor;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn_as;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnAAny;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTyp;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInd_kont;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSr_typ;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSr_pois;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSr_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSr_lekar;
        public obvaRel.Controls.DataGridViewEx dataGridViewExA;
        public System.Windows.Forms.Label label_textBoxId_pac;
        public System.Windows.Forms.TextBox textBoxId_pac;
        public System.Windows.Forms.Label labelId_pacError;

        public void InitializeComponent()
        {
            linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            dataGridViewTextBoxColumnAutorita = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnStat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnId_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewExIdent_pac = new obvaRel.Controls.DataGridViewEx();
            checkBox_textBoxJmeno = new System.Windows.Forms.CheckBox();
            textBoxJmeno = new System.Windows.Forms.TextBox();
            labelJmenoError = new System.Windows.Forms.Label();
            label_textBoxPrijmeni = new System.Windows.Forms.Label();
            textBoxPrijmeni = new System.Windows.Forms.TextBox();
            labelPrijmeniError = new System.Windows.Forms.Label();
            checkBox_textBoxTitul_pred = new System.Windows.Forms.CheckBox();
            textBoxTitul_pred = new System.Windows.Forms.TextBox();
            labelTitul_predError = new System.Windows.Forms.Label();
            checkBox_textBoxTitul_za = new System.Windows.Forms.CheckBox();
            textBoxTitul_za = new System.Windows.Forms.TextBox();
            labelTitul_zaError = new System.Windows.Forms.Label();
            checkBox_dateTimePickerWithPrecisionDat_dn = new System.Windows.Forms.CheckBox();
            labelDat_dnError = new System.Windows.Forms.Label();
            checkBox_textBoxStat_pris = new System.Windows.Forms.CheckBox();
            textBoxStat_pris = new System.Windows.Forms.TextBox();
            labelStat_prisError = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedSex = new System.Windows.Forms.CheckBox();
            comboBoxTypedSex = new obvaRel.Controls.ComboBoxTyped<string>();
            labelSexError = new System.Windows.Forms.Label();
            checkBox_comboBoxTypedSex_klin = new System.Windows.Forms.CheckBox();
            comboBoxTypedSex_klin = new obvaRel.Controls.ComboBoxTyped<string>();
            labelSex_klinError = new System.Windows.Forms.Label();
            checkBox_textBoxRod_prijm = new System.Windows.Forms.CheckBox();
            textBoxRod_prijm = new System.Windows.Forms.TextBox();
            labelRod_prijmError = new System.Windows.Forms.Label();
            checkBox_textBoxJine_idu = new System.Windows.Forms.CheckBox();
            textBoxJine_idu = new System.Windows.Forms.TextBox();
            labelJine_iduError = new System.Windows.Forms.Label();
            linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
            dataGridViewTextBoxColumnDat_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnDat_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnO_jmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnO_prijmeni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnO_titul_pred = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnO_titul_za = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnF_jmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnF_ico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnJmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnAdr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnDop1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnDop2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnValrivia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnMesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnStat2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnStat_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnGps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnVztah = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnK_osoba_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnK_osoba_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnK_osoba_pozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnK_osoba_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnK_osoba_pravo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnIcl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnId_zp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnAutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn_as = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnAAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnInd_kont = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnSr_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnSr_pois = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnSr_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnSr_lekar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewExA = new obvaRel.Controls.DataGridViewEx();
            label_textBoxId_pac = new System.Windows.Forms.Label();
            textBoxId_pac = new System.Windows.Forms.TextBox();
            labelId_pacError = new System.Windows.Forms.Label();
            SuspendLayout();
            // 
            // linkLabelEx
            // 
            Controls.Add(linkLabelEx);
            linkLabelEx.Name = "linkLabelEx";
            linkLabelEx.Location = new System.Drawing.Point(5, 5);
            linkLabelEx.Size = new System.Drawing.Size(300, 21);
            linkLabelEx.Text = "identifikace pacienta";
            linkLabelEx.AutoEllipsis = true;
            linkLabelEx.SetToolTip("pokyny: 1. při zasílání do zahraničí povinné; 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZM.htm#ident_pac_pok\">ident_pac pokyny</a>");
            linkLabelEx.Padding = new System.Windows.Forms.Padding(0);
            linkLabelEx.Margin = new System.Windows.Forms.Padding(0);
            // 
            // dataGridViewTextBoxColumnAutorita
            // 
            dataGridViewTextBoxColumnAutorita.Name = "dataGridViewTextBoxColumnAutorita";
            dataGridViewTextBoxColumnAutorita.HeaderText = "autorita (kdo vydal)";
            dataGridViewTextBoxColumnAutorita.DataPropertyName = "autorita";
            // 
            // dataGridViewTextBoxColumnStat
            // 
            dataGridViewTextBoxColumnStat.Name = "dataGridViewTextBoxColumnStat";
            dataGridViewTextBoxColumnStat.HeaderText = "stát (kde bylo vydáno)";
            dataGridViewTextBoxColumnStat.DataPropertyName = "stat";
            // 
            // dataGridViewTextBoxColumnId
            // 
            dataGridViewTextBoxColumnId.Name = "dataGridViewTextBoxColumnId";
            dataGridViewTextBoxColumnId.HeaderText = "ID dle typu";
            dataGridViewTextBoxColumnId.DataPropertyName = "id";
            // 
            // dataGridViewTextBoxColumnId_typ
            // 
            dataGridViewTextBoxColumnId_typ.Name = "dataGridViewTextBoxColumnId_typ";
            dataGridViewTextBoxColumnId_typ.HeaderText = "typ sdělovaného ID";
            dataGridViewTextBoxColumnId_typ.DataPropertyName = "id_typ";
            // 
            // dataGridViewExIdent_pac
            // 
            dataGridViewExIdent_pac.Name = "dataGridViewExIdent_pac";
            dataGridViewExIdent_pac.Location = new System.Drawing.Point(5, 26);
            dataGridViewExIdent_pac.Size = new System.Drawing.Size(550, 0);
            dataGridViewExIdent_pac.AllowUserToAddRows = false;
            dataGridViewExIdent_pac.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
            dataGridViewExIdent_pac.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExIdent_pac.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExIdent_pac.InitDragDropSupport();
            dataGridViewExIdent_pac.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumnAutorita, dataGridViewTextBoxColumnStat, dataGridViewTextBoxColumnId, dataGridViewTextBoxColumnId_typ });
            dataGridViewExIdent_pac.SetToolTip("pokyny: 1. při zasílání do zahraničí povinné; 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZM.htm#ident_pac_pok\">ident_pac pokyny</a>");
            dataGridViewExIdent_pac.Padding = new System.Windows.Forms.Padding(0);
            dataGridViewExIdent_pac.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxJmeno
            // 
            Controls.Add(checkBox_textBoxJmeno);
            checkBox_textBoxJmeno.Name = "checkBox_textBoxJmeno";
            checkBox_textBoxJmeno.Location = new System.Drawing.Point(5, 26);
            checkBox_textBoxJmeno.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxJmeno.Text = "jméno";
            checkBox_textBoxJmeno.AutoEllipsis = true;
            checkBox_textBoxJmeno.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZM.htm#jmeno_pozn\">jmeno - poznámky</a>");
            checkBox_textBoxJmeno.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxJmeno.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxJmeno
            // 
            Controls.Add(textBoxJmeno);
            textBoxJmeno.Name = "textBoxJmeno";
            textBoxJmeno.Location = new System.Drawing.Point(156, 26);
            textBoxJmeno.Size = new System.Drawing.Size(300, 21);
            textBoxJmeno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxJmeno.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZM.htm#jmeno_pozn\">jmeno - poznámky</a>");
            textBoxJmeno.Padding = new System.Windows.Forms.Padding(0);
            textBoxJmeno.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelJmenoError
            // 
            Controls.Add(labelJmenoError);
            labelJmenoError.Name = "labelJmenoError";
            labelJmenoError.Location = new System.Drawing.Point(457, 26);
            labelJmenoError.Size = new System.Drawing.Size(150, 21);
            labelJmenoError.AutoEllipsis = true;
            labelJmenoError.ForeColor = System.Drawing.Color.Red;
            labelJmenoError.Padding = new System.Windows.Forms.Padding(0);
            labelJmenoError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_textBoxPrijmeni
            // 
            Controls.Add(label_textBoxPrijmeni);
            label_textBoxPrijmeni.Name = "label_textBoxPrijmeni";
            label_textBoxPrijmeni.Location = new System.Drawing.Point(5, 47);
            label_textBoxPrijmeni.Size = new System.Drawing.Size(150, 21);
            label_textBoxPrijmeni.Text = "příjmení";
            label_textBoxPrijmeni.AutoEllipsis = true;
            label_textBoxPrijmeni.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZM.htm#jmeno_pozn\">prijmeni - poznámky</a>");
            label_textBoxPrijmeni.Padding = new System.Windows.Forms.Padding(0);
            label_textBoxPrijmeni.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxPrijmeni
            // 
            Controls.Add(textBoxPrijmeni);
            textBoxPrijmeni.Name = "textBoxPrijmeni";
            textBoxPrijmeni.Location = new System.Drawing.Point(156, 47);
            textBoxPrijmeni.Size = new System.Drawing.Size(300, 21);
            textBoxPrijmeni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxPrijmeni.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZM.htm#jmeno_pozn\">prijmeni - poznámky</a>");
            textBoxPrijmeni.Padding = new System.Windows.Forms.Padding(0);
            textBoxPrijmeni.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelPrijmeniError
            // 
            Controls.Add(labelPrijmeniError);
            labelPrijmeniError.Name = "labelPrijmeniError";
            labelPrijmeniError.Location = new System.Drawing.Point(457, 47);
            labelPrijmeniError.Size = new System.Drawing.Size(150, 21);
            labelPrijmeniError.AutoEllipsis = true;
            labelPrijmeniError.ForeColor = System.Drawing.Color.Red;
            labelPrijmeniError.Padding = new System.Windows.Forms.Padding(0);
            labelPrijmeniError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxTitul_pred
            // 
            Controls.Add(checkBox_textBoxTitul_pred);
            checkBox_textBoxTitul_pred.Name = "checkBox_textBoxTitul_pred";
            checkBox_textBoxTitul_pred.Location = new System.Drawing.Point(5, 68);
            checkBox_textBoxTitul_pred.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxTitul_pred.Text = "titul před jménem";
            checkBox_textBoxTitul_pred.AutoEllipsis = true;
            checkBox_textBoxTitul_pred.SetToolTip("poznámky: 1. není formalizováno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZM.htm#jmeno_pozn\">titul_pred - poznámky</a>");
            checkBox_textBoxTitul_pred.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxTitul_pred.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxTitul_pred
            // 
            Controls.Add(textBoxTitul_pred);
            textBoxTitul_pred.Name = "textBoxTitul_pred";
            textBoxTitul_pred.Location = new System.Drawing.Point(156, 68);
            textBoxTitul_pred.Size = new System.Drawing.Size(300, 21);
            textBoxTitul_pred.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxTitul_pred.SetToolTip("poznámky: 1. není formalizováno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZM.htm#jmeno_pozn\">titul_pred - poznámky</a>");
            textBoxTitul_pred.Padding = new System.Windows.Forms.Padding(0);
            textBoxTitul_pred.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelTitul_predError
            // 
            Controls.Add(labelTitul_predError);
            labelTitul_predError.Name = "labelTitul_predError";
            labelTitul_predError.Location = new System.Drawing.Point(457, 68);
            labelTitul_predError.Size = new System.Drawing.Size(150, 21);
            labelTitul_predError.AutoEllipsis = true;
            labelTitul_predError.ForeColor = System.Drawing.Color.Red;
            labelTitul_predError.Padding = new System.Windows.Forms.Padding(0);
            labelTitul_predError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxTitul_za
            // 
            Controls.Add(checkBox_textBoxTitul_za);
            checkBox_textBoxTitul_za.Name = "checkBox_textBoxTitul_za";
            checkBox_textBoxTitul_za.Location = new System.Drawing.Point(5, 89);
            checkBox_textBoxTitul_za.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxTitul_za.Text = "titul za jménem";
            checkBox_textBoxTitul_za.AutoEllipsis = true;
            checkBox_textBoxTitul_za.SetToolTip("poznámky: 1. není formalizováno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZM.htm#jmeno_pozn\">titul_za - poznámky</a>");
            checkBox_textBoxTitul_za.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxTitul_za.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxTitul_za
            // 
            Controls.Add(textBoxTitul_za);
            textBoxTitul_za.Name = "textBoxTitul_za";
            textBoxTitul_za.Location = new System.Drawing.Point(156, 89);
            textBoxTitul_za.Size = new System.Drawing.Size(300, 21);
            textBoxTitul_za.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxTitul_za.SetToolTip("poznámky: 1. není formalizováno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZM.htm#jmeno_pozn\">titul_za - poznámky</a>");
            textBoxTitul_za.Padding = new System.Windows.Forms.Padding(0);
            textBoxTitul_za.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelTitul_zaError
            // 
            Controls.Add(labelTitul_zaError);
            labelTitul_zaError.Name = "labelTitul_zaError";
            labelTitul_zaError.Location = new System.Drawing.Point(457, 89);
            labelTitul_zaError.Size = new System.Drawing.Size(150, 21);
            labelTitul_zaError.AutoEllipsis = true;
            labelTitul_zaError.ForeColor = System.Drawing.Color.Red;
            labelTitul_zaError.Padding = new System.Windows.Forms.Padding(0);
            labelTitul_zaError.Margin = new System.Windows.Forms.Padding(0);
            //  
            // checkBox_dateTimePickerWithPrecisionDat_dn
            //  
            Controls.Add(checkBox_dateTimePickerWithPrecisionDat_dn);
            checkBox_dateTimePickerWithPrecisionDat_dn.Name = "checkBox_dateTimePickerWithPrecisionDat_dn";
            checkBox_dateTimePickerWithPrecisionDat_dn.Location = new System.Drawing.Point(5, 110);
            checkBox_dateTimePickerWithPrecisionDat_dn.Size = new System.Drawing.Size(150, 21);
            checkBox_dateTimePickerWithPrecisionDat_dn.Text = "datum a čas narození";
            checkBox_dateTimePickerWithPrecisionDat_dn.AutoEllipsis = true;
            checkBox_dateTimePickerWithPrecisionDat_dn.SetToolTip("pokyny: D, nebo DT je zvoleno dle přesnosti zadání údaje, v nouzi lze i MR, či R");
            checkBox_dateTimePickerWithPrecisionDat_dn.Padding = new System.Windows.Forms.Padding(0);
            checkBox_dateTimePickerWithPrecisionDat_dn.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelDat_dnError
            // 
            Controls.Add(labelDat_dnError);
            labelDat_dnError.Name = "labelDat_dnError";
            labelDat_dnError.Location = new System.Drawing.Point(457, 110);
            labelDat_dnError.Size = new System.Drawing.Size(150, 21);
            labelDat_dnError.AutoEllipsis = true;
            labelDat_dnError.ForeColor = System.Drawing.Color.Red;
            labelDat_dnError.Padding = new System.Windows.Forms.Padding(0);
            labelDat_dnError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxStat_pris
            // 
            Controls.Add(checkBox_textBoxStat_pris);
            checkBox_textBoxStat_pris.Name = "checkBox_textBoxStat_pris";
            checkBox_textBoxStat_pris.Location = new System.Drawing.Point(5, 131);
            checkBox_textBoxStat_pris.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxStat_pris.Text = "státní příslušnost";
            checkBox_textBoxStat_pris.AutoEllipsis = true;
            checkBox_textBoxStat_pris.SetToolTip("poznámka: ČR = CZE");
            checkBox_textBoxStat_pris.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxStat_pris.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxStat_pris
            // 
            Controls.Add(textBoxStat_pris);
            textBoxStat_pris.Name = "textBoxStat_pris";
            textBoxStat_pris.Location = new System.Drawing.Point(156, 131);
            textBoxStat_pris.Size = new System.Drawing.Size(300, 21);
            textBoxStat_pris.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxStat_pris.SetToolTip("poznámka: ČR = CZE");
            textBoxStat_pris.Padding = new System.Windows.Forms.Padding(0);
            textBoxStat_pris.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelStat_prisError
            // 
            Controls.Add(labelStat_prisError);
            labelStat_prisError.Name = "labelStat_prisError";
            labelStat_prisError.Location = new System.Drawing.Point(457, 131);
            labelStat_prisError.Size = new System.Drawing.Size(150, 21);
            labelStat_prisError.AutoEllipsis = true;
            labelStat_prisError.ForeColor = System.Drawing.Color.Red;
            labelStat_prisError.Padding = new System.Windows.Forms.Padding(0);
            labelStat_prisError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_comboBoxTypedSex
            // 
            Controls.Add(checkBox_comboBoxTypedSex);
            checkBox_comboBoxTypedSex.Name = "checkBox_comboBoxTypedSex";
            checkBox_comboBoxTypedSex.Location = new System.Drawing.Point(5, 152);
            checkBox_comboBoxTypedSex.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedSex.Text = "pohlaví úřední";
            checkBox_comboBoxTypedSex.AutoEllipsis = true;
            checkBox_comboBoxTypedSex.SetToolTip("poznámka: administrativní údaj");
            checkBox_comboBoxTypedSex.Padding = new System.Windows.Forms.Padding(0);
            checkBox_comboBoxTypedSex.Margin = new System.Windows.Forms.Padding(0);
            // 
            // comboBoxTypedSex
            // 
            Controls.Add(comboBoxTypedSex);
            comboBoxTypedSex.Name = "comboBoxTypedSex";
            comboBoxTypedSex.Location = new System.Drawing.Point(156, 152);
            comboBoxTypedSex.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedSex.DataSource = new obvaRel.Controls.TextValue[] { new obvaRel.Controls.TextValue() {Value = null, Text = ""}, new obvaRel.Controls.TextValue()
            {Value = "M", Text = "M"}, new obvaRel.Controls.TextValue()
            {Value = "F", Text = "F"}, new obvaRel.Controls.TextValue()
            {Value = "X", Text = "X"}};
            comboBoxTypedSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedSex.DisplayMember = "Text";
            comboBoxTypedSex.ValueMember = "Value";
            comboBoxTypedSex.SetToolTip("poznámka: administrativní údaj");
            comboBoxTypedSex.Padding = new System.Windows.Forms.Padding(0);
            comboBoxTypedSex.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelSexError
            // 
            Controls.Add(labelSexError);
            labelSexError.Name = "labelSexError";
            labelSexError.Location = new System.Drawing.Point(457, 152);
            labelSexError.Size = new System.Drawing.Size(150, 21);
            labelSexError.AutoEllipsis = true;
            labelSexError.ForeColor = System.Drawing.Color.Red;
            labelSexError.Padding = new System.Windows.Forms.Padding(0);
            labelSexError.Margin = new System.Windows.Forms.Padding(0);
            //  
            // checkBox_comboBoxTypedSex_klin
            //  
            Controls.Add(checkBox_comboBoxTypedSex_klin);
            checkBox_comboBoxTypedSex_klin.Name = "checkBox_comboBoxTypedSex_klin";
            checkBox_comboBoxTypedSex_klin.Location = new System.Drawing.Point(5, 173);
            checkBox_comboBoxTypedSex_klin.Size = new System.Drawing.Size(150, 21);
            checkBox_comboBoxTypedSex_klin.Text = "pohlaví pro klinické použití";
            checkBox_comboBoxTypedSex_klin.AutoEllipsis = true;
            checkBox_comboBoxTypedSex_klin.SetToolTip("poznámka: fakultativní údaj, přednostně se s ním pracuje v klinické praxi; viz též informace v bloku ip");
            checkBox_comboBoxTypedSex_klin.Padding = new System.Windows.Forms.Padding(0);
            checkBox_comboBoxTypedSex_klin.Margin = new System.Windows.Forms.Padding(0);
            // 
            // comboBoxTypedSex_klin
            // 
            Controls.Add(comboBoxTypedSex_klin);
            comboBoxTypedSex_klin.Name = "comboBoxTypedSex_klin";
            comboBoxTypedSex_klin.Location = new System.Drawing.Point(156, 173);
            comboBoxTypedSex_klin.Size = new System.Drawing.Size(300, 21);
            comboBoxTypedSex_klin.DataSource = new obvaRel.Controls.TextValue[] { new obvaRel.Controls.TextValue() {Value = null, Text = ""}, new obvaRel.Controls.TextValue()
            {Value = "M", Text = "M"}, new obvaRel.Controls.TextValue()
            {Value = "F", Text = "F"}, new obvaRel.Controls.TextValue()
            {Value = "X", Text = "X"}};
            comboBoxTypedSex_klin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxTypedSex_klin.DisplayMember = "Text";
            comboBoxTypedSex_klin.ValueMember = "Value";
            comboBoxTypedSex_klin.SetToolTip("poznámka: fakultativní údaj, přednostně se s ním pracuje v klinické praxi; viz též informace v bloku ip");
            comboBoxTypedSex_klin.Padding = new System.Windows.Forms.Padding(0);
            comboBoxTypedSex_klin.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelSex_klinError
            // 
            Controls.Add(labelSex_klinError);
            labelSex_klinError.Name = "labelSex_klinError";
            labelSex_klinError.Location = new System.Drawing.Point(457, 173);
            labelSex_klinError.Size = new System.Drawing.Size(150, 21);
            labelSex_klinError.AutoEllipsis = true;
            labelSex_klinError.ForeColor = System.Drawing.Color.Red;
            labelSex_klinError.Padding = new System.Windows.Forms.Padding(0);
            labelSex_klinError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxRod_prijm
            // 
            Controls.Add(checkBox_textBoxRod_prijm);
            checkBox_textBoxRod_prijm.Name = "checkBox_textBoxRod_prijm";
            checkBox_textBoxRod_prijm.Location = new System.Drawing.Point(5, 194);
            checkBox_textBoxRod_prijm.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxRod_prijm.Text = "rodné příjmení";
            checkBox_textBoxRod_prijm.AutoEllipsis = true;
            checkBox_textBoxRod_prijm.SetToolTip("pokyny: korektní nebo žádné");
            checkBox_textBoxRod_prijm.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxRod_prijm.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxRod_prijm
            // 
            Controls.Add(textBoxRod_prijm);
            textBoxRod_prijm.Name = "textBoxRod_prijm";
            textBoxRod_prijm.Location = new System.Drawing.Point(156, 194);
            textBoxRod_prijm.Size = new System.Drawing.Size(300, 21);
            textBoxRod_prijm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxRod_prijm.SetToolTip("pokyny: korektní nebo žádné");
            textBoxRod_prijm.Padding = new System.Windows.Forms.Padding(0);
            textBoxRod_prijm.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelRod_prijmError
            // 
            Controls.Add(labelRod_prijmError);
            labelRod_prijmError.Name = "labelRod_prijmError";
            labelRod_prijmError.Location = new System.Drawing.Point(457, 194);
            labelRod_prijmError.Size = new System.Drawing.Size(150, 21);
            labelRod_prijmError.AutoEllipsis = true;
            labelRod_prijmError.ForeColor = System.Drawing.Color.Red;
            labelRod_prijmError.Padding = new System.Windows.Forms.Padding(0);
            labelRod_prijmError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // checkBox_textBoxJine_idu
            // 
            Controls.Add(checkBox_textBoxJine_idu);
            checkBox_textBoxJine_idu.Name = "checkBox_textBoxJine_idu";
            checkBox_textBoxJine_idu.Location = new System.Drawing.Point(5, 215);
            checkBox_textBoxJine_idu.Size = new System.Drawing.Size(150, 21);
            checkBox_textBoxJine_idu.Text = "jiné identifikační údaje";
            checkBox_textBoxJine_idu.AutoEllipsis = true;
            checkBox_textBoxJine_idu.SetToolTip("poznámky: pomocný fakultativní údaj");
            checkBox_textBoxJine_idu.Padding = new System.Windows.Forms.Padding(0);
            checkBox_textBoxJine_idu.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxJine_idu
            // 
            Controls.Add(textBoxJine_idu);
            textBoxJine_idu.Name = "textBoxJine_idu";
            textBoxJine_idu.Location = new System.Drawing.Point(156, 215);
            textBoxJine_idu.Size = new System.Drawing.Size(300, 21);
            textBoxJine_idu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxJine_idu.SetToolTip("poznámky: pomocný fakultativní údaj");
            textBoxJine_idu.Padding = new System.Windows.Forms.Padding(0);
            textBoxJine_idu.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelJine_iduError
            // 
            Controls.Add(labelJine_iduError);
            labelJine_iduError.Name = "labelJine_iduError";
            labelJine_iduError.Location = new System.Drawing.Point(457, 215);
            labelJine_iduError.Size = new System.Drawing.Size(150, 21);
            labelJine_iduError.AutoEllipsis = true;
            labelJine_iduError.ForeColor = System.Drawing.Color.Red;
            labelJine_iduError.Padding = new System.Windows.Forms.Padding(0);
            labelJine_iduError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx2
            // 
            Controls.Add(linkLabelEx2);
            linkLabelEx2.Name = "linkLabelEx2";
            linkLabelEx2.Location = new System.Drawing.Point(5, 236);
            linkLabelEx2.Size = new System.Drawing.Size(300, 21);
            linkLabelEx2.Text = "adresy vázané k pacientovi";
            linkLabelEx2.AutoEllipsis = true;
            linkLabelEx2.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZM.htm#a_pok\">a - pokyny</a>");
            linkLabelEx2.Padding = new System.Windows.Forms.Padding(0);
            linkLabelEx2.Margin = new System.Windows.Forms.Padding(0);
            // 
            // dataGridViewTextBoxColumnDat_od
            // 
            dataGridViewTextBoxColumnDat_od.Name = "dataGridViewTextBoxColumnDat_od";
            dataGridViewTextBoxColumnDat_od.HeaderText = "platnost adresy (údaje) od data";
            dataGridViewTextBoxColumnDat_od.DataPropertyName = "dat_od";
            // 
            // dataGridViewTextBoxColumnDat_do
            // 
            dataGridViewTextBoxColumnDat_do.Name = "dataGridViewTextBoxColumnDat_do";
            dataGridViewTextBoxColumnDat_do.HeaderText = "platnost adresy (údaje) do data";
            dataGridViewTextBoxColumnDat_do.DataPropertyName = "dat_do";
            // 
            // dataGridViewTextBoxColumnO_jmeno
            // 
            dataGridViewTextBoxColumnO_jmeno.Name = "dataGridViewTextBoxColumnO_jmeno";
            dataGridViewTextBoxColumnO_jmeno.HeaderText = "osoba - jméno (jména)";
            dataGridViewTextBoxColumnO_jmeno.DataPropertyName = "o_jmeno";
            // 
            // dataGridViewTextBoxColumnO_prijmeni
            // 
            dataGridViewTextBoxColumnO_prijmeni.Name = "dataGridViewTextBoxColumnO_prijmeni";
            dataGridViewTextBoxColumnO_prijmeni.HeaderText = "osoba - příjmení";
            dataGridViewTextBoxColumnO_prijmeni.DataPropertyName = "o_prijmeni";
            // 
            // dataGridViewTextBoxColumnO_titul_pred
            // 
            dataGridViewTextBoxColumnO_titul_pred.Name = "dataGridViewTextBoxColumnO_titul_pred";
            dataGridViewTextBoxColumnO_titul_pred.HeaderText = "osoba - titul před jménem";
            dataGridViewTextBoxColumnO_titul_pred.DataPropertyName = "o_titul_pred";
            // 
            // dataGridViewTextBoxColumnO_titul_za
            // 
            dataGridViewTextBoxColumnO_titul_za.Name = "dataGridViewTextBoxColumnO_titul_za";
            dataGridViewTextBoxColumnO_titul_za.HeaderText = "osoba - titul za jménem";
            dataGridViewTextBoxColumnO_titul_za.DataPropertyName = "o_titul_za";
            // 
            // dataGridViewTextBoxColumnF_jmeno
            // 
            dataGridViewTextBoxColumnF_jmeno.Name = "dataGridViewTextBoxColumnF_jmeno";
            dataGridViewTextBoxColumnF_jmeno.HeaderText = "firma - jméno (název)";
            dataGridViewTextBoxColumnF_jmeno.DataPropertyName = "f_jmeno";
            // 
            // dataGridViewTextBoxColumnF_ico
            // 
            dataGridViewTextBoxColumnF_ico.Name = "dataGridViewTextBoxColumnF_ico";
            dataGridViewTextBoxColumnF_ico.HeaderText = "firma - IC identifikace právního subjektu";
            dataGridViewTextBoxColumnF_ico.DataPropertyName = "f_ico";
            // 
            // dataGridViewTextBoxColumnJmeno
            // 
            dataGridViewTextBoxColumnJmeno.Name = "dataGridViewTextBoxColumnJmeno";
            dataGridViewTextBoxColumnJmeno.HeaderText = "adresa - jméno nebo název (konstruuje se z údajů uvedených výše)";
            dataGridViewTextBoxColumnJmeno.DataPropertyName = "jmeno";
            // 
            // dataGridViewTextBoxColumnAdr
            // 
            dataGridViewTextBoxColumnAdr.Name = "dataGridViewTextBoxColumnAdr";
            dataGridViewTextBoxColumnAdr.HeaderText = "adresa - hlavní text";
            dataGridViewTextBoxColumnAdr.DataPropertyName = "adr";
            // 
            // dataGridViewTextBoxColumnDop1
            // 
            dataGridViewTextBoxColumnDop1.Name = "dataGridViewTextBoxColumnDop1";
            dataGridViewTextBoxColumnDop1.HeaderText = "adresa - upřesnění 1";
            dataGridViewTextBoxColumnDop1.DataPropertyName = "dop1";
            // 
            // dataGridViewTextBoxColumnDop2
            // 
            dataGridViewTextBoxColumnDop2.Name = "dataGridViewTextBoxColumnDop2";
            dataGridViewTextBoxColumnDop2.HeaderText = "adresa - upřesnění 2";
            dataGridViewTextBoxColumnDop2.DataPropertyName = "dop2";
            // 
            // dataGridViewTextBoxColumnValrivia
            // 
            dataGridViewTextBoxColumnValrivia.Name = "dataGridViewTextBoxColumnValrivia";
            dataGridViewTextBoxColumnValrivia.HeaderText = "poštovní směrovací číslo (tuzemské i zahraniční)";
            dataGridViewTextBoxColumnValrivia.DataPropertyName = "valrivia";
            // 
            // dataGridViewTextBoxColumnMesto
            // 
            dataGridViewTextBoxColumnMesto.Name = "dataGridViewTextBoxColumnMesto";
            dataGridViewTextBoxColumnMesto.HeaderText = "město";
            dataGridViewTextBoxColumnMesto.DataPropertyName = "mesto";
            // 
            // dataGridViewTextBoxColumnStat2
            // 
            dataGridViewTextBoxColumnStat2.Name = "dataGridViewTextBoxColumnStat2";
            dataGridViewTextBoxColumnStat2.HeaderText = "stát kódem";
            dataGridViewTextBoxColumnStat2.DataPropertyName = "stat";
            // 
            // dataGridViewTextBoxColumnStat_text
            // 
            dataGridViewTextBoxColumnStat_text.Name = "dataGridViewTextBoxColumnStat_text";
            dataGridViewTextBoxColumnStat_text.HeaderText = "stát, spolková země, provincie volným textem";
            dataGridViewTextBoxColumnStat_text.DataPropertyName = "stat_text";
            // 
            // dataGridViewTextBoxColumnGps
            // 
            dataGridViewTextBoxColumnGps.Name = "dataGridViewTextBoxColumnGps";
            dataGridViewTextBoxColumnGps.HeaderText = "GPS souřadnice";
            dataGridViewTextBoxColumnGps.DataPropertyName = "gps";
            // 
            // dataGridViewTextBoxColumnVztah
            // 
            dataGridViewTextBoxColumnVztah.Name = "dataGridViewTextBoxColumnVztah";
            dataGridViewTextBoxColumnVztah.HeaderText = "příbuzenský vztah k pacientovi";
            dataGridViewTextBoxColumnVztah.DataPropertyName = "vztah";
            // 
            // dataGridViewTextBoxColumnK_osoba_klic
            // 
            dataGridViewTextBoxColumnK_osoba_klic.Name = "dataGridViewTextBoxColumnK_osoba_klic";
            dataGridViewTextBoxColumnK_osoba_klic.HeaderText = "kontaktní osoba - klíč";
            dataGridViewTextBoxColumnK_osoba_klic.DataPropertyName = "k_osoba_klic";
            // 
            // dataGridViewTextBoxColumnK_osoba_text
            // 
            dataGridViewTextBoxColumnK_osoba_text.Name = "dataGridViewTextBoxColumnK_osoba_text";
            dataGridViewTextBoxColumnK_osoba_text.HeaderText = "kontaktní osoba - text";
            dataGridViewTextBoxColumnK_osoba_text.DataPropertyName = "k_osoba_text";
            // 
            // dataGridViewTextBoxColumnK_osoba_pozn
            // 
            dataGridViewTextBoxColumnK_osoba_pozn.Name = "dataGridViewTextBoxColumnK_osoba_pozn";
            dataGridViewTextBoxColumnK_osoba_pozn.HeaderText = "kontaktní osoba - poznámka";
            dataGridViewTextBoxColumnK_osoba_pozn.DataPropertyName = "k_osoba_pozn";
            // 
            // dataGridViewTextBoxColumnK_osoba_typ
            // 
            dataGridViewTextBoxColumnK_osoba_typ.Name = "dataGridViewTextBoxColumnK_osoba_typ";
            dataGridViewTextBoxColumnK_osoba_typ.HeaderText = "kontaktní osoba - typ kontaktu";
            dataGridViewTextBoxColumnK_osoba_typ.DataPropertyName = "k_osoba_typ";
            // 
            // dataGridViewTextBoxColumnK_osoba_pravo
            // 
            dataGridViewTextBoxColumnK_osoba_pravo.Name = "dataGridViewTextBoxColumnK_osoba_pravo";
            dataGridViewTextBoxColumnK_osoba_pravo.HeaderText = "kontaktní osoba - právo";
            dataGridViewTextBoxColumnK_osoba_pravo.DataPropertyName = "k_osoba_pravo";
            // 
            // dataGridViewTextBoxColumnIcl
            // 
            dataGridViewTextBoxColumnIcl.Name = "dataGridViewTextBoxColumnIcl";
            dataGridViewTextBoxColumnIcl.HeaderText = "identifikační číslo praktického lékaře pacienta (celé)";
            dataGridViewTextBoxColumnIcl.DataPropertyName = "icl";
            // 
            // dataGridViewTextBoxColumnId_zp
            // 
            dataGridViewTextBoxColumnId_zp.Name = "dataGridViewTextBoxColumnId_zp";
            dataGridViewTextBoxColumnId_zp.HeaderText = "identifikace ZP";
            dataGridViewTextBoxColumnId_zp.DataPropertyName = "id_zp";
            // 
            // dataGridViewTextBoxColumnPozn
            // 
            dataGridViewTextBoxColumnPozn.Name = "dataGridViewTextBoxColumnPozn";
            dataGridViewTextBoxColumnPozn.HeaderText = "poznámka k údajům";
            dataGridViewTextBoxColumnPozn.DataPropertyName = "pozn";
            // 
            // dataGridViewTextBoxColumnAutor
            // 
            dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
            dataGridViewTextBoxColumnAutor.HeaderText = "autor vložení nebo aktualizace záznamu";
            dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
            // 
            // dataGridViewTextBoxColumn_as
            // 
            dataGridViewTextBoxColumn_as.Name = "dataGridViewTextBoxColumn_as";
            dataGridViewTextBoxColumn_as.HeaderText = "adresa spojení";
            dataGridViewTextBoxColumn_as.DataPropertyName = "_as";
            // 
            // dataGridViewTextBoxColumnAAny
            // 
            dataGridViewTextBoxColumnAAny.Name = "dataGridViewTextBoxColumnAAny";
            dataGridViewTextBoxColumnAAny.HeaderText = "firemní blok";
            dataGridViewTextBoxColumnAAny.DataPropertyName = "aAny";
            // 
            // dataGridViewTextBoxColumnTyp
            // 
            dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
            dataGridViewTextBoxColumnTyp.HeaderText = "typ adresy";
            dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
            // 
            // dataGridViewTextBoxColumnInd_kont
            // 
            dataGridViewTextBoxColumnInd_kont.Name = "dataGridViewTextBoxColumnInd_kont";
            dataGridViewTextBoxColumnInd_kont.HeaderText = "indikátor kontaktní adresy";
            dataGridViewTextBoxColumnInd_kont.DataPropertyName = "ind_kont";
            // 
            // dataGridViewTextBoxColumnSr_typ
            // 
            dataGridViewTextBoxColumnSr_typ.Name = "dataGridViewTextBoxColumnSr_typ";
            dataGridViewTextBoxColumnSr_typ.HeaderText = "typ odesílatele/příjemce (SR) položka pouze pro Slovensko";
            dataGridViewTextBoxColumnSr_typ.DataPropertyName = "sr_typ";
            // 
            // dataGridViewTextBoxColumnSr_pois
            // 
            dataGridViewTextBoxColumnSr_pois.Name = "dataGridViewTextBoxColumnSr_pois";
            dataGridViewTextBoxColumnSr_pois.HeaderText = "kód pojišťovny odesílatele/příjemce (SR) položka pouze pro Slovensko";
            dataGridViewTextBoxColumnSr_pois.DataPropertyName = "sr_pois";
            // 
            // dataGridViewTextBoxColumnSr_kod
            // 
            dataGridViewTextBoxColumnSr_kod.Name = "dataGridViewTextBoxColumnSr_kod";
            dataGridViewTextBoxColumnSr_kod.HeaderText = "kód PZS odesílatele/příjemce (SR) položka pouze pro Slovensko";
            dataGridViewTextBoxColumnSr_kod.DataPropertyName = "sr_kod";
            // 
            // dataGridViewTextBoxColumnSr_lekar
            // 
            dataGridViewTextBoxColumnSr_lekar.Name = "dataGridViewTextBoxColumnSr_lekar";
            dataGridViewTextBoxColumnSr_lekar.HeaderText = "kód lékaře odesílatele/příjemce (SR) položka pouze pro Slovensko";
            dataGridViewTextBoxColumnSr_lekar.DataPropertyName = "sr_lekar";
            // 
            // dataGridViewExA
            // 
            dataGridViewExA.Name = "dataGridViewExA";
            dataGridViewExA.Location = new System.Drawing.Point(5, 257);
            dataGridViewExA.Size = new System.Drawing.Size(550, 0);
            dataGridViewExA.AllowUserToAddRows = false;
            dataGridViewExA.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
            dataGridViewExA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewExA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridViewExA.InitDragDropSupport();
            dataGridViewExA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumnDat_od, dataGridViewTextBoxColumnDat_do, dataGridViewTextBoxColumnO_jmeno, dataGridViewTextBoxColumnO_prijmeni, dataGridViewTextBoxColumnO_titul_pred, dataGridViewTextBoxColumnO_titul_za, dataGridViewTextBoxColumnF_jmeno, dataGridViewTextBoxColumnF_ico, dataGridViewTextBoxColumnJmeno, dataGridViewTextBoxColumnAdr, dataGridViewTextBoxColumnDop1, dataGridViewTextBoxColumnDop2, dataGridViewTextBoxColumnValrivia, dataGridViewTextBoxColumnMesto, dataGridViewTextBoxColumnStat2, dataGridViewTextBoxColumnStat_text, dataGridViewTextBoxColumnGps, dataGridViewTextBoxColumnVztah, dataGridViewTextBoxColumnK_osoba_klic, dataGridViewTextBoxColumnK_osoba_text, dataGridViewTextBoxColumnK_osoba_pozn, dataGridViewTextBoxColumnK_osoba_typ, dataGridViewTextBoxColumnK_osoba_pravo, dataGridViewTextBoxColumnIcl, dataGridViewTextBoxColumnId_zp, dataGridViewTextBoxColumnPozn, dataGridViewTextBoxColumnAutor, dataGridViewTextBoxColumn_as, dataGridViewTextBoxColumnAAny, dataGridViewTextBoxColumnTyp, dataGridViewTextBoxColumnInd_kont, dataGridViewTextBoxColumnSr_typ, dataGridViewTextBoxColumnSr_pois, dataGridViewTextBoxColumnSr_kod, dataGridViewTextBoxColumnSr_lekar });
            dataGridViewExA.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZM.htm#a_pok\">a - pokyny</a>");
            dataGridViewExA.Padding = new System.Windows.Forms.Padding(0);
            dataGridViewExA.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_textBoxId_pac
            // 
            Controls.Add(label_textBoxId_pac);
            label_textBoxId_pac.Name = "label_textBoxId_pac";
            label_textBoxId_pac.Location = new System.Drawing.Point(5, 257);
            label_textBoxId_pac.Size = new System.Drawing.Size(150, 21);
            label_textBoxId_pac.Text = "identifikace pacienta v IS odesilatele";
            label_textBoxId_pac.AutoEllipsis = true;
            label_textBoxId_pac.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZM.htm#id_pac_pok\">id_pac - pokyny</a>");
            label_textBoxId_pac.Padding = new System.Windows.Forms.Padding(0);
            label_textBoxId_pac.Margin = new System.Windows.Forms.Padding(0);
            // 
            // textBoxId_pac
            // 
            Controls.Add(textBoxId_pac);
            textBoxId_pac.Name = "textBoxId_pac";
            textBoxId_pac.Location = new System.Drawing.Point(156, 257);
            textBoxId_pac.Size = new System.Drawing.Size(300, 21);
            textBoxId_pac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBoxId_pac.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAZM.htm#id_pac_pok\">id_pac - pokyny</a>");
            textBoxId_pac.Padding = new System.Windows.Forms.Padding(0);
            textBoxId_pac.Margin = new System.Windows.Forms.Padding(0);
            // 
            // labelId_pacError
            // 
            Controls.Add(labelId_pacError);
            labelId_pacError.Name = "labelId_pacError";
            labelId_pacError.Location = new System.Drawing.Point(457, 257);
            labelId_pacError.Size = new System.Drawing.Size(150, 21);
            labelId_pacError.AutoEllipsis = true;
            labelId_pacError.ForeColor = System.Drawing.Color.Red;
            labelId_pacError.Padding = new System.Windows.Forms.Padding(0);
            labelId_pacError.Margin = new System.Windows.Forms.Padding(0);
            //
            // UserControlKu_pacType
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = "userControlKu_pacType";
            Text = "userControlKu_pacType";
            Padding = new System.Windows.Forms.Padding(5);
            Margin = new System.Windows.Forms.Padding(0);
            ClientSize = new System.Drawing.Size(610, 283);
            ResumeLayout(false);
        }

        public void Init_dateTimePickerWithPrecisionDat_dn()
        {
            // 
            // dateTimePickerWithPrecisionDat_dn
            // 
            dateTimePickerWithPrecisionDat_dn = new obvaRel.Controls.DatXxPicker();
            Controls.Add(dateTimePickerWithPrecisionDat_dn);
            dateTimePickerWithPrecisionDat_dn.Name = "dateTimePickerWithPrecisionDat_dn";
            dateTimePickerWithPrecisionDat_dn.Location = new System.Drawing.Point(156, 110);
            dateTimePickerWithPrecisionDat_dn.Size = new System.Drawing.Size(300, 21);
            dateTimePickerWithPrecisionDat_dn.SetToolTip("pokyny: D, nebo DT je zvoleno dle přesnosti zadání údaje, v nouzi lze i MR, či R");
            dateTimePickerWithPrecisionDat_dn.Padding = new System.Windows.Forms.Padding(0);
            dateTimePickerWithPrecisionDat_dn.Margin = new System.Windows.Forms.Padding(0);
        }

        public override string ToString()
        {
            string[] p = { components + "", linkLabelEx + "", dataGridViewTextBoxColumnAutorita + "", dataGridViewTextBoxColumnStat + "", dataGridViewTextBoxColumnId_typ + "", dataGridViewExIdent_pac + "", checkBox_textBoxJmeno + "", textBoxJmeno + "", labelJmenoError + "", label_textBoxPrijmeni + "", textBoxPrijmeni + "", labelPrijmeniError + "", checkBox_textBoxTitul_pred + "", textBoxTitul_pred + "", labelTitul_predError + "", checkBox_textBoxTitul_za + "", textBoxTitul_za + "", labelTitul_zaError + "", checkBox_dateTimePickerWithPrecisionDat_dn + "", dateTimePickerWithPrecisionDat_dn + "", labelDat_dnError + "", checkBox_textBoxStat_pris + "", textBoxStat_pris + "", labelStat_prisError + "", checkBox_comboBoxTypedSex + "", comboBoxTypedSex + "", labelSexError + "", checkBox_comboBoxTypedSex_klin + "", comboBoxTypedSex_klin + "", labelSex_klinError + "", checkBox_textBoxRod_prijm + "", textBoxRod_prijm + "", labelRod_prijmError + "", checkBox_textBoxJine_idu + "", textBoxJine_idu + "", labelJine_iduError + "", linkLabelEx2 + "", dataGridViewTextBoxColumnDat_od + "", dataGridViewTextBoxColumnDat_do + "", dataGridViewTextBoxColumnO_jmeno + "", dataGridViewTextBoxColumnO_prijmeni + "", dataGridViewTextBoxColumnO_titul_pred + "", dataGridViewTextBoxColumnO_titul_za + "", dataGridViewTextBoxColumnF_jmeno + "", dataGridViewTextBoxColumnF_ico + "", dataGridViewTextBoxColumnJmeno + "", dataGridViewTextBoxColumnAdr + "", dataGridViewTextBoxColumnDop1 + "", dataGridViewTextBoxColumnDop2 + "", dataGridViewTextBoxColumnValrivia + "", dataGridViewTextBoxColumnMesto + "", dataGridViewTextBoxColumnStat2 + "", dataGridViewTextBoxColumnStat_text + "", dataGridViewTextBoxColumnGps + "", dataGridViewTextBoxColumnVztah + "", dataGridViewTextBoxColumnK_osoba_klic + "", dataGridViewTextBoxColumnK_osoba_text + "", dataGridViewTextBoxColumnK_osoba_pozn + "", dataGridViewTextBoxColumnK_osoba_typ + "", dataGridViewTextBoxColumnK_osoba_pravo + "", dataGridViewTextBoxColumnIcl + "", dataGridViewTextBoxColumnId_zp + "", dataGridViewTextBoxColumnPozn + "", dataGridViewTextBoxColumnAutor + "", dataGridViewTextBoxColumn_as + "", dataGridViewTextBoxColumnAAny + "", dataGridViewTextBoxColumnTyp + "", dataGridViewTextBoxColumnInd_kont + "", dataGridViewTextBoxColumnSr_typ + "", dataGridViewTextBoxColumnSr_pois + "", dataGridViewTextBoxColumnSr_kod + "", dataGridViewTextBoxColumnSr_lekar + "", dataGridViewExA + "", label_textBoxId_pac + "", textBoxId_pac + "", labelId_pacError + "" };
            return string.Join(", ", p.Where(o => o != ""));
        }
    }
}
