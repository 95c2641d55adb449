namespace Dasta4
{
    using Dasta4;
    using obvaRel.Controls;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class UserControlCiselnikUzis : UserControlBaseWithCtx<Ctx>
    {
        private void InitializeComponentPart6()
        {
            this.linkLabelEx_BLIZKYFAKTOR.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_BLIZKYFAKTOR.Text = "Zobrazit";
            this.linkLabelEx_BLIZKYFAKTOR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_BLIZKYFAKTOR.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_BLIZKYFAKTORError
            // 
            this.label_BLIZKYFAKTORError.Name = "label_BLIZKYFAKTORError";
            this.label_BLIZKYFAKTORError.Location = new System.Drawing.Point(457, 320);
            this.label_BLIZKYFAKTORError.Size = new System.Drawing.Size(150, 21);
            this.label_BLIZKYFAKTORError.AutoEllipsis = true;
            this.label_BLIZKYFAKTORError.ForeColor = System.Drawing.Color.Red;
            this.label_BLIZKYFAKTORError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_BLIZKYFAKTORError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_BRADYARYTMIEABLACE
            // 
            this.label_linkLabelEx_BRADYARYTMIEABLACE.Name = "label_linkLabelEx_BRADYARYTMIEABLACE";
            this.label_linkLabelEx_BRADYARYTMIEABLACE.Location = new System.Drawing.Point(5, 341);
            this.label_linkLabelEx_BRADYARYTMIEABLACE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_BRADYARYTMIEABLACE.Text = "_BRADYARYTMIEABLACE";
            this.label_linkLabelEx_BRADYARYTMIEABLACE.AutoEllipsis = true;
            this.label_linkLabelEx_BRADYARYTMIEABLACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_BRADYARYTMIEABLACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_BRADYARYTMIEABLACE.Name = "linkLabelEx_BRADYARYTMIEABLACE";
            this.linkLabelEx_BRADYARYTMIEABLACE.Location = new System.Drawing.Point(156, 341);
            this.linkLabelEx_BRADYARYTMIEABLACE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_BRADYARYTMIEABLACE.Text = "Zobrazit";
            this.linkLabelEx_BRADYARYTMIEABLACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_BRADYARYTMIEABLACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_BRADYARYTMIEABLACEError
            // 
            this.label_BRADYARYTMIEABLACEError.Name = "label_BRADYARYTMIEABLACEError";
            this.label_BRADYARYTMIEABLACEError.Location = new System.Drawing.Point(457, 341);
            this.label_BRADYARYTMIEABLACEError.Size = new System.Drawing.Size(150, 21);
            this.label_BRADYARYTMIEABLACEError.AutoEllipsis = true;
            this.label_BRADYARYTMIEABLACEError.ForeColor = System.Drawing.Color.Red;
            this.label_BRADYARYTMIEABLACEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_BRADYARYTMIEABLACEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_BYLADOSAZENAGRAVIDITA
            // 
            this.label_linkLabelEx_BYLADOSAZENAGRAVIDITA.Name = "label_linkLabelEx_BYLADOSAZENAGRAVIDITA";
            this.label_linkLabelEx_BYLADOSAZENAGRAVIDITA.Location = new System.Drawing.Point(5, 362);
            this.label_linkLabelEx_BYLADOSAZENAGRAVIDITA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_BYLADOSAZENAGRAVIDITA.Text = "_BYLADOSAZENAGRAVIDITA";
            this.label_linkLabelEx_BYLADOSAZENAGRAVIDITA.AutoEllipsis = true;
            this.label_linkLabelEx_BYLADOSAZENAGRAVIDITA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_BYLADOSAZENAGRAVIDITA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_BYLADOSAZENAGRAVIDITA.Name = "linkLabelEx_BYLADOSAZENAGRAVIDITA";
            this.linkLabelEx_BYLADOSAZENAGRAVIDITA.Location = new System.Drawing.Point(156, 362);
            this.linkLabelEx_BYLADOSAZENAGRAVIDITA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_BYLADOSAZENAGRAVIDITA.Text = "Zobrazit";
            this.linkLabelEx_BYLADOSAZENAGRAVIDITA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_BYLADOSAZENAGRAVIDITA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_BYLADOSAZENAGRAVIDITAError
            // 
            this.label_BYLADOSAZENAGRAVIDITAError.Name = "label_BYLADOSAZENAGRAVIDITAError";
            this.label_BYLADOSAZENAGRAVIDITAError.Location = new System.Drawing.Point(457, 362);
            this.label_BYLADOSAZENAGRAVIDITAError.Size = new System.Drawing.Size(150, 21);
            this.label_BYLADOSAZENAGRAVIDITAError.AutoEllipsis = true;
            this.label_BYLADOSAZENAGRAVIDITAError.ForeColor = System.Drawing.Color.Red;
            this.label_BYLADOSAZENAGRAVIDITAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_BYLADOSAZENAGRAVIDITAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_CAPABILITYICD
            // 
            this.label_linkLabelEx_CAPABILITYICD.Name = "label_linkLabelEx_CAPABILITYICD";
            this.label_linkLabelEx_CAPABILITYICD.Location = new System.Drawing.Point(5, 383);
            this.label_linkLabelEx_CAPABILITYICD.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_CAPABILITYICD.Text = "_CAPABILITYICD";
            this.label_linkLabelEx_CAPABILITYICD.AutoEllipsis = true;
            this.label_linkLabelEx_CAPABILITYICD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_CAPABILITYICD.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CAPABILITYICD.Name = "linkLabelEx_CAPABILITYICD";
            this.linkLabelEx_CAPABILITYICD.Location = new System.Drawing.Point(156, 383);
            this.linkLabelEx_CAPABILITYICD.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_CAPABILITYICD.Text = "Zobrazit";
            this.linkLabelEx_CAPABILITYICD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CAPABILITYICD.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_CAPABILITYICDError
            // 
            this.label_CAPABILITYICDError.Name = "label_CAPABILITYICDError";
            this.label_CAPABILITYICDError.Location = new System.Drawing.Point(457, 383);
            this.label_CAPABILITYICDError.Size = new System.Drawing.Size(150, 21);
            this.label_CAPABILITYICDError.AutoEllipsis = true;
            this.label_CAPABILITYICDError.ForeColor = System.Drawing.Color.Red;
            this.label_CAPABILITYICDError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_CAPABILITYICDError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_CAPABILITYPM
            // 
            this.label_linkLabelEx_CAPABILITYPM.Name = "label_linkLabelEx_CAPABILITYPM";
            this.label_linkLabelEx_CAPABILITYPM.Location = new System.Drawing.Point(5, 404);
            this.label_linkLabelEx_CAPABILITYPM.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_CAPABILITYPM.Text = "_CAPABILITYPM";
            this.label_linkLabelEx_CAPABILITYPM.AutoEllipsis = true;
            this.label_linkLabelEx_CAPABILITYPM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_CAPABILITYPM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CAPABILITYPM.Name = "linkLabelEx_CAPABILITYPM";
            this.linkLabelEx_CAPABILITYPM.Location = new System.Drawing.Point(156, 404);
            this.linkLabelEx_CAPABILITYPM.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_CAPABILITYPM.Text = "Zobrazit";
            this.linkLabelEx_CAPABILITYPM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CAPABILITYPM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_CAPABILITYPMError
            // 
            this.label_CAPABILITYPMError.Name = "label_CAPABILITYPMError";
            this.label_CAPABILITYPMError.Location = new System.Drawing.Point(457, 404);
            this.label_CAPABILITYPMError.Size = new System.Drawing.Size(150, 21);
            this.label_CAPABILITYPMError.AutoEllipsis = true;
            this.label_CAPABILITYPMError.ForeColor = System.Drawing.Color.Red;
            this.label_CAPABILITYPMError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_CAPABILITYPMError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_CETNOSTTEHOTENSTVI
            // 
            this.label_linkLabelEx_CETNOSTTEHOTENSTVI.Name = "label_linkLabelEx_CETNOSTTEHOTENSTVI";
            this.label_linkLabelEx_CETNOSTTEHOTENSTVI.Location = new System.Drawing.Point(5, 425);
            this.label_linkLabelEx_CETNOSTTEHOTENSTVI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_CETNOSTTEHOTENSTVI.Text = "_CETNOSTTEHOTENSTVI";
            this.label_linkLabelEx_CETNOSTTEHOTENSTVI.AutoEllipsis = true;
            this.label_linkLabelEx_CETNOSTTEHOTENSTVI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_CETNOSTTEHOTENSTVI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CETNOSTTEHOTENSTVI.Name = "linkLabelEx_CETNOSTTEHOTENSTVI";
            this.linkLabelEx_CETNOSTTEHOTENSTVI.Location = new System.Drawing.Point(156, 425);
            this.linkLabelEx_CETNOSTTEHOTENSTVI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_CETNOSTTEHOTENSTVI.Text = "Zobrazit";
            this.linkLabelEx_CETNOSTTEHOTENSTVI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CETNOSTTEHOTENSTVI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_CETNOSTTEHOTENSTVIError
            // 
            this.label_CETNOSTTEHOTENSTVIError.Name = "label_CETNOSTTEHOTENSTVIError";
            this.label_CETNOSTTEHOTENSTVIError.Location = new System.Drawing.Point(457, 425);
            this.label_CETNOSTTEHOTENSTVIError.Size = new System.Drawing.Size(150, 21);
            this.label_CETNOSTTEHOTENSTVIError.AutoEllipsis = true;
            this.label_CETNOSTTEHOTENSTVIError.ForeColor = System.Drawing.Color.Red;
            this.label_CETNOSTTEHOTENSTVIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_CETNOSTTEHOTENSTVIError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA
            // 
            this.label_linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA.Name = "label_linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA";
            this.label_linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA.Location = new System.Drawing.Point(5, 446);
            this.label_linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA.Text = "_CETNOSTTEHOTENSTVIDVOJCATA";
            this.label_linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA.AutoEllipsis = true;
            this.label_linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA.Name = "linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA";
            this.linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA.Location = new System.Drawing.Point(156, 446);
            this.linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA.Text = "Zobrazit";
            this.linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CETNOSTTEHOTENSTVIDVOJCATA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_CETNOSTTEHOTENSTVIDVOJCATAError
            // 
            this.label_CETNOSTTEHOTENSTVIDVOJCATAError.Name = "label_CETNOSTTEHOTENSTVIDVOJCATAError";
            this.label_CETNOSTTEHOTENSTVIDVOJCATAError.Location = new System.Drawing.Point(457, 446);
            this.label_CETNOSTTEHOTENSTVIDVOJCATAError.Size = new System.Drawing.Size(150, 21);
            this.label_CETNOSTTEHOTENSTVIDVOJCATAError.AutoEllipsis = true;
            this.label_CETNOSTTEHOTENSTVIDVOJCATAError.ForeColor = System.Drawing.Color.Red;
            this.label_CETNOSTTEHOTENSTVIDVOJCATAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_CETNOSTTEHOTENSTVIDVOJCATAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_CETNOSTUZIVANI
            // 
            this.label_linkLabelEx_CETNOSTUZIVANI.Name = "label_linkLabelEx_CETNOSTUZIVANI";
            this.label_linkLabelEx_CETNOSTUZIVANI.Location = new System.Drawing.Point(5, 467);
            this.label_linkLabelEx_CETNOSTUZIVANI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_CETNOSTUZIVANI.Text = "_CETNOSTUZIVANI";
            this.label_linkLabelEx_CETNOSTUZIVANI.AutoEllipsis = true;
            this.label_linkLabelEx_CETNOSTUZIVANI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_CETNOSTUZIVANI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CETNOSTUZIVANI.Name = "linkLabelEx_CETNOSTUZIVANI";
            this.linkLabelEx_CETNOSTUZIVANI.Location = new System.Drawing.Point(156, 467);
            this.linkLabelEx_CETNOSTUZIVANI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_CETNOSTUZIVANI.Text = "Zobrazit";
            this.linkLabelEx_CETNOSTUZIVANI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CETNOSTUZIVANI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_CETNOSTUZIVANIError
            // 
            this.label_CETNOSTUZIVANIError.Name = "label_CETNOSTUZIVANIError";
            this.label_CETNOSTUZIVANIError.Location = new System.Drawing.Point(457, 467);
            this.label_CETNOSTUZIVANIError.Size = new System.Drawing.Size(150, 21);
            this.label_CETNOSTUZIVANIError.AutoEllipsis = true;
            this.label_CETNOSTUZIVANIError.ForeColor = System.Drawing.Color.Red;
            this.label_CETNOSTUZIVANIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_CETNOSTUZIVANIError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_CHARAKTERBYDLENIKDE
            // 
            this.label_linkLabelEx_CHARAKTERBYDLENIKDE.Name = "label_linkLabelEx_CHARAKTERBYDLENIKDE";
            this.label_linkLabelEx_CHARAKTERBYDLENIKDE.Location = new System.Drawing.Point(5, 488);
            this.label_linkLabelEx_CHARAKTERBYDLENIKDE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_CHARAKTERBYDLENIKDE.Text = "_CHARAKTERBYDLENIKDE";
            this.label_linkLabelEx_CHARAKTERBYDLENIKDE.AutoEllipsis = true;
            this.label_linkLabelEx_CHARAKTERBYDLENIKDE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_CHARAKTERBYDLENIKDE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CHARAKTERBYDLENIKDE.Name = "linkLabelEx_CHARAKTERBYDLENIKDE";
            this.linkLabelEx_CHARAKTERBYDLENIKDE.Location = new System.Drawing.Point(156, 488);
            this.linkLabelEx_CHARAKTERBYDLENIKDE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_CHARAKTERBYDLENIKDE.Text = "Zobrazit";
            this.linkLabelEx_CHARAKTERBYDLENIKDE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CHARAKTERBYDLENIKDE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_CHARAKTERBYDLENIKDEError
            // 
            this.label_CHARAKTERBYDLENIKDEError.Name = "label_CHARAKTERBYDLENIKDEError";
            this.label_CHARAKTERBYDLENIKDEError.Location = new System.Drawing.Point(457, 488);
            this.label_CHARAKTERBYDLENIKDEError.Size = new System.Drawing.Size(150, 21);
            this.label_CHARAKTERBYDLENIKDEError.AutoEllipsis = true;
            this.label_CHARAKTERBYDLENIKDEError.ForeColor = System.Drawing.Color.Red;
            this.label_CHARAKTERBYDLENIKDEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_CHARAKTERBYDLENIKDEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_CHARAKTERBYDLENISKYM
            // 
            this.label_linkLabelEx_CHARAKTERBYDLENISKYM.Name = "label_linkLabelEx_CHARAKTERBYDLENISKYM";
            this.label_linkLabelEx_CHARAKTERBYDLENISKYM.Location = new System.Drawing.Point(5, 509);
            this.label_linkLabelEx_CHARAKTERBYDLENISKYM.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_CHARAKTERBYDLENISKYM.Text = "_CHARAKTERBYDLENISKYM";
            this.label_linkLabelEx_CHARAKTERBYDLENISKYM.AutoEllipsis = true;
            this.label_linkLabelEx_CHARAKTERBYDLENISKYM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_CHARAKTERBYDLENISKYM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CHARAKTERBYDLENISKYM.Name = "linkLabelEx_CHARAKTERBYDLENISKYM";
            this.linkLabelEx_CHARAKTERBYDLENISKYM.Location = new System.Drawing.Point(156, 509);
            this.linkLabelEx_CHARAKTERBYDLENISKYM.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_CHARAKTERBYDLENISKYM.Text = "Zobrazit";
            this.linkLabelEx_CHARAKTERBYDLENISKYM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CHARAKTERBYDLENISKYM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_CHARAKTERBYDLENISKYMError
            // 
            this.label_CHARAKTERBYDLENISKYMError.Name = "label_CHARAKTERBYDLENISKYMError";
            this.label_CHARAKTERBYDLENISKYMError.Location = new System.Drawing.Point(457, 509);
            this.label_CHARAKTERBYDLENISKYMError.Size = new System.Drawing.Size(150, 21);
            this.label_CHARAKTERBYDLENISKYMError.AutoEllipsis = true;
            this.label_CHARAKTERBYDLENISKYMError.ForeColor = System.Drawing.Color.Red;
            this.label_CHARAKTERBYDLENISKYMError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_CHARAKTERBYDLENISKYMError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH
            // 
            this.label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH.Name = "label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH";
            this.label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH.Location = new System.Drawing.Point(5, 530);
            this.label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH.Text = "_CHYBYVPRIJATEMSOUBORUNRH";
            this.label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH.AutoEllipsis = true;
            this.label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH.Name = "linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH";
            this.linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH.Location = new System.Drawing.Point(156, 530);
            this.linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH.Text = "Zobrazit";
            this.linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CHYBYVPRIJATEMSOUBORUNRH.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_CHYBYVPRIJATEMSOUBORUNRHError
            // 
            this.label_CHYBYVPRIJATEMSOUBORUNRHError.Name = "label_CHYBYVPRIJATEMSOUBORUNRHError";
            this.label_CHYBYVPRIJATEMSOUBORUNRHError.Location = new System.Drawing.Point(457, 530);
            this.label_CHYBYVPRIJATEMSOUBORUNRHError.Size = new System.Drawing.Size(150, 21);
            this.label_CHYBYVPRIJATEMSOUBORUNRHError.AutoEllipsis = true;
            this.label_CHYBYVPRIJATEMSOUBORUNRHError.ForeColor = System.Drawing.Color.Red;
            this.label_CHYBYVPRIJATEMSOUBORUNRHError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_CHYBYVPRIJATEMSOUBORUNRHError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ
            // 
            this.label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ.Name = "label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ";
            this.label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ.Location = new System.Drawing.Point(5, 551);
            this.label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ.Text = "_CHYBYVPRIJATEMSOUBORUNRZ";
            this.label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ.AutoEllipsis = true;
            this.label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ.Name = "linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ";
            this.linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ.Location = new System.Drawing.Point(156, 551);
            this.linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ.Text = "Zobrazit";
            this.linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CHYBYVPRIJATEMSOUBORUNRZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_CHYBYVPRIJATEMSOUBORUNRZError
            // 
            this.label_CHYBYVPRIJATEMSOUBORUNRZError.Name = "label_CHYBYVPRIJATEMSOUBORUNRZError";
            this.label_CHYBYVPRIJATEMSOUBORUNRZError.Location = new System.Drawing.Point(457, 551);
            this.label_CHYBYVPRIJATEMSOUBORUNRZError.Size = new System.Drawing.Size(150, 21);
            this.label_CHYBYVPRIJATEMSOUBORUNRZError.AutoEllipsis = true;
            this.label_CHYBYVPRIJATEMSOUBORUNRZError.ForeColor = System.Drawing.Color.Red;
            this.label_CHYBYVPRIJATEMSOUBORUNRZError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_CHYBYVPRIJATEMSOUBORUNRZError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_CILCYKLU
            // 
            this.label_linkLabelEx_CILCYKLU.Name = "label_linkLabelEx_CILCYKLU";
            this.label_linkLabelEx_CILCYKLU.Location = new System.Drawing.Point(5, 572);
            this.label_linkLabelEx_CILCYKLU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_CILCYKLU.Text = "_CILCYKLU";
            this.label_linkLabelEx_CILCYKLU.AutoEllipsis = true;
            this.label_linkLabelEx_CILCYKLU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_CILCYKLU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CILCYKLU.Name = "linkLabelEx_CILCYKLU";
            this.linkLabelEx_CILCYKLU.Location = new System.Drawing.Point(156, 572);
            this.linkLabelEx_CILCYKLU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_CILCYKLU.Text = "Zobrazit";
            this.linkLabelEx_CILCYKLU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CILCYKLU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_CILCYKLUError
            // 
            this.label_CILCYKLUError.Name = "label_CILCYKLUError";
            this.label_CILCYKLUError.Location = new System.Drawing.Point(457, 572);
            this.label_CILCYKLUError.Size = new System.Drawing.Size(150, 21);
            this.label_CILCYKLUError.AutoEllipsis = true;
            this.label_CILCYKLUError.ForeColor = System.Drawing.Color.Red;
            this.label_CILCYKLUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_CILCYKLUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_CILPGT
            // 
            this.label_linkLabelEx_CILPGT.Name = "label_linkLabelEx_CILPGT";
            this.label_linkLabelEx_CILPGT.Location = new System.Drawing.Point(5, 593);
            this.label_linkLabelEx_CILPGT.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_CILPGT.Text = "_CILPGT";
            this.label_linkLabelEx_CILPGT.AutoEllipsis = true;
            this.label_linkLabelEx_CILPGT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_CILPGT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CILPGT.Name = "linkLabelEx_CILPGT";
            this.linkLabelEx_CILPGT.Location = new System.Drawing.Point(156, 593);
            this.linkLabelEx_CILPGT.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_CILPGT.Text = "Zobrazit";
            this.linkLabelEx_CILPGT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CILPGT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_CILPGTError
            // 
            this.label_CILPGTError.Name = "label_CILPGTError";
            this.label_CILPGTError.Location = new System.Drawing.Point(457, 593);
            this.label_CILPGTError.Size = new System.Drawing.Size(150, 21);
            this.label_CILPGTError.AutoEllipsis = true;
            this.label_CILPGTError.ForeColor = System.Drawing.Color.Red;
            this.label_CILPGTError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_CILPGTError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_CINNOST
            // 
            this.label_linkLabelEx_CINNOST.Name = "label_linkLabelEx_CINNOST";
            this.label_linkLabelEx_CINNOST.Location = new System.Drawing.Point(5, 614);
            this.label_linkLabelEx_CINNOST.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_CINNOST.Text = "_CINNOST";
            this.label_linkLabelEx_CINNOST.AutoEllipsis = true;
            this.label_linkLabelEx_CINNOST.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_CINNOST.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CINNOST.Name = "linkLabelEx_CINNOST";
            this.linkLabelEx_CINNOST.Location = new System.Drawing.Point(156, 614);
            this.linkLabelEx_CINNOST.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_CINNOST.Text = "Zobrazit";
            this.linkLabelEx_CINNOST.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CINNOST.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_CINNOSTError
            // 
            this.label_CINNOSTError.Name = "label_CINNOSTError";
            this.label_CINNOSTError.Location = new System.Drawing.Point(457, 614);
            this.label_CINNOSTError.Size = new System.Drawing.Size(150, 21);
            this.label_CINNOSTError.AutoEllipsis = true;
            this.label_CINNOSTError.ForeColor = System.Drawing.Color.Red;
            this.label_CINNOSTError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_CINNOSTError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_CISELNIK9PRO5MISTODG
            // 
            this.label_linkLabelEx_CISELNIK9PRO5MISTODG.Name = "label_linkLabelEx_CISELNIK9PRO5MISTODG";
            this.label_linkLabelEx_CISELNIK9PRO5MISTODG.Location = new System.Drawing.Point(5, 635);
            this.label_linkLabelEx_CISELNIK9PRO5MISTODG.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_CISELNIK9PRO5MISTODG.Text = "_CISELNIK9PRO5MISTODG";
            this.label_linkLabelEx_CISELNIK9PRO5MISTODG.AutoEllipsis = true;
            this.label_linkLabelEx_CISELNIK9PRO5MISTODG.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_CISELNIK9PRO5MISTODG.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CISELNIK9PRO5MISTODG.Name = "linkLabelEx_CISELNIK9PRO5MISTODG";
            this.linkLabelEx_CISELNIK9PRO5MISTODG.Location = new System.Drawing.Point(156, 635);
            this.linkLabelEx_CISELNIK9PRO5MISTODG.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_CISELNIK9PRO5MISTODG.Text = "Zobrazit";
            this.linkLabelEx_CISELNIK9PRO5MISTODG.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CISELNIK9PRO5MISTODG.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_CISELNIK9PRO5MISTODGError
            // 
            this.label_CISELNIK9PRO5MISTODGError.Name = "label_CISELNIK9PRO5MISTODGError";
            this.label_CISELNIK9PRO5MISTODGError.Location = new System.Drawing.Point(457, 635);
            this.label_CISELNIK9PRO5MISTODGError.Size = new System.Drawing.Size(150, 21);
            this.label_CISELNIK9PRO5MISTODGError.AutoEllipsis = true;
            this.label_CISELNIK9PRO5MISTODGError.ForeColor = System.Drawing.Color.Red;
            this.label_CISELNIK9PRO5MISTODGError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_CISELNIK9PRO5MISTODGError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_CISLOVYKONU
            // 
            this.label_linkLabelEx_CISLOVYKONU.Name = "label_linkLabelEx_CISLOVYKONU";
            this.label_linkLabelEx_CISLOVYKONU.Location = new System.Drawing.Point(5, 656);
            this.label_linkLabelEx_CISLOVYKONU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_CISLOVYKONU.Text = "_CISLOVYKONU";
            this.label_linkLabelEx_CISLOVYKONU.AutoEllipsis = true;
            this.label_linkLabelEx_CISLOVYKONU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_CISLOVYKONU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CISLOVYKONU.Name = "linkLabelEx_CISLOVYKONU";
            this.linkLabelEx_CISLOVYKONU.Location = new System.Drawing.Point(156, 656);
            this.linkLabelEx_CISLOVYKONU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_CISLOVYKONU.Text = "Zobrazit";
            this.linkLabelEx_CISLOVYKONU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_CISLOVYKONU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_CISLOVYKONUError
            // 
            this.label_CISLOVYKONUError.Name = "label_CISLOVYKONUError";
            this.label_CISLOVYKONUError.Location = new System.Drawing.Point(457, 656);
            this.label_CISLOVYKONUError.Size = new System.Drawing.Size(150, 21);
            this.label_CISLOVYKONUError.AutoEllipsis = true;
            this.label_CISLOVYKONUError.ForeColor = System.Drawing.Color.Red;
            this.label_CISLOVYKONUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_CISLOVYKONUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DALSINAHRADADUVOD
            // 
            this.label_linkLabelEx_DALSINAHRADADUVOD.Name = "label_linkLabelEx_DALSINAHRADADUVOD";
            this.label_linkLabelEx_DALSINAHRADADUVOD.Location = new System.Drawing.Point(5, 677);
            this.label_linkLabelEx_DALSINAHRADADUVOD.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DALSINAHRADADUVOD.Text = "_DALSINAHRADADUVOD";
            this.label_linkLabelEx_DALSINAHRADADUVOD.AutoEllipsis = true;
            this.label_linkLabelEx_DALSINAHRADADUVOD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DALSINAHRADADUVOD.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DALSINAHRADADUVOD.Name = "linkLabelEx_DALSINAHRADADUVOD";
            this.linkLabelEx_DALSINAHRADADUVOD.Location = new System.Drawing.Point(156, 677);
            this.linkLabelEx_DALSINAHRADADUVOD.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_DALSINAHRADADUVOD.Text = "Zobrazit";
            this.linkLabelEx_DALSINAHRADADUVOD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DALSINAHRADADUVOD.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DALSINAHRADADUVODError
            // 
            this.label_DALSINAHRADADUVODError.Name = "label_DALSINAHRADADUVODError";
            this.label_DALSINAHRADADUVODError.Location = new System.Drawing.Point(457, 677);
            this.label_DALSINAHRADADUVODError.Size = new System.Drawing.Size(150, 21);
            this.label_DALSINAHRADADUVODError.AutoEllipsis = true;
            this.label_DALSINAHRADADUVODError.ForeColor = System.Drawing.Color.Red;
            this.label_DALSINAHRADADUVODError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DALSINAHRADADUVODError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DATUMPORODUODHADNUTOPODLE
            // 
            this.label_linkLabelEx_DATUMPORODUODHADNUTOPODLE.Name = "label_linkLabelEx_DATUMPORODUODHADNUTOPODLE";
            this.label_linkLabelEx_DATUMPORODUODHADNUTOPODLE.Location = new System.Drawing.Point(5, 698);
            this.label_linkLabelEx_DATUMPORODUODHADNUTOPODLE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DATUMPORODUODHADNUTOPODLE.Text = "_DATUMPORODUODHADNUTOPODLE";
            this.label_linkLabelEx_DATUMPORODUODHADNUTOPODLE.AutoEllipsis = true;
            this.label_linkLabelEx_DATUMPORODUODHADNUTOPODLE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DATUMPORODUODHADNUTOPODLE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DATUMPORODUODHADNUTOPODLE.Name = "linkLabelEx_DATUMPORODUODHADNUTOPODLE";
            this.linkLabelEx_DATUMPORODUODHADNUTOPODLE.Location = new System.Drawing.Point(156, 698);
            this.linkLabelEx_DATUMPORODUODHADNUTOPODLE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_DATUMPORODUODHADNUTOPODLE.Text = "Zobrazit";
            this.linkLabelEx_DATUMPORODUODHADNUTOPODLE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DATUMPORODUODHADNUTOPODLE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DATUMPORODUODHADNUTOPODLEError
            // 
            this.label_DATUMPORODUODHADNUTOPODLEError.Name = "label_DATUMPORODUODHADNUTOPODLEError";
            this.label_DATUMPORODUODHADNUTOPODLEError.Location = new System.Drawing.Point(457, 698);
            this.label_DATUMPORODUODHADNUTOPODLEError.Size = new System.Drawing.Size(150, 21);
            this.label_DATUMPORODUODHADNUTOPODLEError.AutoEllipsis = true;
            this.label_DATUMPORODUODHADNUTOPODLEError.ForeColor = System.Drawing.Color.Red;
            this.label_DATUMPORODUODHADNUTOPODLEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DATUMPORODUODHADNUTOPODLEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DGOMIM
            // 
            this.label_linkLabelEx_DGOMIM.Name = "label_linkLabelEx_DGOMIM";
            this.label_linkLabelEx_DGOMIM.Location = new System.Drawing.Point(5, 719);
            this.label_linkLabelEx_DGOMIM.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DGOMIM.Text = "_DGOMIM";
            this.label_linkLabelEx_DGOMIM.AutoEllipsis = true;
            this.label_linkLabelEx_DGOMIM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DGOMIM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DGOMIM.Name = "linkLabelEx_DGOMIM";
            this.linkLabelEx_DGOMIM.Location = new System.Drawing.Point(156, 719);
            this.linkLabelEx_DGOMIM.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_DGOMIM.Text = "Zobrazit";
            this.linkLabelEx_DGOMIM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DGOMIM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DGOMIMError
            // 
            this.label_DGOMIMError.Name = "label_DGOMIMError";
            this.label_DGOMIMError.Location = new System.Drawing.Point(457, 719);
            this.label_DGOMIMError.Size = new System.Drawing.Size(150, 21);
            this.label_DGOMIMError.AutoEllipsis = true;
            this.label_DGOMIMError.ForeColor = System.Drawing.Color.Red;
            this.label_DGOMIMError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DGOMIMError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DGORO
            // 
            this.label_linkLabelEx_DGORO.Name = "label_linkLabelEx_DGORO";
            this.label_linkLabelEx_DGORO.Location = new System.Drawing.Point(5, 740);
            this.label_linkLabelEx_DGORO.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DGORO.Text = "_DGORO";
            this.label_linkLabelEx_DGORO.AutoEllipsis = true;
            this.label_linkLabelEx_DGORO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DGORO.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DGORO.Name = "linkLabelEx_DGORO";
            this.linkLabelEx_DGORO.Location = new System.Drawing.Point(156, 740);
            this.linkLabelEx_DGORO.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_DGORO.Text = "Zobrazit";
            this.linkLabelEx_DGORO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DGORO.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DGOROError
            // 
            this.label_DGOROError.Name = "label_DGOROError";
            this.label_DGOROError.Location = new System.Drawing.Point(457, 740);
            this.label_DGOROError.Size = new System.Drawing.Size(150, 21);
            this.label_DGOROError.AutoEllipsis = true;
            this.label_DGOROError.ForeColor = System.Drawing.Color.Red;
            this.label_DGOROError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DGOROError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DGPROKONTROLULPZ
            // 
            this.label_linkLabelEx_DGPROKONTROLULPZ.Name = "label_linkLabelEx_DGPROKONTROLULPZ";
            this.label_linkLabelEx_DGPROKONTROLULPZ.Location = new System.Drawing.Point(5, 761);
            this.label_linkLabelEx_DGPROKONTROLULPZ.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DGPROKONTROLULPZ.Text = "_DGPROKONTROLULPZ";
            this.label_linkLabelEx_DGPROKONTROLULPZ.AutoEllipsis = true;
            this.label_linkLabelEx_DGPROKONTROLULPZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DGPROKONTROLULPZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DGPROKONTROLULPZ.Name = "linkLabelEx_DGPROKONTROLULPZ";
            this.linkLabelEx_DGPROKONTROLULPZ.Location = new System.Drawing.Point(156, 761);
            this.linkLabelEx_DGPROKONTROLULPZ.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_DGPROKONTROLULPZ.Text = "Zobrazit";
            this.linkLabelEx_DGPROKONTROLULPZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DGPROKONTROLULPZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DGPROKONTROLULPZError
            // 
            this.label_DGPROKONTROLULPZError.Name = "label_DGPROKONTROLULPZError";
            this.label_DGPROKONTROLULPZError.Location = new System.Drawing.Point(457, 761);
            this.label_DGPROKONTROLULPZError.Size = new System.Drawing.Size(150, 21);
            this.label_DGPROKONTROLULPZError.AutoEllipsis = true;
            this.label_DGPROKONTROLULPZError.ForeColor = System.Drawing.Color.Red;
            this.label_DGPROKONTROLULPZError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DGPROKONTROLULPZError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DGSSIEM
            // 
            this.label_linkLabelEx_DGSSIEM.Name = "label_linkLabelEx_DGSSIEM";
            this.label_linkLabelEx_DGSSIEM.Location = new System.Drawing.Point(5, 782);
            this.label_linkLabelEx_DGSSIEM.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DGSSIEM.Text = "_DGSSIEM";
            this.label_linkLabelEx_DGSSIEM.AutoEllipsis = true;
            this.label_linkLabelEx_DGSSIEM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DGSSIEM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DGSSIEM.Name = "linkLabelEx_DGSSIEM";
            this.linkLabelEx_DGSSIEM.Location = new System.Drawing.Point(156, 782);
            this.linkLabelEx_DGSSIEM.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_DGSSIEM.Text = "Zobrazit";
            this.linkLabelEx_DGSSIEM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DGSSIEM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DGSSIEMError
            // 
            this.label_DGSSIEMError.Name = "label_DGSSIEMError";
            this.label_DGSSIEMError.Location = new System.Drawing.Point(457, 782);
            this.label_DGSSIEMError.Size = new System.Drawing.Size(150, 21);
            this.label_DGSSIEMError.AutoEllipsis = true;
            this.label_DGSSIEMError.ForeColor = System.Drawing.Color.Red;
            this.label_DGSSIEMError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DGSSIEMError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DIABETES
            // 
            this.label_linkLabelEx_DIABETES.Name = "label_linkLabelEx_DIABETES";
            this.label_linkLabelEx_DIABETES.Location = new System.Drawing.Point(5, 803);
            this.label_linkLabelEx_DIABETES.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DIABETES.Text = "_DIABETES";
            this.label_linkLabelEx_DIABETES.AutoEllipsis = true;
            this.label_linkLabelEx_DIABETES.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DIABETES.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DIABETES.Name = "linkLabelEx_DIABETES";
            this.linkLabelEx_DIABETES.Location = new System.Drawing.Point(156, 803);
            this.linkLabelEx_DIABETES.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_DIABETES.Text = "Zobrazit";
            this.linkLabelEx_DIABETES.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DIABETES.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DIABETESError
            // 
            this.label_DIABETESError.Name = "label_DIABETESError";
            this.label_DIABETESError.Location = new System.Drawing.Point(457, 803);
            this.label_DIABETESError.Size = new System.Drawing.Size(150, 21);
            this.label_DIABETESError.AutoEllipsis = true;
            this.label_DIABETESError.ForeColor = System.Drawing.Color.Red;
            this.label_DIABETESError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DIABETESError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DIAGNOSTICKASKUPINA
            // 
            this.label_linkLabelEx_DIAGNOSTICKASKUPINA.Name = "label_linkLabelEx_DIAGNOSTICKASKUPINA";
            this.label_linkLabelEx_DIAGNOSTICKASKUPINA.Location = new System.Drawing.Point(5, 824);
            this.label_linkLabelEx_DIAGNOSTICKASKUPINA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DIAGNOSTICKASKUPINA.Text = "_DIAGNOSTICKASKUPINA";
            this.label_linkLabelEx_DIAGNOSTICKASKUPINA.AutoEllipsis = true;
            this.label_linkLabelEx_DIAGNOSTICKASKUPINA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DIAGNOSTICKASKUPINA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DIAGNOSTICKASKUPINA.Name = "linkLabelEx_DIAGNOSTICKASKUPINA";
            this.linkLabelEx_DIAGNOSTICKASKUPINA.Location = new System.Drawing.Point(156, 824);
            this.linkLabelEx_DIAGNOSTICKASKUPINA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_DIAGNOSTICKASKUPINA.Text = "Zobrazit";
            this.linkLabelEx_DIAGNOSTICKASKUPINA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DIAGNOSTICKASKUPINA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DIAGNOSTICKASKUPINAError
            // 
            this.label_DIAGNOSTICKASKUPINAError.Name = "label_DIAGNOSTICKASKUPINAError";
            this.label_DIAGNOSTICKASKUPINAError.Location = new System.Drawing.Point(457, 824);
            this.label_DIAGNOSTICKASKUPINAError.Size = new System.Drawing.Size(150, 21);
            this.label_DIAGNOSTICKASKUPINAError.AutoEllipsis = true;
            this.label_DIAGNOSTICKASKUPINAError.ForeColor = System.Drawing.Color.Red;
            this.label_DIAGNOSTICKASKUPINAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DIAGNOSTICKASKUPINAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK
            // 
            this.label_linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK.Name = "label_linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK";
            this.label_linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK.Location = new System.Drawing.Point(5, 845);
            this.label_linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK.Text = "_DIAGNOSTICKASKUPINASTADRIZIK";
            this.label_linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK.AutoEllipsis = true;
            this.label_linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK.Name = "linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK";
            this.linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK.Location = new System.Drawing.Point(156, 845);
            this.linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK.Text = "Zobrazit";
            this.linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DIAGNOSTICKASKUPINASTADRIZIK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DIAGNOSTICKASKUPINASTADRIZIKError
            // 
            this.label_DIAGNOSTICKASKUPINASTADRIZIKError.Name = "label_DIAGNOSTICKASKUPINASTADRIZIKError";
            this.label_DIAGNOSTICKASKUPINASTADRIZIKError.Location = new System.Drawing.Point(457, 845);
            this.label_DIAGNOSTICKASKUPINASTADRIZIKError.Size = new System.Drawing.Size(150, 21);
            this.label_DIAGNOSTICKASKUPINASTADRIZIKError.AutoEllipsis = true;
            this.label_DIAGNOSTICKASKUPINASTADRIZIKError.ForeColor = System.Drawing.Color.Red;
            this.label_DIAGNOSTICKASKUPINASTADRIZIKError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DIAGNOSTICKASKUPINASTADRIZIKError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DIAGNOSTIKATEHOTENSTVI
            // 
            this.label_linkLabelEx_DIAGNOSTIKATEHOTENSTVI.Name = "label_linkLabelEx_DIAGNOSTIKATEHOTENSTVI";
            this.label_linkLabelEx_DIAGNOSTIKATEHOTENSTVI.Location = new System.Drawing.Point(5, 866);
            this.label_linkLabelEx_DIAGNOSTIKATEHOTENSTVI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DIAGNOSTIKATEHOTENSTVI.Text = "_DIAGNOSTIKATEHOTENSTVI";
            this.label_linkLabelEx_DIAGNOSTIKATEHOTENSTVI.AutoEllipsis = true;
            this.label_linkLabelEx_DIAGNOSTIKATEHOTENSTVI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DIAGNOSTIKATEHOTENSTVI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DIAGNOSTIKATEHOTENSTVI.Name = "linkLabelEx_DIAGNOSTIKATEHOTENSTVI";
            this.linkLabelEx_DIAGNOSTIKATEHOTENSTVI.Location = new System.Drawing.Point(156, 866);
            this.linkLabelEx_DIAGNOSTIKATEHOTENSTVI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_DIAGNOSTIKATEHOTENSTVI.Text = "Zobrazit";
            this.linkLabelEx_DIAGNOSTIKATEHOTENSTVI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DIAGNOSTIKATEHOTENSTVI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DIAGNOSTIKATEHOTENSTVIError
            // 
            this.label_DIAGNOSTIKATEHOTENSTVIError.Name = "label_DIAGNOSTIKATEHOTENSTVIError";
            this.label_DIAGNOSTIKATEHOTENSTVIError.Location = new System.Drawing.Point(457, 866);
            this.label_DIAGNOSTIKATEHOTENSTVIError.Size = new System.Drawing.Size(150, 21);
            this.label_DIAGNOSTIKATEHOTENSTVIError.AutoEllipsis = true;
            this.label_DIAGNOSTIKATEHOTENSTVIError.ForeColor = System.Drawing.Color.Red;
            this.label_DIAGNOSTIKATEHOTENSTVIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DIAGNOSTIKATEHOTENSTVIError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA
            // 
            this.label_linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA.Name = "label_linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA";
            this.label_linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA.Location = new System.Drawing.Point(5, 887);
            this.label_linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA.Text = "_DIAGNOSTIKATEHOTENSTVIKLINICKA";
            this.label_linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA.AutoEllipsis = true;
            this.label_linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA.Name = "linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA";
            this.linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA.Location = new System.Drawing.Point(156, 887);
            this.linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA.Text = "Zobrazit";
            this.linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DIAGNOSTIKATEHOTENSTVIKLINICKA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DIAGNOSTIKATEHOTENSTVIKLINICKAError
            // 
            this.label_DIAGNOSTIKATEHOTENSTVIKLINICKAError.Name = "label_DIAGNOSTIKATEHOTENSTVIKLINICKAError";
            this.label_DIAGNOSTIKATEHOTENSTVIKLINICKAError.Location = new System.Drawing.Point(457, 887);
            this.label_DIAGNOSTIKATEHOTENSTVIKLINICKAError.Size = new System.Drawing.Size(150, 21);
            this.label_DIAGNOSTIKATEHOTENSTVIKLINICKAError.AutoEllipsis = true;
            this.label_DIAGNOSTIKATEHOTENSTVIKLINICKAError.ForeColor = System.Drawing.Color.Red;
            this.label_DIAGNOSTIKATEHOTENSTVIKLINICKAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DIAGNOSTIKATEHOTENSTVIKLINICKAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DIAGNOZANRKN
            // 
            this.label_linkLabelEx_DIAGNOZANRKN.Name = "label_linkLabelEx_DIAGNOZANRKN";
            this.label_linkLabelEx_DIAGNOZANRKN.Location = new System.Drawing.Point(5, 908);
            this.label_linkLabelEx_DIAGNOZANRKN.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DIAGNOZANRKN.Text = "_DIAGNOZANRKN";
            this.label_linkLabelEx_DIAGNOZANRKN.AutoEllipsis = true;
            this.label_linkLabelEx_DIAGNOZANRKN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DIAGNOZANRKN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
        }
    }
}
