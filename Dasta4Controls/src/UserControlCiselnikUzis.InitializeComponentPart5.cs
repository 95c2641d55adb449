/*
 * Adds caption, link and red error labels, placing each trio in a 21-pixel row at x 5, 156 and
 * 457.
 */
namespace Dasta4
{
    /// <summary>
    /// Zajišťuje UserControl zobrazující obrazovku Číselník Uzis.
    /// </summary>
    public partial class UserControlCiselnikUzis : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        private void InitializeComponentPart5()
        {
            this.Controls.Add(this.label_TYPPECEError);
            this.Controls.Add(this.label_linkLabelEx_TYPPOOPERACNIREVIZE);
            this.Controls.Add(this.linkLabelEx_TYPPOOPERACNIREVIZE);
            this.Controls.Add(this.label_TYPPOOPERACNIREVIZEError);
            this.Controls.Add(this.label_linkLabelEx_TYPPOSTNATALNIDIAGNOSTIKA);
            this.Controls.Add(this.linkLabelEx_TYPPOSTNATALNIDIAGNOSTIKA);
            this.Controls.Add(this.label_TYPPOSTNATALNIDIAGNOSTIKAError);
            this.Controls.Add(this.label_linkLabelEx_TYPPOUZITYSTEP);
            this.Controls.Add(this.linkLabelEx_TYPPOUZITYSTEP);
            this.Controls.Add(this.label_TYPPOUZITYSTEPError);
            this.Controls.Add(this.label_linkLabelEx_TYPPRENATALNIDIAGNOSTIKANEINVAZIVNI);
            this.Controls.Add(this.linkLabelEx_TYPPRENATALNIDIAGNOSTIKANEINVAZIVNI);
            this.Controls.Add(this.label_TYPPRENATALNIDIAGNOSTIKANEINVAZIVNIError);
            this.Controls.Add(this.label_linkLabelEx_TYPPRISTUPOVECESTY);
            this.Controls.Add(this.linkLabelEx_TYPPRISTUPOVECESTY);
            this.Controls.Add(this.label_TYPPRISTUPOVECESTYError);
            this.Controls.Add(this.label_linkLabelEx_TYPPROMECHANICKOUSRDECNIPODPORUCASOVE);
            this.Controls.Add(this.linkLabelEx_TYPPROMECHANICKOUSRDECNIPODPORUCASOVE);
            this.Controls.Add(this.label_TYPPROMECHANICKOUSRDECNIPODPORUCASOVEError);
            this.Controls.Add(this.label_linkLabelEx_TYPRANNEKOMPLIKACEINFEKCE);
            this.Controls.Add(this.linkLabelEx_TYPRANNEKOMPLIKACEINFEKCE);
            this.Controls.Add(this.label_TYPRANNEKOMPLIKACEINFEKCEError);
            this.Controls.Add(this.label_linkLabelEx_TYPREGURGITACE);
            this.Controls.Add(this.linkLabelEx_TYPREGURGITACE);
            this.Controls.Add(this.label_TYPREGURGITACEError);
            this.Controls.Add(this.label_linkLabelEx_TYPROZSAHUPOSTIZENI);
            this.Controls.Add(this.linkLabelEx_TYPROZSAHUPOSTIZENI);
            this.Controls.Add(this.label_TYPROZSAHUPOSTIZENIError);
            this.Controls.Add(this.label_linkLabelEx_TYPSEGMENTAORTY);
            this.Controls.Add(this.linkLabelEx_TYPSEGMENTAORTY);
            this.Controls.Add(this.label_TYPSEGMENTAORTYError);
            this.Controls.Add(this.label_linkLabelEx_TYPSEGMENTU);
            this.Controls.Add(this.linkLabelEx_TYPSEGMENTU);
            this.Controls.Add(this.label_TYPSEGMENTUError);
            this.Controls.Add(this.label_linkLabelEx_TYPSINOVETACHYKARDIE);
            this.Controls.Add(this.linkLabelEx_TYPSINOVETACHYKARDIE);
            this.Controls.Add(this.label_TYPSINOVETACHYKARDIEError);
            this.Controls.Add(this.label_linkLabelEx_TYPSPORTU);
            this.Controls.Add(this.linkLabelEx_TYPSPORTU);
            this.Controls.Add(this.label_TYPSPORTUError);
            this.Controls.Add(this.label_linkLabelEx_TYPSTENT);
            this.Controls.Add(this.linkLabelEx_TYPSTENT);
            this.Controls.Add(this.label_TYPSTENTError);
            this.Controls.Add(this.label_linkLabelEx_TYPTERAPIENAJIP);
            this.Controls.Add(this.linkLabelEx_TYPTERAPIENAJIP);
            this.Controls.Add(this.label_TYPTERAPIENAJIPError);
            this.Controls.Add(this.label_linkLabelEx_TYPUMRTI);
            this.Controls.Add(this.linkLabelEx_TYPUMRTI);
            this.Controls.Add(this.label_TYPUMRTIError);
            this.Controls.Add(this.label_linkLabelEx_TYPUZAVIRANICEVAO);
            this.Controls.Add(this.linkLabelEx_TYPUZAVIRANICEVAO);
            this.Controls.Add(this.label_TYPUZAVIRANICEVAOError);
            this.Controls.Add(this.label_linkLabelEx_TYPUZAVIRANICEVMITR);
            this.Controls.Add(this.linkLabelEx_TYPUZAVIRANICEVMITR);
            this.Controls.Add(this.label_TYPUZAVIRANICEVMITRError);
            this.Controls.Add(this.label_linkLabelEx_TYPUZIVANIKYSELINYLISTOVE);
            this.Controls.Add(this.linkLabelEx_TYPUZIVANIKYSELINYLISTOVE);
            this.Controls.Add(this.label_TYPUZIVANIKYSELINYLISTOVEError);
            this.Controls.Add(this.label_linkLabelEx_TYPVYKONUABLACE);
            this.Controls.Add(this.linkLabelEx_TYPVYKONUABLACE);
            this.Controls.Add(this.label_TYPVYKONUABLACEError);
            this.Controls.Add(this.label_linkLabelEx_TYPVYKONUELEKTRODA);
            this.Controls.Add(this.linkLabelEx_TYPVYKONUELEKTRODA);
            this.Controls.Add(this.label_TYPVYKONUELEKTRODAError);
            this.Controls.Add(this.label_linkLabelEx_TYPVYKONUGENERATOR);
            this.Controls.Add(this.linkLabelEx_TYPVYKONUGENERATOR);
            this.Controls.Add(this.label_TYPVYKONUGENERATORError);
            this.Controls.Add(this.label_linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY);
            this.Controls.Add(this.linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY);
            this.Controls.Add(this.label_TYPVYSETRENIPOSTDIAGNOSTIKYError);
            this.Controls.Add(this.label_linkLabelEx_TYPVYSLEDKUPRENSCREENING);
            this.Controls.Add(this.linkLabelEx_TYPVYSLEDKUPRENSCREENING);
            this.Controls.Add(this.label_TYPVYSLEDKUPRENSCREENINGError);
            this.Controls.Add(this.label_linkLabelEx_TYPVZDELANI);
            this.Controls.Add(this.linkLabelEx_TYPVZDELANI);
            this.Controls.Add(this.label_TYPVZDELANIError);
            this.Controls.Add(this.label_linkLabelEx_TYPYFIBRILACESINI);
            this.Controls.Add(this.linkLabelEx_TYPYFIBRILACESINI);
            this.Controls.Add(this.label_TYPYFIBRILACESINIError);
            this.Controls.Add(this.label_linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE);
            this.Controls.Add(this.linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE);
            this.Controls.Add(this.label_UKONCENINEBOPOKRACOVANIHOSPITALIZACEError);
            this.Controls.Add(this.label_linkLabelEx_UKONCENIPERSC);
            this.Controls.Add(this.linkLabelEx_UKONCENIPERSC);
            this.Controls.Add(this.label_UKONCENIPERSCError);
            this.Controls.Add(this.label_linkLabelEx_UKONCENIVAGINALNE);
            this.Controls.Add(this.linkLabelEx_UKONCENIVAGINALNE);
            this.Controls.Add(this.label_UKONCENIVAGINALNEError);
            this.Controls.Add(this.label_linkLabelEx_UMISTENIDEKUBITU);
            this.Controls.Add(this.linkLabelEx_UMISTENIDEKUBITU);
            this.Controls.Add(this.label_UMISTENIDEKUBITUError);
            this.Controls.Add(this.label_linkLabelEx_UMISTENISTIMULACNIELEKTRODY);
            this.Controls.Add(this.linkLabelEx_UMISTENISTIMULACNIELEKTRODY);
            this.Controls.Add(this.label_UMISTENISTIMULACNIELEKTRODYError);
            this.Controls.Add(this.label_linkLabelEx_UMYSLNASILNIKA);
            this.Controls.Add(this.linkLabelEx_UMYSLNASILNIKA);
            this.Controls.Add(this.label_UMYSLNASILNIKAError);
            this.Controls.Add(this.label_linkLabelEx_VAHA);
            this.Controls.Add(this.linkLabelEx_VAHA);
            this.Controls.Add(this.label_VAHAError);
            this.Controls.Add(this.label_linkLabelEx_VASKULARNIUZAVIRACITECHNIKA);
            this.Controls.Add(this.linkLabelEx_VASKULARNIUZAVIRACITECHNIKA);
            this.Controls.Add(this.label_VASKULARNIUZAVIRACITECHNIKAError);
            this.Controls.Add(this.label_linkLabelEx_VEKNASILNIKA);
            this.Controls.Add(this.linkLabelEx_VEKNASILNIKA);
            this.Controls.Add(this.label_VEKNASILNIKAError);
            this.Controls.Add(this.label_linkLabelEx_VICECETNETEHOTENSTVIJAKE);
            this.Controls.Add(this.linkLabelEx_VICECETNETEHOTENSTVIJAKE);
            this.Controls.Add(this.label_VICECETNETEHOTENSTVIJAKEError);
            this.Controls.Add(this.label_linkLabelEx_VITALITA);
            this.Controls.Add(this.linkLabelEx_VITALITA);
            this.Controls.Add(this.label_VITALITAError);
            this.Controls.Add(this.label_linkLabelEx_VITAMINK);
            this.Controls.Add(this.linkLabelEx_VITAMINK);
            this.Controls.Add(this.label_VITAMINKError);
            this.Controls.Add(this.label_linkLabelEx_VROZENAVADAVRODINE);
            this.Controls.Add(this.linkLabelEx_VROZENAVADAVRODINE);
            this.Controls.Add(this.label_VROZENAVADAVRODINEError);
            this.Controls.Add(this.label_linkLabelEx_VYBRANENEMOCIAKOMPLIKACE);
            this.Controls.Add(this.linkLabelEx_VYBRANENEMOCIAKOMPLIKACE);
            this.Controls.Add(this.label_VYBRANENEMOCIAKOMPLIKACEError);
            this.Controls.Add(this.label_linkLabelEx_VYKONNAAORTE);
            this.Controls.Add(this.linkLabelEx_VYKONNAAORTE);
            this.Controls.Add(this.label_VYKONNAAORTEError);
            this.Controls.Add(this.label_linkLabelEx_VYKONYKLINDENOMINATORUUZIS);
            this.Controls.Add(this.linkLabelEx_VYKONYKLINDENOMINATORUUZIS);
            this.Controls.Add(this.label_VYKONYKLINDENOMINATORUUZISError);
            this.Controls.Add(this.label_linkLabelEx_VYROBCEELEKTRODAGENERATOR);
            this.Controls.Add(this.linkLabelEx_VYROBCEELEKTRODAGENERATOR);
            this.Controls.Add(this.label_VYROBCEELEKTRODAGENERATORError);
            this.Controls.Add(this.label_linkLabelEx_VYSLEDEKGRAVIDITY);
            this.Controls.Add(this.linkLabelEx_VYSLEDEKGRAVIDITY);
            this.Controls.Add(this.label_VYSLEDEKGRAVIDITYError);
            this.Controls.Add(this.label_linkLabelEx_VYSLEDEKTEHOTENSTVI);
            this.Controls.Add(this.linkLabelEx_VYSLEDEKTEHOTENSTVI);
            this.Controls.Add(this.label_VYSLEDEKTEHOTENSTVIError);
            this.Controls.Add(this.label_linkLabelEx_VYSLEDEKVYSETRENI);
            this.Controls.Add(this.linkLabelEx_VYSLEDEKVYSETRENI);
            this.Controls.Add(this.label_VYSLEDEKVYSETRENIError);
            this.Controls.Add(this.label_linkLabelEx_VYZIVANOVOROZENCE);
            this.Controls.Add(this.linkLabelEx_VYZIVANOVOROZENCE);
            this.Controls.Add(this.label_VYZIVANOVOROZENCEError);
            this.Controls.Add(this.label_linkLabelEx_VZDELANI);
            this.Controls.Add(this.linkLabelEx_VZDELANI);
            this.Controls.Add(this.label_VZDELANIError);
            this.Controls.Add(this.label_linkLabelEx_VZDELANILPZ);
            this.Controls.Add(this.linkLabelEx_VZDELANILPZ);
            this.Controls.Add(this.label_VZDELANILPZError);
            this.Controls.Add(this.label_linkLabelEx_VZDELANIRODICKA);
            this.Controls.Add(this.linkLabelEx_VZDELANIRODICKA);
            this.Controls.Add(this.label_VZDELANIRODICKAError);
            this.Controls.Add(this.label_linkLabelEx_VZP_ZP_ZUM);
            this.Controls.Add(this.linkLabelEx_VZP_ZP_ZUM);
            this.Controls.Add(this.label_VZP_ZP_ZUMError);
            this.Controls.Add(this.label_linkLabelEx_VZTAH);
            this.Controls.Add(this.linkLabelEx_VZTAH);
            this.Controls.Add(this.label_VZTAHError);
            this.Controls.Add(this.label_linkLabelEx_ZACHOVNEOPERACEMOZNOSTI);
            this.Controls.Add(this.linkLabelEx_ZACHOVNEOPERACEMOZNOSTI);
            this.Controls.Add(this.label_ZACHOVNEOPERACEMOZNOSTIError);
            this.Controls.Add(this.label_linkLabelEx_ZAKLADNIKARDIALNIDG);
            this.Controls.Add(this.linkLabelEx_ZAKLADNIKARDIALNIDG);
            this.Controls.Add(this.label_ZAKLADNIKARDIALNIDGError);
            this.Controls.Add(this.label_linkLabelEx_ZAKLADNIPRICINAKOMOROVETACHYKARDIE);
            this.Controls.Add(this.linkLabelEx_ZAKLADNIPRICINAKOMOROVETACHYKARDIE);
            this.Controls.Add(this.label_ZAKLADNIPRICINAKOMOROVETACHYKARDIEError);
            this.Controls.Add(this.label_linkLabelEx_ZAKLADNIUZEMNIJEDNOTKYLPZ);
            this.Controls.Add(this.linkLabelEx_ZAKLADNIUZEMNIJEDNOTKYLPZ);
            this.Controls.Add(this.label_ZAKLADNIUZEMNIJEDNOTKYLPZError);
            this.Controls.Add(this.label_linkLabelEx_ZAMESTNANIVV);
            this.Controls.Add(this.linkLabelEx_ZAMESTNANIVV);
            this.Controls.Add(this.label_ZAMESTNANIVVError);
            this.Controls.Add(this.label_linkLabelEx_ZAMYSLENOICSI);
            this.Controls.Add(this.linkLabelEx_ZAMYSLENOICSI);
            this.Controls.Add(this.label_ZAMYSLENOICSIError);
            this.Controls.Add(this.label_linkLabelEx_ZAMYSLENOPGTESTING);
            this.Controls.Add(this.linkLabelEx_ZAMYSLENOPGTESTING);
            this.Controls.Add(this.label_ZAMYSLENOPGTESTINGError);
            this.Controls.Add(this.label_linkLabelEx_ZAVADECPROSTIMULACIPREVODSYSTEMU);
            this.Controls.Add(this.linkLabelEx_ZAVADECPROSTIMULACIPREVODSYSTEMU);
            this.Controls.Add(this.label_ZAVADECPROSTIMULACIPREVODSYSTEMUError);
            this.Controls.Add(this.label_linkLabelEx_ZAVAZNEKOMPLIKACETEHOTENSTVIAPORODU);
            this.Controls.Add(this.linkLabelEx_ZAVAZNEKOMPLIKACETEHOTENSTVIAPORODU);
            this.Controls.Add(this.label_ZAVAZNEKOMPLIKACETEHOTENSTVIAPORODUError);
            this.Controls.Add(this.label_linkLabelEx_ZDRAVOTNICKEODDELENI);
            this.Controls.Add(this.linkLabelEx_ZDRAVOTNICKEODDELENI);
            this.Controls.Add(this.label_ZDRAVOTNICKEODDELENIError);
            this.Controls.Add(this.label_linkLabelEx_ZDRAVOTNICKEZARIZENI);
            this.Controls.Add(this.linkLabelEx_ZDRAVOTNICKEZARIZENI);
            this.Controls.Add(this.label_ZDRAVOTNICKEZARIZENIError);
            this.Controls.Add(this.label_linkLabelEx_ZDRAVOTNICKEZARIZENIPRONOR);
            this.Controls.Add(this.linkLabelEx_ZDRAVOTNICKEZARIZENIPRONOR);
            this.Controls.Add(this.label_ZDRAVOTNICKEZARIZENIPRONORError);
            this.Controls.Add(this.label_linkLabelEx_ZDRAVOTNIPOJISTOVNA);
            this.Controls.Add(this.linkLabelEx_ZDRAVOTNIPOJISTOVNA);
            this.Controls.Add(this.label_ZDRAVOTNIPOJISTOVNAError);
            this.Controls.Add(this.label_linkLabelEx_ZDROJCYKLUOOEMB);
            this.Controls.Add(this.linkLabelEx_ZDROJCYKLUOOEMB);
            this.Controls.Add(this.label_ZDROJCYKLUOOEMBError);
            this.Controls.Add(this.label_linkLabelEx_ZEME);
            this.Controls.Add(this.linkLabelEx_ZEME);
            this.Controls.Add(this.label_ZEMEError);
            this.Controls.Add(this.label_linkLabelEx_ZHODNOCENICTG);
            this.Controls.Add(this.linkLabelEx_ZHODNOCENICTG);
            this.Controls.Add(this.label_ZHODNOCENICTGError);
            this.Controls.Add(this.label_linkLabelEx_ZHODNOCENIPORODU);
            this.Controls.Add(this.linkLabelEx_ZHODNOCENIPORODU);
            this.Controls.Add(this.label_ZHODNOCENIPORODUError);
            this.Controls.Add(this.label_linkLabelEx_ZIJESDETMI);
            this.Controls.Add(this.linkLabelEx_ZIJESDETMI);
            this.Controls.Add(this.label_ZIJESDETMIError);
            this.Controls.Add(this.label_linkLabelEx_ZIJESOSOBOUUZDROG);
            this.Controls.Add(this.linkLabelEx_ZIJESOSOBOUUZDROG);
            this.Controls.Add(this.label_ZIJESOSOBOUUZDROGError);
            this.Controls.Add(this.label_linkLabelEx_ZLOMENINA);
            this.Controls.Add(this.linkLabelEx_ZLOMENINA);
            this.Controls.Add(this.label_ZLOMENINAError);
            this.Controls.Add(this.label_linkLabelEx_ZOBRAZOVACIMETODA);
            this.Controls.Add(this.linkLabelEx_ZOBRAZOVACIMETODA);
            this.Controls.Add(this.label_ZOBRAZOVACIMETODAError);
            this.Controls.Add(this.label_linkLabelEx_ZPUSOBAPLIKACE);
            this.Controls.Add(this.linkLabelEx_ZPUSOBAPLIKACE);
            this.Controls.Add(this.label_ZPUSOBAPLIKACEError);
            this.Controls.Add(this.label_linkLabelEx_ZPUSOBFIXACEKOMPONENTY);
            this.Controls.Add(this.linkLabelEx_ZPUSOBFIXACEKOMPONENTY);
            this.Controls.Add(this.label_ZPUSOBFIXACEKOMPONENTYError);
            this.Controls.Add(this.label_linkLabelEx_ZPUSOBFIXACEPATELY);
            this.Controls.Add(this.linkLabelEx_ZPUSOBFIXACEPATELY);
            this.Controls.Add(this.label_ZPUSOBFIXACEPATELYError);
            this.Controls.Add(this.label_linkLabelEx_ZPUSOBPORODU);
            this.Controls.Add(this.linkLabelEx_ZPUSOBPORODU);
            this.Controls.Add(this.label_ZPUSOBPORODUError);
            this.Controls.Add(this.label_linkLabelEx_ZPUSOBPROVEDENI);
            this.Controls.Add(this.linkLabelEx_ZPUSOBPROVEDENI);
            this.Controls.Add(this.label_ZPUSOBPROVEDENIError);
            this.Controls.Add(this.label_linkLabelEx_ZPUSOBREVIZNIHOVYKONU);
            this.Controls.Add(this.linkLabelEx_ZPUSOBREVIZNIHOVYKONU);
            this.Controls.Add(this.label_ZPUSOBREVIZNIHOVYKONUError);
            this.Controls.Add(this.label_linkLabelEx_ZPUSOBTRANS);
            this.Controls.Add(this.linkLabelEx_ZPUSOBTRANS);
            this.Controls.Add(this.label_ZPUSOBTRANSError);
            this.Controls.Add(this.label_linkLabelEx_ZPUSOBUKONCENI);
            this.Controls.Add(this.linkLabelEx_ZPUSOBUKONCENI);
            this.Controls.Add(this.label_ZPUSOBUKONCENIError);
            this.Controls.Add(this.label_linkLabelEx_ZPUSOBUKONHOSP);
            this.Controls.Add(this.linkLabelEx_ZPUSOBUKONHOSP);
            this.Controls.Add(this.label_ZPUSOBUKONHOSPError);
            this.Controls.Add(this.label_linkLabelEx_ZPUSOBUKONURGPRIJ);
            this.Controls.Add(this.linkLabelEx_ZPUSOBUKONURGPRIJ);
            this.Controls.Add(this.label_ZPUSOBUKONURGPRIJError);
            this.Controls.Add(this.label_linkLabelEx_ZPUSOBZISKANIDNA);
            this.Controls.Add(this.linkLabelEx_ZPUSOBZISKANIDNA);
            this.Controls.Add(this.label_ZPUSOBZISKANIDNAError);
            // 
            // label_linkLabelEx_ABLACEPRISTUPY
            // 
            this.label_linkLabelEx_ABLACEPRISTUPY.Name = "label_linkLabelEx_ABLACEPRISTUPY";
            this.label_linkLabelEx_ABLACEPRISTUPY.Location = new System.Drawing.Point(5, 5);
            this.label_linkLabelEx_ABLACEPRISTUPY.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ABLACEPRISTUPY.Text = "_ABLACEPRISTUPY";
            this.label_linkLabelEx_ABLACEPRISTUPY.AutoEllipsis = true;
            this.label_linkLabelEx_ABLACEPRISTUPY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ABLACEPRISTUPY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_ABLACEPRISTUPY
            // 
            this.linkLabelEx_ABLACEPRISTUPY.Name = "linkLabelEx_ABLACEPRISTUPY";
            this.linkLabelEx_ABLACEPRISTUPY.Location = new System.Drawing.Point(156, 5);
            this.linkLabelEx_ABLACEPRISTUPY.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ABLACEPRISTUPY.Text = "Zobrazit";
            this.linkLabelEx_ABLACEPRISTUPY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ABLACEPRISTUPY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_ABLACEPRISTUPYError
            // 
            this.label_ABLACEPRISTUPYError.Name = "label_ABLACEPRISTUPYError";
            this.label_ABLACEPRISTUPYError.Location = new System.Drawing.Point(457, 5);
            this.label_ABLACEPRISTUPYError.Size = new System.Drawing.Size(150, 21);
            this.label_ABLACEPRISTUPYError.AutoEllipsis = true;
            this.label_ABLACEPRISTUPYError.ForeColor = System.Drawing.Color.Red;
            this.label_ABLACEPRISTUPYError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ABLACEPRISTUPYError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_ABUSUSTABAKU
            // 
            this.label_linkLabelEx_ABUSUSTABAKU.Name = "label_linkLabelEx_ABUSUSTABAKU";
            this.label_linkLabelEx_ABUSUSTABAKU.Location = new System.Drawing.Point(5, 26);
            this.label_linkLabelEx_ABUSUSTABAKU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ABUSUSTABAKU.Text = "_ABUSUSTABAKU";
            this.label_linkLabelEx_ABUSUSTABAKU.AutoEllipsis = true;
            this.label_linkLabelEx_ABUSUSTABAKU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ABUSUSTABAKU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_ABUSUSTABAKU
            // 
            this.linkLabelEx_ABUSUSTABAKU.Name = "linkLabelEx_ABUSUSTABAKU";
            this.linkLabelEx_ABUSUSTABAKU.Location = new System.Drawing.Point(156, 26);
            this.linkLabelEx_ABUSUSTABAKU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ABUSUSTABAKU.Text = "Zobrazit";
            this.linkLabelEx_ABUSUSTABAKU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ABUSUSTABAKU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_ABUSUSTABAKUError
            // 
            this.label_ABUSUSTABAKUError.Name = "label_ABUSUSTABAKUError";
            this.label_ABUSUSTABAKUError.Location = new System.Drawing.Point(457, 26);
            this.label_ABUSUSTABAKUError.Size = new System.Drawing.Size(150, 21);
            this.label_ABUSUSTABAKUError.AutoEllipsis = true;
            this.label_ABUSUSTABAKUError.ForeColor = System.Drawing.Color.Red;
            this.label_ABUSUSTABAKUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ABUSUSTABAKUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_AISLOCALIZER1
            // 
            this.label_linkLabelEx_AISLOCALIZER1.Name = "label_linkLabelEx_AISLOCALIZER1";
            this.label_linkLabelEx_AISLOCALIZER1.Location = new System.Drawing.Point(5, 47);
            this.label_linkLabelEx_AISLOCALIZER1.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_AISLOCALIZER1.Text = "_AISLOCALIZER1";
            this.label_linkLabelEx_AISLOCALIZER1.AutoEllipsis = true;
            this.label_linkLabelEx_AISLOCALIZER1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_AISLOCALIZER1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_AISLOCALIZER1
            // 
            this.linkLabelEx_AISLOCALIZER1.Name = "linkLabelEx_AISLOCALIZER1";
            this.linkLabelEx_AISLOCALIZER1.Location = new System.Drawing.Point(156, 47);
            this.linkLabelEx_AISLOCALIZER1.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_AISLOCALIZER1.Text = "Zobrazit";
            this.linkLabelEx_AISLOCALIZER1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_AISLOCALIZER1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_AISLOCALIZER1Error
            // 
            this.label_AISLOCALIZER1Error.Name = "label_AISLOCALIZER1Error";
            this.label_AISLOCALIZER1Error.Location = new System.Drawing.Point(457, 47);
            this.label_AISLOCALIZER1Error.Size = new System.Drawing.Size(150, 21);
            this.label_AISLOCALIZER1Error.AutoEllipsis = true;
            this.label_AISLOCALIZER1Error.ForeColor = System.Drawing.Color.Red;
            this.label_AISLOCALIZER1Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_AISLOCALIZER1Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_AISLOCALIZER2
            // 
            this.label_linkLabelEx_AISLOCALIZER2.Name = "label_linkLabelEx_AISLOCALIZER2";
            this.label_linkLabelEx_AISLOCALIZER2.Location = new System.Drawing.Point(5, 68);
            this.label_linkLabelEx_AISLOCALIZER2.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_AISLOCALIZER2.Text = "_AISLOCALIZER2";
            this.label_linkLabelEx_AISLOCALIZER2.AutoEllipsis = true;
            this.label_linkLabelEx_AISLOCALIZER2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_AISLOCALIZER2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_AISLOCALIZER2
            // 
            this.linkLabelEx_AISLOCALIZER2.Name = "linkLabelEx_AISLOCALIZER2";
            this.linkLabelEx_AISLOCALIZER2.Location = new System.Drawing.Point(156, 68);
            this.linkLabelEx_AISLOCALIZER2.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_AISLOCALIZER2.Text = "Zobrazit";
            this.linkLabelEx_AISLOCALIZER2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_AISLOCALIZER2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_AISLOCALIZER2Error
            // 
            this.label_AISLOCALIZER2Error.Name = "label_AISLOCALIZER2Error";
            this.label_AISLOCALIZER2Error.Location = new System.Drawing.Point(457, 68);
            this.label_AISLOCALIZER2Error.Size = new System.Drawing.Size(150, 21);
            this.label_AISLOCALIZER2Error.AutoEllipsis = true;
            this.label_AISLOCALIZER2Error.ForeColor = System.Drawing.Color.Red;
            this.label_AISLOCALIZER2Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_AISLOCALIZER2Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_ANALGEZIEPRIPORODU
            // 
            this.label_linkLabelEx_ANALGEZIEPRIPORODU.Name = "label_linkLabelEx_ANALGEZIEPRIPORODU";
            this.label_linkLabelEx_ANALGEZIEPRIPORODU.Location = new System.Drawing.Point(5, 89);
            this.label_linkLabelEx_ANALGEZIEPRIPORODU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ANALGEZIEPRIPORODU.Text = "_ANALGEZIEPRIPORODU";
            this.label_linkLabelEx_ANALGEZIEPRIPORODU.AutoEllipsis = true;
            this.label_linkLabelEx_ANALGEZIEPRIPORODU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ANALGEZIEPRIPORODU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_ANALGEZIEPRIPORODU
            // 
            this.linkLabelEx_ANALGEZIEPRIPORODU.Name = "linkLabelEx_ANALGEZIEPRIPORODU";
            this.linkLabelEx_ANALGEZIEPRIPORODU.Location = new System.Drawing.Point(156, 89);
            this.linkLabelEx_ANALGEZIEPRIPORODU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ANALGEZIEPRIPORODU.Text = "Zobrazit";
            this.linkLabelEx_ANALGEZIEPRIPORODU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ANALGEZIEPRIPORODU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_ANALGEZIEPRIPORODUError
            // 
            this.label_ANALGEZIEPRIPORODUError.Name = "label_ANALGEZIEPRIPORODUError";
            this.label_ANALGEZIEPRIPORODUError.Location = new System.Drawing.Point(457, 89);
            this.label_ANALGEZIEPRIPORODUError.Size = new System.Drawing.Size(150, 21);
            this.label_ANALGEZIEPRIPORODUError.AutoEllipsis = true;
            this.label_ANALGEZIEPRIPORODUError.ForeColor = System.Drawing.Color.Red;
            this.label_ANALGEZIEPRIPORODUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ANALGEZIEPRIPORODUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_ANAMNEZAHYPERTENZIE
            // 
            this.label_linkLabelEx_ANAMNEZAHYPERTENZIE.Name = "label_linkLabelEx_ANAMNEZAHYPERTENZIE";
            this.label_linkLabelEx_ANAMNEZAHYPERTENZIE.Location = new System.Drawing.Point(5, 110);
            this.label_linkLabelEx_ANAMNEZAHYPERTENZIE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ANAMNEZAHYPERTENZIE.Text = "_ANAMNEZAHYPERTENZIE";
            this.label_linkLabelEx_ANAMNEZAHYPERTENZIE.AutoEllipsis = true;
            this.label_linkLabelEx_ANAMNEZAHYPERTENZIE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ANAMNEZAHYPERTENZIE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_ANAMNEZAHYPERTENZIE
            // 
            this.linkLabelEx_ANAMNEZAHYPERTENZIE.Name = "linkLabelEx_ANAMNEZAHYPERTENZIE";
            this.linkLabelEx_ANAMNEZAHYPERTENZIE.Location = new System.Drawing.Point(156, 110);
            this.linkLabelEx_ANAMNEZAHYPERTENZIE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ANAMNEZAHYPERTENZIE.Text = "Zobrazit";
            this.linkLabelEx_ANAMNEZAHYPERTENZIE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ANAMNEZAHYPERTENZIE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_ANAMNEZAHYPERTENZIEError
            // 
            this.label_ANAMNEZAHYPERTENZIEError.Name = "label_ANAMNEZAHYPERTENZIEError";
            this.label_ANAMNEZAHYPERTENZIEError.Location = new System.Drawing.Point(457, 110);
            this.label_ANAMNEZAHYPERTENZIEError.Size = new System.Drawing.Size(150, 21);
            this.label_ANAMNEZAHYPERTENZIEError.AutoEllipsis = true;
            this.label_ANAMNEZAHYPERTENZIEError.ForeColor = System.Drawing.Color.Red;
            this.label_ANAMNEZAHYPERTENZIEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ANAMNEZAHYPERTENZIEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI
            // 
            this.label_linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI.Name = "label_linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI";
            this.label_linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI.Location = new System.Drawing.Point(5, 131);
            this.label_linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI.Text = "_ANAMNEZAPLICNIHOONEMOCNENI";
            this.label_linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI.AutoEllipsis = true;
            this.label_linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI
            // 
            this.linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI.Name = "linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI";
            this.linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI.Location = new System.Drawing.Point(156, 131);
            this.linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI.Text = "Zobrazit";
            this.linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ANAMNEZAPLICNIHOONEMOCNENI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_ANAMNEZAPLICNIHOONEMOCNENIError
            // 
            this.label_ANAMNEZAPLICNIHOONEMOCNENIError.Name = "label_ANAMNEZAPLICNIHOONEMOCNENIError";
            this.label_ANAMNEZAPLICNIHOONEMOCNENIError.Location = new System.Drawing.Point(457, 131);
            this.label_ANAMNEZAPLICNIHOONEMOCNENIError.Size = new System.Drawing.Size(150, 21);
            this.label_ANAMNEZAPLICNIHOONEMOCNENIError.AutoEllipsis = true;
            this.label_ANAMNEZAPLICNIHOONEMOCNENIError.ForeColor = System.Drawing.Color.Red;
            this.label_ANAMNEZAPLICNIHOONEMOCNENIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ANAMNEZAPLICNIHOONEMOCNENIError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_ANESTEZIE
            // 
            this.label_linkLabelEx_ANESTEZIE.Name = "label_linkLabelEx_ANESTEZIE";
            this.label_linkLabelEx_ANESTEZIE.Location = new System.Drawing.Point(5, 152);
            this.label_linkLabelEx_ANESTEZIE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ANESTEZIE.Text = "_ANESTEZIE";
            this.label_linkLabelEx_ANESTEZIE.AutoEllipsis = true;
            this.label_linkLabelEx_ANESTEZIE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ANESTEZIE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_ANESTEZIE
            // 
            this.linkLabelEx_ANESTEZIE.Name = "linkLabelEx_ANESTEZIE";
            this.linkLabelEx_ANESTEZIE.Location = new System.Drawing.Point(156, 152);
            this.linkLabelEx_ANESTEZIE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ANESTEZIE.Text = "Zobrazit";
            this.linkLabelEx_ANESTEZIE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ANESTEZIE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_ANESTEZIEError
            // 
            this.label_ANESTEZIEError.Name = "label_ANESTEZIEError";
            this.label_ANESTEZIEError.Location = new System.Drawing.Point(457, 152);
            this.label_ANESTEZIEError.Size = new System.Drawing.Size(150, 21);
            this.label_ANESTEZIEError.AutoEllipsis = true;
            this.label_ANESTEZIEError.ForeColor = System.Drawing.Color.Red;
            this.label_ANESTEZIEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ANESTEZIEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_ANESTEZIEPRIPORODU
            // 
            this.label_linkLabelEx_ANESTEZIEPRIPORODU.Name = "label_linkLabelEx_ANESTEZIEPRIPORODU";
            this.label_linkLabelEx_ANESTEZIEPRIPORODU.Location = new System.Drawing.Point(5, 173);
            this.label_linkLabelEx_ANESTEZIEPRIPORODU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ANESTEZIEPRIPORODU.Text = "_ANESTEZIEPRIPORODU";
            this.label_linkLabelEx_ANESTEZIEPRIPORODU.AutoEllipsis = true;
            this.label_linkLabelEx_ANESTEZIEPRIPORODU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ANESTEZIEPRIPORODU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_ANESTEZIEPRIPORODU
            // 
            this.linkLabelEx_ANESTEZIEPRIPORODU.Name = "linkLabelEx_ANESTEZIEPRIPORODU";
            this.linkLabelEx_ANESTEZIEPRIPORODU.Location = new System.Drawing.Point(156, 173);
            this.linkLabelEx_ANESTEZIEPRIPORODU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ANESTEZIEPRIPORODU.Text = "Zobrazit";
            this.linkLabelEx_ANESTEZIEPRIPORODU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ANESTEZIEPRIPORODU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_ANESTEZIEPRIPORODUError
            // 
            this.label_ANESTEZIEPRIPORODUError.Name = "label_ANESTEZIEPRIPORODUError";
            this.label_ANESTEZIEPRIPORODUError.Location = new System.Drawing.Point(457, 173);
            this.label_ANESTEZIEPRIPORODUError.Size = new System.Drawing.Size(150, 21);
            this.label_ANESTEZIEPRIPORODUError.AutoEllipsis = true;
            this.label_ANESTEZIEPRIPORODUError.ForeColor = System.Drawing.Color.Red;
            this.label_ANESTEZIEPRIPORODUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ANESTEZIEPRIPORODUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_ANGINAPECTORISPREDOPERACICCS
            // 
            this.label_linkLabelEx_ANGINAPECTORISPREDOPERACICCS.Name = "label_linkLabelEx_ANGINAPECTORISPREDOPERACICCS";
            this.label_linkLabelEx_ANGINAPECTORISPREDOPERACICCS.Location = new System.Drawing.Point(5, 194);
            this.label_linkLabelEx_ANGINAPECTORISPREDOPERACICCS.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ANGINAPECTORISPREDOPERACICCS.Text = "_ANGINAPECTORISPREDOPERACICCS";
            this.label_linkLabelEx_ANGINAPECTORISPREDOPERACICCS.AutoEllipsis = true;
            this.label_linkLabelEx_ANGINAPECTORISPREDOPERACICCS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ANGINAPECTORISPREDOPERACICCS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_ANGINAPECTORISPREDOPERACICCS
            // 
            this.linkLabelEx_ANGINAPECTORISPREDOPERACICCS.Name = "linkLabelEx_ANGINAPECTORISPREDOPERACICCS";
            this.linkLabelEx_ANGINAPECTORISPREDOPERACICCS.Location = new System.Drawing.Point(156, 194);
            this.linkLabelEx_ANGINAPECTORISPREDOPERACICCS.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ANGINAPECTORISPREDOPERACICCS.Text = "Zobrazit";
            this.linkLabelEx_ANGINAPECTORISPREDOPERACICCS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ANGINAPECTORISPREDOPERACICCS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_ANGINAPECTORISPREDOPERACICCSError
            // 
            this.label_ANGINAPECTORISPREDOPERACICCSError.Name = "label_ANGINAPECTORISPREDOPERACICCSError";
            this.label_ANGINAPECTORISPREDOPERACICCSError.Location = new System.Drawing.Point(457, 194);
            this.label_ANGINAPECTORISPREDOPERACICCSError.Size = new System.Drawing.Size(150, 21);
            this.label_ANGINAPECTORISPREDOPERACICCSError.AutoEllipsis = true;
            this.label_ANGINAPECTORISPREDOPERACICCSError.ForeColor = System.Drawing.Color.Red;
            this.label_ANGINAPECTORISPREDOPERACICCSError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ANGINAPECTORISPREDOPERACICCSError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_ANONE
            // 
            this.label_linkLabelEx_ANONE.Name = "label_linkLabelEx_ANONE";
            this.label_linkLabelEx_ANONE.Location = new System.Drawing.Point(5, 215);
            this.label_linkLabelEx_ANONE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ANONE.Text = "_ANONE";
            this.label_linkLabelEx_ANONE.AutoEllipsis = true;
            this.label_linkLabelEx_ANONE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ANONE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_ANONE
            // 
            this.linkLabelEx_ANONE.Name = "linkLabelEx_ANONE";
            this.linkLabelEx_ANONE.Location = new System.Drawing.Point(156, 215);
            this.linkLabelEx_ANONE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ANONE.Text = "Zobrazit";
            this.linkLabelEx_ANONE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ANONE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_ANONEError
            // 
            this.label_ANONEError.Name = "label_ANONEError";
            this.label_ANONEError.Location = new System.Drawing.Point(457, 215);
            this.label_ANONEError.Size = new System.Drawing.Size(150, 21);
            this.label_ANONEError.AutoEllipsis = true;
            this.label_ANONEError.ForeColor = System.Drawing.Color.Red;
            this.label_ANONEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ANONEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_ANONENEZADANO
            // 
            this.label_linkLabelEx_ANONENEZADANO.Name = "label_linkLabelEx_ANONENEZADANO";
            this.label_linkLabelEx_ANONENEZADANO.Location = new System.Drawing.Point(5, 236);
            this.label_linkLabelEx_ANONENEZADANO.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ANONENEZADANO.Text = "_ANONENEZADANO";
            this.label_linkLabelEx_ANONENEZADANO.AutoEllipsis = true;
            this.label_linkLabelEx_ANONENEZADANO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ANONENEZADANO.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_ANONENEZADANO
            // 
            this.linkLabelEx_ANONENEZADANO.Name = "linkLabelEx_ANONENEZADANO";
            this.linkLabelEx_ANONENEZADANO.Location = new System.Drawing.Point(156, 236);
            this.linkLabelEx_ANONENEZADANO.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ANONENEZADANO.Text = "Zobrazit";
            this.linkLabelEx_ANONENEZADANO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ANONENEZADANO.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_ANONENEZADANOError
            // 
            this.label_ANONENEZADANOError.Name = "label_ANONENEZADANOError";
            this.label_ANONENEZADANOError.Location = new System.Drawing.Point(457, 236);
            this.label_ANONENEZADANOError.Size = new System.Drawing.Size(150, 21);
            this.label_ANONENEZADANOError.AutoEllipsis = true;
            this.label_ANONENEZADANOError.ForeColor = System.Drawing.Color.Red;
            this.label_ANONENEZADANOError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ANONENEZADANOError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_ANTIKONCEPCE
            // 
            this.label_linkLabelEx_ANTIKONCEPCE.Name = "label_linkLabelEx_ANTIKONCEPCE";
            this.label_linkLabelEx_ANTIKONCEPCE.Location = new System.Drawing.Point(5, 257);
            this.label_linkLabelEx_ANTIKONCEPCE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ANTIKONCEPCE.Text = "_ANTIKONCEPCE";
            this.label_linkLabelEx_ANTIKONCEPCE.AutoEllipsis = true;
            this.label_linkLabelEx_ANTIKONCEPCE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ANTIKONCEPCE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_ANTIKONCEPCE
            // 
            this.linkLabelEx_ANTIKONCEPCE.Name = "linkLabelEx_ANTIKONCEPCE";
            this.linkLabelEx_ANTIKONCEPCE.Location = new System.Drawing.Point(156, 257);
            this.linkLabelEx_ANTIKONCEPCE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ANTIKONCEPCE.Text = "Zobrazit";
            this.linkLabelEx_ANTIKONCEPCE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ANTIKONCEPCE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_ANTIKONCEPCEError
            // 
            this.label_ANTIKONCEPCEError.Name = "label_ANTIKONCEPCEError";
            this.label_ANTIKONCEPCEError.Location = new System.Drawing.Point(457, 257);
            this.label_ANTIKONCEPCEError.Size = new System.Drawing.Size(150, 21);
            this.label_ANTIKONCEPCEError.AutoEllipsis = true;
            this.label_ANTIKONCEPCEError.ForeColor = System.Drawing.Color.Red;
            this.label_ANTIKONCEPCEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ANTIKONCEPCEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_ASISTENCEUPORODU
            // 
            this.label_linkLabelEx_ASISTENCEUPORODU.Name = "label_linkLabelEx_ASISTENCEUPORODU";
            this.label_linkLabelEx_ASISTENCEUPORODU.Location = new System.Drawing.Point(5, 278);
            this.label_linkLabelEx_ASISTENCEUPORODU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ASISTENCEUPORODU.Text = "_ASISTENCEUPORODU";
            this.label_linkLabelEx_ASISTENCEUPORODU.AutoEllipsis = true;
            this.label_linkLabelEx_ASISTENCEUPORODU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ASISTENCEUPORODU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_ASISTENCEUPORODU
            // 
            this.linkLabelEx_ASISTENCEUPORODU.Name = "linkLabelEx_ASISTENCEUPORODU";
            this.linkLabelEx_ASISTENCEUPORODU.Location = new System.Drawing.Point(156, 278);
            this.linkLabelEx_ASISTENCEUPORODU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ASISTENCEUPORODU.Text = "Zobrazit";
            this.linkLabelEx_ASISTENCEUPORODU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ASISTENCEUPORODU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_ASISTENCEUPORODUError
            // 
            this.label_ASISTENCEUPORODUError.Name = "label_ASISTENCEUPORODUError";
            this.label_ASISTENCEUPORODUError.Location = new System.Drawing.Point(457, 278);
            this.label_ASISTENCEUPORODUError.Size = new System.Drawing.Size(150, 21);
            this.label_ASISTENCEUPORODUError.AutoEllipsis = true;
            this.label_ASISTENCEUPORODUError.ForeColor = System.Drawing.Color.Red;
            this.label_ASISTENCEUPORODUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ASISTENCEUPORODUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_ASISTOVANAREPRODUKCE
            // 
            this.label_linkLabelEx_ASISTOVANAREPRODUKCE.Name = "label_linkLabelEx_ASISTOVANAREPRODUKCE";
            this.label_linkLabelEx_ASISTOVANAREPRODUKCE.Location = new System.Drawing.Point(5, 299);
            this.label_linkLabelEx_ASISTOVANAREPRODUKCE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ASISTOVANAREPRODUKCE.Text = "_ASISTOVANAREPRODUKCE";
            this.label_linkLabelEx_ASISTOVANAREPRODUKCE.AutoEllipsis = true;
            this.label_linkLabelEx_ASISTOVANAREPRODUKCE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ASISTOVANAREPRODUKCE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_ASISTOVANAREPRODUKCE
            // 
            this.linkLabelEx_ASISTOVANAREPRODUKCE.Name = "linkLabelEx_ASISTOVANAREPRODUKCE";
            this.linkLabelEx_ASISTOVANAREPRODUKCE.Location = new System.Drawing.Point(156, 299);
            this.linkLabelEx_ASISTOVANAREPRODUKCE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ASISTOVANAREPRODUKCE.Text = "Zobrazit";
            this.linkLabelEx_ASISTOVANAREPRODUKCE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ASISTOVANAREPRODUKCE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_ASISTOVANAREPRODUKCEError
            // 
            this.label_ASISTOVANAREPRODUKCEError.Name = "label_ASISTOVANAREPRODUKCEError";
            this.label_ASISTOVANAREPRODUKCEError.Location = new System.Drawing.Point(457, 299);
            this.label_ASISTOVANAREPRODUKCEError.Size = new System.Drawing.Size(150, 21);
            this.label_ASISTOVANAREPRODUKCEError.AutoEllipsis = true;
            this.label_ASISTOVANAREPRODUKCEError.ForeColor = System.Drawing.Color.Red;
            this.label_ASISTOVANAREPRODUKCEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ASISTOVANAREPRODUKCEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_BLIZKYFAKTOR
            // 
            this.label_linkLabelEx_BLIZKYFAKTOR.Name = "label_linkLabelEx_BLIZKYFAKTOR";
            this.label_linkLabelEx_BLIZKYFAKTOR.Location = new System.Drawing.Point(5, 320);
            this.label_linkLabelEx_BLIZKYFAKTOR.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_BLIZKYFAKTOR.Text = "_BLIZKYFAKTOR";
            this.label_linkLabelEx_BLIZKYFAKTOR.AutoEllipsis = true;
            this.label_linkLabelEx_BLIZKYFAKTOR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_BLIZKYFAKTOR.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_BLIZKYFAKTOR
            // 
            this.linkLabelEx_BLIZKYFAKTOR.Name = "linkLabelEx_BLIZKYFAKTOR";
            this.linkLabelEx_BLIZKYFAKTOR.Location = new System.Drawing.Point(156, 320);
        }
    }
}
