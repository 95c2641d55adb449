#pragma warning disable 1591

using System.Linq;

namespace Dasta4
{
    /// <summary>
    /// nrludType, element  
    /// </summary>
    public class UserControlNrludType : global::obvaRel.Controls.UserControlBaseWithCtx<global::Dasta4.Ctx>
    {
  
    
        /// <summary>
        /// nrludType
        /// </summary>
        public static System.Action<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.nrludType> hlaseni_lecbyAdd { get; set; } 
        /// <summary>
        /// nrludType
        /// </summary>
        public static System.Func<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.nrludType, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.hlaseniLecbyType, System.Threading.Tasks.Task<bool>> hlaseni_lecbyRemove { get; set; }

        /// <summary>
        /// Instance of model class 
        /// </summary>
        public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.nrludType Model { get; set; }
        /// <summary>
        /// Instance of model class 
        /// </summary>
        public override obvaRel.Xsd.IValidatable Validatable {
            get
            {
                return Model;
            }
        }

        /// <summary>
        /// Actual info or error highlighting profile
        /// </summary>
        public override obvaRel.Xsd.ValidationProfile Profile { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        public UserControlNrludType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Bind the control to the model
        /// </summary>
        public override void Bind(obvaRel.Xsd.IValidatable model) {
            BindExact((Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.nrludType)model); 
        }


        /// <summary>
        /// Bind the control to the model
        /// </summary>
        public void BindExact(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.nrludType model)
        {

            // if new binding differs from current
            if (Model == model) return; 
            // remember current model 
            this.Model = model;

            #region Children element hlaseni_lecby of nrludType
            // obsluha tlacitka pro zmenu hlaseni_lecby
            linkLabelEx.Click += delegate
            {
                var u = new obvaRel.Controls.UserControlDataGridView() { Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom };
                System.Action edit = delegate 
                {
                    if (dataGridViewExHlaseni_lecby.SelectedRows.Count > 0)
                    {
                        var r = (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.hlaseniLecbyType)dataGridViewExHlaseni_lecby.SelectedRows[0].DataBoundItem;
                    
                        var uc = new UserControlHlaseniLecbyType() { Profile = this.Profile, Ctx = this.Ctx };
                        uc.BindExact(r);
                        var dg = new obvaRel.Controls.FormDialog(uc) { Text = "hlaseni_lecby" };
                        dg.ShowDialog();
                    }
                };
                // do datagridview pro zobrazeni přidám tlacitka pro obsluhu dle child elementu hlaseni_lecby: Edit,Add,Delete
                System.EventHandler doubleClick = delegate { edit(); };
                dataGridViewExHlaseni_lecby.DoubleClick += doubleClick;
                u.ButtonEdit.Click += delegate { edit(); };
                u.ButtonAdd.Click += delegate
                {
                    var uc = new UserControlHlaseniLecbyType() { Profile = this.Profile, Ctx = this.Ctx };
                    // new item
                    uc.BindExact(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.hlaseniLecbyType() { __Parent = Model /* UserControlNrludType */ });
                    var dg = new obvaRel.Controls.FormDialog(uc) { Text = "hlaseni_lecby" };               
                    if (dg.ShowDialog() == System.Windows.Forms.DialogResult.OK) 
                    {
                        Model.hlaseni_lecby.Add(uc.Model);
                    } 
                };
                u.ButtonDelete.Click += delegate
                {
                    foreach (System.Windows.Forms.DataGridViewRow row in dataGridViewExHlaseni_lecby.SelectedRows)
                    {
                        dataGridViewExHlaseni_lecby.Rows.Remove(row);
                    }
                };
                dataGridViewExHlaseni_lecby.Dock = System.Windows.Forms.DockStyle.Fill;
                u.PanelDgv.Controls.Add(dataGridViewExHlaseni_lecby);

                // zobrazeni dialogu
                var f = new obvaRel.Controls.FormDialog(u) { Text = "hlaseni_lecby" };
                f.ShowDialog();
                dataGridViewExHlaseni_lecby.DoubleClick -= doubleClick;
            };
            dataGridViewExHlaseni_lecby.DataSource = Model.hlaseni_lecby;
            // event pro zmenu poctu v labelu
            linkLabelEx.Text = "hlaseni_lecby" + (Model.hlaseni_lecby.Any() ? " (" + Model.hlaseni_lecby.Count() + ")" : "");
            Model.hlaseni_lecby.ListChanged += delegate 
            {
                linkLabelEx.Text = "hlaseni_lecby" + (Model.hlaseni_lecby.Any() ? " (" + Model.hlaseni_lecby.Count() + ")" : "");
            };
            #endregion 

            // obsluha zmen vlastností v modelu
            model.PropertyChanged += delegate {};

            // initial layout
            obvaRel.Controls.VerticalFlowLayout.DoLayout(this);

            // fire OnBound event
            this.OnBound();
        }

        /// <summary>
        ///  Required method for Designer support 
        /// </summary>
        public void InitializeComponent()
        {
            linkLabelEx=new global::obvaRel.Controls.LinkLabelEx();
            dataGridViewTextBoxColumnHodn_zdra_zivo_soc_fung=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnUkonceni_lecby=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnUzivani=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnVyse_na_hiv_viro_hepa=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnIco=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPcz=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnInicialy=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPohlavi_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnDatum_narozeni=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnMisto_narozeni_obec_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnTrvale_bydliste_obec_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnNarodnost_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnZeme_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnDatum_hlaseni=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnDatum_posl_over_lecby=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPredch_lecba_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnDoporuceni_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnCharakter_bydl_kde_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnCharak_bydl_s_kym_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnDeti_ma_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnDeti_ziji_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnZije_s_osob_uziv_drogy_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnStatut_zamestnani_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnVzdelani_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPolydruguse=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnInjekcni_aplikace_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnSpolecne_strikacky_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnVek_prvn_uziti_injekcni=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnRealiz_subst_lecba_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnVek_pri_prv_subs_lecbe=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnTest_hiv_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnTest_vha_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnTest_vhb_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnTest_vhc_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPoskytnuta_intervence_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnPoznamka=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnRodinny_stav_kod=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnKod_klienta_v_zarizeni=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumnSmazano=new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewExHlaseni_lecby=new global::obvaRel.Controls.DataGridViewEx();
            this.SuspendLayout();

            // 
            // linkLabelEx 
            // 
            this.Controls.Add(linkLabelEx);
            this.linkLabelEx.Name="linkLabelEx";
            this.linkLabelEx.Location = new System.Drawing.Point(5, 5);
            this.linkLabelEx.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx.Text="hlaseni_lecby";
            this.linkLabelEx.AutoEllipsis=true;
            this.linkLabelEx.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // dataGridViewTextBoxColumnHodn_zdra_zivo_soc_fung 
            // 
            this.dataGridViewTextBoxColumnHodn_zdra_zivo_soc_fung.Name="dataGridViewTextBoxColumnHodn_zdra_zivo_soc_fung";
            this.dataGridViewTextBoxColumnHodn_zdra_zivo_soc_fung.HeaderText="hodn_zdra_zivo_soc_fung";
            this.dataGridViewTextBoxColumnHodn_zdra_zivo_soc_fung.DataPropertyName="hodn_zdra_zivo_soc_fung";
            // 
            // dataGridViewTextBoxColumnUkonceni_lecby 
            // 
            this.dataGridViewTextBoxColumnUkonceni_lecby.Name="dataGridViewTextBoxColumnUkonceni_lecby";
            this.dataGridViewTextBoxColumnUkonceni_lecby.HeaderText="ukonceni_lecby";
            this.dataGridViewTextBoxColumnUkonceni_lecby.DataPropertyName="ukonceni_lecby";
            // 
            // dataGridViewTextBoxColumnUzivani 
            // 
            this.dataGridViewTextBoxColumnUzivani.Name="dataGridViewTextBoxColumnUzivani";
            this.dataGridViewTextBoxColumnUzivani.HeaderText="uzivani";
            this.dataGridViewTextBoxColumnUzivani.DataPropertyName="uzivani";
            // 
            // dataGridViewTextBoxColumnVyse_na_hiv_viro_hepa 
            // 
            this.dataGridViewTextBoxColumnVyse_na_hiv_viro_hepa.Name="dataGridViewTextBoxColumnVyse_na_hiv_viro_hepa";
            this.dataGridViewTextBoxColumnVyse_na_hiv_viro_hepa.HeaderText="vyse_na_hiv_viro_hepa";
            this.dataGridViewTextBoxColumnVyse_na_hiv_viro_hepa.DataPropertyName="vyse_na_hiv_viro_hepa";
            // 
            // dataGridViewTextBoxColumnIco 
            // 
            this.dataGridViewTextBoxColumnIco.Name="dataGridViewTextBoxColumnIco";
            this.dataGridViewTextBoxColumnIco.HeaderText="ico";
            this.dataGridViewTextBoxColumnIco.DataPropertyName="ico";
            // 
            // dataGridViewTextBoxColumnPcz 
            // 
            this.dataGridViewTextBoxColumnPcz.Name="dataGridViewTextBoxColumnPcz";
            this.dataGridViewTextBoxColumnPcz.HeaderText="pcz";
            this.dataGridViewTextBoxColumnPcz.DataPropertyName="pcz";
            // 
            // dataGridViewTextBoxColumnInicialy 
            // 
            this.dataGridViewTextBoxColumnInicialy.Name="dataGridViewTextBoxColumnInicialy";
            this.dataGridViewTextBoxColumnInicialy.HeaderText="inicialy";
            this.dataGridViewTextBoxColumnInicialy.DataPropertyName="inicialy";
            // 
            // dataGridViewTextBoxColumnPohlavi_kod 
            // 
            this.dataGridViewTextBoxColumnPohlavi_kod.Name="dataGridViewTextBoxColumnPohlavi_kod";
            this.dataGridViewTextBoxColumnPohlavi_kod.HeaderText="pohlavi_kod";
            this.dataGridViewTextBoxColumnPohlavi_kod.DataPropertyName="pohlavi_kod";
            // 
            // dataGridViewTextBoxColumnDatum_narozeni 
            // 
            this.dataGridViewTextBoxColumnDatum_narozeni.Name="dataGridViewTextBoxColumnDatum_narozeni";
            this.dataGridViewTextBoxColumnDatum_narozeni.HeaderText="datum_narozeni";
            this.dataGridViewTextBoxColumnDatum_narozeni.DataPropertyName="datum_narozeni";
            // 
            // dataGridViewTextBoxColumnMisto_narozeni_obec_kod 
            // 
            this.dataGridViewTextBoxColumnMisto_narozeni_obec_kod.Name="dataGridViewTextBoxColumnMisto_narozeni_obec_kod";
            this.dataGridViewTextBoxColumnMisto_narozeni_obec_kod.HeaderText="misto_narozeni_obec_kod";
            this.dataGridViewTextBoxColumnMisto_narozeni_obec_kod.DataPropertyName="misto_narozeni_obec_kod";
            // 
            // dataGridViewTextBoxColumnTrvale_bydliste_obec_kod 
            // 
            this.dataGridViewTextBoxColumnTrvale_bydliste_obec_kod.Name="dataGridViewTextBoxColumnTrvale_bydliste_obec_kod";
            this.dataGridViewTextBoxColumnTrvale_bydliste_obec_kod.HeaderText="trvale_bydliste_obec_kod";
            this.dataGridViewTextBoxColumnTrvale_bydliste_obec_kod.DataPropertyName="trvale_bydliste_obec_kod";
            // 
            // dataGridViewTextBoxColumnNarodnost_kod 
            // 
            this.dataGridViewTextBoxColumnNarodnost_kod.Name="dataGridViewTextBoxColumnNarodnost_kod";
            this.dataGridViewTextBoxColumnNarodnost_kod.HeaderText="narodnost_kod";
            this.dataGridViewTextBoxColumnNarodnost_kod.DataPropertyName="narodnost_kod";
            // 
            // dataGridViewTextBoxColumnZeme_kod 
            // 
            this.dataGridViewTextBoxColumnZeme_kod.Name="dataGridViewTextBoxColumnZeme_kod";
            this.dataGridViewTextBoxColumnZeme_kod.HeaderText="zeme_kod";
            this.dataGridViewTextBoxColumnZeme_kod.DataPropertyName="zeme_kod";
            // 
            // dataGridViewTextBoxColumnDatum_hlaseni 
            // 
            this.dataGridViewTextBoxColumnDatum_hlaseni.Name="dataGridViewTextBoxColumnDatum_hlaseni";
            this.dataGridViewTextBoxColumnDatum_hlaseni.HeaderText="datum_hlaseni";
            this.dataGridViewTextBoxColumnDatum_hlaseni.DataPropertyName="datum_hlaseni";
            // 
            // dataGridViewTextBoxColumnDatum_posl_over_lecby 
            // 
            this.dataGridViewTextBoxColumnDatum_posl_over_lecby.Name="dataGridViewTextBoxColumnDatum_posl_over_lecby";
            this.dataGridViewTextBoxColumnDatum_posl_over_lecby.HeaderText="datum_posl_over_lecby";
            this.dataGridViewTextBoxColumnDatum_posl_over_lecby.DataPropertyName="datum_posl_over_lecby";
            // 
            // dataGridViewTextBoxColumnPredch_lecba_kod 
            // 
            this.dataGridViewTextBoxColumnPredch_lecba_kod.Name="dataGridViewTextBoxColumnPredch_lecba_kod";
            this.dataGridViewTextBoxColumnPredch_lecba_kod.HeaderText="predch_lecba_kod";
            this.dataGridViewTextBoxColumnPredch_lecba_kod.DataPropertyName="predch_lecba_kod";
            // 
            // dataGridViewTextBoxColumnDoporuceni_kod 
            // 
            this.dataGridViewTextBoxColumnDoporuceni_kod.Name="dataGridViewTextBoxColumnDoporuceni_kod";
            this.dataGridViewTextBoxColumnDoporuceni_kod.HeaderText="doporuceni_kod";
            this.dataGridViewTextBoxColumnDoporuceni_kod.DataPropertyName="doporuceni_kod";
            // 
            // dataGridViewTextBoxColumnCharakter_bydl_kde_kod 
            // 
            this.dataGridViewTextBoxColumnCharakter_bydl_kde_kod.Name="dataGridViewTextBoxColumnCharakter_bydl_kde_kod";
            this.dataGridViewTextBoxColumnCharakter_bydl_kde_kod.HeaderText="charakter_bydl_kde_kod";
            this.dataGridViewTextBoxColumnCharakter_bydl_kde_kod.DataPropertyName="charakter_bydl_kde_kod";
            // 
            // dataGridViewTextBoxColumnCharak_bydl_s_kym_kod 
            // 
            this.dataGridViewTextBoxColumnCharak_bydl_s_kym_kod.Name="dataGridViewTextBoxColumnCharak_bydl_s_kym_kod";
            this.dataGridViewTextBoxColumnCharak_bydl_s_kym_kod.HeaderText="charak_bydl_s_kym_kod";
            this.dataGridViewTextBoxColumnCharak_bydl_s_kym_kod.DataPropertyName="charak_bydl_s_kym_kod";
            // 
            // dataGridViewTextBoxColumnDeti_ma_kod 
            // 
            this.dataGridViewTextBoxColumnDeti_ma_kod.Name="dataGridViewTextBoxColumnDeti_ma_kod";
            this.dataGridViewTextBoxColumnDeti_ma_kod.HeaderText="deti_ma_kod";
            this.dataGridViewTextBoxColumnDeti_ma_kod.DataPropertyName="deti_ma_kod";
            // 
            // dataGridViewTextBoxColumnDeti_ziji_kod 
            // 
            this.dataGridViewTextBoxColumnDeti_ziji_kod.Name="dataGridViewTextBoxColumnDeti_ziji_kod";
            this.dataGridViewTextBoxColumnDeti_ziji_kod.HeaderText="deti_ziji_kod";
            this.dataGridViewTextBoxColumnDeti_ziji_kod.DataPropertyName="deti_ziji_kod";
            // 
            // dataGridViewTextBoxColumnZije_s_osob_uziv_drogy_kod 
            // 
            this.dataGridViewTextBoxColumnZije_s_osob_uziv_drogy_kod.Name="dataGridViewTextBoxColumnZije_s_osob_uziv_drogy_kod";
            this.dataGridViewTextBoxColumnZije_s_osob_uziv_drogy_kod.HeaderText="zije_s_osob_uziv_drogy_kod";
            this.dataGridViewTextBoxColumnZije_s_osob_uziv_drogy_kod.DataPropertyName="zije_s_osob_uziv_drogy_kod";
            // 
            // dataGridViewTextBoxColumnStatut_zamestnani_kod 
            // 
            this.dataGridViewTextBoxColumnStatut_zamestnani_kod.Name="dataGridViewTextBoxColumnStatut_zamestnani_kod";
            this.dataGridViewTextBoxColumnStatut_zamestnani_kod.HeaderText="statut_zamestnani_kod";
            this.dataGridViewTextBoxColumnStatut_zamestnani_kod.DataPropertyName="statut_zamestnani_kod";
            // 
            // dataGridViewTextBoxColumnVzdelani_kod 
            // 
            this.dataGridViewTextBoxColumnVzdelani_kod.Name="dataGridViewTextBoxColumnVzdelani_kod";
            this.dataGridViewTextBoxColumnVzdelani_kod.HeaderText="vzdelani_kod";
            this.dataGridViewTextBoxColumnVzdelani_kod.DataPropertyName="vzdelani_kod";
            // 
            // dataGridViewTextBoxColumnPolydruguse 
            // 
            this.dataGridViewTextBoxColumnPolydruguse.Name="dataGridViewTextBoxColumnPolydruguse";
            this.dataGridViewTextBoxColumnPolydruguse.HeaderText="polydruguse";
            this.dataGridViewTextBoxColumnPolydruguse.DataPropertyName="polydruguse";
            // 
            // dataGridViewTextBoxColumnInjekcni_aplikace_kod 
            // 
            this.dataGridViewTextBoxColumnInjekcni_aplikace_kod.Name="dataGridViewTextBoxColumnInjekcni_aplikace_kod";
            this.dataGridViewTextBoxColumnInjekcni_aplikace_kod.HeaderText="injekcni_aplikace_kod";
            this.dataGridViewTextBoxColumnInjekcni_aplikace_kod.DataPropertyName="injekcni_aplikace_kod";
            // 
            // dataGridViewTextBoxColumnSpolecne_strikacky_kod 
            // 
            this.dataGridViewTextBoxColumnSpolecne_strikacky_kod.Name="dataGridViewTextBoxColumnSpolecne_strikacky_kod";
            this.dataGridViewTextBoxColumnSpolecne_strikacky_kod.HeaderText="spolecne_strikacky_kod";
            this.dataGridViewTextBoxColumnSpolecne_strikacky_kod.DataPropertyName="spolecne_strikacky_kod";
            // 
            // dataGridViewTextBoxColumnVek_prvn_uziti_injekcni 
            // 
            this.dataGridViewTextBoxColumnVek_prvn_uziti_injekcni.Name="dataGridViewTextBoxColumnVek_prvn_uziti_injekcni";
            this.dataGridViewTextBoxColumnVek_prvn_uziti_injekcni.HeaderText="vek_prvn_uziti_injekcni";
            this.dataGridViewTextBoxColumnVek_prvn_uziti_injekcni.DataPropertyName="vek_prvn_uziti_injekcni";
            // 
            // dataGridViewTextBoxColumnRealiz_subst_lecba_kod 
            // 
            this.dataGridViewTextBoxColumnRealiz_subst_lecba_kod.Name="dataGridViewTextBoxColumnRealiz_subst_lecba_kod";
            this.dataGridViewTextBoxColumnRealiz_subst_lecba_kod.HeaderText="realiz_subst_lecba_kod";
            this.dataGridViewTextBoxColumnRealiz_subst_lecba_kod.DataPropertyName="realiz_subst_lecba_kod";
            // 
            // dataGridViewTextBoxColumnVek_pri_prv_subs_lecbe 
            // 
            this.dataGridViewTextBoxColumnVek_pri_prv_subs_lecbe.Name="dataGridViewTextBoxColumnVek_pri_prv_subs_lecbe";
            this.dataGridViewTextBoxColumnVek_pri_prv_subs_lecbe.HeaderText="vek_pri_prv_subs_lecbe";
            this.dataGridViewTextBoxColumnVek_pri_prv_subs_lecbe.DataPropertyName="vek_pri_prv_subs_lecbe";
            // 
            // dataGridViewTextBoxColumnTest_hiv_kod 
            // 
            this.dataGridViewTextBoxColumnTest_hiv_kod.Name="dataGridViewTextBoxColumnTest_hiv_kod";
            this.dataGridViewTextBoxColumnTest_hiv_kod.HeaderText="test_hiv_kod";
            this.dataGridViewTextBoxColumnTest_hiv_kod.DataPropertyName="test_hiv_kod";
            // 
            // dataGridViewTextBoxColumnTest_vha_kod 
            // 
            this.dataGridViewTextBoxColumnTest_vha_kod.Name="dataGridViewTextBoxColumnTest_vha_kod";
            this.dataGridViewTextBoxColumnTest_vha_kod.HeaderText="test_vha_kod";
            this.dataGridViewTextBoxColumnTest_vha_kod.DataPropertyName="test_vha_kod";
            // 
            // dataGridViewTextBoxColumnTest_vhb_kod 
            // 
            this.dataGridViewTextBoxColumnTest_vhb_kod.Name="dataGridViewTextBoxColumnTest_vhb_kod";
            this.dataGridViewTextBoxColumnTest_vhb_kod.HeaderText="test_vhb_kod";
            this.dataGridViewTextBoxColumnTest_vhb_kod.DataPropertyName="test_vhb_kod";
            // 
            // dataGridViewTextBoxColumnTest_vhc_kod 
            // 
            this.dataGridViewTextBoxColumnTest_vhc_kod.Name="dataGridViewTextBoxColumnTest_vhc_kod";
            this.dataGridViewTextBoxColumnTest_vhc_kod.HeaderText="test_vhc_kod";
            this.dataGridViewTextBoxColumnTest_vhc_kod.DataPropertyName="test_vhc_kod";
            // 
            // dataGridViewTextBoxColumnPoskytnuta_intervence_kod 
            // 
            this.dataGridViewTextBoxColumnPoskytnuta_intervence_kod.Name="dataGridViewTextBoxColumnPoskytnuta_intervence_kod";
            this.dataGridViewTextBoxColumnPoskytnuta_intervence_kod.HeaderText="poskytnuta_intervence_kod";
            this.dataGridViewTextBoxColumnPoskytnuta_intervence_kod.DataPropertyName="poskytnuta_intervence_kod";
            // 
            // dataGridViewTextBoxColumnPoznamka 
            // 
            this.dataGridViewTextBoxColumnPoznamka.Name="dataGridViewTextBoxColumnPoznamka";
            this.dataGridViewTextBoxColumnPoznamka.HeaderText="poznamka";
            this.dataGridViewTextBoxColumnPoznamka.DataPropertyName="poznamka";
            // 
            // dataGridViewTextBoxColumnRodinny_stav_kod 
            // 
            this.dataGridViewTextBoxColumnRodinny_stav_kod.Name="dataGridViewTextBoxColumnRodinny_stav_kod";
            this.dataGridViewTextBoxColumnRodinny_stav_kod.HeaderText="rodinny_stav_kod";
            this.dataGridViewTextBoxColumnRodinny_stav_kod.DataPropertyName="rodinny_stav_kod";
            // 
            // dataGridViewTextBoxColumnKod_klienta_v_zarizeni 
            // 
            this.dataGridViewTextBoxColumnKod_klienta_v_zarizeni.Name="dataGridViewTextBoxColumnKod_klienta_v_zarizeni";
            this.dataGridViewTextBoxColumnKod_klienta_v_zarizeni.HeaderText="kod_klienta_v_zarizeni";
            this.dataGridViewTextBoxColumnKod_klienta_v_zarizeni.DataPropertyName="kod_klienta_v_zarizeni";
            // 
            // dataGridViewTextBoxColumnSmazano 
            // 
            this.dataGridViewTextBoxColumnSmazano.Name="dataGridViewTextBoxColumnSmazano";
            this.dataGridViewTextBoxColumnSmazano.HeaderText="smazano";
            this.dataGridViewTextBoxColumnSmazano.DataPropertyName="smazano";
            // 
            // dataGridViewExHlaseni_lecby 
            // 
            this.dataGridViewExHlaseni_lecby.Name="dataGridViewExHlaseni_lecby";
            this.dataGridViewExHlaseni_lecby.Location = new System.Drawing.Point(5, 26);
            this.dataGridViewExHlaseni_lecby.Size = new System.Drawing.Size(550, 0);
            this.dataGridViewExHlaseni_lecby.AllowUserToAddRows=false;
            this.dataGridViewExHlaseni_lecby.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right | System.Windows.Forms.AnchorStyles.Bottom;
            this.dataGridViewExHlaseni_lecby.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewExHlaseni_lecby.SelectionMode=System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewExHlaseni_lecby.InitDragDropSupport();
            this.dataGridViewExHlaseni_lecby.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumnHodn_zdra_zivo_soc_fung, dataGridViewTextBoxColumnUkonceni_lecby, dataGridViewTextBoxColumnUzivani, dataGridViewTextBoxColumnVyse_na_hiv_viro_hepa, dataGridViewTextBoxColumnIco, dataGridViewTextBoxColumnPcz, dataGridViewTextBoxColumnInicialy, dataGridViewTextBoxColumnPohlavi_kod, dataGridViewTextBoxColumnDatum_narozeni, dataGridViewTextBoxColumnMisto_narozeni_obec_kod, dataGridViewTextBoxColumnTrvale_bydliste_obec_kod, dataGridViewTextBoxColumnNarodnost_kod, dataGridViewTextBoxColumnZeme_kod, dataGridViewTextBoxColumnDatum_hlaseni, dataGridViewTextBoxColumnDatum_posl_over_lecby, dataGridViewTextBoxColumnPredch_lecba_kod, dataGridViewTextBoxColumnDoporuceni_kod, dataGridViewTextBoxColumnCharakter_bydl_kde_kod, dataGridViewTextBoxColumnCharak_bydl_s_kym_kod, dataGridViewTextBoxColumnDeti_ma_kod, dataGridViewTextBoxColumnDeti_ziji_kod, dataGridViewTextBoxColumnZije_s_osob_uziv_drogy_kod, dataGridViewTextBoxColumnStatut_zamestnani_kod, dataGridViewTextBoxColumnVzdelani_kod, dataGridViewTextBoxColumnPolydruguse, dataGridViewTextBoxColumnInjekcni_aplikace_kod, dataGridViewTextBoxColumnSpolecne_strikacky_kod, dataGridViewTextBoxColumnVek_prvn_uziti_injekcni, dataGridViewTextBoxColumnRealiz_subst_lecba_kod, dataGridViewTextBoxColumnVek_pri_prv_subs_lecbe, dataGridViewTextBoxColumnTest_hiv_kod, dataGridViewTextBoxColumnTest_vha_kod, dataGridViewTextBoxColumnTest_vhb_kod, dataGridViewTextBoxColumnTest_vhc_kod, dataGridViewTextBoxColumnPoskytnuta_intervence_kod, dataGridViewTextBoxColumnPoznamka, dataGridViewTextBoxColumnRodinny_stav_kod, dataGridViewTextBoxColumnKod_klienta_v_zarizeni, dataGridViewTextBoxColumnSmazano });
            this.dataGridViewExHlaseni_lecby.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.dataGridViewExHlaseni_lecby.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlNrludType 
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name="userControlNrludType";
            this.Text="userControlNrludType";
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(560, 31);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        public System.ComponentModel.IContainer components;
  
