/*
 * Builds a fixed form of caption, editor and red error-label rows, 21 pixels apart.
 */
using obvaRel.Controls;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControl_ipType : UserControlBaseWithCtx<Ctx>
    {


        /// <summary>
        /// Grids take their cell values from the properties named in DataPropertyName.
        /// </summary>
        public void InitializeComponent()
        {
            this.checkBox_textBoxRodcis = new System.Windows.Forms.CheckBox();
            this.textBoxRodcis = new System.Windows.Forms.TextBox();
            this.labelRodcisError = new System.Windows.Forms.Label();
            this.checkBox_textBoxRip = new System.Windows.Forms.CheckBox();
            this.textBoxRip = new System.Windows.Forms.TextBox();
            this.labelRipError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExId_card = new System.Windows.Forms.CheckBox();
            this.linkLabelExId_card = new obvaRel.Controls.LinkLabelEx();
            this.labelId_cardError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExPassport = new System.Windows.Forms.CheckBox();
            this.linkLabelExPassport = new obvaRel.Controls.LinkLabelEx();
            this.labelPassportError = new System.Windows.Forms.Label();
            this.checkBox_textBoxJmeno = new System.Windows.Forms.CheckBox();
            this.textBoxJmeno = new System.Windows.Forms.TextBox();
            this.labelJmenoError = new System.Windows.Forms.Label();
            this.label_textBoxPrijmeni = new System.Windows.Forms.Label();
            this.textBoxPrijmeni = new System.Windows.Forms.TextBox();
            this.labelPrijmeniError = new System.Windows.Forms.Label();
            this.checkBox_textBoxTitul_pred = new System.Windows.Forms.CheckBox();
            this.textBoxTitul_pred = new System.Windows.Forms.TextBox();
            this.labelTitul_predError = new System.Windows.Forms.Label();
            this.checkBox_textBoxTitul_za = new System.Windows.Forms.CheckBox();
            this.textBoxTitul_za = new System.Windows.Forms.TextBox();
            this.labelTitul_zaError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_dn = new System.Windows.Forms.CheckBox();
            this.labelDat_dnError = new System.Windows.Forms.Label();
            this.checkBox_textBoxMisto_nar = new System.Windows.Forms.CheckBox();
            this.textBoxMisto_nar = new System.Windows.Forms.TextBox();
            this.labelMisto_narError = new System.Windows.Forms.Label();
            this.checkBox_textBoxStat_pris = new System.Windows.Forms.CheckBox();
            this.textBoxStat_pris = new System.Windows.Forms.TextBox();
            this.labelStat_prisError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_de = new System.Windows.Forms.CheckBox();
            this.labelDat_deError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedSex = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedSex = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelSexError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedSex_klin = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedSex_klin = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelSex_klinError = new System.Windows.Forms.Label();
            this.checkBox_textBoxRod_prijm = new System.Windows.Forms.CheckBox();
            this.textBoxRod_prijm = new System.Windows.Forms.TextBox();
            this.labelRod_prijmError = new System.Windows.Forms.Label();
            this.checkBox_textBoxJine_idu = new System.Windows.Forms.CheckBox();
            this.textBoxJine_idu = new System.Windows.Forms.TextBox();
            this.labelJine_iduError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedTyp_sdel = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedTyp_sdel = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelTyp_sdelError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedDuvernost = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedDuvernost = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelDuvernostError = new System.Windows.Forms.Label();
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_od = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_do = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnJazykAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnJazyk_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnJazyk_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPref = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_ab = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnInd_oprav_sd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExJazyk = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_linkLabelExIpi_o = new System.Windows.Forms.CheckBox();
            this.linkLabelExIpi_o = new obvaRel.Controls.LinkLabelEx();
            this.labelIpi_oError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExIpi_v = new System.Windows.Forms.CheckBox();
            this.linkLabelExIpi_v = new obvaRel.Controls.LinkLabelEx();
            this.labelIpi_vError = new System.Windows.Forms.Label();
            this.linkLabelEx2 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnDat_od2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_do2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnO_jmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnO_prijmeni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnO_titul_pred = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnO_titul_za = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnF_jmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnF_ico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnJmeno = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAdr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDop1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDop2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnValrivia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnMesto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnStat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnStat_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnGps = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVztah = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnK_osoba_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnK_osoba_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnK_osoba_pozn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnK_osoba_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnK_osoba_pravo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIcl = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnId_zp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAutor2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn_as = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnInd_kont = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSr_typ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSr_pois = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSr_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnSr_lekar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExA = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx3 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnPovolani_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAutor3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_od3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_do3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPovolaniAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_ab2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExPovolani = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx4 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnPozn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAutor4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_vys = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnHAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVyska = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnHmotnost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnBmi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnO_hlava = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnO_hrudnik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnO_pas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_ab3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExH = new obvaRel.Controls.DataGridViewEx();
            this.linkLabelEx5 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnTk_syst = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTk_diast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPulz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnO2sat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDech = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTeplota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAutor5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_vys2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIid2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnFyznalAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_ab4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnInd_oprav_sd2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExFyznal = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_linkLabelExGrav = new System.Windows.Forms.CheckBox();
            this.linkLabelExGrav = new obvaRel.Controls.LinkLabelEx();
            this.labelGravError = new System.Windows.Forms.Label();
            this.label_linkLabelExPv_pac = new System.Windows.Forms.Label();
            this.linkLabelExPv_pac = new obvaRel.Controls.LinkLabelEx();
            this.labelPv_pacError = new System.Windows.Forms.Label();
            this.linkLabelEx6 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnCispoj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKodpoj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyppoj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnStat_poj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnEuro_ide = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPruk_cis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_pp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_od4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_do4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnA2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPozn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAutor6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnInd_oprav_sd3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_ab5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExP = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_linkLabelExN = new System.Windows.Forms.CheckBox();
            this.linkLabelExN = new obvaRel.Controls.LinkLabelEx();
            this.labelNError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExU = new System.Windows.Forms.CheckBox();
            this.linkLabelExU = new obvaRel.Controls.LinkLabelEx();
            this.labelUError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExAn = new System.Windows.Forms.CheckBox();
            this.linkLabelExAn = new obvaRel.Controls.LinkLabelEx();
            this.labelAnError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExAnf = new System.Windows.Forms.CheckBox();
            this.linkLabelExAnf = new obvaRel.Controls.LinkLabelEx();
            this.labelAnfError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExOc = new System.Windows.Forms.CheckBox();
            this.linkLabelExOc = new obvaRel.Controls.LinkLabelEx();
            this.labelOcError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExDg = new System.Windows.Forms.CheckBox();
            this.linkLabelExDg = new obvaRel.Controls.LinkLabelEx();
            this.labelDgError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExLe = new System.Windows.Forms.CheckBox();
            this.linkLabelExLe = new obvaRel.Controls.LinkLabelEx();
            this.labelLeError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExLek = new System.Windows.Forms.CheckBox();
            this.linkLabelExLek = new obvaRel.Controls.LinkLabelEx();
            this.labelLekError = new System.Windows.Forms.Label();
            this.linkLabelEx7 = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnAlv_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAlv_form = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDuvod_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDuvod_kod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVysledek = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKomplikace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZdrav_prost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnAutor7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_vyk = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnIid3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnChvAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnTyp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnChvps_klic = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnChvps_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnInfo_text = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnDat_ab6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnInd_oprav_sd4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExChv = new obvaRel.Controls.DataGridViewEx();
            this.checkBox_linkLabelExFzs = new System.Windows.Forms.CheckBox();
            this.linkLabelExFzs = new obvaRel.Controls.LinkLabelEx();
            this.labelFzsError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExLd = new System.Windows.Forms.CheckBox();
            this.linkLabelExLd = new obvaRel.Controls.LinkLabelEx();
            this.labelLdError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExFs = new System.Windows.Forms.CheckBox();
            this.linkLabelExFs = new obvaRel.Controls.LinkLabelEx();
            this.labelFsError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExPn = new System.Windows.Forms.CheckBox();
            this.linkLabelExPn = new obvaRel.Controls.LinkLabelEx();
            this.labelPnError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExTs = new System.Windows.Forms.CheckBox();
            this.linkLabelExTs = new obvaRel.Controls.LinkLabelEx();
            this.labelTsError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExTps = new System.Windows.Forms.CheckBox();
            this.linkLabelExTps = new obvaRel.Controls.LinkLabelEx();
            this.labelTpsError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExKu = new System.Windows.Forms.CheckBox();
            this.linkLabelExKu = new obvaRel.Controls.LinkLabelEx();
            this.labelKuError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExIpAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExIpAny = new obvaRel.Controls.LinkLabelEx();
            this.labelIpAnyError = new System.Windows.Forms.Label();
            this.label_textBoxId_pac = new System.Windows.Forms.Label();
            this.textBoxId_pac = new System.Windows.Forms.TextBox();
            this.labelId_pacError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedTyp_id_pac = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedTyp_id_pac = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelTyp_id_pacError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // controls
            // 
            this.Controls.Add(this.checkBox_textBoxRodcis);
            this.Controls.Add(this.textBoxRodcis);
            this.Controls.Add(this.labelRodcisError);
            this.Controls.Add(this.checkBox_textBoxRip);
            this.Controls.Add(this.textBoxRip);
            this.Controls.Add(this.labelRipError);
            this.Controls.Add(this.checkBox_linkLabelExId_card);
            this.Controls.Add(this.linkLabelExId_card);
            this.Controls.Add(this.labelId_cardError);
            this.Controls.Add(this.checkBox_linkLabelExPassport);
            this.Controls.Add(this.linkLabelExPassport);
            this.Controls.Add(this.labelPassportError);
            this.Controls.Add(this.checkBox_textBoxJmeno);
            this.Controls.Add(this.textBoxJmeno);
            this.Controls.Add(this.labelJmenoError);
            this.Controls.Add(this.label_textBoxPrijmeni);
            this.Controls.Add(this.textBoxPrijmeni);
            this.Controls.Add(this.labelPrijmeniError);
            this.Controls.Add(this.checkBox_textBoxTitul_pred);
            this.Controls.Add(this.textBoxTitul_pred);
            this.Controls.Add(this.labelTitul_predError);
            this.Controls.Add(this.checkBox_textBoxTitul_za);
            this.Controls.Add(this.textBoxTitul_za);
            this.Controls.Add(this.labelTitul_zaError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_dn);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_dn);
            this.Controls.Add(this.labelDat_dnError);
            this.Controls.Add(this.checkBox_textBoxMisto_nar);
            this.Controls.Add(this.textBoxMisto_nar);
            this.Controls.Add(this.labelMisto_narError);
            this.Controls.Add(this.checkBox_textBoxStat_pris);
            this.Controls.Add(this.textBoxStat_pris);
            this.Controls.Add(this.labelStat_prisError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_de);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_de);
            this.Controls.Add(this.labelDat_deError);
            this.Controls.Add(this.checkBox_comboBoxTypedSex);
            this.Controls.Add(this.comboBoxTypedSex);
            this.Controls.Add(this.labelSexError);
            this.Controls.Add(this.checkBox_comboBoxTypedSex_klin);
            this.Controls.Add(this.comboBoxTypedSex_klin);
            this.Controls.Add(this.labelSex_klinError);
            this.Controls.Add(this.checkBox_textBoxRod_prijm);
            this.Controls.Add(this.textBoxRod_prijm);
            this.Controls.Add(this.labelRod_prijmError);
            this.Controls.Add(this.checkBox_textBoxJine_idu);
            this.Controls.Add(this.textBoxJine_idu);
            this.Controls.Add(this.labelJine_iduError);
            this.Controls.Add(this.checkBox_comboBoxTypedTyp_sdel);
            this.Controls.Add(this.comboBoxTypedTyp_sdel);
            this.Controls.Add(this.labelTyp_sdelError);
            this.Controls.Add(this.checkBox_comboBoxTypedDuvernost);
            this.Controls.Add(this.comboBoxTypedDuvernost);
            this.Controls.Add(this.labelDuvernostError);
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.checkBox_linkLabelExIpi_o);
            this.Controls.Add(this.linkLabelExIpi_o);
            this.Controls.Add(this.labelIpi_oError);
            this.Controls.Add(this.checkBox_linkLabelExIpi_v);
            this.Controls.Add(this.linkLabelExIpi_v);
            this.Controls.Add(this.labelIpi_vError);
            this.Controls.Add(this.linkLabelEx2);
            this.Controls.Add(this.linkLabelEx3);
            this.Controls.Add(this.linkLabelEx4);
            this.Controls.Add(this.linkLabelEx5);
            this.Controls.Add(this.checkBox_linkLabelExGrav);
            this.Controls.Add(this.linkLabelExGrav);
            this.Controls.Add(this.labelGravError);
            this.Controls.Add(this.label_linkLabelExPv_pac);
            this.Controls.Add(this.linkLabelExPv_pac);
            this.Controls.Add(this.labelPv_pacError);
            this.Controls.Add(this.linkLabelEx6);
            this.Controls.Add(this.checkBox_linkLabelExN);
            this.Controls.Add(this.linkLabelExN);
            this.Controls.Add(this.labelNError);
            this.Controls.Add(this.checkBox_linkLabelExU);
            this.Controls.Add(this.linkLabelExU);
            this.Controls.Add(this.labelUError);
            this.Controls.Add(this.checkBox_linkLabelExAn);
            this.Controls.Add(this.linkLabelExAn);
            this.Controls.Add(this.labelAnError);
            this.Controls.Add(this.checkBox_linkLabelExAnf);
            this.Controls.Add(this.linkLabelExAnf);
            this.Controls.Add(this.labelAnfError);
            this.Controls.Add(this.checkBox_linkLabelExOc);
            this.Controls.Add(this.linkLabelExOc);
            this.Controls.Add(this.labelOcError);
            this.Controls.Add(this.checkBox_linkLabelExDg);
            this.Controls.Add(this.linkLabelExDg);
            this.Controls.Add(this.labelDgError);
            this.Controls.Add(this.checkBox_linkLabelExLe);
            this.Controls.Add(this.linkLabelExLe);
            this.Controls.Add(this.labelLeError);
            this.Controls.Add(this.checkBox_linkLabelExLek);
            this.Controls.Add(this.linkLabelExLek);
            this.Controls.Add(this.labelLekError);
            this.Controls.Add(this.linkLabelEx7);
            this.Controls.Add(this.checkBox_linkLabelExFzs);
            this.Controls.Add(this.linkLabelExFzs);
            this.Controls.Add(this.labelFzsError);
            this.Controls.Add(this.checkBox_linkLabelExLd);
            this.Controls.Add(this.linkLabelExLd);
            this.Controls.Add(this.labelLdError);
            this.Controls.Add(this.checkBox_linkLabelExFs);
            this.Controls.Add(this.linkLabelExFs);
            this.Controls.Add(this.labelFsError);
            this.Controls.Add(this.checkBox_linkLabelExPn);
            this.Controls.Add(this.linkLabelExPn);
            this.Controls.Add(this.labelPnError);
            this.Controls.Add(this.checkBox_linkLabelExTs);
            this.Controls.Add(this.linkLabelExTs);
            this.Controls.Add(this.labelTsError);
            this.Controls.Add(this.checkBox_linkLabelExTps);
            this.Controls.Add(this.linkLabelExTps);
            this.Controls.Add(this.labelTpsError);
            this.Controls.Add(this.checkBox_linkLabelExKu);
            this.Controls.Add(this.linkLabelExKu);
            this.Controls.Add(this.labelKuError);
            this.Controls.Add(this.checkBox_linkLabelExIpAny);
            this.Controls.Add(this.linkLabelExIpAny);
            this.Controls.Add(this.labelIpAnyError);
            this.Controls.Add(this.label_textBoxId_pac);
            this.Controls.Add(this.textBoxId_pac);
            this.Controls.Add(this.labelId_pacError);
            this.Controls.Add(this.checkBox_comboBoxTypedTyp_id_pac);
            this.Controls.Add(this.comboBoxTypedTyp_id_pac);
            this.Controls.Add(this.labelTyp_id_pacError);
            // 
            // checkBox_textBoxRodcis 
            // 
            this.checkBox_textBoxRodcis.Location = new System.Drawing.Point(5, 5);
            this.checkBox_textBoxRodcis.Name = "checkBox_textBoxRodcis";
            this.checkBox_textBoxRodcis.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxRodcis.Text = "rodné číslo";
            this.checkBox_textBoxRodcis.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_textBoxRodcis.SetToolTip("pokyny: 1. Je-li v bloku \"dasta\" hodnota atribitu ur=\"N\" (hlášení pracovní neschopnosti " +
        "pro ČSSZ), je rodné číslo povinné. 2. korektní, nebo žádné viz <a href=\"https://w" +
        "ww.dastacr.cz/dasta/hypertext/MZAUO.htm#rodcis_pok\">rodcis - pokyny</a>");
            // 
            // spaces
            // 
            this.checkBox_textBoxRodcis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxRodcis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxRodcis 
            // 
            this.textBoxRodcis.Location = new System.Drawing.Point(156, 5);
            this.textBoxRodcis.Name = "textBoxRodcis";
            this.textBoxRodcis.Size = new System.Drawing.Size(300, 21);
            this.textBoxRodcis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // toolTip
            // 
            this.textBoxRodcis.SetToolTip("pokyny: 1. Je-li v bloku \"dasta\" hodnota atribitu ur=\"N\" (hlášení pracovní neschopnosti " +
        "pro ČSSZ), je rodné číslo povinné. 2. korektní, nebo žádné viz <a href=\"https://w" +
        "ww.dastacr.cz/dasta/hypertext/MZAUO.htm#rodcis_pok\">rodcis - pokyny</a>");
            // 
            // spaces
            // 
            this.textBoxRodcis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxRodcis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRodcisError 
            // 
            this.labelRodcisError.Location = new System.Drawing.Point(457, 5);
            this.labelRodcisError.Name = "labelRodcisError";
            this.labelRodcisError.Size = new System.Drawing.Size(150, 21);
            this.labelRodcisError.AutoEllipsis = true;
            this.labelRodcisError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelRodcisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRodcisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxRip 
            // 
            this.checkBox_textBoxRip.Location = new System.Drawing.Point(5, 26);
            this.checkBox_textBoxRip.Name = "checkBox_textBoxRip";
            this.checkBox_textBoxRip.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxRip.Text = "RIP - resortní identifikátor pacienta";
            this.checkBox_textBoxRip.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_textBoxRip.SetToolTip("pokyny: údaj dle pokynů ÚZIS");
            // 
            // spaces
            // 
            this.checkBox_textBoxRip.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxRip.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxRip 
            // 
            this.textBoxRip.Location = new System.Drawing.Point(156, 26);
            this.textBoxRip.Name = "textBoxRip";
            this.textBoxRip.Size = new System.Drawing.Size(300, 21);
            this.textBoxRip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // toolTip
            // 
            this.textBoxRip.SetToolTip("pokyny: údaj dle pokynů ÚZIS");
            // 
            // spaces
            // 
            this.textBoxRip.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxRip.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRipError 
            // 
            this.labelRipError.Location = new System.Drawing.Point(457, 26);
            this.labelRipError.Name = "labelRipError";
            this.labelRipError.Size = new System.Drawing.Size(150, 21);
            this.labelRipError.AutoEllipsis = true;
            this.labelRipError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelRipError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRipError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExId_card 
            // 
            this.checkBox_linkLabelExId_card.Location = new System.Drawing.Point(5, 47);
            this.checkBox_linkLabelExId_card.Name = "checkBox_linkLabelExId_card";
            this.checkBox_linkLabelExId_card.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExId_card.Text = "občanský průkaz";
            this.checkBox_linkLabelExId_card.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExId_card.SetToolTip("pokyny: fakultativní údaj potřebný pro vydávání certifikátů a potvrzení");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExId_card.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExId_card.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExId_card 
            // 
            this.linkLabelExId_card.Location = new System.Drawing.Point(156, 47);
            this.linkLabelExId_card.Name = "linkLabelExId_card";
            this.linkLabelExId_card.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExId_card.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExId_card.SetToolTip("pokyny: fakultativní údaj potřebný pro vydávání certifikátů a potvrzení");
            // 
            // spaces
            // 
            this.linkLabelExId_card.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExId_card.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelId_cardError 
            // 
            this.labelId_cardError.Location = new System.Drawing.Point(457, 47);
            this.labelId_cardError.Name = "labelId_cardError";
            this.labelId_cardError.Size = new System.Drawing.Size(150, 21);
            this.labelId_cardError.AutoEllipsis = true;
            this.labelId_cardError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelId_cardError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelId_cardError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExPassport 
            // 
            this.checkBox_linkLabelExPassport.Location = new System.Drawing.Point(5, 68);
            this.checkBox_linkLabelExPassport.Name = "checkBox_linkLabelExPassport";
            this.checkBox_linkLabelExPassport.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExPassport.Text = "cestovní pas";
            this.checkBox_linkLabelExPassport.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExPassport.SetToolTip("pokyny: fakultativní údaj potřebný pro vydávání certifikátů a potvrzení");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExPassport.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExPassport.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExPassport 
            // 
            this.linkLabelExPassport.Location = new System.Drawing.Point(156, 68);
            this.linkLabelExPassport.Name = "linkLabelExPassport";
            this.linkLabelExPassport.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExPassport.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExPassport.SetToolTip("pokyny: fakultativní údaj potřebný pro vydávání certifikátů a potvrzení");
            // 
            // spaces
            // 
            this.linkLabelExPassport.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExPassport.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPassportError 
            // 
            this.labelPassportError.Location = new System.Drawing.Point(457, 68);
            this.labelPassportError.Name = "labelPassportError";
            this.labelPassportError.Size = new System.Drawing.Size(150, 21);
            this.labelPassportError.AutoEllipsis = true;
            this.labelPassportError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelPassportError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPassportError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxJmeno 
            // 
            this.checkBox_textBoxJmeno.Location = new System.Drawing.Point(5, 89);
            this.checkBox_textBoxJmeno.Name = "checkBox_textBoxJmeno";
            this.checkBox_textBoxJmeno.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxJmeno.Text = "jméno";
            this.checkBox_textBoxJmeno.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_textBoxJmeno.SetToolTip("pokyny: 1. Pokud v bloku \"dasta\" hodnota atribitu ur=\"N\" (hlášení pracovní neschopn" +
        "osti pro ČSSZ), je jméno povinné. 2. korektní, nebo žádné poznámky: viz <a href=" +
        "\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#jmeno_pozn\">jmeno - poznámky</" +
        "a>");
            // 
            // spaces
            // 
            this.checkBox_textBoxJmeno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxJmeno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxJmeno 
            // 
            this.textBoxJmeno.Location = new System.Drawing.Point(156, 89);
            this.textBoxJmeno.Name = "textBoxJmeno";
            this.textBoxJmeno.Size = new System.Drawing.Size(300, 21);
            this.textBoxJmeno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // toolTip
            // 
            this.textBoxJmeno.SetToolTip("pokyny: 1. Pokud v bloku \"dasta\" hodnota atribitu ur=\"N\" (hlášení pracovní neschopn" +
        "osti pro ČSSZ), je jméno povinné. 2. korektní, nebo žádné poznámky: viz <a href=" +
        "\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#jmeno_pozn\">jmeno - poznámky</" +
        "a>");
            // 
            // spaces
            // 
            this.textBoxJmeno.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxJmeno.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelJmenoError 
            // 
            this.labelJmenoError.Location = new System.Drawing.Point(457, 89);
            this.labelJmenoError.Name = "labelJmenoError";
            this.labelJmenoError.Size = new System.Drawing.Size(150, 21);
            this.labelJmenoError.AutoEllipsis = true;
            this.labelJmenoError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelJmenoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelJmenoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxPrijmeni 
            // 
            this.label_textBoxPrijmeni.Location = new System.Drawing.Point(5, 110);
            this.label_textBoxPrijmeni.Name = "label_textBoxPrijmeni";
            this.label_textBoxPrijmeni.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxPrijmeni.Text = "příjmení";
            this.label_textBoxPrijmeni.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.label_textBoxPrijmeni.SetToolTip("pokyny: 1. Pokud v bloku \"dasta\" hodnota atribitu ur=\"N\" (hlášení pracovní neschop" +
        "nosti pro ČSSZ), je příjmení povinné. 2. pokud není známo, lze uvést např: ”neznám" +
        "ý muž” poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#jm" +
        "eno_pozn\">prijmeni - poznámky</a>");
            // 
            // spaces
            // 
            this.label_textBoxPrijmeni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxPrijmeni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPrijmeni 
            // 
            this.textBoxPrijmeni.Location = new System.Drawing.Point(156, 110);
            this.textBoxPrijmeni.Name = "textBoxPrijmeni";
            this.textBoxPrijmeni.Size = new System.Drawing.Size(300, 21);
            this.textBoxPrijmeni.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // toolTip
            // 
            this.textBoxPrijmeni.SetToolTip("pokyny: 1. Pokud v bloku \"dasta\" hodnota atribitu ur=\"N\" (hlášení pracovní neschop" +
        "nosti pro ČSSZ), je příjmení povinné. 2. pokud není známo, lze uvést např: ”neznám" +
        "ý muž” poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#jm" +
        "eno_pozn\">prijmeni - poznámky</a>");
            // 
            // spaces
            // 
            this.textBoxPrijmeni.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPrijmeni.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPrijmeniError 
            // 
            this.labelPrijmeniError.Location = new System.Drawing.Point(457, 110);
            this.labelPrijmeniError.Name = "labelPrijmeniError";
            this.labelPrijmeniError.Size = new System.Drawing.Size(150, 21);
            this.labelPrijmeniError.AutoEllipsis = true;
            this.labelPrijmeniError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelPrijmeniError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPrijmeniError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxTitul_pred 
            // 
            this.checkBox_textBoxTitul_pred.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxTitul_pred.Name = "checkBox_textBoxTitul_pred";
            this.checkBox_textBoxTitul_pred.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxTitul_pred.Text = "titul před jménem";
            this.checkBox_textBoxTitul_pred.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_textBoxTitul_pred.SetToolTip("poznámky: 1. není formalizováno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertex" +
        "t/MZAUO.htm#jmeno_pozn\">titul_pred - poznámky</a>");
            // 
            // spaces
            // 
            this.checkBox_textBoxTitul_pred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxTitul_pred.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxTitul_pred 
            // 
            this.textBoxTitul_pred.Location = new System.Drawing.Point(156, 131);
            this.textBoxTitul_pred.Name = "textBoxTitul_pred";
            this.textBoxTitul_pred.Size = new System.Drawing.Size(300, 21);
            this.textBoxTitul_pred.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // toolTip
            // 
            this.textBoxTitul_pred.SetToolTip("poznámky: 1. není formalizováno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertex" +
        "t/MZAUO.htm#jmeno_pozn\">titul_pred - poznámky</a>");
            // 
            // spaces
            // 
            this.textBoxTitul_pred.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxTitul_pred.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTitul_predError 
            // 
            this.labelTitul_predError.Location = new System.Drawing.Point(457, 131);
            this.labelTitul_predError.Name = "labelTitul_predError";
            this.labelTitul_predError.Size = new System.Drawing.Size(150, 21);
            this.labelTitul_predError.AutoEllipsis = true;
            this.labelTitul_predError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelTitul_predError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTitul_predError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxTitul_za 
            // 
            this.checkBox_textBoxTitul_za.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxTitul_za.Name = "checkBox_textBoxTitul_za";
            this.checkBox_textBoxTitul_za.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxTitul_za.Text = "titul za jménem";
            this.checkBox_textBoxTitul_za.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_textBoxTitul_za.SetToolTip("poznámky: 1. není formalizováno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertex" +
        "t/MZAUO.htm#jmeno_pozn\">titul_za - poznámky</a>");
            // 
            // spaces
            // 
            this.checkBox_textBoxTitul_za.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxTitul_za.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxTitul_za 
            // 
            this.textBoxTitul_za.Location = new System.Drawing.Point(156, 152);
            this.textBoxTitul_za.Name = "textBoxTitul_za";
            this.textBoxTitul_za.Size = new System.Drawing.Size(300, 21);
            this.textBoxTitul_za.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // toolTip
            // 
            this.textBoxTitul_za.SetToolTip("poznámky: 1. není formalizováno 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertex" +
        "t/MZAUO.htm#jmeno_pozn\">titul_za - poznámky</a>");
            // 
            // spaces
            // 
            this.textBoxTitul_za.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxTitul_za.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTitul_zaError 
            // 
            this.labelTitul_zaError.Location = new System.Drawing.Point(457, 152);
            this.labelTitul_zaError.Name = "labelTitul_zaError";
            this.labelTitul_zaError.Size = new System.Drawing.Size(150, 21);
            this.labelTitul_zaError.AutoEllipsis = true;
            this.labelTitul_zaError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelTitul_zaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTitul_zaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_dn 
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_dn.Location = new System.Drawing.Point(5, 173);
            this.checkBox_dateTimePickerWithPrecisionDat_dn.Name = "checkBox_dateTimePickerWithPrecisionDat_dn";
            this.checkBox_dateTimePickerWithPrecisionDat_dn.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_dn.Text = "datum a čas narození";
            this.checkBox_dateTimePickerWithPrecisionDat_dn.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_dn.SetToolTip("pokyny: D, nebo DT je zvoleno dle přesnosti zadání údaje, v nouzi lze i MR, či R");
            // 
            // spaces
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_dn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_dn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_dnError 
            // 
            this.labelDat_dnError.Location = new System.Drawing.Point(457, 173);
            this.labelDat_dnError.Name = "labelDat_dnError";
            this.labelDat_dnError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_dnError.AutoEllipsis = true;
            this.labelDat_dnError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelDat_dnError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_dnError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxMisto_nar 
            // 
            this.checkBox_textBoxMisto_nar.Location = new System.Drawing.Point(5, 194);
            this.checkBox_textBoxMisto_nar.Name = "checkBox_textBoxMisto_nar";
            this.checkBox_textBoxMisto_nar.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxMisto_nar.Text = "místo narození";
            this.checkBox_textBoxMisto_nar.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_textBoxMisto_nar.SetToolTip("pokyny: uvádí se místo a okres a případně stát");
            // 
            // spaces
            // 
            this.checkBox_textBoxMisto_nar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxMisto_nar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxMisto_nar 
            // 
            this.textBoxMisto_nar.Location = new System.Drawing.Point(156, 194);
            this.textBoxMisto_nar.Name = "textBoxMisto_nar";
            this.textBoxMisto_nar.Size = new System.Drawing.Size(300, 21);
            this.textBoxMisto_nar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // toolTip
            // 
            this.textBoxMisto_nar.SetToolTip("pokyny: uvádí se místo a okres a případně stát");
            // 
            // spaces
            // 
            this.textBoxMisto_nar.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxMisto_nar.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelMisto_narError 
            // 
            this.labelMisto_narError.Location = new System.Drawing.Point(457, 194);
            this.labelMisto_narError.Name = "labelMisto_narError";
            this.labelMisto_narError.Size = new System.Drawing.Size(150, 21);
            this.labelMisto_narError.AutoEllipsis = true;
            this.labelMisto_narError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelMisto_narError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelMisto_narError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxStat_pris 
            // 
            this.checkBox_textBoxStat_pris.Location = new System.Drawing.Point(5, 215);
            this.checkBox_textBoxStat_pris.Name = "checkBox_textBoxStat_pris";
            this.checkBox_textBoxStat_pris.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxStat_pris.Text = "státní příslušnost";
            this.checkBox_textBoxStat_pris.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_textBoxStat_pris.SetToolTip("poznámka: ČR = CZE Státní občanství dle zákona 186/2013. Státní občanství, jak je" +
        " uváděno na oficiálních dokladech k prokázání identity.");
            // 
            // spaces
            // 
            this.checkBox_textBoxStat_pris.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxStat_pris.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxStat_pris 
            // 
            this.textBoxStat_pris.Location = new System.Drawing.Point(156, 215);
            this.textBoxStat_pris.Name = "textBoxStat_pris";
            this.textBoxStat_pris.Size = new System.Drawing.Size(300, 21);
            this.textBoxStat_pris.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // toolTip
            // 
            this.textBoxStat_pris.SetToolTip("poznámka: ČR = CZE Státní občanství dle zákona 186/2013. Státní občanství, jak je" +
        " uváděno na oficiálních dokladech k prokázání identity.");
            // 
            // spaces
            // 
            this.textBoxStat_pris.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxStat_pris.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelStat_prisError 
            // 
            this.labelStat_prisError.Location = new System.Drawing.Point(457, 215);
            this.labelStat_prisError.Name = "labelStat_prisError";
            this.labelStat_prisError.Size = new System.Drawing.Size(150, 21);
            this.labelStat_prisError.AutoEllipsis = true;
            this.labelStat_prisError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelStat_prisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelStat_prisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_de 
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_de.Location = new System.Drawing.Point(5, 236);
            this.checkBox_dateTimePickerWithPrecisionDat_de.Name = "checkBox_dateTimePickerWithPrecisionDat_de";
            this.checkBox_dateTimePickerWithPrecisionDat_de.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_de.Text = "datum a čas úmrtí";
            this.checkBox_dateTimePickerWithPrecisionDat_de.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_de.SetToolTip("pokyny: D nebo DT je zvoleno dle přesnosti zadání údaje, v nouzi lze i MR, či R");
            // 
            // spaces
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_de.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_de.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_deError 
            // 
            this.labelDat_deError.Location = new System.Drawing.Point(457, 236);
            this.labelDat_deError.Name = "labelDat_deError";
            this.labelDat_deError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_deError.AutoEllipsis = true;
            this.labelDat_deError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelDat_deError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_deError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedSex 
            // 
            this.checkBox_comboBoxTypedSex.Location = new System.Drawing.Point(5, 257);
            this.checkBox_comboBoxTypedSex.Name = "checkBox_comboBoxTypedSex";
            this.checkBox_comboBoxTypedSex.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedSex.Text = "pohlaví úřední";
            this.checkBox_comboBoxTypedSex.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_comboBoxTypedSex.SetToolTip("poznámka: administrativní údaj, tzv. „úřední pohlaví“ Poznámka: Bude-li praxe žádat" +
        ", doplní se: „pohlaví při narození“, „genderová identifikace“ + příslušný číseln" +
        "ík.");
            // 
            // spaces
            // 
            this.checkBox_comboBoxTypedSex.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedSex.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedSex 
            // 
            this.comboBoxTypedSex.Name = "comboBoxTypedSex";
            this.comboBoxTypedSex.Location = new System.Drawing.Point(156, 257);
            this.comboBoxTypedSex.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedSex.DataSource = new TextValue[] { 
        new TextValue(){Value = null , Text=""}, 
        new TextValue(){Value="M", Text="M"}, 
        new TextValue(){Value="F", Text="F"}, 
        new TextValue(){Value="X", Text="X"}
    };
            this.comboBoxTypedSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedSex.DisplayMember = "Text";
            this.comboBoxTypedSex.ValueMember = "Value";
            // 
            // toolTip
            // 
            this.comboBoxTypedSex.SetToolTip("poznámka: administrativní údaj, tzv. „úřední pohlaví“ Poznámka: Bude-li praxe žádat" +
        ", doplní se: „pohlaví při narození“, „genderová identifikace“ + příslušný číseln" +
        "ík.");
            // 
            // spaces
            // 
            this.comboBoxTypedSex.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedSex.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSexError 
            // 
            this.labelSexError.Location = new System.Drawing.Point(457, 257);
            this.labelSexError.Name = "labelSexError";
            this.labelSexError.Size = new System.Drawing.Size(150, 21);
            this.labelSexError.AutoEllipsis = true;
            this.labelSexError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelSexError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSexError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedSex_klin 
            // 
            this.checkBox_comboBoxTypedSex_klin.Location = new System.Drawing.Point(5, 278);
            this.checkBox_comboBoxTypedSex_klin.Name = "checkBox_comboBoxTypedSex_klin";
            this.checkBox_comboBoxTypedSex_klin.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedSex_klin.Text = "pohlaví pro klinické použití";
            this.checkBox_comboBoxTypedSex_klin.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_comboBoxTypedSex_klin.SetToolTip("pokyny: běžně se uvádí pohlaví úřední, sex_klin je fakultativní výjimečný; pokud" +
        " je vyplněn sex_klin, pracuje se s ním přednostně v klinické praxi - např. při vý" +
        "běru ref. mezí u škál atd.");
            // 
            // spaces
            // 
            this.checkBox_comboBoxTypedSex_klin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedSex_klin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedSex_klin 
            // 
            this.comboBoxTypedSex_klin.Name = "comboBoxTypedSex_klin";
            this.comboBoxTypedSex_klin.Location = new System.Drawing.Point(156, 278);
            this.comboBoxTypedSex_klin.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedSex_klin.DataSource = new TextValue[] { 
        new TextValue(){Value = null , Text=""}, 
        new TextValue(){Value="M", Text="M"}, 
        new TextValue(){Value="F", Text="F"}, 
        new TextValue(){Value="X", Text="X"}
    };
            this.comboBoxTypedSex_klin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedSex_klin.DisplayMember = "Text";
            this.comboBoxTypedSex_klin.ValueMember = "Value";
            // 
            // toolTip
            // 
            this.comboBoxTypedSex_klin.SetToolTip("pokyny: běžně se uvádí pohlaví úřední, sex_klin je fakultativní výjimečný; pokud" +
        " je vyplněn sex_klin, pracuje se s ním přednostně v klinické praxi - např. při vý" +
        "běru ref. mezí u škál atd.");
            // 
            // spaces
            // 
            this.comboBoxTypedSex_klin.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedSex_klin.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSex_klinError 
            // 
            this.labelSex_klinError.Location = new System.Drawing.Point(457, 278);
            this.labelSex_klinError.Name = "labelSex_klinError";
            this.labelSex_klinError.Size = new System.Drawing.Size(150, 21);
            this.labelSex_klinError.AutoEllipsis = true;
            this.labelSex_klinError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelSex_klinError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSex_klinError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxRod_prijm 
            // 
            this.checkBox_textBoxRod_prijm.Location = new System.Drawing.Point(5, 299);
            this.checkBox_textBoxRod_prijm.Name = "checkBox_textBoxRod_prijm";
            this.checkBox_textBoxRod_prijm.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxRod_prijm.Text = "rodné příjmení";
            this.checkBox_textBoxRod_prijm.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_textBoxRod_prijm.SetToolTip("pokyny: korektní nebo žádné");
            // 
            // spaces
            // 
            this.checkBox_textBoxRod_prijm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxRod_prijm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxRod_prijm 
            // 
            this.textBoxRod_prijm.Location = new System.Drawing.Point(156, 299);
            this.textBoxRod_prijm.Name = "textBoxRod_prijm";
            this.textBoxRod_prijm.Size = new System.Drawing.Size(300, 21);
            this.textBoxRod_prijm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // toolTip
            // 
            this.textBoxRod_prijm.SetToolTip("pokyny: korektní nebo žádné");
            // 
            // spaces
            // 
            this.textBoxRod_prijm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxRod_prijm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelRod_prijmError 
            // 
            this.labelRod_prijmError.Location = new System.Drawing.Point(457, 299);
            this.labelRod_prijmError.Name = "labelRod_prijmError";
            this.labelRod_prijmError.Size = new System.Drawing.Size(150, 21);
            this.labelRod_prijmError.AutoEllipsis = true;
            this.labelRod_prijmError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelRod_prijmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelRod_prijmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxJine_idu 
            // 
            this.checkBox_textBoxJine_idu.Location = new System.Drawing.Point(5, 320);
            this.checkBox_textBoxJine_idu.Name = "checkBox_textBoxJine_idu";
            this.checkBox_textBoxJine_idu.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxJine_idu.Text = "jiné identifikační údaje";
            this.checkBox_textBoxJine_idu.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_textBoxJine_idu.SetToolTip("poznámky: pomocný fakultativní údaj (např. pro neidentifikované osoby)");
            // 
            // spaces
            // 
            this.checkBox_textBoxJine_idu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxJine_idu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxJine_idu 
            // 
            this.textBoxJine_idu.Location = new System.Drawing.Point(156, 320);
            this.textBoxJine_idu.Name = "textBoxJine_idu";
            this.textBoxJine_idu.Size = new System.Drawing.Size(300, 21);
            this.textBoxJine_idu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // toolTip
            // 
            this.textBoxJine_idu.SetToolTip("poznámky: pomocný fakultativní údaj (např. pro neidentifikované osoby)");
            // 
            // spaces
            // 
            this.textBoxJine_idu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxJine_idu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelJine_iduError 
            // 
            this.labelJine_iduError.Location = new System.Drawing.Point(457, 320);
            this.labelJine_iduError.Name = "labelJine_iduError";
            this.labelJine_iduError.Size = new System.Drawing.Size(150, 21);
            this.labelJine_iduError.AutoEllipsis = true;
            this.labelJine_iduError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelJine_iduError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelJine_iduError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedTyp_sdel 
            // 
            this.checkBox_comboBoxTypedTyp_sdel.Location = new System.Drawing.Point(5, 341);
            this.checkBox_comboBoxTypedTyp_sdel.Name = "checkBox_comboBoxTypedTyp_sdel";
            this.checkBox_comboBoxTypedTyp_sdel.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedTyp_sdel.Text = "typ zasílané množiny informací v bloku ip";
            this.checkBox_comboBoxTypedTyp_sdel.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_comboBoxTypedTyp_sdel.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#typ_sdel_pok\"" +
        ">typ_sdel - pokyny</a>");
            // 
            // spaces
            // 
            this.checkBox_comboBoxTypedTyp_sdel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedTyp_sdel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTyp_sdel 
            // 
            this.comboBoxTypedTyp_sdel.Name = "comboBoxTypedTyp_sdel";
            this.comboBoxTypedTyp_sdel.Location = new System.Drawing.Point(156, 341);
            this.comboBoxTypedTyp_sdel.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyp_sdel.DataSource = new TextValue[] { 
        new TextValue(){Value = null , Text=""}, 
        new TextValue(){Value="ALL", Text="jsou sdělována všechna dostupná data z\u00A0IS odesílatele pro t" +
                "ohoto pacienta (export dat = „kopie dat“)"}, 
        new TextValue(){Value="PS", Text="jsou sdělována data v\u00A0rozsahu množiny Patient Summary, kter" +
                "á jsou určena k\u00A0předání do převodníku DS/PS"}, 
        new TextValue(){Value="KU", Text="blok ip obsahuje pouze data v\u00A0rozsahu potřebném pro ře" +
                "šení příslušné klinické události (neřeší se Patient Summary)"}
    };
            this.comboBoxTypedTyp_sdel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyp_sdel.DisplayMember = "Text";
            this.comboBoxTypedTyp_sdel.ValueMember = "Value";
            // 
            // toolTip
            // 
            this.comboBoxTypedTyp_sdel.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#typ_sdel_pok\"" +
        ">typ_sdel - pokyny</a>");
            // 
            // spaces
            // 
            this.comboBoxTypedTyp_sdel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp_sdel.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTyp_sdelError 
            // 
            this.labelTyp_sdelError.Location = new System.Drawing.Point(457, 341);
            this.labelTyp_sdelError.Name = "labelTyp_sdelError";
            this.labelTyp_sdelError.Size = new System.Drawing.Size(150, 21);
            this.labelTyp_sdelError.AutoEllipsis = true;
            this.labelTyp_sdelError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelTyp_sdelError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTyp_sdelError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedDuvernost 
            // 
            this.checkBox_comboBoxTypedDuvernost.Location = new System.Drawing.Point(5, 362);
            this.checkBox_comboBoxTypedDuvernost.Name = "checkBox_comboBoxTypedDuvernost";
            this.checkBox_comboBoxTypedDuvernost.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedDuvernost.Text = "důvěrnost sdělovaných dat";
            this.checkBox_comboBoxTypedDuvernost.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_comboBoxTypedDuvernost.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#duvernost_po" +
        "k\">duvernost - pokyny</a>");
            // 
            // spaces
            // 
            this.checkBox_comboBoxTypedDuvernost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedDuvernost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedDuvernost 
            // 
            this.comboBoxTypedDuvernost.Name = "comboBoxTypedDuvernost";
            this.comboBoxTypedDuvernost.Location = new System.Drawing.Point(156, 362);
            this.comboBoxTypedDuvernost.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedDuvernost.DataSource = new TextValue[] { 
        new TextValue(){Value = null , Text=""}, 
        new TextValue(){Value="1", Text="standardní - není-li údaj uveden, považuje se stupeň důvěrn" +
                "osti sdělovaných dat za „standardní“ (implicitní hodnota)"}, 
        new TextValue(){Value="2", Text="důvěrné - data, u nichž se předpokládá omezený přístup např. " +
                "na pracovníky určitého pracoviště či zařazení"}, 
        new TextValue(){Value="3", Text="velmi důvěrné (tajné) - existují závažné důvody, aby byl pří" +
                "stup povolen jen cíleně vybraným konkrétním uživatelům"}
    };
            this.comboBoxTypedDuvernost.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedDuvernost.DisplayMember = "Text";
            this.comboBoxTypedDuvernost.ValueMember = "Value";
            // 
            // toolTip
            // 
            this.comboBoxTypedDuvernost.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#duvernost_po" +
        "k\">duvernost - pokyny</a>");
            // 
            // spaces
            // 
            this.comboBoxTypedDuvernost.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedDuvernost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDuvernostError 
            // 
            this.labelDuvernostError.Location = new System.Drawing.Point(457, 362);
            this.labelDuvernostError.Name = "labelDuvernostError";
            this.labelDuvernostError.Size = new System.Drawing.Size(150, 21);
            this.labelDuvernostError.AutoEllipsis = true;
            this.labelDuvernostError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelDuvernostError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDuvernostError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx 
            // 
            this.linkLabelEx.Location = new System.Drawing.Point(5, 383);
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "komunikační jazyk pacienta";
            this.linkLabelEx.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.linkLabelEx.SetToolTip("pokyny: není-li uvedeno, předpokládá se čeština = cs-CZ");
            // 
            // spaces
            // 
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnA 
            // 
            this.dataGridViewTextBoxColumnA.Name = "dataGridViewTextBoxColumnA";
            this.dataGridViewTextBoxColumnA.HeaderText = "kontakt na tlumočníka";
            this.dataGridViewTextBoxColumnA.DataPropertyName = "a";
            // 
            // dataGridViewTextBoxColumnAutor 
            // 
            this.dataGridViewTextBoxColumnAutor.Name = "dataGridViewTextBoxColumnAutor";
            this.dataGridViewTextBoxColumnAutor.HeaderText = "autor vložení nebo aktualizace údaje";
            this.dataGridViewTextBoxColumnAutor.DataPropertyName = "autor";
            // 
            // dataGridViewTextBoxColumnDat_od 
            // 
            this.dataGridViewTextBoxColumnDat_od.Name = "dataGridViewTextBoxColumnDat_od";
            this.dataGridViewTextBoxColumnDat_od.HeaderText = "datum - od";
            this.dataGridViewTextBoxColumnDat_od.DataPropertyName = "dat_od";
            // 
            // dataGridViewTextBoxColumnDat_do 
            // 
            this.dataGridViewTextBoxColumnDat_do.Name = "dataGridViewTextBoxColumnDat_do";
            this.dataGridViewTextBoxColumnDat_do.HeaderText = "datum - do";
            this.dataGridViewTextBoxColumnDat_do.DataPropertyName = "dat_do";
            // 
            // dataGridViewTextBoxColumnJazykAny 
            // 
            this.dataGridViewTextBoxColumnJazykAny.Name = "dataGridViewTextBoxColumnJazykAny";
            this.dataGridViewTextBoxColumnJazykAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnJazykAny.DataPropertyName = "jazykAny";
            // 
            // dataGridViewTextBoxColumnJazyk_klic 
            // 
            this.dataGridViewTextBoxColumnJazyk_klic.Name = "dataGridViewTextBoxColumnJazyk_klic";
            this.dataGridViewTextBoxColumnJazyk_klic.HeaderText = "jazyk - kód";
            this.dataGridViewTextBoxColumnJazyk_klic.DataPropertyName = "jazyk_klic";
            // 
            // dataGridViewTextBoxColumnJazyk_text 
            // 
            this.dataGridViewTextBoxColumnJazyk_text.Name = "dataGridViewTextBoxColumnJazyk_text";
            this.dataGridViewTextBoxColumnJazyk_text.HeaderText = "jazyk - text";
            this.dataGridViewTextBoxColumnJazyk_text.DataPropertyName = "jazyk_text";
            // 
            // dataGridViewTextBoxColumnPref 
            // 
            this.dataGridViewTextBoxColumnPref.Name = "dataGridViewTextBoxColumnPref";
            this.dataGridViewTextBoxColumnPref.HeaderText = "preferovaný jazyk";
            this.dataGridViewTextBoxColumnPref.DataPropertyName = "pref";
            // 
            // dataGridViewTextBoxColumnPozn 
            // 
            this.dataGridViewTextBoxColumnPozn.Name = "dataGridViewTextBoxColumnPozn";
            this.dataGridViewTextBoxColumnPozn.HeaderText = "poznámka";
            this.dataGridViewTextBoxColumnPozn.DataPropertyName = "pozn";
            // 
            // dataGridViewTextBoxColumnDat_ab 
            // 
            this.dataGridViewTextBoxColumnDat_ab.Name = "dataGridViewTextBoxColumnDat_ab";
            this.dataGridViewTextBoxColumnDat_ab.HeaderText = "datum a čas aktualizace údaje";
            this.dataGridViewTextBoxColumnDat_ab.DataPropertyName = "dat_ab";
            // 
            // dataGridViewTextBoxColumnInd_oprav_sd 
            // 
            this.dataGridViewTextBoxColumnInd_oprav_sd.Name = "dataGridViewTextBoxColumnInd_oprav_sd";
            this.dataGridViewTextBoxColumnInd_oprav_sd.HeaderText = "indikace opravného sdělení";
            this.dataGridViewTextBoxColumnInd_oprav_sd.DataPropertyName = "ind_oprav_sd";
            // 
            // dataGridViewExJazyk 
            // 
            this.dataGridViewExJazyk.Location = new System.Drawing.Point(5, 404);
            this.dataGridViewExJazyk.Name = "dataGridViewExJazyk";
            this.dataGridViewExJazyk.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExJazyk.AllowUserToAddRows = false;
            this.dataGridViewExJazyk.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            this.dataGridViewExJazyk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExJazyk.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolTip
            // 
            this.dataGridViewExJazyk.SetToolTip("pokyny: není-li uvedeno, předpokládá se čeština = cs-CZ");
            // 
            // spaces
            // 
            this.dataGridViewExJazyk.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExJazyk.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dataGridViewExJazyk.InitDragDropSupport();
            // 
            // columns
            // 
            this.dataGridViewExJazyk.Columns.AddRange(
                    dataGridViewTextBoxColumnA, 
                    dataGridViewTextBoxColumnAutor, 
                    dataGridViewTextBoxColumnDat_od, 
                    dataGridViewTextBoxColumnDat_do, 
                    dataGridViewTextBoxColumnJazykAny, 
                    dataGridViewTextBoxColumnJazyk_klic, 
                    dataGridViewTextBoxColumnJazyk_text, 
                    dataGridViewTextBoxColumnPref, 
                    dataGridViewTextBoxColumnPozn, 
                    dataGridViewTextBoxColumnDat_ab, 
                    dataGridViewTextBoxColumnInd_oprav_sd
              );
            // 
            // checkBox_linkLabelExIpi_o 
            // 
            this.checkBox_linkLabelExIpi_o.Location = new System.Drawing.Point(5, 404);
            this.checkBox_linkLabelExIpi_o.Name = "checkBox_linkLabelExIpi_o";
            this.checkBox_linkLabelExIpi_o.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExIpi_o.Text = "identifikační údaje odesílané (pro komunikace IS/IS , IS/LIS a LIS/LIS)";
            this.checkBox_linkLabelExIpi_o.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExIpi_o.SetToolTip("pokyny: 1. slouží IS (LIS), který odesílá informace jinému IS (LIS) 2. viz <a href=\"" +
        "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#ipi_o_pok\">ipi_o - pokyny</a>");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExIpi_o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExIpi_o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExIpi_o 
            // 
            this.linkLabelExIpi_o.Location = new System.Drawing.Point(156, 404);
            this.linkLabelExIpi_o.Name = "linkLabelExIpi_o";
            this.linkLabelExIpi_o.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExIpi_o.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExIpi_o.SetToolTip("pokyny: 1. slouží IS (LIS), který odesílá informace jinému IS (LIS) 2. viz <a href=\"" +
        "https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#ipi_o_pok\">ipi_o - pokyny</a>");
            // 
            // spaces
            // 
            this.linkLabelExIpi_o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExIpi_o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelIpi_oError 
            // 
            this.labelIpi_oError.Location = new System.Drawing.Point(457, 404);
            this.labelIpi_oError.Name = "labelIpi_oError";
            this.labelIpi_oError.Size = new System.Drawing.Size(150, 21);
            this.labelIpi_oError.AutoEllipsis = true;
            this.labelIpi_oError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelIpi_oError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIpi_oError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExIpi_v 
            // 
            this.checkBox_linkLabelExIpi_v.Location = new System.Drawing.Point(5, 425);
            this.checkBox_linkLabelExIpi_v.Name = "checkBox_linkLabelExIpi_v";
            this.checkBox_linkLabelExIpi_v.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExIpi_v.Text = "identifikační údaje vracené (pro komunikace IS/IS , IS/LIS a LIS/LIS)";
            this.checkBox_linkLabelExIpi_v.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExIpi_v.SetToolTip("pokyny: 1. slouží IS (LIS), který vrací informace jinému IS 2. viz <a href=\"https:" +
        "//www.dastacr.cz/dasta/hypertext/MZAUO.htm#ipi_o_pok\">ipi_v - pokyny</a>");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExIpi_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExIpi_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExIpi_v 
            // 
            this.linkLabelExIpi_v.Location = new System.Drawing.Point(156, 425);
            this.linkLabelExIpi_v.Name = "linkLabelExIpi_v";
            this.linkLabelExIpi_v.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExIpi_v.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExIpi_v.SetToolTip("pokyny: 1. slouží IS (LIS), který vrací informace jinému IS 2. viz <a href=\"https:" +
        "//www.dastacr.cz/dasta/hypertext/MZAUO.htm#ipi_o_pok\">ipi_v - pokyny</a>");
            // 
            // spaces
            // 
            this.linkLabelExIpi_v.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExIpi_v.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelIpi_vError 
            // 
            this.labelIpi_vError.Location = new System.Drawing.Point(457, 425);
            this.labelIpi_vError.Name = "labelIpi_vError";
            this.labelIpi_vError.Size = new System.Drawing.Size(150, 21);
            this.labelIpi_vError.AutoEllipsis = true;
            this.labelIpi_vError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelIpi_vError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIpi_vError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx2 
            // 
            this.linkLabelEx2.Location = new System.Drawing.Point(5, 446);
            this.linkLabelEx2.Name = "linkLabelEx2";
            this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx2.Text = "adresy vázané k pacientovi";
            this.linkLabelEx2.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.linkLabelEx2.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#a_pok\">a - pok" +
        "yny</a>");
            // 
            // spaces
            // 
            this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnDat_od2 
            // 
            this.dataGridViewTextBoxColumnDat_od2.Name = "dataGridViewTextBoxColumnDat_od2";
            this.dataGridViewTextBoxColumnDat_od2.HeaderText = "platnost adresy (údaje) od data";
            this.dataGridViewTextBoxColumnDat_od2.DataPropertyName = "dat_od";
            // 
            // dataGridViewTextBoxColumnDat_do2 
            // 
            this.dataGridViewTextBoxColumnDat_do2.Name = "dataGridViewTextBoxColumnDat_do2";
            this.dataGridViewTextBoxColumnDat_do2.HeaderText = "platnost adresy (údaje) do data";
            this.dataGridViewTextBoxColumnDat_do2.DataPropertyName = "dat_do";
            // 
            // dataGridViewTextBoxColumnO_jmeno 
            // 
            this.dataGridViewTextBoxColumnO_jmeno.Name = "dataGridViewTextBoxColumnO_jmeno";
            this.dataGridViewTextBoxColumnO_jmeno.HeaderText = "osoba - jméno (jména)";
            this.dataGridViewTextBoxColumnO_jmeno.DataPropertyName = "o_jmeno";
            // 
            // dataGridViewTextBoxColumnO_prijmeni 
            // 
            this.dataGridViewTextBoxColumnO_prijmeni.Name = "dataGridViewTextBoxColumnO_prijmeni";
            this.dataGridViewTextBoxColumnO_prijmeni.HeaderText = "osoba - příjmení";
            this.dataGridViewTextBoxColumnO_prijmeni.DataPropertyName = "o_prijmeni";
            // 
            // dataGridViewTextBoxColumnO_titul_pred 
            // 
            this.dataGridViewTextBoxColumnO_titul_pred.Name = "dataGridViewTextBoxColumnO_titul_pred";
            this.dataGridViewTextBoxColumnO_titul_pred.HeaderText = "osoba - titul před jménem";
            this.dataGridViewTextBoxColumnO_titul_pred.DataPropertyName = "o_titul_pred";
            // 
            // dataGridViewTextBoxColumnO_titul_za 
            // 
            this.dataGridViewTextBoxColumnO_titul_za.Name = "dataGridViewTextBoxColumnO_titul_za";
            this.dataGridViewTextBoxColumnO_titul_za.HeaderText = "osoba - titul za jménem";
            this.dataGridViewTextBoxColumnO_titul_za.DataPropertyName = "o_titul_za";
            // 
            // dataGridViewTextBoxColumnF_jmeno 
            // 
            this.dataGridViewTextBoxColumnF_jmeno.Name = "dataGridViewTextBoxColumnF_jmeno";
            this.dataGridViewTextBoxColumnF_jmeno.HeaderText = "firma - jméno (název)";
            this.dataGridViewTextBoxColumnF_jmeno.DataPropertyName = "f_jmeno";
            // 
            // dataGridViewTextBoxColumnF_ico 
            // 
            this.dataGridViewTextBoxColumnF_ico.Name = "dataGridViewTextBoxColumnF_ico";
            this.dataGridViewTextBoxColumnF_ico.HeaderText = "firma - IC identifikace právního subjektu";
            this.dataGridViewTextBoxColumnF_ico.DataPropertyName = "f_ico";
            // 
            // dataGridViewTextBoxColumnJmeno 
            // 
            this.dataGridViewTextBoxColumnJmeno.Name = "dataGridViewTextBoxColumnJmeno";
            this.dataGridViewTextBoxColumnJmeno.HeaderText = "adresa - jméno nebo název (konstruuje se z údajů uvedených výše)";
            this.dataGridViewTextBoxColumnJmeno.DataPropertyName = "jmeno";
            // 
            // dataGridViewTextBoxColumnAdr 
            // 
            this.dataGridViewTextBoxColumnAdr.Name = "dataGridViewTextBoxColumnAdr";
            this.dataGridViewTextBoxColumnAdr.HeaderText = "adresa - hlavní text";
            this.dataGridViewTextBoxColumnAdr.DataPropertyName = "adr";
            // 
            // dataGridViewTextBoxColumnDop1 
            // 
            this.dataGridViewTextBoxColumnDop1.Name = "dataGridViewTextBoxColumnDop1";
            this.dataGridViewTextBoxColumnDop1.HeaderText = "adresa - upřesnění 1";
            this.dataGridViewTextBoxColumnDop1.DataPropertyName = "dop1";
            // 
            // dataGridViewTextBoxColumnDop2 
            // 
            this.dataGridViewTextBoxColumnDop2.Name = "dataGridViewTextBoxColumnDop2";
            this.dataGridViewTextBoxColumnDop2.HeaderText = "adresa - upřesnění 2";
            this.dataGridViewTextBoxColumnDop2.DataPropertyName = "dop2";
            // 
            // dataGridViewTextBoxColumnValrivia 
            // 
            this.dataGridViewTextBoxColumnValrivia.Name = "dataGridViewTextBoxColumnValrivia";
            this.dataGridViewTextBoxColumnValrivia.HeaderText = "poštovní směrovací číslo (tuzemské i zahraniční)";
            this.dataGridViewTextBoxColumnValrivia.DataPropertyName = "valrivia";
            // 
            // dataGridViewTextBoxColumnMesto 
            // 
            this.dataGridViewTextBoxColumnMesto.Name = "dataGridViewTextBoxColumnMesto";
            this.dataGridViewTextBoxColumnMesto.HeaderText = "město";
            this.dataGridViewTextBoxColumnMesto.DataPropertyName = "mesto";
            // 
            // dataGridViewTextBoxColumnStat 
            // 
            this.dataGridViewTextBoxColumnStat.Name = "dataGridViewTextBoxColumnStat";
            this.dataGridViewTextBoxColumnStat.HeaderText = "stát kódem";
            this.dataGridViewTextBoxColumnStat.DataPropertyName = "stat";
            // 
            // dataGridViewTextBoxColumnStat_text 
            // 
            this.dataGridViewTextBoxColumnStat_text.Name = "dataGridViewTextBoxColumnStat_text";
            this.dataGridViewTextBoxColumnStat_text.HeaderText = "stát, spolková země, provincie volným textem";
            this.dataGridViewTextBoxColumnStat_text.DataPropertyName = "stat_text";
            // 
            // dataGridViewTextBoxColumnGps 
            // 
            this.dataGridViewTextBoxColumnGps.Name = "dataGridViewTextBoxColumnGps";
            this.dataGridViewTextBoxColumnGps.HeaderText = "GPS souřadnice";
            this.dataGridViewTextBoxColumnGps.DataPropertyName = "gps";
            // 
            // dataGridViewTextBoxColumnVztah 
            // 
            this.dataGridViewTextBoxColumnVztah.Name = "dataGridViewTextBoxColumnVztah";
            this.dataGridViewTextBoxColumnVztah.HeaderText = "příbuzenský vztah k pacientovi";
            this.dataGridViewTextBoxColumnVztah.DataPropertyName = "vztah";
            // 
            // dataGridViewTextBoxColumnK_osoba_klic 
            // 
            this.dataGridViewTextBoxColumnK_osoba_klic.Name = "dataGridViewTextBoxColumnK_osoba_klic";
            this.dataGridViewTextBoxColumnK_osoba_klic.HeaderText = "kontaktní osoba - klíč";
            this.dataGridViewTextBoxColumnK_osoba_klic.DataPropertyName = "k_osoba_klic";
            // 
            // dataGridViewTextBoxColumnK_osoba_text 
            // 
            this.dataGridViewTextBoxColumnK_osoba_text.Name = "dataGridViewTextBoxColumnK_osoba_text";
            this.dataGridViewTextBoxColumnK_osoba_text.HeaderText = "kontaktní osoba - text";
            this.dataGridViewTextBoxColumnK_osoba_text.DataPropertyName = "k_osoba_text";
            // 
            // dataGridViewTextBoxColumnK_osoba_pozn 
            // 
            this.dataGridViewTextBoxColumnK_osoba_pozn.Name = "dataGridViewTextBoxColumnK_osoba_pozn";
            this.dataGridViewTextBoxColumnK_osoba_pozn.HeaderText = "kontaktní osoba - poznámka";
            this.dataGridViewTextBoxColumnK_osoba_pozn.DataPropertyName = "k_osoba_pozn";
            // 
            // dataGridViewTextBoxColumnK_osoba_typ 
            // 
            this.dataGridViewTextBoxColumnK_osoba_typ.Name = "dataGridViewTextBoxColumnK_osoba_typ";
            this.dataGridViewTextBoxColumnK_osoba_typ.HeaderText = "kontaktní osoba - typ kontaktu";
            this.dataGridViewTextBoxColumnK_osoba_typ.DataPropertyName = "k_osoba_typ";
            // 
            // dataGridViewTextBoxColumnK_osoba_pravo 
            // 
            this.dataGridViewTextBoxColumnK_osoba_pravo.Name = "dataGridViewTextBoxColumnK_osoba_pravo";
            this.dataGridViewTextBoxColumnK_osoba_pravo.HeaderText = "kontaktní osoba - právo";
            this.dataGridViewTextBoxColumnK_osoba_pravo.DataPropertyName = "k_osoba_pravo";
            // 
            // dataGridViewTextBoxColumnIcl 
            // 
            this.dataGridViewTextBoxColumnIcl.Name = "dataGridViewTextBoxColumnIcl";
            this.dataGridViewTextBoxColumnIcl.HeaderText = "identifikační číslo praktického lékaře pacienta (celé)";
            this.dataGridViewTextBoxColumnIcl.DataPropertyName = "icl";
            // 
            // dataGridViewTextBoxColumnId_zp 
            // 
            this.dataGridViewTextBoxColumnId_zp.Name = "dataGridViewTextBoxColumnId_zp";
            this.dataGridViewTextBoxColumnId_zp.HeaderText = "identifikace ZP";
            this.dataGridViewTextBoxColumnId_zp.DataPropertyName = "id_zp";
            // 
            // dataGridViewTextBoxColumnPozn2 
            // 
            this.dataGridViewTextBoxColumnPozn2.Name = "dataGridViewTextBoxColumnPozn2";
            this.dataGridViewTextBoxColumnPozn2.HeaderText = "poznámka k údajům";
            this.dataGridViewTextBoxColumnPozn2.DataPropertyName = "pozn";
            // 
            // dataGridViewTextBoxColumnAutor2 
            // 
            this.dataGridViewTextBoxColumnAutor2.Name = "dataGridViewTextBoxColumnAutor2";
            this.dataGridViewTextBoxColumnAutor2.HeaderText = "autor vložení nebo aktualizace záznamu";
            this.dataGridViewTextBoxColumnAutor2.DataPropertyName = "autor";
            // 
            // dataGridViewTextBoxColumn_as 
            // 
            this.dataGridViewTextBoxColumn_as.Name = "dataGridViewTextBoxColumn_as";
            this.dataGridViewTextBoxColumn_as.HeaderText = "adresa spojení";
            this.dataGridViewTextBoxColumn_as.DataPropertyName = "_as";
            // 
            // dataGridViewTextBoxColumnAAny 
            // 
            this.dataGridViewTextBoxColumnAAny.Name = "dataGridViewTextBoxColumnAAny";
            this.dataGridViewTextBoxColumnAAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnAAny.DataPropertyName = "aAny";
            // 
            // dataGridViewTextBoxColumnTyp 
            // 
            this.dataGridViewTextBoxColumnTyp.Name = "dataGridViewTextBoxColumnTyp";
            this.dataGridViewTextBoxColumnTyp.HeaderText = "typ adresy";
            this.dataGridViewTextBoxColumnTyp.DataPropertyName = "typ";
            // 
            // dataGridViewTextBoxColumnInd_kont 
            // 
            this.dataGridViewTextBoxColumnInd_kont.Name = "dataGridViewTextBoxColumnInd_kont";
            this.dataGridViewTextBoxColumnInd_kont.HeaderText = "indikátor kontaktní adresy";
            this.dataGridViewTextBoxColumnInd_kont.DataPropertyName = "ind_kont";
            // 
            // dataGridViewTextBoxColumnSr_typ 
            // 
            this.dataGridViewTextBoxColumnSr_typ.Name = "dataGridViewTextBoxColumnSr_typ";
            this.dataGridViewTextBoxColumnSr_typ.HeaderText = "typ odesílatele/příjemce (SR) položka pouze pro Slovensko";
            this.dataGridViewTextBoxColumnSr_typ.DataPropertyName = "sr_typ";
            // 
            // dataGridViewTextBoxColumnSr_pois 
            // 
            this.dataGridViewTextBoxColumnSr_pois.Name = "dataGridViewTextBoxColumnSr_pois";
            this.dataGridViewTextBoxColumnSr_pois.HeaderText = "kód pojišťovny odesílatele/příjemce (SR) položka pouze pro Slovensko";
            this.dataGridViewTextBoxColumnSr_pois.DataPropertyName = "sr_pois";
            // 
            // dataGridViewTextBoxColumnSr_kod 
            // 
            this.dataGridViewTextBoxColumnSr_kod.Name = "dataGridViewTextBoxColumnSr_kod";
            this.dataGridViewTextBoxColumnSr_kod.HeaderText = "kód PZS odesílatele/příjemce (SR) položka pouze pro Slovensko";
            this.dataGridViewTextBoxColumnSr_kod.DataPropertyName = "sr_kod";
            // 
            // dataGridViewTextBoxColumnSr_lekar 
            // 
            this.dataGridViewTextBoxColumnSr_lekar.Name = "dataGridViewTextBoxColumnSr_lekar";
            this.dataGridViewTextBoxColumnSr_lekar.HeaderText = "kód lékaře odesílatele/příjemce (SR) položka pouze pro Slovensko";
            this.dataGridViewTextBoxColumnSr_lekar.DataPropertyName = "sr_lekar";
            // 
            // dataGridViewExA 
            // 
            this.dataGridViewExA.Location = new System.Drawing.Point(5, 467);
            this.dataGridViewExA.Name = "dataGridViewExA";
            this.dataGridViewExA.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExA.AllowUserToAddRows = false;
            this.dataGridViewExA.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            this.dataGridViewExA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExA.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolTip
            // 
            this.dataGridViewExA.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#a_pok\">a - pokyny</a" +
        ">");
            // 
            // spaces
            // 
            this.dataGridViewExA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dataGridViewExA.InitDragDropSupport();
            // 
            // columns
            // 
            this.dataGridViewExA.Columns.AddRange(
                    dataGridViewTextBoxColumnDat_od2, 
                    dataGridViewTextBoxColumnDat_do2, 
                    dataGridViewTextBoxColumnO_jmeno, 
                    dataGridViewTextBoxColumnO_prijmeni, 
                    dataGridViewTextBoxColumnO_titul_pred, 
                    dataGridViewTextBoxColumnO_titul_za, 
                    dataGridViewTextBoxColumnF_jmeno, 
                    dataGridViewTextBoxColumnF_ico, 
                    dataGridViewTextBoxColumnJmeno, 
                    dataGridViewTextBoxColumnAdr, 
                    dataGridViewTextBoxColumnDop1, 
                    dataGridViewTextBoxColumnDop2, 
                    dataGridViewTextBoxColumnValrivia, 
                    dataGridViewTextBoxColumnMesto, 
                    dataGridViewTextBoxColumnStat, 
                    dataGridViewTextBoxColumnStat_text, 
                    dataGridViewTextBoxColumnGps, 
                    dataGridViewTextBoxColumnVztah, 
                    dataGridViewTextBoxColumnK_osoba_klic, 
                    dataGridViewTextBoxColumnK_osoba_text, 
                    dataGridViewTextBoxColumnK_osoba_pozn, 
                    dataGridViewTextBoxColumnK_osoba_typ, 
                    dataGridViewTextBoxColumnK_osoba_pravo, 
                    dataGridViewTextBoxColumnIcl, 
                    dataGridViewTextBoxColumnId_zp, 
                    dataGridViewTextBoxColumnPozn2, 
                    dataGridViewTextBoxColumnAutor2, 
                    dataGridViewTextBoxColumn_as, 
                    dataGridViewTextBoxColumnAAny, 
                    dataGridViewTextBoxColumnTyp, 
                    dataGridViewTextBoxColumnInd_kont, 
                    dataGridViewTextBoxColumnSr_typ, 
                    dataGridViewTextBoxColumnSr_pois, 
                    dataGridViewTextBoxColumnSr_kod, 
                    dataGridViewTextBoxColumnSr_lekar
              );
            // 
            // linkLabelEx3 
            // 
            this.linkLabelEx3.Location = new System.Drawing.Point(5, 467);
            this.linkLabelEx3.Name = "linkLabelEx3";
            this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx3.Text = "povolání pacienta";
            this.linkLabelEx3.AutoEllipsis = true;
            // 
            // spaces
            // 
            this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnPovolani_text 
            // 
            this.dataGridViewTextBoxColumnPovolani_text.Name = "dataGridViewTextBoxColumnPovolani_text";
            this.dataGridViewTextBoxColumnPovolani_text.HeaderText = "povolání pacienta - text";
            this.dataGridViewTextBoxColumnPovolani_text.DataPropertyName = "povolani_text";
            // 
            // dataGridViewTextBoxColumnAutor3 
            // 
            this.dataGridViewTextBoxColumnAutor3.Name = "dataGridViewTextBoxColumnAutor3";
            this.dataGridViewTextBoxColumnAutor3.HeaderText = "autor vložení nebo aktualizace údaje";
            this.dataGridViewTextBoxColumnAutor3.DataPropertyName = "autor";
            // 
            // dataGridViewTextBoxColumnDat_od3 
            // 
            this.dataGridViewTextBoxColumnDat_od3.Name = "dataGridViewTextBoxColumnDat_od3";
            this.dataGridViewTextBoxColumnDat_od3.HeaderText = "datum - od";
            this.dataGridViewTextBoxColumnDat_od3.DataPropertyName = "dat_od";
            // 
            // dataGridViewTextBoxColumnDat_do3 
            // 
            this.dataGridViewTextBoxColumnDat_do3.Name = "dataGridViewTextBoxColumnDat_do3";
            this.dataGridViewTextBoxColumnDat_do3.HeaderText = "datum - do";
            this.dataGridViewTextBoxColumnDat_do3.DataPropertyName = "dat_do";
            // 
            // dataGridViewTextBoxColumnPovolaniAny 
            // 
            this.dataGridViewTextBoxColumnPovolaniAny.Name = "dataGridViewTextBoxColumnPovolaniAny";
            this.dataGridViewTextBoxColumnPovolaniAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnPovolaniAny.DataPropertyName = "povolaniAny";
            // 
            // dataGridViewTextBoxColumnDat_ab2 
            // 
            this.dataGridViewTextBoxColumnDat_ab2.Name = "dataGridViewTextBoxColumnDat_ab2";
            this.dataGridViewTextBoxColumnDat_ab2.HeaderText = "datum a čas aktualizace údaje";
            this.dataGridViewTextBoxColumnDat_ab2.DataPropertyName = "dat_ab";
            // 
            // dataGridViewExPovolani 
            // 
            this.dataGridViewExPovolani.Location = new System.Drawing.Point(5, 488);
            this.dataGridViewExPovolani.Name = "dataGridViewExPovolani";
            this.dataGridViewExPovolani.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExPovolani.AllowUserToAddRows = false;
            this.dataGridViewExPovolani.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            this.dataGridViewExPovolani.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExPovolani.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // spaces
            // 
            this.dataGridViewExPovolani.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExPovolani.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dataGridViewExPovolani.InitDragDropSupport();
            // 
            // columns
            // 
            this.dataGridViewExPovolani.Columns.AddRange(
                    dataGridViewTextBoxColumnPovolani_text, 
                    dataGridViewTextBoxColumnAutor3, 
                    dataGridViewTextBoxColumnDat_od3, 
                    dataGridViewTextBoxColumnDat_do3, 
                    dataGridViewTextBoxColumnPovolaniAny, 
                    dataGridViewTextBoxColumnDat_ab2
              );
            // 
            // linkLabelEx4 
            // 
            this.linkLabelEx4.Location = new System.Drawing.Point(5, 488);
            this.linkLabelEx4.Name = "linkLabelEx4";
            this.linkLabelEx4.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx4.Text = "výška a hmotnost standardní (a další případné údaje)";
            this.linkLabelEx4.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.linkLabelEx4.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#h_pok\">h - poky" +
        "ny</a>");
            // 
            // spaces
            // 
            this.linkLabelEx4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnPozn3 
            // 
            this.dataGridViewTextBoxColumnPozn3.Name = "dataGridViewTextBoxColumnPozn3";
            this.dataGridViewTextBoxColumnPozn3.HeaderText = "poznámka k údajům";
            this.dataGridViewTextBoxColumnPozn3.DataPropertyName = "pozn";
            // 
            // dataGridViewTextBoxColumnAutor4 
            // 
            this.dataGridViewTextBoxColumnAutor4.Name = "dataGridViewTextBoxColumnAutor4";
            this.dataGridViewTextBoxColumnAutor4.HeaderText = "autor vložení nebo aktualizace údajů „výška a hmotnost“";
            this.dataGridViewTextBoxColumnAutor4.DataPropertyName = "autor";
            // 
            // dataGridViewTextBoxColumnDat_vys 
            // 
            this.dataGridViewTextBoxColumnDat_vys.Name = "dataGridViewTextBoxColumnDat_vys";
            this.dataGridViewTextBoxColumnDat_vys.HeaderText = "datum (a čas) změření";
            this.dataGridViewTextBoxColumnDat_vys.DataPropertyName = "dat_vys";
            // 
            // dataGridViewTextBoxColumnIid 
            // 
            this.dataGridViewTextBoxColumnIid.Name = "dataGridViewTextBoxColumnIid";
            this.dataGridViewTextBoxColumnIid.HeaderText = "instance identifikátor";
            this.dataGridViewTextBoxColumnIid.DataPropertyName = "iid";
            // 
            // dataGridViewTextBoxColumnHAny 
            // 
            this.dataGridViewTextBoxColumnHAny.Name = "dataGridViewTextBoxColumnHAny";
            this.dataGridViewTextBoxColumnHAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnHAny.DataPropertyName = "hAny";
            // 
            // dataGridViewTextBoxColumnVyska 
            // 
            this.dataGridViewTextBoxColumnVyska.Name = "dataGridViewTextBoxColumnVyska";
            this.dataGridViewTextBoxColumnVyska.HeaderText = "výška pacienta v centimetrech";
            this.dataGridViewTextBoxColumnVyska.DataPropertyName = "vyska";
            // 
            // dataGridViewTextBoxColumnHmotnost 
            // 
            this.dataGridViewTextBoxColumnHmotnost.Name = "dataGridViewTextBoxColumnHmotnost";
            this.dataGridViewTextBoxColumnHmotnost.HeaderText = "hmotnost pacienta v kilogramech";
            this.dataGridViewTextBoxColumnHmotnost.DataPropertyName = "hmotnost";
            // 
            // dataGridViewTextBoxColumnBmi 
            // 
            this.dataGridViewTextBoxColumnBmi.Name = "dataGridViewTextBoxColumnBmi";
            this.dataGridViewTextBoxColumnBmi.HeaderText = "BMI index";
            this.dataGridViewTextBoxColumnBmi.DataPropertyName = "bmi";
            // 
            // dataGridViewTextBoxColumnO_hlava 
            // 
            this.dataGridViewTextBoxColumnO_hlava.Name = "dataGridViewTextBoxColumnO_hlava";
            this.dataGridViewTextBoxColumnO_hlava.HeaderText = "obvod hlavy v centimetrech";
            this.dataGridViewTextBoxColumnO_hlava.DataPropertyName = "o_hlava";
            // 
            // dataGridViewTextBoxColumnO_hrudnik 
            // 
            this.dataGridViewTextBoxColumnO_hrudnik.Name = "dataGridViewTextBoxColumnO_hrudnik";
            this.dataGridViewTextBoxColumnO_hrudnik.HeaderText = "obvod hrudníku v centimetrech";
            this.dataGridViewTextBoxColumnO_hrudnik.DataPropertyName = "o_hrudnik";
            // 
            // dataGridViewTextBoxColumnO_pas 
            // 
            this.dataGridViewTextBoxColumnO_pas.Name = "dataGridViewTextBoxColumnO_pas";
            this.dataGridViewTextBoxColumnO_pas.HeaderText = "obvod pasu v centimetrech";
            this.dataGridViewTextBoxColumnO_pas.DataPropertyName = "o_pas";
            // 
            // dataGridViewTextBoxColumnDat_ab3 
            // 
            this.dataGridViewTextBoxColumnDat_ab3.Name = "dataGridViewTextBoxColumnDat_ab3";
            this.dataGridViewTextBoxColumnDat_ab3.HeaderText = "datum a čas aktualizace údajů";
            this.dataGridViewTextBoxColumnDat_ab3.DataPropertyName = "dat_ab";
            // 
            // dataGridViewExH 
            // 
            this.dataGridViewExH.Location = new System.Drawing.Point(5, 509);
            this.dataGridViewExH.Name = "dataGridViewExH";
            this.dataGridViewExH.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExH.AllowUserToAddRows = false;
            this.dataGridViewExH.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            this.dataGridViewExH.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExH.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolTip
            // 
            this.dataGridViewExH.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#h_pok\">h - poky" +
        "ny</a>");
            // 
            // spaces
            // 
            this.dataGridViewExH.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExH.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dataGridViewExH.InitDragDropSupport();
            // 
            // columns
            // 
            this.dataGridViewExH.Columns.AddRange(
                    dataGridViewTextBoxColumnPozn3, 
                    dataGridViewTextBoxColumnAutor4, 
                    dataGridViewTextBoxColumnDat_vys, 
                    dataGridViewTextBoxColumnIid, 
                    dataGridViewTextBoxColumnHAny, 
                    dataGridViewTextBoxColumnVyska, 
                    dataGridViewTextBoxColumnHmotnost, 
                    dataGridViewTextBoxColumnBmi, 
                    dataGridViewTextBoxColumnO_hlava, 
                    dataGridViewTextBoxColumnO_hrudnik, 
                    dataGridViewTextBoxColumnO_pas, 
                    dataGridViewTextBoxColumnDat_ab3
              );
            // 
            // linkLabelEx5 
            // 
            this.linkLabelEx5.Location = new System.Drawing.Point(5, 509);
            this.linkLabelEx5.Name = "linkLabelEx5";
            this.linkLabelEx5.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx5.Text = "fyzikální nález";
            this.linkLabelEx5.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.linkLabelEx5.SetToolTip("poznámka: tlak systolický a diastolický, srdeční frekvence, saturace, dechová fr" +
        "ekvence…");
            // 
            // spaces
            // 
            this.linkLabelEx5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx5.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnTk_syst 
            // 
            this.dataGridViewTextBoxColumnTk_syst.Name = "dataGridViewTextBoxColumnTk_syst";
            this.dataGridViewTextBoxColumnTk_syst.HeaderText = "tlak systolický (torr)";
            this.dataGridViewTextBoxColumnTk_syst.DataPropertyName = "tk_syst";
            // 
            // dataGridViewTextBoxColumnTk_diast 
            // 
            this.dataGridViewTextBoxColumnTk_diast.Name = "dataGridViewTextBoxColumnTk_diast";
            this.dataGridViewTextBoxColumnTk_diast.HeaderText = "tlak diastolický (torr)";
            this.dataGridViewTextBoxColumnTk_diast.DataPropertyName = "tk_diast";
            // 
            // dataGridViewTextBoxColumnPulz 
            // 
            this.dataGridViewTextBoxColumnPulz.Name = "dataGridViewTextBoxColumnPulz";
            this.dataGridViewTextBoxColumnPulz.HeaderText = "srdeční frekvence (1/min)";
            this.dataGridViewTextBoxColumnPulz.DataPropertyName = "pulz";
            // 
            // dataGridViewTextBoxColumnO2sat 
            // 
            this.dataGridViewTextBoxColumnO2sat.Name = "dataGridViewTextBoxColumnO2sat";
            this.dataGridViewTextBoxColumnO2sat.HeaderText = "saturace Hb kyslíkem (1)";
            this.dataGridViewTextBoxColumnO2sat.DataPropertyName = "o2sat";
            // 
            // dataGridViewTextBoxColumnDech 
            // 
            this.dataGridViewTextBoxColumnDech.Name = "dataGridViewTextBoxColumnDech";
            this.dataGridViewTextBoxColumnDech.HeaderText = "dechová frekvence (1/min)";
            this.dataGridViewTextBoxColumnDech.DataPropertyName = "dech";
            // 
            // dataGridViewTextBoxColumnTeplota 
            // 
            this.dataGridViewTextBoxColumnTeplota.Name = "dataGridViewTextBoxColumnTeplota";
            this.dataGridViewTextBoxColumnTeplota.HeaderText = "tělesná teplota aktuální (st. C)";
            this.dataGridViewTextBoxColumnTeplota.DataPropertyName = "teplota";
            // 
            // dataGridViewTextBoxColumnPozn4 
            // 
            this.dataGridViewTextBoxColumnPozn4.Name = "dataGridViewTextBoxColumnPozn4";
            this.dataGridViewTextBoxColumnPozn4.HeaderText = "poznámka k údajům";
            this.dataGridViewTextBoxColumnPozn4.DataPropertyName = "pozn";
            // 
            // dataGridViewTextBoxColumnAutor5 
            // 
            this.dataGridViewTextBoxColumnAutor5.Name = "dataGridViewTextBoxColumnAutor5";
            this.dataGridViewTextBoxColumnAutor5.HeaderText = "autor vložení nebo aktualizace údaje";
            this.dataGridViewTextBoxColumnAutor5.DataPropertyName = "autor";
            // 
            // dataGridViewTextBoxColumnDat_vys2 
            // 
            this.dataGridViewTextBoxColumnDat_vys2.Name = "dataGridViewTextBoxColumnDat_vys2";
            this.dataGridViewTextBoxColumnDat_vys2.HeaderText = "datum (a čas) vyšetření (změření)";
            this.dataGridViewTextBoxColumnDat_vys2.DataPropertyName = "dat_vys";
            // 
            // dataGridViewTextBoxColumnIid2 
            // 
            this.dataGridViewTextBoxColumnIid2.Name = "dataGridViewTextBoxColumnIid2";
            this.dataGridViewTextBoxColumnIid2.HeaderText = "instance identifikátor";
            this.dataGridViewTextBoxColumnIid2.DataPropertyName = "iid";
            // 
            // dataGridViewTextBoxColumnFyznalAny 
            // 
            this.dataGridViewTextBoxColumnFyznalAny.Name = "dataGridViewTextBoxColumnFyznalAny";
            this.dataGridViewTextBoxColumnFyznalAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnFyznalAny.DataPropertyName = "fyznalAny";
            // 
            // dataGridViewTextBoxColumnDat_ab4 
            // 
            this.dataGridViewTextBoxColumnDat_ab4.Name = "dataGridViewTextBoxColumnDat_ab4";
            this.dataGridViewTextBoxColumnDat_ab4.HeaderText = "datum a čas aktualizace údaje";
            this.dataGridViewTextBoxColumnDat_ab4.DataPropertyName = "dat_ab";
            // 
            // dataGridViewTextBoxColumnInd_oprav_sd2 
            // 
            this.dataGridViewTextBoxColumnInd_oprav_sd2.Name = "dataGridViewTextBoxColumnInd_oprav_sd2";
            this.dataGridViewTextBoxColumnInd_oprav_sd2.HeaderText = "indikace opravného sdělení";
            this.dataGridViewTextBoxColumnInd_oprav_sd2.DataPropertyName = "ind_oprav_sd";
            // 
            // dataGridViewExFyznal 
            // 
            this.dataGridViewExFyznal.Location = new System.Drawing.Point(5, 530);
            this.dataGridViewExFyznal.Name = "dataGridViewExFyznal";
            this.dataGridViewExFyznal.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExFyznal.AllowUserToAddRows = false;
            this.dataGridViewExFyznal.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            this.dataGridViewExFyznal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExFyznal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolTip
            // 
            this.dataGridViewExFyznal.SetToolTip("poznámka: tlak systolický a diastolický, srdeční frekvence, saturace, dechová fr" +
        "ekvence…");
            // 
            // spaces
            // 
            this.dataGridViewExFyznal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExFyznal.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dataGridViewExFyznal.InitDragDropSupport();
            // 
            // columns
            // 
            this.dataGridViewExFyznal.Columns.AddRange(
                    dataGridViewTextBoxColumnTk_syst, 
                    dataGridViewTextBoxColumnTk_diast, 
                    dataGridViewTextBoxColumnPulz, 
                    dataGridViewTextBoxColumnO2sat, 
                    dataGridViewTextBoxColumnDech, 
                    dataGridViewTextBoxColumnTeplota, 
                    dataGridViewTextBoxColumnPozn4, 
                    dataGridViewTextBoxColumnAutor5, 
                    dataGridViewTextBoxColumnDat_vys2, 
                    dataGridViewTextBoxColumnIid2, 
                    dataGridViewTextBoxColumnFyznalAny, 
                    dataGridViewTextBoxColumnDat_ab4, 
                    dataGridViewTextBoxColumnInd_oprav_sd2
              );
            // 
            // checkBox_linkLabelExGrav 
            // 
            this.checkBox_linkLabelExGrav.Location = new System.Drawing.Point(5, 530);
            this.checkBox_linkLabelExGrav.Name = "checkBox_linkLabelExGrav";
            this.checkBox_linkLabelExGrav.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExGrav.Text = "gravidita pacientky (sděluje se pouze aktuální gravidita, ne předchozí)";
            this.checkBox_linkLabelExGrav.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExGrav.SetToolTip("poznámka: informace potřebná i pro laboratoře; logicky může patřit i k urgentním in" +
        "formacím");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExGrav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExGrav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExGrav 
            // 
            this.linkLabelExGrav.Location = new System.Drawing.Point(156, 530);
            this.linkLabelExGrav.Name = "linkLabelExGrav";
            this.linkLabelExGrav.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExGrav.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExGrav.SetToolTip("poznámka: informace potřebná i pro laboratoře; logicky může patřit i k urgentním in" +
        "formacím");
            // 
            // spaces
            // 
            this.linkLabelExGrav.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExGrav.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelGravError 
            // 
            this.labelGravError.Location = new System.Drawing.Point(457, 530);
            this.labelGravError.Name = "labelGravError";
            this.labelGravError.Size = new System.Drawing.Size(150, 21);
            this.labelGravError.AutoEllipsis = true;
            this.labelGravError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelGravError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelGravError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelExPv_pac 
            // 
            this.label_linkLabelExPv_pac.Location = new System.Drawing.Point(5, 551);
            this.label_linkLabelExPv_pac.Name = "label_linkLabelExPv_pac";
            this.label_linkLabelExPv_pac.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelExPv_pac.Text = "platební vztah aktuální";
            this.label_linkLabelExPv_pac.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.label_linkLabelExPv_pac.SetToolTip("pokyny: 1. vázaný ke sdělovaným výkonům nebo fakturám 2. viz <a href=\"https://www.das" +
        "tacr.cz/dasta/hypertext/MZAUO.htm#pv_pok\">pv_pac - pokyny</a>");
            // 
            // spaces
            // 
            this.label_linkLabelExPv_pac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelExPv_pac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExPv_pac 
            // 
            this.linkLabelExPv_pac.Location = new System.Drawing.Point(156, 551);
            this.linkLabelExPv_pac.Name = "linkLabelExPv_pac";
            this.linkLabelExPv_pac.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExPv_pac.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExPv_pac.SetToolTip("pokyny: 1. vázaný ke sdělovaným výkonům nebo fakturám 2. viz <a href=\"https://www.das" +
        "tacr.cz/dasta/hypertext/MZAUO.htm#pv_pok\">pv_pac - pokyny</a>");
            // 
            // spaces
            // 
            this.linkLabelExPv_pac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExPv_pac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPv_pacError 
            // 
            this.labelPv_pacError.Location = new System.Drawing.Point(457, 551);
            this.labelPv_pacError.Name = "labelPv_pacError";
            this.labelPv_pacError.Size = new System.Drawing.Size(150, 21);
            this.labelPv_pacError.AutoEllipsis = true;
            this.labelPv_pacError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelPv_pacError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPv_pacError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx6 
            // 
            this.linkLabelEx6.Location = new System.Drawing.Point(5, 572);
            this.linkLabelEx6.Name = "linkLabelEx6";
            this.linkLabelEx6.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx6.Text = "údaje o zdravotní pojišťovně (zdravotních pojišťovnách)";
            this.linkLabelEx6.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.linkLabelEx6.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#p_pok\">p - poky" +
        "ny</a>");
            // 
            // spaces
            // 
            this.linkLabelEx6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx6.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnCispoj 
            // 
            this.dataGridViewTextBoxColumnCispoj.Name = "dataGridViewTextBoxColumnCispoj";
            this.dataGridViewTextBoxColumnCispoj.HeaderText = "číslo pojištěnce (z průkazu pojištěnce vydaného českou zdravotní pojišťov" +
    "nou)";
            this.dataGridViewTextBoxColumnCispoj.DataPropertyName = "cispoj";
            // 
            // dataGridViewTextBoxColumnKodpoj 
            // 
            this.dataGridViewTextBoxColumnKodpoj.Name = "dataGridViewTextBoxColumnKodpoj";
            this.dataGridViewTextBoxColumnKodpoj.HeaderText = "kód české pojišťovny (případně v SR slovenské)";
            this.dataGridViewTextBoxColumnKodpoj.DataPropertyName = "kodpoj";
            // 
            // dataGridViewTextBoxColumnTyppoj 
            // 
            this.dataGridViewTextBoxColumnTyppoj.Name = "dataGridViewTextBoxColumnTyppoj";
            this.dataGridViewTextBoxColumnTyppoj.HeaderText = "typ pojištění (pro připojištění atd.)";
            this.dataGridViewTextBoxColumnTyppoj.DataPropertyName = "typpoj";
            // 
            // dataGridViewTextBoxColumnStat_poj 
            // 
            this.dataGridViewTextBoxColumnStat_poj.Name = "dataGridViewTextBoxColumnStat_poj";
            this.dataGridViewTextBoxColumnStat_poj.HeaderText = "stát EU, v němž byl vydán průkaz pojištěnce";
            this.dataGridViewTextBoxColumnStat_poj.DataPropertyName = "stat_poj";
            // 
            // dataGridViewTextBoxColumnEuro_ide 
            // 
            this.dataGridViewTextBoxColumnEuro_ide.Name = "dataGridViewTextBoxColumnEuro_ide";
            this.dataGridViewTextBoxColumnEuro_ide.HeaderText = "číslo pojištěnce EU";
            this.dataGridViewTextBoxColumnEuro_ide.DataPropertyName = "euro_ide";
            // 
            // dataGridViewTextBoxColumnPruk_cis 
            // 
            this.dataGridViewTextBoxColumnPruk_cis.Name = "dataGridViewTextBoxColumnPruk_cis";
            this.dataGridViewTextBoxColumnPruk_cis.HeaderText = "číslo průkazu ZP";
            this.dataGridViewTextBoxColumnPruk_cis.DataPropertyName = "pruk_cis";
            // 
            // dataGridViewTextBoxColumnDat_pp 
            // 
            this.dataGridViewTextBoxColumnDat_pp.Name = "dataGridViewTextBoxColumnDat_pp";
            this.dataGridViewTextBoxColumnDat_pp.HeaderText = "platnost průkazu ZP do data";
            this.dataGridViewTextBoxColumnDat_pp.DataPropertyName = "dat_pp";
            // 
            // dataGridViewTextBoxColumnDat_od4 
            // 
            this.dataGridViewTextBoxColumnDat_od4.Name = "dataGridViewTextBoxColumnDat_od4";
            this.dataGridViewTextBoxColumnDat_od4.HeaderText = "platnost pojištění od data";
            this.dataGridViewTextBoxColumnDat_od4.DataPropertyName = "dat_od";
            // 
            // dataGridViewTextBoxColumnDat_do4 
            // 
            this.dataGridViewTextBoxColumnDat_do4.Name = "dataGridViewTextBoxColumnDat_do4";
            this.dataGridViewTextBoxColumnDat_do4.HeaderText = "platnost pojištění do data";
            this.dataGridViewTextBoxColumnDat_do4.DataPropertyName = "dat_do";
            // 
            // dataGridViewTextBoxColumnA2 
            // 
            this.dataGridViewTextBoxColumnA2.Name = "dataGridViewTextBoxColumnA2";
            this.dataGridViewTextBoxColumnA2.HeaderText = "adresa pojišťovny";
            this.dataGridViewTextBoxColumnA2.DataPropertyName = "a";
            // 
            // dataGridViewTextBoxColumnPozn5 
            // 
            this.dataGridViewTextBoxColumnPozn5.Name = "dataGridViewTextBoxColumnPozn5";
            this.dataGridViewTextBoxColumnPozn5.HeaderText = "poznámka k údajům";
            this.dataGridViewTextBoxColumnPozn5.DataPropertyName = "pozn";
            // 
            // dataGridViewTextBoxColumnAutor6 
            // 
            this.dataGridViewTextBoxColumnAutor6.Name = "dataGridViewTextBoxColumnAutor6";
            this.dataGridViewTextBoxColumnAutor6.HeaderText = "autor vložení nebo aktualizace údajů";
            this.dataGridViewTextBoxColumnAutor6.DataPropertyName = "autor";
            // 
            // dataGridViewTextBoxColumnPAny 
            // 
            this.dataGridViewTextBoxColumnPAny.Name = "dataGridViewTextBoxColumnPAny";
            this.dataGridViewTextBoxColumnPAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnPAny.DataPropertyName = "pAny";
            // 
            // dataGridViewTextBoxColumnInd_oprav_sd3 
            // 
            this.dataGridViewTextBoxColumnInd_oprav_sd3.Name = "dataGridViewTextBoxColumnInd_oprav_sd3";
            this.dataGridViewTextBoxColumnInd_oprav_sd3.HeaderText = "indikace opravného sdělení";
            this.dataGridViewTextBoxColumnInd_oprav_sd3.DataPropertyName = "ind_oprav_sd";
            // 
            // dataGridViewTextBoxColumnDat_ab5 
            // 
            this.dataGridViewTextBoxColumnDat_ab5.Name = "dataGridViewTextBoxColumnDat_ab5";
            this.dataGridViewTextBoxColumnDat_ab5.HeaderText = "datum a čas aktualizace bloku pojišťovny";
            this.dataGridViewTextBoxColumnDat_ab5.DataPropertyName = "dat_ab";
            // 
            // dataGridViewExP 
            // 
            this.dataGridViewExP.Location = new System.Drawing.Point(5, 593);
            this.dataGridViewExP.Name = "dataGridViewExP";
            this.dataGridViewExP.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExP.AllowUserToAddRows = false;
            this.dataGridViewExP.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            this.dataGridViewExP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolTip
            // 
            this.dataGridViewExP.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#p_pok\">p - poky" +
        "ny</a>");
            // 
            // spaces
            // 
            this.dataGridViewExP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dataGridViewExP.InitDragDropSupport();
            // 
            // columns
            // 
            this.dataGridViewExP.Columns.AddRange(
                    dataGridViewTextBoxColumnCispoj, 
                    dataGridViewTextBoxColumnKodpoj, 
                    dataGridViewTextBoxColumnTyppoj, 
                    dataGridViewTextBoxColumnStat_poj, 
                    dataGridViewTextBoxColumnEuro_ide, 
                    dataGridViewTextBoxColumnPruk_cis, 
                    dataGridViewTextBoxColumnDat_pp, 
                    dataGridViewTextBoxColumnDat_od4, 
                    dataGridViewTextBoxColumnDat_do4, 
                    dataGridViewTextBoxColumnA2, 
                    dataGridViewTextBoxColumnPozn5, 
                    dataGridViewTextBoxColumnAutor6, 
                    dataGridViewTextBoxColumnPAny, 
                    dataGridViewTextBoxColumnInd_oprav_sd3, 
                    dataGridViewTextBoxColumnDat_ab5
              );
            // 
            // checkBox_linkLabelExN 
            // 
            this.checkBox_linkLabelExN.Location = new System.Drawing.Point(5, 593);
            this.checkBox_linkLabelExN.Name = "checkBox_linkLabelExN";
            this.checkBox_linkLabelExN.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExN.Text = "údaje pro NZIS";
            this.checkBox_linkLabelExN.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExN.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#n_pok\">n - pokyn" +
        "y</a> (v gesci ÚZIS)");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExN 
            // 
            this.linkLabelExN.Location = new System.Drawing.Point(156, 593);
            this.linkLabelExN.Name = "linkLabelExN";
            this.linkLabelExN.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExN.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExN.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#n_pok\">n - pokyn" +
        "y</a> (v gesci ÚZIS)");
            // 
            // spaces
            // 
            this.linkLabelExN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNError 
            // 
            this.labelNError.Location = new System.Drawing.Point(457, 593);
            this.labelNError.Name = "labelNError";
            this.labelNError.Size = new System.Drawing.Size(150, 21);
            this.labelNError.AutoEllipsis = true;
            this.labelNError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelNError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExU 
            // 
            this.checkBox_linkLabelExU.Location = new System.Drawing.Point(5, 614);
            this.checkBox_linkLabelExU.Name = "checkBox_linkLabelExU";
            this.checkBox_linkLabelExU.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExU.Text = "urgentní informace o pacientovi";
            this.checkBox_linkLabelExU.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExU.SetToolTip("pokyny: 1. důležité údaje významné z hlediska klinického (tj. to, co nesmí být přeh" +
        "lédnuto) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#u_pok\">" +
        "u - pokyny</a>");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExU 
            // 
            this.linkLabelExU.Location = new System.Drawing.Point(156, 614);
            this.linkLabelExU.Name = "linkLabelExU";
            this.linkLabelExU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExU.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExU.SetToolTip("pokyny: 1. důležité údaje významné z hlediska klinického (tj. to, co nesmí být přeh" +
        "lédnuto) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#u_pok\">" +
        "u - pokyny</a>");
            // 
            // spaces
            // 
            this.linkLabelExU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUError 
            // 
            this.labelUError.Location = new System.Drawing.Point(457, 614);
            this.labelUError.Name = "labelUError";
            this.labelUError.Size = new System.Drawing.Size(150, 21);
            this.labelUError.AutoEllipsis = true;
            this.labelUError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExAn 
            // 
            this.checkBox_linkLabelExAn.Location = new System.Drawing.Point(5, 635);
            this.checkBox_linkLabelExAn.Name = "checkBox_linkLabelExAn";
            this.checkBox_linkLabelExAn.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExAn.Text = "anamnéza souhrnná neformalizovaná";
            this.checkBox_linkLabelExAn.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExAn.SetToolTip("pokyny: 1. společné pro všechny obory 2. viz <a href=\"https://www.dastacr.cz/dasta/hyp" +
        "ertext/MZAUO.htm#an_pok\">an - pokyny</a>");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExAn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExAn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExAn 
            // 
            this.linkLabelExAn.Location = new System.Drawing.Point(156, 635);
            this.linkLabelExAn.Name = "linkLabelExAn";
            this.linkLabelExAn.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExAn.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExAn.SetToolTip("pokyny: 1. společné pro všechny obory 2. viz <a href=\"https://www.dastacr.cz/dasta/hyp" +
        "ertext/MZAUO.htm#an_pok\">an - pokyny</a>");
            // 
            // spaces
            // 
            this.linkLabelExAn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExAn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAnError 
            // 
            this.labelAnError.Location = new System.Drawing.Point(457, 635);
            this.labelAnError.Name = "labelAnError";
            this.labelAnError.Size = new System.Drawing.Size(150, 21);
            this.labelAnError.AutoEllipsis = true;
            this.labelAnError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelAnError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAnError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExAnf 
            // 
            this.checkBox_linkLabelExAnf.Location = new System.Drawing.Point(5, 656);
            this.checkBox_linkLabelExAnf.Name = "checkBox_linkLabelExAnf";
            this.checkBox_linkLabelExAnf.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExAnf.Text = "anamnéza formalizovaná";
            this.checkBox_linkLabelExAnf.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExAnf.SetToolTip("pokyny: 1. společné pro všechny obory 2. viz <a href=\"https://www.dastacr.cz/dasta/hyp" +
        "ertext/MZAUO.htm#an_pok\">an - pokyny</a>");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExAnf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExAnf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExAnf 
            // 
            this.linkLabelExAnf.Location = new System.Drawing.Point(156, 656);
            this.linkLabelExAnf.Name = "linkLabelExAnf";
            this.linkLabelExAnf.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExAnf.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExAnf.SetToolTip("pokyny: 1. společné pro všechny obory 2. viz <a href=\"https://www.dastacr.cz/dasta/hyp" +
        "ertext/MZAUO.htm#an_pok\">an - pokyny</a>");
            // 
            // spaces
            // 
            this.linkLabelExAnf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExAnf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAnfError 
            // 
            this.labelAnfError.Location = new System.Drawing.Point(457, 656);
            this.labelAnfError.Name = "labelAnfError";
            this.labelAnfError.Size = new System.Drawing.Size(150, 21);
            this.labelAnfError.AutoEllipsis = true;
            this.labelAnfError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelAnfError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAnfError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExOc 
            // 
            this.checkBox_linkLabelExOc.Location = new System.Drawing.Point(5, 677);
            this.checkBox_linkLabelExOc.Name = "checkBox_linkLabelExOc";
            this.checkBox_linkLabelExOc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExOc.Text = "očkování";
            this.checkBox_linkLabelExOc.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExOc.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#oc_pok\">oc - pok" +
        "yny</a>");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExOc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExOc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExOc 
            // 
            this.linkLabelExOc.Location = new System.Drawing.Point(156, 677);
            this.linkLabelExOc.Name = "linkLabelExOc";
            this.linkLabelExOc.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExOc.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExOc.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#oc_pok\">oc - pok" +
        "yny</a>");
            // 
            // spaces
            // 
            this.linkLabelExOc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExOc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelOcError 
            // 
            this.labelOcError.Location = new System.Drawing.Point(457, 677);
            this.labelOcError.Name = "labelOcError";
            this.labelOcError.Size = new System.Drawing.Size(150, 21);
            this.labelOcError.AutoEllipsis = true;
            this.labelOcError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelOcError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelOcError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExDg 
            // 
            this.checkBox_linkLabelExDg.Location = new System.Drawing.Point(5, 698);
            this.checkBox_linkLabelExDg.Name = "checkBox_linkLabelExDg";
            this.checkBox_linkLabelExDg.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExDg.Text = "diagnózy";
            this.checkBox_linkLabelExDg.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExDg.SetToolTip("pokyny: 1. kompletní dostupné informace k pacientovi; aktuální dílčí informace pro " +
        "potřebu klinických událostí se zadávají v blocích ku 2. viz <a href=\"https://www" +
        ".dastacr.cz/dasta/hypertext/MZAUO.htm#dg_pok\">dg - pokyny</a>");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExDg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExDg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExDg 
            // 
            this.linkLabelExDg.Location = new System.Drawing.Point(156, 698);
            this.linkLabelExDg.Name = "linkLabelExDg";
            this.linkLabelExDg.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExDg.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExDg.SetToolTip("pokyny: 1. kompletní dostupné informace k pacientovi; aktuální dílčí informace pro " +
        "potřebu klinických událostí se zadávají v blocích ku 2. viz <a href=\"https://www" +
        ".dastacr.cz/dasta/hypertext/MZAUO.htm#dg_pok\">dg - pokyny</a>");
            // 
            // spaces
            // 
            this.linkLabelExDg.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExDg.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDgError 
            // 
            this.labelDgError.Location = new System.Drawing.Point(457, 698);
            this.labelDgError.Name = "labelDgError";
            this.labelDgError.Size = new System.Drawing.Size(150, 21);
            this.labelDgError.AutoEllipsis = true;
            this.labelDgError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelDgError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDgError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExLe 
            // 
            this.checkBox_linkLabelExLe.Location = new System.Drawing.Point(5, 719);
            this.checkBox_linkLabelExLe.Name = "checkBox_linkLabelExLe";
            this.checkBox_linkLabelExLe.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExLe.Text = "podávané léky";
            this.checkBox_linkLabelExLe.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExLe.SetToolTip("pokyny: 1. kompletní dostupné informace k pacientovi; aktuální informace pro potře" +
        "bu klinických událostí se zadávají v bloku příslušných klinických událostí (např" +
        ". pro LIS, LIMS aj.) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO." +
        "htm#le_pok\">le - pokyny</a>");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExLe.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExLe.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExLe 
            // 
            this.linkLabelExLe.Location = new System.Drawing.Point(156, 719);
            this.linkLabelExLe.Name = "linkLabelExLe";
            this.linkLabelExLe.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExLe.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExLe.SetToolTip("pokyny: 1. kompletní dostupné informace k pacientovi; aktuální informace pro potře" +
        "bu klinických událostí se zadávají v bloku příslušných klinických událostí (např" +
        ". pro LIS, LIMS aj.) 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO." +
        "htm#le_pok\">le - pokyny</a>");
            // 
            // spaces
            // 
            this.linkLabelExLe.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExLe.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelLeError 
            // 
            this.labelLeError.Location = new System.Drawing.Point(457, 719);
            this.labelLeError.Name = "labelLeError";
            this.labelLeError.Size = new System.Drawing.Size(150, 21);
            this.labelLeError.AutoEllipsis = true;
            this.labelLeError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelLeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelLeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExLek 
            // 
            this.checkBox_linkLabelExLek.Location = new System.Drawing.Point(5, 740);
            this.checkBox_linkLabelExLek.Name = "checkBox_linkLabelExLek";
            this.checkBox_linkLabelExLek.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExLek.Text = "léky vydané lékárnou";
            this.checkBox_linkLabelExLek.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExLek.SetToolTip("pokyny: pouze informace o lécích vydaných lékárnou");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExLek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExLek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExLek 
            // 
            this.linkLabelExLek.Location = new System.Drawing.Point(156, 740);
            this.linkLabelExLek.Name = "linkLabelExLek";
            this.linkLabelExLek.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExLek.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExLek.SetToolTip("pokyny: pouze informace o lécích vydaných lékárnou");
            // 
            // spaces
            // 
            this.linkLabelExLek.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExLek.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelLekError 
            // 
            this.labelLekError.Location = new System.Drawing.Point(457, 740);
            this.labelLekError.Name = "labelLekError";
            this.labelLekError.Size = new System.Drawing.Size(150, 21);
            this.labelLekError.AutoEllipsis = true;
            this.labelLekError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelLekError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelLekError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx7 
            // 
            this.linkLabelEx7.Location = new System.Drawing.Point(5, 761);
            this.linkLabelEx7.Name = "linkLabelEx7";
            this.linkLabelEx7.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx7.Text = "chirurgické a jiné výkony";
            this.linkLabelEx7.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.linkLabelEx7.SetToolTip("poznámka: logicky může patřit i k urgentním informacím (dle obsahu)");
            // 
            // spaces
            // 
            this.linkLabelEx7.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx7.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnAlv_text 
            // 
            this.dataGridViewTextBoxColumnAlv_text.Name = "dataGridViewTextBoxColumnAlv_text";
            this.dataGridViewTextBoxColumnAlv_text.HeaderText = "anatomická lokalizace výkonu - text";
            this.dataGridViewTextBoxColumnAlv_text.DataPropertyName = "alv_text";
            // 
            // dataGridViewTextBoxColumnAlv_form 
            // 
            this.dataGridViewTextBoxColumnAlv_form.Name = "dataGridViewTextBoxColumnAlv_form";
            this.dataGridViewTextBoxColumnAlv_form.HeaderText = "anatomická lokalizace výkonu - formalizovaně";
            this.dataGridViewTextBoxColumnAlv_form.DataPropertyName = "alv_form";
            // 
            // dataGridViewTextBoxColumnDuvod_text 
            // 
            this.dataGridViewTextBoxColumnDuvod_text.Name = "dataGridViewTextBoxColumnDuvod_text";
            this.dataGridViewTextBoxColumnDuvod_text.HeaderText = "důvod provedení výkonu - text";
            this.dataGridViewTextBoxColumnDuvod_text.DataPropertyName = "duvod_text";
            // 
            // dataGridViewTextBoxColumnDuvod_kod 
            // 
            this.dataGridViewTextBoxColumnDuvod_kod.Name = "dataGridViewTextBoxColumnDuvod_kod";
            this.dataGridViewTextBoxColumnDuvod_kod.HeaderText = "důvod provedení výkonu - kód";
            this.dataGridViewTextBoxColumnDuvod_kod.DataPropertyName = "duvod_kod";
            // 
            // dataGridViewTextBoxColumnVysledek 
            // 
            this.dataGridViewTextBoxColumnVysledek.Name = "dataGridViewTextBoxColumnVysledek";
            this.dataGridViewTextBoxColumnVysledek.HeaderText = "výsledek výkonu";
            this.dataGridViewTextBoxColumnVysledek.DataPropertyName = "vysledek";
            // 
            // dataGridViewTextBoxColumnKomplikace 
            // 
            this.dataGridViewTextBoxColumnKomplikace.Name = "dataGridViewTextBoxColumnKomplikace";
            this.dataGridViewTextBoxColumnKomplikace.HeaderText = "komplikace výkonu";
            this.dataGridViewTextBoxColumnKomplikace.DataPropertyName = "komplikace";
            // 
            // dataGridViewTextBoxColumnZdrav_prost 
            // 
            this.dataGridViewTextBoxColumnZdrav_prost.Name = "dataGridViewTextBoxColumnZdrav_prost";
            this.dataGridViewTextBoxColumnZdrav_prost.HeaderText = "zdravotnický prostředek";
            this.dataGridViewTextBoxColumnZdrav_prost.DataPropertyName = "zdrav_prost";
            // 
            // dataGridViewTextBoxColumnAutor7 
            // 
            this.dataGridViewTextBoxColumnAutor7.Name = "dataGridViewTextBoxColumnAutor7";
            this.dataGridViewTextBoxColumnAutor7.HeaderText = "autor vložení nebo aktualizace údaje";
            this.dataGridViewTextBoxColumnAutor7.DataPropertyName = "autor";
            // 
            // dataGridViewTextBoxColumnDat_vyk 
            // 
            this.dataGridViewTextBoxColumnDat_vyk.Name = "dataGridViewTextBoxColumnDat_vyk";
            this.dataGridViewTextBoxColumnDat_vyk.HeaderText = "datum výkonu";
            this.dataGridViewTextBoxColumnDat_vyk.DataPropertyName = "dat_vyk";
            // 
            // dataGridViewTextBoxColumnIid3 
            // 
            this.dataGridViewTextBoxColumnIid3.Name = "dataGridViewTextBoxColumnIid3";
            this.dataGridViewTextBoxColumnIid3.HeaderText = "instance identifikátor";
            this.dataGridViewTextBoxColumnIid3.DataPropertyName = "iid";
            // 
            // dataGridViewTextBoxColumnChvAny 
            // 
            this.dataGridViewTextBoxColumnChvAny.Name = "dataGridViewTextBoxColumnChvAny";
            this.dataGridViewTextBoxColumnChvAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnChvAny.DataPropertyName = "chvAny";
            // 
            // dataGridViewTextBoxColumnTyp2 
            // 
            this.dataGridViewTextBoxColumnTyp2.Name = "dataGridViewTextBoxColumnTyp2";
            this.dataGridViewTextBoxColumnTyp2.HeaderText = "typ informace";
            this.dataGridViewTextBoxColumnTyp2.DataPropertyName = "typ";
            // 
            // dataGridViewTextBoxColumnChvps_klic 
            // 
            this.dataGridViewTextBoxColumnChvps_klic.Name = "dataGridViewTextBoxColumnChvps_klic";
            this.dataGridViewTextBoxColumnChvps_klic.HeaderText = "chirurgický či jiný významný výkon dle PS - klíč";
            this.dataGridViewTextBoxColumnChvps_klic.DataPropertyName = "chvps_klic";
            // 
            // dataGridViewTextBoxColumnChvps_text 
            // 
            this.dataGridViewTextBoxColumnChvps_text.Name = "dataGridViewTextBoxColumnChvps_text";
            this.dataGridViewTextBoxColumnChvps_text.HeaderText = "chirurgický či jiný významný výkon dle PS - text";
            this.dataGridViewTextBoxColumnChvps_text.DataPropertyName = "chvps_text";
            // 
            // dataGridViewTextBoxColumnInfo_text 
            // 
            this.dataGridViewTextBoxColumnInfo_text.Name = "dataGridViewTextBoxColumnInfo_text";
            this.dataGridViewTextBoxColumnInfo_text.HeaderText = "doplňující informace a poznámky k výkonu";
            this.dataGridViewTextBoxColumnInfo_text.DataPropertyName = "info_text";
            // 
            // dataGridViewTextBoxColumnDat_ab6 
            // 
            this.dataGridViewTextBoxColumnDat_ab6.Name = "dataGridViewTextBoxColumnDat_ab6";
            this.dataGridViewTextBoxColumnDat_ab6.HeaderText = "datum a čas aktualizace údaje";
            this.dataGridViewTextBoxColumnDat_ab6.DataPropertyName = "dat_ab";
            // 
            // dataGridViewTextBoxColumnInd_oprav_sd4 
            // 
            this.dataGridViewTextBoxColumnInd_oprav_sd4.Name = "dataGridViewTextBoxColumnInd_oprav_sd4";
            this.dataGridViewTextBoxColumnInd_oprav_sd4.HeaderText = "indikace opravného sdělení";
            this.dataGridViewTextBoxColumnInd_oprav_sd4.DataPropertyName = "ind_oprav_sd";
            // 
            // dataGridViewExChv 
            // 
            this.dataGridViewExChv.Location = new System.Drawing.Point(5, 782);
            this.dataGridViewExChv.Name = "dataGridViewExChv";
            this.dataGridViewExChv.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExChv.AllowUserToAddRows = false;
            this.dataGridViewExChv.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Top;
            this.dataGridViewExChv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExChv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // toolTip
            // 
            this.dataGridViewExChv.SetToolTip("poznámka: logicky může patřit i k urgentním informacím (dle obsahu)");
            // 
            // spaces
            // 
            this.dataGridViewExChv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExChv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            dataGridViewExChv.InitDragDropSupport();
            // 
            // columns
            // 
            this.dataGridViewExChv.Columns.AddRange(
                    dataGridViewTextBoxColumnAlv_text, 
                    dataGridViewTextBoxColumnAlv_form, 
                    dataGridViewTextBoxColumnDuvod_text, 
                    dataGridViewTextBoxColumnDuvod_kod, 
                    dataGridViewTextBoxColumnVysledek, 
                    dataGridViewTextBoxColumnKomplikace, 
                    dataGridViewTextBoxColumnZdrav_prost, 
                    dataGridViewTextBoxColumnAutor7, 
                    dataGridViewTextBoxColumnDat_vyk, 
                    dataGridViewTextBoxColumnIid3, 
                    dataGridViewTextBoxColumnChvAny, 
                    dataGridViewTextBoxColumnTyp2, 
                    dataGridViewTextBoxColumnChvps_klic, 
                    dataGridViewTextBoxColumnChvps_text, 
                    dataGridViewTextBoxColumnInfo_text, 
                    dataGridViewTextBoxColumnDat_ab6, 
                    dataGridViewTextBoxColumnInd_oprav_sd4
              );
            // 
            // checkBox_linkLabelExFzs 
            // 
            this.checkBox_linkLabelExFzs.Location = new System.Drawing.Point(5, 782);
            this.checkBox_linkLabelExFzs.Name = "checkBox_linkLabelExFzs";
            this.checkBox_linkLabelExFzs.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExFzs.Text = "faktory životního stylu (kouření, alkohol, drogy, pohyb)";
            this.checkBox_linkLabelExFzs.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExFzs.SetToolTip("předpřipravený datový blok, jeho naplnění je v gesci MZ (vychází z PatSum)");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExFzs.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExFzs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExFzs 
            // 
            this.linkLabelExFzs.Location = new System.Drawing.Point(156, 782);
            this.linkLabelExFzs.Name = "linkLabelExFzs";
            this.linkLabelExFzs.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExFzs.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExFzs.SetToolTip("předpřipravený datový blok, jeho naplnění je v gesci MZ (vychází z PatSum)");
            // 
            // spaces
            // 
            this.linkLabelExFzs.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExFzs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelFzsError 
            // 
            this.labelFzsError.Location = new System.Drawing.Point(457, 782);
            this.labelFzsError.Name = "labelFzsError";
            this.labelFzsError.Size = new System.Drawing.Size(150, 21);
            this.labelFzsError.AutoEllipsis = true;
            this.labelFzsError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelFzsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelFzsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExLd 
            // 
            this.checkBox_linkLabelExLd.Location = new System.Drawing.Point(5, 803);
            this.checkBox_linkLabelExLd.Name = "checkBox_linkLabelExLd";
            this.checkBox_linkLabelExLd.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExLd.Text = "léčebná doporučení";
            this.checkBox_linkLabelExLd.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExLd.SetToolTip("poznámka: připraveno nyní jako jeden společný dokument - text, v případě potřeby l" +
        "ze doplnit možnost opakovaného volání (vychází z pokynu v PatSum)");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExLd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExLd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExLd 
            // 
            this.linkLabelExLd.Location = new System.Drawing.Point(156, 803);
            this.linkLabelExLd.Name = "linkLabelExLd";
            this.linkLabelExLd.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExLd.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExLd.SetToolTip("poznámka: připraveno nyní jako jeden společný dokument - text, v případě potřeby l" +
        "ze doplnit možnost opakovaného volání (vychází z pokynu v PatSum)");
            // 
            // spaces
            // 
            this.linkLabelExLd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExLd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelLdError 
            // 
            this.labelLdError.Location = new System.Drawing.Point(457, 803);
            this.labelLdError.Name = "labelLdError";
            this.labelLdError.Size = new System.Drawing.Size(150, 21);
            this.labelLdError.AutoEllipsis = true;
            this.labelLdError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelLdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelLdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExFs 
            // 
            this.checkBox_linkLabelExFs.Location = new System.Drawing.Point(5, 824);
            this.checkBox_linkLabelExFs.Name = "checkBox_linkLabelExFs";
            this.checkBox_linkLabelExFs.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExFs.Text = "funkční stav pacienta (soběstačnost, invalidita aj.)";
            this.checkBox_linkLabelExFs.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExFs.SetToolTip("poznámka: připraveno nyní jako jeden společný dokument - text, v případě potřeby l" +
        "ze doplnit možnost opakovaného volání (vychází z pokynu v PatSum)");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExFs.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExFs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExFs 
            // 
            this.linkLabelExFs.Location = new System.Drawing.Point(156, 824);
            this.linkLabelExFs.Name = "linkLabelExFs";
            this.linkLabelExFs.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExFs.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExFs.SetToolTip("poznámka: připraveno nyní jako jeden společný dokument - text, v případě potřeby l" +
        "ze doplnit možnost opakovaného volání (vychází z pokynu v PatSum)");
            // 
            // spaces
            // 
            this.linkLabelExFs.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExFs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelFsError 
            // 
            this.labelFsError.Location = new System.Drawing.Point(457, 824);
            this.labelFsError.Name = "labelFsError";
            this.labelFsError.Size = new System.Drawing.Size(150, 21);
            this.labelFsError.AutoEllipsis = true;
            this.labelFsError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelFsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelFsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExPn 
            // 
            this.checkBox_linkLabelExPn.Location = new System.Drawing.Point(5, 845);
            this.checkBox_linkLabelExPn.Name = "checkBox_linkLabelExPn";
            this.checkBox_linkLabelExPn.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExPn.Text = "pracovní neschopnosti";
            this.checkBox_linkLabelExPn.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExPn.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#pn_pok\">pn - pok" +
        "yny</a> (v gesci ČSSZ)");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExPn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExPn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExPn 
            // 
            this.linkLabelExPn.Location = new System.Drawing.Point(156, 845);
            this.linkLabelExPn.Name = "linkLabelExPn";
            this.linkLabelExPn.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExPn.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExPn.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#pn_pok\">pn - pok" +
        "yny</a> (v gesci ČSSZ)");
            // 
            // spaces
            // 
            this.linkLabelExPn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExPn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPnError 
            // 
            this.labelPnError.Location = new System.Drawing.Point(457, 845);
            this.labelPnError.Name = "labelPnError";
            this.labelPnError.Size = new System.Drawing.Size(150, 21);
            this.labelPnError.AutoEllipsis = true;
            this.labelPnError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelPnError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPnError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExTs 
            // 
            this.checkBox_linkLabelExTs.Location = new System.Drawing.Point(5, 866);
            this.checkBox_linkLabelExTs.Name = "checkBox_linkLabelExTs";
            this.checkBox_linkLabelExTs.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExTs.Text = "transfúzní služba - obálka pro transfúzní službu";
            this.checkBox_linkLabelExTs.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExTs.SetToolTip("poznámka: speciální datový blok pro řešení problematiky transfúzní služby");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExTs.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExTs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExTs 
            // 
            this.linkLabelExTs.Location = new System.Drawing.Point(156, 866);
            this.linkLabelExTs.Name = "linkLabelExTs";
            this.linkLabelExTs.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExTs.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExTs.SetToolTip("poznámka: speciální datový blok pro řešení problematiky transfúzní služby");
            // 
            // spaces
            // 
            this.linkLabelExTs.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExTs.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTsError 
            // 
            this.labelTsError.Location = new System.Drawing.Point(457, 866);
            this.labelTsError.Name = "labelTsError";
            this.labelTsError.Size = new System.Drawing.Size(150, 21);
            this.labelTsError.AutoEllipsis = true;
            this.labelTsError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelTsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExTps 
            // 
            this.checkBox_linkLabelExTps.Location = new System.Drawing.Point(5, 887);
            this.checkBox_linkLabelExTps.Name = "checkBox_linkLabelExTps";
            this.checkBox_linkLabelExTps.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExTps.Text = "transfúzní služba - obálka pro testy kompatibility";
            this.checkBox_linkLabelExTps.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExTps.SetToolTip("poznámka: speciální datový blok pro řešení problematiky transfúzní služby");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExTps.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExTps.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExTps 
            // 
            this.linkLabelExTps.Location = new System.Drawing.Point(156, 887);
            this.linkLabelExTps.Name = "linkLabelExTps";
            this.linkLabelExTps.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExTps.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExTps.SetToolTip("poznámka: speciální datový blok pro řešení problematiky transfúzní služby");
            // 
            // spaces
            // 
            this.linkLabelExTps.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExTps.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTpsError 
            // 
            this.labelTpsError.Location = new System.Drawing.Point(457, 887);
            this.labelTpsError.Name = "labelTpsError";
            this.labelTpsError.Size = new System.Drawing.Size(150, 21);
            this.labelTpsError.AutoEllipsis = true;
            this.labelTpsError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelTpsError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTpsError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExKu 
            // 
            this.checkBox_linkLabelExKu.Location = new System.Drawing.Point(5, 908);
            this.checkBox_linkLabelExKu.Name = "checkBox_linkLabelExKu";
            this.checkBox_linkLabelExKu.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExKu.Text = "klinické události";
            this.checkBox_linkLabelExKu.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExKu.SetToolTip("poznámky: obsahuje soubor klinických událostí různých typů a fází");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExKu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExKu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExKu 
            // 
            this.linkLabelExKu.Location = new System.Drawing.Point(156, 908);
            this.linkLabelExKu.Name = "linkLabelExKu";
            this.linkLabelExKu.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExKu.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExKu.SetToolTip("poznámky: obsahuje soubor klinických událostí různých typů a fází");
            // 
            // spaces
            // 
            this.linkLabelExKu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKuError 
            // 
            this.labelKuError.Location = new System.Drawing.Point(457, 908);
            this.labelKuError.Name = "labelKuError";
            this.labelKuError.Size = new System.Drawing.Size(150, 21);
            this.labelKuError.AutoEllipsis = true;
            this.labelKuError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelKuError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKuError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExIpAny 
            // 
            this.checkBox_linkLabelExIpAny.Location = new System.Drawing.Point(5, 929);
            this.checkBox_linkLabelExIpAny.Name = "checkBox_linkLabelExIpAny";
            this.checkBox_linkLabelExIpAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExIpAny.Text = "firemní blok";
            this.checkBox_linkLabelExIpAny.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_linkLabelExIpAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky<" +
        "/a>");
            // 
            // spaces
            // 
            this.checkBox_linkLabelExIpAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExIpAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExIpAny 
            // 
            this.linkLabelExIpAny.Location = new System.Drawing.Point(156, 929);
            this.linkLabelExIpAny.Name = "linkLabelExIpAny";
            this.linkLabelExIpAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExIpAny.Text = "Zobrazit";
            // 
            // toolTip
            // 
            this.linkLabelExIpAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky<" +
        "/a>");
            // 
            // spaces
            // 
            this.linkLabelExIpAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExIpAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelIpAnyError 
            // 
            this.labelIpAnyError.Location = new System.Drawing.Point(457, 929);
            this.labelIpAnyError.Name = "labelIpAnyError";
            this.labelIpAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelIpAnyError.AutoEllipsis = true;
            this.labelIpAnyError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelIpAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIpAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxId_pac 
            // 
            this.label_textBoxId_pac.Location = new System.Drawing.Point(5, 950);
            this.label_textBoxId_pac.Name = "label_textBoxId_pac";
            this.label_textBoxId_pac.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxId_pac.Text = "identifikace pacienta v IS odesilatele";
            this.label_textBoxId_pac.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.label_textBoxId_pac.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#id_pac_pok\">id_pa" +
        "c - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAU" +
        "O.htm#id_pac_pozn\">id_pac - poznámky</a>");
            // 
            // spaces
            // 
            this.label_textBoxId_pac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxId_pac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxId_pac 
            // 
            this.textBoxId_pac.Location = new System.Drawing.Point(156, 950);
            this.textBoxId_pac.Name = "textBoxId_pac";
            this.textBoxId_pac.Size = new System.Drawing.Size(300, 21);
            this.textBoxId_pac.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            // 
            // toolTip
            // 
            this.textBoxId_pac.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#id_pac_pok\">id_pac " +
        "- pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO." +
        "htm#id_pac_pozn\">id_pac - poznámky</a>");
            // 
            // spaces
            // 
            this.textBoxId_pac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxId_pac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelId_pacError 
            // 
            this.labelId_pacError.Location = new System.Drawing.Point(457, 950);
            this.labelId_pacError.Name = "labelId_pacError";
            this.labelId_pacError.Size = new System.Drawing.Size(150, 21);
            this.labelId_pacError.AutoEllipsis = true;
            this.labelId_pacError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelId_pacError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelId_pacError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedTyp_id_pac 
            // 
            this.checkBox_comboBoxTypedTyp_id_pac.Location = new System.Drawing.Point(5, 971);
            this.checkBox_comboBoxTypedTyp_id_pac.Name = "checkBox_comboBoxTypedTyp_id_pac";
            this.checkBox_comboBoxTypedTyp_id_pac.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedTyp_id_pac.Text = "typ identifikace pacienta";
            this.checkBox_comboBoxTypedTyp_id_pac.AutoEllipsis = true;
            // 
            // toolTip
            // 
            this.checkBox_comboBoxTypedTyp_id_pac.SetToolTip("pokyny: 1. implicitní hodnota je 0 (0 = korektně identifikovaný pac.) 2. viz <a " +
        "href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#typ_id_pac_pok\">typ_id_pa" +
        "c - pokyny</a>");
            // 
            // spaces
            // 
            this.checkBox_comboBoxTypedTyp_id_pac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedTyp_id_pac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTyp_id_pac 
            // 
            this.comboBoxTypedTyp_id_pac.Name = "comboBoxTypedTyp_id_pac";
            this.comboBoxTypedTyp_id_pac.Location = new System.Drawing.Point(156, 971);
            this.comboBoxTypedTyp_id_pac.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyp_id_pac.DataSource = new TextValue[] { 
        new TextValue(){Value = null , Text=""}, 
        new TextValue(){Value="0", Text="identifikovaný pacient s\u00A0korektními zjištěnými identifikační" +
                "mi údaji (tj. z\u00A0hlediska praxe - je známé číslo pojištěnce)."}, 
        new TextValue(){Value="1", Text="neidentifikovaný pacient s\u00A0náhradní konstrukcí id_pac"}
    };
            this.comboBoxTypedTyp_id_pac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyp_id_pac.DisplayMember = "Text";
            this.comboBoxTypedTyp_id_pac.ValueMember = "Value";
            // 
            // toolTip
            // 
            this.comboBoxTypedTyp_id_pac.SetToolTip("pokyny: 1. implicitní hodnota je 0 (0 = korektně identifikovaný pac.) 2. viz <a " +
        "href=\"https://www.dastacr.cz/dasta/hypertext/MZAUO.htm#typ_id_pac_pok\">typ_id_pa" +
        "c - pokyny</a>");
            // 
            // spaces
            // 
            this.comboBoxTypedTyp_id_pac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp_id_pac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTyp_id_pacError 
            // 
            this.labelTyp_id_pacError.Location = new System.Drawing.Point(457, 971);
            this.labelTyp_id_pacError.Name = "labelTyp_id_pacError";
            this.labelTyp_id_pacError.Size = new System.Drawing.Size(150, 21);
            this.labelTyp_id_pacError.AutoEllipsis = true;
            this.labelTyp_id_pacError.ForeColor = System.Drawing.Color.Red;
            // 
            // spaces
            // 
            this.labelTyp_id_pacError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTyp_id_pacError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 997);
            this.Name = "userControl_ipType";
            this.Text = "userControl_ipType";
            this.ResumeLayout(false);

        }
    }
}
