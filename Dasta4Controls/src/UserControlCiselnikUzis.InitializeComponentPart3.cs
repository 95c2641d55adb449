namespace Dasta4
{
    partial class UserControlCiselnikUzis
    {

        #region Přenesené části designeru kvůli Limitu velikosti funkcí

        private void InitializeComponentPart3()
        {
            this.label_ZHODNOCENIPORODUError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_ZIJESDETMI = new System.Windows.Forms.Label();
            this.linkLabelEx_ZIJESDETMI = new obvaRel.Controls.LinkLabelEx();
            this.label_ZIJESDETMIError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_ZIJESOSOBOUUZDROG = new System.Windows.Forms.Label();
            this.linkLabelEx_ZIJESOSOBOUUZDROG = new obvaRel.Controls.LinkLabelEx();
            this.label_ZIJESOSOBOUUZDROGError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_ZLOMENINA = new System.Windows.Forms.Label();
            this.linkLabelEx_ZLOMENINA = new obvaRel.Controls.LinkLabelEx();
            this.label_ZLOMENINAError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_ZOBRAZOVACIMETODA = new System.Windows.Forms.Label();
            this.linkLabelEx_ZOBRAZOVACIMETODA = new obvaRel.Controls.LinkLabelEx();
            this.label_ZOBRAZOVACIMETODAError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_ZPUSOBAPLIKACE = new System.Windows.Forms.Label();
            this.linkLabelEx_ZPUSOBAPLIKACE = new obvaRel.Controls.LinkLabelEx();
            this.label_ZPUSOBAPLIKACEError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_ZPUSOBFIXACEKOMPONENTY = new System.Windows.Forms.Label();
            this.linkLabelEx_ZPUSOBFIXACEKOMPONENTY = new obvaRel.Controls.LinkLabelEx();
            this.label_ZPUSOBFIXACEKOMPONENTYError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_ZPUSOBFIXACEPATELY = new System.Windows.Forms.Label();
            this.linkLabelEx_ZPUSOBFIXACEPATELY = new obvaRel.Controls.LinkLabelEx();
            this.label_ZPUSOBFIXACEPATELYError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_ZPUSOBPORODU = new System.Windows.Forms.Label();
            this.linkLabelEx_ZPUSOBPORODU = new obvaRel.Controls.LinkLabelEx();
            this.label_ZPUSOBPORODUError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_ZPUSOBPROVEDENI = new System.Windows.Forms.Label();
            this.linkLabelEx_ZPUSOBPROVEDENI = new obvaRel.Controls.LinkLabelEx();
            this.label_ZPUSOBPROVEDENIError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_ZPUSOBREVIZNIHOVYKONU = new System.Windows.Forms.Label();
            this.linkLabelEx_ZPUSOBREVIZNIHOVYKONU = new obvaRel.Controls.LinkLabelEx();
            this.label_ZPUSOBREVIZNIHOVYKONUError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_ZPUSOBTRANS = new System.Windows.Forms.Label();
            this.linkLabelEx_ZPUSOBTRANS = new obvaRel.Controls.LinkLabelEx();
            this.label_ZPUSOBTRANSError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_ZPUSOBUKONCENI = new System.Windows.Forms.Label();
            this.linkLabelEx_ZPUSOBUKONCENI = new obvaRel.Controls.LinkLabelEx();
            this.label_ZPUSOBUKONCENIError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_ZPUSOBUKONHOSP = new System.Windows.Forms.Label();
            this.linkLabelEx_ZPUSOBUKONHOSP = new obvaRel.Controls.LinkLabelEx();
            this.label_ZPUSOBUKONHOSPError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_ZPUSOBUKONURGPRIJ = new System.Windows.Forms.Label();
            this.linkLabelEx_ZPUSOBUKONURGPRIJ = new obvaRel.Controls.LinkLabelEx();
            this.label_ZPUSOBUKONURGPRIJError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_ZPUSOBZISKANIDNA = new System.Windows.Forms.Label();
            this.linkLabelEx_ZPUSOBZISKANIDNA = new obvaRel.Controls.LinkLabelEx();
            this.label_ZPUSOBZISKANIDNAError = new System.Windows.Forms.Label();
            this.SuspendLayout();

            // 
            // UserControlCiselnikUzis
            // 
            this.Controls.Add(this.label_linkLabelEx_ABLACEPRISTUPY);
            this.Controls.Add(this.linkLabelEx_ABLACEPRISTUPY);
            this.Controls.Add(this.label_ABLACEPRISTUPYError);

            this.Controls.Add(this.label_linkLabelEx_ABUSUSTABAKU);
            this.Controls.Add(this.linkLabelEx_ABUSUSTABAKU);
            this.Controls.Add(this.label_ABUSUSTABAKUError);

            this.Controls.Add(this.label_linkLabelEx_AISLOCALIZER1);
            this.Controls.Add(this.linkLabelEx_AISLOCALIZER1);
            this.Controls.Add(this.label_AISLOCALIZER1Error);

            this.Controls.Add(this.label_linkLabelEx_AISLOCALIZER2);
            this.Controls.Add(this.linkLabelEx_AISLOCALIZER2);
            this.Controls.Add(this.label_AISLOCALIZER2Error);

            this.Controls.Add(this.label_linkLabelEx_ANALGEZIEPRIPORODU);
            this.Controls.Add(this.linkLabelEx_ANALGEZIEPRIPORODU);
            this.Controls.Add(this.label_ANALGEZIEPRIPORODUError);

            this.Controls.Add(this.label_linkLabelEx_ANAMNEZAHYPERTENZIE);
            this.Controls.Add(this.linkLabelEx_ANAMNEZAHYPERTENZIE);
            this.Controls.Add(this.label_ANAMNEZAHYPERTENZIEError);

            this.Controls.Add(this.label_linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI);
            this.Controls.Add(this.linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI);
            this.Controls.Add(this.label_ANAMNEZAPLICNIHOONEMOCNENIError);

            this.Controls.Add(this.label_linkLabelEx_ANESTEZIE);
            this.Controls.Add(this.linkLabelEx_ANESTEZIE);
            this.Controls.Add(this.label_ANESTEZIEError);

            this.Controls.Add(this.label_linkLabelEx_ANESTEZIEPRIPORODU);
            this.Controls.Add(this.linkLabelEx_ANESTEZIEPRIPORODU);
            this.Controls.Add(this.label_ANESTEZIEPRIPORODUError);

            this.Controls.Add(this.label_linkLabelEx_ANGINAPECTORISPREDOPERACICCS);
            this.Controls.Add(this.linkLabelEx_ANGINAPECTORISPREDOPERACICCS);
            this.Controls.Add(this.label_ANGINAPECTORISPREDOPERACICCSError);

            this.Controls.Add(this.label_linkLabelEx_ANONE);
            this.Controls.Add(this.linkLabelEx_ANONE);
            this.Controls.Add(this.label_ANONEError);

            this.Controls.Add(this.label_linkLabelEx_ANONENEZADANO);
            this.Controls.Add(this.linkLabelEx_ANONENEZADANO);
            this.Controls.Add(this.label_ANONENEZADANOError);

            this.Controls.Add(this.label_linkLabelEx_ANTIKONCEPCE);
            this.Controls.Add(this.linkLabelEx_ANTIKONCEPCE);
            this.Controls.Add(this.label_ANTIKONCEPCEError);

            this.Controls.Add(this.label_linkLabelEx_ASISTENCEUPORODU);
            this.Controls.Add(this.linkLabelEx_ASISTENCEUPORODU);
            this.Controls.Add(this.label_ASISTENCEUPORODUError);

            this.Controls.Add(this.label_linkLabelEx_ASISTOVANAREPRODUKCE);
            this.Controls.Add(this.linkLabelEx_ASISTOVANAREPRODUKCE);
            this.Controls.Add(this.label_ASISTOVANAREPRODUKCEError);

            this.Controls.Add(this.label_linkLabelEx_BLIZKYFAKTOR);
            this.Controls.Add(this.linkLabelEx_BLIZKYFAKTOR);
            this.Controls.Add(this.label_BLIZKYFAKTORError);

            this.Controls.Add(this.label_linkLabelEx_BRADYARYTMIEABLACE);
            this.Controls.Add(this.linkLabelEx_BRADYARYTMIEABLACE);
            this.Controls.Add(this.label_BRADYARYTMIEABLACEError);

            this.Controls.Add(this.label_linkLabelEx_BYLADOSAZENAGRAVIDITA);
            this.Controls.Add(this.linkLabelEx_BYLADOSAZENAGRAVIDITA);
            this.Controls.Add(this.label_BYLADOSAZENAGRAVIDITAError);

            this.Controls.Add(this.label_linkLabelEx_CAPABILITYICD);
            this.Controls.Add(this.linkLabelEx_CAPABILITYICD);
            this.Controls.Add(this.label_CAPABILITYICDError);

            this.Controls.Add(this.label_linkLabelEx_CAPABILITYPM);
            this.Controls.Add(this.linkLabelEx_CAPABILITYPM);
            this.Controls.Add(this.label_CAPABILITYPMError);

            this.Controls.Add(this.label_linkLabelEx_CETNOSTTEHOTENSTVI);
            this.Controls.Add(this.linkLabelEx_CETNOSTTEHOTENSTVI);
            this.Controls.Add(this.label_CETNOSTTEHOTENSTVIError);

            this.Controls.Add(this.label_linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA);
            this.Controls.Add(this.linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA);
            this.Controls.Add(this.label_CETNOSTTEHOTENSTVIDVOJCATAError);

            this.Controls.Add(this.label_linkLabelEx_CETNOSTUZIVANI);
            this.Controls.Add(this.linkLabelEx_CETNOSTUZIVANI);
            this.Controls.Add(this.label_CETNOSTUZIVANIError);

            this.Controls.Add(this.label_linkLabelEx_CHARAKTERBYDLENIKDE);
            this.Controls.Add(this.linkLabelEx_CHARAKTERBYDLENIKDE);
            this.Controls.Add(this.label_CHARAKTERBYDLENIKDEError);

            this.Controls.Add(this.label_linkLabelEx_CHARAKTERBYDLENISKYM);
            this.Controls.Add(this.linkLabelEx_CHARAKTERBYDLENISKYM);
            this.Controls.Add(this.label_CHARAKTERBYDLENISKYMError);

            this.Controls.Add(this.label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH);
            this.Controls.Add(this.linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH);
            this.Controls.Add(this.label_CHYBYVPRIJATEMSOUBORUNRHError);

            this.Controls.Add(this.label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ);
            this.Controls.Add(this.linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ);
            this.Controls.Add(this.label_CHYBYVPRIJATEMSOUBORUNRZError);

            this.Controls.Add(this.label_linkLabelEx_CILCYKLU);
            this.Controls.Add(this.linkLabelEx_CILCYKLU);
            this.Controls.Add(this.label_CILCYKLUError);

            this.Controls.Add(this.label_linkLabelEx_CILPGT);
            this.Controls.Add(this.linkLabelEx_CILPGT);
            this.Controls.Add(this.label_CILPGTError);

            this.Controls.Add(this.label_linkLabelEx_CINNOST);
            this.Controls.Add(this.linkLabelEx_CINNOST);
            this.Controls.Add(this.label_CINNOSTError);

            this.Controls.Add(this.label_linkLabelEx_CISELNIK9PRO5MISTODG);
            this.Controls.Add(this.linkLabelEx_CISELNIK9PRO5MISTODG);
            this.Controls.Add(this.label_CISELNIK9PRO5MISTODGError);

            this.Controls.Add(this.label_linkLabelEx_CISLOVYKONU);
            this.Controls.Add(this.linkLabelEx_CISLOVYKONU);
            this.Controls.Add(this.label_CISLOVYKONUError);

            this.Controls.Add(this.label_linkLabelEx_DALSINAHRADADUVOD);
            this.Controls.Add(this.linkLabelEx_DALSINAHRADADUVOD);
            this.Controls.Add(this.label_DALSINAHRADADUVODError);

            this.Controls.Add(this.label_linkLabelEx_DATUMPORODUODHADNUTOPODLE);
            this.Controls.Add(this.linkLabelEx_DATUMPORODUODHADNUTOPODLE);
            this.Controls.Add(this.label_DATUMPORODUODHADNUTOPODLEError);

            this.Controls.Add(this.label_linkLabelEx_DGOMIM);
            this.Controls.Add(this.linkLabelEx_DGOMIM);
            this.Controls.Add(this.label_DGOMIMError);

            this.Controls.Add(this.label_linkLabelEx_DGORO);
            this.Controls.Add(this.linkLabelEx_DGORO);
            this.Controls.Add(this.label_DGOROError);

            this.Controls.Add(this.label_linkLabelEx_DGPROKONTROLULPZ);
            this.Controls.Add(this.linkLabelEx_DGPROKONTROLULPZ);
            this.Controls.Add(this.label_DGPROKONTROLULPZError);

            this.Controls.Add(this.label_linkLabelEx_DGSSIEM);
            this.Controls.Add(this.linkLabelEx_DGSSIEM);
            this.Controls.Add(this.label_DGSSIEMError);

            this.Controls.Add(this.label_linkLabelEx_DIABETES);
            this.Controls.Add(this.linkLabelEx_DIABETES);
            this.Controls.Add(this.label_DIABETESError);

            this.Controls.Add(this.label_linkLabelEx_DIAGNOSTICKASKUPINA);
            this.Controls.Add(this.linkLabelEx_DIAGNOSTICKASKUPINA);
            this.Controls.Add(this.label_DIAGNOSTICKASKUPINAError);

            this.Controls.Add(this.label_linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK);
            this.Controls.Add(this.linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK);
            this.Controls.Add(this.label_DIAGNOSTICKASKUPINASTADRIZIKError);

            this.Controls.Add(this.label_linkLabelEx_DIAGNOSTIKATEHOTENSTVI);
            this.Controls.Add(this.linkLabelEx_DIAGNOSTIKATEHOTENSTVI);
            this.Controls.Add(this.label_DIAGNOSTIKATEHOTENSTVIError);

            this.Controls.Add(this.label_linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA);
            this.Controls.Add(this.linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA);
            this.Controls.Add(this.label_DIAGNOSTIKATEHOTENSTVIKLINICKAError);

            this.Controls.Add(this.label_linkLabelEx_DIAGNOZANRKN);
            this.Controls.Add(this.linkLabelEx_DIAGNOZANRKN);
            this.Controls.Add(this.label_DIAGNOZANRKNError);

            this.Controls.Add(this.label_linkLabelEx_DOBAJEDNOTKA);
            this.Controls.Add(this.linkLabelEx_DOBAJEDNOTKA);
            this.Controls.Add(this.label_DOBAJEDNOTKAError);

            this.Controls.Add(this.label_linkLabelEx_DOPORUCENI);
            this.Controls.Add(this.linkLabelEx_DOPORUCENI);
            this.Controls.Add(this.label_DOPORUCENIError);

            this.Controls.Add(this.label_linkLabelEx_DOPORUCENIHOSPITALIZACE);
            this.Controls.Add(this.linkLabelEx_DOPORUCENIHOSPITALIZACE);
            this.Controls.Add(this.label_DOPORUCENIHOSPITALIZACEError);

            this.Controls.Add(this.label_linkLabelEx_DOPROVODUPORODU);
            this.Controls.Add(this.linkLabelEx_DOPROVODUPORODU);
            this.Controls.Add(this.label_DOPROVODUPORODUError);

            this.Controls.Add(this.label_linkLabelEx_DRGSKUPINY);
            this.Controls.Add(this.linkLabelEx_DRGSKUPINY);
            this.Controls.Add(this.label_DRGSKUPINYError);

            this.Controls.Add(this.label_linkLabelEx_DROGA);
            this.Controls.Add(this.linkLabelEx_DROGA);
            this.Controls.Add(this.label_DROGAError);

            this.Controls.Add(this.label_linkLabelEx_DRUHENDOPROTEZY);
            this.Controls.Add(this.linkLabelEx_DRUHENDOPROTEZY);
            this.Controls.Add(this.label_DRUHENDOPROTEZYError);

            this.Controls.Add(this.label_linkLabelEx_DRUHMATRACE);
            this.Controls.Add(this.linkLabelEx_DRUHMATRACE);
            this.Controls.Add(this.label_DRUHMATRACEError);

            this.Controls.Add(this.label_linkLabelEx_DRUHNEZADOUCIUDALOSTI);
            this.Controls.Add(this.linkLabelEx_DRUHNEZADOUCIUDALOSTI);
            this.Controls.Add(this.label_DRUHNEZADOUCIUDALOSTIError);

            this.Controls.Add(this.label_linkLabelEx_DRUHOPERACE);
            this.Controls.Add(this.linkLabelEx_DRUHOPERACE);
            this.Controls.Add(this.label_DRUHOPERACEError);

            this.Controls.Add(this.label_linkLabelEx_DRUHPADU);
            this.Controls.Add(this.linkLabelEx_DRUHPADU);
            this.Controls.Add(this.label_DRUHPADUError);

            this.Controls.Add(this.label_linkLabelEx_DRUHPOOPERACNIFIXACE);
            this.Controls.Add(this.linkLabelEx_DRUHPOOPERACNIFIXACE);
            this.Controls.Add(this.label_DRUHPOOPERACNIFIXACEError);

            this.Controls.Add(this.label_linkLabelEx_DRUHPOSKOZENIPACIENTA);
            this.Controls.Add(this.linkLabelEx_DRUHPOSKOZENIPACIENTA);
            this.Controls.Add(this.label_DRUHPOSKOZENIPACIENTAError);

            this.Controls.Add(this.label_linkLabelEx_DRUHPOTRATU);
            this.Controls.Add(this.linkLabelEx_DRUHPOTRATU);
            this.Controls.Add(this.label_DRUHPOTRATUError);

            this.Controls.Add(this.label_linkLabelEx_DRUHSPOJENIKOMPONENT);
            this.Controls.Add(this.linkLabelEx_DRUHSPOJENIKOMPONENT);
            this.Controls.Add(this.label_DRUHSPOJENIKOMPONENTError);

            this.Controls.Add(this.label_linkLabelEx_DRUHUSTAVNIPECE);
            this.Controls.Add(this.linkLabelEx_DRUHUSTAVNIPECE);
            this.Controls.Add(this.label_DRUHUSTAVNIPECEError);

            this.Controls.Add(this.label_linkLabelEx_DRUHVYSETRENI);
            this.Controls.Add(this.linkLabelEx_DRUHVYSETRENI);
            this.Controls.Add(this.label_DRUHVYSETRENIError);

            this.Controls.Add(this.label_linkLabelEx_DUSNOSTPREDOPERACINYHA);
            this.Controls.Add(this.linkLabelEx_DUSNOSTPREDOPERACINYHA);
            this.Controls.Add(this.label_DUSNOSTPREDOPERACINYHAError);

            this.Controls.Add(this.label_linkLabelEx_DUVODINDUKCE);
            this.Controls.Add(this.linkLabelEx_DUVODINDUKCE);
            this.Controls.Add(this.label_DUVODINDUKCEError);

            this.Controls.Add(this.label_linkLabelEx_DUVODKUKONCENI);
            this.Controls.Add(this.linkLabelEx_DUVODKUKONCENI);
            this.Controls.Add(this.label_DUVODKUKONCENIError);

            this.Controls.Add(this.label_linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY);
            this.Controls.Add(this.linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY);
            this.Controls.Add(this.label_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKYError);

            this.Controls.Add(this.label_linkLabelEx_DUVODPRIJETIKHOSPITALIZACI);
            this.Controls.Add(this.linkLabelEx_DUVODPRIJETIKHOSPITALIZACI);
            this.Controls.Add(this.label_DUVODPRIJETIKHOSPITALIZACIError);

            this.Controls.Add(this.label_linkLabelEx_DUVODPROIABK);
            this.Controls.Add(this.linkLabelEx_DUVODPROIABK);
            this.Controls.Add(this.label_DUVODPROIABKError);

            this.Controls.Add(this.label_linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG);
            this.Controls.Add(this.linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG);
            this.Controls.Add(this.label_DUVODUKONCENILECBYUZIVATELEDROGError);

            this.Controls.Add(this.label_linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI);
            this.Controls.Add(this.linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI);
            this.Controls.Add(this.label_DUVODUKONCENIZPRAVYONOVOROZENCIError);

            this.Controls.Add(this.label_linkLabelEx_DUVODUKONCENIZPRAVYORODICCE);
            this.Controls.Add(this.linkLabelEx_DUVODUKONCENIZPRAVYORODICCE);
            this.Controls.Add(this.label_DUVODUKONCENIZPRAVYORODICCEError);

            this.Controls.Add(this.label_linkLabelEx_DUVODUMRTI);
            this.Controls.Add(this.linkLabelEx_DUVODUMRTI);
            this.Controls.Add(this.label_DUVODUMRTIError);

            this.Controls.Add(this.label_linkLabelEx_DVOJCATA);
            this.Controls.Add(this.linkLabelEx_DVOJCATA);
            this.Controls.Add(this.label_DVOJCATAError);

            this.Controls.Add(this.label_linkLabelEx_DYCHANI);
            this.Controls.Add(this.linkLabelEx_DYCHANI);
            this.Controls.Add(this.label_DYCHANIError);

            this.Controls.Add(this.label_linkLabelEx_ELEKTRODAPOLARITA);
            this.Controls.Add(this.linkLabelEx_ELEKTRODAPOLARITA);
            this.Controls.Add(this.label_ELEKTRODAPOLARITAError);

            this.Controls.Add(this.label_linkLabelEx_ETIOLOGIECMP);
            this.Controls.Add(this.linkLabelEx_ETIOLOGIECMP);
            this.Controls.Add(this.label_ETIOLOGIECMPError);

            this.Controls.Add(this.label_linkLabelEx_EXPLANTACE);
            this.Controls.Add(this.linkLabelEx_EXPLANTACE);
            this.Controls.Add(this.label_EXPLANTACEError);

            this.Controls.Add(this.label_linkLabelEx_EXPLANTACEELEKTRODYDUVOD);
            this.Controls.Add(this.linkLabelEx_EXPLANTACEELEKTRODYDUVOD);
            this.Controls.Add(this.label_EXPLANTACEELEKTRODYDUVODError);

            this.Controls.Add(this.label_linkLabelEx_EXPLANTACEPRISTUP);
            this.Controls.Add(this.linkLabelEx_EXPLANTACEPRISTUP);
            this.Controls.Add(this.label_EXPLANTACEPRISTUPError);

            this.Controls.Add(this.label_linkLabelEx_EXPLANTACEVYSLEDEK);
            this.Controls.Add(this.linkLabelEx_EXPLANTACEVYSLEDEK);
            this.Controls.Add(this.label_EXPLANTACEVYSLEDEKError);

            this.Controls.Add(this.label_linkLabelEx_EXTRAKCEZPUSOB);
            this.Controls.Add(this.linkLabelEx_EXTRAKCEZPUSOB);
            this.Controls.Add(this.label_EXTRAKCEZPUSOBError);

            this.Controls.Add(this.label_linkLabelEx_GCSOTEVRENIOCI);
            this.Controls.Add(this.linkLabelEx_GCSOTEVRENIOCI);
            this.Controls.Add(this.label_GCSOTEVRENIOCIError);

            this.Controls.Add(this.label_linkLabelEx_GCSPOHYBOVAREAKCE);
            this.Controls.Add(this.linkLabelEx_GCSPOHYBOVAREAKCE);
            this.Controls.Add(this.label_GCSPOHYBOVAREAKCEError);

            this.Controls.Add(this.label_linkLabelEx_GCSSLOVNIPROJEV);
            this.Controls.Add(this.linkLabelEx_GCSSLOVNIPROJEV);
            this.Controls.Add(this.label_GCSSLOVNIPROJEVError);

            this.Controls.Add(this.label_linkLabelEx_GRADING);
            this.Controls.Add(this.linkLabelEx_GRADING);
            this.Controls.Add(this.label_GRADINGError);

            this.Controls.Add(this.label_linkLabelEx_GRAVIDITA);
            this.Controls.Add(this.linkLabelEx_GRAVIDITA);
            this.Controls.Add(this.label_GRAVIDITAError);

            this.Controls.Add(this.label_linkLabelEx_HEMODYNAMICKAPATOLOGIE);
            this.Controls.Add(this.linkLabelEx_HEMODYNAMICKAPATOLOGIE);
            this.Controls.Add(this.label_HEMODYNAMICKAPATOLOGIEError);

            this.Controls.Add(this.label_linkLabelEx_HLAVNIDUVODPROREOPERACI);
            this.Controls.Add(this.linkLabelEx_HLAVNIDUVODPROREOPERACI);
            this.Controls.Add(this.label_HLAVNIDUVODPROREOPERACIError);

            this.Controls.Add(this.label_linkLabelEx_HLAVNIDUVODPROURGENTNIOPERACI);
            this.Controls.Add(this.linkLabelEx_HLAVNIDUVODPROURGENTNIOPERACI);
            this.Controls.Add(this.label_HLAVNIDUVODPROURGENTNIOPERACIError);

            this.Controls.Add(this.label_linkLabelEx_HODNOCENIRIZIKAPADUCONLEYOVA);
            this.Controls.Add(this.linkLabelEx_HODNOCENIRIZIKAPADUCONLEYOVA);
            this.Controls.Add(this.label_HODNOCENIRIZIKAPADUCONLEYOVAError);

            this.Controls.Add(this.label_linkLabelEx_HODNOCENIRIZIKAPADUMORSE);
            this.Controls.Add(this.linkLabelEx_HODNOCENIRIZIKAPADUMORSE);
            this.Controls.Add(this.label_HODNOCENIRIZIKAPADUMORSEError);

            this.Controls.Add(this.label_linkLabelEx_IMPLANTACEELEKTRODAPRISTUP);
            this.Controls.Add(this.linkLabelEx_IMPLANTACEELEKTRODAPRISTUP);
            this.Controls.Add(this.label_IMPLANTACEELEKTRODAPRISTUPError);

            this.Controls.Add(this.label_linkLabelEx_INDIKACEKSC);
            this.Controls.Add(this.linkLabelEx_INDIKACEKSC);
            this.Controls.Add(this.label_INDIKACEKSCError);

            this.Controls.Add(this.label_linkLabelEx_INDIKACEMUZE);
            this.Controls.Add(this.linkLabelEx_INDIKACEMUZE);
            this.Controls.Add(this.label_INDIKACEMUZEError);

            this.Controls.Add(this.label_linkLabelEx_INDIKACEPM);
            this.Controls.Add(this.linkLabelEx_INDIKACEPM);
            this.Controls.Add(this.label_INDIKACEPMError);

            this.Controls.Add(this.label_linkLabelEx_INDIKACEZENY);
            this.Controls.Add(this.linkLabelEx_INDIKACEZENY);
            this.Controls.Add(this.label_INDIKACEZENYError);

            this.Controls.Add(this.label_linkLabelEx_INDUKCE);
            this.Controls.Add(this.linkLabelEx_INDUKCE);
            this.Controls.Add(this.label_INDUKCEError);

            this.Controls.Add(this.label_linkLabelEx_INJEKCNIAPLIKACE);
            this.Controls.Add(this.linkLabelEx_INJEKCNIAPLIKACE);
            this.Controls.Add(this.label_INJEKCNIAPLIKACEError);

            this.Controls.Add(this.label_linkLabelEx_INSUFICIENCE);
            this.Controls.Add(this.linkLabelEx_INSUFICIENCE);
            this.Controls.Add(this.label_INSUFICIENCEError);

            this.Controls.Add(this.label_linkLabelEx_INSUFICIENCE5);
            this.Controls.Add(this.linkLabelEx_INSUFICIENCE5);
            this.Controls.Add(this.label_INSUFICIENCE5Error);

            this.Controls.Add(this.label_linkLabelEx_INTERVALMEZIOPERACIAPOSLEDNIMIM);
            this.Controls.Add(this.linkLabelEx_INTERVALMEZIOPERACIAPOSLEDNIMIM);
            this.Controls.Add(this.label_INTERVALMEZIOPERACIAPOSLEDNIMIMError);

            this.Controls.Add(this.label_linkLabelEx_INTERVENCE);
            this.Controls.Add(this.linkLabelEx_INTERVENCE);
            this.Controls.Add(this.label_INTERVENCEError);

            this.Controls.Add(this.label_linkLabelEx_INTERVENOVANACHLOPEN);
            this.Controls.Add(this.linkLabelEx_INTERVENOVANACHLOPEN);
            this.Controls.Add(this.label_INTERVENOVANACHLOPENError);

            this.Controls.Add(this.label_linkLabelEx_INTRAVENOZNIMEDIKAMENTY);
            this.Controls.Add(this.linkLabelEx_INTRAVENOZNIMEDIKAMENTY);
            this.Controls.Add(this.label_INTRAVENOZNIMEDIKAMENTYError);

            this.Controls.Add(this.label_linkLabelEx_INTRAVENOZNINNITRATY);
            this.Controls.Add(this.linkLabelEx_INTRAVENOZNINNITRATY);
            this.Controls.Add(this.label_INTRAVENOZNINNITRATYError);

            this.Controls.Add(this.label_linkLabelEx_INVAZIVNIPRENATALNIDIAGNOSTIKA);
            this.Controls.Add(this.linkLabelEx_INVAZIVNIPRENATALNIDIAGNOSTIKA);
            this.Controls.Add(this.label_INVAZIVNIPRENATALNIDIAGNOSTIKAError);

            this.Controls.Add(this.label_linkLabelEx_ISCHEMIEMYOKARDU);
            this.Controls.Add(this.linkLabelEx_ISCHEMIEMYOKARDU);
            this.Controls.Add(this.label_ISCHEMIEMYOKARDUError);

            this.Controls.Add(this.label_linkLabelEx_KARDIOCHIRURGICKEINTERVENCE);
            this.Controls.Add(this.linkLabelEx_KARDIOCHIRURGICKEINTERVENCE);
            this.Controls.Add(this.label_KARDIOCHIRURGICKEINTERVENCEError);

            this.Controls.Add(this.label_linkLabelEx_KARDIOPLEGIEFORMAPODANI);
            this.Controls.Add(this.linkLabelEx_KARDIOPLEGIEFORMAPODANI);
            this.Controls.Add(this.label_KARDIOPLEGIEFORMAPODANIError);

            this.Controls.Add(this.label_linkLabelEx_KARDIOPLEGIEROZTOK);
            this.Controls.Add(this.linkLabelEx_KARDIOPLEGIEROZTOK);
            this.Controls.Add(this.label_KARDIOPLEGIEROZTOKError);

            this.Controls.Add(this.label_linkLabelEx_KATEGORIEDIAGNOZYNEOPEROVANI);
            this.Controls.Add(this.linkLabelEx_KATEGORIEDIAGNOZYNEOPEROVANI);
            this.Controls.Add(this.label_KATEGORIEDIAGNOZYNEOPEROVANIError);

            this.Controls.Add(this.label_linkLabelEx_KATEGORIEDIAGNOZYOPEROVANI);
            this.Controls.Add(this.linkLabelEx_KATEGORIEDIAGNOZYOPEROVANI);
            this.Controls.Add(this.label_KATEGORIEDIAGNOZYOPEROVANIError);

            this.Controls.Add(this.label_linkLabelEx_KATEGORIEEF);
            this.Controls.Add(this.linkLabelEx_KATEGORIEEF);
            this.Controls.Add(this.label_KATEGORIEEFError);

            this.Controls.Add(this.label_linkLabelEx_KATEGORIEZP);
            this.Controls.Add(this.linkLabelEx_KATEGORIEZP);
            this.Controls.Add(this.label_KATEGORIEZPError);

            this.Controls.Add(this.label_linkLabelEx_KDENASTALOUMRTI);
            this.Controls.Add(this.linkLabelEx_KDENASTALOUMRTI);
            this.Controls.Add(this.label_KDENASTALOUMRTIError);

            this.Controls.Add(this.label_linkLabelEx_KLASIFIKACETEHOTENSTVICETNOST);
            this.Controls.Add(this.linkLabelEx_KLASIFIKACETEHOTENSTVICETNOST);
            this.Controls.Add(this.label_KLASIFIKACETEHOTENSTVICETNOSTError);

            this.Controls.Add(this.label_linkLabelEx_KLASIFIKACETEHOTENSTVILOKALIZACE);
            this.Controls.Add(this.linkLabelEx_KLASIFIKACETEHOTENSTVILOKALIZACE);
            this.Controls.Add(this.label_KLASIFIKACETEHOTENSTVILOKALIZACEError);

            this.Controls.Add(this.label_linkLabelEx_KLASIFIKACETEHOTENSTVIPROSPERITA);
            this.Controls.Add(this.linkLabelEx_KLASIFIKACETEHOTENSTVIPROSPERITA);
            this.Controls.Add(this.label_KLASIFIKACETEHOTENSTVIPROSPERITAError);

            this.Controls.Add(this.label_linkLabelEx_KLASIFIKACEZAMESTNANIJEDNOMISTNA);
            this.Controls.Add(this.linkLabelEx_KLASIFIKACEZAMESTNANIJEDNOMISTNA);
            this.Controls.Add(this.label_KLASIFIKACEZAMESTNANIJEDNOMISTNAError);

            this.Controls.Add(this.label_linkLabelEx_KLINICKESTADIUMONEMOCNENI);
            this.Controls.Add(this.linkLabelEx_KLINICKESTADIUMONEMOCNENI);
            this.Controls.Add(this.label_KLINICKESTADIUMONEMOCNENIError);

            this.Controls.Add(this.label_linkLabelEx_KLOUB);
            this.Controls.Add(this.linkLabelEx_KLOUB);
            this.Controls.Add(this.label_KLOUBError);

            this.Controls.Add(this.label_linkLabelEx_KODIMPLANTATU);
            this.Controls.Add(this.linkLabelEx_KODIMPLANTATU);
            this.Controls.Add(this.label_KODIMPLANTATUError);

            this.Controls.Add(this.label_linkLabelEx_KODIMPLANTATUTAVI);
            this.Controls.Add(this.linkLabelEx_KODIMPLANTATUTAVI);
            this.Controls.Add(this.label_KODIMPLANTATUTAVIError);

            this.Controls.Add(this.label_linkLabelEx_KODIMPLANTATUTMVR);
            this.Controls.Add(this.linkLabelEx_KODIMPLANTATUTMVR);
            this.Controls.Add(this.label_KODIMPLANTATUTMVRError);

            this.Controls.Add(this.label_linkLabelEx_KODIMPLANTATUTTVI);
            this.Controls.Add(this.linkLabelEx_KODIMPLANTATUTTVI);
            this.Controls.Add(this.label_KODIMPLANTATUTTVIError);

            this.Controls.Add(this.label_linkLabelEx_KOMOROVADYSSYNCHRONIE);
            this.Controls.Add(this.linkLabelEx_KOMOROVADYSSYNCHRONIE);
            this.Controls.Add(this.label_KOMOROVADYSSYNCHRONIEError);

            this.Controls.Add(this.label_linkLabelEx_KOMOROVATACHYKARDIE);
            this.Controls.Add(this.linkLabelEx_KOMOROVATACHYKARDIE);
            this.Controls.Add(this.label_KOMOROVATACHYKARDIEError);

            this.Controls.Add(this.label_linkLabelEx_KOMPLEXQRS);
            this.Controls.Add(this.linkLabelEx_KOMPLEXQRS);
            this.Controls.Add(this.label_KOMPLEXQRSError);

            this.Controls.Add(this.label_linkLabelEx_KOMPLIKACE);
            this.Controls.Add(this.linkLabelEx_KOMPLIKACE);
            this.Controls.Add(this.label_KOMPLIKACEError);

            this.Controls.Add(this.label_linkLabelEx_KOMPLIKACEVSESTINEDELI);
            this.Controls.Add(this.linkLabelEx_KOMPLIKACEVSESTINEDELI);
            this.Controls.Add(this.label_KOMPLIKACEVSESTINEDELIError);

            this.Controls.Add(this.label_linkLabelEx_KOMPLIKACEZAPORODU);
            this.Controls.Add(this.linkLabelEx_KOMPLIKACEZAPORODU);
            this.Controls.Add(this.label_KOMPLIKACEZAPORODUError);

            this.Controls.Add(this.label_linkLabelEx_KONSTRUKCEPROTEZYLOKETHLEZNO);
            this.Controls.Add(this.linkLabelEx_KONSTRUKCEPROTEZYLOKETHLEZNO);
            this.Controls.Add(this.label_KONSTRUKCEPROTEZYLOKETHLEZNOError);

            this.Controls.Add(this.label_linkLabelEx_KOSTNISTEP);
            this.Controls.Add(this.linkLabelEx_KOSTNISTEP);
            this.Controls.Add(this.label_KOSTNISTEPError);

            this.Controls.Add(this.label_linkLabelEx_KRAJOKRES);
            this.Controls.Add(this.linkLabelEx_KRAJOKRES);
            this.Controls.Add(this.label_KRAJOKRESError);

            this.Controls.Add(this.label_linkLabelEx_KREVNIZTRATA);
            this.Controls.Add(this.linkLabelEx_KREVNIZTRATA);
            this.Controls.Add(this.label_KREVNIZTRATAError);

            this.Controls.Add(this.label_linkLabelEx_KRVACENITRIDA);
            this.Controls.Add(this.linkLabelEx_KRVACENITRIDA);
            this.Controls.Add(this.label_KRVACENITRIDAError);

            this.Controls.Add(this.label_linkLabelEx_KVALITAZIVOTA);
            this.Controls.Add(this.linkLabelEx_KVALITAZIVOTA);
            this.Controls.Add(this.label_KVALITAZIVOTAError);

            this.Controls.Add(this.label_linkLabelEx_LATERALITA);
            this.Controls.Add(this.linkLabelEx_LATERALITA);
            this.Controls.Add(this.label_LATERALITAError);

            this.Controls.Add(this.label_linkLabelEx_LECBADIABETUMELLITU);
            this.Controls.Add(this.linkLabelEx_LECBADIABETUMELLITU);
            this.Controls.Add(this.label_LECBADIABETUMELLITUError);

            this.Controls.Add(this.label_linkLabelEx_LECBANAODDELENI);
            this.Controls.Add(this.linkLabelEx_LECBANAODDELENI);
            this.Controls.Add(this.label_LECBANAODDELENIError);

            this.Controls.Add(this.label_linkLabelEx_LECBANASALE);
            this.Controls.Add(this.linkLabelEx_LECBANASALE);
            this.Controls.Add(this.label_LECBANASALEError);

            this.Controls.Add(this.label_linkLabelEx_LECBAODPOVED);
            this.Controls.Add(this.linkLabelEx_LECBAODPOVED);
            this.Controls.Add(this.label_LECBAODPOVEDError);

            this.Controls.Add(this.label_linkLabelEx_LEKY);
            this.Controls.Add(this.linkLabelEx_LEKY);
            this.Controls.Add(this.label_LEKYError);

            this.Controls.Add(this.label_linkLabelEx_LEKYVTEHOTENSTVI);
            this.Controls.Add(this.linkLabelEx_LEKYVTEHOTENSTVI);
            this.Controls.Add(this.label_LEKYVTEHOTENSTVIError);

            this.Controls.Add(this.label_linkLabelEx_LEKYZAPORODU);
            this.Controls.Add(this.linkLabelEx_LEKYZAPORODU);
            this.Controls.Add(this.label_LEKYZAPORODUError);

            this.Controls.Add(this.label_linkLabelEx_LOKALIZACEKOMOROVETACHYKARDIE);
            this.Controls.Add(this.linkLabelEx_LOKALIZACEKOMOROVETACHYKARDIE);
            this.Controls.Add(this.label_LOKALIZACEKOMOROVETACHYKARDIEError);

            this.Controls.Add(this.label_linkLabelEx_LOKALIZACEMETASTAZ);
            this.Controls.Add(this.linkLabelEx_LOKALIZACEMETASTAZ);
            this.Controls.Add(this.label_LOKALIZACEMETASTAZError);

            this.Controls.Add(this.label_linkLabelEx_LOKALIZACEPRIDATNADRAHA);
            this.Controls.Add(this.linkLabelEx_LOKALIZACEPRIDATNADRAHA);
            this.Controls.Add(this.label_LOKALIZACEPRIDATNADRAHAError);

            this.Controls.Add(this.label_linkLabelEx_LOKALNIPREVENCEDEKUBITU);
            this.Controls.Add(this.linkLabelEx_LOKALNIPREVENCEDEKUBITU);
            this.Controls.Add(this.label_LOKALNIPREVENCEDEKUBITUError);

            this.Controls.Add(this.label_linkLabelEx_MADETI);
            this.Controls.Add(this.linkLabelEx_MADETI);
            this.Controls.Add(this.label_MADETIError);

            this.Controls.Add(this.label_linkLabelEx_MECHANICKASRDECNIPODPORA);
            this.Controls.Add(this.linkLabelEx_MECHANICKASRDECNIPODPORA);
            this.Controls.Add(this.label_MECHANICKASRDECNIPODPORAError);

            this.Controls.Add(this.label_linkLabelEx_MENTSTAV);
            this.Controls.Add(this.linkLabelEx_MENTSTAV);
            this.Controls.Add(this.label_MENTSTAVError);

            this.Controls.Add(this.label_linkLabelEx_METODAANALYZYDNA);
            this.Controls.Add(this.linkLabelEx_METODAANALYZYDNA);
            this.Controls.Add(this.label_METODAANALYZYDNAError);

            this.Controls.Add(this.label_linkLabelEx_METODAINDUKCE);
            this.Controls.Add(this.linkLabelEx_METODAINDUKCE);
            this.Controls.Add(this.label_METODAINDUKCEError);

            this.Controls.Add(this.label_linkLabelEx_METODAZISKANISPERMII);
            this.Controls.Add(this.linkLabelEx_METODAZISKANISPERMII);
            this.Controls.Add(this.label_METODAZISKANISPERMIIError);

            this.Controls.Add(this.label_linkLabelEx_METODYMERENI3);
            this.Controls.Add(this.linkLabelEx_METODYMERENI3);
            this.Controls.Add(this.label_METODYMERENI3Error);

            this.Controls.Add(this.label_linkLabelEx_MIMOTELNIOBEH);
            this.Controls.Add(this.linkLabelEx_MIMOTELNIOBEH);
            this.Controls.Add(this.label_MIMOTELNIOBEHError);

            this.Controls.Add(this.label_linkLabelEx_MISTOEXITU);
            this.Controls.Add(this.linkLabelEx_MISTOEXITU);
            this.Controls.Add(this.label_MISTOEXITUError);

            this.Controls.Add(this.label_linkLabelEx_MISTONEZADOUCIUDALOSTI);
            this.Controls.Add(this.linkLabelEx_MISTONEZADOUCIUDALOSTI);
            this.Controls.Add(this.label_MISTONEZADOUCIUDALOSTIError);

            this.Controls.Add(this.label_linkLabelEx_MISTOOPERACE);
            this.Controls.Add(this.linkLabelEx_MISTOOPERACE);
            this.Controls.Add(this.label_MISTOOPERACEError);

            this.Controls.Add(this.label_linkLabelEx_MISTOPADU);
            this.Controls.Add(this.linkLabelEx_MISTOPADU);
            this.Controls.Add(this.label_MISTOPADUError);

            this.Controls.Add(this.label_linkLabelEx_MISTOPOUZITIKOMPONENTY);
            this.Controls.Add(this.linkLabelEx_MISTOPOUZITIKOMPONENTY);
            this.Controls.Add(this.label_MISTOPOUZITIKOMPONENTYError);

            this.Controls.Add(this.label_linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ);
            this.Controls.Add(this.linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ);
            this.Controls.Add(this.label_MISTOPROVEDENYCHPERIFERNICHANASTOMOZError);

            this.Controls.Add(this.label_linkLabelEx_MISTOUDALOSTI);
            this.Controls.Add(this.linkLabelEx_MISTOUDALOSTI);
            this.Controls.Add(this.label_MISTOUDALOSTIError);

            this.Controls.Add(this.label_linkLabelEx_MISTOVZNIKU);
            this.Controls.Add(this.linkLabelEx_MISTOVZNIKU);
            this.Controls.Add(this.label_MISTOVZNIKUError);

            this.Controls.Add(this.label_linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU);
            this.Controls.Add(this.linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU);
            this.Controls.Add(this.label_MISTOVZNIKUZJISTENIDEKUBITUError);

            this.Controls.Add(this.label_linkLabelEx_MKN10_5);
            this.Controls.Add(this.linkLabelEx_MKN10_5);
            this.Controls.Add(this.label_MKN10_5Error);

            this.Controls.Add(this.label_linkLabelEx_MKNO3MORFOLOGIE);
            this.Controls.Add(this.linkLabelEx_MKNO3MORFOLOGIE);
            this.Controls.Add(this.label_MKNO3MORFOLOGIEError);

            this.Controls.Add(this.label_linkLabelEx_MKNO3TOPOGRAFIE);
            this.Controls.Add(this.linkLabelEx_MKNO3TOPOGRAFIE);
            this.Controls.Add(this.label_MKNO3TOPOGRAFIEError);

            this.Controls.Add(this.label_linkLabelEx_MOBILNIPRVKY);
            this.Controls.Add(this.linkLabelEx_MOBILNIPRVKY);
            this.Controls.Add(this.label_MOBILNIPRVKYError);

            this.Controls.Add(this.label_linkLabelEx_NAHRADYZAZDRAVOTNIPECI);
            this.Controls.Add(this.linkLabelEx_NAHRADYZAZDRAVOTNIPECI);
            this.Controls.Add(this.label_NAHRADYZAZDRAVOTNIPECIError);

            this.Controls.Add(this.label_linkLabelEx_NARODNOST);
            this.Controls.Add(this.linkLabelEx_NARODNOST);
            this.Controls.Add(this.label_NARODNOSTError);

            this.Controls.Add(this.label_linkLabelEx_NAVYKOVELATKY);
            this.Controls.Add(this.linkLabelEx_NAVYKOVELATKY);
            this.Controls.Add(this.label_NAVYKOVELATKYError);

            this.Controls.Add(this.label_linkLabelEx_NAVYKOVELATKYRODICKA);
            this.Controls.Add(this.linkLabelEx_NAVYKOVELATKYRODICKA);
            this.Controls.Add(this.label_NAVYKOVELATKYRODICKAError);

            this.Controls.Add(this.label_linkLabelEx_NEMOCNICNINAKAZA);
            this.Controls.Add(this.linkLabelEx_NEMOCNICNINAKAZA);
            this.Controls.Add(this.label_NEMOCNICNINAKAZAError);

            this.Controls.Add(this.label_linkLabelEx_NEUROLOGICKEKOMPLIKACE);
            this.Controls.Add(this.linkLabelEx_NEUROLOGICKEKOMPLIKACE);
            this.Controls.Add(this.label_NEUROLOGICKEKOMPLIKACEError);

            this.Controls.Add(this.label_linkLabelEx_NEUROLOGICKEONEMOCNENI);
            this.Controls.Add(this.linkLabelEx_NEUROLOGICKEONEMOCNENI);
            this.Controls.Add(this.label_NEUROLOGICKEONEMOCNENIError);
        }

        #endregion
    }
}