        public obvaRel.Controls.LinkLabelEx linkLabelEx;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnHodn_zdra_zivo_soc_fung;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUkonceni_lecby;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnUzivani;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVyse_na_hiv_viro_hepa;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnIco;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPcz;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInicialy;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPohlavi_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDatum_narozeni;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnMisto_narozeni_obec_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTrvale_bydliste_obec_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnNarodnost_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZeme_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDatum_hlaseni;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDatum_posl_over_lecby;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPredch_lecba_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDoporuceni_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnCharakter_bydl_kde_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnCharak_bydl_s_kym_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDeti_ma_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnDeti_ziji_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnZije_s_osob_uziv_drogy_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnStatut_zamestnani_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVzdelani_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPolydruguse;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnInjekcni_aplikace_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSpolecne_strikacky_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVek_prvn_uziti_injekcni;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRealiz_subst_lecba_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnVek_pri_prv_subs_lecbe;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTest_hiv_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTest_vha_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTest_vhb_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnTest_vhc_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoskytnuta_intervence_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnPoznamka;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnRodinny_stav_kod;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnKod_klienta_v_zarizeni;
        public System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumnSmazano;
        public obvaRel.Controls.DataGridViewEx dataGridViewExHlaseni_lecby;

        /// <summary>
        /// Textová reprezentace obsahu prvků
        /// </summary>
        public override string ToString()
        {
            var t = new string[] { 
			   components?.ToString() ?? "",
			   linkLabelEx?.ToString() ?? "",
			   dataGridViewTextBoxColumnHodn_zdra_zivo_soc_fung?.ToString() ?? "",
			   dataGridViewTextBoxColumnUkonceni_lecby?.ToString() ?? "",
			   dataGridViewTextBoxColumnUzivani?.ToString() ?? "",
			   dataGridViewTextBoxColumnVyse_na_hiv_viro_hepa?.ToString() ?? "",
			   dataGridViewTextBoxColumnIco?.ToString() ?? "",
			   dataGridViewTextBoxColumnPcz?.ToString() ?? "",
			   dataGridViewTextBoxColumnInicialy?.ToString() ?? "",
			   dataGridViewTextBoxColumnPohlavi_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnDatum_narozeni?.ToString() ?? "",
			   dataGridViewTextBoxColumnMisto_narozeni_obec_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnTrvale_bydliste_obec_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnNarodnost_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnZeme_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnDatum_hlaseni?.ToString() ?? "",
			   dataGridViewTextBoxColumnDatum_posl_over_lecby?.ToString() ?? "",
			   dataGridViewTextBoxColumnPredch_lecba_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnDoporuceni_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnCharakter_bydl_kde_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnCharak_bydl_s_kym_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnDeti_ma_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnDeti_ziji_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnZije_s_osob_uziv_drogy_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnStatut_zamestnani_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnVzdelani_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnPolydruguse?.ToString() ?? "",
			   dataGridViewTextBoxColumnInjekcni_aplikace_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnSpolecne_strikacky_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnVek_prvn_uziti_injekcni?.ToString() ?? "",
			   dataGridViewTextBoxColumnRealiz_subst_lecba_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnVek_pri_prv_subs_lecbe?.ToString() ?? "",
			   dataGridViewTextBoxColumnTest_hiv_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnTest_vha_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnTest_vhb_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnTest_vhc_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnPoskytnuta_intervence_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnPoznamka?.ToString() ?? "",
			   dataGridViewTextBoxColumnRodinny_stav_kod?.ToString() ?? "",
			   dataGridViewTextBoxColumnKod_klienta_v_zarizeni?.ToString() ?? "",
			   dataGridViewTextBoxColumnSmazano?.ToString() ?? "",
			   dataGridViewExHlaseni_lecby?.ToString() ?? "",
               }.Where(o => o != "");
            return obvaRel.Util.LinqUtil.Join(t, ", ");
        }

    }
}
#pragma warning restore 1591
