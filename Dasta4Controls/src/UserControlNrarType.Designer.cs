using obvaRel.Controls;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControlNrarType : UserControlBaseWithCtx<Ctx>
    {
        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.

        public void InitializeComponent()
        {
            this.linkLabelEx = new LinkLabelEx();
            this.dataGridViewTextBoxColumnKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExKod_vykonu_zp = new DataGridViewEx();
            this.linkLabelEx2 = new LinkLabelEx();
            this.dataGridViewTextBoxColumnOznaceni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnZdroj_cy_emb = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnVyvoj_faze_dnu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExZdroj_cyklu = new DataGridViewEx();
            this.linkLabelEx3 = new LinkLabelEx();
            this.dataGridViewTextBoxColumnKod2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExPgt_cil = new DataGridViewEx();
            this.checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz = new NullableBigIntegerTextBox();
            this.labelCy_vnitrni_cislo_zzError = new System.Windows.Forms.Label();
            this.label_textBoxCy_kontrolni_koncovka = new System.Windows.Forms.Label();
            this.textBoxCy_kontrolni_koncovka = new System.Windows.Forms.TextBox();
            this.labelCy_kontrolni_koncovkaError = new System.Windows.Forms.Label();
            this.checkBox_textBoxCy_poznamka = new System.Windows.Forms.CheckBox();
            this.textBoxCy_poznamka = new System.Windows.Forms.TextBox();
            this.labelCy_poznamkaError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZena_rodne_cislo = new System.Windows.Forms.CheckBox();
            this.textBoxZena_rodne_cislo = new System.Windows.Forms.TextBox();
            this.labelZena_rodne_cisloError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerZena_datum_narozeni = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerZena_datum_narozeni = new NullableDatePicker();
            this.labelZena_datum_narozeniError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxZena_datum_narozeni_rok = new NullableBigIntegerTextBox();
            this.labelZena_datum_narozeni_rokError = new System.Windows.Forms.Label();
            this.label_textBoxZena_stat_obc = new System.Windows.Forms.Label();
            this.textBoxZena_stat_obc = new System.Windows.Forms.TextBox();
            this.labelZena_stat_obcError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZena_pobyt_cr = new System.Windows.Forms.CheckBox();
            this.textBoxZena_pobyt_cr = new System.Windows.Forms.TextBox();
            this.labelZena_pobyt_crError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZena_zeme_pobyt = new System.Windows.Forms.CheckBox();
            this.textBoxZena_zeme_pobyt = new System.Windows.Forms.TextBox();
            this.labelZena_zeme_pobytError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZena_duvod_vek = new System.Windows.Forms.CheckBox();
            this.textBoxZena_duvod_vek = new System.Windows.Forms.TextBox();
            this.labelZena_duvod_vekError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZena_byla_jiz_teh = new System.Windows.Forms.CheckBox();
            this.textBoxZena_byla_jiz_teh = new System.Windows.Forms.TextBox();
            this.labelZena_byla_jiz_tehError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZena_indik_hlavni = new System.Windows.Forms.CheckBox();
            this.textBoxZena_indik_hlavni = new System.Windows.Forms.TextBox();
            this.labelZena_indik_hlavniError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZena_indik_jina_poznamka = new System.Windows.Forms.CheckBox();
            this.textBoxZena_indik_jina_poznamka = new System.Windows.Forms.TextBox();
            this.labelZena_indik_jina_poznamkaError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZena_indik_vedlej = new System.Windows.Forms.CheckBox();
            this.textBoxZena_indik_vedlej = new System.Windows.Forms.TextBox();
            this.labelZena_indik_vedlejError = new System.Windows.Forms.Label();
            this.checkBox_textBoxMuz_indik = new System.Windows.Forms.CheckBox();
            this.textBoxMuz_indik = new System.Windows.Forms.TextBox();
            this.labelMuz_indikError = new System.Windows.Forms.Label();
            this.checkBox_textBoxAkt_lec_neplod = new System.Windows.Forms.CheckBox();
            this.textBoxAkt_lec_neplod = new System.Windows.Forms.TextBox();
            this.labelAkt_lec_neplodError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerCy_datum_zahaj = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerCy_datum_zahaj = new NullableDatePicker();
            this.labelCy_datum_zahajError = new System.Windows.Forms.Label();
            this.label_textBoxCy_cil = new System.Windows.Forms.Label();
            this.textBoxCy_cil = new System.Windows.Forms.TextBox();
            this.labelCy_cilError = new System.Windows.Forms.Label();
            this.checkBox_textBoxCil_cy_jina_poznamka = new System.Windows.Forms.CheckBox();
            this.textBoxCil_cy_jina_poznamka = new System.Windows.Forms.TextBox();
            this.labelCil_cy_jina_poznamkaError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et = new NullableBigIntegerTextBox();
            this.labelZamysl_pocet_emb_pro_etError = new System.Windows.Forms.Label();
            this.checkBox_textBoxStimul_ovar_nebo_endom = new System.Windows.Forms.CheckBox();
            this.textBoxStimul_ovar_nebo_endom = new System.Windows.Forms.TextBox();
            this.labelStimul_ovar_nebo_endomError = new System.Windows.Forms.Label();
            this.checkBox_textBoxIcsi_zamysleno = new System.Windows.Forms.CheckBox();
            this.textBoxIcsi_zamysleno = new System.Windows.Forms.TextBox();
            this.labelIcsi_zamyslenoError = new System.Windows.Forms.Label();
            this.checkBox_textBoxCy_co_skut_provedeno = new System.Windows.Forms.CheckBox();
            this.textBoxCy_co_skut_provedeno = new System.Windows.Forms.TextBox();
            this.labelCy_co_skut_provedenoError = new System.Windows.Forms.Label();
            this.label_textBoxOhss_tretiho_stup = new System.Windows.Forms.Label();
            this.textBoxOhss_tretiho_stup = new System.Windows.Forms.TextBox();
            this.labelOhss_tretiho_stupError = new System.Windows.Forms.Label();
            this.label_textBoxKrvac_po_odb_oo = new System.Windows.Forms.Label();
            this.textBoxKrvac_po_odb_oo = new System.Windows.Forms.TextBox();
            this.labelKrvac_po_odb_ooError = new System.Windows.Forms.Label();
            this.label_textBoxInfek_po_odb_oo = new System.Windows.Forms.Label();
            this.textBoxInfek_po_odb_oo = new System.Windows.Forms.TextBox();
            this.labelInfek_po_odb_ooError = new System.Windows.Forms.Label();
            this.label_textBoxZamysl_pgt = new System.Windows.Forms.Label();
            this.textBoxZamysl_pgt = new System.Windows.Forms.TextBox();
            this.labelZamysl_pgtError = new System.Windows.Forms.Label();
            this.checkBox_textBoxCy_co_skut_provedeno_pozn = new System.Windows.Forms.CheckBox();
            this.textBoxCy_co_skut_provedeno_pozn = new System.Windows.Forms.TextBox();
            this.labelCy_co_skut_provedeno_poznError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxCy_hradi = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxCy_hradi = new NullableBigIntegerTextBox();
            this.labelCy_hradiError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerVykaz_cy_zp_datum = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerVykaz_cy_zp_datum = new NullableDatePicker();
            this.labelVykaz_cy_zp_datumError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerUkonceni_cy_datum = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerUkonceni_cy_datum = new NullableDatePicker();
            this.labelUkonceni_cy_datumError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerOdber_oo_datum = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerOdber_oo_datum = new NullableDatePicker();
            this.labelOdber_oo_datumError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxOdber_oo_pocet = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxOdber_oo_pocet = new NullableBigIntegerTextBox();
            this.labelOdber_oo_pocetError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxZmrazenych_oo_pocet = new NullableBigIntegerTextBox();
            this.labelZmrazenych_oo_pocetError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet = new NullableBigIntegerTextBox();
            this.labelDarovala_cerstvych_oo_pocetError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet = new NullableBigIntegerTextBox();
            this.labelDarovala_ke_zmraz_pocetError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet = new NullableBigIntegerTextBox();
            this.labelVlast_oo_emb_rozmraz_pocetError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet = new NullableBigIntegerTextBox();
            this.labelPrijate_oo_od_dar_pocetError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet = new NullableBigIntegerTextBox();
            this.labelPrijata_oo_emb_od_dar_pocetError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerOploz_datum = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerOploz_datum = new NullableDatePicker();
            this.labelOploz_datumError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxOplozovano_oo_ivf = new NullableBigIntegerTextBox();
            this.labelOplozovano_oo_ivfError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxOplozovano_oo_icsi = new NullableBigIntegerTextBox();
            this.labelOplozovano_oo_icsiError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxDipl_zygot_pocet = new NullableBigIntegerTextBox();
            this.labelDipl_zygot_pocetError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPgt_provedeno = new System.Windows.Forms.CheckBox();
            this.textBoxPgt_provedeno = new System.Windows.Forms.TextBox();
            this.labelPgt_provedenoError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo = new NullableBigIntegerTextBox();
            this.labelPgt_pocet_emb_ci_ooError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl = new NullableBigIntegerTextBox();
            this.labelPgt_pocet_oo_ci_emb_s_vyslError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxPgt_pocet_bpm = new NullableBigIntegerTextBox();
            this.labelPgt_pocet_bpmError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxZmrazeno_bez_pgd = new NullableBigIntegerTextBox();
            this.labelZmrazeno_bez_pgdError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxZmrazeno_s_pgd = new NullableBigIntegerTextBox();
            this.labelZmrazeno_s_pgdError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerEt_datum = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerEt_datum = new NullableDatePicker();
            this.labelEt_datumError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxEt_pocet = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxEt_pocet = new NullableBigIntegerTextBox();
            this.labelEt_pocetError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxEt_pocet_pgt_emb = new NullableBigIntegerTextBox();
            this.labelEt_pocet_pgt_embError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxEt_emb_stari = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxEt_emb_stari = new NullableBigIntegerTextBox();
            this.labelEt_emb_stariError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerUz_datum = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerUz_datum = new NullableDatePicker();
            this.labelUz_datumError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxUz_gest_sac_pocet = new NullableBigIntegerTextBox();
            this.labelUz_gest_sac_pocetError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxPlodu_s_akci_pocet = new NullableBigIntegerTextBox();
            this.labelPlodu_s_akci_pocetError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxMimodel_pocet = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxMimodel_pocet = new NullableBigIntegerTextBox();
            this.labelMimodel_pocetError = new System.Windows.Forms.Label();
            this.checkBox_textBoxGrav_klinicka_zda_vznikla = new System.Windows.Forms.CheckBox();
            this.textBoxGrav_klinicka_zda_vznikla = new System.Windows.Forms.TextBox();
            this.labelGrav_klinicka_zda_vzniklaError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerArtef_redukce_datum = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerArtef_redukce_datum = new NullableDatePicker();
            this.labelArtef_redukce_datumError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxArtef_redukce_o_kolik = new NullableBigIntegerTextBox();
            this.labelArtef_redukce_o_kolikError = new System.Windows.Forms.Label();
            this.checkBox_textBoxGrav_vysledek = new System.Windows.Forms.CheckBox();
            this.textBoxGrav_vysledek = new System.Windows.Forms.TextBox();
            this.labelGrav_vysledekError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerGrav_datum_ukonc = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerGrav_datum_ukonc = new NullableDatePicker();
            this.labelGrav_datum_ukoncError = new System.Windows.Forms.Label();
            this.checkBox_textBoxGrav_pocet_poroz_plodu = new System.Windows.Forms.CheckBox();
            this.textBoxGrav_pocet_poroz_plodu = new System.Windows.Forms.TextBox();
            this.labelGrav_pocet_poroz_ploduError = new System.Windows.Forms.Label();
            this.checkBox_nullableDatePickerUkonceno_sklad_emb = new System.Windows.Forms.CheckBox();
            this.nullableDatePickerUkonceno_sklad_emb = new NullableDatePicker();
            this.labelUkonceno_sklad_embError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxDarovano_emb_pocet = new NullableBigIntegerTextBox();
            this.labelDarovano_emb_pocetError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani = new NullableBigIntegerTextBox();
            this.labelUkonceno_sklad_emb_bez_darovaniError = new System.Windows.Forms.Label();
            this.checkBox_textBoxMetoda_zisk_sp1 = new System.Windows.Forms.CheckBox();
            this.textBoxMetoda_zisk_sp1 = new System.Windows.Forms.TextBox();
            this.labelMetoda_zisk_sp1Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxMetoda_zisk_sp2 = new System.Windows.Forms.CheckBox();
            this.textBoxMetoda_zisk_sp2 = new System.Windows.Forms.TextBox();
            this.labelMetoda_zisk_sp2Error = new System.Windows.Forms.Label();
            this.checkBox_textBoxJmeno = new System.Windows.Forms.CheckBox();
            this.textBoxJmeno = new System.Windows.Forms.TextBox();
            this.labelJmenoError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPrijmeni = new System.Windows.Forms.CheckBox();
            this.textBoxPrijmeni = new System.Windows.Forms.TextBox();
            this.labelPrijmeniError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.linkLabelEx2);
            this.Controls.Add(this.linkLabelEx3);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz);
            this.Controls.Add(this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz);
            this.Controls.Add(this.labelCy_vnitrni_cislo_zzError);
            this.Controls.Add(this.label_textBoxCy_kontrolni_koncovka);
            this.Controls.Add(this.textBoxCy_kontrolni_koncovka);
            this.Controls.Add(this.labelCy_kontrolni_koncovkaError);
            this.Controls.Add(this.checkBox_textBoxCy_poznamka);
            this.Controls.Add(this.textBoxCy_poznamka);
            this.Controls.Add(this.labelCy_poznamkaError);
            this.Controls.Add(this.checkBox_textBoxZena_rodne_cislo);
            this.Controls.Add(this.textBoxZena_rodne_cislo);
            this.Controls.Add(this.labelZena_rodne_cisloError);
            this.Controls.Add(this.checkBox_nullableDatePickerZena_datum_narozeni);
            this.Controls.Add(this.nullableDatePickerZena_datum_narozeni);
            this.Controls.Add(this.labelZena_datum_narozeniError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZena_datum_narozeni_rok);
            this.Controls.Add(this.nullableBigIntegerTextBoxZena_datum_narozeni_rok);
            this.Controls.Add(this.labelZena_datum_narozeni_rokError);
            this.Controls.Add(this.label_textBoxZena_stat_obc);
            this.Controls.Add(this.textBoxZena_stat_obc);
            this.Controls.Add(this.labelZena_stat_obcError);
            this.Controls.Add(this.checkBox_textBoxZena_pobyt_cr);
            this.Controls.Add(this.textBoxZena_pobyt_cr);
            this.Controls.Add(this.labelZena_pobyt_crError);
            this.Controls.Add(this.checkBox_textBoxZena_zeme_pobyt);
            this.Controls.Add(this.textBoxZena_zeme_pobyt);
            this.Controls.Add(this.labelZena_zeme_pobytError);
            this.Controls.Add(this.checkBox_textBoxZena_duvod_vek);
            this.Controls.Add(this.textBoxZena_duvod_vek);
            this.Controls.Add(this.labelZena_duvod_vekError);
            this.Controls.Add(this.checkBox_textBoxZena_byla_jiz_teh);
            this.Controls.Add(this.textBoxZena_byla_jiz_teh);
            this.Controls.Add(this.labelZena_byla_jiz_tehError);
            this.Controls.Add(this.checkBox_textBoxZena_indik_hlavni);
            this.Controls.Add(this.textBoxZena_indik_hlavni);
            this.Controls.Add(this.labelZena_indik_hlavniError);
            this.Controls.Add(this.checkBox_textBoxZena_indik_jina_poznamka);
            this.Controls.Add(this.textBoxZena_indik_jina_poznamka);
            this.Controls.Add(this.labelZena_indik_jina_poznamkaError);
            this.Controls.Add(this.checkBox_textBoxZena_indik_vedlej);
            this.Controls.Add(this.textBoxZena_indik_vedlej);
            this.Controls.Add(this.labelZena_indik_vedlejError);
            this.Controls.Add(this.checkBox_textBoxMuz_indik);
            this.Controls.Add(this.textBoxMuz_indik);
            this.Controls.Add(this.labelMuz_indikError);
            this.Controls.Add(this.checkBox_textBoxAkt_lec_neplod);
            this.Controls.Add(this.textBoxAkt_lec_neplod);
            this.Controls.Add(this.labelAkt_lec_neplodError);
            this.Controls.Add(this.checkBox_nullableDatePickerCy_datum_zahaj);
            this.Controls.Add(this.nullableDatePickerCy_datum_zahaj);
            this.Controls.Add(this.labelCy_datum_zahajError);
            this.Controls.Add(this.label_textBoxCy_cil);
            this.Controls.Add(this.textBoxCy_cil);
            this.Controls.Add(this.labelCy_cilError);
            this.Controls.Add(this.checkBox_textBoxCil_cy_jina_poznamka);
            this.Controls.Add(this.textBoxCil_cy_jina_poznamka);
            this.Controls.Add(this.labelCil_cy_jina_poznamkaError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et);
            this.Controls.Add(this.nullableBigIntegerTextBoxZamysl_pocet_emb_pro_et);
            this.Controls.Add(this.labelZamysl_pocet_emb_pro_etError);
            this.Controls.Add(this.checkBox_textBoxStimul_ovar_nebo_endom);
            this.Controls.Add(this.textBoxStimul_ovar_nebo_endom);
            this.Controls.Add(this.labelStimul_ovar_nebo_endomError);
            this.Controls.Add(this.checkBox_textBoxIcsi_zamysleno);
            this.Controls.Add(this.textBoxIcsi_zamysleno);
            this.Controls.Add(this.labelIcsi_zamyslenoError);
            this.Controls.Add(this.checkBox_textBoxCy_co_skut_provedeno);
            this.Controls.Add(this.textBoxCy_co_skut_provedeno);
            this.Controls.Add(this.labelCy_co_skut_provedenoError);
            this.Controls.Add(this.label_textBoxOhss_tretiho_stup);
            this.Controls.Add(this.textBoxOhss_tretiho_stup);
            this.Controls.Add(this.labelOhss_tretiho_stupError);
            this.Controls.Add(this.label_textBoxKrvac_po_odb_oo);
            this.Controls.Add(this.textBoxKrvac_po_odb_oo);
            this.Controls.Add(this.labelKrvac_po_odb_ooError);
            this.Controls.Add(this.label_textBoxInfek_po_odb_oo);
            this.Controls.Add(this.textBoxInfek_po_odb_oo);
            this.Controls.Add(this.labelInfek_po_odb_ooError);
            this.Controls.Add(this.label_textBoxZamysl_pgt);
            this.Controls.Add(this.textBoxZamysl_pgt);
            this.Controls.Add(this.labelZamysl_pgtError);
            this.Controls.Add(this.checkBox_textBoxCy_co_skut_provedeno_pozn);
            this.Controls.Add(this.textBoxCy_co_skut_provedeno_pozn);
            this.Controls.Add(this.labelCy_co_skut_provedeno_poznError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxCy_hradi);
            this.Controls.Add(this.nullableBigIntegerTextBoxCy_hradi);
            this.Controls.Add(this.labelCy_hradiError);
            this.Controls.Add(this.checkBox_nullableDatePickerVykaz_cy_zp_datum);
            this.Controls.Add(this.nullableDatePickerVykaz_cy_zp_datum);
            this.Controls.Add(this.labelVykaz_cy_zp_datumError);
            this.Controls.Add(this.checkBox_nullableDatePickerUkonceni_cy_datum);
            this.Controls.Add(this.nullableDatePickerUkonceni_cy_datum);
            this.Controls.Add(this.labelUkonceni_cy_datumError);
            this.Controls.Add(this.checkBox_nullableDatePickerOdber_oo_datum);
            this.Controls.Add(this.nullableDatePickerOdber_oo_datum);
            this.Controls.Add(this.labelOdber_oo_datumError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxOdber_oo_pocet);
            this.Controls.Add(this.nullableBigIntegerTextBoxOdber_oo_pocet);
            this.Controls.Add(this.labelOdber_oo_pocetError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZmrazenych_oo_pocet);
            this.Controls.Add(this.nullableBigIntegerTextBoxZmrazenych_oo_pocet);
            this.Controls.Add(this.labelZmrazenych_oo_pocetError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet);
            this.Controls.Add(this.nullableBigIntegerTextBoxDarovala_cerstvych_oo_pocet);
            this.Controls.Add(this.labelDarovala_cerstvych_oo_pocetError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet);
            this.Controls.Add(this.nullableBigIntegerTextBoxDarovala_ke_zmraz_pocet);
            this.Controls.Add(this.labelDarovala_ke_zmraz_pocetError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet);
            this.Controls.Add(this.nullableBigIntegerTextBoxVlast_oo_emb_rozmraz_pocet);
            this.Controls.Add(this.labelVlast_oo_emb_rozmraz_pocetError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet);
            this.Controls.Add(this.nullableBigIntegerTextBoxPrijate_oo_od_dar_pocet);
            this.Controls.Add(this.labelPrijate_oo_od_dar_pocetError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet);
            this.Controls.Add(this.nullableBigIntegerTextBoxPrijata_oo_emb_od_dar_pocet);
            this.Controls.Add(this.labelPrijata_oo_emb_od_dar_pocetError);
            this.Controls.Add(this.checkBox_nullableDatePickerOploz_datum);
            this.Controls.Add(this.nullableDatePickerOploz_datum);
            this.Controls.Add(this.labelOploz_datumError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_ivf);
            this.Controls.Add(this.nullableBigIntegerTextBoxOplozovano_oo_ivf);
            this.Controls.Add(this.labelOplozovano_oo_ivfError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxOplozovano_oo_icsi);
            this.Controls.Add(this.nullableBigIntegerTextBoxOplozovano_oo_icsi);
            this.Controls.Add(this.labelOplozovano_oo_icsiError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxDipl_zygot_pocet);
            this.Controls.Add(this.nullableBigIntegerTextBoxDipl_zygot_pocet);
            this.Controls.Add(this.labelDipl_zygot_pocetError);
            this.Controls.Add(this.checkBox_textBoxPgt_provedeno);
            this.Controls.Add(this.textBoxPgt_provedeno);
            this.Controls.Add(this.labelPgt_provedenoError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo);
            this.Controls.Add(this.nullableBigIntegerTextBoxPgt_pocet_emb_ci_oo);
            this.Controls.Add(this.labelPgt_pocet_emb_ci_ooError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl);
            this.Controls.Add(this.nullableBigIntegerTextBoxPgt_pocet_oo_ci_emb_s_vysl);
            this.Controls.Add(this.labelPgt_pocet_oo_ci_emb_s_vyslError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPgt_pocet_bpm);
            this.Controls.Add(this.nullableBigIntegerTextBoxPgt_pocet_bpm);
            this.Controls.Add(this.labelPgt_pocet_bpmError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZmrazeno_bez_pgd);
            this.Controls.Add(this.nullableBigIntegerTextBoxZmrazeno_bez_pgd);
            this.Controls.Add(this.labelZmrazeno_bez_pgdError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxZmrazeno_s_pgd);
            this.Controls.Add(this.nullableBigIntegerTextBoxZmrazeno_s_pgd);
            this.Controls.Add(this.labelZmrazeno_s_pgdError);
            this.Controls.Add(this.checkBox_nullableDatePickerEt_datum);
            this.Controls.Add(this.nullableDatePickerEt_datum);
            this.Controls.Add(this.labelEt_datumError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxEt_pocet);
            this.Controls.Add(this.nullableBigIntegerTextBoxEt_pocet);
            this.Controls.Add(this.labelEt_pocetError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxEt_pocet_pgt_emb);
            this.Controls.Add(this.nullableBigIntegerTextBoxEt_pocet_pgt_emb);
            this.Controls.Add(this.labelEt_pocet_pgt_embError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxEt_emb_stari);
            this.Controls.Add(this.nullableBigIntegerTextBoxEt_emb_stari);
            this.Controls.Add(this.labelEt_emb_stariError);
            this.Controls.Add(this.checkBox_nullableDatePickerUz_datum);
            this.Controls.Add(this.nullableDatePickerUz_datum);
            this.Controls.Add(this.labelUz_datumError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxUz_gest_sac_pocet);
            this.Controls.Add(this.nullableBigIntegerTextBoxUz_gest_sac_pocet);
            this.Controls.Add(this.labelUz_gest_sac_pocetError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxPlodu_s_akci_pocet);
            this.Controls.Add(this.nullableBigIntegerTextBoxPlodu_s_akci_pocet);
            this.Controls.Add(this.labelPlodu_s_akci_pocetError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxMimodel_pocet);
            this.Controls.Add(this.nullableBigIntegerTextBoxMimodel_pocet);
            this.Controls.Add(this.labelMimodel_pocetError);
            this.Controls.Add(this.checkBox_textBoxGrav_klinicka_zda_vznikla);
            this.Controls.Add(this.textBoxGrav_klinicka_zda_vznikla);
            this.Controls.Add(this.labelGrav_klinicka_zda_vzniklaError);
            this.Controls.Add(this.checkBox_nullableDatePickerArtef_redukce_datum);
            this.Controls.Add(this.nullableDatePickerArtef_redukce_datum);
            this.Controls.Add(this.labelArtef_redukce_datumError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxArtef_redukce_o_kolik);
            this.Controls.Add(this.nullableBigIntegerTextBoxArtef_redukce_o_kolik);
            this.Controls.Add(this.labelArtef_redukce_o_kolikError);
            this.Controls.Add(this.checkBox_textBoxGrav_vysledek);
            this.Controls.Add(this.textBoxGrav_vysledek);
            this.Controls.Add(this.labelGrav_vysledekError);
            this.Controls.Add(this.checkBox_nullableDatePickerGrav_datum_ukonc);
            this.Controls.Add(this.nullableDatePickerGrav_datum_ukonc);
            this.Controls.Add(this.labelGrav_datum_ukoncError);
            this.Controls.Add(this.checkBox_textBoxGrav_pocet_poroz_plodu);
            this.Controls.Add(this.textBoxGrav_pocet_poroz_plodu);
            this.Controls.Add(this.labelGrav_pocet_poroz_ploduError);
            this.Controls.Add(this.checkBox_nullableDatePickerUkonceno_sklad_emb);
            this.Controls.Add(this.nullableDatePickerUkonceno_sklad_emb);
            this.Controls.Add(this.labelUkonceno_sklad_embError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxDarovano_emb_pocet);
            this.Controls.Add(this.nullableBigIntegerTextBoxDarovano_emb_pocet);
            this.Controls.Add(this.labelDarovano_emb_pocetError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani);
            this.Controls.Add(this.nullableBigIntegerTextBoxUkonceno_sklad_emb_bez_darovani);
            this.Controls.Add(this.labelUkonceno_sklad_emb_bez_darovaniError);
            this.Controls.Add(this.checkBox_textBoxMetoda_zisk_sp1);
            this.Controls.Add(this.textBoxMetoda_zisk_sp1);
            this.Controls.Add(this.labelMetoda_zisk_sp1Error);
            this.Controls.Add(this.checkBox_textBoxMetoda_zisk_sp2);
            this.Controls.Add(this.textBoxMetoda_zisk_sp2);
            this.Controls.Add(this.labelMetoda_zisk_sp2Error);
            this.Controls.Add(this.checkBox_textBoxJmeno);
            this.Controls.Add(this.textBoxJmeno);
            this.Controls.Add(this.labelJmenoError);
            this.Controls.Add(this.checkBox_textBoxPrijmeni);
            this.Controls.Add(this.textBoxPrijmeni);
            this.Controls.Add(this.labelPrijmeniError);
            // 
            // this.linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "kod_vykonu_zp";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.SetToolTip("Kód výkonu dle číselníku CisloVykonu");
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.dataGridViewTextBoxColumnKod
            // 
            this.dataGridViewTextBoxColumnKod.Name = "dataGridViewTextBoxColumnKod";
            this.dataGridViewTextBoxColumnKod.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod.Width = 300;
            // 
            // this.dataGridViewExKod_vykonu_zp
            // 
            this.dataGridViewExKod_vykonu_zp.Name = "dataGridViewExKod_vykonu_zp";
            this.dataGridViewExKod_vykonu_zp.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExKod_vykonu_zp.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExKod_vykonu_zp.AllowUserToAddRows = false;
            this.dataGridViewExKod_vykonu_zp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewExKod_vykonu_zp.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExKod_vykonu_zp.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExKod_vykonu_zp.InitDragDropSupport();
            this.dataGridViewExKod_vykonu_zp.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod });
            this.dataGridViewExKod_vykonu_zp.SetToolTip("Kód výkonu dle číselníku CisloVykonu");
            this.dataGridViewExKod_vykonu_zp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExKod_vykonu_zp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx2
            // 
            this.linkLabelEx2.Name = "linkLabelEx2";
            this.linkLabelEx2.Location = new System.Drawing.Point(5, 26);
            this.linkLabelEx2.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx2.Text = "zdroj_cyklu";
            this.linkLabelEx2.AutoEllipsis = true;
            this.linkLabelEx2.SetToolTip("Zdroj cyklu");
            this.linkLabelEx2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.dataGridViewTextBoxColumnOznaceni
            // 
            this.dataGridViewTextBoxColumnOznaceni.Name = "dataGridViewTextBoxColumnOznaceni";
            this.dataGridViewTextBoxColumnOznaceni.HeaderText = "oznaceni";
            this.dataGridViewTextBoxColumnOznaceni.DataPropertyName = "oznaceni";
            // 
            // this.dataGridViewTextBoxColumnZdroj_cy_emb
            // 
            this.dataGridViewTextBoxColumnZdroj_cy_emb.Name = "dataGridViewTextBoxColumnZdroj_cy_emb";
            this.dataGridViewTextBoxColumnZdroj_cy_emb.HeaderText = "zdroj_cy_emb";
            this.dataGridViewTextBoxColumnZdroj_cy_emb.DataPropertyName = "zdroj_cy_emb";
            // 
            // this.dataGridViewTextBoxColumnVyvoj_faze_dnu
            // 
            this.dataGridViewTextBoxColumnVyvoj_faze_dnu.Name = "dataGridViewTextBoxColumnVyvoj_faze_dnu";
            this.dataGridViewTextBoxColumnVyvoj_faze_dnu.HeaderText = "vyvoj_faze_dnu";
            this.dataGridViewTextBoxColumnVyvoj_faze_dnu.DataPropertyName = "vyvoj_faze_dnu";
            // 
            // this.dataGridViewExZdroj_cyklu
            // 
            this.dataGridViewExZdroj_cyklu.Name = "dataGridViewExZdroj_cyklu";
            this.dataGridViewExZdroj_cyklu.Location = new System.Drawing.Point(5, 47);
            this.dataGridViewExZdroj_cyklu.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExZdroj_cyklu.AllowUserToAddRows = false;
            this.dataGridViewExZdroj_cyklu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewExZdroj_cyklu.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExZdroj_cyklu.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExZdroj_cyklu.InitDragDropSupport();
            this.dataGridViewExZdroj_cyklu.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumnOznaceni, this.dataGridViewTextBoxColumnZdroj_cy_emb, this.dataGridViewTextBoxColumnVyvoj_faze_dnu });
            this.dataGridViewExZdroj_cyklu.SetToolTip("Zdroj cyklu");
            this.dataGridViewExZdroj_cyklu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExZdroj_cyklu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx3
            // 
            this.linkLabelEx3.Name = "linkLabelEx3";
            this.linkLabelEx3.Location = new System.Drawing.Point(5, 47);
            this.linkLabelEx3.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx3.Text = "pgt_cil";
            this.linkLabelEx3.AutoEllipsis = true;
            this.linkLabelEx3.SetToolTip("Typ PGT dle číselníku CilPGT");
            this.linkLabelEx3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.dataGridViewTextBoxColumnKod2
            // 
            this.dataGridViewTextBoxColumnKod2.Name = "dataGridViewTextBoxColumnKod2";
            this.dataGridViewTextBoxColumnKod2.HeaderText = "kod";
            this.dataGridViewTextBoxColumnKod2.DataPropertyName = "kod";
            this.dataGridViewTextBoxColumnKod2.Width = 300;
            // 
            // this.dataGridViewExPgt_cil
            // 
            this.dataGridViewExPgt_cil.Name = "dataGridViewExPgt_cil";
            this.dataGridViewExPgt_cil.Location = new System.Drawing.Point(5, 68);
            this.dataGridViewExPgt_cil.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExPgt_cil.AllowUserToAddRows = false;
            this.dataGridViewExPgt_cil.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridViewExPgt_cil.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExPgt_cil.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExPgt_cil.InitDragDropSupport();
            this.dataGridViewExPgt_cil.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumnKod2 });
            this.dataGridViewExPgt_cil.SetToolTip("Typ PGT dle číselníku CilPGT");
            this.dataGridViewExPgt_cil.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExPgt_cil.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz
            // 
            this.checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Name = "checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz";
            this.checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Location = new System.Drawing.Point(5, 68);
            this.checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Text = "cy_vnitrni_cislo_zz";
            this.checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.SetToolTip("Vnitřní číslo cyklu zdrav zařízení");
            this.checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz
            // 
            this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Name = "nullableBigIntegerTextBoxCy_vnitrni_cislo_zz";
            this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Location = new System.Drawing.Point(156, 68);
            this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.SetToolTip("Vnitřní číslo cyklu zdrav zařízení");
            this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxCy_vnitrni_cislo_zz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.labelCy_vnitrni_cislo_zzError
            // 
            this.labelCy_vnitrni_cislo_zzError.Name = "labelCy_vnitrni_cislo_zzError";
            this.labelCy_vnitrni_cislo_zzError.Location = new System.Drawing.Point(457, 68);
            this.labelCy_vnitrni_cislo_zzError.Size = new System.Drawing.Size(150, 21);
            this.labelCy_vnitrni_cislo_zzError.AutoEllipsis = true;
            this.labelCy_vnitrni_cislo_zzError.ForeColor = System.Drawing.Color.Red;
            this.labelCy_vnitrni_cislo_zzError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCy_vnitrni_cislo_zzError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.label_textBoxCy_kontrolni_koncovka
            // 
            this.label_textBoxCy_kontrolni_koncovka.Name = "label_textBoxCy_kontrolni_koncovka";
            this.label_textBoxCy_kontrolni_koncovka.Location = new System.Drawing.Point(5, 89);
            this.label_textBoxCy_kontrolni_koncovka.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxCy_kontrolni_koncovka.Text = "cy_kontrolni_koncovka";
            this.label_textBoxCy_kontrolni_koncovka.AutoEllipsis = true;
            this.label_textBoxCy_kontrolni_koncovka.SetToolTip("Kontrolní koncovka cyklu");
            this.label_textBoxCy_kontrolni_koncovka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxCy_kontrolni_koncovka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.textBoxCy_kontrolni_koncovka
            // 
            this.textBoxCy_kontrolni_koncovka.Name = "textBoxCy_kontrolni_koncovka";
            this.textBoxCy_kontrolni_koncovka.Location = new System.Drawing.Point(156, 89);
            this.textBoxCy_kontrolni_koncovka.Size = new System.Drawing.Size(300, 21);
            this.textBoxCy_kontrolni_koncovka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCy_kontrolni_koncovka.SetToolTip("Kontrolní koncovka cyklu");
            this.textBoxCy_kontrolni_koncovka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxCy_kontrolni_koncovka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.labelCy_kontrolni_koncovkaError
            // 
            this.labelCy_kontrolni_koncovkaError.Name = "labelCy_kontrolni_koncovkaError";
            this.labelCy_kontrolni_koncovkaError.Location = new System.Drawing.Point(457, 89);
            this.labelCy_kontrolni_koncovkaError.Size = new System.Drawing.Size(150, 21);
            this.labelCy_kontrolni_koncovkaError.AutoEllipsis = true;
            this.labelCy_kontrolni_koncovkaError.ForeColor = System.Drawing.Color.Red;
            this.labelCy_kontrolni_koncovkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCy_kontrolni_koncovkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.checkBox_textBoxCy_poznamka
            // 
            this.checkBox_textBoxCy_poznamka.Name = "checkBox_textBoxCy_poznamka";
            this.checkBox_textBoxCy_poznamka.Location = new System.Drawing.Point(5, 110);
            this.checkBox_textBoxCy_poznamka.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxCy_poznamka.Text = "cy_poznamka";
            this.checkBox_textBoxCy_poznamka.AutoEllipsis = true;
            this.checkBox_textBoxCy_poznamka.SetToolTip("Poznámka k záznamu cyklu");
            this.checkBox_textBoxCy_poznamka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxCy_poznamka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.textBoxCy_poznamka
            // 
            this.textBoxCy_poznamka.Name = "textBoxCy_poznamka";
            this.textBoxCy_poznamka.Location = new System.Drawing.Point(156, 110);
            this.textBoxCy_poznamka.Size = new System.Drawing.Size(300, 21);
            this.textBoxCy_poznamka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxCy_poznamka.SetToolTip("Poznámka k záznamu cyklu");
            this.textBoxCy_poznamka.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxCy_poznamka.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.labelCy_poznamkaError
            // 
            this.labelCy_poznamkaError.Name = "labelCy_poznamkaError";
            this.labelCy_poznamkaError.Location = new System.Drawing.Point(457, 110);
            this.labelCy_poznamkaError.Size = new System.Drawing.Size(150, 21);
            this.labelCy_poznamkaError.AutoEllipsis = true;
            this.labelCy_poznamkaError.ForeColor = System.Drawing.Color.Red;
            this.labelCy_poznamkaError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCy_poznamkaError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.checkBox_textBoxZena_rodne_cislo
            // 
            this.checkBox_textBoxZena_rodne_cislo.Name = "checkBox_textBoxZena_rodne_cislo";
            this.checkBox_textBoxZena_rodne_cislo.Location = new System.Drawing.Point(5, 131);
            this.checkBox_textBoxZena_rodne_cislo.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZena_rodne_cislo.Text = "zena_rodne_cislo";
            this.checkBox_textBoxZena_rodne_cislo.AutoEllipsis = true;
            this.checkBox_textBoxZena_rodne_cislo.SetToolTip("Identifikace ženy - Rodné číslo");
            this.checkBox_textBoxZena_rodne_cislo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxZena_rodne_cislo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.textBoxZena_rodne_cislo
            // 
            this.textBoxZena_rodne_cislo.Name = "textBoxZena_rodne_cislo";
            this.textBoxZena_rodne_cislo.Location = new System.Drawing.Point(156, 131);
            this.textBoxZena_rodne_cislo.Size = new System.Drawing.Size(300, 21);
            this.textBoxZena_rodne_cislo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZena_rodne_cislo.SetToolTip("Identifikace ženy - Rodné číslo");
            this.textBoxZena_rodne_cislo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZena_rodne_cislo.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.labelZena_rodne_cisloError
            // 
            this.labelZena_rodne_cisloError.Name = "labelZena_rodne_cisloError";
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
    }
}
