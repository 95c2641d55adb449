/*
 * Sets position, size and styling for one stretch of the control's stacked label, link and red
 * error-label rows.
 */
using obvaRel.Controls;

namespace Dasta4
{
    public partial class UserControlCiselnikUzis : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Each row sits 21 pixels below the previous one, with columns at x 5, 156 and 457.
        /// </summary>
        private void InitializeComponentPart16()
        {
            linkLabelEx_STAVHLASENINEZADOUCIUDALOSTI.Padding = new System.Windows.Forms.Padding(0);
            linkLabelEx_STAVHLASENINEZADOUCIUDALOSTI.Margin = new System.Windows.Forms.Padding(0);

            label_STAVHLASENINEZADOUCIUDALOSTIError.Name = "label_STAVHLASENINEZADOUCIUDALOSTIError";
            label_STAVHLASENINEZADOUCIUDALOSTIError.Location = new System.Drawing.Point(457, 6074);
            label_STAVHLASENINEZADOUCIUDALOSTIError.Size = new System.Drawing.Size(150, 21);
            label_STAVHLASENINEZADOUCIUDALOSTIError.AutoEllipsis = true;
            label_STAVHLASENINEZADOUCIUDALOSTIError.ForeColor = System.Drawing.Color.Red;
            label_STAVHLASENINEZADOUCIUDALOSTIError.Padding = new System.Windows.Forms.Padding(0);
    		label_STAVHLASENINEZADOUCIUDALOSTIError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_STAVPACIENTAPRIPROPUSTENI.Name = "label_linkLabelEx_STAVPACIENTAPRIPROPUSTENI";
            label_linkLabelEx_STAVPACIENTAPRIPROPUSTENI.Location = new System.Drawing.Point(5, 6095);
            label_linkLabelEx_STAVPACIENTAPRIPROPUSTENI.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_STAVPACIENTAPRIPROPUSTENI.Text = "_STAVPACIENTAPRIPROPUSTENI";
            label_linkLabelEx_STAVPACIENTAPRIPROPUSTENI.AutoEllipsis = true;
            label_linkLabelEx_STAVPACIENTAPRIPROPUSTENI.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_STAVPACIENTAPRIPROPUSTENI.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_STAVPACIENTAPRIPROPUSTENI.Name = "linkLabelEx_STAVPACIENTAPRIPROPUSTENI";
    		linkLabelEx_STAVPACIENTAPRIPROPUSTENI.Location = new System.Drawing.Point(156, 6095);
    		linkLabelEx_STAVPACIENTAPRIPROPUSTENI.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_STAVPACIENTAPRIPROPUSTENI.Text = "Zobrazit";
    		linkLabelEx_STAVPACIENTAPRIPROPUSTENI.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_STAVPACIENTAPRIPROPUSTENI.Margin = new System.Windows.Forms.Padding(0);

            label_STAVPACIENTAPRIPROPUSTENIError.Name = "label_STAVPACIENTAPRIPROPUSTENIError";
            label_STAVPACIENTAPRIPROPUSTENIError.Location = new System.Drawing.Point(457, 6095);
            label_STAVPACIENTAPRIPROPUSTENIError.Size = new System.Drawing.Size(150, 21);
            label_STAVPACIENTAPRIPROPUSTENIError.AutoEllipsis = true;
            label_STAVPACIENTAPRIPROPUSTENIError.ForeColor = System.Drawing.Color.Red;
            label_STAVPACIENTAPRIPROPUSTENIError.Padding = new System.Windows.Forms.Padding(0);
    		label_STAVPACIENTAPRIPROPUSTENIError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_STAVRANYDEKUBITU.Name = "label_linkLabelEx_STAVRANYDEKUBITU";
            label_linkLabelEx_STAVRANYDEKUBITU.Location = new System.Drawing.Point(5, 6116);
            label_linkLabelEx_STAVRANYDEKUBITU.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_STAVRANYDEKUBITU.Text = "_STAVRANYDEKUBITU";
            label_linkLabelEx_STAVRANYDEKUBITU.AutoEllipsis = true;
            label_linkLabelEx_STAVRANYDEKUBITU.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_STAVRANYDEKUBITU.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_STAVRANYDEKUBITU.Name = "linkLabelEx_STAVRANYDEKUBITU";
    		linkLabelEx_STAVRANYDEKUBITU.Location = new System.Drawing.Point(156, 6116);
    		linkLabelEx_STAVRANYDEKUBITU.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_STAVRANYDEKUBITU.Text = "Zobrazit";
    		linkLabelEx_STAVRANYDEKUBITU.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_STAVRANYDEKUBITU.Margin = new System.Windows.Forms.Padding(0);

            label_STAVRANYDEKUBITUError.Name = "label_STAVRANYDEKUBITUError";
            label_STAVRANYDEKUBITUError.Location = new System.Drawing.Point(457, 6116);
            label_STAVRANYDEKUBITUError.Size = new System.Drawing.Size(150, 21);
            label_STAVRANYDEKUBITUError.AutoEllipsis = true;
            label_STAVRANYDEKUBITUError.ForeColor = System.Drawing.Color.Red;
            label_STAVRANYDEKUBITUError.Padding = new System.Windows.Forms.Padding(0);
    		label_STAVRANYDEKUBITUError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_STAVSADYDENOMINATORU.Name = "label_linkLabelEx_STAVSADYDENOMINATORU";
            label_linkLabelEx_STAVSADYDENOMINATORU.Location = new System.Drawing.Point(5, 6137);
            label_linkLabelEx_STAVSADYDENOMINATORU.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_STAVSADYDENOMINATORU.Text = "_STAVSADYDENOMINATORU";
            label_linkLabelEx_STAVSADYDENOMINATORU.AutoEllipsis = true;
            label_linkLabelEx_STAVSADYDENOMINATORU.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_STAVSADYDENOMINATORU.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_STAVSADYDENOMINATORU.Name = "linkLabelEx_STAVSADYDENOMINATORU";
    		linkLabelEx_STAVSADYDENOMINATORU.Location = new System.Drawing.Point(156, 6137);
    		linkLabelEx_STAVSADYDENOMINATORU.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_STAVSADYDENOMINATORU.Text = "Zobrazit";
    		linkLabelEx_STAVSADYDENOMINATORU.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_STAVSADYDENOMINATORU.Margin = new System.Windows.Forms.Padding(0);

            label_STAVSADYDENOMINATORUError.Name = "label_STAVSADYDENOMINATORUError";
            label_STAVSADYDENOMINATORUError.Location = new System.Drawing.Point(457, 6137);
            label_STAVSADYDENOMINATORUError.Size = new System.Drawing.Size(150, 21);
            label_STAVSADYDENOMINATORUError.AutoEllipsis = true;
            label_STAVSADYDENOMINATORUError.ForeColor = System.Drawing.Color.Red;
            label_STAVSADYDENOMINATORUError.Padding = new System.Windows.Forms.Padding(0);
    		label_STAVSADYDENOMINATORUError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_STIMULACEOVARIIENDOMETRIAKET.Name = "label_linkLabelEx_STIMULACEOVARIIENDOMETRIAKET";
            label_linkLabelEx_STIMULACEOVARIIENDOMETRIAKET.Location = new System.Drawing.Point(5, 6158);
            label_linkLabelEx_STIMULACEOVARIIENDOMETRIAKET.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_STIMULACEOVARIIENDOMETRIAKET.Text = "_STIMULACEOVARIIENDOMETRIAKET";
            label_linkLabelEx_STIMULACEOVARIIENDOMETRIAKET.AutoEllipsis = true;
            label_linkLabelEx_STIMULACEOVARIIENDOMETRIAKET.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_STIMULACEOVARIIENDOMETRIAKET.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_STIMULACEOVARIIENDOMETRIAKET.Name = "linkLabelEx_STIMULACEOVARIIENDOMETRIAKET";
    		linkLabelEx_STIMULACEOVARIIENDOMETRIAKET.Location = new System.Drawing.Point(156, 6158);
    		linkLabelEx_STIMULACEOVARIIENDOMETRIAKET.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_STIMULACEOVARIIENDOMETRIAKET.Text = "Zobrazit";
    		linkLabelEx_STIMULACEOVARIIENDOMETRIAKET.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_STIMULACEOVARIIENDOMETRIAKET.Margin = new System.Windows.Forms.Padding(0);

            label_STIMULACEOVARIIENDOMETRIAKETError.Name = "label_STIMULACEOVARIIENDOMETRIAKETError";
            label_STIMULACEOVARIIENDOMETRIAKETError.Location = new System.Drawing.Point(457, 6158);
            label_STIMULACEOVARIIENDOMETRIAKETError.Size = new System.Drawing.Size(150, 21);
            label_STIMULACEOVARIIENDOMETRIAKETError.AutoEllipsis = true;
            label_STIMULACEOVARIIENDOMETRIAKETError.ForeColor = System.Drawing.Color.Red;
            label_STIMULACEOVARIIENDOMETRIAKETError.Padding = new System.Windows.Forms.Padding(0);
    		label_STIMULACEOVARIIENDOMETRIAKETError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_STRANA.Name = "label_linkLabelEx_STRANA";
            label_linkLabelEx_STRANA.Location = new System.Drawing.Point(5, 6179);
            label_linkLabelEx_STRANA.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_STRANA.Text = "_STRANA";
            label_linkLabelEx_STRANA.AutoEllipsis = true;
            label_linkLabelEx_STRANA.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_STRANA.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_STRANA.Name = "linkLabelEx_STRANA";
    		linkLabelEx_STRANA.Location = new System.Drawing.Point(156, 6179);
    		linkLabelEx_STRANA.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_STRANA.Text = "Zobrazit";
    		linkLabelEx_STRANA.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_STRANA.Margin = new System.Windows.Forms.Padding(0);

            label_STRANAError.Name = "label_STRANAError";
            label_STRANAError.Location = new System.Drawing.Point(457, 6179);
            label_STRANAError.Size = new System.Drawing.Size(150, 21);
            label_STRANAError.AutoEllipsis = true;
            label_STRANAError.ForeColor = System.Drawing.Color.Red;
            label_STRANAError.Padding = new System.Windows.Forms.Padding(0);
    		label_STRANAError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_STRANADEKUBITU.Name = "label_linkLabelEx_STRANADEKUBITU";
            label_linkLabelEx_STRANADEKUBITU.Location = new System.Drawing.Point(5, 6200);
            label_linkLabelEx_STRANADEKUBITU.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_STRANADEKUBITU.Text = "_STRANADEKUBITU";
            label_linkLabelEx_STRANADEKUBITU.AutoEllipsis = true;
            label_linkLabelEx_STRANADEKUBITU.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_STRANADEKUBITU.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_STRANADEKUBITU.Name = "linkLabelEx_STRANADEKUBITU";
    		linkLabelEx_STRANADEKUBITU.Location = new System.Drawing.Point(156, 6200);
    		linkLabelEx_STRANADEKUBITU.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_STRANADEKUBITU.Text = "Zobrazit";
    		linkLabelEx_STRANADEKUBITU.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_STRANADEKUBITU.Margin = new System.Windows.Forms.Padding(0);

            label_STRANADEKUBITUError.Name = "label_STRANADEKUBITUError";
            label_STRANADEKUBITUError.Location = new System.Drawing.Point(457, 6200);
            label_STRANADEKUBITUError.Size = new System.Drawing.Size(150, 21);
            label_STRANADEKUBITUError.AutoEllipsis = true;
            label_STRANADEKUBITUError.ForeColor = System.Drawing.Color.Red;
            label_STRANADEKUBITUError.Padding = new System.Windows.Forms.Padding(0);
    		label_STRANADEKUBITUError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_STUPENFYZPOSKOZENIPACIENTA.Name = "label_linkLabelEx_STUPENFYZPOSKOZENIPACIENTA";
            label_linkLabelEx_STUPENFYZPOSKOZENIPACIENTA.Location = new System.Drawing.Point(5, 6221);
            label_linkLabelEx_STUPENFYZPOSKOZENIPACIENTA.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_STUPENFYZPOSKOZENIPACIENTA.Text = "_STUPENFYZPOSKOZENIPACIENTA";
            label_linkLabelEx_STUPENFYZPOSKOZENIPACIENTA.AutoEllipsis = true;
            label_linkLabelEx_STUPENFYZPOSKOZENIPACIENTA.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_STUPENFYZPOSKOZENIPACIENTA.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_STUPENFYZPOSKOZENIPACIENTA.Name = "linkLabelEx_STUPENFYZPOSKOZENIPACIENTA";
    		linkLabelEx_STUPENFYZPOSKOZENIPACIENTA.Location = new System.Drawing.Point(156, 6221);
    		linkLabelEx_STUPENFYZPOSKOZENIPACIENTA.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_STUPENFYZPOSKOZENIPACIENTA.Text = "Zobrazit";
    		linkLabelEx_STUPENFYZPOSKOZENIPACIENTA.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_STUPENFYZPOSKOZENIPACIENTA.Margin = new System.Windows.Forms.Padding(0);

            label_STUPENFYZPOSKOZENIPACIENTAError.Name = "label_STUPENFYZPOSKOZENIPACIENTAError";
            label_STUPENFYZPOSKOZENIPACIENTAError.Location = new System.Drawing.Point(457, 6221);
            label_STUPENFYZPOSKOZENIPACIENTAError.Size = new System.Drawing.Size(150, 21);
            label_STUPENFYZPOSKOZENIPACIENTAError.AutoEllipsis = true;
            label_STUPENFYZPOSKOZENIPACIENTAError.ForeColor = System.Drawing.Color.Red;
            label_STUPENFYZPOSKOZENIPACIENTAError.Padding = new System.Windows.Forms.Padding(0);
    		label_STUPENFYZPOSKOZENIPACIENTAError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_STUPENZAVAZNOSTIDEKUBITU.Name = "label_linkLabelEx_STUPENZAVAZNOSTIDEKUBITU";
            label_linkLabelEx_STUPENZAVAZNOSTIDEKUBITU.Location = new System.Drawing.Point(5, 6242);
            label_linkLabelEx_STUPENZAVAZNOSTIDEKUBITU.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_STUPENZAVAZNOSTIDEKUBITU.Text = "_STUPENZAVAZNOSTIDEKUBITU";
            label_linkLabelEx_STUPENZAVAZNOSTIDEKUBITU.AutoEllipsis = true;
            label_linkLabelEx_STUPENZAVAZNOSTIDEKUBITU.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_STUPENZAVAZNOSTIDEKUBITU.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_STUPENZAVAZNOSTIDEKUBITU.Name = "linkLabelEx_STUPENZAVAZNOSTIDEKUBITU";
    		linkLabelEx_STUPENZAVAZNOSTIDEKUBITU.Location = new System.Drawing.Point(156, 6242);
    		linkLabelEx_STUPENZAVAZNOSTIDEKUBITU.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_STUPENZAVAZNOSTIDEKUBITU.Text = "Zobrazit";
    		linkLabelEx_STUPENZAVAZNOSTIDEKUBITU.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_STUPENZAVAZNOSTIDEKUBITU.Margin = new System.Windows.Forms.Padding(0);

            label_STUPENZAVAZNOSTIDEKUBITUError.Name = "label_STUPENZAVAZNOSTIDEKUBITUError";
            label_STUPENZAVAZNOSTIDEKUBITUError.Location = new System.Drawing.Point(457, 6242);
            label_STUPENZAVAZNOSTIDEKUBITUError.Size = new System.Drawing.Size(150, 21);
            label_STUPENZAVAZNOSTIDEKUBITUError.AutoEllipsis = true;
            label_STUPENZAVAZNOSTIDEKUBITUError.ForeColor = System.Drawing.Color.Red;
            label_STUPENZAVAZNOSTIDEKUBITUError.Padding = new System.Windows.Forms.Padding(0);
    		label_STUPENZAVAZNOSTIDEKUBITUError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_SUBTYPANAMNEZY.Name = "label_linkLabelEx_SUBTYPANAMNEZY";
            label_linkLabelEx_SUBTYPANAMNEZY.Location = new System.Drawing.Point(5, 6263);
            label_linkLabelEx_SUBTYPANAMNEZY.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_SUBTYPANAMNEZY.Text = "_SUBTYPANAMNEZY";
            label_linkLabelEx_SUBTYPANAMNEZY.AutoEllipsis = true;
            label_linkLabelEx_SUBTYPANAMNEZY.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_SUBTYPANAMNEZY.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_SUBTYPANAMNEZY.Name = "linkLabelEx_SUBTYPANAMNEZY";
    		linkLabelEx_SUBTYPANAMNEZY.Location = new System.Drawing.Point(156, 6263);
    		linkLabelEx_SUBTYPANAMNEZY.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_SUBTYPANAMNEZY.Text = "Zobrazit";
    		linkLabelEx_SUBTYPANAMNEZY.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_SUBTYPANAMNEZY.Margin = new System.Windows.Forms.Padding(0);

            label_SUBTYPANAMNEZYError.Name = "label_SUBTYPANAMNEZYError";
            label_SUBTYPANAMNEZYError.Location = new System.Drawing.Point(457, 6263);
            label_SUBTYPANAMNEZYError.Size = new System.Drawing.Size(150, 21);
            label_SUBTYPANAMNEZYError.AutoEllipsis = true;
            label_SUBTYPANAMNEZYError.ForeColor = System.Drawing.Color.Red;
            label_SUBTYPANAMNEZYError.Padding = new System.Windows.Forms.Padding(0);
    		label_SUBTYPANAMNEZYError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_SUBTYPINDIKACE.Name = "label_linkLabelEx_SUBTYPINDIKACE";
            label_linkLabelEx_SUBTYPINDIKACE.Location = new System.Drawing.Point(5, 6284);
            label_linkLabelEx_SUBTYPINDIKACE.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_SUBTYPINDIKACE.Text = "_SUBTYPINDIKACE";
            label_linkLabelEx_SUBTYPINDIKACE.AutoEllipsis = true;
            label_linkLabelEx_SUBTYPINDIKACE.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_SUBTYPINDIKACE.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_SUBTYPINDIKACE.Name = "linkLabelEx_SUBTYPINDIKACE";
    		linkLabelEx_SUBTYPINDIKACE.Location = new System.Drawing.Point(156, 6284);
    		linkLabelEx_SUBTYPINDIKACE.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_SUBTYPINDIKACE.Text = "Zobrazit";
    		linkLabelEx_SUBTYPINDIKACE.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_SUBTYPINDIKACE.Margin = new System.Windows.Forms.Padding(0);

            label_SUBTYPINDIKACEError.Name = "label_SUBTYPINDIKACEError";
            label_SUBTYPINDIKACEError.Location = new System.Drawing.Point(457, 6284);
            label_SUBTYPINDIKACEError.Size = new System.Drawing.Size(150, 21);
            label_SUBTYPINDIKACEError.AutoEllipsis = true;
            label_SUBTYPINDIKACEError.ForeColor = System.Drawing.Color.Red;
            label_SUBTYPINDIKACEError.Padding = new System.Windows.Forms.Padding(0);
    		label_SUBTYPINDIKACEError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_SYMPTOMY.Name = "label_linkLabelEx_SYMPTOMY";
            label_linkLabelEx_SYMPTOMY.Location = new System.Drawing.Point(5, 6305);
            label_linkLabelEx_SYMPTOMY.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_SYMPTOMY.Text = "_SYMPTOMY";
            label_linkLabelEx_SYMPTOMY.AutoEllipsis = true;
            label_linkLabelEx_SYMPTOMY.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_SYMPTOMY.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_SYMPTOMY.Name = "linkLabelEx_SYMPTOMY";
    		linkLabelEx_SYMPTOMY.Location = new System.Drawing.Point(156, 6305);
    		linkLabelEx_SYMPTOMY.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_SYMPTOMY.Text = "Zobrazit";
    		linkLabelEx_SYMPTOMY.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_SYMPTOMY.Margin = new System.Windows.Forms.Padding(0);

            label_SYMPTOMYError.Name = "label_SYMPTOMYError";
            label_SYMPTOMYError.Location = new System.Drawing.Point(457, 6305);
            label_SYMPTOMYError.Size = new System.Drawing.Size(150, 21);
            label_SYMPTOMYError.AutoEllipsis = true;
            label_SYMPTOMYError.ForeColor = System.Drawing.Color.Red;
            label_SYMPTOMYError.Padding = new System.Windows.Forms.Padding(0);
    		label_SYMPTOMYError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_SYSTLAK.Name = "label_linkLabelEx_SYSTLAK";
            label_linkLabelEx_SYSTLAK.Location = new System.Drawing.Point(5, 6326);
            label_linkLabelEx_SYSTLAK.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_SYSTLAK.Text = "_SYSTLAK";
            label_linkLabelEx_SYSTLAK.AutoEllipsis = true;
            label_linkLabelEx_SYSTLAK.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_SYSTLAK.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_SYSTLAK.Name = "linkLabelEx_SYSTLAK";
    		linkLabelEx_SYSTLAK.Location = new System.Drawing.Point(156, 6326);
    		linkLabelEx_SYSTLAK.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_SYSTLAK.Text = "Zobrazit";
    		linkLabelEx_SYSTLAK.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_SYSTLAK.Margin = new System.Windows.Forms.Padding(0);

            label_SYSTLAKError.Name = "label_SYSTLAKError";
            label_SYSTLAKError.Location = new System.Drawing.Point(457, 6326);
            label_SYSTLAKError.Size = new System.Drawing.Size(150, 21);
            label_SYSTLAKError.AutoEllipsis = true;
            label_SYSTLAKError.ForeColor = System.Drawing.Color.Red;
            label_SYSTLAKError.Padding = new System.Windows.Forms.Padding(0);
    		label_SYSTLAKError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TAMPONADA.Name = "label_linkLabelEx_TAMPONADA";
            label_linkLabelEx_TAMPONADA.Location = new System.Drawing.Point(5, 6347);
            label_linkLabelEx_TAMPONADA.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TAMPONADA.Text = "_TAMPONADA";
            label_linkLabelEx_TAMPONADA.AutoEllipsis = true;
            label_linkLabelEx_TAMPONADA.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_TAMPONADA.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_TAMPONADA.Name = "linkLabelEx_TAMPONADA";
    		linkLabelEx_TAMPONADA.Location = new System.Drawing.Point(156, 6347);
    		linkLabelEx_TAMPONADA.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_TAMPONADA.Text = "Zobrazit";
    		linkLabelEx_TAMPONADA.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_TAMPONADA.Margin = new System.Windows.Forms.Padding(0);

            label_TAMPONADAError.Name = "label_TAMPONADAError";
            label_TAMPONADAError.Location = new System.Drawing.Point(457, 6347);
            label_TAMPONADAError.Size = new System.Drawing.Size(150, 21);
            label_TAMPONADAError.AutoEllipsis = true;
            label_TAMPONADAError.ForeColor = System.Drawing.Color.Red;
            label_TAMPONADAError.Padding = new System.Windows.Forms.Padding(0);
    		label_TAMPONADAError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TAVIINDIKACEKVYKONU.Name = "label_linkLabelEx_TAVIINDIKACEKVYKONU";
            label_linkLabelEx_TAVIINDIKACEKVYKONU.Location = new System.Drawing.Point(5, 6368);
            label_linkLabelEx_TAVIINDIKACEKVYKONU.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TAVIINDIKACEKVYKONU.Text = "_TAVIINDIKACEKVYKONU";
            label_linkLabelEx_TAVIINDIKACEKVYKONU.AutoEllipsis = true;
            label_linkLabelEx_TAVIINDIKACEKVYKONU.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_TAVIINDIKACEKVYKONU.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_TAVIINDIKACEKVYKONU.Name = "linkLabelEx_TAVIINDIKACEKVYKONU";
    		linkLabelEx_TAVIINDIKACEKVYKONU.Location = new System.Drawing.Point(156, 6368);
    		linkLabelEx_TAVIINDIKACEKVYKONU.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_TAVIINDIKACEKVYKONU.Text = "Zobrazit";
    		linkLabelEx_TAVIINDIKACEKVYKONU.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_TAVIINDIKACEKVYKONU.Margin = new System.Windows.Forms.Padding(0);

            label_TAVIINDIKACEKVYKONUError.Name = "label_TAVIINDIKACEKVYKONUError";
            label_TAVIINDIKACEKVYKONUError.Location = new System.Drawing.Point(457, 6368);
            label_TAVIINDIKACEKVYKONUError.Size = new System.Drawing.Size(150, 21);
            label_TAVIINDIKACEKVYKONUError.AutoEllipsis = true;
            label_TAVIINDIKACEKVYKONUError.ForeColor = System.Drawing.Color.Red;
            label_TAVIINDIKACEKVYKONUError.Padding = new System.Windows.Forms.Padding(0);
    		label_TAVIINDIKACEKVYKONUError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TAVIPRISTUP.Name = "label_linkLabelEx_TAVIPRISTUP";
            label_linkLabelEx_TAVIPRISTUP.Location = new System.Drawing.Point(5, 6389);
            label_linkLabelEx_TAVIPRISTUP.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TAVIPRISTUP.Text = "_TAVIPRISTUP";
            label_linkLabelEx_TAVIPRISTUP.AutoEllipsis = true;
            label_linkLabelEx_TAVIPRISTUP.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_TAVIPRISTUP.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_TAVIPRISTUP.Name = "linkLabelEx_TAVIPRISTUP";
    		linkLabelEx_TAVIPRISTUP.Location = new System.Drawing.Point(156, 6389);
    		linkLabelEx_TAVIPRISTUP.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_TAVIPRISTUP.Text = "Zobrazit";
    		linkLabelEx_TAVIPRISTUP.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_TAVIPRISTUP.Margin = new System.Windows.Forms.Padding(0);

            label_TAVIPRISTUPError.Name = "label_TAVIPRISTUPError";
            label_TAVIPRISTUPError.Location = new System.Drawing.Point(457, 6389);
            label_TAVIPRISTUPError.Size = new System.Drawing.Size(150, 21);
            label_TAVIPRISTUPError.AutoEllipsis = true;
            label_TAVIPRISTUPError.ForeColor = System.Drawing.Color.Red;
            label_TAVIPRISTUPError.Padding = new System.Windows.Forms.Padding(0);
    		label_TAVIPRISTUPError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TAVIPRISTUP1.Name = "label_linkLabelEx_TAVIPRISTUP1";
            label_linkLabelEx_TAVIPRISTUP1.Location = new System.Drawing.Point(5, 6410);
            label_linkLabelEx_TAVIPRISTUP1.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TAVIPRISTUP1.Text = "_TAVIPRISTUP1";
            label_linkLabelEx_TAVIPRISTUP1.AutoEllipsis = true;
            label_linkLabelEx_TAVIPRISTUP1.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_TAVIPRISTUP1.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_TAVIPRISTUP1.Name = "linkLabelEx_TAVIPRISTUP1";
    		linkLabelEx_TAVIPRISTUP1.Location = new System.Drawing.Point(156, 6410);
    		linkLabelEx_TAVIPRISTUP1.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_TAVIPRISTUP1.Text = "Zobrazit";
    		linkLabelEx_TAVIPRISTUP1.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_TAVIPRISTUP1.Margin = new System.Windows.Forms.Padding(0);

            label_TAVIPRISTUP1Error.Name = "label_TAVIPRISTUP1Error";
            label_TAVIPRISTUP1Error.Location = new System.Drawing.Point(457, 6410);
            label_TAVIPRISTUP1Error.Size = new System.Drawing.Size(150, 21);
            label_TAVIPRISTUP1Error.AutoEllipsis = true;
            label_TAVIPRISTUP1Error.ForeColor = System.Drawing.Color.Red;
            label_TAVIPRISTUP1Error.Padding = new System.Windows.Forms.Padding(0);
    		label_TAVIPRISTUP1Error.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TAVIPRISTUP2.Name = "label_linkLabelEx_TAVIPRISTUP2";
            label_linkLabelEx_TAVIPRISTUP2.Location = new System.Drawing.Point(5, 6431);
            label_linkLabelEx_TAVIPRISTUP2.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TAVIPRISTUP2.Text = "_TAVIPRISTUP2";
            label_linkLabelEx_TAVIPRISTUP2.AutoEllipsis = true;
            label_linkLabelEx_TAVIPRISTUP2.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_TAVIPRISTUP2.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_TAVIPRISTUP2.Name = "linkLabelEx_TAVIPRISTUP2";
    		linkLabelEx_TAVIPRISTUP2.Location = new System.Drawing.Point(156, 6431);
    		linkLabelEx_TAVIPRISTUP2.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_TAVIPRISTUP2.Text = "Zobrazit";
    		linkLabelEx_TAVIPRISTUP2.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_TAVIPRISTUP2.Margin = new System.Windows.Forms.Padding(0);

            label_TAVIPRISTUP2Error.Name = "label_TAVIPRISTUP2Error";
            label_TAVIPRISTUP2Error.Location = new System.Drawing.Point(457, 6431);
            label_TAVIPRISTUP2Error.Size = new System.Drawing.Size(150, 21);
            label_TAVIPRISTUP2Error.AutoEllipsis = true;
            label_TAVIPRISTUP2Error.ForeColor = System.Drawing.Color.Red;
            label_TAVIPRISTUP2Error.Padding = new System.Windows.Forms.Padding(0);
    		label_TAVIPRISTUP2Error.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TAVITYPCHLOPNE.Name = "label_linkLabelEx_TAVITYPCHLOPNE";
            label_linkLabelEx_TAVITYPCHLOPNE.Location = new System.Drawing.Point(5, 6452);
            label_linkLabelEx_TAVITYPCHLOPNE.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TAVITYPCHLOPNE.Text = "_TAVITYPCHLOPNE";
            label_linkLabelEx_TAVITYPCHLOPNE.AutoEllipsis = true;
            label_linkLabelEx_TAVITYPCHLOPNE.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_TAVITYPCHLOPNE.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_TAVITYPCHLOPNE.Name = "linkLabelEx_TAVITYPCHLOPNE";
    		linkLabelEx_TAVITYPCHLOPNE.Location = new System.Drawing.Point(156, 6452);
    		linkLabelEx_TAVITYPCHLOPNE.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_TAVITYPCHLOPNE.Text = "Zobrazit";
    		linkLabelEx_TAVITYPCHLOPNE.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_TAVITYPCHLOPNE.Margin = new System.Windows.Forms.Padding(0);

            label_TAVITYPCHLOPNEError.Name = "label_TAVITYPCHLOPNEError";
            label_TAVITYPCHLOPNEError.Location = new System.Drawing.Point(457, 6452);
            label_TAVITYPCHLOPNEError.Size = new System.Drawing.Size(150, 21);
            label_TAVITYPCHLOPNEError.AutoEllipsis = true;
            label_TAVITYPCHLOPNEError.ForeColor = System.Drawing.Color.Red;
            label_TAVITYPCHLOPNEError.Padding = new System.Windows.Forms.Padding(0);
    		label_TAVITYPCHLOPNEError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TEHOTENSTVI.Name = "label_linkLabelEx_TEHOTENSTVI";
            label_linkLabelEx_TEHOTENSTVI.Location = new System.Drawing.Point(5, 6473);
            label_linkLabelEx_TEHOTENSTVI.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TEHOTENSTVI.Text = "_TEHOTENSTVI";
            label_linkLabelEx_TEHOTENSTVI.AutoEllipsis = true;
            label_linkLabelEx_TEHOTENSTVI.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_TEHOTENSTVI.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_TEHOTENSTVI.Name = "linkLabelEx_TEHOTENSTVI";
    		linkLabelEx_TEHOTENSTVI.Location = new System.Drawing.Point(156, 6473);
    		linkLabelEx_TEHOTENSTVI.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_TEHOTENSTVI.Text = "Zobrazit";
    		linkLabelEx_TEHOTENSTVI.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_TEHOTENSTVI.Margin = new System.Windows.Forms.Padding(0);

            label_TEHOTENSTVIError.Name = "label_TEHOTENSTVIError";
            label_TEHOTENSTVIError.Location = new System.Drawing.Point(457, 6473);
            label_TEHOTENSTVIError.Size = new System.Drawing.Size(150, 21);
            label_TEHOTENSTVIError.AutoEllipsis = true;
            label_TEHOTENSTVIError.ForeColor = System.Drawing.Color.Red;
            label_TEHOTENSTVIError.Padding = new System.Windows.Forms.Padding(0);
    		label_TEHOTENSTVIError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TERAPIEPOZJISTENIDEKUBITU.Name = "label_linkLabelEx_TERAPIEPOZJISTENIDEKUBITU";
            label_linkLabelEx_TERAPIEPOZJISTENIDEKUBITU.Location = new System.Drawing.Point(5, 6494);
            label_linkLabelEx_TERAPIEPOZJISTENIDEKUBITU.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TERAPIEPOZJISTENIDEKUBITU.Text = "_TERAPIEPOZJISTENIDEKUBITU";
            label_linkLabelEx_TERAPIEPOZJISTENIDEKUBITU.AutoEllipsis = true;
            label_linkLabelEx_TERAPIEPOZJISTENIDEKUBITU.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_TERAPIEPOZJISTENIDEKUBITU.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_TERAPIEPOZJISTENIDEKUBITU.Name = "linkLabelEx_TERAPIEPOZJISTENIDEKUBITU";
    		linkLabelEx_TERAPIEPOZJISTENIDEKUBITU.Location = new System.Drawing.Point(156, 6494);
    		linkLabelEx_TERAPIEPOZJISTENIDEKUBITU.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_TERAPIEPOZJISTENIDEKUBITU.Text = "Zobrazit";
    		linkLabelEx_TERAPIEPOZJISTENIDEKUBITU.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_TERAPIEPOZJISTENIDEKUBITU.Margin = new System.Windows.Forms.Padding(0);

            label_TERAPIEPOZJISTENIDEKUBITUError.Name = "label_TERAPIEPOZJISTENIDEKUBITUError";
            label_TERAPIEPOZJISTENIDEKUBITUError.Location = new System.Drawing.Point(457, 6494);
            label_TERAPIEPOZJISTENIDEKUBITUError.Size = new System.Drawing.Size(150, 21);
            label_TERAPIEPOZJISTENIDEKUBITUError.AutoEllipsis = true;
            label_TERAPIEPOZJISTENIDEKUBITUError.ForeColor = System.Drawing.Color.Red;
            label_TERAPIEPOZJISTENIDEKUBITUError.Padding = new System.Windows.Forms.Padding(0);
    		label_TERAPIEPOZJISTENIDEKUBITUError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TESTYPROVEDENY.Name = "label_linkLabelEx_TESTYPROVEDENY";
            label_linkLabelEx_TESTYPROVEDENY.Location = new System.Drawing.Point(5, 6515);
            label_linkLabelEx_TESTYPROVEDENY.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TESTYPROVEDENY.Text = "_TESTYPROVEDENY";
            label_linkLabelEx_TESTYPROVEDENY.AutoEllipsis = true;
            label_linkLabelEx_TESTYPROVEDENY.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_TESTYPROVEDENY.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_TESTYPROVEDENY.Name = "linkLabelEx_TESTYPROVEDENY";
    		linkLabelEx_TESTYPROVEDENY.Location = new System.Drawing.Point(156, 6515);
    		linkLabelEx_TESTYPROVEDENY.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_TESTYPROVEDENY.Text = "Zobrazit";
    		linkLabelEx_TESTYPROVEDENY.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_TESTYPROVEDENY.Margin = new System.Windows.Forms.Padding(0);

            label_TESTYPROVEDENYError.Name = "label_TESTYPROVEDENYError";
            label_TESTYPROVEDENYError.Location = new System.Drawing.Point(457, 6515);
            label_TESTYPROVEDENYError.Size = new System.Drawing.Size(150, 21);
            label_TESTYPROVEDENYError.AutoEllipsis = true;
            label_TESTYPROVEDENYError.ForeColor = System.Drawing.Color.Red;
            label_TESTYPROVEDENYError.Padding = new System.Windows.Forms.Padding(0);
    		label_TESTYPROVEDENYError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TMVRINDIKACEKVYKONU.Name = "label_linkLabelEx_TMVRINDIKACEKVYKONU";
            label_linkLabelEx_TMVRINDIKACEKVYKONU.Location = new System.Drawing.Point(5, 6536);
            label_linkLabelEx_TMVRINDIKACEKVYKONU.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TMVRINDIKACEKVYKONU.Text = "_TMVRINDIKACEKVYKONU";
            label_linkLabelEx_TMVRINDIKACEKVYKONU.AutoEllipsis = true;
            label_linkLabelEx_TMVRINDIKACEKVYKONU.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_TMVRINDIKACEKVYKONU.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_TMVRINDIKACEKVYKONU.Name = "linkLabelEx_TMVRINDIKACEKVYKONU";
    		linkLabelEx_TMVRINDIKACEKVYKONU.Location = new System.Drawing.Point(156, 6536);
    		linkLabelEx_TMVRINDIKACEKVYKONU.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_TMVRINDIKACEKVYKONU.Text = "Zobrazit";
    		linkLabelEx_TMVRINDIKACEKVYKONU.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_TMVRINDIKACEKVYKONU.Margin = new System.Windows.Forms.Padding(0);

            label_TMVRINDIKACEKVYKONUError.Name = "label_TMVRINDIKACEKVYKONUError";
            label_TMVRINDIKACEKVYKONUError.Location = new System.Drawing.Point(457, 6536);
            label_TMVRINDIKACEKVYKONUError.Size = new System.Drawing.Size(150, 21);
            label_TMVRINDIKACEKVYKONUError.AutoEllipsis = true;
            label_TMVRINDIKACEKVYKONUError.ForeColor = System.Drawing.Color.Red;
            label_TMVRINDIKACEKVYKONUError.Padding = new System.Windows.Forms.Padding(0);
    		label_TMVRINDIKACEKVYKONUError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TMVRPRISTUP.Name = "label_linkLabelEx_TMVRPRISTUP";
            label_linkLabelEx_TMVRPRISTUP.Location = new System.Drawing.Point(5, 6557);
            label_linkLabelEx_TMVRPRISTUP.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TMVRPRISTUP.Text = "_TMVRPRISTUP";
            label_linkLabelEx_TMVRPRISTUP.AutoEllipsis = true;
            label_linkLabelEx_TMVRPRISTUP.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_TMVRPRISTUP.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_TMVRPRISTUP.Name = "linkLabelEx_TMVRPRISTUP";
    		linkLabelEx_TMVRPRISTUP.Location = new System.Drawing.Point(156, 6557);
    		linkLabelEx_TMVRPRISTUP.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_TMVRPRISTUP.Text = "Zobrazit";
    		linkLabelEx_TMVRPRISTUP.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_TMVRPRISTUP.Margin = new System.Windows.Forms.Padding(0);

            label_TMVRPRISTUPError.Name = "label_TMVRPRISTUPError";
            label_TMVRPRISTUPError.Location = new System.Drawing.Point(457, 6557);
            label_TMVRPRISTUPError.Size = new System.Drawing.Size(150, 21);
            label_TMVRPRISTUPError.AutoEllipsis = true;
            label_TMVRPRISTUPError.ForeColor = System.Drawing.Color.Red;
            label_TMVRPRISTUPError.Padding = new System.Windows.Forms.Padding(0);
    		label_TMVRPRISTUPError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TMVRPRISTUP2.Name = "label_linkLabelEx_TMVRPRISTUP2";
            label_linkLabelEx_TMVRPRISTUP2.Location = new System.Drawing.Point(5, 6578);
            label_linkLabelEx_TMVRPRISTUP2.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TMVRPRISTUP2.Text = "_TMVRPRISTUP2";
            label_linkLabelEx_TMVRPRISTUP2.AutoEllipsis = true;
            label_linkLabelEx_TMVRPRISTUP2.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_TMVRPRISTUP2.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_TMVRPRISTUP2.Name = "linkLabelEx_TMVRPRISTUP2";
    		linkLabelEx_TMVRPRISTUP2.Location = new System.Drawing.Point(156, 6578);
    		linkLabelEx_TMVRPRISTUP2.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_TMVRPRISTUP2.Text = "Zobrazit";
    		linkLabelEx_TMVRPRISTUP2.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_TMVRPRISTUP2.Margin = new System.Windows.Forms.Padding(0);

            label_TMVRPRISTUP2Error.Name = "label_TMVRPRISTUP2Error";
            label_TMVRPRISTUP2Error.Location = new System.Drawing.Point(457, 6578);
            label_TMVRPRISTUP2Error.Size = new System.Drawing.Size(150, 21);
            label_TMVRPRISTUP2Error.AutoEllipsis = true;
            label_TMVRPRISTUP2Error.ForeColor = System.Drawing.Color.Red;
            label_TMVRPRISTUP2Error.Padding = new System.Windows.Forms.Padding(0);
    		label_TMVRPRISTUP2Error.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TNM_M.Name = "label_linkLabelEx_TNM_M";
            label_linkLabelEx_TNM_M.Location = new System.Drawing.Point(5, 6599);
            label_linkLabelEx_TNM_M.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TNM_M.Text = "_TNM_M";
            label_linkLabelEx_TNM_M.AutoEllipsis = true;
            label_linkLabelEx_TNM_M.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_TNM_M.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_TNM_M.Name = "linkLabelEx_TNM_M";
    		linkLabelEx_TNM_M.Location = new System.Drawing.Point(156, 6599);
    		linkLabelEx_TNM_M.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_TNM_M.Text = "Zobrazit";
    		linkLabelEx_TNM_M.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_TNM_M.Margin = new System.Windows.Forms.Padding(0);

            label_TNM_MError.Name = "label_TNM_MError";
            label_TNM_MError.Location = new System.Drawing.Point(457, 6599);
            label_TNM_MError.Size = new System.Drawing.Size(150, 21);
            label_TNM_MError.AutoEllipsis = true;
            label_TNM_MError.ForeColor = System.Drawing.Color.Red;
            label_TNM_MError.Padding = new System.Windows.Forms.Padding(0);
    		label_TNM_MError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TNM_N.Name = "label_linkLabelEx_TNM_N";
            label_linkLabelEx_TNM_N.Location = new System.Drawing.Point(5, 6620);
            label_linkLabelEx_TNM_N.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TNM_N.Text = "_TNM_N";
            label_linkLabelEx_TNM_N.AutoEllipsis = true;
            label_linkLabelEx_TNM_N.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_TNM_N.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_TNM_N.Name = "linkLabelEx_TNM_N";
    		linkLabelEx_TNM_N.Location = new System.Drawing.Point(156, 6620);
    		linkLabelEx_TNM_N.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_TNM_N.Text = "Zobrazit";
    		linkLabelEx_TNM_N.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_TNM_N.Margin = new System.Windows.Forms.Padding(0);

            label_TNM_NError.Name = "label_TNM_NError";
            label_TNM_NError.Location = new System.Drawing.Point(457, 6620);
            label_TNM_NError.Size = new System.Drawing.Size(150, 21);
            label_TNM_NError.AutoEllipsis = true;
            label_TNM_NError.ForeColor = System.Drawing.Color.Red;
            label_TNM_NError.Padding = new System.Windows.Forms.Padding(0);
    		label_TNM_NError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TNM_R.Name = "label_linkLabelEx_TNM_R";
            label_linkLabelEx_TNM_R.Location = new System.Drawing.Point(5, 6641);
            label_linkLabelEx_TNM_R.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TNM_R.Text = "_TNM_R";
            label_linkLabelEx_TNM_R.AutoEllipsis = true;
            label_linkLabelEx_TNM_R.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_TNM_R.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_TNM_R.Name = "linkLabelEx_TNM_R";
    		linkLabelEx_TNM_R.Location = new System.Drawing.Point(156, 6641);
    		linkLabelEx_TNM_R.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_TNM_R.Text = "Zobrazit";
    		linkLabelEx_TNM_R.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_TNM_R.Margin = new System.Windows.Forms.Padding(0);

            label_TNM_RError.Name = "label_TNM_RError";
            label_TNM_RError.Location = new System.Drawing.Point(457, 6641);
            label_TNM_RError.Size = new System.Drawing.Size(150, 21);
            label_TNM_RError.AutoEllipsis = true;
            label_TNM_RError.ForeColor = System.Drawing.Color.Red;
            label_TNM_RError.Padding = new System.Windows.Forms.Padding(0);
    		label_TNM_RError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TNM_T.Name = "label_linkLabelEx_TNM_T";
            label_linkLabelEx_TNM_T.Location = new System.Drawing.Point(5, 6662);
            label_linkLabelEx_TNM_T.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TNM_T.Text = "_TNM_T";
            label_linkLabelEx_TNM_T.AutoEllipsis = true;
            label_linkLabelEx_TNM_T.Padding = new System.Windows.Forms.Padding(0);
    		label_linkLabelEx_TNM_T.Margin = new System.Windows.Forms.Padding(0);

    		linkLabelEx_TNM_T.Name = "linkLabelEx_TNM_T";
    		linkLabelEx_TNM_T.Location = new System.Drawing.Point(156, 6662);
    		linkLabelEx_TNM_T.Size = new System.Drawing.Size(300, 21);
    		linkLabelEx_TNM_T.Text = "Zobrazit";
    		linkLabelEx_TNM_T.Padding = new System.Windows.Forms.Padding(0);
    		linkLabelEx_TNM_T.Margin = new System.Windows.Forms.Padding(0);

            label_TNM_TError.Name = "label_TNM_TError";
            label_TNM_TError.Location = new System.Drawing.Point(457, 6662);
            label_TNM_TError.Size = new System.Drawing.Size(150, 21);
            label_TNM_TError.AutoEllipsis = true;
            label_TNM_TError.ForeColor = System.Drawing.Color.Red;
            label_TNM_TError.Padding = new System.Windows.Forms.Padding(0);
    		label_TNM_TError.Margin = new System.Windows.Forms.Padding(0);

            label_linkLabelEx_TOXIKOLOGIELATKA.Name = "label_linkLabelEx_TOXIKOLOGIELATKA";
            label_linkLabelEx_TOXIKOLOGIELATKA.Location = new System.Drawing.Point(5, 6683);
            label_linkLabelEx_TOXIKOLOGIELATKA.Size = new System.Drawing.Size(150, 21);
            label_linkLabelEx_TOXIKOLOGIELATKA.Text = "_TOXIKOLOGIELATKA";
        }
    }
}
