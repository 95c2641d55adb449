namespace Dasta4 {
    using System;
    using System.Linq;
    using obvaRel.Controls;
    
    
    /// <summary>
    /// Provides a user interface for creating a Ctx_Ku_z_labType element.
    /// </summary>
    public partial class UserControlKu_z_labType : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public void InitializeComponent() {
            this.label_dateTimePickerWithPrecisionDat_du = new System.Windows.Forms.Label();
            this.dateTimePickerWithPrecisionDat_du = new obvaRel.Controls.DatDuPicker();
            this.labelDat_duError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_zt = new System.Windows.Forms.CheckBox();
            this.labelDat_ztError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_pl = new System.Windows.Forms.CheckBox();
            this.labelDat_plError = new System.Windows.Forms.Label();
            this.checkBox_dateTimePickerWithPrecisionDat_vv = new System.Windows.Forms.CheckBox();
            this.labelDat_vvError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExAutor = new System.Windows.Forms.CheckBox();
            this.linkLabelExAutor = new obvaRel.Controls.LinkLabelEx();
            this.labelAutorError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExOdeslal = new System.Windows.Forms.CheckBox();
            this.linkLabelExOdeslal = new obvaRel.Controls.LinkLabelEx();
            this.labelOdeslalError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExO_pracovnik = new System.Windows.Forms.CheckBox();
            this.linkLabelExO_pracovnik = new obvaRel.Controls.LinkLabelEx();
            this.labelO_pracovnikError = new System.Windows.Forms.Label();
            this.linkLabelEx = new obvaRel.Controls.LinkLabelEx();
            this.dataGridViewTextBoxColumnSciAny = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnId_sci_is = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKlic_nclp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnKrok = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumnPrubeh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewExSci = new obvaRel.Controls.DataGridViewEx();
            this.label_textBoxNazev_lclp = new System.Windows.Forms.Label();
            this.textBoxNazev_lclp = new System.Windows.Forms.TextBox();
            this.labelNazev_lclpError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExText = new System.Windows.Forms.CheckBox();
            this.linkLabelExText = new obvaRel.Controls.LinkLabelEx();
            this.labelTextError = new System.Windows.Forms.Label();
            this.groupBox_choice_0 = new System.Windows.Forms.GroupBox();
            this.checkBox_linkLabelExKuzlabAny = new System.Windows.Forms.CheckBox();
            this.linkLabelExKuzlabAny = new obvaRel.Controls.LinkLabelEx();
            this.labelKuzlabAnyError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedKlic_nclp = new System.Windows.Forms.Label();
            this.comboBoxTypedKlic_nclp = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelKlic_nclp_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelKlic_nclp_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelKlic_nclpError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedNclp_verze = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedNclp_verze = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelNclp_verze_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelNclp_verze_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelNclp_verzeError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedSyst_klic = new System.Windows.Forms.Label();
            this.comboBoxTypedSyst_klic = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelSyst_klic_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelSyst_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelSyst_klicError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedKomp_klic = new System.Windows.Forms.Label();
            this.comboBoxTypedKomp_klic = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelKomp_klic_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelKomp_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelKomp_klicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxSyst_sp_klic = new System.Windows.Forms.CheckBox();
            this.textBoxSyst_sp_klic = new System.Windows.Forms.TextBox();
            this.labelSyst_sp_klicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxSyst_sp_text = new System.Windows.Forms.CheckBox();
            this.textBoxSyst_sp_text = new System.Windows.Forms.TextBox();
            this.labelSyst_sp_textError = new System.Windows.Forms.Label();
            this.checkBox_textBoxSubsp_text = new System.Windows.Forms.CheckBox();
            this.textBoxSubsp_text = new System.Windows.Forms.TextBox();
            this.labelSubsp_textError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedZiskmat_klic = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedZiskmat_klic = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelZiskmat_klic_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelZiskmat_klic_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelZiskmat_klicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxZiskmat_text = new System.Windows.Forms.CheckBox();
            this.textBoxZiskmat_text = new System.Windows.Forms.TextBox();
            this.labelZiskmat_textError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedKlic_nclp_o = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedKlic_nclp_o = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelKlic_nclp_o_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelKlic_nclp_o_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelKlic_nclp_oError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedTyp_cispol = new System.Windows.Forms.Label();
            this.comboBoxTypedTyp_cispol = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelTyp_cispolError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedTyppol_fh = new System.Windows.Forms.Label();
            this.comboBoxTypedTyppol_fh = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelTyppol_fh_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelTyppol_fh_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelTyppol_fhError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedNahrad_vys = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedNahrad_vys = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelNahrad_vysError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedStav_vys = new System.Windows.Forms.Label();
            this.comboBoxTypedStav_vys = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelStav_vys_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelStav_vys_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelStav_vysError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedUrg_info = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedUrg_info = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelUrg_info_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelUrg_info_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelUrg_infoError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedUrg_zprac = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedUrg_zprac = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelUrg_zprac_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelUrg_zprac_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelUrg_zpracError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedTyp_sdel_vys = new System.Windows.Forms.Label();
            this.comboBoxTypedTyp_sdel_vys = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelTyp_sdel_vys_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelTyp_sdel_vys_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelTyp_sdel_vysError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedInd_vazb_fv = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedInd_vazb_fv = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelInd_vazb_fv_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelInd_vazb_fv_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelInd_vazb_fvError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedInd_test_nf = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedInd_test_nf = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelInd_test_nfError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedSpec_proc = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedSpec_proc = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelSpec_proc_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelSpec_proc_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelSpec_procError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedKolize = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedKolize = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelKolize_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelKolize_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelKolizeError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedAkreditace = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedAkreditace = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelAkreditaceError = new System.Windows.Forms.Label();
            this.checkBox_textBoxAkreditace_t = new System.Windows.Forms.CheckBox();
            this.textBoxAkreditace_t = new System.Windows.Forms.TextBox();
            this.labelAkreditace_tError = new System.Windows.Forms.Label();
            this.checkBox_textBoxId_jrc = new System.Windows.Forms.CheckBox();
            this.textBoxId_jrc = new System.Windows.Forms.TextBox();
            this.labelId_jrcError = new System.Windows.Forms.Label();
            this.checkBox_textBoxVyrobce_klic = new System.Windows.Forms.CheckBox();
            this.textBoxVyrobce_klic = new System.Windows.Forms.TextBox();
            this.labelVyrobce_klicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxVyrobce_text = new System.Windows.Forms.CheckBox();
            this.textBoxVyrobce_text = new System.Windows.Forms.TextBox();
            this.labelVyrobce_textError = new System.Windows.Forms.Label();
            this.checkBox_textBoxSet_klic = new System.Windows.Forms.CheckBox();
            this.textBoxSet_klic = new System.Windows.Forms.TextBox();
            this.labelSet_klicError = new System.Windows.Forms.Label();
            this.checkBox_textBoxSet_text = new System.Windows.Forms.CheckBox();
            this.textBoxSet_text = new System.Windows.Forms.TextBox();
            this.labelSet_textError = new System.Windows.Forms.Label();
            this.checkBox_textBoxDuverne = new System.Windows.Forms.CheckBox();
            this.textBoxDuverne = new System.Windows.Forms.TextBox();
            this.labelDuverneError = new System.Windows.Forms.Label();
            this.checkBox_textBoxId_lis = new System.Windows.Forms.CheckBox();
            this.textBoxId_lis = new System.Windows.Forms.TextBox();
            this.labelId_lisError = new System.Windows.Forms.Label();
            this.checkBox_textBoxId_lo_is = new System.Windows.Forms.CheckBox();
            this.textBoxId_lo_is = new System.Windows.Forms.TextBox();
            this.labelId_lo_isError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedTyp_obalu = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedTyp_obalu = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelTyp_obalu_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelTyp_obalu_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelTyp_obaluError = new System.Windows.Forms.Label();
            this.userControl_choice_0 = new Dasta4.UserControl_choice_013();
            this.SuspendLayout();
            this.Controls.Add(this.label_dateTimePickerWithPrecisionDat_du);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_du);
            this.Controls.Add(this.labelDat_duError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_zt);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_zt);
            this.Controls.Add(this.labelDat_ztError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_pl);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_pl);
            this.Controls.Add(this.labelDat_plError);
            this.Controls.Add(this.checkBox_dateTimePickerWithPrecisionDat_vv);
            this.Controls.Add(this.dateTimePickerWithPrecisionDat_vv);
            this.Controls.Add(this.labelDat_vvError);
            this.Controls.Add(this.checkBox_linkLabelExAutor);
            this.Controls.Add(this.linkLabelExAutor);
            this.Controls.Add(this.labelAutorError);
            this.Controls.Add(this.checkBox_linkLabelExOdeslal);
            this.Controls.Add(this.linkLabelExOdeslal);
            this.Controls.Add(this.labelOdeslalError);
            this.Controls.Add(this.checkBox_linkLabelExO_pracovnik);
            this.Controls.Add(this.linkLabelExO_pracovnik);
            this.Controls.Add(this.labelO_pracovnikError);
            this.Controls.Add(this.linkLabelEx);
            this.Controls.Add(this.label_textBoxNazev_lclp);
            this.Controls.Add(this.textBoxNazev_lclp);
            this.Controls.Add(this.labelNazev_lclpError);
            this.Controls.Add(this.checkBox_linkLabelExText);
            this.Controls.Add(this.linkLabelExText);
            this.Controls.Add(this.labelTextError);
            this.Controls.Add(this.groupBox_choice_0);
            this.Controls.Add(this.checkBox_linkLabelExKuzlabAny);
            this.Controls.Add(this.linkLabelExKuzlabAny);
            this.Controls.Add(this.labelKuzlabAnyError);
            this.Controls.Add(this.label_comboBoxTypedKlic_nclp);
            this.Controls.Add(this.comboBoxTypedKlic_nclp);
            this.Controls.Add(this.linkLabelKlic_nclp_RefResolver);
            this.Controls.Add(this.linkLabelKlic_nclp_RefResolver2);
            this.Controls.Add(this.labelKlic_nclpError);
            this.Controls.Add(this.checkBox_comboBoxTypedNclp_verze);
            this.Controls.Add(this.comboBoxTypedNclp_verze);
            this.Controls.Add(this.linkLabelNclp_verze_RefResolver);
            this.Controls.Add(this.linkLabelNclp_verze_RefResolver2);
            this.Controls.Add(this.labelNclp_verzeError);
            this.Controls.Add(this.label_comboBoxTypedSyst_klic);
            this.Controls.Add(this.comboBoxTypedSyst_klic);
            this.Controls.Add(this.linkLabelSyst_klic_RefResolver);
            this.Controls.Add(this.linkLabelSyst_klic_RefResolver2);
            this.Controls.Add(this.labelSyst_klicError);
            this.Controls.Add(this.label_comboBoxTypedKomp_klic);
            this.Controls.Add(this.comboBoxTypedKomp_klic);
            this.Controls.Add(this.linkLabelKomp_klic_RefResolver);
            this.Controls.Add(this.linkLabelKomp_klic_RefResolver2);
            this.Controls.Add(this.labelKomp_klicError);
            this.Controls.Add(this.checkBox_textBoxSyst_sp_klic);
            this.Controls.Add(this.textBoxSyst_sp_klic);
            this.Controls.Add(this.labelSyst_sp_klicError);
            this.Controls.Add(this.checkBox_textBoxSyst_sp_text);
            this.Controls.Add(this.textBoxSyst_sp_text);
            this.Controls.Add(this.labelSyst_sp_textError);
            this.Controls.Add(this.checkBox_textBoxSubsp_text);
            this.Controls.Add(this.textBoxSubsp_text);
            this.Controls.Add(this.labelSubsp_textError);
            this.Controls.Add(this.checkBox_comboBoxTypedZiskmat_klic);
            this.Controls.Add(this.comboBoxTypedZiskmat_klic);
            this.Controls.Add(this.linkLabelZiskmat_klic_RefResolver);
            this.Controls.Add(this.linkLabelZiskmat_klic_RefResolver2);
            this.Controls.Add(this.labelZiskmat_klicError);
            this.Controls.Add(this.checkBox_textBoxZiskmat_text);
            this.Controls.Add(this.textBoxZiskmat_text);
            this.Controls.Add(this.labelZiskmat_textError);
            this.Controls.Add(this.checkBox_comboBoxTypedKlic_nclp_o);
            this.Controls.Add(this.comboBoxTypedKlic_nclp_o);
            this.Controls.Add(this.linkLabelKlic_nclp_o_RefResolver);
            this.Controls.Add(this.linkLabelKlic_nclp_o_RefResolver2);
            this.Controls.Add(this.labelKlic_nclp_oError);
            this.Controls.Add(this.label_comboBoxTypedTyp_cispol);
            this.Controls.Add(this.comboBoxTypedTyp_cispol);
            this.Controls.Add(this.labelTyp_cispolError);
            this.Controls.Add(this.label_comboBoxTypedTyppol_fh);
            this.Controls.Add(this.comboBoxTypedTyppol_fh);
            this.Controls.Add(this.linkLabelTyppol_fh_RefResolver);
            this.Controls.Add(this.linkLabelTyppol_fh_RefResolver2);
            this.Controls.Add(this.labelTyppol_fhError);
            this.Controls.Add(this.checkBox_comboBoxTypedNahrad_vys);
            this.Controls.Add(this.comboBoxTypedNahrad_vys);
            this.Controls.Add(this.labelNahrad_vysError);
            this.Controls.Add(this.label_comboBoxTypedStav_vys);
            this.Controls.Add(this.comboBoxTypedStav_vys);
            this.Controls.Add(this.linkLabelStav_vys_RefResolver);
            this.Controls.Add(this.linkLabelStav_vys_RefResolver2);
            this.Controls.Add(this.labelStav_vysError);
            this.Controls.Add(this.checkBox_comboBoxTypedUrg_info);
            this.Controls.Add(this.comboBoxTypedUrg_info);
            this.Controls.Add(this.linkLabelUrg_info_RefResolver);
            this.Controls.Add(this.linkLabelUrg_info_RefResolver2);
            this.Controls.Add(this.labelUrg_infoError);
            this.Controls.Add(this.checkBox_comboBoxTypedUrg_zprac);
            this.Controls.Add(this.comboBoxTypedUrg_zprac);
            this.Controls.Add(this.linkLabelUrg_zprac_RefResolver);
            this.Controls.Add(this.linkLabelUrg_zprac_RefResolver2);
            this.Controls.Add(this.labelUrg_zpracError);
            this.Controls.Add(this.label_comboBoxTypedTyp_sdel_vys);
            this.Controls.Add(this.comboBoxTypedTyp_sdel_vys);
            this.Controls.Add(this.linkLabelTyp_sdel_vys_RefResolver);
            this.Controls.Add(this.linkLabelTyp_sdel_vys_RefResolver2);
            this.Controls.Add(this.labelTyp_sdel_vysError);
            this.Controls.Add(this.checkBox_comboBoxTypedInd_vazb_fv);
            this.Controls.Add(this.comboBoxTypedInd_vazb_fv);
            this.Controls.Add(this.linkLabelInd_vazb_fv_RefResolver);
            this.Controls.Add(this.linkLabelInd_vazb_fv_RefResolver2);
            this.Controls.Add(this.labelInd_vazb_fvError);
            this.Controls.Add(this.checkBox_comboBoxTypedInd_test_nf);
            this.Controls.Add(this.comboBoxTypedInd_test_nf);
            this.Controls.Add(this.labelInd_test_nfError);
            this.Controls.Add(this.checkBox_comboBoxTypedSpec_proc);
            this.Controls.Add(this.comboBoxTypedSpec_proc);
            this.Controls.Add(this.linkLabelSpec_proc_RefResolver);
            this.Controls.Add(this.linkLabelSpec_proc_RefResolver2);
            this.Controls.Add(this.labelSpec_procError);
            this.Controls.Add(this.checkBox_comboBoxTypedKolize);
            this.Controls.Add(this.comboBoxTypedKolize);
            this.Controls.Add(this.linkLabelKolize_RefResolver);
            this.Controls.Add(this.linkLabelKolize_RefResolver2);
            this.Controls.Add(this.labelKolizeError);
            this.Controls.Add(this.checkBox_comboBoxTypedAkreditace);
            this.Controls.Add(this.comboBoxTypedAkreditace);
            this.Controls.Add(this.labelAkreditaceError);
            this.Controls.Add(this.checkBox_textBoxAkreditace_t);
            this.Controls.Add(this.textBoxAkreditace_t);
            this.Controls.Add(this.labelAkreditace_tError);
            this.Controls.Add(this.checkBox_textBoxId_jrc);
            this.Controls.Add(this.textBoxId_jrc);
            this.Controls.Add(this.labelId_jrcError);
            this.Controls.Add(this.checkBox_textBoxVyrobce_klic);
            this.Controls.Add(this.textBoxVyrobce_klic);
            this.Controls.Add(this.labelVyrobce_klicError);
            this.Controls.Add(this.checkBox_textBoxVyrobce_text);
            this.Controls.Add(this.textBoxVyrobce_text);
            this.Controls.Add(this.labelVyrobce_textError);
            this.Controls.Add(this.checkBox_textBoxSet_klic);
            this.Controls.Add(this.textBoxSet_klic);
            this.Controls.Add(this.labelSet_klicError);
            this.Controls.Add(this.checkBox_textBoxSet_text);
            this.Controls.Add(this.textBoxSet_text);
            this.Controls.Add(this.labelSet_textError);
            this.Controls.Add(this.checkBox_textBoxDuverne);
            this.Controls.Add(this.textBoxDuverne);
            this.Controls.Add(this.labelDuverneError);
            this.Controls.Add(this.checkBox_textBoxId_lis);
            this.Controls.Add(this.textBoxId_lis);
            this.Controls.Add(this.labelId_lisError);
            this.Controls.Add(this.checkBox_textBoxId_lo_is);
            this.Controls.Add(this.textBoxId_lo_is);
            this.Controls.Add(this.labelId_lo_isError);
            this.Controls.Add(this.checkBox_comboBoxTypedTyp_obalu);
            this.Controls.Add(this.comboBoxTypedTyp_obalu);
            this.Controls.Add(this.linkLabelTyp_obalu_RefResolver);
            this.Controls.Add(this.linkLabelTyp_obalu_RefResolver2);
            this.Controls.Add(this.labelTyp_obaluError);
            // 
            // label_dateTimePickerWithPrecisionDat_du
            // 
            this.label_dateTimePickerWithPrecisionDat_du.Name = "label_dateTimePickerWithPrecisionDat_du";
            this.label_dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(5, 5);
            this.label_dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(150, 21);
            this.label_dateTimePickerWithPrecisionDat_du.Text = "datum a čas odběru příslušného vzorku (tj. datum a čas události)";
            this.label_dateTimePickerWithPrecisionDat_du.AutoEllipsis = true;
            this.label_dateTimePickerWithPrecisionDat_du.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#dat_du_pok\">dat_du - " +
                    "pokyny</a> poznámky: 1. v DS3 označováno jako \"datum a čas události\" 2. viz <a href=\"https" +
                    "://www.dastacr.cz/dasta/hypertext/DSAED.htm\">událost</a> Povinné.");
            this.label_dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dateTimePickerWithPrecisionDat_du
            // 
            this.dateTimePickerWithPrecisionDat_du.Name = "dateTimePickerWithPrecisionDat_du";
            this.dateTimePickerWithPrecisionDat_du.Location = new System.Drawing.Point(156, 5);
            this.dateTimePickerWithPrecisionDat_du.Size = new System.Drawing.Size(300, 21);
            this.dateTimePickerWithPrecisionDat_du.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#dat_du_pok\">dat_du - " +
                    "pokyny</a> poznámky: 1. v DS3 označováno jako \"datum a čas události\" 2. viz <a href=\"https" +
                    "://www.dastacr.cz/dasta/hypertext/DSAED.htm\">událost</a> Povinné.");
            this.dateTimePickerWithPrecisionDat_du.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dateTimePickerWithPrecisionDat_du.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_duError
            // 
            this.labelDat_duError.Name = "labelDat_duError";
            this.labelDat_duError.Location = new System.Drawing.Point(457, 5);
            this.labelDat_duError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_duError.AutoEllipsis = true;
            this.labelDat_duError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_duError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_duError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_zt
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_zt.Name = "checkBox_dateTimePickerWithPrecisionDat_zt";
            this.checkBox_dateTimePickerWithPrecisionDat_zt.Location = new System.Drawing.Point(5, 26);
            this.checkBox_dateTimePickerWithPrecisionDat_zt.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_zt.Text = "datum a čas zahájení transportu vzorku do laboratoře";
            this.checkBox_dateTimePickerWithPrecisionDat_zt.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_zt.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#dat_du_pok\">dat_zt -" +
                    " pokyny</a> poznámky: Doporučené.");
            this.checkBox_dateTimePickerWithPrecisionDat_zt.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_zt.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_ztError
            // 
            this.labelDat_ztError.Name = "labelDat_ztError";
            this.labelDat_ztError.Location = new System.Drawing.Point(457, 26);
            this.labelDat_ztError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_ztError.AutoEllipsis = true;
            this.labelDat_ztError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_ztError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_ztError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_pl
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_pl.Name = "checkBox_dateTimePickerWithPrecisionDat_pl";
            this.checkBox_dateTimePickerWithPrecisionDat_pl.Location = new System.Drawing.Point(5, 47);
            this.checkBox_dateTimePickerWithPrecisionDat_pl.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_pl.Text = "datum a čas převzetí vzorku laboratoří";
            this.checkBox_dateTimePickerWithPrecisionDat_pl.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_pl.SetToolTip("pokyny: 1. v DS nepovinné, ale mělo by být zadáváno 2. viz <a href=\"https://www.dastacr" +
                    ".cz/dasta/hypertext/MZAVE.htm#dat_du_pok\">dat_pl - pokyny</a> Doporučené.");
            this.checkBox_dateTimePickerWithPrecisionDat_pl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_pl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_plError
            // 
            this.labelDat_plError.Name = "labelDat_plError";
            this.labelDat_plError.Location = new System.Drawing.Point(457, 47);
            this.labelDat_plError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_plError.AutoEllipsis = true;
            this.labelDat_plError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_plError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_plError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_dateTimePickerWithPrecisionDat_vv
            // 
            this.checkBox_dateTimePickerWithPrecisionDat_vv.Name = "checkBox_dateTimePickerWithPrecisionDat_vv";
            this.checkBox_dateTimePickerWithPrecisionDat_vv.Location = new System.Drawing.Point(5, 68);
            this.checkBox_dateTimePickerWithPrecisionDat_vv.Size = new System.Drawing.Size(150, 21);
            this.checkBox_dateTimePickerWithPrecisionDat_vv.Text = "datum a čas prvotního vydání výsledku laboratoří";
            this.checkBox_dateTimePickerWithPrecisionDat_vv.AutoEllipsis = true;
            this.checkBox_dateTimePickerWithPrecisionDat_vv.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#dat_du_pok\">dat_vv" +
                    " - pokyny</a> Požadované.");
            this.checkBox_dateTimePickerWithPrecisionDat_vv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_dateTimePickerWithPrecisionDat_vv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDat_vvError
            // 
            this.labelDat_vvError.Name = "labelDat_vvError";
            this.labelDat_vvError.Location = new System.Drawing.Point(457, 68);
            this.labelDat_vvError.Size = new System.Drawing.Size(150, 21);
            this.labelDat_vvError.AutoEllipsis = true;
            this.labelDat_vvError.ForeColor = System.Drawing.Color.Red;
            this.labelDat_vvError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDat_vvError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExAutor
            // 
            this.checkBox_linkLabelExAutor.Name = "checkBox_linkLabelExAutor";
            this.checkBox_linkLabelExAutor.Location = new System.Drawing.Point(5, 89);
            this.checkBox_linkLabelExAutor.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExAutor.Text = "autor (autorizace)";
            this.checkBox_linkLabelExAutor.AutoEllipsis = true;
            this.checkBox_linkLabelExAutor.SetToolTip("pokyny: jedná se především o “autorizaci” sdělení, v případě textů i o autora (nerozlišuje se" +
                    ") poznámky: 1. týká se jen této položky 2. viz <a href=\"https://www.dastacr.cz/dasta/hy" +
                    "pertext/MZAVE.htm#autor_pozn\">autor - poznámky</a> Požadované.");
            this.checkBox_linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExAutor
            // 
            this.linkLabelExAutor.Name = "linkLabelExAutor";
            this.linkLabelExAutor.Location = new System.Drawing.Point(156, 89);
            this.linkLabelExAutor.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExAutor.Text = "Zobrazit";
            this.linkLabelExAutor.SetToolTip("pokyny: jedná se především o “autorizaci” sdělení, v případě textů i o autora (nerozlišuje se" +
                    ") poznámky: 1. týká se jen této položky 2. viz <a href=\"https://www.dastacr.cz/dasta/hy" +
                    "pertext/MZAVE.htm#autor_pozn\">autor - poznámky</a> Požadované.");
            this.linkLabelExAutor.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExAutor.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAutorError
            // 
            this.labelAutorError.Name = "labelAutorError";
            this.labelAutorError.Location = new System.Drawing.Point(457, 89);
            this.labelAutorError.Size = new System.Drawing.Size(150, 21);
            this.labelAutorError.AutoEllipsis = true;
            this.labelAutorError.ForeColor = System.Drawing.Color.Red;
            this.labelAutorError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAutorError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExOdeslal
            // 
            this.checkBox_linkLabelExOdeslal.Name = "checkBox_linkLabelExOdeslal";
            this.checkBox_linkLabelExOdeslal.Location = new System.Drawing.Point(5, 110);
            this.checkBox_linkLabelExOdeslal.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExOdeslal.Text = "odeslal";
            this.checkBox_linkLabelExOdeslal.AutoEllipsis = true;
            this.checkBox_linkLabelExOdeslal.SetToolTip("poznámky: 1. pouze fakultativní pro některé LIS (kdo vykonal akt odeslání) 2. týká se jen" +
                    " této položky 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#autor_po" +
                    "zn\">odeslal - poznámky</a> Doporučené.");
            this.checkBox_linkLabelExOdeslal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExOdeslal.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExOdeslal
            // 
            this.linkLabelExOdeslal.Name = "linkLabelExOdeslal";
            this.linkLabelExOdeslal.Location = new System.Drawing.Point(156, 110);
            this.linkLabelExOdeslal.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExOdeslal.Text = "Zobrazit";
            this.linkLabelExOdeslal.SetToolTip("poznámky: 1. pouze fakultativní pro některé LIS (kdo vykonal akt odeslání) 2. týká se jen" +
                    " této položky 3. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#autor_po" +
                    "zn\">odeslal - poznámky</a> Doporučené.");
            this.linkLabelExOdeslal.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExOdeslal.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelOdeslalError
            // 
            this.labelOdeslalError.Name = "labelOdeslalError";
            this.labelOdeslalError.Location = new System.Drawing.Point(457, 110);
            this.labelOdeslalError.Size = new System.Drawing.Size(150, 21);
            this.labelOdeslalError.AutoEllipsis = true;
            this.labelOdeslalError.ForeColor = System.Drawing.Color.Red;
            this.labelOdeslalError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelOdeslalError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExO_pracovnik
            // 
            this.checkBox_linkLabelExO_pracovnik.Name = "checkBox_linkLabelExO_pracovnik";
            this.checkBox_linkLabelExO_pracovnik.Location = new System.Drawing.Point(5, 131);
            this.checkBox_linkLabelExO_pracovnik.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExO_pracovnik.Text = "odběrový pracovník";
            this.checkBox_linkLabelExO_pracovnik.AutoEllipsis = true;
            this.checkBox_linkLabelExO_pracovnik.SetToolTip("pokyny: Pracovník, který realizoval odběr, přenáší se z bloku <a href=\"https://www.das" +
                    "tacr.cz/dasta/hypertext/DSACK.htm\">loi</a>. Nepovinné.");
            this.checkBox_linkLabelExO_pracovnik.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExO_pracovnik.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExO_pracovnik
            // 
            this.linkLabelExO_pracovnik.Name = "linkLabelExO_pracovnik";
            this.linkLabelExO_pracovnik.Location = new System.Drawing.Point(156, 131);
            this.linkLabelExO_pracovnik.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExO_pracovnik.Text = "Zobrazit";
            this.linkLabelExO_pracovnik.SetToolTip("pokyny: Pracovník, který realizoval odběr, přenáší se z bloku <a href=\"https://www.das" +
                    "tacr.cz/dasta/hypertext/DSACK.htm\">loi</a>. Nepovinné.");
            this.linkLabelExO_pracovnik.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExO_pracovnik.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelO_pracovnikError
            // 
            this.labelO_pracovnikError.Name = "labelO_pracovnikError";
            this.labelO_pracovnikError.Location = new System.Drawing.Point(457, 131);
            this.labelO_pracovnikError.Size = new System.Drawing.Size(150, 21);
            this.labelO_pracovnikError.AutoEllipsis = true;
            this.labelO_pracovnikError.ForeColor = System.Drawing.Color.Red;
            this.labelO_pracovnikError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelO_pracovnikError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx
            // 
            this.linkLabelEx.Name = "linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 152);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text = "specifikace příslušného sledování v časovém intervalu";
            this.linkLabelEx.AutoEllipsis = true;
            this.linkLabelEx.SetToolTip("pokyny: 1. teoreticky jich může být více (položka je součástí více skupin) 2. viz <a hr" +
                    "ef=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#ind_vazb_fv_pok\">sci - pokyny</" +
                    "a> Požadované.");
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnSciAny
            // 
            this.dataGridViewTextBoxColumnSciAny.Name = "dataGridViewTextBoxColumnSciAny";
            this.dataGridViewTextBoxColumnSciAny.HeaderText = "firemní blok";
            this.dataGridViewTextBoxColumnSciAny.DataPropertyName = "sciAny";
            // 
            // dataGridViewTextBoxColumnId_sci_is
            // 
            this.dataGridViewTextBoxColumnId_sci_is.Name = "dataGridViewTextBoxColumnId_sci_is";
            this.dataGridViewTextBoxColumnId_sci_is.HeaderText = "označení příslušného sledování v časovém intervalu v IS";
            this.dataGridViewTextBoxColumnId_sci_is.DataPropertyName = "id_sci_is";
            // 
            // dataGridViewTextBoxColumnKlic_nclp
            // 
            this.dataGridViewTextBoxColumnKlic_nclp.Name = "dataGridViewTextBoxColumnKlic_nclp";
            this.dataGridViewTextBoxColumnKlic_nclp.HeaderText = "klíč položky";
            this.dataGridViewTextBoxColumnKlic_nclp.DataPropertyName = "klic_nclp";
            // 
            // dataGridViewTextBoxColumnKrok
            // 
            this.dataGridViewTextBoxColumnKrok.Name = "dataGridViewTextBoxColumnKrok";
            this.dataGridViewTextBoxColumnKrok.HeaderText = "číslo kroku dle příslušného postupu";
            this.dataGridViewTextBoxColumnKrok.DataPropertyName = "krok";
            // 
            // dataGridViewTextBoxColumnPrubeh
            // 
            this.dataGridViewTextBoxColumnPrubeh.Name = "dataGridViewTextBoxColumnPrubeh";
            this.dataGridViewTextBoxColumnPrubeh.HeaderText = "označení začátku, průběhu nebo konce";
            this.dataGridViewTextBoxColumnPrubeh.DataPropertyName = "prubeh";
            // 
            // dataGridViewExSci
            // 
            this.dataGridViewExSci.Name = "dataGridViewExSci";
            this.dataGridViewExSci.Location = new System.Drawing.Point(5, 173);
            this.dataGridViewExSci.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExSci.AllowUserToAddRows = false;
            this.dataGridViewExSci.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dataGridViewExSci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExSci.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExSci.InitDragDropSupport();
            this.dataGridViewExSci.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumnSciAny,
            this.dataGridViewTextBoxColumnId_sci_is,
            this.dataGridViewTextBoxColumnKlic_nclp,
            this.dataGridViewTextBoxColumnKrok,
            this.dataGridViewTextBoxColumnPrubeh});
            this.dataGridViewExSci.SetToolTip("pokyny: 1. teoreticky jich může být více (položka je součástí více skupin) 2. viz <a hr" +
                    "ef=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#ind_vazb_fv_pok\">sci - pokyny</" +
                    "a> Požadované.");
            this.dataGridViewExSci.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExSci.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_textBoxNazev_lclp
            // 
            this.label_textBoxNazev_lclp.Name = "label_textBoxNazev_lclp";
            this.label_textBoxNazev_lclp.Location = new System.Drawing.Point(5, 173);
            this.label_textBoxNazev_lclp.Size = new System.Drawing.Size(150, 21);
            this.label_textBoxNazev_lclp.Text = "lokální název (název LČLP)";
            this.label_textBoxNazev_lclp.AutoEllipsis = true;
            this.label_textBoxNazev_lclp.SetToolTip("pokyny: volí se název z LČLP LP2 případně LP1 poznámky: 1. název je vhodný především pro " +
                    "prohlížení, než pro nálezy 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE" +
                    ".htm#nazev_lclp_pozn\">nazev_lclp - poznámky</a> Povinné.");
            this.label_textBoxNazev_lclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_textBoxNazev_lclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxNazev_lclp
            // 
            this.textBoxNazev_lclp.Name = "textBoxNazev_lclp";
            this.textBoxNazev_lclp.Location = new System.Drawing.Point(156, 173);
            this.textBoxNazev_lclp.Size = new System.Drawing.Size(300, 21);
            this.textBoxNazev_lclp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxNazev_lclp.SetToolTip("pokyny: volí se název z LČLP LP2 případně LP1 poznámky: 1. název je vhodný především pro " +
                    "prohlížení, než pro nálezy 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE" +
                    ".htm#nazev_lclp_pozn\">nazev_lclp - poznámky</a> Povinné.");
            this.textBoxNazev_lclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxNazev_lclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNazev_lclpError
            // 
            this.labelNazev_lclpError.Name = "labelNazev_lclpError";
            this.labelNazev_lclpError.Location = new System.Drawing.Point(457, 173);
            this.labelNazev_lclpError.Size = new System.Drawing.Size(150, 21);
            this.labelNazev_lclpError.AutoEllipsis = true;
            this.labelNazev_lclpError.ForeColor = System.Drawing.Color.Red;
            this.labelNazev_lclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNazev_lclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExText
            // 
            this.checkBox_linkLabelExText.Name = "checkBox_linkLabelExText";
            this.checkBox_linkLabelExText.Location = new System.Drawing.Point(5, 194);
            this.checkBox_linkLabelExText.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExText.Text = "poznámka objednatele";
            this.checkBox_linkLabelExText.AutoEllipsis = true;
            this.checkBox_linkLabelExText.SetToolTip("poznámky: vráceno v nezměněné podobě z bloku <a href=\"https://www.dastacr.cz/dasta/hypertex" +
                    "t/DSACK.htm\">loi</a> Doporučené.");
            this.checkBox_linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExText
            // 
            this.linkLabelExText.Name = "linkLabelExText";
            this.linkLabelExText.Location = new System.Drawing.Point(156, 194);
            this.linkLabelExText.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExText.Text = "Zobrazit";
            this.linkLabelExText.SetToolTip("poznámky: vráceno v nezměněné podobě z bloku <a href=\"https://www.dastacr.cz/dasta/hypertex" +
                    "t/DSACK.htm\">loi</a> Doporučené.");
            this.linkLabelExText.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExText.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTextError
            // 
            this.labelTextError.Name = "labelTextError";
            this.labelTextError.Location = new System.Drawing.Point(457, 194);
            this.labelTextError.Size = new System.Drawing.Size(150, 21);
            this.labelTextError.AutoEllipsis = true;
            this.labelTextError.ForeColor = System.Drawing.Color.Red;
            this.labelTextError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTextError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // groupBox_choice_0
            // 
            this.groupBox_choice_0.Name = "groupBox_choice_0";
            this.groupBox_choice_0.Location = new System.Drawing.Point(5, 215);
            this.groupBox_choice_0.Size = new System.Drawing.Size(614, 271);
            this.groupBox_choice_0.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_choice_0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.groupBox_choice_0.Controls.Add(this.userControl_choice_0);
            // 
            // checkBox_linkLabelExKuzlabAny
            // 
            this.checkBox_linkLabelExKuzlabAny.Name = "checkBox_linkLabelExKuzlabAny";
            this.checkBox_linkLabelExKuzlabAny.Location = new System.Drawing.Point(5, 486);
            this.checkBox_linkLabelExKuzlabAny.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExKuzlabAny.Text = "firemní blok";
            this.checkBox_linkLabelExKuzlabAny.AutoEllipsis = true;
            this.checkBox_linkLabelExKuzlabAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</" +
                    "a>");
            this.checkBox_linkLabelExKuzlabAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExKuzlabAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExKuzlabAny
            // 
            this.linkLabelExKuzlabAny.Name = "linkLabelExKuzlabAny";
            this.linkLabelExKuzlabAny.Location = new System.Drawing.Point(156, 486);
            this.linkLabelExKuzlabAny.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExKuzlabAny.Text = "Zobrazit";
            this.linkLabelExKuzlabAny.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</" +
                    "a>");
            this.linkLabelExKuzlabAny.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExKuzlabAny.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKuzlabAnyError
            // 
            this.labelKuzlabAnyError.Name = "labelKuzlabAnyError";
            this.labelKuzlabAnyError.Location = new System.Drawing.Point(457, 486);
            this.labelKuzlabAnyError.Size = new System.Drawing.Size(150, 21);
            this.labelKuzlabAnyError.AutoEllipsis = true;
            this.labelKuzlabAnyError.ForeColor = System.Drawing.Color.Red;
            this.labelKuzlabAnyError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKuzlabAnyError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedKlic_nclp
            // 
            this.label_comboBoxTypedKlic_nclp.Name = "label_comboBoxTypedKlic_nclp";
            this.label_comboBoxTypedKlic_nclp.Location = new System.Drawing.Point(5, 507);
            this.label_comboBoxTypedKlic_nclp.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedKlic_nclp.Text = "klíč sdělované položky (klíč z NČLP)";
            this.label_comboBoxTypedKlic_nclp.AutoEllipsis = true;
            this.label_comboBoxTypedKlic_nclp.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#klic_nclp_pok\">k" +
                    "lic_nclp - pokyny</a> poznámky: z klíče vyplývá popis položky, určující její vlast" +
                    "nosti Povinné.");
            this.label_comboBoxTypedKlic_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedKlic_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedKlic_nclp
            // 
            this.comboBoxTypedKlic_nclp.Name = "comboBoxTypedKlic_nclp";
            this.comboBoxTypedKlic_nclp.Location = new System.Drawing.Point(156, 507);
            this.comboBoxTypedKlic_nclp.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedKlic_nclp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedKlic_nclp.DisplayMember = "Text";
            this.comboBoxTypedKlic_nclp.ValueMember = "Value";
            this.comboBoxTypedKlic_nclp.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#klic_nclp_pok\">k" +
                    "lic_nclp - pokyny</a> poznámky: z klíče vyplývá popis položky, určující její vlast" +
                    "nosti Povinné.");
            this.comboBoxTypedKlic_nclp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedKlic_nclp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelKlic_nclp_RefResolver
            // 
            this.linkLabelKlic_nclp_RefResolver.Name = "linkLabelKlic_nclp_RefResolver";
            this.linkLabelKlic_nclp_RefResolver.Location = new System.Drawing.Point(457, 507);
            this.linkLabelKlic_nclp_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelKlic_nclp_RefResolver.Text = "Zobrazit";
            this.linkLabelKlic_nclp_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelKlic_nclp_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelKlic_nclp_RefResolver2
            // 
            this.linkLabelKlic_nclp_RefResolver2.Name = "linkLabelKlic_nclp_RefResolver2";
            this.linkLabelKlic_nclp_RefResolver2.Location = new System.Drawing.Point(503, 507);
            this.linkLabelKlic_nclp_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelKlic_nclp_RefResolver2.Text = "Vybrat";
            this.linkLabelKlic_nclp_RefResolver2.Click += (object o, System.EventArgs e) => {
                var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.klic_nclp_ValueSet, "klic_nclp");
                if (items != null && items.Any()) Model.klic_nclp = items.Select(x => x.klic).First();
            };
            this.linkLabelKlic_nclp_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelKlic_nclp_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKlic_nclpError
            // 
            this.labelKlic_nclpError.Name = "labelKlic_nclpError";
            this.labelKlic_nclpError.Location = new System.Drawing.Point(549, 507);
            this.labelKlic_nclpError.Size = new System.Drawing.Size(150, 21);
            this.labelKlic_nclpError.AutoEllipsis = true;
            this.labelKlic_nclpError.ForeColor = System.Drawing.Color.Red;
            this.labelKlic_nclpError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlic_nclpError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedNclp_verze
            // 
            this.checkBox_comboBoxTypedNclp_verze.Name = "checkBox_comboBoxTypedNclp_verze";
            this.checkBox_comboBoxTypedNclp_verze.Location = new System.Drawing.Point(5, 528);
            this.checkBox_comboBoxTypedNclp_verze.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedNclp_verze.Text = "verze použitého NČLP";
            this.checkBox_comboBoxTypedNclp_verze.AutoEllipsis = true;
            this.checkBox_comboBoxTypedNclp_verze.SetToolTip("pokyny: zadává se verze číselníku NČLP, z něhož je uvedený atribut klic_nclp; s pomoc" +
                    "í číselníku V_NCLP lze zkontrolovat, zda je klíč korektní; údaj v nclp_verze má p" +
                    "řednost před verze_nclp v bloku dasta, není-li, platí údaj z bloku dasta Požadova" +
                    "né.");
            this.checkBox_comboBoxTypedNclp_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedNclp_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedNclp_verze
            // 
            this.comboBoxTypedNclp_verze.Name = "comboBoxTypedNclp_verze";
            this.comboBoxTypedNclp_verze.Location = new System.Drawing.Point(156, 528);
            this.comboBoxTypedNclp_verze.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedNclp_verze.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedNclp_verze.DisplayMember = "Text";
            this.comboBoxTypedNclp_verze.ValueMember = "Value";
            this.comboBoxTypedNclp_verze.SetToolTip("pokyny: zadává se verze číselníku NČLP, z něhož je uvedený atribut klic_nclp; s pomoc" +
                    "í číselníku V_NCLP lze zkontrolovat, zda je klíč korektní; údaj v nclp_verze má p" +
                    "řednost před verze_nclp v bloku dasta, není-li, platí údaj z bloku dasta Požadova" +
                    "né.");
            this.comboBoxTypedNclp_verze.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedNclp_verze.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelNclp_verze_RefResolver
            // 
            this.linkLabelNclp_verze_RefResolver.Name = "linkLabelNclp_verze_RefResolver";
            this.linkLabelNclp_verze_RefResolver.Location = new System.Drawing.Point(457, 528);
            this.linkLabelNclp_verze_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelNclp_verze_RefResolver.Text = "Zobrazit";
            this.linkLabelNclp_verze_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelNclp_verze_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelNclp_verze_RefResolver2
            // 
            this.linkLabelNclp_verze_RefResolver2.Name = "linkLabelNclp_verze_RefResolver2";
            this.linkLabelNclp_verze_RefResolver2.Location = new System.Drawing.Point(503, 528);
            this.linkLabelNclp_verze_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelNclp_verze_RefResolver2.Text = "Vybrat";
            this.linkLabelNclp_verze_RefResolver2.Click += (object o, System.EventArgs e) => {
                var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.nclp_verze_ValueSet, "nclp_verze");
                if (items != null && items.Any()) Model.nclp_verze = items.Select(x => x.klic).First();
            };
            this.linkLabelNclp_verze_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelNclp_verze_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNclp_verzeError
            // 
            this.labelNclp_verzeError.Name = "labelNclp_verzeError";
            this.labelNclp_verzeError.Location = new System.Drawing.Point(549, 528);
            this.labelNclp_verzeError.Size = new System.Drawing.Size(150, 21);
            this.labelNclp_verzeError.AutoEllipsis = true;
            this.labelNclp_verzeError.ForeColor = System.Drawing.Color.Red;
            this.labelNclp_verzeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNclp_verzeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedSyst_klic
            // 
            this.label_comboBoxTypedSyst_klic.Name = "label_comboBoxTypedSyst_klic";
            this.label_comboBoxTypedSyst_klic.Location = new System.Drawing.Point(5, 549);
            this.label_comboBoxTypedSyst_klic.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedSyst_klic.Text = "klíč systému sdělované položky";
            this.label_comboBoxTypedSyst_klic.AutoEllipsis = true;
            this.label_comboBoxTypedSyst_klic.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#klic_syst\">sy" +
                    "st_klic - pokyny</a> poznámka: slouží především ke kontrole Povinné.");
            this.label_comboBoxTypedSyst_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedSyst_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedSyst_klic
            // 
            this.comboBoxTypedSyst_klic.Name = "comboBoxTypedSyst_klic";
            this.comboBoxTypedSyst_klic.Location = new System.Drawing.Point(156, 549);
            this.comboBoxTypedSyst_klic.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedSyst_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedSyst_klic.DisplayMember = "Text";
            this.comboBoxTypedSyst_klic.ValueMember = "Value";
            this.comboBoxTypedSyst_klic.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#klic_syst\">sy" +
                    "st_klic - pokyny</a> poznámka: slouží především ke kontrole Povinné.");
            this.comboBoxTypedSyst_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedSyst_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelSyst_klic_RefResolver
            // 
            this.linkLabelSyst_klic_RefResolver.Name = "linkLabelSyst_klic_RefResolver";
            this.linkLabelSyst_klic_RefResolver.Location = new System.Drawing.Point(457, 549);
            this.linkLabelSyst_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelSyst_klic_RefResolver.Text = "Zobrazit";
            this.linkLabelSyst_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelSyst_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelSyst_klic_RefResolver2
            // 
            this.linkLabelSyst_klic_RefResolver2.Name = "linkLabelSyst_klic_RefResolver2";
            this.linkLabelSyst_klic_RefResolver2.Location = new System.Drawing.Point(503, 549);
            this.linkLabelSyst_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelSyst_klic_RefResolver2.Text = "Vybrat";
            this.linkLabelSyst_klic_RefResolver2.Click += (object o, System.EventArgs e) => {
                var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.syst_klic_ValueSet, "syst_klic");
                if (items != null && items.Any()) Model.syst_klic = items.Select(x => x.klic).First();
            };
            this.linkLabelSyst_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelSyst_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSyst_klicError
            // 
            this.labelSyst_klicError.Name = "labelSyst_klicError";
            this.labelSyst_klicError.Location = new System.Drawing.Point(549, 549);
            this.labelSyst_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelSyst_klicError.AutoEllipsis = true;
            this.labelSyst_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelSyst_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSyst_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedKomp_klic
            // 
            this.label_comboBoxTypedKomp_klic.Name = "label_comboBoxTypedKomp_klic";
            this.label_comboBoxTypedKomp_klic.Location = new System.Drawing.Point(5, 570);
            this.label_comboBoxTypedKomp_klic.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedKomp_klic.Text = "klíč komponenty sdělované položky";
            this.label_comboBoxTypedKomp_klic.AutoEllipsis = true;
            this.label_comboBoxTypedKomp_klic.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#klic_syst\">sy" +
                    "st_klic - pokyny</a> poznámka: slouží především ke kontrole Povinné.");
            this.label_comboBoxTypedKomp_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedKomp_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedKomp_klic
            // 
            this.comboBoxTypedKomp_klic.Name = "comboBoxTypedKomp_klic";
            this.comboBoxTypedKomp_klic.Location = new System.Drawing.Point(156, 570);
            this.comboBoxTypedKomp_klic.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedKomp_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedKomp_klic.DisplayMember = "Text";
            this.comboBoxTypedKomp_klic.ValueMember = "Value";
            this.comboBoxTypedKomp_klic.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#klic_syst\">sy" +
                    "st_klic - pokyny</a> poznámka: slouží především ke kontrole Povinné.");
            this.comboBoxTypedKomp_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedKomp_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelKomp_klic_RefResolver
            // 
            this.linkLabelKomp_klic_RefResolver.Name = "linkLabelKomp_klic_RefResolver";
            this.linkLabelKomp_klic_RefResolver.Location = new System.Drawing.Point(457, 570);
            this.linkLabelKomp_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelKomp_klic_RefResolver.Text = "Zobrazit";
            this.linkLabelKomp_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelKomp_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelKomp_klic_RefResolver2
            // 
            this.linkLabelKomp_klic_RefResolver2.Name = "linkLabelKomp_klic_RefResolver2";
            this.linkLabelKomp_klic_RefResolver2.Location = new System.Drawing.Point(503, 570);
            this.linkLabelKomp_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelKomp_klic_RefResolver2.Text = "Vybrat";
            this.linkLabelKomp_klic_RefResolver2.Click += (object o, System.EventArgs e) => {
                var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.komp_klic_ValueSet, "komp_klic");
                if (items != null && items.Any()) Model.komp_klic = items.Select(x => x.klic).First();
            };
            this.linkLabelKomp_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelKomp_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKomp_klicError
            // 
            this.labelKomp_klicError.Name = "labelKomp_klicError";
            this.labelKomp_klicError.Location = new System.Drawing.Point(549, 570);
            this.labelKomp_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelKomp_klicError.AutoEllipsis = true;
            this.labelKomp_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelKomp_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKomp_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxSyst_sp_klic
            // 
            this.checkBox_textBoxSyst_sp_klic.Name = "checkBox_textBoxSyst_sp_klic";
            this.checkBox_textBoxSyst_sp_klic.Location = new System.Drawing.Point(5, 591);
            this.checkBox_textBoxSyst_sp_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSyst_sp_klic.Text = "specifikace systému sdělované položky - klíč";
            this.checkBox_textBoxSyst_sp_klic.AutoEllipsis = true;
            this.checkBox_textBoxSyst_sp_klic.SetToolTip("pokyny: 1. týká se systémů pro mikrobiologii (indmic = 2, 3). 2. viz <a href=\"https://ww" +
                    "w.dastacr.cz/dasta/hypertext/MZAVE.htm#klic_syst\">klic_syst - pokyny</a> 3. pro gest" +
                    "ci M povinné poznámka: Klic16 z NCMPSPM je složen z syst_klic + syst_sp_klic. Požad" +
                    "ované.");
            this.checkBox_textBoxSyst_sp_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxSyst_sp_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxSyst_sp_klic
            // 
            this.textBoxSyst_sp_klic.Name = "textBoxSyst_sp_klic";
            this.textBoxSyst_sp_klic.Location = new System.Drawing.Point(156, 591);
            this.textBoxSyst_sp_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxSyst_sp_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSyst_sp_klic.SetToolTip("pokyny: 1. týká se systémů pro mikrobiologii (indmic = 2, 3). 2. viz <a href=\"https://ww" +
                    "w.dastacr.cz/dasta/hypertext/MZAVE.htm#klic_syst\">klic_syst - pokyny</a> 3. pro gest" +
                    "ci M povinné poznámka: Klic16 z NCMPSPM je složen z syst_klic + syst_sp_klic. Požad" +
                    "ované.");
            this.textBoxSyst_sp_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxSyst_sp_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSyst_sp_klicError
            // 
            this.labelSyst_sp_klicError.Name = "labelSyst_sp_klicError";
            this.labelSyst_sp_klicError.Location = new System.Drawing.Point(457, 591);
            this.labelSyst_sp_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelSyst_sp_klicError.AutoEllipsis = true;
            this.labelSyst_sp_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelSyst_sp_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSyst_sp_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxSyst_sp_text
            // 
            this.checkBox_textBoxSyst_sp_text.Name = "checkBox_textBoxSyst_sp_text";
            this.checkBox_textBoxSyst_sp_text.Location = new System.Drawing.Point(5, 612);
            this.checkBox_textBoxSyst_sp_text.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSyst_sp_text.Text = "specifikace systému sdělované položky - text";
            this.checkBox_textBoxSyst_sp_text.AutoEllipsis = true;
            this.checkBox_textBoxSyst_sp_text.SetToolTip("pokyny: 1. ve vazbě na syst_sp_klic 2. fakultativní Nepovinné, vhodné pro prohlížecí nástroje.");
            this.checkBox_textBoxSyst_sp_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxSyst_sp_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxSyst_sp_text
            // 
            this.textBoxSyst_sp_text.Name = "textBoxSyst_sp_text";
            this.textBoxSyst_sp_text.Location = new System.Drawing.Point(156, 612);
            this.textBoxSyst_sp_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxSyst_sp_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSyst_sp_text.SetToolTip("pokyny: 1. ve vazbě na syst_sp_klic 2. fakultativní Nepovinné, vhodné pro prohlížecí nástroje.");
            this.textBoxSyst_sp_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxSyst_sp_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSyst_sp_textError
            // 
            this.labelSyst_sp_textError.Name = "labelSyst_sp_textError";
            this.labelSyst_sp_textError.Location = new System.Drawing.Point(457, 612);
            this.labelSyst_sp_textError.Size = new System.Drawing.Size(150, 21);
            this.labelSyst_sp_textError.AutoEllipsis = true;
            this.labelSyst_sp_textError.ForeColor = System.Drawing.Color.Red;
            this.labelSyst_sp_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSyst_sp_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxSubsp_text
            // 
            this.checkBox_textBoxSubsp_text.Name = "checkBox_textBoxSubsp_text";
            this.checkBox_textBoxSubsp_text.Location = new System.Drawing.Point(5, 633);
            this.checkBox_textBoxSubsp_text.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSubsp_text.Text = "subspecifikace systému sdělované položky - text";
            this.checkBox_textBoxSubsp_text.AutoEllipsis = true;
            this.checkBox_textBoxSubsp_text.SetToolTip("pokyny: doplňující informace k specifikaci systému Požadované.");
            this.checkBox_textBoxSubsp_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxSubsp_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxSubsp_text
            // 
            this.textBoxSubsp_text.Name = "textBoxSubsp_text";
            this.textBoxSubsp_text.Location = new System.Drawing.Point(156, 633);
            this.textBoxSubsp_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxSubsp_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSubsp_text.SetToolTip("pokyny: doplňující informace k specifikaci systému Požadované.");
            this.textBoxSubsp_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxSubsp_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSubsp_textError
            // 
            this.labelSubsp_textError.Name = "labelSubsp_textError";
            this.labelSubsp_textError.Location = new System.Drawing.Point(457, 633);
            this.labelSubsp_textError.Size = new System.Drawing.Size(150, 21);
            this.labelSubsp_textError.AutoEllipsis = true;
            this.labelSubsp_textError.ForeColor = System.Drawing.Color.Red;
            this.labelSubsp_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSubsp_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedZiskmat_klic
            // 
            this.checkBox_comboBoxTypedZiskmat_klic.Name = "checkBox_comboBoxTypedZiskmat_klic";
            this.checkBox_comboBoxTypedZiskmat_klic.Location = new System.Drawing.Point(5, 654);
            this.checkBox_comboBoxTypedZiskmat_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedZiskmat_klic.Text = "způsob získání materiálu (vzorku) - klíč";
            this.checkBox_comboBoxTypedZiskmat_klic.AutoEllipsis = true;
            this.checkBox_comboBoxTypedZiskmat_klic.SetToolTip("pokyny: doplňující informace ke specifikaci systému Požadované.");
            this.checkBox_comboBoxTypedZiskmat_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedZiskmat_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedZiskmat_klic
            // 
            this.comboBoxTypedZiskmat_klic.Name = "comboBoxTypedZiskmat_klic";
            this.comboBoxTypedZiskmat_klic.Location = new System.Drawing.Point(156, 654);
            this.comboBoxTypedZiskmat_klic.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedZiskmat_klic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedZiskmat_klic.DisplayMember = "Text";
            this.comboBoxTypedZiskmat_klic.ValueMember = "Value";
            this.comboBoxTypedZiskmat_klic.SetToolTip("pokyny: doplňující informace ke specifikaci systému Požadované.");
            this.comboBoxTypedZiskmat_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedZiskmat_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelZiskmat_klic_RefResolver
            // 
            this.linkLabelZiskmat_klic_RefResolver.Name = "linkLabelZiskmat_klic_RefResolver";
            this.linkLabelZiskmat_klic_RefResolver.Location = new System.Drawing.Point(457, 654);
            this.linkLabelZiskmat_klic_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelZiskmat_klic_RefResolver.Text = "Zobrazit";
            this.linkLabelZiskmat_klic_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelZiskmat_klic_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelZiskmat_klic_RefResolver2
            // 
            this.linkLabelZiskmat_klic_RefResolver2.Name = "linkLabelZiskmat_klic_RefResolver2";
            this.linkLabelZiskmat_klic_RefResolver2.Location = new System.Drawing.Point(503, 654);
            this.linkLabelZiskmat_klic_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelZiskmat_klic_RefResolver2.Text = "Vybrat";
            this.linkLabelZiskmat_klic_RefResolver2.Click += (object o, System.EventArgs e) => {
                var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.ziskmat_klic_ValueSet, "ziskmat_klic");
                if (items != null && items.Any()) Model.ziskmat_klic = items.Select(x => x.klic).First();
            };
            this.linkLabelZiskmat_klic_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelZiskmat_klic_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZiskmat_klicError
            // 
            this.labelZiskmat_klicError.Name = "labelZiskmat_klicError";
            this.labelZiskmat_klicError.Location = new System.Drawing.Point(549, 654);
            this.labelZiskmat_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelZiskmat_klicError.AutoEllipsis = true;
            this.labelZiskmat_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelZiskmat_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZiskmat_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxZiskmat_text
            // 
            this.checkBox_textBoxZiskmat_text.Name = "checkBox_textBoxZiskmat_text";
            this.checkBox_textBoxZiskmat_text.Location = new System.Drawing.Point(5, 675);
            this.checkBox_textBoxZiskmat_text.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxZiskmat_text.Text = "způsob získání materiálu (vzorku) - text";
            this.checkBox_textBoxZiskmat_text.AutoEllipsis = true;
            this.checkBox_textBoxZiskmat_text.SetToolTip("pokyny: 1. ve vazbě na ziskmat_klic 2. fakultativní Nepovinné, vhodné pro prohlížecí nás" +
                    "troje.");
            this.checkBox_textBoxZiskmat_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxZiskmat_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxZiskmat_text
            // 
            this.textBoxZiskmat_text.Name = "textBoxZiskmat_text";
            this.textBoxZiskmat_text.Location = new System.Drawing.Point(156, 675);
            this.textBoxZiskmat_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxZiskmat_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxZiskmat_text.SetToolTip("pokyny: 1. ve vazbě na ziskmat_klic 2. fakultativní Nepovinné, vhodné pro prohlížecí nás" +
                    "troje.");
            this.textBoxZiskmat_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxZiskmat_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZiskmat_textError
            // 
            this.labelZiskmat_textError.Name = "labelZiskmat_textError";
            this.labelZiskmat_textError.Location = new System.Drawing.Point(457, 675);
            this.labelZiskmat_textError.Size = new System.Drawing.Size(150, 21);
            this.labelZiskmat_textError.AutoEllipsis = true;
            this.labelZiskmat_textError.ForeColor = System.Drawing.Color.Red;
            this.labelZiskmat_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZiskmat_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedKlic_nclp_o
            // 
            this.checkBox_comboBoxTypedKlic_nclp_o.Name = "checkBox_comboBoxTypedKlic_nclp_o";
            this.checkBox_comboBoxTypedKlic_nclp_o.Location = new System.Drawing.Point(5, 696);
            this.checkBox_comboBoxTypedKlic_nclp_o.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedKlic_nclp_o.Text = "klíč původně objednané položky (klíč z NČLP)";
            this.checkBox_comboBoxTypedKlic_nclp_o.AutoEllipsis = true;
            this.checkBox_comboBoxTypedKlic_nclp_o.SetToolTip("pokyny: 1. původní v objednávce zaslaný klíč, který mohl být laboratoří korektně upraven" +
                    " - upřesněn 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#klic_nclp" +
                    "_o_pok\">klic_nclp_o - pokyny</a> 3. pokud nebyla objednávka realizována elektronicky" +
                    ", klic_nclp_o se neuvádí poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext" +
                    "/MZAVE.htm#klic_nclp_o_pozn\">klic_nclp_o - poznámky</a> Požadované.");
            this.checkBox_comboBoxTypedKlic_nclp_o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedKlic_nclp_o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedKlic_nclp_o
            // 
            this.comboBoxTypedKlic_nclp_o.Name = "comboBoxTypedKlic_nclp_o";
            this.comboBoxTypedKlic_nclp_o.Location = new System.Drawing.Point(156, 696);
            this.comboBoxTypedKlic_nclp_o.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedKlic_nclp_o.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedKlic_nclp_o.DisplayMember = "Text";
            this.comboBoxTypedKlic_nclp_o.ValueMember = "Value";
            this.comboBoxTypedKlic_nclp_o.SetToolTip("pokyny: 1. původní v objednávce zaslaný klíč, který mohl být laboratoří korektně upraven" +
                    " - upřesněn 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#klic_nclp" +
                    "_o_pok\">klic_nclp_o - pokyny</a> 3. pokud nebyla objednávka realizována elektronicky" +
                    ", klic_nclp_o se neuvádí poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext" +
                    "/MZAVE.htm#klic_nclp_o_pozn\">klic_nclp_o - poznámky</a> Požadované.");
            this.comboBoxTypedKlic_nclp_o.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedKlic_nclp_o.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelKlic_nclp_o_RefResolver
            // 
            this.linkLabelKlic_nclp_o_RefResolver.Name = "linkLabelKlic_nclp_o_RefResolver";
            this.linkLabelKlic_nclp_o_RefResolver.Location = new System.Drawing.Point(457, 696);
            this.linkLabelKlic_nclp_o_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelKlic_nclp_o_RefResolver.Text = "Zobrazit";
            this.linkLabelKlic_nclp_o_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelKlic_nclp_o_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelKlic_nclp_o_RefResolver2
            // 
            this.linkLabelKlic_nclp_o_RefResolver2.Name = "linkLabelKlic_nclp_o_RefResolver2";
            this.linkLabelKlic_nclp_o_RefResolver2.Location = new System.Drawing.Point(503, 696);
            this.linkLabelKlic_nclp_o_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelKlic_nclp_o_RefResolver2.Text = "Vybrat";
            this.linkLabelKlic_nclp_o_RefResolver2.Click += (object o, System.EventArgs e) => {
                var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.klic_nclp_o_ValueSet, "klic_nclp_o");
                if (items != null && items.Any()) Model.klic_nclp_o = items.Select(x => x.klic).First();
            };
            this.linkLabelKlic_nclp_o_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelKlic_nclp_o_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKlic_nclp_oError
            // 
            this.labelKlic_nclp_oError.Name = "labelKlic_nclp_oError";
            this.labelKlic_nclp_oError.Location = new System.Drawing.Point(549, 696);
            this.labelKlic_nclp_oError.Size = new System.Drawing.Size(150, 21);
            this.labelKlic_nclp_oError.AutoEllipsis = true;
            this.labelKlic_nclp_oError.ForeColor = System.Drawing.Color.Red;
            this.labelKlic_nclp_oError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKlic_nclp_oError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedTyp_cispol
            // 
            this.label_comboBoxTypedTyp_cispol.Name = "label_comboBoxTypedTyp_cispol";
            this.label_comboBoxTypedTyp_cispol.Location = new System.Drawing.Point(5, 717);
            this.label_comboBoxTypedTyp_cispol.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedTyp_cispol.Text = "určení, zda se jedná o sdílenou národní, nebo o místně doplněnou lokální položku (vztahu" +
                    "je se především k atributu klic_nclp)";
            this.label_comboBoxTypedTyp_cispol.AutoEllipsis = true;
            this.label_comboBoxTypedTyp_cispol.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#typ_cispol_pok\">t" +
                    "yp_cispol - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZ" +
                    "AVE.htm#typ_cispol_pozn\">typ_cispol - poznámky</a> POZOR! \"L\" lze užít výjimečně" +
                    " a jen po prokazatelné dohodě obou komunikujících stran! Povinné.");
            this.label_comboBoxTypedTyp_cispol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTyp_cispol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTyp_cispol
            // 
            this.comboBoxTypedTyp_cispol.Name = "comboBoxTypedTyp_cispol";
            this.comboBoxTypedTyp_cispol.Location = new System.Drawing.Point(156, 717);
            this.comboBoxTypedTyp_cispol.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyp_cispol.DataSource = new obvaRel.Controls.TextValue[] {
                    new obvaRel.Controls.TextValue{Value=null, Text=""},
                    new obvaRel.Controls.TextValue{Value="N", Text="pracuje se pouze s\u00A0definovanou verzí NČLP = standardní postup."},
                    new obvaRel.Controls.TextValue{Value="L", Text="pracovalo se s\u00A0definovanou verzí NČLP, která byla lokálně doplněna o další lokální polož" +
                            "ky = provizorní nestandardní postup."}};
            this.comboBoxTypedTyp_cispol.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyp_cispol.DisplayMember = "Text";
            this.comboBoxTypedTyp_cispol.ValueMember = "Value";
            this.comboBoxTypedTyp_cispol.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#typ_cispol_pok\">t" +
                    "yp_cispol - pokyny</a> poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZ" +
                    "AVE.htm#typ_cispol_pozn\">typ_cispol - poznámky</a> POZOR! \"L\" lze užít výjimečně" +
                    " a jen po prokazatelné dohodě obou komunikujících stran! Povinné.");
            this.comboBoxTypedTyp_cispol.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp_cispol.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTyp_cispolError
            // 
            this.labelTyp_cispolError.Name = "labelTyp_cispolError";
            this.labelTyp_cispolError.Location = new System.Drawing.Point(457, 717);
            this.labelTyp_cispolError.Size = new System.Drawing.Size(150, 21);
            this.labelTyp_cispolError.AutoEllipsis = true;
            this.labelTyp_cispolError.ForeColor = System.Drawing.Color.Red;
            this.labelTyp_cispolError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTyp_cispolError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedTyppol_fh
            // 
            this.label_comboBoxTypedTyppol_fh.Name = "label_comboBoxTypedTyppol_fh";
            this.label_comboBoxTypedTyppol_fh.Location = new System.Drawing.Point(5, 738);
            this.label_comboBoxTypedTyppol_fh.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedTyppol_fh.Text = "typ položky z hlediska formátu hodnoty; pracuje se s hodnotou položky ”formát hodn" +
                    "oty” definované ke sdělované položce (dle pravidel NČLP a DS)";
            this.label_comboBoxTypedTyppol_fh.AutoEllipsis = true;
            this.label_comboBoxTypedTyppol_fh.SetToolTip("pokyny: 1. podle hodnoty této položky je dále volen příslušný blok ”vri” 2. viz <a h" +
                    "ref=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#typpol_fh_pok\">typpol_fh - po" +
                    "kyny</a> Povinné.");
            this.label_comboBoxTypedTyppol_fh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTyppol_fh.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTyppol_fh
            // 
            this.comboBoxTypedTyppol_fh.Name = "comboBoxTypedTyppol_fh";
            this.comboBoxTypedTyppol_fh.Location = new System.Drawing.Point(156, 738);
            this.comboBoxTypedTyppol_fh.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyppol_fh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyppol_fh.DisplayMember = "Text";
            this.comboBoxTypedTyppol_fh.ValueMember = "Value";
            this.comboBoxTypedTyppol_fh.SetToolTip("pokyny: 1. podle hodnoty této položky je dále volen příslušný blok ”vri” 2. viz <a h" +
                    "ref=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#typpol_fh_pok\">typpol_fh - po" +
                    "kyny</a> Povinné.");
            this.comboBoxTypedTyppol_fh.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyppol_fh.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelTyppol_fh_RefResolver
            // 
            this.linkLabelTyppol_fh_RefResolver.Name = "linkLabelTyppol_fh_RefResolver";
            this.linkLabelTyppol_fh_RefResolver.Location = new System.Drawing.Point(457, 738);
            this.linkLabelTyppol_fh_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelTyppol_fh_RefResolver.Text = "Zobrazit";
            this.linkLabelTyppol_fh_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelTyppol_fh_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelTyppol_fh_RefResolver2
            // 
            this.linkLabelTyppol_fh_RefResolver2.Name = "linkLabelTyppol_fh_RefResolver2";
            this.linkLabelTyppol_fh_RefResolver2.Location = new System.Drawing.Point(503, 738);
            this.linkLabelTyppol_fh_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelTyppol_fh_RefResolver2.Text = "Vybrat";
            this.linkLabelTyppol_fh_RefResolver2.Click += (object o, System.EventArgs e) => {
                var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.typpol_fh_ValueSet, "typpol_fh");
                if (items != null && items.Any()) Model.typpol_fh = items.Select(x => x.klic).First();
            };
            this.linkLabelTyppol_fh_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelTyppol_fh_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTyppol_fhError
            // 
            this.labelTyppol_fhError.Name = "labelTyppol_fhError";
            this.labelTyppol_fhError.Location = new System.Drawing.Point(549, 738);
            this.labelTyppol_fhError.Size = new System.Drawing.Size(150, 21);
            this.labelTyppol_fhError.AutoEllipsis = true;
            this.labelTyppol_fhError.ForeColor = System.Drawing.Color.Red;
            this.labelTyppol_fhError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTyppol_fhError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedNahrad_vys
            // 
            this.checkBox_comboBoxTypedNahrad_vys.Name = "checkBox_comboBoxTypedNahrad_vys";
            this.checkBox_comboBoxTypedNahrad_vys.Location = new System.Drawing.Point(5, 759);
            this.checkBox_comboBoxTypedNahrad_vys.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedNahrad_vys.Text = "sdělován náhradní text";
            this.checkBox_comboBoxTypedNahrad_vys.AutoEllipsis = true;
            this.checkBox_comboBoxTypedNahrad_vys.SetToolTip("pokyny: 1. implicitní = N 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE." +
                    "htm#typpol_fh_pok\">typpol_fh - pokyny</a> Požadované.");
            this.checkBox_comboBoxTypedNahrad_vys.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedNahrad_vys.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedNahrad_vys
            // 
            this.comboBoxTypedNahrad_vys.Name = "comboBoxTypedNahrad_vys";
            this.comboBoxTypedNahrad_vys.Location = new System.Drawing.Point(156, 759);
            this.comboBoxTypedNahrad_vys.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedNahrad_vys.DataSource = new obvaRel.Controls.TextValue[] {
                    new obvaRel.Controls.TextValue{Value=null, Text=""},
                    new obvaRel.Controls.TextValue{Value="N", Text="se nezasílá (je posílán plnohodnotný výsledek)"},
                    new obvaRel.Controls.TextValue{Value="A", Text="je zasílán"}};
            this.comboBoxTypedNahrad_vys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedNahrad_vys.DisplayMember = "Text";
            this.comboBoxTypedNahrad_vys.ValueMember = "Value";
            this.comboBoxTypedNahrad_vys.SetToolTip("pokyny: 1. implicitní = N 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE." +
                    "htm#typpol_fh_pok\">typpol_fh - pokyny</a> Požadované.");
            this.comboBoxTypedNahrad_vys.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedNahrad_vys.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelNahrad_vysError
            // 
            this.labelNahrad_vysError.Name = "labelNahrad_vysError";
            this.labelNahrad_vysError.Location = new System.Drawing.Point(457, 759);
            this.labelNahrad_vysError.Size = new System.Drawing.Size(150, 21);
            this.labelNahrad_vysError.AutoEllipsis = true;
            this.labelNahrad_vysError.ForeColor = System.Drawing.Color.Red;
            this.labelNahrad_vysError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelNahrad_vysError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedStav_vys
            // 
            this.label_comboBoxTypedStav_vys.Name = "label_comboBoxTypedStav_vys";
            this.label_comboBoxTypedStav_vys.Location = new System.Drawing.Point(5, 780);
            this.label_comboBoxTypedStav_vys.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedStav_vys.Text = "stav výsledku";
            this.label_comboBoxTypedStav_vys.AutoEllipsis = true;
            this.label_comboBoxTypedStav_vys.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#stav_vys_pok\">s" +
                    "tav_vys - pokyny</a> Povinné.");
            this.label_comboBoxTypedStav_vys.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedStav_vys.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedStav_vys
            // 
            this.comboBoxTypedStav_vys.Name = "comboBoxTypedStav_vys";
            this.comboBoxTypedStav_vys.Location = new System.Drawing.Point(156, 780);
            this.comboBoxTypedStav_vys.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedStav_vys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedStav_vys.DisplayMember = "Text";
            this.comboBoxTypedStav_vys.ValueMember = "Value";
            this.comboBoxTypedStav_vys.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#stav_vys_pok\">s" +
                    "tav_vys - pokyny</a> Povinné.");
            this.comboBoxTypedStav_vys.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedStav_vys.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelStav_vys_RefResolver
            // 
            this.linkLabelStav_vys_RefResolver.Name = "linkLabelStav_vys_RefResolver";
            this.linkLabelStav_vys_RefResolver.Location = new System.Drawing.Point(457, 780);
            this.linkLabelStav_vys_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelStav_vys_RefResolver.Text = "Zobrazit";
            this.linkLabelStav_vys_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelStav_vys_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelStav_vys_RefResolver2
            // 
            this.linkLabelStav_vys_RefResolver2.Name = "linkLabelStav_vys_RefResolver2";
            this.linkLabelStav_vys_RefResolver2.Location = new System.Drawing.Point(503, 780);
            this.linkLabelStav_vys_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelStav_vys_RefResolver2.Text = "Vybrat";
            this.linkLabelStav_vys_RefResolver2.Click += (object o, System.EventArgs e) => {
                var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.stav_vys_ValueSet, "stav_vys");
                if (items != null && items.Any()) Model.stav_vys = items.Select(x => x.klic).First();
            };
            this.linkLabelStav_vys_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelStav_vys_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelStav_vysError
            // 
            this.labelStav_vysError.Name = "labelStav_vysError";
            this.labelStav_vysError.Location = new System.Drawing.Point(549, 780);
            this.labelStav_vysError.Size = new System.Drawing.Size(150, 21);
            this.labelStav_vysError.AutoEllipsis = true;
            this.labelStav_vysError.ForeColor = System.Drawing.Color.Red;
            this.labelStav_vysError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelStav_vysError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedUrg_info
            // 
            this.checkBox_comboBoxTypedUrg_info.Name = "checkBox_comboBoxTypedUrg_info";
            this.checkBox_comboBoxTypedUrg_info.Location = new System.Drawing.Point(5, 801);
            this.checkBox_comboBoxTypedUrg_info.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedUrg_info.Text = "urgentnost informace (z rozhodnutí laboratoře)";
            this.checkBox_comboBoxTypedUrg_info.AutoEllipsis = true;
            this.checkBox_comboBoxTypedUrg_info.SetToolTip("pokyny: 1. implicitní = N 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE" +
                    ".htm#urg_info_pok\">urg_info - pokyny</a> Požadované.");
            this.checkBox_comboBoxTypedUrg_info.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedUrg_info.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedUrg_info
            // 
            this.comboBoxTypedUrg_info.Name = "comboBoxTypedUrg_info";
            this.comboBoxTypedUrg_info.Location = new System.Drawing.Point(156, 801);
            this.comboBoxTypedUrg_info.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedUrg_info.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedUrg_info.DisplayMember = "Text";
            this.comboBoxTypedUrg_info.ValueMember = "Value";
            this.comboBoxTypedUrg_info.SetToolTip("pokyny: 1. implicitní = N 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE" +
                    ".htm#urg_info_pok\">urg_info - pokyny</a> Požadované.");
            this.comboBoxTypedUrg_info.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedUrg_info.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelUrg_info_RefResolver
            // 
            this.linkLabelUrg_info_RefResolver.Name = "linkLabelUrg_info_RefResolver";
            this.linkLabelUrg_info_RefResolver.Location = new System.Drawing.Point(457, 801);
            this.linkLabelUrg_info_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelUrg_info_RefResolver.Text = "Zobrazit";
            this.linkLabelUrg_info_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelUrg_info_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelUrg_info_RefResolver2
            // 
            this.linkLabelUrg_info_RefResolver2.Name = "linkLabelUrg_info_RefResolver2";
            this.linkLabelUrg_info_RefResolver2.Location = new System.Drawing.Point(503, 801);
            this.linkLabelUrg_info_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelUrg_info_RefResolver2.Text = "Vybrat";
            this.linkLabelUrg_info_RefResolver2.Click += (object o, System.EventArgs e) => {
                var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.urg_info_ValueSet, "urg_info");
                if (items != null && items.Any()) Model.urg_info = items.Select(x => x.klic).First();
            };
            this.linkLabelUrg_info_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelUrg_info_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUrg_infoError
            // 
            this.labelUrg_infoError.Name = "labelUrg_infoError";
            this.labelUrg_infoError.Location = new System.Drawing.Point(549, 801);
            this.labelUrg_infoError.Size = new System.Drawing.Size(150, 21);
            this.labelUrg_infoError.AutoEllipsis = true;
            this.labelUrg_infoError.ForeColor = System.Drawing.Color.Red;
            this.labelUrg_infoError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUrg_infoError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedUrg_zprac
            // 
            this.checkBox_comboBoxTypedUrg_zprac.Name = "checkBox_comboBoxTypedUrg_zprac";
            this.checkBox_comboBoxTypedUrg_zprac.Location = new System.Drawing.Point(5, 822);
            this.checkBox_comboBoxTypedUrg_zprac.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedUrg_zprac.Text = "urgentnost zpracování (z požadavku objednavatele)";
            this.checkBox_comboBoxTypedUrg_zprac.AutoEllipsis = true;
            this.checkBox_comboBoxTypedUrg_zprac.SetToolTip("pokyny: 1. implicitní = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE." +
                    "htm#urg_zprac_pok\">urg_zprac - pokyny</a> Požadované.");
            this.checkBox_comboBoxTypedUrg_zprac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedUrg_zprac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedUrg_zprac
            // 
            this.comboBoxTypedUrg_zprac.Name = "comboBoxTypedUrg_zprac";
            this.comboBoxTypedUrg_zprac.Location = new System.Drawing.Point(156, 822);
            this.comboBoxTypedUrg_zprac.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedUrg_zprac.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedUrg_zprac.DisplayMember = "Text";
            this.comboBoxTypedUrg_zprac.ValueMember = "Value";
            this.comboBoxTypedUrg_zprac.SetToolTip("pokyny: 1. implicitní = R 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE." +
                    "htm#urg_zprac_pok\">urg_zprac - pokyny</a> Požadované.");
            this.comboBoxTypedUrg_zprac.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedUrg_zprac.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelUrg_zprac_RefResolver
            // 
            this.linkLabelUrg_zprac_RefResolver.Name = "linkLabelUrg_zprac_RefResolver";
            this.linkLabelUrg_zprac_RefResolver.Location = new System.Drawing.Point(457, 822);
            this.linkLabelUrg_zprac_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelUrg_zprac_RefResolver.Text = "Zobrazit";
            this.linkLabelUrg_zprac_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelUrg_zprac_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelUrg_zprac_RefResolver2
            // 
            this.linkLabelUrg_zprac_RefResolver2.Name = "linkLabelUrg_zprac_RefResolver2";
            this.linkLabelUrg_zprac_RefResolver2.Location = new System.Drawing.Point(503, 822);
            this.linkLabelUrg_zprac_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelUrg_zprac_RefResolver2.Text = "Vybrat";
            this.linkLabelUrg_zprac_RefResolver2.Click += (object o, System.EventArgs e) => {
                var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.urg_zprac_ValueSet, "urg_zprac");
                if (items != null && items.Any()) Model.urg_zprac = items.Select(x => x.klic).First();
            };
            this.linkLabelUrg_zprac_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelUrg_zprac_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUrg_zpracError
            // 
            this.labelUrg_zpracError.Name = "labelUrg_zpracError";
            this.labelUrg_zpracError.Location = new System.Drawing.Point(549, 822);
            this.labelUrg_zpracError.Size = new System.Drawing.Size(150, 21);
            this.labelUrg_zpracError.AutoEllipsis = true;
            this.labelUrg_zpracError.ForeColor = System.Drawing.Color.Red;
            this.labelUrg_zpracError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUrg_zpracError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedTyp_sdel_vys
            // 
            this.label_comboBoxTypedTyp_sdel_vys.Name = "label_comboBoxTypedTyp_sdel_vys";
            this.label_comboBoxTypedTyp_sdel_vys.Location = new System.Drawing.Point(5, 843);
            this.label_comboBoxTypedTyp_sdel_vys.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedTyp_sdel_vys.Text = "typ sdělení výsledku";
            this.label_comboBoxTypedTyp_sdel_vys.AutoEllipsis = true;
            this.label_comboBoxTypedTyp_sdel_vys.SetToolTip("pokyny: Při předávání výsledku třetí straně, tj. z databáze původního objednavatele, " +
                    "je dovoleno předávat pouze položky dle NČLP, tj. typ_cispol = N! Povinné.");
            this.label_comboBoxTypedTyp_sdel_vys.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTyp_sdel_vys.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTyp_sdel_vys
            // 
            this.comboBoxTypedTyp_sdel_vys.Name = "comboBoxTypedTyp_sdel_vys";
            this.comboBoxTypedTyp_sdel_vys.Location = new System.Drawing.Point(156, 843);
            this.comboBoxTypedTyp_sdel_vys.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyp_sdel_vys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyp_sdel_vys.DisplayMember = "Text";
            this.comboBoxTypedTyp_sdel_vys.ValueMember = "Value";
            this.comboBoxTypedTyp_sdel_vys.SetToolTip("pokyny: Při předávání výsledku třetí straně, tj. z databáze původního objednavatele, " +
                    "je dovoleno předávat pouze položky dle NČLP, tj. typ_cispol = N! Povinné.");
            this.comboBoxTypedTyp_sdel_vys.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp_sdel_vys.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelTyp_sdel_vys_RefResolver
            // 
            this.linkLabelTyp_sdel_vys_RefResolver.Name = "linkLabelTyp_sdel_vys_RefResolver";
            this.linkLabelTyp_sdel_vys_RefResolver.Location = new System.Drawing.Point(457, 843);
            this.linkLabelTyp_sdel_vys_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelTyp_sdel_vys_RefResolver.Text = "Zobrazit";
            this.linkLabelTyp_sdel_vys_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelTyp_sdel_vys_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelTyp_sdel_vys_RefResolver2
            // 
            this.linkLabelTyp_sdel_vys_RefResolver2.Name = "linkLabelTyp_sdel_vys_RefResolver2";
            this.linkLabelTyp_sdel_vys_RefResolver2.Location = new System.Drawing.Point(503, 843);
            this.linkLabelTyp_sdel_vys_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelTyp_sdel_vys_RefResolver2.Text = "Vybrat";
            this.linkLabelTyp_sdel_vys_RefResolver2.Click += (object o, System.EventArgs e) => {
                var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.typ_sdel_vys_ValueSet, "typ_sdel_vys");
                if (items != null && items.Any()) Model.typ_sdel_vys = items.Select(x => x.klic).First();
            };
            this.linkLabelTyp_sdel_vys_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelTyp_sdel_vys_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTyp_sdel_vysError
            // 
            this.labelTyp_sdel_vysError.Name = "labelTyp_sdel_vysError";
            this.labelTyp_sdel_vysError.Location = new System.Drawing.Point(549, 843);
            this.labelTyp_sdel_vysError.Size = new System.Drawing.Size(150, 21);
            this.labelTyp_sdel_vysError.AutoEllipsis = true;
            this.labelTyp_sdel_vysError.ForeColor = System.Drawing.Color.Red;
            this.labelTyp_sdel_vysError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTyp_sdel_vysError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedInd_vazb_fv
            // 
            this.checkBox_comboBoxTypedInd_vazb_fv.Name = "checkBox_comboBoxTypedInd_vazb_fv";
            this.checkBox_comboBoxTypedInd_vazb_fv.Location = new System.Drawing.Point(5, 864);
            this.checkBox_comboBoxTypedInd_vazb_fv.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedInd_vazb_fv.Text = "indikace vazby na sledování v časovém intervalu";
            this.checkBox_comboBoxTypedInd_vazb_fv.AutoEllipsis = true;
            this.checkBox_comboBoxTypedInd_vazb_fv.SetToolTip("pokyny: 1. implicitní = N 2. nelze vypustit - je i pro tisk! 3. viz <a href=\"https://www." +
                    "dastacr.cz/dasta/hypertext/MZAVE.htm#ind_vazb_fv_pok\">ind_vazb_fv - pokyny</a>");
            this.checkBox_comboBoxTypedInd_vazb_fv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedInd_vazb_fv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedInd_vazb_fv
            // 
            this.comboBoxTypedInd_vazb_fv.Name = "comboBoxTypedInd_vazb_fv";
            this.comboBoxTypedInd_vazb_fv.Location = new System.Drawing.Point(156, 864);
            this.comboBoxTypedInd_vazb_fv.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedInd_vazb_fv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedInd_vazb_fv.DisplayMember = "Text";
            this.comboBoxTypedInd_vazb_fv.ValueMember = "Value";
            this.comboBoxTypedInd_vazb_fv.SetToolTip("pokyny: 1. implicitní = N 2. nelze vypustit - je i pro tisk! 3. viz <a href=\"https://www." +
                    "dastacr.cz/dasta/hypertext/MZAVE.htm#ind_vazb_fv_pok\">ind_vazb_fv - pokyny</a>");
            this.comboBoxTypedInd_vazb_fv.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedInd_vazb_fv.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelInd_vazb_fv_RefResolver
            // 
            this.linkLabelInd_vazb_fv_RefResolver.Name = "linkLabelInd_vazb_fv_RefResolver";
            this.linkLabelInd_vazb_fv_RefResolver.Location = new System.Drawing.Point(457, 864);
            this.linkLabelInd_vazb_fv_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelInd_vazb_fv_RefResolver.Text = "Zobrazit";
            this.linkLabelInd_vazb_fv_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelInd_vazb_fv_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelInd_vazb_fv_RefResolver2
            // 
            this.linkLabelInd_vazb_fv_RefResolver2.Name = "linkLabelInd_vazb_fv_RefResolver2";
            this.linkLabelInd_vazb_fv_RefResolver2.Location = new System.Drawing.Point(503, 864);
            this.linkLabelInd_vazb_fv_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelInd_vazb_fv_RefResolver2.Text = "Vybrat";
            this.linkLabelInd_vazb_fv_RefResolver2.Click += (object o, System.EventArgs e) => {
                var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.ind_vazb_fv_ValueSet, "ind_vazb_fv");
                if (items != null && items.Any()) Model.ind_vazb_fv = items.Select(x => x.klic).First();
            };
            this.linkLabelInd_vazb_fv_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelInd_vazb_fv_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelInd_vazb_fvError
            // 
            this.labelInd_vazb_fvError.Name = "labelInd_vazb_fvError";
            this.labelInd_vazb_fvError.Location = new System.Drawing.Point(549, 864);
            this.labelInd_vazb_fvError.Size = new System.Drawing.Size(150, 21);
            this.labelInd_vazb_fvError.AutoEllipsis = true;
            this.labelInd_vazb_fvError.ForeColor = System.Drawing.Color.Red;
            this.labelInd_vazb_fvError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInd_vazb_fvError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedInd_test_nf
            // 
            this.checkBox_comboBoxTypedInd_test_nf.Name = "checkBox_comboBoxTypedInd_test_nf";
            this.checkBox_comboBoxTypedInd_test_nf.Location = new System.Drawing.Point(5, 885);
            this.checkBox_comboBoxTypedInd_test_nf.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedInd_test_nf.Text = "indikace, že hodnota výsledku je mimo meze nebo že formalizovaný text neodpovídá vý" +
                    "čtu v MTV";
            this.checkBox_comboBoxTypedInd_test_nf.AutoEllipsis = true;
            this.checkBox_comboBoxTypedInd_test_nf.SetToolTip("pokyny: 1. implicitní = 0 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAV" +
                    "E.htm#ind_test_nf_pok\">ind_test_nf - pokyny</a> poznámky: 1. vztahuje se k příslušnému " +
                    "volanému bloku vri 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#ind_" +
                    "test_nf_pozn\">ind_test_nf - poznámky</a> Doporučené.");
            this.checkBox_comboBoxTypedInd_test_nf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedInd_test_nf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedInd_test_nf
            // 
            this.comboBoxTypedInd_test_nf.Name = "comboBoxTypedInd_test_nf";
            this.comboBoxTypedInd_test_nf.Location = new System.Drawing.Point(156, 885);
            this.comboBoxTypedInd_test_nf.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedInd_test_nf.DataSource = new obvaRel.Controls.TextValue[] {
                    new obvaRel.Controls.TextValue{Value=null, Text=""},
                    new obvaRel.Controls.TextValue{Value="0", Text="netestováno"},
                    new obvaRel.Controls.TextValue{Value="1", Text="testováno, je v\u00A0povolených mezích (respektuje povolený výčet)"},
                    new obvaRel.Controls.TextValue{Value="2", Text="testováno, ale některé položky jsou mimo meze (nejsou ve výčtu)"}};
            this.comboBoxTypedInd_test_nf.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedInd_test_nf.DisplayMember = "Text";
            this.comboBoxTypedInd_test_nf.ValueMember = "Value";
            this.comboBoxTypedInd_test_nf.SetToolTip("pokyny: 1. implicitní = 0 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAV" +
                    "E.htm#ind_test_nf_pok\">ind_test_nf - pokyny</a> poznámky: 1. vztahuje se k příslušnému " +
                    "volanému bloku vri 2. viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#ind_" +
                    "test_nf_pozn\">ind_test_nf - poznámky</a> Doporučené.");
            this.comboBoxTypedInd_test_nf.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedInd_test_nf.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelInd_test_nfError
            // 
            this.labelInd_test_nfError.Name = "labelInd_test_nfError";
            this.labelInd_test_nfError.Location = new System.Drawing.Point(457, 885);
            this.labelInd_test_nfError.Size = new System.Drawing.Size(150, 21);
            this.labelInd_test_nfError.AutoEllipsis = true;
            this.labelInd_test_nfError.ForeColor = System.Drawing.Color.Red;
            this.labelInd_test_nfError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInd_test_nfError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedSpec_proc
            // 
            this.checkBox_comboBoxTypedSpec_proc.Name = "checkBox_comboBoxTypedSpec_proc";
            this.checkBox_comboBoxTypedSpec_proc.Location = new System.Drawing.Point(5, 906);
            this.checkBox_comboBoxTypedSpec_proc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedSpec_proc.Text = "specifikace procedury (v případě zástupné procedury)";
            this.checkBox_comboBoxTypedSpec_proc.AutoEllipsis = true;
            this.checkBox_comboBoxTypedSpec_proc.SetToolTip("pokyny: 1. uvádí se v případě, je-li ve sdělované položce (viz klic_nclp) uvedena zástupn" +
                    "á procedura (např. IA, PCR); jedná se o upřesnění procedury sdělované laboratoří n" +
                    "ebo přepisované z objednávky z bloku lop 2. pro proceduru IA povinné! Požadované.");
            this.checkBox_comboBoxTypedSpec_proc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedSpec_proc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedSpec_proc
            // 
            this.comboBoxTypedSpec_proc.Name = "comboBoxTypedSpec_proc";
            this.comboBoxTypedSpec_proc.Location = new System.Drawing.Point(156, 906);
            this.comboBoxTypedSpec_proc.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedSpec_proc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedSpec_proc.DisplayMember = "Text";
            this.comboBoxTypedSpec_proc.ValueMember = "Value";
            this.comboBoxTypedSpec_proc.SetToolTip("pokyny: 1. uvádí se v případě, je-li ve sdělované položce (viz klic_nclp) uvedena zástupn" +
                    "á procedura (např. IA, PCR); jedná se o upřesnění procedury sdělované laboratoří n" +
                    "ebo přepisované z objednávky z bloku lop 2. pro proceduru IA povinné! Požadované.");
            this.comboBoxTypedSpec_proc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedSpec_proc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelSpec_proc_RefResolver
            // 
            this.linkLabelSpec_proc_RefResolver.Name = "linkLabelSpec_proc_RefResolver";
            this.linkLabelSpec_proc_RefResolver.Location = new System.Drawing.Point(457, 906);
            this.linkLabelSpec_proc_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelSpec_proc_RefResolver.Text = "Zobrazit";
            this.linkLabelSpec_proc_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelSpec_proc_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelSpec_proc_RefResolver2
            // 
            this.linkLabelSpec_proc_RefResolver2.Name = "linkLabelSpec_proc_RefResolver2";
            this.linkLabelSpec_proc_RefResolver2.Location = new System.Drawing.Point(503, 906);
            this.linkLabelSpec_proc_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelSpec_proc_RefResolver2.Text = "Vybrat";
            this.linkLabelSpec_proc_RefResolver2.Click += (object o, System.EventArgs e) => {
                var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.spec_proc_ValueSet, "spec_proc");
                if (items != null && items.Any()) Model.spec_proc = items.Select(x => x.klic).First();
            };
            this.linkLabelSpec_proc_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelSpec_proc_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSpec_procError
            // 
            this.labelSpec_procError.Name = "labelSpec_procError";
            this.labelSpec_procError.Location = new System.Drawing.Point(549, 906);
            this.labelSpec_procError.Size = new System.Drawing.Size(150, 21);
            this.labelSpec_procError.AutoEllipsis = true;
            this.labelSpec_procError.ForeColor = System.Drawing.Color.Red;
            this.labelSpec_procError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSpec_procError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedKolize
            // 
            this.checkBox_comboBoxTypedKolize.Name = "checkBox_comboBoxTypedKolize";
            this.checkBox_comboBoxTypedKolize.Location = new System.Drawing.Point(5, 927);
            this.checkBox_comboBoxTypedKolize.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedKolize.Text = "typ kolize výsledku";
            this.checkBox_comboBoxTypedKolize.AutoEllipsis = true;
            this.checkBox_comboBoxTypedKolize.SetToolTip("pokyny: 1. klíč z příslušné matice MTV - ”stav materiálu” 2. viz <a href=\"https://www.da" +
                    "stacr.cz/dasta/hypertext/MZAVE.htm#kolize_pok\">kolize - pokyny</a> Požadované.");
            this.checkBox_comboBoxTypedKolize.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedKolize.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedKolize
            // 
            this.comboBoxTypedKolize.Name = "comboBoxTypedKolize";
            this.comboBoxTypedKolize.Location = new System.Drawing.Point(156, 927);
            this.comboBoxTypedKolize.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedKolize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedKolize.DisplayMember = "Text";
            this.comboBoxTypedKolize.ValueMember = "Value";
            this.comboBoxTypedKolize.SetToolTip("pokyny: 1. klíč z příslušné matice MTV - ”stav materiálu” 2. viz <a href=\"https://www.da" +
                    "stacr.cz/dasta/hypertext/MZAVE.htm#kolize_pok\">kolize - pokyny</a> Požadované.");
            this.comboBoxTypedKolize.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedKolize.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelKolize_RefResolver
            // 
            this.linkLabelKolize_RefResolver.Name = "linkLabelKolize_RefResolver";
            this.linkLabelKolize_RefResolver.Location = new System.Drawing.Point(457, 927);
            this.linkLabelKolize_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelKolize_RefResolver.Text = "Zobrazit";
            this.linkLabelKolize_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelKolize_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelKolize_RefResolver2
            // 
            this.linkLabelKolize_RefResolver2.Name = "linkLabelKolize_RefResolver2";
            this.linkLabelKolize_RefResolver2.Location = new System.Drawing.Point(503, 927);
            this.linkLabelKolize_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelKolize_RefResolver2.Text = "Vybrat";
            this.linkLabelKolize_RefResolver2.Click += (object o, System.EventArgs e) => {
                var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.kolize_ValueSet, "kolize");
                if (items != null && items.Any()) Model.kolize = items.Select(x => x.klic16).First();
            };
            this.linkLabelKolize_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelKolize_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelKolizeError
            // 
            this.labelKolizeError.Name = "labelKolizeError";
            this.labelKolizeError.Location = new System.Drawing.Point(549, 927);
            this.labelKolizeError.Size = new System.Drawing.Size(150, 21);
            this.labelKolizeError.AutoEllipsis = true;
            this.labelKolizeError.ForeColor = System.Drawing.Color.Red;
            this.labelKolizeError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelKolizeError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedAkreditace
            // 
            this.checkBox_comboBoxTypedAkreditace.Name = "checkBox_comboBoxTypedAkreditace";
            this.checkBox_comboBoxTypedAkreditace.Location = new System.Drawing.Point(5, 948);
            this.checkBox_comboBoxTypedAkreditace.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedAkreditace.Text = "akreditace této položky";
            this.checkBox_comboBoxTypedAkreditace.AutoEllipsis = true;
            this.checkBox_comboBoxTypedAkreditace.SetToolTip("důležité upozornění, poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZ" +
                    "AVE.htm#akreditace_pozn\">akreditace - poznámky</a> viz též položka akreditace_t Doporu" +
                    "čené.");
            this.checkBox_comboBoxTypedAkreditace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedAkreditace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedAkreditace
            // 
            this.comboBoxTypedAkreditace.Name = "comboBoxTypedAkreditace";
            this.comboBoxTypedAkreditace.Location = new System.Drawing.Point(156, 948);
            this.comboBoxTypedAkreditace.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedAkreditace.DataSource = new obvaRel.Controls.TextValue[] {
                    new obvaRel.Controls.TextValue{Value=null, Text=""},
                    new obvaRel.Controls.TextValue{Value="A", Text="akreditovaná"},
                    new obvaRel.Controls.TextValue{Value="N", Text="neakreditovaná"}};
            this.comboBoxTypedAkreditace.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedAkreditace.DisplayMember = "Text";
            this.comboBoxTypedAkreditace.ValueMember = "Value";
            this.comboBoxTypedAkreditace.SetToolTip("důležité upozornění, poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZ" +
                    "AVE.htm#akreditace_pozn\">akreditace - poznámky</a> viz též položka akreditace_t Doporu" +
                    "čené.");
            this.comboBoxTypedAkreditace.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedAkreditace.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAkreditaceError
            // 
            this.labelAkreditaceError.Name = "labelAkreditaceError";
            this.labelAkreditaceError.Location = new System.Drawing.Point(457, 948);
            this.labelAkreditaceError.Size = new System.Drawing.Size(150, 21);
            this.labelAkreditaceError.AutoEllipsis = true;
            this.labelAkreditaceError.ForeColor = System.Drawing.Color.Red;
            this.labelAkreditaceError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAkreditaceError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxAkreditace_t
            // 
            this.checkBox_textBoxAkreditace_t.Name = "checkBox_textBoxAkreditace_t";
            this.checkBox_textBoxAkreditace_t.Location = new System.Drawing.Point(5, 969);
            this.checkBox_textBoxAkreditace_t.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxAkreditace_t.Text = "akreditace položky - text";
            this.checkBox_textBoxAkreditace_t.AutoEllipsis = true;
            this.checkBox_textBoxAkreditace_t.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#akreditace_poz" +
                    "n\">akreditace - poznámky</a> fakultativní podrobnější informace k akreditované polož" +
                    "ce Doporučené.");
            this.checkBox_textBoxAkreditace_t.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxAkreditace_t.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxAkreditace_t
            // 
            this.textBoxAkreditace_t.Name = "textBoxAkreditace_t";
            this.textBoxAkreditace_t.Location = new System.Drawing.Point(156, 969);
            this.textBoxAkreditace_t.Size = new System.Drawing.Size(300, 21);
            this.textBoxAkreditace_t.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAkreditace_t.SetToolTip("poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#akreditace_poz" +
                    "n\">akreditace - poznámky</a> fakultativní podrobnější informace k akreditované polož" +
                    "ce Doporučené.");
            this.textBoxAkreditace_t.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAkreditace_t.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAkreditace_tError
            // 
            this.labelAkreditace_tError.Name = "labelAkreditace_tError";
            this.labelAkreditace_tError.Location = new System.Drawing.Point(457, 969);
            this.labelAkreditace_tError.Size = new System.Drawing.Size(150, 21);
            this.labelAkreditace_tError.AutoEllipsis = true;
            this.labelAkreditace_tError.ForeColor = System.Drawing.Color.Red;
            this.labelAkreditace_tError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAkreditace_tError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxId_jrc
            // 
            this.checkBox_textBoxId_jrc.Name = "checkBox_textBoxId_jrc";
            this.checkBox_textBoxId_jrc.Location = new System.Drawing.Point(5, 990);
            this.checkBox_textBoxId_jrc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxId_jrc.Text = "ID dle seznamu (číselníku) JRC";
            this.checkBox_textBoxId_jrc.AutoEllipsis = true;
            this.checkBox_textBoxId_jrc.SetToolTip("pokyny: zadává se ID ze seznamu (číselníku) JRC (dle EU) - viz: <a href=\"https://www.dastacr" +
                    ".cz/dasta/hypertext/MZBDS.htm\">JRC seznam firem a setů</a> Uvádí se údaj ze sloupce „ID“." +
                    " Sdělovalo se povinně pro antigenní testy na SARS-CoV-2! Nepovinné.");
            this.checkBox_textBoxId_jrc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxId_jrc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxId_jrc
            // 
            this.textBoxId_jrc.Name = "textBoxId_jrc";
            this.textBoxId_jrc.Location = new System.Drawing.Point(156, 990);
            this.textBoxId_jrc.Size = new System.Drawing.Size(300, 21);
            this.textBoxId_jrc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxId_jrc.SetToolTip("pokyny: zadává se ID ze seznamu (číselníku) JRC (dle EU) - viz: <a href=\"https://www.dastacr" +
                    ".cz/dasta/hypertext/MZBDS.htm\">JRC seznam firem a setů</a> Uvádí se údaj ze sloupce „ID“." +
                    " Sdělovalo se povinně pro antigenní testy na SARS-CoV-2! Nepovinné.");
            this.textBoxId_jrc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxId_jrc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelId_jrcError
            // 
            this.labelId_jrcError.Name = "labelId_jrcError";
            this.labelId_jrcError.Location = new System.Drawing.Point(457, 990);
            this.labelId_jrcError.Size = new System.Drawing.Size(150, 21);
            this.labelId_jrcError.AutoEllipsis = true;
            this.labelId_jrcError.ForeColor = System.Drawing.Color.Red;
            this.labelId_jrcError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelId_jrcError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxVyrobce_klic
            // 
            this.checkBox_textBoxVyrobce_klic.Name = "checkBox_textBoxVyrobce_klic";
            this.checkBox_textBoxVyrobce_klic.Location = new System.Drawing.Point(5, 1011);
            this.checkBox_textBoxVyrobce_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxVyrobce_klic.Text = "výrobce setu - klíč";
            this.checkBox_textBoxVyrobce_klic.AutoEllipsis = true;
            this.checkBox_textBoxVyrobce_klic.SetToolTip("pokyny: klíč výrobce k vyšetření použitého setu z ASFIRMA; uvádí se povinně u slede" +
                    "vaných vyšetření (nyní SARS-CoV-2), pokud je v číselníku k dispozici, jinak prázdn" +
                    "é Nyní pouze pro antigenní testy na SARS-CoV-2 pro GreenPass, později bude k dispozici" +
                    " obecný číselník firem.");
            this.checkBox_textBoxVyrobce_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxVyrobce_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVyrobce_klic
            // 
            this.textBoxVyrobce_klic.Name = "textBoxVyrobce_klic";
            this.textBoxVyrobce_klic.Location = new System.Drawing.Point(156, 1011);
            this.textBoxVyrobce_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxVyrobce_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVyrobce_klic.SetToolTip("pokyny: klíč výrobce k vyšetření použitého setu z ASFIRMA; uvádí se povinně u slede" +
                    "vaných vyšetření (nyní SARS-CoV-2), pokud je v číselníku k dispozici, jinak prázdn" +
                    "é Nyní pouze pro antigenní testy na SARS-CoV-2 pro GreenPass, později bude k dispozici" +
                    " obecný číselník firem.");
            this.textBoxVyrobce_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVyrobce_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVyrobce_klicError
            // 
            this.labelVyrobce_klicError.Name = "labelVyrobce_klicError";
            this.labelVyrobce_klicError.Location = new System.Drawing.Point(457, 1011);
            this.labelVyrobce_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelVyrobce_klicError.AutoEllipsis = true;
            this.labelVyrobce_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelVyrobce_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVyrobce_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxVyrobce_text
            // 
            this.checkBox_textBoxVyrobce_text.Name = "checkBox_textBoxVyrobce_text";
            this.checkBox_textBoxVyrobce_text.Location = new System.Drawing.Point(5, 1032);
            this.checkBox_textBoxVyrobce_text.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxVyrobce_text.Text = "výrobce setu - text";
            this.checkBox_textBoxVyrobce_text.AutoEllipsis = true;
            this.checkBox_textBoxVyrobce_text.SetToolTip("pokyny: zadává se název výrobce setu ze seznamu JRC (dle EU) - viz: <a href=\"https://www" +
                    ".dastacr.cz/dasta/hypertext/MZBDS.htm\">JRC seznam firem a setů</a> Uvádí se údaj ze sl" +
                    "oupce „Manufacturer“. Sdělovalo se pouze pro antigenní testy na SARS-CoV-2! Nepovinné" +
                    ".");
            this.checkBox_textBoxVyrobce_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxVyrobce_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxVyrobce_text
            // 
            this.textBoxVyrobce_text.Name = "textBoxVyrobce_text";
            this.textBoxVyrobce_text.Location = new System.Drawing.Point(156, 1032);
            this.textBoxVyrobce_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxVyrobce_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxVyrobce_text.SetToolTip("pokyny: zadává se název výrobce setu ze seznamu JRC (dle EU) - viz: <a href=\"https://www" +
                    ".dastacr.cz/dasta/hypertext/MZBDS.htm\">JRC seznam firem a setů</a> Uvádí se údaj ze sl" +
                    "oupce „Manufacturer“. Sdělovalo se pouze pro antigenní testy na SARS-CoV-2! Nepovinné" +
                    ".");
            this.textBoxVyrobce_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxVyrobce_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVyrobce_textError
            // 
            this.labelVyrobce_textError.Name = "labelVyrobce_textError";
            this.labelVyrobce_textError.Location = new System.Drawing.Point(457, 1032);
            this.labelVyrobce_textError.Size = new System.Drawing.Size(150, 21);
            this.labelVyrobce_textError.AutoEllipsis = true;
            this.labelVyrobce_textError.ForeColor = System.Drawing.Color.Red;
            this.labelVyrobce_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVyrobce_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxSet_klic
            // 
            this.checkBox_textBoxSet_klic.Name = "checkBox_textBoxSet_klic";
            this.checkBox_textBoxSet_klic.Location = new System.Drawing.Point(5, 1053);
            this.checkBox_textBoxSet_klic.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSet_klic.Text = "označení setu výrobcem - klíč";
            this.checkBox_textBoxSet_klic.AutoEllipsis = true;
            this.checkBox_textBoxSet_klic.SetToolTip("pokyny: klíč použitého setu z ASSET; uvádí se povinně u sledovaných vyšetření (nyní pr" +
                    "o antigenní vyšetření SARS-CoV-2), pokud je v číselníku k dispozici, jinak prázdné Ny" +
                    "ní pouze pro antigenní testy na SARS-CoV-2 pro GreenPass, později bude k dispozici obe" +
                    "cný číselník setů.");
            this.checkBox_textBoxSet_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxSet_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxSet_klic
            // 
            this.textBoxSet_klic.Name = "textBoxSet_klic";
            this.textBoxSet_klic.Location = new System.Drawing.Point(156, 1053);
            this.textBoxSet_klic.Size = new System.Drawing.Size(300, 21);
            this.textBoxSet_klic.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSet_klic.SetToolTip("pokyny: klíč použitého setu z ASSET; uvádí se povinně u sledovaných vyšetření (nyní pr" +
                    "o antigenní vyšetření SARS-CoV-2), pokud je v číselníku k dispozici, jinak prázdné Ny" +
                    "ní pouze pro antigenní testy na SARS-CoV-2 pro GreenPass, později bude k dispozici obe" +
                    "cný číselník setů.");
            this.textBoxSet_klic.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxSet_klic.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSet_klicError
            // 
            this.labelSet_klicError.Name = "labelSet_klicError";
            this.labelSet_klicError.Location = new System.Drawing.Point(457, 1053);
            this.labelSet_klicError.Size = new System.Drawing.Size(150, 21);
            this.labelSet_klicError.AutoEllipsis = true;
            this.labelSet_klicError.ForeColor = System.Drawing.Color.Red;
            this.labelSet_klicError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSet_klicError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxSet_text
            // 
            this.checkBox_textBoxSet_text.Name = "checkBox_textBoxSet_text";
            this.checkBox_textBoxSet_text.Location = new System.Drawing.Point(5, 1074);
            this.checkBox_textBoxSet_text.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxSet_text.Text = "označení setu výrobcem - text";
            this.checkBox_textBoxSet_text.AutoEllipsis = true;
            this.checkBox_textBoxSet_text.SetToolTip("pokyny: zadává se název setu ze seznamu JRC (dle EU) - viz: <a href=\"https://www.das" +
                    "tacr.cz/dasta/hypertext/MZBDS.htm\">JRC seznam firem a setů</a> Uvádí se údaj ze sloup" +
                    "ce „Commercial name“. Sdělovalo se pouze pro antigenní testy na SARS-CoV-2! Nepovi" +
                    "nné.");
            this.checkBox_textBoxSet_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxSet_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxSet_text
            // 
            this.textBoxSet_text.Name = "textBoxSet_text";
            this.textBoxSet_text.Location = new System.Drawing.Point(156, 1074);
            this.textBoxSet_text.Size = new System.Drawing.Size(300, 21);
            this.textBoxSet_text.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxSet_text.SetToolTip("pokyny: zadává se název setu ze seznamu JRC (dle EU) - viz: <a href=\"https://www.das" +
                    "tacr.cz/dasta/hypertext/MZBDS.htm\">JRC seznam firem a setů</a> Uvádí se údaj ze sloup" +
                    "ce „Commercial name“. Sdělovalo se pouze pro antigenní testy na SARS-CoV-2! Nepovi" +
                    "nné.");
            this.textBoxSet_text.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxSet_text.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelSet_textError
            // 
            this.labelSet_textError.Name = "labelSet_textError";
            this.labelSet_textError.Location = new System.Drawing.Point(457, 1074);
            this.labelSet_textError.Size = new System.Drawing.Size(150, 21);
            this.labelSet_textError.AutoEllipsis = true;
            this.labelSet_textError.ForeColor = System.Drawing.Color.Red;
            this.labelSet_textError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelSet_textError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxDuverne
            // 
            this.checkBox_textBoxDuverne.Name = "checkBox_textBoxDuverne";
            this.checkBox_textBoxDuverne.Location = new System.Drawing.Point(5, 1095);
            this.checkBox_textBoxDuverne.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxDuverne.Text = "důvěrná informace";
            this.checkBox_textBoxDuverne.AutoEllipsis = true;
            this.checkBox_textBoxDuverne.SetToolTip("pokyny: informace je určená jen pro lékaře, pacient by měl obdržet jen text \"pp\" - nad" +
                    "řazený ku_z; je-li důvěrné, je atribut povinný viz <a href=\"https://www.dastacr.cz/" +
                    "dasta/hypertext/MZAVE.htm#duverne_pok\">duverne - pokyny</a> Požadované.");
            this.checkBox_textBoxDuverne.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxDuverne.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxDuverne
            // 
            this.textBoxDuverne.Name = "textBoxDuverne";
            this.textBoxDuverne.Location = new System.Drawing.Point(156, 1095);
            this.textBoxDuverne.Size = new System.Drawing.Size(300, 21);
            this.textBoxDuverne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxDuverne.SetToolTip("pokyny: informace je určená jen pro lékaře, pacient by měl obdržet jen text \"pp\" - nad" +
                    "řazený ku_z; je-li důvěrné, je atribut povinný viz <a href=\"https://www.dastacr.cz/" +
                    "dasta/hypertext/MZAVE.htm#duverne_pok\">duverne - pokyny</a> Požadované.");
            this.textBoxDuverne.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxDuverne.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDuverneError
            // 
            this.labelDuverneError.Name = "labelDuverneError";
            this.labelDuverneError.Location = new System.Drawing.Point(457, 1095);
            this.labelDuverneError.Size = new System.Drawing.Size(150, 21);
            this.labelDuverneError.AutoEllipsis = true;
            this.labelDuverneError.ForeColor = System.Drawing.Color.Red;
            this.labelDuverneError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDuverneError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxId_lis
            // 
            this.checkBox_textBoxId_lis.Name = "checkBox_textBoxId_lis";
            this.checkBox_textBoxId_lis.Location = new System.Drawing.Point(5, 1116);
            this.checkBox_textBoxId_lis.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxId_lis.Text = "označení vzorku v laboratoři; pod tímto značením bylo zpracováváno v LIS";
            this.checkBox_textBoxId_lis.AutoEllipsis = true;
            this.checkBox_textBoxId_lis.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#id_lis_pok\">id_l" +
                    "is - pokyny</a> poznámky: dle LIS zpracovatele Požadované.");
            this.checkBox_textBoxId_lis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxId_lis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxId_lis
            // 
            this.textBoxId_lis.Name = "textBoxId_lis";
            this.textBoxId_lis.Location = new System.Drawing.Point(156, 1116);
            this.textBoxId_lis.Size = new System.Drawing.Size(300, 21);
            this.textBoxId_lis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxId_lis.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#id_lis_pok\">id_l" +
                    "is - pokyny</a> poznámky: dle LIS zpracovatele Požadované.");
            this.textBoxId_lis.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxId_lis.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelId_lisError
            // 
            this.labelId_lisError.Name = "labelId_lisError";
            this.labelId_lisError.Location = new System.Drawing.Point(457, 1116);
            this.labelId_lisError.Size = new System.Drawing.Size(150, 21);
            this.labelId_lisError.AutoEllipsis = true;
            this.labelId_lisError.ForeColor = System.Drawing.Color.Red;
            this.labelId_lisError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelId_lisError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxId_lo_is
            // 
            this.checkBox_textBoxId_lo_is.Name = "checkBox_textBoxId_lo_is";
            this.checkBox_textBoxId_lo_is.Location = new System.Drawing.Point(5, 1137);
            this.checkBox_textBoxId_lo_is.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxId_lo_is.Text = "označení příslušného bloku lo v IS žadatele (je vraceno)";
            this.checkBox_textBoxId_lo_is.AutoEllipsis = true;
            this.checkBox_textBoxId_lo_is.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#id_lo_lis_pok\">i" +
                    "d_lo_lis - pokyny</a> poznámky: 1. dle IS žadatele 2. viz lo Požadované.");
            this.checkBox_textBoxId_lo_is.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxId_lo_is.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxId_lo_is
            // 
            this.textBoxId_lo_is.Name = "textBoxId_lo_is";
            this.textBoxId_lo_is.Location = new System.Drawing.Point(156, 1137);
            this.textBoxId_lo_is.Size = new System.Drawing.Size(300, 21);
            this.textBoxId_lo_is.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxId_lo_is.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVE.htm#id_lo_lis_pok\">i" +
                    "d_lo_lis - pokyny</a> poznámky: 1. dle IS žadatele 2. viz lo Požadované.");
            this.textBoxId_lo_is.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxId_lo_is.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelId_lo_isError
            // 
            this.labelId_lo_isError.Name = "labelId_lo_isError";
            this.labelId_lo_isError.Location = new System.Drawing.Point(457, 1137);
            this.labelId_lo_isError.Size = new System.Drawing.Size(150, 21);
            this.labelId_lo_isError.AutoEllipsis = true;
            this.labelId_lo_isError.ForeColor = System.Drawing.Color.Red;
            this.labelId_lo_isError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelId_lo_isError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedTyp_obalu
            // 
            this.checkBox_comboBoxTypedTyp_obalu.Name = "checkBox_comboBoxTypedTyp_obalu";
            this.checkBox_comboBoxTypedTyp_obalu.Location = new System.Drawing.Point(5, 1158);
            this.checkBox_comboBoxTypedTyp_obalu.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedTyp_obalu.Text = "typ transportního obalu a přídavku (odběrová nádobka)";
            this.checkBox_comboBoxTypedTyp_obalu.AutoEllipsis = true;
            this.checkBox_comboBoxTypedTyp_obalu.SetToolTip("pokyny: údaj o odběrové nádobce a přídavku, v níž byl zaslán materiál použitý pro t" +
                    "oto sdělované vyšetření (viz blok loi) Požadované.");
            this.checkBox_comboBoxTypedTyp_obalu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedTyp_obalu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTyp_obalu
            // 
            this.comboBoxTypedTyp_obalu.Name = "comboBoxTypedTyp_obalu";
            this.comboBoxTypedTyp_obalu.Location = new System.Drawing.Point(156, 1158);
            this.comboBoxTypedTyp_obalu.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTyp_obalu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTyp_obalu.DisplayMember = "Text";
            this.comboBoxTypedTyp_obalu.ValueMember = "Value";
            this.comboBoxTypedTyp_obalu.SetToolTip("pokyny: údaj o odběrové nádobce a přídavku, v níž byl zaslán materiál použitý pro t" +
                    "oto sdělované vyšetření (viz blok loi) Požadované.");
            this.comboBoxTypedTyp_obalu.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTyp_obalu.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelTyp_obalu_RefResolver
            // 
            this.linkLabelTyp_obalu_RefResolver.Name = "linkLabelTyp_obalu_RefResolver";
            this.linkLabelTyp_obalu_RefResolver.Location = new System.Drawing.Point(457, 1158);
            this.linkLabelTyp_obalu_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelTyp_obalu_RefResolver.Text = "Zobrazit";
            this.linkLabelTyp_obalu_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelTyp_obalu_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelTyp_obalu_RefResolver2
            // 
            this.linkLabelTyp_obalu_RefResolver2.Name = "linkLabelTyp_obalu_RefResolver2";
            this.linkLabelTyp_obalu_RefResolver2.Location = new System.Drawing.Point(503, 1158);
            this.linkLabelTyp_obalu_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelTyp_obalu_RefResolver2.Text = "Vybrat";
            this.linkLabelTyp_obalu_RefResolver2.Click += (object o, System.EventArgs e) => {
                var items = obvaRel.Controls.FormItemSelector.SelectItems(Model.typ_obalu_ValueSet, "typ_obalu");
                if (items != null && items.Any()) Model.typ_obalu = items.Select(x => x.klic).First();
            };
            this.linkLabelTyp_obalu_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelTyp_obalu_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTyp_obaluError
            // 
            this.labelTyp_obaluError.Name = "labelTyp_obaluError";
            this.labelTyp_obaluError.Location = new System.Drawing.Point(549, 1158);
            this.labelTyp_obaluError.Size = new System.Drawing.Size(150, 21);
            this.labelTyp_obaluError.AutoEllipsis = true;
            this.labelTyp_obaluError.ForeColor = System.Drawing.Color.Red;
            this.labelTyp_obaluError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTyp_obaluError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControl_choice_0
            // 
            this.userControl_choice_0.Name = "userControl_choice_0";
            this.userControl_choice_0.Location = new System.Drawing.Point(2, 7);
            this.userControl_choice_0.Size = new System.Drawing.Size(610, 262);
            // 
            // userControlKu_z_labType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(700, 1184);
            this.Name = "userControlKu_z_labType";
            this.Text = "userControlKu_z_labType";
            this.ResumeLayout(false);
        }
    }
}
