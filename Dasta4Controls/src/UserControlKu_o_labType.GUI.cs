/*
 * Builds this control's layout as rows of caption, editor and red error label, each 21 pixels
 * below the last.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControlKu_o_labType : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Each "Vybrat" link opens a picker and stores the first chosen key in the model.
        /// </summary>
        public void InitializeComponent()
        {

            this.checkBox_dateTimePickerWithPrecisionDat_poc_hosp = new CheckBox();
            this.labelDat_poc_hospError = new Label();
            this.checkBox_linkLabelExLos = new CheckBox();
            this.linkLabelExLos = new LinkLabelEx();
            this.labelLosError = new Label();
            this.label_dateTimePickerWithPrecisionDat_du = new Label();
            dateTimePickerWithPrecisionDat_du = new DatDuPicker();
            this.labelDat_duError = new Label();
            this.linkLabelEx = new LinkLabelEx();
            this.dataGridViewTextBoxColumnLipAny = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKlic_nclp = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPriznak_kvant = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnHodnota = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnMtv_klic = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnJednotka = new DataGridViewTextBoxColumn();
            this.dataGridViewExLip = new DataGridViewEx();
            this.linkLabelEx2 = new LinkLabelEx();
            this.dataGridViewTextBoxColumnO_pracovnik = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnText = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSci = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_zt = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLod = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLop = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLopk = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLoiAny = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp_znac = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnId_loi_is = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnOdber_mist = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp_obalu = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPoc_obalu = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnMaterial = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAnal_vzorek = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIndikace = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnUrg = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn_loi = new DataGridViewTextBoxColumn();
            this.dataGridViewExLoi = new DataGridViewEx();
            this.linkLabelEx3 = new LinkLabelEx();
            this.dataGridViewTextBoxColumnLopAny = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnUrg2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKlic_nclp2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSystspec_klic = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSyst_sp_klic = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSubsp_text = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZiskmat_klic = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSpec_proc = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn_lop = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn_lop_lab = new DataGridViewTextBoxColumn();
            this.dataGridViewExLop = new DataGridViewEx();
            this.linkLabelEx4 = new LinkLabelEx();
            this.dataGridViewTextBoxColumnLopok = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLopkAny = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKlic_nclp3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnUrg3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSystspec_kod = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSpec_text = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSubspec_text = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZiskmat_kod = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZiskmat_text = new DataGridViewTextBoxColumn();
            this.dataGridViewExLopk = new DataGridViewEx();
            this.linkLabelEx5 = new LinkLabelEx();
            this.dataGridViewTextBoxColumnLopAny2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnUrg4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKlic_nclp4 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSystspec_klic2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSyst_sp_klic2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSubsp_text2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZiskmat_klic2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSpec_proc2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn_lop2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn_lop_lab2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnText2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLopzAny = new DataGridViewTextBoxColumn();
            this.dataGridViewExLopz = new DataGridViewEx();
            this.linkLabelEx6 = new LinkLabelEx();
            this.dataGridViewTextBoxColumnLopAny3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnUrg5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKlic_nclp5 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSystspec_klic3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSyst_sp_klic3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSubsp_text3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZiskmat_klic3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSpec_proc3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn_lop3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn_lop_lab3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnText3 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnLopzAny2 = new DataGridViewTextBoxColumn();
            this.dataGridViewExLopr = new DataGridViewEx();
            this.checkBox_linkLabelExKuolabAny = new CheckBox();
            this.linkLabelExKuolabAny = new LinkLabelEx();
            this.labelKuolabAnyError = new Label();
            this.checkBox_textBoxId_lo_is = new CheckBox();
            this.textBoxId_lo_is = new TextBox();
            this.labelId_lo_isError = new Label();
            this.checkBox_comboBoxTypedUrg = new CheckBox();
            this.comboBoxTypedUrg = new ComboBoxTyped<string>();
            this.linkLabelUrg_RefResolver = new LinkLabel();
            this.linkLabelUrg_RefResolver2 = new LinkLabel();
            this.labelUrgError = new Label();
            this.checkBox_comboBoxTypedDodani = new CheckBox();
            this.comboBoxTypedDodani = new ComboBoxTyped<string>();
            this.linkLabelDodani_RefResolver = new LinkLabel();
            this.linkLabelDodani_RefResolver2 = new LinkLabel();
            this.labelDodaniError = new Label();
            this.checkBox_comboBoxTypedDuv_objed = new CheckBox();
            this.comboBoxTypedDuv_objed = new ComboBoxTyped<string>();
            this.linkLabelDuv_objed_RefResolver = new LinkLabel();
            this.linkLabelDuv_objed_RefResolver2 = new LinkLabel();
            this.labelDuv_objedError = new Label();

            this.SuspendLayout();

            // 
            // this
            // 
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_poc_hosp);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_poc_hosp);
            this.Controls.Add(this.labelDat_poc_hospError);
            this.Controls.Add(this.checkBox_linkLabelExLos);
            this.Controls.Add(this.linkLabelExLos);
            this.Controls.Add(this.labelLosError);
            this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_du);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_du);
            this.Controls.Add(this.labelDat_duError);
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.linkLabelEx2);
            this.Controls.Add(this.linkLabelEx3);
            this.Controls.Add(this.linkLabelEx4);
            this.Controls.Add(this.linkLabelEx5);
            this.Controls.Add(this.linkLabelEx6);
            this.Controls.Add(this.checkBox_linkLabelExKuolabAny);
            this.Controls.Add(this.linkLabelExKuolabAny);
            this.Controls.Add(this.labelKuolabAnyError);
            this.Controls.Add(this.checkBox_textBoxId_lo_is);
            this.Controls.Add(this.textBoxId_lo_is);
            this.Controls.Add(this.labelId_lo_isError);
            this.Controls.Add(this.checkBox_comboBoxTypedUrg);
            this.Controls.Add(this.comboBoxTypedUrg);
            this.Controls.Add(this.linkLabelUrg_RefResolver);
            this.Controls.Add(this.linkLabelUrg_RefResolver2);
            this.Controls.Add(this.labelUrgError);
            this.Controls.Add(this.checkBox_comboBoxTypedDodani);
            this.Controls.Add(this.comboBoxTypedDodani);
            this.Controls.Add(this.linkLabelDodani_RefResolver);
            this.Controls.Add(this.linkLabelDodani_RefResolver2);
            this.Controls.Add(this.labelDodaniError);
            this.Controls.Add(this.checkBox_comboBoxTypedDuv_objed);
            this.Controls.Add(this.comboBoxTypedDuv_objed);
            this.Controls.Add(this.linkLabelDuv_objed_RefResolver);
            this.Controls.Add(this.linkLabelDuv_objed_RefResolver2);
            this.Controls.Add(this.labelDuv_objedError);

            // 
            // checkBox_dateTimePickerWithPrecisionDat_poc_hosp
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_poc_hosp.Name = "checkBox_dateTimePickerWithPrecisionDat_poc_hosp";
            this.checkBox_dateTimePickerWithPrecisionDat_poc_hosp.Location = new System.Drawing.Point(5, 5);
            this.checkBox_dateTimePickerWithPrecisionDat_poc_hosp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_poc_hosp.Text = "datum počátku hospitalizace";
            this.checkBox_dateTimePickerWithPrecisionDat_poc_hosp.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_poc_hosp.SetToolTip("pokyny: Datum počátku hospitalizace je informace potřebná pro sledování nozokomiálních nákaz, součást speciálních laboratorních vyšetření.");
            this.checkBox_dateTimePickerWithPrecisionDat_poc_hosp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_poc_hosp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_poc_hospError
            //
            this.labelDat_poc_hospError.Name = "labelDat_poc_hospError";
            this.labelDat_poc_hospError.Location = new System.Drawing.Point(457, 5);
            this.labelDat_poc_hospError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_poc_hospError.AutoEllipsis = true;
            this.labelDat_poc_hospError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_poc_hospError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_poc_hospError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExLos
            // 
            this.checkBox_linkLabelExLos.Name = "checkBox_linkLabelExLos";
            this.checkBox_linkLabelExLos.Location = new System.Drawing.Point(5, 26);
            this.checkBox_linkLabelExLos.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExLos.Text = "specifikace požadavků";
            this.checkBox_linkLabelExLos.AutoEllipsis = true;
            this.checkBox_linkLabelExLos.SetToolTip("pokyny: 1. nastavení 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#los_pok\">los - pokyny</a>");
            this.checkBox_linkLabelExLos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExLos.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExLos
            //
            this.linkLabelExLos.Name = "linkLabelExLos";
            this.linkLabelExLos.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExLos.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExLos.Text = "Zobrazit";
            this.linkLabelExLos.SetToolTip("pokyny: 1. nastavení 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#los_pok\">los - pokyny</a>");
            this.linkLabelExLos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExLos.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelLosError
            //
            this.labelLosError.Name = "labelLosError";
            this.labelLosError.Location = new System.Drawing.Point(457, 26);
            this.labelLosError.Size = new System.Drawing.Size(150, 21);
            this.labelLosError.AutoEllipsis = true;
            this.labelLosError.ForeColor = System.Drawing.Color.Red;
            this.labelLosError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelLosError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_dateTimePickerWithPrecisionDat_du
            // 
            this.label_dateTimePickerWithPrecisionDat_du.Name = "label_dateTimePickerWithPrecisionDat_du";
            this.label_dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(5, 47);
            this.label_dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(150, 21);
            this.label_dateTimePickerWithPrecisionDat_du.Text = "datum a čas události (tj. datum a čas odběru vzorku či ukončení sběru materiálu)";
            this.label_dateTimePickerWithPrecisionDat_du.AutoEllipsis = true;
            this.label_dateTimePickerWithPrecisionDat_du.SetToolTip("pokyny: 1. k této události se vztahují vzorky, objednávky i informace o pacientovi! 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#dat_du_pok\">dat_du - pokyny</a>");
            this.label_dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dateTimePickerWithPrecisionDat_du
            //
            this.dateTimePickerWithPrecisionDat_du.Name = "dateTimePickerWithPrecisionDat_du";
            this.dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(156, 47);
            this.dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(300, 21);
            this.dateTimePickerWithPrecisionDat_du.SetToolTip("pokyny: 1. k této události se vztahují vzorky, objednávky i informace o pacientovi! 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#dat_du_pok\">dat_du - pokyny</a>");
            this.dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_duError
            //
            this.labelDat_duError.Name = "labelDat_duError";
            this.labelDat_duError.Location = new System.Drawing.Point(457, 47);
            this.labelDat_duError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_duError.AutoEllipsis = true;
            this.labelDat_duError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_duError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_duError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx
            //
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 68);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "informace o pacientovi";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.SetToolTip("pokyny: 1. informací lze zaslat více 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#lip_pok\">lip - pokyny</a>");
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnLipAny
            // 
            this.dataGridViewTextBoxColumnLipAny.Name = "dataGridViewTextBoxColumnLipAny";
            this.dataGridViewTextBoxColumnLipAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnLipAny.DataPropertyName = "lipAny";
            // 
            // dataGridViewTextBoxColumnKlic_nclp
            // 
            this.dataGridViewTextBoxColumnKlic_nclp.Name = "dataGridViewTextBoxColumnKlic_nclp";
            this.dataGridViewTextBoxColumnKlic_nclp.HeaderText = "klíč sdělované položky";
            this.dataGridViewTextBoxColumnKlic_nclp.DataPropertyName = "klic_nclp";
            // 
            // dataGridViewTextBoxColumnPriznak_kvant
            // 
            this.dataGridViewTextBoxColumnPriznak_kvant.Name = "dataGridViewTextBoxColumnPriznak_kvant";
            this.dataGridViewTextBoxColumnPriznak_kvant.HeaderText = "příznak hodnoty kvantity (ve vazbě na hodnotu)";
            this.dataGridViewTextBoxColumnPriznak_kvant.DataPropertyName = "priznak_kvant";
            // 
            // dataGridViewTextBoxColumnHodnota
            // 
            this.dataGridViewTextBoxColumnHodnota.Name = "dataGridViewTextBoxColumnHodnota";
            this.dataGridViewTextBoxColumnHodnota.HeaderText = "hodnota (vlastní údaj)";
            this.dataGridViewTextBoxColumnHodnota.DataPropertyName = "hodnota";
            // 
            // dataGridViewTextBoxColumnMtv_klic
            // 
            this.dataGridViewTextBoxColumnMtv_klic.Name = "dataGridViewTextBoxColumnMtv_klic";
            this.dataGridViewTextBoxColumnMtv_klic.HeaderText = "formalizovaná hodnota z MTV";
            this.dataGridViewTextBoxColumnMtv_klic.DataPropertyName = "mtv_klic";
            // 
            // dataGridViewTextBoxColumnJednotka
            // 
            this.dataGridViewTextBoxColumnJednotka.Name = "dataGridViewTextBoxColumnJednotka";
            this.dataGridViewTextBoxColumnJednotka.HeaderText = "jednotka";
            this.dataGridViewTextBoxColumnJednotka.DataPropertyName = "jednotka";
            // 
            // dataGridViewExLip
            //
            this.dataGridViewExLip.Name = "dataGridViewExLip";
            this.dataGridViewExLip.Location = new System.Drawing.Point(5, 89);
            this.dataGridViewExLip.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExLip.AllowUserToAddRows = false;
            this.dataGridViewExLip.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExLip.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExLip.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExLip.InitDragDropSupport();

            this.dataGridViewExLip.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
                this.dataGridViewTextBoxColumnLipAny,
                this.dataGridViewTextBoxColumnKlic_nclp,
                this.dataGridViewTextBoxColumnPriznak_kvant,
                this.dataGridViewTextBoxColumnHodnota,
                this.dataGridViewTextBoxColumnMtv_klic,
                this.dataGridViewTextBoxColumnJednotka});
            this.dataGridViewExLip.SetToolTip("pokyny: 1. informací lze zaslat více 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#lip_pok\">lip - pokyny</a>");
            this.dataGridViewExLip.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExLip.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx2
            //
            this.linkLabelEx2.Name = "linkLabelEx2";
            this.linkLabelEx2.Location = new System.Drawing.Point(5, 89);
            this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx2.Text = "informace o vzorcích";
            this.linkLabelEx2.AutoEllipsis = true;
            this.linkLabelEx2.SetToolTip("pokyny: 1. vzorků lze zaslat více; nemusí být žádný 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#loi_pok\">loi - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#spozn01\">01</a>");
            this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnO_pracovnik
            // 
            this.dataGridViewTextBoxColumnO_pracovnik.Name = "dataGridViewTextBoxColumnO_pracovnik";
            this.dataGridViewTextBoxColumnO_pracovnik.HeaderText = "odebírající pracovník";
            this.dataGridViewTextBoxColumnO_pracovnik.DataPropertyName = "o_pracovnik";
            // 
            // dataGridViewTextBoxColumnText
            // 
            this.dataGridViewTextBoxColumnText.Name = "dataGridViewTextBoxColumnText";
            this.dataGridViewTextBoxColumnText.HeaderText = "poznámka objednavatele";
            this.dataGridViewTextBoxColumnText.DataPropertyName = "text";
            // 
            // dataGridViewTextBoxColumnSci
            // 
            this.dataGridViewTextBoxColumnSci.Name = "dataGridViewTextBoxColumnSci";
            this.dataGridViewTextBoxColumnSci.HeaderText = "specifikace příslušného sledování v časovém intervalu (vázaného k tomuto vzorku)";
            this.dataGridViewTextBoxColumnSci.DataPropertyName = "sci";
            // 
            // dataGridViewTextBoxColumnDat_zt
            // 
            this.dataGridViewTextBoxColumnDat_zt.Name = "dataGridViewTextBoxColumnDat_zt";
            this.dataGridViewTextBoxColumnDat_zt.HeaderText = "datum a čas zahájení transportu vzorku do laboratoře";
            this.dataGridViewTextBoxColumnDat_zt.DataPropertyName = "dat_zt";
            // 
            // dataGridViewTextBoxColumnLod
            // 
            this.dataGridViewTextBoxColumnLod.Name = "dataGridViewTextBoxColumnLod";
            this.dataGridViewTextBoxColumnLod.HeaderText = "doplňující informace o vzorku";
            this.dataGridViewTextBoxColumnLod.DataPropertyName = "lod";
            // 
            // dataGridViewTextBoxColumnLop
            // 
            this.dataGridViewTextBoxColumnLop.Name = "dataGridViewTextBoxColumnLop";
            this.dataGridViewTextBoxColumnLop.HeaderText = "objednávky a požadavky laboratorní formalizované nemikrobiologické vázané k tomuto vzorku – ”varianta B”";
            this.dataGridViewTextBoxColumnLop.DataPropertyName = "lop";
            // 
            // dataGridViewTextBoxColumnLopk
            // 
            this.dataGridViewTextBoxColumnLopk.Name = "dataGridViewTextBoxColumnLopk";
            this.dataGridViewTextBoxColumnLopk.HeaderText = "objednávky a požadavky laboratorní formalizované mikrobiologické vázané k tomuto vzorku – ”varianta B”";
            this.dataGridViewTextBoxColumnLopk.DataPropertyName = "lopk";
            // 
            // dataGridViewTextBoxColumnLoiAny
            // 
            this.dataGridViewTextBoxColumnLoiAny.Name = "dataGridViewTextBoxColumnLoiAny";
            this.dataGridViewTextBoxColumnLoiAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnLoiAny.DataPropertyName = "loiAny";
            // 
            // dataGridViewTextBoxColumnTyp_znac
            // 
            this.dataGridViewTextBoxColumnTyp_znac.Name = "dataGridViewTextBoxColumnTyp_znac";
            this.dataGridViewTextBoxColumnTyp_znac.HeaderText = "typ značení transportního obalu zasílaného do laboratoře";
            this.dataGridViewTextBoxColumnTyp_znac.DataPropertyName = "typ_znac";
            // 
            // dataGridViewTextBoxColumnId_loi_is
            // 
            this.dataGridViewTextBoxColumnId_loi_is.Name = "dataGridViewTextBoxColumnId_loi_is";
            this.dataGridViewTextBoxColumnId_loi_is.HeaderText = "označení transportního obalu zasílaného do laboratoře (identifikace)";
            this.dataGridViewTextBoxColumnId_loi_is.DataPropertyName = "id_loi_is";
            // 
            // dataGridViewTextBoxColumnOdber_mist
            // 
            this.dataGridViewTextBoxColumnOdber_mist.Name = "dataGridViewTextBoxColumnOdber_mist";
            this.dataGridViewTextBoxColumnOdber_mist.HeaderText = "odběrové místo (místo - prostor, kde byl realizován odběr materiálu; týká se prostředí, ne pacienta)";
            this.dataGridViewTextBoxColumnOdber_mist.DataPropertyName = "odber_mist";
            // 
            // dataGridViewTextBoxColumnTyp_obalu
            // 
            this.dataGridViewTextBoxColumnTyp_obalu.Name = "dataGridViewTextBoxColumnTyp_obalu";
            this.dataGridViewTextBoxColumnTyp_obalu.HeaderText = "typ transportního obalu a přídavku";
            this.dataGridViewTextBoxColumnTyp_obalu.DataPropertyName = "typ_obalu";
            // 
            // dataGridViewTextBoxColumnPoc_obalu
            // 
            this.dataGridViewTextBoxColumnPoc_obalu.Name = "dataGridViewTextBoxColumnPoc_obalu";
            this.dataGridViewTextBoxColumnPoc_obalu.HeaderText = "počet obalů s jedním vzorkem";
            this.dataGridViewTextBoxColumnPoc_obalu.DataPropertyName = "poc_obalu";
            // 
            // dataGridViewTextBoxColumnMaterial
            // 
            this.dataGridViewTextBoxColumnMaterial.Name = "dataGridViewTextBoxColumnMaterial";
            this.dataGridViewTextBoxColumnMaterial.HeaderText = "zasílaný materiál";
            this.dataGridViewTextBoxColumnMaterial.DataPropertyName = "material";
            // 
            // dataGridViewTextBoxColumnAnal_vzorek
            // 
            this.dataGridViewTextBoxColumnAnal_vzorek.Name = "dataGridViewTextBoxColumnAnal_vzorek";
            this.dataGridViewTextBoxColumnAnal_vzorek.HeaderText = "analytický vzorek";
            this.dataGridViewTextBoxColumnAnal_vzorek.DataPropertyName = "anal_vzorek";
            // 
            // dataGridViewTextBoxColumnIndikace
            // 
            this.dataGridViewTextBoxColumnIndikace.Name = "dataGridViewTextBoxColumnIndikace";
            this.dataGridViewTextBoxColumnIndikace.HeaderText = "indikace opravy vázané ke vzorku";
            this.dataGridViewTextBoxColumnIndikace.DataPropertyName = "indikace";
            // 
            // dataGridViewTextBoxColumnUrg
            // 
            this.dataGridViewTextBoxColumnUrg.Name = "dataGridViewTextBoxColumnUrg";
            this.dataGridViewTextBoxColumnUrg.HeaderText = "urgentnost zpracování vzorku";
            this.dataGridViewTextBoxColumnUrg.DataPropertyName = "urg";
            // 
            // dataGridViewTextBoxColumnPozn_loi
            // 
            this.dataGridViewTextBoxColumnPozn_loi.Name = "dataGridViewTextBoxColumnPozn_loi";
            this.dataGridViewTextBoxColumnPozn_loi.HeaderText = "krátká poznámka k bloku";
            this.dataGridViewTextBoxColumnPozn_loi.DataPropertyName = "pozn_loi";
            // 
            // dataGridViewExLoi
            //
            this.dataGridViewExLoi.Name = "dataGridViewExLoi";
            this.dataGridViewExLoi.Location = new System.Drawing.Point(5, 110);
            this.dataGridViewExLoi.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExLoi.AllowUserToAddRows = false;
            this.dataGridViewExLoi.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExLoi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExLoi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExLoi.InitDragDropSupport();

            this.dataGridViewExLoi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
                this.dataGridViewTextBoxColumnO_pracovnik,
                this.dataGridViewTextBoxColumnText,
                this.dataGridViewTextBoxColumnSci,
                this.dataGridViewTextBoxColumnDat_zt,
                this.dataGridViewTextBoxColumnLod,
                this.dataGridViewTextBoxColumnLop,
                this.dataGridViewTextBoxColumnLopk,
                this.dataGridViewTextBoxColumnLoiAny,
                this.dataGridViewTextBoxColumnTyp_znac,
                this.dataGridViewTextBoxColumnId_loi_is,
                this.dataGridViewTextBoxColumnOdber_mist,
                this.dataGridViewTextBoxColumnTyp_obalu,
                this.dataGridViewTextBoxColumnPoc_obalu,
                this.dataGridViewTextBoxColumnMaterial,
                this.dataGridViewTextBoxColumnAnal_vzorek,
                this.dataGridViewTextBoxColumnIndikace,
                this.dataGridViewTextBoxColumnUrg,
                this.dataGridViewTextBoxColumnPozn_loi});
            this.dataGridViewExLoi.SetToolTip("pokyny: 1. vzorků lze zaslat více; nemusí být žádný 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#loi_pok\">loi - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#spozn01\">01</a>");
            this.dataGridViewExLoi.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExLoi.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx3
            //
            this.linkLabelEx3.Name = "linkLabelEx3";
            this.linkLabelEx3.Location = new System.Drawing.Point(5, 110);
            this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx3.Text = "lop";
            this.linkLabelEx3.AutoEllipsis = true;
            this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnLopAny
            // 
            this.dataGridViewTextBoxColumnLopAny.Name = "dataGridViewTextBoxColumnLopAny";
            this.dataGridViewTextBoxColumnLopAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnLopAny.DataPropertyName = "lopAny";
            // 
            // dataGridViewTextBoxColumnUrg2
            // 
            this.dataGridViewTextBoxColumnUrg2.Name = "dataGridViewTextBoxColumnUrg2";
            this.dataGridViewTextBoxColumnUrg2.HeaderText = "urgentnost zpracování požadavku";
            this.dataGridViewTextBoxColumnUrg2.DataPropertyName = "urg";
            // 
            // dataGridViewTextBoxColumnKlic_nclp2
            // 
            this.dataGridViewTextBoxColumnKlic_nclp2.Name = "dataGridViewTextBoxColumnKlic_nclp2";
            this.dataGridViewTextBoxColumnKlic_nclp2.HeaderText = "klíč objednávané položky";
            this.dataGridViewTextBoxColumnKlic_nclp2.DataPropertyName = "klic_nclp";
            // 
            // dataGridViewTextBoxColumnSystspec_klic
            // 
            this.dataGridViewTextBoxColumnSystspec_klic.Name = "dataGridViewTextBoxColumnSystspec_klic";
            this.dataGridViewTextBoxColumnSystspec_klic.HeaderText = "systém + specifikace - klíč objednávané položky";
            this.dataGridViewTextBoxColumnSystspec_klic.DataPropertyName = "systspec_klic";
            // 
            // dataGridViewTextBoxColumnSyst_sp_klic
            // 
            this.dataGridViewTextBoxColumnSyst_sp_klic.Name = "dataGridViewTextBoxColumnSyst_sp_klic";
            this.dataGridViewTextBoxColumnSyst_sp_klic.HeaderText = "klíč specifikace systému objednávané položky";
            this.dataGridViewTextBoxColumnSyst_sp_klic.DataPropertyName = "syst_sp_klic";
            // 
            // dataGridViewTextBoxColumnSubsp_text
            // 
            this.dataGridViewTextBoxColumnSubsp_text.Name = "dataGridViewTextBoxColumnSubsp_text";
            this.dataGridViewTextBoxColumnSubsp_text.HeaderText = "subspecifikace doplňující specifikaci systému, upřesnění";
            this.dataGridViewTextBoxColumnSubsp_text.DataPropertyName = "subsp_text";
            // 
            // dataGridViewTextBoxColumnZiskmat_klic
            // 
            this.dataGridViewTextBoxColumnZiskmat_klic.Name = "dataGridViewTextBoxColumnZiskmat_klic";
            this.dataGridViewTextBoxColumnZiskmat_klic.HeaderText = "způsob získání zasílaného materiálu (vzorku) - klíč";
            this.dataGridViewTextBoxColumnZiskmat_klic.DataPropertyName = "ziskmat_klic";
            // 
            // dataGridViewTextBoxColumnSpec_proc
            // 
            this.dataGridViewTextBoxColumnSpec_proc.Name = "dataGridViewTextBoxColumnSpec_proc";
            this.dataGridViewTextBoxColumnSpec_proc.HeaderText = "specifikace procedury (v případě zástupné procedury) - klíč";
            this.dataGridViewTextBoxColumnSpec_proc.DataPropertyName = "spec_proc";
            // 
            // dataGridViewTextBoxColumnPozn_lop
            // 
            this.dataGridViewTextBoxColumnPozn_lop.Name = "dataGridViewTextBoxColumnPozn_lop";
            this.dataGridViewTextBoxColumnPozn_lop.HeaderText = "krátké sdělení primárního objednavatele laboratoři k tomuto bloku";
            this.dataGridViewTextBoxColumnPozn_lop.DataPropertyName = "pozn_lop";
            // 
            // dataGridViewTextBoxColumnPozn_lop_lab
            // 
            this.dataGridViewTextBoxColumnPozn_lop_lab.Name = "dataGridViewTextBoxColumnPozn_lop_lab";
            this.dataGridViewTextBoxColumnPozn_lop_lab.HeaderText = "krátké sdělení laboratoře směrem k externí laboratoři k tomuto bloku";
            this.dataGridViewTextBoxColumnPozn_lop_lab.DataPropertyName = "pozn_lop_lab";
            // 
            // dataGridViewExLop
            //
            this.dataGridViewExLop.Name = "dataGridViewExLop";
            this.dataGridViewExLop.Location = new System.Drawing.Point(5, 131);
            this.dataGridViewExLop.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExLop.AllowUserToAddRows = false;
            this.dataGridViewExLop.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExLop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExLop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExLop.InitDragDropSupport();

            this.dataGridViewExLop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
                this.dataGridViewTextBoxColumnLopAny,
                this.dataGridViewTextBoxColumnUrg2,
                this.dataGridViewTextBoxColumnKlic_nclp2,
                this.dataGridViewTextBoxColumnSystspec_klic,
                this.dataGridViewTextBoxColumnSyst_sp_klic,
                this.dataGridViewTextBoxColumnSubsp_text,
                this.dataGridViewTextBoxColumnZiskmat_klic,
                this.dataGridViewTextBoxColumnSpec_proc,
                this.dataGridViewTextBoxColumnPozn_lop,
                this.dataGridViewTextBoxColumnPozn_lop_lab});
            this.dataGridViewExLop.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExLop.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx4
            //
            this.linkLabelEx4.Name = "linkLabelEx4";
            this.linkLabelEx4.Location = new System.Drawing.Point(5, 131);
            this.linkLabelEx4.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx4.Text = "lopk";
            this.linkLabelEx4.AutoEllipsis = true;
            this.linkLabelEx4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnLopok
            // 
            this.dataGridViewTextBoxColumnLopok.Name = "dataGridViewTextBoxColumnLopok";
            this.dataGridViewTextBoxColumnLopok.HeaderText = "specifikace objednávky vyšetření";
            this.dataGridViewTextBoxColumnLopok.DataPropertyName = "lopok";
            // 
            // dataGridViewTextBoxColumnLopkAny
            // 
            this.dataGridViewTextBoxColumnLopkAny.Name = "dataGridViewTextBoxColumnLopkAny";
            this.dataGridViewTextBoxColumnLopkAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnLopkAny.DataPropertyName = "lopkAny";
            // 
            // dataGridViewTextBoxColumnKlic_nclp3
            // 
            this.dataGridViewTextBoxColumnKlic_nclp3.Name = "dataGridViewTextBoxColumnKlic_nclp3";
            this.dataGridViewTextBoxColumnKlic_nclp3.HeaderText = "klíč objednávané položky";
            this.dataGridViewTextBoxColumnKlic_nclp3.DataPropertyName = "klic_nclp";
            // 
            // dataGridViewTextBoxColumnUrg3
            // 
            this.dataGridViewTextBoxColumnUrg3.Name = "dataGridViewTextBoxColumnUrg3";
            this.dataGridViewTextBoxColumnUrg3.HeaderText = "urgentnost zpracování požadavku";
            this.dataGridViewTextBoxColumnUrg3.DataPropertyName = "urg";
            // 
            // dataGridViewTextBoxColumnSystspec_kod
            // 
            this.dataGridViewTextBoxColumnSystspec_kod.Name = "dataGridViewTextBoxColumnSystspec_kod";
            this.dataGridViewTextBoxColumnSystspec_kod.HeaderText = "systém + specifikace - kód";
            this.dataGridViewTextBoxColumnSystspec_kod.DataPropertyName = "systspec_kod";
            // 
            // dataGridViewTextBoxColumnSpec_text
            // 
            this.dataGridViewTextBoxColumnSpec_text.Name = "dataGridViewTextBoxColumnSpec_text";
            this.dataGridViewTextBoxColumnSpec_text.HeaderText = "specifikace k systému - text";
            this.dataGridViewTextBoxColumnSpec_text.DataPropertyName = "spec_text";
            // 
            // dataGridViewTextBoxColumnSubspec_text
            // 
            this.dataGridViewTextBoxColumnSubspec_text.Name = "dataGridViewTextBoxColumnSubspec_text";
            this.dataGridViewTextBoxColumnSubspec_text.HeaderText = "subspecifikace";
            this.dataGridViewTextBoxColumnSubspec_text.DataPropertyName = "subspec_text";
            // 
            // dataGridViewTextBoxColumnZiskmat_kod
            // 
            this.dataGridViewTextBoxColumnZiskmat_kod.Name = "dataGridViewTextBoxColumnZiskmat_kod";
            this.dataGridViewTextBoxColumnZiskmat_kod.HeaderText = "způsob získání materiálu - kód";
            this.dataGridViewTextBoxColumnZiskmat_kod.DataPropertyName = "ziskmat_kod";
            // 
            // dataGridViewTextBoxColumnZiskmat_text
            // 
            this.dataGridViewTextBoxColumnZiskmat_text.Name = "dataGridViewTextBoxColumnZiskmat_text";
            this.dataGridViewTextBoxColumnZiskmat_text.HeaderText = "způsob získání materiálu - text";
            this.dataGridViewTextBoxColumnZiskmat_text.DataPropertyName = "ziskmat_text";
            // 
            // dataGridViewExLopk
            //
            this.dataGridViewExLopk.Name = "dataGridViewExLopk";
            this.dataGridViewExLopk.Location = new System.Drawing.Point(5, 152);
            this.dataGridViewExLopk.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExLopk.AllowUserToAddRows = false;
            this.dataGridViewExLopk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExLopk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExLopk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExLopk.InitDragDropSupport();

            this.dataGridViewExLopk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
                this.dataGridViewTextBoxColumnLopok,
                this.dataGridViewTextBoxColumnLopkAny,
                this.dataGridViewTextBoxColumnKlic_nclp3,
                this.dataGridViewTextBoxColumnUrg3,
                this.dataGridViewTextBoxColumnSystspec_kod,
                this.dataGridViewTextBoxColumnSpec_text,
                this.dataGridViewTextBoxColumnSubspec_text,
                this.dataGridViewTextBoxColumnZiskmat_kod,
                this.dataGridViewTextBoxColumnZiskmat_text});
            this.dataGridViewExLopk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExLopk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx5
            //
            this.linkLabelEx5.Name = "linkLabelEx5";
            this.linkLabelEx5.Location = new System.Drawing.Point(5, 152);
            this.linkLabelEx5.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx5.Text = "objednávky a požadavky laboratorní neformalizované (pouze pro položky NČLP jejichž „vznik“ = Z)";
            this.linkLabelEx5.AutoEllipsis = true;
            this.linkLabelEx5.SetToolTip("podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#spodm02\">02</a> pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#lopz_pok\">lopz - pokyny</a>");
            this.linkLabelEx5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnLopAny2
            // 
            this.dataGridViewTextBoxColumnLopAny2.Name = "dataGridViewTextBoxColumnLopAny2";
            this.dataGridViewTextBoxColumnLopAny2.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnLopAny2.DataPropertyName = "lopAny";
            // 
            // dataGridViewTextBoxColumnUrg4
            // 
            this.dataGridViewTextBoxColumnUrg4.Name = "dataGridViewTextBoxColumnUrg4";
            this.dataGridViewTextBoxColumnUrg4.HeaderText = "urgentnost zpracování požadavku";
            this.dataGridViewTextBoxColumnUrg4.DataPropertyName = "urg";
            // 
            // dataGridViewTextBoxColumnKlic_nclp4
            // 
            this.dataGridViewTextBoxColumnKlic_nclp4.Name = "dataGridViewTextBoxColumnKlic_nclp4";
            this.dataGridViewTextBoxColumnKlic_nclp4.HeaderText = "klíč objednávané položky";
            this.dataGridViewTextBoxColumnKlic_nclp4.DataPropertyName = "klic_nclp";
            // 
            // dataGridViewTextBoxColumnSystspec_klic2
            // 
            this.dataGridViewTextBoxColumnSystspec_klic2.Name = "dataGridViewTextBoxColumnSystspec_klic2";
            this.dataGridViewTextBoxColumnSystspec_klic2.HeaderText = "systém + specifikace - klíč objednávané položky";
            this.dataGridViewTextBoxColumnSystspec_klic2.DataPropertyName = "systspec_klic";
            // 
            // dataGridViewTextBoxColumnSyst_sp_klic2
            // 
            this.dataGridViewTextBoxColumnSyst_sp_klic2.Name = "dataGridViewTextBoxColumnSyst_sp_klic2";
            this.dataGridViewTextBoxColumnSyst_sp_klic2.HeaderText = "klíč specifikace systému objednávané položky";
            this.dataGridViewTextBoxColumnSyst_sp_klic2.DataPropertyName = "syst_sp_klic";
            // 
            // dataGridViewTextBoxColumnSubsp_text2
            // 
            this.dataGridViewTextBoxColumnSubsp_text2.Name = "dataGridViewTextBoxColumnSubsp_text2";
            this.dataGridViewTextBoxColumnSubsp_text2.HeaderText = "subspecifikace doplňující specifikaci systému, upřesnění";
            this.dataGridViewTextBoxColumnSubsp_text2.DataPropertyName = "subsp_text";
            // 
            // dataGridViewTextBoxColumnZiskmat_klic2
            // 
            this.dataGridViewTextBoxColumnZiskmat_klic2.Name = "dataGridViewTextBoxColumnZiskmat_klic2";
            this.dataGridViewTextBoxColumnZiskmat_klic2.HeaderText = "způsob získání zasílaného materiálu (vzorku) - klíč";
            this.dataGridViewTextBoxColumnZiskmat_klic2.DataPropertyName = "ziskmat_klic";
            // 
            // dataGridViewTextBoxColumnSpec_proc2
            // 
            this.dataGridViewTextBoxColumnSpec_proc2.Name = "dataGridViewTextBoxColumnSpec_proc2";
            this.dataGridViewTextBoxColumnSpec_proc2.HeaderText = "specifikace procedury (v případě zástupné procedury) - klíč";
            this.dataGridViewTextBoxColumnSpec_proc2.DataPropertyName = "spec_proc";
            // 
            // dataGridViewTextBoxColumnPozn_lop2
            // 
            this.dataGridViewTextBoxColumnPozn_lop2.Name = "dataGridViewTextBoxColumnPozn_lop2";
            this.dataGridViewTextBoxColumnPozn_lop2.HeaderText = "krátké sdělení primárního objednavatele laboratoři k tomuto bloku";
            this.dataGridViewTextBoxColumnPozn_lop2.DataPropertyName = "pozn_lop";
            // 
            // dataGridViewTextBoxColumnPozn_lop_lab2
            // 
            this.dataGridViewTextBoxColumnPozn_lop_lab2.Name = "dataGridViewTextBoxColumnPozn_lop_lab2";
            this.dataGridViewTextBoxColumnPozn_lop_lab2.HeaderText = "krátké sdělení laboratoře směrem k externí laboratoři k tomuto bloku";
            this.dataGridViewTextBoxColumnPozn_lop_lab2.DataPropertyName = "pozn_lop_lab";
            // 
            // dataGridViewTextBoxColumnText2
            // 
            this.dataGridViewTextBoxColumnText2.Name = "dataGridViewTextBoxColumnText2";
            this.dataGridViewTextBoxColumnText2.HeaderText = "sdělení upřesňující objednávku";
            this.dataGridViewTextBoxColumnText2.DataPropertyName = "text";
            // 
            // dataGridViewTextBoxColumnLopzAny
            // 
            this.dataGridViewTextBoxColumnLopzAny.Name = "dataGridViewTextBoxColumnLopzAny";
            this.dataGridViewTextBoxColumnLopzAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnLopzAny.DataPropertyName = "lopzAny";
            // 
            // dataGridViewExLopz
            //
            this.dataGridViewExLopz.Name = "dataGridViewExLopz";
            this.dataGridViewExLopz.Location = new System.Drawing.Point(5, 173);
            this.dataGridViewExLopz.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExLopz.AllowUserToAddRows = false;
            this.dataGridViewExLopz.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExLopz.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExLopz.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExLopz.InitDragDropSupport();

            this.dataGridViewExLopz.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
                this.dataGridViewTextBoxColumnLopAny2,
                this.dataGridViewTextBoxColumnUrg4,
                this.dataGridViewTextBoxColumnKlic_nclp4,
                this.dataGridViewTextBoxColumnSystspec_klic2,
                this.dataGridViewTextBoxColumnSyst_sp_klic2,
                this.dataGridViewTextBoxColumnSubsp_text2,
                this.dataGridViewTextBoxColumnZiskmat_klic2,
                this.dataGridViewTextBoxColumnSpec_proc2,
                this.dataGridViewTextBoxColumnPozn_lop2,
                this.dataGridViewTextBoxColumnPozn_lop_lab2,
                this.dataGridViewTextBoxColumnText2,
                this.dataGridViewTextBoxColumnLopzAny});
            this.dataGridViewExLopz.SetToolTip("podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#spodm02\">02</a> pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#lopz_pok\">lopz - pokyny</a>");
            this.dataGridViewExLopz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExLopz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx6
            //
            this.linkLabelEx6.Name = "linkLabelEx6";
            this.linkLabelEx6.Location = new System.Drawing.Point(5, 173);
            this.linkLabelEx6.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx6.Text = "objednávky a požadavky nelaboratorní neformalizované (pouze pro položky NČLP jejichž „vznik“ = R)";
            this.linkLabelEx6.AutoEllipsis = true;
            this.linkLabelEx6.SetToolTip("podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#spodm02\">02</a> pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#lopr_pok\">lopr - pokyny</a>");
            this.linkLabelEx6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnLopAny3
            // 
            this.dataGridViewTextBoxColumnLopAny3.Name = "dataGridViewTextBoxColumnLopAny3";
            this.dataGridViewTextBoxColumnLopAny3.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnLopAny3.DataPropertyName = "lopAny";
            // 
            // dataGridViewTextBoxColumnUrg5
            // 
            this.dataGridViewTextBoxColumnUrg5.Name = "dataGridViewTextBoxColumnUrg5";
            this.dataGridViewTextBoxColumnUrg5.HeaderText = "urgentnost zpracování požadavku";
            this.dataGridViewTextBoxColumnUrg5.DataPropertyName = "urg";
            // 
            // dataGridViewTextBoxColumnKlic_nclp5
            // 
            this.dataGridViewTextBoxColumnKlic_nclp5.Name = "dataGridViewTextBoxColumnKlic_nclp5";
            this.dataGridViewTextBoxColumnKlic_nclp5.HeaderText = "klíč objednávané položky";
            this.dataGridViewTextBoxColumnKlic_nclp5.DataPropertyName = "klic_nclp";
            // 
            // dataGridViewTextBoxColumnSystspec_klic3
            // 
            this.dataGridViewTextBoxColumnSystspec_klic3.Name = "dataGridViewTextBoxColumnSystspec_klic3";
            this.dataGridViewTextBoxColumnSystspec_klic3.HeaderText = "systém + specifikace - klíč objednávané položky";
            this.dataGridViewTextBoxColumnSystspec_klic3.DataPropertyName = "systspec_klic";
            // 
            // dataGridViewTextBoxColumnSyst_sp_klic3
            // 
            this.dataGridViewTextBoxColumnSyst_sp_klic3.Name = "dataGridViewTextBoxColumnSyst_sp_klic3";
            this.dataGridViewTextBoxColumnSyst_sp_klic3.HeaderText = "klíč specifikace systému objednávané položky";
            this.dataGridViewTextBoxColumnSyst_sp_klic3.DataPropertyName = "syst_sp_klic";
            // 
            // dataGridViewTextBoxColumnSubsp_text3
            // 
            this.dataGridViewTextBoxColumnSubsp_text3.Name = "dataGridViewTextBoxColumnSubsp_text3";
            this.dataGridViewTextBoxColumnSubsp_text3.HeaderText = "subspecifikace doplňující specifikaci systému, upřesnění";
            this.dataGridViewTextBoxColumnSubsp_text3.DataPropertyName = "subsp_text";
            // 
            // dataGridViewTextBoxColumnZiskmat_klic3
            // 
            this.dataGridViewTextBoxColumnZiskmat_klic3.Name = "dataGridViewTextBoxColumnZiskmat_klic3";
            this.dataGridViewTextBoxColumnZiskmat_klic3.HeaderText = "způsob získání zasílaného materiálu (vzorku) - klíč";
            this.dataGridViewTextBoxColumnZiskmat_klic3.DataPropertyName = "ziskmat_klic";
            // 
            // dataGridViewTextBoxColumnSpec_proc3
            // 
            this.dataGridViewTextBoxColumnSpec_proc3.Name = "dataGridViewTextBoxColumnSpec_proc3";
            this.dataGridViewTextBoxColumnSpec_proc3.HeaderText = "specifikace procedury (v případě zástupné procedury) - klíč";
            this.dataGridViewTextBoxColumnSpec_proc3.DataPropertyName = "spec_proc";
            // 
            // dataGridViewTextBoxColumnPozn_lop3
            // 
            this.dataGridViewTextBoxColumnPozn_lop3.Name = "dataGridViewTextBoxColumnPozn_lop3";
            this.dataGridViewTextBoxColumnPozn_lop3.HeaderText = "krátké sdělení primárního objednavatele laboratoři k tomuto bloku";
            this.dataGridViewTextBoxColumnPozn_lop3.DataPropertyName = "pozn_lop";
            // 
            // dataGridViewTextBoxColumnPozn_lop_lab3
            // 
            this.dataGridViewTextBoxColumnPozn_lop_lab3.Name = "dataGridViewTextBoxColumnPozn_lop_lab3";
            this.dataGridViewTextBoxColumnPozn_lop_lab3.HeaderText = "krátké sdělení laboratoře směrem k externí laboratoři k tomuto bloku";
            this.dataGridViewTextBoxColumnPozn_lop_lab3.DataPropertyName = "pozn_lop_lab";
            // 
            // dataGridViewTextBoxColumnText3
            // 
            this.dataGridViewTextBoxColumnText3.Name = "dataGridViewTextBoxColumnText3";
            this.dataGridViewTextBoxColumnText3.HeaderText = "sdělení upřesňující objednávku";
            this.dataGridViewTextBoxColumnText3.DataPropertyName = "text";
            // 
            // dataGridViewTextBoxColumnLopzAny2
            // 
            this.dataGridViewTextBoxColumnLopzAny2.Name = "dataGridViewTextBoxColumnLopzAny2";
            this.dataGridViewTextBoxColumnLopzAny2.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnLopzAny2.DataPropertyName = "lopzAny";
            // 
            // dataGridViewExLopr
            //
            this.dataGridViewExLopr.Name = "dataGridViewExLopr";
            this.dataGridViewExLopr.Location = new System.Drawing.Point(5, 194);
            this.dataGridViewExLopr.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExLopr.AllowUserToAddRows = false;
            this.dataGridViewExLopr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExLopr.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExLopr.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExLopr.InitDragDropSupport();

            this.dataGridViewExLopr.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]{
                this.dataGridViewTextBoxColumnLopAny3,
                this.dataGridViewTextBoxColumnUrg5,
                this.dataGridViewTextBoxColumnKlic_nclp5,
                this.dataGridViewTextBoxColumnSystspec_klic3,
                this.dataGridViewTextBoxColumnSyst_sp_klic3,
                this.dataGridViewTextBoxColumnSubsp_text3,
                this.dataGridViewTextBoxColumnZiskmat_klic3,
                this.dataGridViewTextBoxColumnSpec_proc3,
                this.dataGridViewTextBoxColumnPozn_lop3,
                this.dataGridViewTextBoxColumnPozn_lop_lab3,
                this.dataGridViewTextBoxColumnText3,
                this.dataGridViewTextBoxColumnLopzAny2});
            this.dataGridViewExLopr.SetToolTip("podmínky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#spodm02\">02</a> pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#lopr_pok\">lopr - pokyny</a>");
            this.dataGridViewExLopr.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExLopr.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExKuolabAny
            // 
            this.checkBox_linkLabelExKuolabAny.Name = "checkBox_linkLabelExKuolabAny";
            this.checkBox_linkLabelExKuolabAny.Location = new System.Drawing.Point(5, 194);
            this.checkBox_linkLabelExKuolabAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExKuolabAny.Text = "firemní blok";
            this.checkBox_linkLabelExKuolabAny.AutoEllipsis = true;
            this.checkBox_linkLabelExKuolabAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.checkBox_linkLabelExKuolabAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExKuolabAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExKuolabAny
            //
            this.linkLabelExKuolabAny.Name = "linkLabelExKuolabAny";
            this.linkLabelExKuolabAny.Location = new System.Drawing.Point(156, 194);
            this.linkLabelExKuolabAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExKuolabAny.Text = "Zobrazit";
            this.linkLabelExKuolabAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>");
            this.linkLabelExKuolabAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKuolabAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKuolabAnyError
            //
            this.labelKuolabAnyError.Name = "labelKuolabAnyError";
            this.labelKuolabAnyError.Location = new System.Drawing.Point(457, 194);
            this.labelKuolabAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelKuolabAnyError.AutoEllipsis = true;
            this.labelKuolabAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelKuolabAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKuolabAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxId_lo_is
            // 
            this.checkBox_textBoxId_lo_is.Name = "checkBox_textBoxId_lo_is";
            this.checkBox_textBoxId_lo_is.Location = new System.Drawing.Point(5, 215);
            this.checkBox_textBoxId_lo_is.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxId_lo_is.Text = "označení bloku ku_o_lab v IS odesílatele";
            this.checkBox_textBoxId_lo_is.AutoEllipsis = true;
            this.checkBox_textBoxId_lo_is.SetToolTip("pokyny: jednoznačný kód poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#id_lo_is_pozn\">id_lo_is - poznámky</a>");
            this.checkBox_textBoxId_lo_is.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxId_lo_is.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxId_lo_is
            //
            this.textBoxId_lo_is.Name = "textBoxId_lo_is";
            this.textBoxId_lo_is.Location = new System.Drawing.Point(156, 215);
            this.textBoxId_lo_is.Size = new System.Drawing.Size(300, 21);
            this.textBoxId_lo_is.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxId_lo_is.SetToolTip("pokyny: jednoznačný kód poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#id_lo_is_pozn\">id_lo_is - poznámky</a>");
            this.textBoxId_lo_is.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxId_lo_is.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelId_lo_isError
            //
            this.labelId_lo_isError.Name = "labelId_lo_isError";
            this.labelId_lo_isError.Location = new System.Drawing.Point(457, 215);
            this.labelId_lo_isError.Size = new System.Drawing.Size(150, 21);
            this.labelId_lo_isError.AutoEllipsis = true;
            this.labelId_lo_isError.ForeColor = System.Drawing.Color.Red;
            this.labelId_lo_isError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelId_lo_isError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedUrg
            // 
            this.checkBox_comboBoxTypedUrg.Name = "checkBox_comboBoxTypedUrg";
            this.checkBox_comboBoxTypedUrg.Location = new System.Drawing.Point(5, 236);
            this.checkBox_comboBoxTypedUrg.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedUrg.Text = "urgentnost požadavku";
            this.checkBox_comboBoxTypedUrg.AutoEllipsis = true;
            this.checkBox_comboBoxTypedUrg.SetToolTip("pokyny: implicitně = R poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#urg_pozn\">urg - poznámky</a>");
            this.checkBox_comboBoxTypedUrg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedUrg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedUrg
            //
            this.comboBoxTypedUrg.Name = "comboBoxTypedUrg";
            this.comboBoxTypedUrg.Location = new System.Drawing.Point(156, 236);
            this.comboBoxTypedUrg.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedUrg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedUrg.DisplayMember = "Text";
            this.comboBoxTypedUrg.ValueMember = "Value";
            this.comboBoxTypedUrg.SetToolTip("pokyny: implicitně = R poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#urg_pozn\">urg - poznámky</a>");
            this.comboBoxTypedUrg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedUrg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelUrg_RefResolver
            //
            this.linkLabelUrg_RefResolver.Name = "linkLabelUrg_RefResolver";
            this.linkLabelUrg_RefResolver.Location = new System.Drawing.Point(457, 236);
            this.linkLabelUrg_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelUrg_RefResolver.Text = "Zobrazit";
            this.linkLabelUrg_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelUrg_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelUrg_RefResolver2
            //
            this.linkLabelUrg_RefResolver2.Name = "linkLabelUrg_RefResolver2";
            this.linkLabelUrg_RefResolver2.Location = new System.Drawing.Point(503, 236);
            this.linkLabelUrg_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelUrg_RefResolver2.Text = "Vybrat";
            this.linkLabelUrg_RefResolver2.Click += (o, e) => { var selectedItems = FormItemSelector.SelectItems(Model.urg_ValueSet, "urg"); if (selectedItems != null && selectedItems.Any()) Model.urg = selectedItems.Select(x => x.klic).First(); };
            this.linkLabelUrg_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelUrg_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUrgError
            //
            this.labelUrgError.Name = "labelUrgError";
            this.labelUrgError.Location = new System.Drawing.Point(549, 236);
            this.labelUrgError.Size = new System.Drawing.Size(150, 21);
            this.labelUrgError.AutoEllipsis = true;
            this.labelUrgError.ForeColor = System.Drawing.Color.Red;
            this.labelUrgError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUrgError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedDodani
            // 
            this.checkBox_comboBoxTypedDodani.Name = "checkBox_comboBoxTypedDodani";
            this.checkBox_comboBoxTypedDodani.Location = new System.Drawing.Point(5, 257);
            this.checkBox_comboBoxTypedDodani.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedDodani.Text = "typ dodání vzorku (vzorků) laboratoři";
            this.checkBox_comboBoxTypedDodani.AutoEllipsis = true;
            this.checkBox_comboBoxTypedDodani.SetToolTip("pokyny: implicitně = B poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#dodani_pozn\">dodani - poznámky</a>");
            this.checkBox_comboBoxTypedDodani.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedDodani.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedDodani
            //
            this.comboBoxTypedDodani.Name = "comboBoxTypedDodani";
            this.comboBoxTypedDodani.Location = new System.Drawing.Point(156, 257);
            this.comboBoxTypedDodani.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedDodani.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedDodani.DisplayMember = "Text";
            this.comboBoxTypedDodani.ValueMember = "Value";
            this.comboBoxTypedDodani.SetToolTip("pokyny: implicitně = B poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUZ.htm#dodani_pozn\">dodani - poznámky</a>");
            this.comboBoxTypedDodani.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedDodani.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDodani_RefResolver
            //
            this.linkLabelDodani_RefResolver.Name = "linkLabelDodani_RefResolver";
            this.linkLabelDodani_RefResolver.Location = new System.Drawing.Point(457, 257);
            this.linkLabelDodani_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDodani_RefResolver.Text = "Zobrazit";
            this.linkLabelDodani_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDodani_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDodani_RefResolver2
            //
            this.linkLabelDodani_RefResolver2.Name = "linkLabelDodani_RefResolver2";
            this.linkLabelDodani_RefResolver2.Location = new System.Drawing.Point(503, 257);
            this.linkLabelDodani_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDodani_RefResolver2.Text = "Vybrat";
            this.linkLabelDodani_RefResolver2.Click += (o, e) => { var selectedItems = FormItemSelector.SelectItems(Model.dodani_ValueSet, "dodani"); if (selectedItems != null && selectedItems.Any()) Model.dodani = selectedItems.Select(x => x.klic).First(); };
            this.linkLabelDodani_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDodani_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDodaniError
            //
            this.labelDodaniError.Name = "labelDodaniError";
            this.labelDodaniError.Location = new System.Drawing.Point(549, 257);
            this.labelDodaniError.Size = new System.Drawing.Size(150, 21);
            this.labelDodaniError.AutoEllipsis = true;
            this.labelDodaniError.ForeColor = System.Drawing.Color.Red;
            this.labelDodaniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDodaniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedDuv_objed
            // 
            this.checkBox_comboBoxTypedDuv_objed.Name = "checkBox_comboBoxTypedDuv_objed";
            this.checkBox_comboBoxTypedDuv_objed.Location = new System.Drawing.Point(5, 278);
            this.checkBox_comboBoxTypedDuv_objed.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedDuv_objed.Text = "důvod objednávky";
            this.checkBox_comboBoxTypedDuv_objed.AutoEllipsis = true;
            this.checkBox_comboBoxTypedDuv_objed.SetToolTip("pokyny: implicitně = B");
            this.checkBox_comboBoxTypedDuv_objed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedDuv_objed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedDuv_objed
            //
            this.comboBoxTypedDuv_objed.Name = "comboBoxTypedDuv_objed";
            this.comboBoxTypedDuv_objed.Location = new System.Drawing.Point(156, 278);
            this.comboBoxTypedDuv_objed.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedDuv_objed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedDuv_objed.DisplayMember = "Text";
            this.comboBoxTypedDuv_objed.ValueMember = "Value";
            this.comboBoxTypedDuv_objed.SetToolTip("pokyny: implicitně = B");
            this.comboBoxTypedDuv_objed.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedDuv_objed.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDuv_objed_RefResolver
            //
            this.linkLabelDuv_objed_RefResolver.Name = "linkLabelDuv_objed_RefResolver";
            this.linkLabelDuv_objed_RefResolver.Location = new System.Drawing.Point(457, 278);
            this.linkLabelDuv_objed_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDuv_objed_RefResolver.Text = "Zobrazit";
            this.linkLabelDuv_objed_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDuv_objed_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDuv_objed_RefResolver2
            //
            this.linkLabelDuv_objed_RefResolver2.Name = "linkLabelDuv_objed_RefResolver2";
            this.linkLabelDuv_objed_RefResolver2.Location = new System.Drawing.Point(503, 278);
            this.linkLabelDuv_objed_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDuv_objed_RefResolver2.Text = "Vybrat";
            this.linkLabelDuv_objed_RefResolver2.Click += (o, e) => { var selectedItems = FormItemSelector.SelectItems(Model.duv_objed_ValueSet, "duv_objed"); if (selectedItems != null && selectedItems.Any()) Model.duv_objed = selectedItems.Select(x => x.klic).First(); };
            this.linkLabelDuv_objed_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDuv_objed_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDuv_objedError
            //
            this.labelDuv_objedError.Name = "labelDuv_objedError";
            this.labelDuv_objedError.Location = new System.Drawing.Point(549, 278);
            this.labelDuv_objedError.Size = new System.Drawing.Size(150, 21);
            this.labelDuv_objedError.AutoEllipsis = true;
            this.labelDuv_objedError.ForeColor = System.Drawing.Color.Red;
            this.labelDuv_objedError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDuv_objedError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(700, 304);
            this.Name = "userControlKu_o_labType";
            this.Text = "userControlKu_o_labType";
            this.ResumeLayout(false);
        }


    }
}
