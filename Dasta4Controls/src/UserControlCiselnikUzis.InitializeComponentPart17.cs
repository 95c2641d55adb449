/*
 * Lays out rows of a caption label, a "Zobrazit" link label and a red error label at x 5, 156 and
 * 457.
 */
using System.Drawing;
using System.Windows.Forms;



using System.Security.AccessControl;
using System.Security.Principal;
using obvaRel.Controls;
using Dasta4;

namespace Dasta4
{
    public partial class UserControlCiselnikUzis : UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Each row sits 21 pixels below the last, the controls' height, so rows meet without gaps:
        /// 6683, 6704, 6725.
        /// </summary>
        private void  InitializeComponentPart17()
        {
            // label_linkLabelEx_TOXIKOLOGIELATKA
            // 
            this.label_linkLabelEx_TOXIKOLOGIELATKA.AutoEllipsis = true;
            this.label_linkLabelEx_TOXIKOLOGIELATKA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TOXIKOLOGIELATKA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TOXIKOLOGIELATKA
            // 
            this.linkLabelEx_TOXIKOLOGIELATKA.Name = "linkLabelEx_TOXIKOLOGIELATKA";
            this.linkLabelEx_TOXIKOLOGIELATKA.Location = new System.Drawing.Point(156, 6683);
            this.linkLabelEx_TOXIKOLOGIELATKA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TOXIKOLOGIELATKA.Text = "Zobrazit";
            this.linkLabelEx_TOXIKOLOGIELATKA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TOXIKOLOGIELATKA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TOXIKOLOGIELATKAError
            // 
            this.label_TOXIKOLOGIELATKAError.Name = "label_TOXIKOLOGIELATKAError";
            this.label_TOXIKOLOGIELATKAError.Location = new System.Drawing.Point(457, 6683);
            this.label_TOXIKOLOGIELATKAError.Size = new System.Drawing.Size(150, 21);
            this.label_TOXIKOLOGIELATKAError.AutoEllipsis = true;
            this.label_TOXIKOLOGIELATKAError.ForeColor = System.Drawing.Color.Red;
            this.label_TOXIKOLOGIELATKAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TOXIKOLOGIELATKAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TOXIKOLOGIEMATERIAL
            // 
            this.label_linkLabelEx_TOXIKOLOGIEMATERIAL.Name = "label_linkLabelEx_TOXIKOLOGIEMATERIAL";
            this.label_linkLabelEx_TOXIKOLOGIEMATERIAL.Location = new System.Drawing.Point(5, 6704);
            this.label_linkLabelEx_TOXIKOLOGIEMATERIAL.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TOXIKOLOGIEMATERIAL.Text = "_TOXIKOLOGIEMATERIAL";
            this.label_linkLabelEx_TOXIKOLOGIEMATERIAL.AutoEllipsis = true;
            this.label_linkLabelEx_TOXIKOLOGIEMATERIAL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TOXIKOLOGIEMATERIAL.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TOXIKOLOGIEMATERIAL
            // 
            this.linkLabelEx_TOXIKOLOGIEMATERIAL.Name = "linkLabelEx_TOXIKOLOGIEMATERIAL";
            this.linkLabelEx_TOXIKOLOGIEMATERIAL.Location = new System.Drawing.Point(156, 6704);
            this.linkLabelEx_TOXIKOLOGIEMATERIAL.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TOXIKOLOGIEMATERIAL.Text = "Zobrazit";
            this.linkLabelEx_TOXIKOLOGIEMATERIAL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TOXIKOLOGIEMATERIAL.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TOXIKOLOGIEMATERIALError
            // 
            this.label_TOXIKOLOGIEMATERIALError.Name = "label_TOXIKOLOGIEMATERIALError";
            this.label_TOXIKOLOGIEMATERIALError.Location = new System.Drawing.Point(457, 6704);
            this.label_TOXIKOLOGIEMATERIALError.Size = new System.Drawing.Size(150, 21);
            this.label_TOXIKOLOGIEMATERIALError.AutoEllipsis = true;
            this.label_TOXIKOLOGIEMATERIALError.ForeColor = System.Drawing.Color.Red;
            this.label_TOXIKOLOGIEMATERIALError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TOXIKOLOGIEMATERIALError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TOXIKOLOGIEMETODA
            // 
            this.label_linkLabelEx_TOXIKOLOGIEMETODA.Name = "label_linkLabelEx_TOXIKOLOGIEMETODA";
            this.label_linkLabelEx_TOXIKOLOGIEMETODA.Location = new System.Drawing.Point(5, 6725);
            this.label_linkLabelEx_TOXIKOLOGIEMETODA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TOXIKOLOGIEMETODA.Text = "_TOXIKOLOGIEMETODA";
            this.label_linkLabelEx_TOXIKOLOGIEMETODA.AutoEllipsis = true;
            this.label_linkLabelEx_TOXIKOLOGIEMETODA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TOXIKOLOGIEMETODA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TOXIKOLOGIEMETODA
            // 
            this.linkLabelEx_TOXIKOLOGIEMETODA.Name = "linkLabelEx_TOXIKOLOGIEMETODA";
            this.linkLabelEx_TOXIKOLOGIEMETODA.Location = new System.Drawing.Point(156, 6725);
            this.linkLabelEx_TOXIKOLOGIEMETODA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TOXIKOLOGIEMETODA.Text = "Zobrazit";
            this.linkLabelEx_TOXIKOLOGIEMETODA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TOXIKOLOGIEMETODA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TOXIKOLOGIEMETODAError
            // 
            this.label_TOXIKOLOGIEMETODAError.Name = "label_TOXIKOLOGIEMETODAError";
            this.label_TOXIKOLOGIEMETODAError.Location = new System.Drawing.Point(457, 6725);
            this.label_TOXIKOLOGIEMETODAError.Size = new System.Drawing.Size(150, 21);
            this.label_TOXIKOLOGIEMETODAError.AutoEllipsis = true;
            this.label_TOXIKOLOGIEMETODAError.ForeColor = System.Drawing.Color.Red;
            this.label_TOXIKOLOGIEMETODAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TOXIKOLOGIEMETODAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TOXIKOLOGIESKUPINALATKY
            // 
            this.label_linkLabelEx_TOXIKOLOGIESKUPINALATKY.Name = "label_linkLabelEx_TOXIKOLOGIESKUPINALATKY";
            this.label_linkLabelEx_TOXIKOLOGIESKUPINALATKY.Location = new System.Drawing.Point(5, 6746);
            this.label_linkLabelEx_TOXIKOLOGIESKUPINALATKY.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TOXIKOLOGIESKUPINALATKY.Text = "_TOXIKOLOGIESKUPINALATKY";
            this.label_linkLabelEx_TOXIKOLOGIESKUPINALATKY.AutoEllipsis = true;
            this.label_linkLabelEx_TOXIKOLOGIESKUPINALATKY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TOXIKOLOGIESKUPINALATKY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TOXIKOLOGIESKUPINALATKY
            // 
            this.linkLabelEx_TOXIKOLOGIESKUPINALATKY.Name = "linkLabelEx_TOXIKOLOGIESKUPINALATKY";
            this.linkLabelEx_TOXIKOLOGIESKUPINALATKY.Location = new System.Drawing.Point(156, 6746);
            this.linkLabelEx_TOXIKOLOGIESKUPINALATKY.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TOXIKOLOGIESKUPINALATKY.Text = "Zobrazit";
            this.linkLabelEx_TOXIKOLOGIESKUPINALATKY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TOXIKOLOGIESKUPINALATKY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TOXIKOLOGIESKUPINALATKYError
            // 
            this.label_TOXIKOLOGIESKUPINALATKYError.Name = "label_TOXIKOLOGIESKUPINALATKYError";
            this.label_TOXIKOLOGIESKUPINALATKYError.Location = new System.Drawing.Point(457, 6746);
            this.label_TOXIKOLOGIESKUPINALATKYError.Size = new System.Drawing.Size(150, 21);
            this.label_TOXIKOLOGIESKUPINALATKYError.AutoEllipsis = true;
            this.label_TOXIKOLOGIESKUPINALATKYError.ForeColor = System.Drawing.Color.Red;
            this.label_TOXIKOLOGIESKUPINALATKYError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TOXIKOLOGIESKUPINALATKYError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI
            // 
            this.label_linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI.Name = "label_linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI";
            this.label_linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI.Location = new System.Drawing.Point(5, 6767);
            this.label_linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI.Text = "_TOXIKOLOGIEVLIVLATKYNAUMRTI";
            this.label_linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI.AutoEllipsis = true;
            this.label_linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI
            // 
            this.linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI.Name = "linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI";
            this.linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI.Location = new System.Drawing.Point(156, 6767);
            this.linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI.Text = "Zobrazit";
            this.linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TOXIKOLOGIEVLIVLATKYNAUMRTI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TOXIKOLOGIEVLIVLATKYNAUMRTIError
            // 
            this.label_TOXIKOLOGIEVLIVLATKYNAUMRTIError.Name = "label_TOXIKOLOGIEVLIVLATKYNAUMRTIError";
            this.label_TOXIKOLOGIEVLIVLATKYNAUMRTIError.Location = new System.Drawing.Point(457, 6767);
            this.label_TOXIKOLOGIEVLIVLATKYNAUMRTIError.Size = new System.Drawing.Size(150, 21);
            this.label_TOXIKOLOGIEVLIVLATKYNAUMRTIError.AutoEllipsis = true;
            this.label_TOXIKOLOGIEVLIVLATKYNAUMRTIError.ForeColor = System.Drawing.Color.Red;
            this.label_TOXIKOLOGIEVLIVLATKYNAUMRTIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TOXIKOLOGIEVLIVLATKYNAUMRTIError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TTVIINDIKACEKVYKONU
            // 
            this.label_linkLabelEx_TTVIINDIKACEKVYKONU.Name = "label_linkLabelEx_TTVIINDIKACEKVYKONU";
            this.label_linkLabelEx_TTVIINDIKACEKVYKONU.Location = new System.Drawing.Point(5, 6788);
            this.label_linkLabelEx_TTVIINDIKACEKVYKONU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TTVIINDIKACEKVYKONU.Text = "_TTVIINDIKACEKVYKONU";
            this.label_linkLabelEx_TTVIINDIKACEKVYKONU.AutoEllipsis = true;
            this.label_linkLabelEx_TTVIINDIKACEKVYKONU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TTVIINDIKACEKVYKONU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TTVIINDIKACEKVYKONU
            // 
            this.linkLabelEx_TTVIINDIKACEKVYKONU.Name = "linkLabelEx_TTVIINDIKACEKVYKONU";
            this.linkLabelEx_TTVIINDIKACEKVYKONU.Location = new System.Drawing.Point(156, 6788);
            this.linkLabelEx_TTVIINDIKACEKVYKONU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TTVIINDIKACEKVYKONU.Text = "Zobrazit";
            this.linkLabelEx_TTVIINDIKACEKVYKONU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TTVIINDIKACEKVYKONU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TTVIINDIKACEKVYKONUError
            // 
            this.label_TTVIINDIKACEKVYKONUError.Name = "label_TTVIINDIKACEKVYKONUError";
            this.label_TTVIINDIKACEKVYKONUError.Location = new System.Drawing.Point(457, 6788);
            this.label_TTVIINDIKACEKVYKONUError.Size = new System.Drawing.Size(150, 21);
            this.label_TTVIINDIKACEKVYKONUError.AutoEllipsis = true;
            this.label_TTVIINDIKACEKVYKONUError.ForeColor = System.Drawing.Color.Red;
            this.label_TTVIINDIKACEKVYKONUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TTVIINDIKACEKVYKONUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TTVIPRISTUP
            // 
            this.label_linkLabelEx_TTVIPRISTUP.Name = "label_linkLabelEx_TTVIPRISTUP";
            this.label_linkLabelEx_TTVIPRISTUP.Location = new System.Drawing.Point(5, 6809);
            this.label_linkLabelEx_TTVIPRISTUP.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TTVIPRISTUP.Text = "_TTVIPRISTUP";
            this.label_linkLabelEx_TTVIPRISTUP.AutoEllipsis = true;
            this.label_linkLabelEx_TTVIPRISTUP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TTVIPRISTUP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TTVIPRISTUP
            // 
            this.linkLabelEx_TTVIPRISTUP.Name = "linkLabelEx_TTVIPRISTUP";
            this.linkLabelEx_TTVIPRISTUP.Location = new System.Drawing.Point(156, 6809);
            this.linkLabelEx_TTVIPRISTUP.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TTVIPRISTUP.Text = "Zobrazit";
            this.linkLabelEx_TTVIPRISTUP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TTVIPRISTUP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TTVIPRISTUPError
            // 
            this.label_TTVIPRISTUPError.Name = "label_TTVIPRISTUPError";
            this.label_TTVIPRISTUPError.Location = new System.Drawing.Point(457, 6809);
            this.label_TTVIPRISTUPError.Size = new System.Drawing.Size(150, 21);
            this.label_TTVIPRISTUPError.AutoEllipsis = true;
            this.label_TTVIPRISTUPError.ForeColor = System.Drawing.Color.Red;
            this.label_TTVIPRISTUPError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TTVIPRISTUPError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TTVIPRISTUP2
            // 
            this.label_linkLabelEx_TTVIPRISTUP2.Name = "label_linkLabelEx_TTVIPRISTUP2";
            this.label_linkLabelEx_TTVIPRISTUP2.Location = new System.Drawing.Point(5, 6830);
            this.label_linkLabelEx_TTVIPRISTUP2.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TTVIPRISTUP2.Text = "_TTVIPRISTUP2";
            this.label_linkLabelEx_TTVIPRISTUP2.AutoEllipsis = true;
            this.label_linkLabelEx_TTVIPRISTUP2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TTVIPRISTUP2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TTVIPRISTUP2
            // 
            this.linkLabelEx_TTVIPRISTUP2.Name = "linkLabelEx_TTVIPRISTUP2";
            this.linkLabelEx_TTVIPRISTUP2.Location = new System.Drawing.Point(156, 6830);
            this.linkLabelEx_TTVIPRISTUP2.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TTVIPRISTUP2.Text = "Zobrazit";
            this.linkLabelEx_TTVIPRISTUP2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TTVIPRISTUP2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TTVIPRISTUP2Error
            // 
            this.label_TTVIPRISTUP2Error.Name = "label_TTVIPRISTUP2Error";
            this.label_TTVIPRISTUP2Error.Location = new System.Drawing.Point(457, 6830);
            this.label_TTVIPRISTUP2Error.Size = new System.Drawing.Size(150, 21);
            this.label_TTVIPRISTUP2Error.AutoEllipsis = true;
            this.label_TTVIPRISTUP2Error.ForeColor = System.Drawing.Color.Red;
            this.label_TTVIPRISTUP2Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TTVIPRISTUP2Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPABLACNIHOKATETRU
            // 
            this.label_linkLabelEx_TYPABLACNIHOKATETRU.Name = "label_linkLabelEx_TYPABLACNIHOKATETRU";
            this.label_linkLabelEx_TYPABLACNIHOKATETRU.Location = new System.Drawing.Point(5, 6851);
            this.label_linkLabelEx_TYPABLACNIHOKATETRU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPABLACNIHOKATETRU.Text = "_TYPABLACNIHOKATETRU";
            this.label_linkLabelEx_TYPABLACNIHOKATETRU.AutoEllipsis = true;
            this.label_linkLabelEx_TYPABLACNIHOKATETRU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPABLACNIHOKATETRU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPABLACNIHOKATETRU
            // 
            this.linkLabelEx_TYPABLACNIHOKATETRU.Name = "linkLabelEx_TYPABLACNIHOKATETRU";
            this.linkLabelEx_TYPABLACNIHOKATETRU.Location = new System.Drawing.Point(156, 6851);
            this.linkLabelEx_TYPABLACNIHOKATETRU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPABLACNIHOKATETRU.Text = "Zobrazit";
            this.linkLabelEx_TYPABLACNIHOKATETRU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPABLACNIHOKATETRU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPABLACNIHOKATETRUError
            // 
            this.label_TYPABLACNIHOKATETRUError.Name = "label_TYPABLACNIHOKATETRUError";
            this.label_TYPABLACNIHOKATETRUError.Location = new System.Drawing.Point(457, 6851);
            this.label_TYPABLACNIHOKATETRUError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPABLACNIHOKATETRUError.AutoEllipsis = true;
            this.label_TYPABLACNIHOKATETRUError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPABLACNIHOKATETRUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPABLACNIHOKATETRUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPAKSSTEMIKILLIPTRIDA
            // 
            this.label_linkLabelEx_TYPAKSSTEMIKILLIPTRIDA.Name = "label_linkLabelEx_TYPAKSSTEMIKILLIPTRIDA";
            this.label_linkLabelEx_TYPAKSSTEMIKILLIPTRIDA.Location = new System.Drawing.Point(5, 6872);
            this.label_linkLabelEx_TYPAKSSTEMIKILLIPTRIDA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPAKSSTEMIKILLIPTRIDA.Text = "_TYPAKSSTEMIKILLIPTRIDA";
            this.label_linkLabelEx_TYPAKSSTEMIKILLIPTRIDA.AutoEllipsis = true;
            this.label_linkLabelEx_TYPAKSSTEMIKILLIPTRIDA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPAKSSTEMIKILLIPTRIDA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPAKSSTEMIKILLIPTRIDA
            // 
            this.linkLabelEx_TYPAKSSTEMIKILLIPTRIDA.Name = "linkLabelEx_TYPAKSSTEMIKILLIPTRIDA";
            this.linkLabelEx_TYPAKSSTEMIKILLIPTRIDA.Location = new System.Drawing.Point(156, 6872);
            this.linkLabelEx_TYPAKSSTEMIKILLIPTRIDA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPAKSSTEMIKILLIPTRIDA.Text = "Zobrazit";
            this.linkLabelEx_TYPAKSSTEMIKILLIPTRIDA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPAKSSTEMIKILLIPTRIDA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPAKSSTEMIKILLIPTRIDAError
            // 
            this.label_TYPAKSSTEMIKILLIPTRIDAError.Name = "label_TYPAKSSTEMIKILLIPTRIDAError";
            this.label_TYPAKSSTEMIKILLIPTRIDAError.Location = new System.Drawing.Point(457, 6872);
            this.label_TYPAKSSTEMIKILLIPTRIDAError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPAKSSTEMIKILLIPTRIDAError.AutoEllipsis = true;
            this.label_TYPAKSSTEMIKILLIPTRIDAError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPAKSSTEMIKILLIPTRIDAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPAKSSTEMIKILLIPTRIDAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPAKSSTEMILOKALIZACE
            // 
            this.label_linkLabelEx_TYPAKSSTEMILOKALIZACE.Name = "label_linkLabelEx_TYPAKSSTEMILOKALIZACE";
            this.label_linkLabelEx_TYPAKSSTEMILOKALIZACE.Location = new System.Drawing.Point(5, 6893);
            this.label_linkLabelEx_TYPAKSSTEMILOKALIZACE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPAKSSTEMILOKALIZACE.Text = "_TYPAKSSTEMILOKALIZACE";
            this.label_linkLabelEx_TYPAKSSTEMILOKALIZACE.AutoEllipsis = true;
            this.label_linkLabelEx_TYPAKSSTEMILOKALIZACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPAKSSTEMILOKALIZACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPAKSSTEMILOKALIZACE
            // 
            this.linkLabelEx_TYPAKSSTEMILOKALIZACE.Name = "linkLabelEx_TYPAKSSTEMILOKALIZACE";
            this.linkLabelEx_TYPAKSSTEMILOKALIZACE.Location = new System.Drawing.Point(156, 6893);
            this.linkLabelEx_TYPAKSSTEMILOKALIZACE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPAKSSTEMILOKALIZACE.Text = "Zobrazit";
            this.linkLabelEx_TYPAKSSTEMILOKALIZACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPAKSSTEMILOKALIZACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPAKSSTEMILOKALIZACEError
            // 
            this.label_TYPAKSSTEMILOKALIZACEError.Name = "label_TYPAKSSTEMILOKALIZACEError";
            this.label_TYPAKSSTEMILOKALIZACEError.Location = new System.Drawing.Point(457, 6893);
            this.label_TYPAKSSTEMILOKALIZACEError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPAKSSTEMILOKALIZACEError.AutoEllipsis = true;
            this.label_TYPAKSSTEMILOKALIZACEError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPAKSSTEMILOKALIZACEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPAKSSTEMILOKALIZACEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPANGIOGRAFIEEFLK
            // 
            this.label_linkLabelEx_TYPANGIOGRAFIEEFLK.Name = "label_linkLabelEx_TYPANGIOGRAFIEEFLK";
            this.label_linkLabelEx_TYPANGIOGRAFIEEFLK.Location = new System.Drawing.Point(5, 6914);
            this.label_linkLabelEx_TYPANGIOGRAFIEEFLK.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPANGIOGRAFIEEFLK.Text = "_TYPANGIOGRAFIEEFLK";
            this.label_linkLabelEx_TYPANGIOGRAFIEEFLK.AutoEllipsis = true;
            this.label_linkLabelEx_TYPANGIOGRAFIEEFLK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPANGIOGRAFIEEFLK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPANGIOGRAFIEEFLK
            // 
            this.linkLabelEx_TYPANGIOGRAFIEEFLK.Name = "linkLabelEx_TYPANGIOGRAFIEEFLK";
            this.linkLabelEx_TYPANGIOGRAFIEEFLK.Location = new System.Drawing.Point(156, 6914);
            this.linkLabelEx_TYPANGIOGRAFIEEFLK.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPANGIOGRAFIEEFLK.Text = "Zobrazit";
            this.linkLabelEx_TYPANGIOGRAFIEEFLK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPANGIOGRAFIEEFLK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPANGIOGRAFIEEFLKError
            // 
            this.label_TYPANGIOGRAFIEEFLKError.Name = "label_TYPANGIOGRAFIEEFLKError";
            this.label_TYPANGIOGRAFIEEFLKError.Location = new System.Drawing.Point(457, 6914);
            this.label_TYPANGIOGRAFIEEFLKError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPANGIOGRAFIEEFLKError.AutoEllipsis = true;
            this.label_TYPANGIOGRAFIEEFLKError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPANGIOGRAFIEEFLKError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPANGIOGRAFIEEFLKError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPDEFIBRILACNIELEKTRODY
            // 
            this.label_linkLabelEx_TYPDEFIBRILACNIELEKTRODY.Name = "label_linkLabelEx_TYPDEFIBRILACNIELEKTRODY";
            this.label_linkLabelEx_TYPDEFIBRILACNIELEKTRODY.Location = new System.Drawing.Point(5, 6935);
            this.label_linkLabelEx_TYPDEFIBRILACNIELEKTRODY.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPDEFIBRILACNIELEKTRODY.Text = "_TYPDEFIBRILACNIELEKTRODY";
            this.label_linkLabelEx_TYPDEFIBRILACNIELEKTRODY.AutoEllipsis = true;
            this.label_linkLabelEx_TYPDEFIBRILACNIELEKTRODY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPDEFIBRILACNIELEKTRODY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPDEFIBRILACNIELEKTRODY
            // 
            this.linkLabelEx_TYPDEFIBRILACNIELEKTRODY.Name = "linkLabelEx_TYPDEFIBRILACNIELEKTRODY";
            this.linkLabelEx_TYPDEFIBRILACNIELEKTRODY.Location = new System.Drawing.Point(156, 6935);
            this.linkLabelEx_TYPDEFIBRILACNIELEKTRODY.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPDEFIBRILACNIELEKTRODY.Text = "Zobrazit";
            this.linkLabelEx_TYPDEFIBRILACNIELEKTRODY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPDEFIBRILACNIELEKTRODY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPDEFIBRILACNIELEKTRODYError
            // 
            this.label_TYPDEFIBRILACNIELEKTRODYError.Name = "label_TYPDEFIBRILACNIELEKTRODYError";
            this.label_TYPDEFIBRILACNIELEKTRODYError.Location = new System.Drawing.Point(457, 6935);
            this.label_TYPDEFIBRILACNIELEKTRODYError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPDEFIBRILACNIELEKTRODYError.AutoEllipsis = true;
            this.label_TYPDEFIBRILACNIELEKTRODYError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPDEFIBRILACNIELEKTRODYError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPDEFIBRILACNIELEKTRODYError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPDOPRAVY
            // 
            this.label_linkLabelEx_TYPDOPRAVY.Name = "label_linkLabelEx_TYPDOPRAVY";
            this.label_linkLabelEx_TYPDOPRAVY.Location = new System.Drawing.Point(5, 6956);
            this.label_linkLabelEx_TYPDOPRAVY.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPDOPRAVY.Text = "_TYPDOPRAVY";
            this.label_linkLabelEx_TYPDOPRAVY.AutoEllipsis = true;
            this.label_linkLabelEx_TYPDOPRAVY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPDOPRAVY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPDOPRAVY
            // 
            this.linkLabelEx_TYPDOPRAVY.Name = "linkLabelEx_TYPDOPRAVY";
            this.linkLabelEx_TYPDOPRAVY.Location = new System.Drawing.Point(156, 6956);
            this.linkLabelEx_TYPDOPRAVY.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPDOPRAVY.Text = "Zobrazit";
            this.linkLabelEx_TYPDOPRAVY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPDOPRAVY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPDOPRAVYError
            // 
            this.label_TYPDOPRAVYError.Name = "label_TYPDOPRAVYError";
            this.label_TYPDOPRAVYError.Location = new System.Drawing.Point(457, 6956);
            this.label_TYPDOPRAVYError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPDOPRAVYError.AutoEllipsis = true;
            this.label_TYPDOPRAVYError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPDOPRAVYError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPDOPRAVYError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPDUVODSOUCASNEOPERACE
            // 
            this.label_linkLabelEx_TYPDUVODSOUCASNEOPERACE.Name = "label_linkLabelEx_TYPDUVODSOUCASNEOPERACE";
            this.label_linkLabelEx_TYPDUVODSOUCASNEOPERACE.Location = new System.Drawing.Point(5, 6977);
            this.label_linkLabelEx_TYPDUVODSOUCASNEOPERACE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPDUVODSOUCASNEOPERACE.Text = "_TYPDUVODSOUCASNEOPERACE";
            this.label_linkLabelEx_TYPDUVODSOUCASNEOPERACE.AutoEllipsis = true;
            this.label_linkLabelEx_TYPDUVODSOUCASNEOPERACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPDUVODSOUCASNEOPERACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPDUVODSOUCASNEOPERACE
            // 
            this.linkLabelEx_TYPDUVODSOUCASNEOPERACE.Name = "linkLabelEx_TYPDUVODSOUCASNEOPERACE";
            this.linkLabelEx_TYPDUVODSOUCASNEOPERACE.Location = new System.Drawing.Point(156, 6977);
            this.linkLabelEx_TYPDUVODSOUCASNEOPERACE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPDUVODSOUCASNEOPERACE.Text = "Zobrazit";
            this.linkLabelEx_TYPDUVODSOUCASNEOPERACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPDUVODSOUCASNEOPERACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPDUVODSOUCASNEOPERACEError
            // 
            this.label_TYPDUVODSOUCASNEOPERACEError.Name = "label_TYPDUVODSOUCASNEOPERACEError";
            this.label_TYPDUVODSOUCASNEOPERACEError.Location = new System.Drawing.Point(457, 6977);
            this.label_TYPDUVODSOUCASNEOPERACEError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPDUVODSOUCASNEOPERACEError.AutoEllipsis = true;
            this.label_TYPDUVODSOUCASNEOPERACEError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPDUVODSOUCASNEOPERACEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPDUVODSOUCASNEOPERACEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY
            // 
            this.label_linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY.Name = "label_linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY";
            this.label_linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY.Location = new System.Drawing.Point(5, 6998);
            this.label_linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY.Text = "_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY";
            this.label_linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY.AutoEllipsis = true;
            this.label_linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY
            // 
            this.linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY.Name = "linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY";
            this.linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY.Location = new System.Drawing.Point(156, 6998);
            this.linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY.Text = "Zobrazit";
            this.linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKYError
            // 
            this.label_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKYError.Name = "label_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKYError";
            this.label_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKYError.Location = new System.Drawing.Point(457, 6998);
            this.label_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKYError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKYError.AutoEllipsis = true;
            this.label_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKYError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKYError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPDUVODUPROVEDENIINVPRENDIAGNOSTIKYError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI
            // 
            this.label_linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI.Name = "label_linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI";
            this.label_linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI.Location = new System.Drawing.Point(5, 7019);
            this.label_linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI.Text = "_TYPELEKTROANATOMICKEHOMAPOVANI";
            this.label_linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI.AutoEllipsis = true;
            this.label_linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI
            // 
            this.linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI.Name = "linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI";
            this.linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI.Location = new System.Drawing.Point(156, 7019);
            this.linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI.Text = "Zobrazit";
            this.linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPELEKTROANATOMICKEHOMAPOVANI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPELEKTROANATOMICKEHOMAPOVANIError
            // 
            this.label_TYPELEKTROANATOMICKEHOMAPOVANIError.Name = "label_TYPELEKTROANATOMICKEHOMAPOVANIError";
            this.label_TYPELEKTROANATOMICKEHOMAPOVANIError.Location = new System.Drawing.Point(457, 7019);
            this.label_TYPELEKTROANATOMICKEHOMAPOVANIError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPELEKTROANATOMICKEHOMAPOVANIError.AutoEllipsis = true;
            this.label_TYPELEKTROANATOMICKEHOMAPOVANIError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPELEKTROANATOMICKEHOMAPOVANIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPELEKTROANATOMICKEHOMAPOVANIError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPELEKTRODY
            // 
            this.label_linkLabelEx_TYPELEKTRODY.Name = "label_linkLabelEx_TYPELEKTRODY";
            this.label_linkLabelEx_TYPELEKTRODY.Location = new System.Drawing.Point(5, 7040);
            this.label_linkLabelEx_TYPELEKTRODY.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPELEKTRODY.Text = "_TYPELEKTRODY";
            this.label_linkLabelEx_TYPELEKTRODY.AutoEllipsis = true;
            this.label_linkLabelEx_TYPELEKTRODY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPELEKTRODY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPELEKTRODY
            // 
            this.linkLabelEx_TYPELEKTRODY.Name = "linkLabelEx_TYPELEKTRODY";
            this.linkLabelEx_TYPELEKTRODY.Location = new System.Drawing.Point(156, 7040);
            this.linkLabelEx_TYPELEKTRODY.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPELEKTRODY.Text = "Zobrazit";
            this.linkLabelEx_TYPELEKTRODY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPELEKTRODY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPELEKTRODYError
            // 
            this.label_TYPELEKTRODYError.Name = "label_TYPELEKTRODYError";
            this.label_TYPELEKTRODYError.Location = new System.Drawing.Point(457, 7040);
            this.label_TYPELEKTRODYError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPELEKTRODYError.AutoEllipsis = true;
            this.label_TYPELEKTRODYError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPELEKTRODYError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPELEKTRODYError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPFIBRILACESINI
            // 
            this.label_linkLabelEx_TYPFIBRILACESINI.Name = "label_linkLabelEx_TYPFIBRILACESINI";
            this.label_linkLabelEx_TYPFIBRILACESINI.Location = new System.Drawing.Point(5, 7061);
            this.label_linkLabelEx_TYPFIBRILACESINI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPFIBRILACESINI.Text = "_TYPFIBRILACESINI";
            this.label_linkLabelEx_TYPFIBRILACESINI.AutoEllipsis = true;
            this.label_linkLabelEx_TYPFIBRILACESINI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPFIBRILACESINI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPFIBRILACESINI
            // 
            this.linkLabelEx_TYPFIBRILACESINI.Name = "linkLabelEx_TYPFIBRILACESINI";
            this.linkLabelEx_TYPFIBRILACESINI.Location = new System.Drawing.Point(156, 7061);
            this.linkLabelEx_TYPFIBRILACESINI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPFIBRILACESINI.Text = "Zobrazit";
            this.linkLabelEx_TYPFIBRILACESINI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPFIBRILACESINI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPFIBRILACESINIError
            // 
            this.label_TYPFIBRILACESINIError.Name = "label_TYPFIBRILACESINIError";
            this.label_TYPFIBRILACESINIError.Location = new System.Drawing.Point(457, 7061);
            this.label_TYPFIBRILACESINIError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPFIBRILACESINIError.AutoEllipsis = true;
            this.label_TYPFIBRILACESINIError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPFIBRILACESINIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPFIBRILACESINIError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPINDIKACE
            // 
            this.label_linkLabelEx_TYPINDIKACE.Name = "label_linkLabelEx_TYPINDIKACE";
            this.label_linkLabelEx_TYPINDIKACE.Location = new System.Drawing.Point(5, 7082);
            this.label_linkLabelEx_TYPINDIKACE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPINDIKACE.Text = "_TYPINDIKACE";
            this.label_linkLabelEx_TYPINDIKACE.AutoEllipsis = true;
            this.label_linkLabelEx_TYPINDIKACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPINDIKACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPINDIKACE
            // 
            this.linkLabelEx_TYPINDIKACE.Name = "linkLabelEx_TYPINDIKACE";
            this.linkLabelEx_TYPINDIKACE.Location = new System.Drawing.Point(156, 7082);
            this.linkLabelEx_TYPINDIKACE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPINDIKACE.Text = "Zobrazit";
            this.linkLabelEx_TYPINDIKACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPINDIKACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPINDIKACEError
            // 
            this.label_TYPINDIKACEError.Name = "label_TYPINDIKACEError";
            this.label_TYPINDIKACEError.Location = new System.Drawing.Point(457, 7082);
            this.label_TYPINDIKACEError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPINDIKACEError.AutoEllipsis = true;
            this.label_TYPINDIKACEError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPINDIKACEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPINDIKACEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPINTERVENCEVV
            // 
            this.label_linkLabelEx_TYPINTERVENCEVV.Name = "label_linkLabelEx_TYPINTERVENCEVV";
            this.label_linkLabelEx_TYPINTERVENCEVV.Location = new System.Drawing.Point(5, 7103);
            this.label_linkLabelEx_TYPINTERVENCEVV.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPINTERVENCEVV.Text = "_TYPINTERVENCEVV";
            this.label_linkLabelEx_TYPINTERVENCEVV.AutoEllipsis = true;
            this.label_linkLabelEx_TYPINTERVENCEVV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPINTERVENCEVV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPINTERVENCEVV
            // 
            this.linkLabelEx_TYPINTERVENCEVV.Name = "linkLabelEx_TYPINTERVENCEVV";
            this.linkLabelEx_TYPINTERVENCEVV.Location = new System.Drawing.Point(156, 7103);
            this.linkLabelEx_TYPINTERVENCEVV.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPINTERVENCEVV.Text = "Zobrazit";
            this.linkLabelEx_TYPINTERVENCEVV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPINTERVENCEVV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPINTERVENCEVVError
            // 
            this.label_TYPINTERVENCEVVError.Name = "label_TYPINTERVENCEVVError";
            this.label_TYPINTERVENCEVVError.Location = new System.Drawing.Point(457, 7103);
            this.label_TYPINTERVENCEVVError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPINTERVENCEVVError.AutoEllipsis = true;
            this.label_TYPINTERVENCEVVError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPINTERVENCEVVError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPINTERVENCEVVError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE
            // 
            this.label_linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE.Name = "label_linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE";
            this.label_linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE.Location = new System.Drawing.Point(5, 7124);
            this.label_linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE.Text = "_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE";
            this.label_linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE.AutoEllipsis = true;
            this.label_linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE
            // 
            this.linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE.Name = "linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE";
            this.linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE.Location = new System.Drawing.Point(156, 7124);
            this.linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE.Text = "Zobrazit";
            this.linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACEError
            // 
            this.label_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACEError.Name = "label_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACEError";
            this.label_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACEError.Location = new System.Drawing.Point(457, 7124);
            this.label_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACEError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACEError.AutoEllipsis = true;
            this.label_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACEError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPINTRAAORTALNIBALONKOVAKONTRAPULZACEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPJINAKOMPLIKACE
            // 
            this.label_linkLabelEx_TYPJINAKOMPLIKACE.Name = "label_linkLabelEx_TYPJINAKOMPLIKACE";
            this.label_linkLabelEx_TYPJINAKOMPLIKACE.Location = new System.Drawing.Point(5, 7145);
            this.label_linkLabelEx_TYPJINAKOMPLIKACE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPJINAKOMPLIKACE.Text = "_TYPJINAKOMPLIKACE";
            this.label_linkLabelEx_TYPJINAKOMPLIKACE.AutoEllipsis = true;
            this.label_linkLabelEx_TYPJINAKOMPLIKACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPJINAKOMPLIKACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPJINAKOMPLIKACE
            // 
            this.linkLabelEx_TYPJINAKOMPLIKACE.Name = "linkLabelEx_TYPJINAKOMPLIKACE";
            this.linkLabelEx_TYPJINAKOMPLIKACE.Location = new System.Drawing.Point(156, 7145);
            this.linkLabelEx_TYPJINAKOMPLIKACE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPJINAKOMPLIKACE.Text = "Zobrazit";
            this.linkLabelEx_TYPJINAKOMPLIKACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPJINAKOMPLIKACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPJINAKOMPLIKACEError
            // 
            this.label_TYPJINAKOMPLIKACEError.Name = "label_TYPJINAKOMPLIKACEError";
            this.label_TYPJINAKOMPLIKACEError.Location = new System.Drawing.Point(457, 7145);
            this.label_TYPJINAKOMPLIKACEError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPJINAKOMPLIKACEError.AutoEllipsis = true;
            this.label_TYPJINAKOMPLIKACEError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPJINAKOMPLIKACEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPJINAKOMPLIKACEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE
            // 
            this.label_linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE.Name = "label_linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE";
            this.label_linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE.Location = new System.Drawing.Point(5, 7166);
            this.label_linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE.Text = "_TYPJINANEUROLOGICKEKOMPLIKACE";
            this.label_linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE.AutoEllipsis = true;
            this.label_linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE
            // 
            this.linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE.Name = "linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE";
            this.linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE.Location = new System.Drawing.Point(156, 7166);
            this.linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE.Text = "Zobrazit";
            this.linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPJINANEUROLOGICKEKOMPLIKACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPJINANEUROLOGICKEKOMPLIKACEError
            // 
            this.label_TYPJINANEUROLOGICKEKOMPLIKACEError.Name = "label_TYPJINANEUROLOGICKEKOMPLIKACEError";
            this.label_TYPJINANEUROLOGICKEKOMPLIKACEError.Location = new System.Drawing.Point(457, 7166);
            this.label_TYPJINANEUROLOGICKEKOMPLIKACEError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPJINANEUROLOGICKEKOMPLIKACEError.AutoEllipsis = true;
            this.label_TYPJINANEUROLOGICKEKOMPLIKACEError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPJINANEUROLOGICKEKOMPLIKACEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPJINANEUROLOGICKEKOMPLIKACEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPJINEINTERVENCE
            // 
            this.label_linkLabelEx_TYPJINEINTERVENCE.Name = "label_linkLabelEx_TYPJINEINTERVENCE";
            this.label_linkLabelEx_TYPJINEINTERVENCE.Location = new System.Drawing.Point(5, 7187);
            this.label_linkLabelEx_TYPJINEINTERVENCE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPJINEINTERVENCE.Text = "_TYPJINEINTERVENCE";
            this.label_linkLabelEx_TYPJINEINTERVENCE.AutoEllipsis = true;
            this.label_linkLabelEx_TYPJINEINTERVENCE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPJINEINTERVENCE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPJINEINTERVENCE
            // 
            this.linkLabelEx_TYPJINEINTERVENCE.Name = "linkLabelEx_TYPJINEINTERVENCE";
            this.linkLabelEx_TYPJINEINTERVENCE.Location = new System.Drawing.Point(156, 7187);
            this.linkLabelEx_TYPJINEINTERVENCE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPJINEINTERVENCE.Text = "Zobrazit";
            this.linkLabelEx_TYPJINEINTERVENCE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPJINEINTERVENCE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPJINEINTERVENCEError
            // 
            this.label_TYPJINEINTERVENCEError.Name = "label_TYPJINEINTERVENCEError";
            this.label_TYPJINEINTERVENCEError.Location = new System.Drawing.Point(457, 7187);
            this.label_TYPJINEINTERVENCEError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPJINEINTERVENCEError.AutoEllipsis = true;
            this.label_TYPJINEINTERVENCEError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPJINEINTERVENCEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPJINEINTERVENCEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPJINYVYKON
            // 
            this.label_linkLabelEx_TYPJINYVYKON.Name = "label_linkLabelEx_TYPJINYVYKON";
            this.label_linkLabelEx_TYPJINYVYKON.Location = new System.Drawing.Point(5, 7208);
            this.label_linkLabelEx_TYPJINYVYKON.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPJINYVYKON.Text = "_TYPJINYVYKON";
            this.label_linkLabelEx_TYPJINYVYKON.AutoEllipsis = true;
            this.label_linkLabelEx_TYPJINYVYKON.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPJINYVYKON.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPJINYVYKON
            // 
            this.linkLabelEx_TYPJINYVYKON.Name = "linkLabelEx_TYPJINYVYKON";
            this.linkLabelEx_TYPJINYVYKON.Location = new System.Drawing.Point(156, 7208);
            this.linkLabelEx_TYPJINYVYKON.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPJINYVYKON.Text = "Zobrazit";
            this.linkLabelEx_TYPJINYVYKON.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPJINYVYKON.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPJINYVYKONError
            // 
            this.label_TYPJINYVYKONError.Name = "label_TYPJINYVYKONError";
            this.label_TYPJINYVYKONError.Location = new System.Drawing.Point(457, 7208);
            this.label_TYPJINYVYKONError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPJINYVYKONError.AutoEllipsis = true;
            this.label_TYPJINYVYKONError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPJINYVYKONError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPJINYVYKONError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPKARDIOPLEGIETEPLOTA
            // 
            this.label_linkLabelEx_TYPKARDIOPLEGIETEPLOTA.Name = "label_linkLabelEx_TYPKARDIOPLEGIETEPLOTA";
            this.label_linkLabelEx_TYPKARDIOPLEGIETEPLOTA.Location = new System.Drawing.Point(5, 7229);
            this.label_linkLabelEx_TYPKARDIOPLEGIETEPLOTA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPKARDIOPLEGIETEPLOTA.Text = "_TYPKARDIOPLEGIETEPLOTA";
            this.label_linkLabelEx_TYPKARDIOPLEGIETEPLOTA.AutoEllipsis = true;
            this.label_linkLabelEx_TYPKARDIOPLEGIETEPLOTA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPKARDIOPLEGIETEPLOTA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // this.linkLabelEx_TYPKARDIOPLEGIETEPLOTA
            // 
            this.linkLabelEx_TYPKARDIOPLEGIETEPLOTA.Name = "linkLabelEx_TYPKARDIOPLEGIETEPLOTA";
            this.linkLabelEx_TYPKARDIOPLEGIETEPLOTA.Location = new System.Drawing.Point(156, 7229);
            this.linkLabelEx_TYPKARDIOPLEGIETEPLOTA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPKARDIOPLEGIETEPLOTA.Text = "Zobrazit";
            this.linkLabelEx_TYPKARDIOPLEGIETEPLOTA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPKARDIOPLEGIETEPLOTA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPKARDIOPLEGIETEPLOTAError
            // 
            this.label_TYPKARDIOPLEGIETEPLOTAError.Name = "label_TYPKARDIOPLEGIETEPLOTAError";
            this.label_TYPKARDIOPLEGIETEPLOTAError.Location = new System.Drawing.Point(457, 7229);
            this.label_TYPKARDIOPLEGIETEPLOTAError.Size = new System.Drawing.Size(150, 21);
        }
    }
}
