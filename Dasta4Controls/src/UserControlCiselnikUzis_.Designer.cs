using System.Windows.Forms;

namespace Dasta4
{
    partial class UserControlCiselnikUzis
    {
		private void InitializeComponentPart14()
		{
			label_PRENATALNIDIAGNOSTIKAVYSETRENIError.AutoEllipsis = true;
			label_PRENATALNIDIAGNOSTIKAVYSETRENIError.ForeColor = System.Drawing.Color.Red;
			label_PRENATALNIDIAGNOSTIKAVYSETRENIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PRENATALNIDIAGNOSTIKAVYSETRENIError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PRICINAREVIZNIOPERACE.Name = "label_linkLabelEx_PRICINAREVIZNIOPERACE";
			label_linkLabelEx_PRICINAREVIZNIOPERACE.Location = new System.Drawing.Point(5, 4961);
			label_linkLabelEx_PRICINAREVIZNIOPERACE.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PRICINAREVIZNIOPERACE.Text = "_PRICINAREVIZNIOPERACE";
			label_linkLabelEx_PRICINAREVIZNIOPERACE.AutoEllipsis = true;
			label_linkLabelEx_PRICINAREVIZNIOPERACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PRICINAREVIZNIOPERACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PRICINAREVIZNIOPERACE.Name = "linkLabelEx_PRICINAREVIZNIOPERACE";
			linkLabelEx_PRICINAREVIZNIOPERACE.Location = new System.Drawing.Point(156, 4961);
			linkLabelEx_PRICINAREVIZNIOPERACE.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PRICINAREVIZNIOPERACE.Text = "Zobrazit";
			linkLabelEx_PRICINAREVIZNIOPERACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PRICINAREVIZNIOPERACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PRICINAREVIZNIOPERACEError.Name = "label_PRICINAREVIZNIOPERACEError";
			label_PRICINAREVIZNIOPERACEError.Location = new System.Drawing.Point(457, 4961);
			label_PRICINAREVIZNIOPERACEError.Size = new System.Drawing.Size(150, 21);
			label_PRICINAREVIZNIOPERACEError.AutoEllipsis = true;
			label_PRICINAREVIZNIOPERACEError.ForeColor = System.Drawing.Color.Red;
			label_PRICINAREVIZNIOPERACEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PRICINAREVIZNIOPERACEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PRICINAUMRTINOVOROZENCE.Name = "label_linkLabelEx_PRICINAUMRTINOVOROZENCE";
			label_linkLabelEx_PRICINAUMRTINOVOROZENCE.Location = new System.Drawing.Point(5, 4982);
			label_linkLabelEx_PRICINAUMRTINOVOROZENCE.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PRICINAUMRTINOVOROZENCE.Text = "_PRICINAUMRTINOVOROZENCE";
			label_linkLabelEx_PRICINAUMRTINOVOROZENCE.AutoEllipsis = true;
			label_linkLabelEx_PRICINAUMRTINOVOROZENCE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PRICINAUMRTINOVOROZENCE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PRICINAUMRTINOVOROZENCE.Name = "linkLabelEx_PRICINAUMRTINOVOROZENCE";
			linkLabelEx_PRICINAUMRTINOVOROZENCE.Location = new System.Drawing.Point(156, 4982);
			linkLabelEx_PRICINAUMRTINOVOROZENCE.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PRICINAUMRTINOVOROZENCE.Text = "Zobrazit";
			linkLabelEx_PRICINAUMRTINOVOROZENCE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PRICINAUMRTINOVOROZENCE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PRICINAUMRTINOVOROZENCEError.Name = "label_PRICINAUMRTINOVOROZENCEError";
			label_PRICINAUMRTINOVOROZENCEError.Location = new System.Drawing.Point(457, 4982);
			label_PRICINAUMRTINOVOROZENCEError.Size = new System.Drawing.Size(150, 21);
			label_PRICINAUMRTINOVOROZENCEError.AutoEllipsis = true;
			label_PRICINAUMRTINOVOROZENCEError.ForeColor = System.Drawing.Color.Red;
			label_PRICINAUMRTINOVOROZENCEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PRICINAUMRTINOVOROZENCEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PRIDRUZENAONEMOCNENIAKOMPLIKACE.Name = "label_linkLabelEx_PRIDRUZENAONEMOCNENIAKOMPLIKACE";
			label_linkLabelEx_PRIDRUZENAONEMOCNENIAKOMPLIKACE.Location = new System.Drawing.Point(5, 5003);
			label_linkLabelEx_PRIDRUZENAONEMOCNENIAKOMPLIKACE.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PRIDRUZENAONEMOCNENIAKOMPLIKACE.Text = "_PRIDRUZENAONEMOCNENIAKOMPLIKACE";
			label_linkLabelEx_PRIDRUZENAONEMOCNENIAKOMPLIKACE.AutoEllipsis = true;
			label_linkLabelEx_PRIDRUZENAONEMOCNENIAKOMPLIKACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PRIDRUZENAONEMOCNENIAKOMPLIKACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PRIDRUZENAONEMOCNENIAKOMPLIKACE.Name = "linkLabelEx_PRIDRUZENAONEMOCNENIAKOMPLIKACE";
			linkLabelEx_PRIDRUZENAONEMOCNENIAKOMPLIKACE.Location = new System.Drawing.Point(156, 5003);
			linkLabelEx_PRIDRUZENAONEMOCNENIAKOMPLIKACE.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PRIDRUZENAONEMOCNENIAKOMPLIKACE.Text = "Zobrazit";
			linkLabelEx_PRIDRUZENAONEMOCNENIAKOMPLIKACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PRIDRUZENAONEMOCNENIAKOMPLIKACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PRIDRUZENAONEMOCNENIAKOMPLIKACEError.Name = "label_PRIDRUZENAONEMOCNENIAKOMPLIKACEError";
			label_PRIDRUZENAONEMOCNENIAKOMPLIKACEError.Location = new System.Drawing.Point(457, 5003);
			label_PRIDRUZENAONEMOCNENIAKOMPLIKACEError.Size = new System.Drawing.Size(150, 21);
			label_PRIDRUZENAONEMOCNENIAKOMPLIKACEError.AutoEllipsis = true;
			label_PRIDRUZENAONEMOCNENIAKOMPLIKACEError.ForeColor = System.Drawing.Color.Red;
			label_PRIDRUZENAONEMOCNENIAKOMPLIKACEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PRIDRUZENAONEMOCNENIAKOMPLIKACEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PRIJETIPACIENTAKHOSPITALIZACI.Name = "label_linkLabelEx_PRIJETIPACIENTAKHOSPITALIZACI";
			label_linkLabelEx_PRIJETIPACIENTAKHOSPITALIZACI.Location = new System.Drawing.Point(5, 5024);
			label_linkLabelEx_PRIJETIPACIENTAKHOSPITALIZACI.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PRIJETIPACIENTAKHOSPITALIZACI.Text = "_PRIJETIPACIENTAKHOSPITALIZACI";
			label_linkLabelEx_PRIJETIPACIENTAKHOSPITALIZACI.AutoEllipsis = true;
			label_linkLabelEx_PRIJETIPACIENTAKHOSPITALIZACI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PRIJETIPACIENTAKHOSPITALIZACI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PRIJETIPACIENTAKHOSPITALIZACI.Name = "linkLabelEx_PRIJETIPACIENTAKHOSPITALIZACI";
			linkLabelEx_PRIJETIPACIENTAKHOSPITALIZACI.Location = new System.Drawing.Point(156, 5024);
			linkLabelEx_PRIJETIPACIENTAKHOSPITALIZACI.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PRIJETIPACIENTAKHOSPITALIZACI.Text = "Zobrazit";
			linkLabelEx_PRIJETIPACIENTAKHOSPITALIZACI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PRIJETIPACIENTAKHOSPITALIZACI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PRIJETIPACIENTAKHOSPITALIZACIError.Name = "label_PRIJETIPACIENTAKHOSPITALIZACIError";
			label_PRIJETIPACIENTAKHOSPITALIZACIError.Location = new System.Drawing.Point(457, 5024);
			label_PRIJETIPACIENTAKHOSPITALIZACIError.Size = new System.Drawing.Size(150, 21);
			label_PRIJETIPACIENTAKHOSPITALIZACIError.AutoEllipsis = true;
			label_PRIJETIPACIENTAKHOSPITALIZACIError.ForeColor = System.Drawing.Color.Red;
			label_PRIJETIPACIENTAKHOSPITALIZACIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PRIJETIPACIENTAKHOSPITALIZACIError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PRIMARNIPRICINAEXITU.Name = "label_linkLabelEx_PRIMARNIPRICINAEXITU";
			label_linkLabelEx_PRIMARNIPRICINAEXITU.Location = new System.Drawing.Point(5, 5045);
			label_linkLabelEx_PRIMARNIPRICINAEXITU.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PRIMARNIPRICINAEXITU.Text = "_PRIMARNIPRICINAEXITU";
			label_linkLabelEx_PRIMARNIPRICINAEXITU.AutoEllipsis = true;
			label_linkLabelEx_PRIMARNIPRICINAEXITU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PRIMARNIPRICINAEXITU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PRIMARNIPRICINAEXITU.Name = "linkLabelEx_PRIMARNIPRICINAEXITU";
			linkLabelEx_PRIMARNIPRICINAEXITU.Location = new System.Drawing.Point(156, 5045);
			linkLabelEx_PRIMARNIPRICINAEXITU.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PRIMARNIPRICINAEXITU.Text = "Zobrazit";
			linkLabelEx_PRIMARNIPRICINAEXITU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PRIMARNIPRICINAEXITU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PRIMARNIPRICINAEXITUError.Name = "label_PRIMARNIPRICINAEXITUError";
			label_PRIMARNIPRICINAEXITUError.Location = new System.Drawing.Point(457, 5045);
			label_PRIMARNIPRICINAEXITUError.Size = new System.Drawing.Size(150, 21);
			label_PRIMARNIPRICINAEXITUError.AutoEllipsis = true;
			label_PRIMARNIPRICINAEXITUError.ForeColor = System.Drawing.Color.Red;
			label_PRIMARNIPRICINAEXITUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PRIMARNIPRICINAEXITUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PRISLUSNOSTKEU.Name = "label_linkLabelEx_PRISLUSNOSTKEU";
			label_linkLabelEx_PRISLUSNOSTKEU.Location = new System.Drawing.Point(5, 5066);
			label_linkLabelEx_PRISLUSNOSTKEU.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PRISLUSNOSTKEU.Text = "_PRISLUSNOSTKEU";
			label_linkLabelEx_PRISLUSNOSTKEU.AutoEllipsis = true;
			label_linkLabelEx_PRISLUSNOSTKEU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PRISLUSNOSTKEU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PRISLUSNOSTKEU.Name = "linkLabelEx_PRISLUSNOSTKEU";
			linkLabelEx_PRISLUSNOSTKEU.Location = new System.Drawing.Point(156, 5066);
			linkLabelEx_PRISLUSNOSTKEU.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PRISLUSNOSTKEU.Text = "Zobrazit";
			linkLabelEx_PRISLUSNOSTKEU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PRISLUSNOSTKEU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PRISLUSNOSTKEUError.Name = "label_PRISLUSNOSTKEUError";
			label_PRISLUSNOSTKEUError.Location = new System.Drawing.Point(457, 5066);
			label_PRISLUSNOSTKEUError.Size = new System.Drawing.Size(150, 21);
			label_PRISLUSNOSTKEUError.AutoEllipsis = true;
			label_PRISLUSNOSTKEUError.ForeColor = System.Drawing.Color.Red;
			label_PRISLUSNOSTKEUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PRISLUSNOSTKEUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PRISTUPIMPLANTACEGENERATORU.Name = "label_linkLabelEx_PRISTUPIMPLANTACEGENERATORU";
			label_linkLabelEx_PRISTUPIMPLANTACEGENERATORU.Location = new System.Drawing.Point(5, 5087);
			label_linkLabelEx_PRISTUPIMPLANTACEGENERATORU.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PRISTUPIMPLANTACEGENERATORU.Text = "_PRISTUPIMPLANTACEGENERATORU";
			label_linkLabelEx_PRISTUPIMPLANTACEGENERATORU.AutoEllipsis = true;
			label_linkLabelEx_PRISTUPIMPLANTACEGENERATORU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PRISTUPIMPLANTACEGENERATORU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PRISTUPIMPLANTACEGENERATORU.Name = "linkLabelEx_PRISTUPIMPLANTACEGENERATORU";
			linkLabelEx_PRISTUPIMPLANTACEGENERATORU.Location = new System.Drawing.Point(156, 5087);
			linkLabelEx_PRISTUPIMPLANTACEGENERATORU.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PRISTUPIMPLANTACEGENERATORU.Text = "Zobrazit";
			linkLabelEx_PRISTUPIMPLANTACEGENERATORU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PRISTUPIMPLANTACEGENERATORU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PRISTUPIMPLANTACEGENERATORUError.Name = "label_PRISTUPIMPLANTACEGENERATORUError";
			label_PRISTUPIMPLANTACEGENERATORUError.Location = new System.Drawing.Point(457, 5087);
			label_PRISTUPIMPLANTACEGENERATORUError.Size = new System.Drawing.Size(150, 21);
			label_PRISTUPIMPLANTACEGENERATORUError.AutoEllipsis = true;
			label_PRISTUPIMPLANTACEGENERATORUError.ForeColor = System.Drawing.Color.Red;
			label_PRISTUPIMPLANTACEGENERATORUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PRISTUPIMPLANTACEGENERATORUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PRISTUPKOPEROVANEMUKLOUBU.Name = "label_linkLabelEx_PRISTUPKOPEROVANEMUKLOUBU";
			label_linkLabelEx_PRISTUPKOPEROVANEMUKLOUBU.Location = new System.Drawing.Point(5, 5108);
			label_linkLabelEx_PRISTUPKOPEROVANEMUKLOUBU.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PRISTUPKOPEROVANEMUKLOUBU.Text = "_PRISTUPKOPEROVANEMUKLOUBU";
			label_linkLabelEx_PRISTUPKOPEROVANEMUKLOUBU.AutoEllipsis = true;
			label_linkLabelEx_PRISTUPKOPEROVANEMUKLOUBU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PRISTUPKOPEROVANEMUKLOUBU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PRISTUPKOPEROVANEMUKLOUBU.Name = "linkLabelEx_PRISTUPKOPEROVANEMUKLOUBU";
			linkLabelEx_PRISTUPKOPEROVANEMUKLOUBU.Location = new System.Drawing.Point(156, 5108);
			linkLabelEx_PRISTUPKOPEROVANEMUKLOUBU.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PRISTUPKOPEROVANEMUKLOUBU.Text = "Zobrazit";
			linkLabelEx_PRISTUPKOPEROVANEMUKLOUBU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PRISTUPKOPEROVANEMUKLOUBU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PRISTUPKOPEROVANEMUKLOUBUError.Name = "label_PRISTUPKOPEROVANEMUKLOUBUError";
			label_PRISTUPKOPEROVANEMUKLOUBUError.Location = new System.Drawing.Point(457, 5108);
			label_PRISTUPKOPEROVANEMUKLOUBUError.Size = new System.Drawing.Size(150, 21);
			label_PRISTUPKOPEROVANEMUKLOUBUError.AutoEllipsis = true;
			label_PRISTUPKOPEROVANEMUKLOUBUError.ForeColor = System.Drawing.Color.Red;
			label_PRISTUPKOPEROVANEMUKLOUBUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PRISTUPKOPEROVANEMUKLOUBUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PRIZNAKYPOPADUBRICHO.Name = "label_linkLabelEx_PRIZNAKYPOPADUBRICHO";
			label_linkLabelEx_PRIZNAKYPOPADUBRICHO.Location = new System.Drawing.Point(5, 5129);
			label_linkLabelEx_PRIZNAKYPOPADUBRICHO.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PRIZNAKYPOPADUBRICHO.Text = "_PRIZNAKYPOPADUBRICHO";
			label_linkLabelEx_PRIZNAKYPOPADUBRICHO.AutoEllipsis = true;
			label_linkLabelEx_PRIZNAKYPOPADUBRICHO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PRIZNAKYPOPADUBRICHO.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PRIZNAKYPOPADUBRICHO.Name = "linkLabelEx_PRIZNAKYPOPADUBRICHO";
			linkLabelEx_PRIZNAKYPOPADUBRICHO.Location = new System.Drawing.Point(156, 5129);
			linkLabelEx_PRIZNAKYPOPADUBRICHO.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PRIZNAKYPOPADUBRICHO.Text = "Zobrazit";
			linkLabelEx_PRIZNAKYPOPADUBRICHO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PRIZNAKYPOPADUBRICHO.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PRIZNAKYPOPADUBRICHOError.Name = "label_PRIZNAKYPOPADUBRICHOError";
			label_PRIZNAKYPOPADUBRICHOError.Location = new System.Drawing.Point(457, 5129);
			label_PRIZNAKYPOPADUBRICHOError.Size = new System.Drawing.Size(150, 21);
			label_PRIZNAKYPOPADUBRICHOError.AutoEllipsis = true;
			label_PRIZNAKYPOPADUBRICHOError.ForeColor = System.Drawing.Color.Red;
			label_PRIZNAKYPOPADUBRICHOError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PRIZNAKYPOPADUBRICHOError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PRIZNAKYPOPADUHLAVA.Name = "label_linkLabelEx_PRIZNAKYPOPADUHLAVA";
			label_linkLabelEx_PRIZNAKYPOPADUHLAVA.Location = new System.Drawing.Point(5, 5150);
			label_linkLabelEx_PRIZNAKYPOPADUHLAVA.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PRIZNAKYPOPADUHLAVA.Text = "_PRIZNAKYPOPADUHLAVA";
			label_linkLabelEx_PRIZNAKYPOPADUHLAVA.AutoEllipsis = true;
			label_linkLabelEx_PRIZNAKYPOPADUHLAVA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PRIZNAKYPOPADUHLAVA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PRIZNAKYPOPADUHLAVA.Name = "linkLabelEx_PRIZNAKYPOPADUHLAVA";
			linkLabelEx_PRIZNAKYPOPADUHLAVA.Location = new System.Drawing.Point(156, 5150);
			linkLabelEx_PRIZNAKYPOPADUHLAVA.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PRIZNAKYPOPADUHLAVA.Text = "Zobrazit";
			linkLabelEx_PRIZNAKYPOPADUHLAVA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PRIZNAKYPOPADUHLAVA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PRIZNAKYPOPADUHLAVAError.Name = "label_PRIZNAKYPOPADUHLAVAError";
			label_PRIZNAKYPOPADUHLAVAError.Location = new System.Drawing.Point(457, 5150);
			label_PRIZNAKYPOPADUHLAVAError.Size = new System.Drawing.Size(150, 21);
			label_PRIZNAKYPOPADUHLAVAError.AutoEllipsis = true;
			label_PRIZNAKYPOPADUHLAVAError.ForeColor = System.Drawing.Color.Red;
			label_PRIZNAKYPOPADUHLAVAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PRIZNAKYPOPADUHLAVAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PRIZNAKYPOPADUHRUDNIK.Name = "label_linkLabelEx_PRIZNAKYPOPADUHRUDNIK";
			label_linkLabelEx_PRIZNAKYPOPADUHRUDNIK.Location = new System.Drawing.Point(5, 5171);
			label_linkLabelEx_PRIZNAKYPOPADUHRUDNIK.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PRIZNAKYPOPADUHRUDNIK.Text = "_PRIZNAKYPOPADUHRUDNIK";
			label_linkLabelEx_PRIZNAKYPOPADUHRUDNIK.AutoEllipsis = true;
			label_linkLabelEx_PRIZNAKYPOPADUHRUDNIK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PRIZNAKYPOPADUHRUDNIK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PRIZNAKYPOPADUHRUDNIK.Name = "linkLabelEx_PRIZNAKYPOPADUHRUDNIK";
			linkLabelEx_PRIZNAKYPOPADUHRUDNIK.Location = new System.Drawing.Point(156, 5171);
			linkLabelEx_PRIZNAKYPOPADUHRUDNIK.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PRIZNAKYPOPADUHRUDNIK.Text = "Zobrazit";
			linkLabelEx_PRIZNAKYPOPADUHRUDNIK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PRIZNAKYPOPADUHRUDNIK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PRIZNAKYPOPADUHRUDNIKError.Name = "label_PRIZNAKYPOPADUHRUDNIKError";
			label_PRIZNAKYPOPADUHRUDNIKError.Location = new System.Drawing.Point(457, 5171);
			label_PRIZNAKYPOPADUHRUDNIKError.Size = new System.Drawing.Size(150, 21);
			label_PRIZNAKYPOPADUHRUDNIKError.AutoEllipsis = true;
			label_PRIZNAKYPOPADUHRUDNIKError.ForeColor = System.Drawing.Color.Red;
			label_PRIZNAKYPOPADUHRUDNIKError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PRIZNAKYPOPADUHRUDNIKError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PRIZNAKYPOPADUKOST.Name = "label_linkLabelEx_PRIZNAKYPOPADUKOST";
			label_linkLabelEx_PRIZNAKYPOPADUKOST.Location = new System.Drawing.Point(5, 5192);
			label_linkLabelEx_PRIZNAKYPOPADUKOST.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PRIZNAKYPOPADUKOST.Text = "_PRIZNAKYPOPADUKOST";
			label_linkLabelEx_PRIZNAKYPOPADUKOST.AutoEllipsis = true;
			label_linkLabelEx_PRIZNAKYPOPADUKOST.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PRIZNAKYPOPADUKOST.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PRIZNAKYPOPADUKOST.Name = "linkLabelEx_PRIZNAKYPOPADUKOST";
			linkLabelEx_PRIZNAKYPOPADUKOST.Location = new System.Drawing.Point(156, 5192);
			linkLabelEx_PRIZNAKYPOPADUKOST.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PRIZNAKYPOPADUKOST.Text = "Zobrazit";
			linkLabelEx_PRIZNAKYPOPADUKOST.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PRIZNAKYPOPADUKOST.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PRIZNAKYPOPADUKOSTError.Name = "label_PRIZNAKYPOPADUKOSTError";
			label_PRIZNAKYPOPADUKOSTError.Location = new System.Drawing.Point(457, 5192);
			label_PRIZNAKYPOPADUKOSTError.Size = new System.Drawing.Size(150, 21);
			label_PRIZNAKYPOPADUKOSTError.AutoEllipsis = true;
			label_PRIZNAKYPOPADUKOSTError.ForeColor = System.Drawing.Color.Red;
			label_PRIZNAKYPOPADUKOSTError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PRIZNAKYPOPADUKOSTError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PRIZNAKYPOPADUZADA.Name = "label_linkLabelEx_PRIZNAKYPOPADUZADA";
			label_linkLabelEx_PRIZNAKYPOPADUZADA.Location = new System.Drawing.Point(5, 5213);
			label_linkLabelEx_PRIZNAKYPOPADUZADA.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PRIZNAKYPOPADUZADA.Text = "_PRIZNAKYPOPADUZADA";
			label_linkLabelEx_PRIZNAKYPOPADUZADA.AutoEllipsis = true;
			label_linkLabelEx_PRIZNAKYPOPADUZADA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PRIZNAKYPOPADUZADA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PRIZNAKYPOPADUZADA.Name = "linkLabelEx_PRIZNAKYPOPADUZADA";
			linkLabelEx_PRIZNAKYPOPADUZADA.Location = new System.Drawing.Point(156, 5213);
			linkLabelEx_PRIZNAKYPOPADUZADA.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PRIZNAKYPOPADUZADA.Text = "Zobrazit";
			linkLabelEx_PRIZNAKYPOPADUZADA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PRIZNAKYPOPADUZADA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PRIZNAKYPOPADUZADAError.Name = "label_PRIZNAKYPOPADUZADAError";
			label_PRIZNAKYPOPADUZADAError.Location = new System.Drawing.Point(457, 5213);
			label_PRIZNAKYPOPADUZADAError.Size = new System.Drawing.Size(150, 21);
			label_PRIZNAKYPOPADUZADAError.AutoEllipsis = true;
			label_PRIZNAKYPOPADUZADAError.ForeColor = System.Drawing.Color.Red;
			label_PRIZNAKYPOPADUZADAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PRIZNAKYPOPADUZADAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PRIZNAKYRIZIKA.Name = "label_linkLabelEx_PRIZNAKYRIZIKA";
			label_linkLabelEx_PRIZNAKYRIZIKA.Location = new System.Drawing.Point(5, 5234);
			label_linkLabelEx_PRIZNAKYRIZIKA.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PRIZNAKYRIZIKA.Text = "_PRIZNAKYRIZIKA";
			label_linkLabelEx_PRIZNAKYRIZIKA.AutoEllipsis = true;
			label_linkLabelEx_PRIZNAKYRIZIKA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PRIZNAKYRIZIKA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PRIZNAKYRIZIKA.Name = "linkLabelEx_PRIZNAKYRIZIKA";
			linkLabelEx_PRIZNAKYRIZIKA.Location = new System.Drawing.Point(156, 5234);
			linkLabelEx_PRIZNAKYRIZIKA.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PRIZNAKYRIZIKA.Text = "Zobrazit";
			linkLabelEx_PRIZNAKYRIZIKA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PRIZNAKYRIZIKA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PRIZNAKYRIZIKAError.Name = "label_PRIZNAKYRIZIKAError";
			label_PRIZNAKYRIZIKAError.Location = new System.Drawing.Point(457, 5234);
			label_PRIZNAKYRIZIKAError.Size = new System.Drawing.Size(150, 21);
			label_PRIZNAKYRIZIKAError.AutoEllipsis = true;
			label_PRIZNAKYRIZIKAError.ForeColor = System.Drawing.Color.Red;
			label_PRIZNAKYRIZIKAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PRIZNAKYRIZIKAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PROPUSTENKAM.Name = "label_linkLabelEx_PROPUSTENKAM";
			label_linkLabelEx_PROPUSTENKAM.Location = new System.Drawing.Point(5, 5255);
			label_linkLabelEx_PROPUSTENKAM.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PROPUSTENKAM.Text = "_PROPUSTENKAM";
			label_linkLabelEx_PROPUSTENKAM.AutoEllipsis = true;
			label_linkLabelEx_PROPUSTENKAM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PROPUSTENKAM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PROPUSTENKAM.Name = "linkLabelEx_PROPUSTENKAM";
			linkLabelEx_PROPUSTENKAM.Location = new System.Drawing.Point(156, 5255);
			linkLabelEx_PROPUSTENKAM.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PROPUSTENKAM.Text = "Zobrazit";
			linkLabelEx_PROPUSTENKAM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PROPUSTENKAM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PROPUSTENKAMError.Name = "label_PROPUSTENKAMError";
			label_PROPUSTENKAMError.Location = new System.Drawing.Point(457, 5255);
			label_PROPUSTENKAMError.Size = new System.Drawing.Size(150, 21);
			label_PROPUSTENKAMError.AutoEllipsis = true;
			label_PROPUSTENKAMError.ForeColor = System.Drawing.Color.Red;
			label_PROPUSTENKAMError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PROPUSTENKAMError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PROTEJSEK.Name = "label_linkLabelEx_PROTEJSEK";
			label_linkLabelEx_PROTEJSEK.Location = new System.Drawing.Point(5, 5276);
			label_linkLabelEx_PROTEJSEK.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PROTEJSEK.Text = "_PROTEJSEK";
			label_linkLabelEx_PROTEJSEK.AutoEllipsis = true;
			label_linkLabelEx_PROTEJSEK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PROTEJSEK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PROTEJSEK.Name = "linkLabelEx_PROTEJSEK";
			linkLabelEx_PROTEJSEK.Location = new System.Drawing.Point(156, 5276);
			linkLabelEx_PROTEJSEK.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PROTEJSEK.Text = "Zobrazit";
			linkLabelEx_PROTEJSEK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PROTEJSEK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PROTEJSEKError.Name = "label_PROTEJSEKError";
			label_PROTEJSEKError.Location = new System.Drawing.Point(457, 5276);
			label_PROTEJSEKError.Size = new System.Drawing.Size(150, 21);
			label_PROTEJSEKError.AutoEllipsis = true;
			label_PROTEJSEKError.ForeColor = System.Drawing.Color.Red;
			label_PROTEJSEKError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PROTEJSEKError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PROVEDENYSCREENING.Name = "label_linkLabelEx_PROVEDENYSCREENING";
			label_linkLabelEx_PROVEDENYSCREENING.Location = new System.Drawing.Point(5, 5297);
			label_linkLabelEx_PROVEDENYSCREENING.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PROVEDENYSCREENING.Text = "_PROVEDENYSCREENING";
			label_linkLabelEx_PROVEDENYSCREENING.AutoEllipsis = true;
			label_linkLabelEx_PROVEDENYSCREENING.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PROVEDENYSCREENING.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PROVEDENYSCREENING.Name = "linkLabelEx_PROVEDENYSCREENING";
			linkLabelEx_PROVEDENYSCREENING.Location = new System.Drawing.Point(156, 5297);
			linkLabelEx_PROVEDENYSCREENING.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PROVEDENYSCREENING.Text = "Zobrazit";
			linkLabelEx_PROVEDENYSCREENING.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PROVEDENYSCREENING.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PROVEDENYSCREENINGError.Name = "label_PROVEDENYSCREENINGError";
			label_PROVEDENYSCREENINGError.Location = new System.Drawing.Point(457, 5297);
			label_PROVEDENYSCREENINGError.Size = new System.Drawing.Size(150, 21);
			label_PROVEDENYSCREENINGError.AutoEllipsis = true;
			label_PROVEDENYSCREENINGError.ForeColor = System.Drawing.Color.Red;
			label_PROVEDENYSCREENINGError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PROVEDENYSCREENINGError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PROZAKLADNIDGHOSPITALIZOVANPOPRVE.Name = "label_linkLabelEx_PROZAKLADNIDGHOSPITALIZOVANPOPRVE";
			label_linkLabelEx_PROZAKLADNIDGHOSPITALIZOVANPOPRVE.Location = new System.Drawing.Point(5, 5318);
			label_linkLabelEx_PROZAKLADNIDGHOSPITALIZOVANPOPRVE.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PROZAKLADNIDGHOSPITALIZOVANPOPRVE.Text = "_PROZAKLADNIDGHOSPITALIZOVANPOPRVE";
			label_linkLabelEx_PROZAKLADNIDGHOSPITALIZOVANPOPRVE.AutoEllipsis = true;
			label_linkLabelEx_PROZAKLADNIDGHOSPITALIZOVANPOPRVE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PROZAKLADNIDGHOSPITALIZOVANPOPRVE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PROZAKLADNIDGHOSPITALIZOVANPOPRVE.Name = "linkLabelEx_PROZAKLADNIDGHOSPITALIZOVANPOPRVE";
			linkLabelEx_PROZAKLADNIDGHOSPITALIZOVANPOPRVE.Location = new System.Drawing.Point(156, 5318);
			linkLabelEx_PROZAKLADNIDGHOSPITALIZOVANPOPRVE.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PROZAKLADNIDGHOSPITALIZOVANPOPRVE.Text = "Zobrazit";
			linkLabelEx_PROZAKLADNIDGHOSPITALIZOVANPOPRVE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PROZAKLADNIDGHOSPITALIZOVANPOPRVE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PROZAKLADNIDGHOSPITALIZOVANPOPRVEError.Name = "label_PROZAKLADNIDGHOSPITALIZOVANPOPRVEError";
			label_PROZAKLADNIDGHOSPITALIZOVANPOPRVEError.Location = new System.Drawing.Point(457, 5318);
			label_PROZAKLADNIDGHOSPITALIZOVANPOPRVEError.Size = new System.Drawing.Size(150, 21);
			label_PROZAKLADNIDGHOSPITALIZOVANPOPRVEError.AutoEllipsis = true;
			label_PROZAKLADNIDGHOSPITALIZOVANPOPRVEError.ForeColor = System.Drawing.Color.Red;
			label_PROZAKLADNIDGHOSPITALIZOVANPOPRVEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PROZAKLADNIDGHOSPITALIZOVANPOPRVEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_VALRIVIA.Name = "label_linkLabelEx_VALRIVIA";
			label_linkLabelEx_VALRIVIA.Location = new System.Drawing.Point(5, 5339);
			label_linkLabelEx_VALRIVIA.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_VALRIVIA.Text = "_VALRIVIA";
			label_linkLabelEx_VALRIVIA.AutoEllipsis = true;
			label_linkLabelEx_VALRIVIA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_VALRIVIA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_VALRIVIA.Name = "linkLabelEx_VALRIVIA";
			linkLabelEx_VALRIVIA.Location = new System.Drawing.Point(156, 5339);
			linkLabelEx_VALRIVIA.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_VALRIVIA.Text = "Zobrazit";
			linkLabelEx_VALRIVIA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_VALRIVIA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_VALRIVIAError.Name = "label_VALRIVIAError";
			label_VALRIVIAError.Location = new System.Drawing.Point(457, 5339);
			label_VALRIVIAError.Size = new System.Drawing.Size(150, 21);
			label_VALRIVIAError.AutoEllipsis = true;
			label_VALRIVIAError.ForeColor = System.Drawing.Color.Red;
			label_VALRIVIAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_VALRIVIAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_PSYCHICKYSTAV.Name = "label_linkLabelEx_PSYCHICKYSTAV";
			label_linkLabelEx_PSYCHICKYSTAV.Location = new System.Drawing.Point(5, 5360);
			label_linkLabelEx_PSYCHICKYSTAV.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_PSYCHICKYSTAV.Text = "_PSYCHICKYSTAV";
			label_linkLabelEx_PSYCHICKYSTAV.AutoEllipsis = true;
			label_linkLabelEx_PSYCHICKYSTAV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_PSYCHICKYSTAV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_PSYCHICKYSTAV.Name = "linkLabelEx_PSYCHICKYSTAV";
			linkLabelEx_PSYCHICKYSTAV.Location = new System.Drawing.Point(156, 5360);
			linkLabelEx_PSYCHICKYSTAV.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_PSYCHICKYSTAV.Text = "Zobrazit";
			linkLabelEx_PSYCHICKYSTAV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_PSYCHICKYSTAV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_PSYCHICKYSTAVError.Name = "label_PSYCHICKYSTAVError";
			label_PSYCHICKYSTAVError.Location = new System.Drawing.Point(457, 5360);
			label_PSYCHICKYSTAVError.Size = new System.Drawing.Size(150, 21);
			label_PSYCHICKYSTAVError.AutoEllipsis = true;
			label_PSYCHICKYSTAVError.ForeColor = System.Drawing.Color.Red;
			label_PSYCHICKYSTAVError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_PSYCHICKYSTAVError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_REALIZOVANASUBSTITUCNILECBA.Name = "label_linkLabelEx_REALIZOVANASUBSTITUCNILECBA";
			label_linkLabelEx_REALIZOVANASUBSTITUCNILECBA.Location = new System.Drawing.Point(5, 5381);
			label_linkLabelEx_REALIZOVANASUBSTITUCNILECBA.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_REALIZOVANASUBSTITUCNILECBA.Text = "_REALIZOVANASUBSTITUCNILECBA";
			label_linkLabelEx_REALIZOVANASUBSTITUCNILECBA.AutoEllipsis = true;
			label_linkLabelEx_REALIZOVANASUBSTITUCNILECBA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_REALIZOVANASUBSTITUCNILECBA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_REALIZOVANASUBSTITUCNILECBA.Name = "linkLabelEx_REALIZOVANASUBSTITUCNILECBA";
			linkLabelEx_REALIZOVANASUBSTITUCNILECBA.Location = new System.Drawing.Point(156, 5381);
			linkLabelEx_REALIZOVANASUBSTITUCNILECBA.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_REALIZOVANASUBSTITUCNILECBA.Text = "Zobrazit";
			linkLabelEx_REALIZOVANASUBSTITUCNILECBA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_REALIZOVANASUBSTITUCNILECBA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_REALIZOVANASUBSTITUCNILECBAError.Name = "label_REALIZOVANASUBSTITUCNILECBAError";
			label_REALIZOVANASUBSTITUCNILECBAError.Location = new System.Drawing.Point(457, 5381);
			label_REALIZOVANASUBSTITUCNILECBAError.Size = new System.Drawing.Size(150, 21);
			label_REALIZOVANASUBSTITUCNILECBAError.AutoEllipsis = true;
			label_REALIZOVANASUBSTITUCNILECBAError.ForeColor = System.Drawing.Color.Red;
			label_REALIZOVANASUBSTITUCNILECBAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_REALIZOVANASUBSTITUCNILECBAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_RENALNIKOMPLIKACE.Name = "label_linkLabelEx_RENALNIKOMPLIKACE";
			label_linkLabelEx_RENALNIKOMPLIKACE.Location = new System.Drawing.Point(5, 5402);
			label_linkLabelEx_RENALNIKOMPLIKACE.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_RENALNIKOMPLIKACE.Text = "_RENALNIKOMPLIKACE";
			label_linkLabelEx_RENALNIKOMPLIKACE.AutoEllipsis = true;
			label_linkLabelEx_RENALNIKOMPLIKACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_RENALNIKOMPLIKACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_RENALNIKOMPLIKACE.Name = "linkLabelEx_RENALNIKOMPLIKACE";
			linkLabelEx_RENALNIKOMPLIKACE.Location = new System.Drawing.Point(156, 5402);
			linkLabelEx_RENALNIKOMPLIKACE.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_RENALNIKOMPLIKACE.Text = "Zobrazit";
			linkLabelEx_RENALNIKOMPLIKACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_RENALNIKOMPLIKACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_RENALNIKOMPLIKACEError.Name = "label_RENALNIKOMPLIKACEError";
			label_RENALNIKOMPLIKACEError.Location = new System.Drawing.Point(457, 5402);
			label_RENALNIKOMPLIKACEError.Size = new System.Drawing.Size(150, 21);
			label_RENALNIKOMPLIKACEError.AutoEllipsis = true;
			label_RENALNIKOMPLIKACEError.ForeColor = System.Drawing.Color.Red;
			label_RENALNIKOMPLIKACEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_RENALNIKOMPLIKACEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_REOPERACE.Name = "label_linkLabelEx_REOPERACE";
			label_linkLabelEx_REOPERACE.Location = new System.Drawing.Point(5, 5423);
			label_linkLabelEx_REOPERACE.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_REOPERACE.Text = "_REOPERACE";
			label_linkLabelEx_REOPERACE.AutoEllipsis = true;
			label_linkLabelEx_REOPERACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_REOPERACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_REOPERACE.Name = "linkLabelEx_REOPERACE";
			linkLabelEx_REOPERACE.Location = new System.Drawing.Point(156, 5423);
			linkLabelEx_REOPERACE.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_REOPERACE.Text = "Zobrazit";
			linkLabelEx_REOPERACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_REOPERACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_REOPERACEError.Name = "label_REOPERACEError";
			label_REOPERACEError.Location = new System.Drawing.Point(457, 5423);
			label_REOPERACEError.Size = new System.Drawing.Size(150, 21);
			label_REOPERACEError.AutoEllipsis = true;
			label_REOPERACEError.ForeColor = System.Drawing.Color.Red;
			label_REOPERACEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_REOPERACEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_RIZIKOVAKATEGORIE.Name = "label_linkLabelEx_RIZIKOVAKATEGORIE";
			label_linkLabelEx_RIZIKOVAKATEGORIE.Location = new System.Drawing.Point(5, 5444);
			label_linkLabelEx_RIZIKOVAKATEGORIE.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_RIZIKOVAKATEGORIE.Text = "_RIZIKOVAKATEGORIE";
			label_linkLabelEx_RIZIKOVAKATEGORIE.AutoEllipsis = true;
			label_linkLabelEx_RIZIKOVAKATEGORIE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_RIZIKOVAKATEGORIE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_RIZIKOVAKATEGORIE.Name = "linkLabelEx_RIZIKOVAKATEGORIE";
			linkLabelEx_RIZIKOVAKATEGORIE.Location = new System.Drawing.Point(156, 5444);
			linkLabelEx_RIZIKOVAKATEGORIE.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_RIZIKOVAKATEGORIE.Text = "Zobrazit";
			linkLabelEx_RIZIKOVAKATEGORIE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_RIZIKOVAKATEGORIE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_RIZIKOVAKATEGORIEError.Name = "label_RIZIKOVAKATEGORIEError";
			label_RIZIKOVAKATEGORIEError.Location = new System.Drawing.Point(457, 5444);
			label_RIZIKOVAKATEGORIEError.Size = new System.Drawing.Size(150, 21);
			label_RIZIKOVAKATEGORIEError.AutoEllipsis = true;
			label_RIZIKOVAKATEGORIEError.ForeColor = System.Drawing.Color.Red;
			label_RIZIKOVAKATEGORIEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_RIZIKOVAKATEGORIEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_RODINNYSTAVLPZ.Name = "label_linkLabelEx_RODINNYSTAVLPZ";
			label_linkLabelEx_RODINNYSTAVLPZ.Location = new System.Drawing.Point(5, 5465);
			label_linkLabelEx_RODINNYSTAVLPZ.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_RODINNYSTAVLPZ.Text = "_RODINNYSTAVLPZ";
			label_linkLabelEx_RODINNYSTAVLPZ.AutoEllipsis = true;
			label_linkLabelEx_RODINNYSTAVLPZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_RODINNYSTAVLPZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_RODINNYSTAVLPZ.Name = "linkLabelEx_RODINNYSTAVLPZ";
			linkLabelEx_RODINNYSTAVLPZ.Location = new System.Drawing.Point(156, 5465);
			linkLabelEx_RODINNYSTAVLPZ.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_RODINNYSTAVLPZ.Text = "Zobrazit";
			linkLabelEx_RODINNYSTAVLPZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_RODINNYSTAVLPZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_RODINNYSTAVLPZError.Name = "label_RODINNYSTAVLPZError";
			label_RODINNYSTAVLPZError.Location = new System.Drawing.Point(457, 5465);
			label_RODINNYSTAVLPZError.Size = new System.Drawing.Size(150, 21);
			label_RODINNYSTAVLPZError.AutoEllipsis = true;
			label_RODINNYSTAVLPZError.ForeColor = System.Drawing.Color.Red;
			label_RODINNYSTAVLPZError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_RODINNYSTAVLPZError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_SCREENINGPROVEDENO.Name = "label_linkLabelEx_SCREENINGPROVEDENO";
			label_linkLabelEx_SCREENINGPROVEDENO.Location = new System.Drawing.Point(5, 5486);
			label_linkLabelEx_SCREENINGPROVEDENO.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_SCREENINGPROVEDENO.Text = "_SCREENINGPROVEDENO";
			label_linkLabelEx_SCREENINGPROVEDENO.AutoEllipsis = true;
			label_linkLabelEx_SCREENINGPROVEDENO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_SCREENINGPROVEDENO.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_SCREENINGPROVEDENO.Name = "linkLabelEx_SCREENINGPROVEDENO";
			linkLabelEx_SCREENINGPROVEDENO.Location = new System.Drawing.Point(156, 5486);
			linkLabelEx_SCREENINGPROVEDENO.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_SCREENINGPROVEDENO.Text = "Zobrazit";
			linkLabelEx_SCREENINGPROVEDENO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_SCREENINGPROVEDENO.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_SCREENINGPROVEDENOError.Name = "label_SCREENINGPROVEDENOError";
			label_SCREENINGPROVEDENOError.Location = new System.Drawing.Point(457, 5486);
			label_SCREENINGPROVEDENOError.Size = new System.Drawing.Size(150, 21);
			label_SCREENINGPROVEDENOError.AutoEllipsis = true;
			label_SCREENINGPROVEDENOError.ForeColor = System.Drawing.Color.Red;
			label_SCREENINGPROVEDENOError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_SCREENINGPROVEDENOError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_linkLabelEx_SCREENINGSLUCHUMETODA.Name = "label_linkLabelEx_SCREENINGSLUCHUMETODA";
			label_linkLabelEx_SCREENINGSLUCHUMETODA.Location = new System.Drawing.Point(5, 5507);
			label_linkLabelEx_SCREENINGSLUCHUMETODA.Size = new System.Drawing.Size(150, 21);
			label_linkLabelEx_SCREENINGSLUCHUMETODA.Text = "_SCREENINGSLUCHUMETODA";
			label_linkLabelEx_SCREENINGSLUCHUMETODA.AutoEllipsis = true;
			label_linkLabelEx_SCREENINGSLUCHUMETODA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			label_linkLabelEx_SCREENINGSLUCHUMETODA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			linkLabelEx_SCREENINGSLUCHUMETODA.Name = "linkLabelEx_SCREENINGSLUCHUMETODA";
			linkLabelEx_SCREENINGSLUCHUMETODA.Location = new System.Drawing.Point(156, 5507);
			linkLabelEx_SCREENINGSLUCHUMETODA.Size = new System.Drawing.Size(300, 21);
			linkLabelEx_SCREENINGSLUCHUMETODA.Text = "Zobrazit";
			linkLabelEx_SCREENINGSLUCHUMETODA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			linkLabelEx_SCREENINGSLUCHUMETODA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			
			label_SCREENINGSLUCHUMETODAError.Name = "label_SCREENINGSLUCHUMETODAError";
			label_SCREENINGSLUCHUMETODAError.Location = new System.Drawing.Point(457, 5507);
		}
	}
}
