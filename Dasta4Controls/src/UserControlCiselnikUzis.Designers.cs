/*
 * Lays out rows of caption label, "Zobrazit" link and red error label, each row 21 pixels lower.
 */
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;
using Dasta4;

namespace Dasta4
{
    public partial class UserControlCiselnikUzis
    {
        /// <summary>
        /// Columns start at x 5, 156 and 457: each column's width plus a one-pixel gap.
        /// </summary>
        private void InitializeComponentPart11()
        {
            this.linkLabelEx_METODAZISKANISPERMII.Text = "Zobrazit";
            this.linkLabelEx_METODAZISKANISPERMII.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_METODAZISKANISPERMII.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_METODAZISKANISPERMIIError
            // 
            this.label_METODAZISKANISPERMIIError.Name = "label_METODAZISKANISPERMIIError";
            this.label_METODAZISKANISPERMIIError.Location = new System.Drawing.Point(457, 3218);
            this.label_METODAZISKANISPERMIIError.Size = new System.Drawing.Size(150, 21);
            this.label_METODAZISKANISPERMIIError.AutoEllipsis = true;
            this.label_METODAZISKANISPERMIIError.ForeColor = System.Drawing.Color.Red;
            this.label_METODAZISKANISPERMIIError.Padding = new Padding(0, 0, 0, 0);
            this.label_METODAZISKANISPERMIIError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_METODYMERENI3
            // 
            this.label_linkLabelEx_METODYMERENI3.Name = "label_linkLabelEx_METODYMERENI3";
            this.label_linkLabelEx_METODYMERENI3.Location = new System.Drawing.Point(5, 3239);
            this.label_linkLabelEx_METODYMERENI3.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_METODYMERENI3.Text = "_METODYMERENI3";
            this.label_linkLabelEx_METODYMERENI3.AutoEllipsis = true;
            this.label_linkLabelEx_METODYMERENI3.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_METODYMERENI3.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_METODYMERENI3
            // 
            this.linkLabelEx_METODYMERENI3.Name = "linkLabelEx_METODYMERENI3";
            this.linkLabelEx_METODYMERENI3.Location = new System.Drawing.Point(156, 3239);
            this.linkLabelEx_METODYMERENI3.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_METODYMERENI3.Text = "Zobrazit";
            this.linkLabelEx_METODYMERENI3.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_METODYMERENI3.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_METODYMERENI3Error
            // 
            this.label_METODYMERENI3Error.Name = "label_METODYMERENI3Error";
            this.label_METODYMERENI3Error.Location = new System.Drawing.Point(457, 3239);
            this.label_METODYMERENI3Error.Size = new System.Drawing.Size(150, 21);
            this.label_METODYMERENI3Error.AutoEllipsis = true;
            this.label_METODYMERENI3Error.ForeColor = System.Drawing.Color.Red;
            this.label_METODYMERENI3Error.Padding = new Padding(0, 0, 0, 0);
            this.label_METODYMERENI3Error.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_MIMOTELNIOBEH
            // 
            this.label_linkLabelEx_MIMOTELNIOBEH.Name = "label_linkLabelEx_MIMOTELNIOBEH";
            this.label_linkLabelEx_MIMOTELNIOBEH.Location = new System.Drawing.Point(5, 3260);
            this.label_linkLabelEx_MIMOTELNIOBEH.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_MIMOTELNIOBEH.Text = "_MIMOTELNIOBEH";
            this.label_linkLabelEx_MIMOTELNIOBEH.AutoEllipsis = true;
            this.label_linkLabelEx_MIMOTELNIOBEH.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_MIMOTELNIOBEH.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_MIMOTELNIOBEH
            // 
            this.linkLabelEx_MIMOTELNIOBEH.Name = "linkLabelEx_MIMOTELNIOBEH";
            this.linkLabelEx_MIMOTELNIOBEH.Location = new System.Drawing.Point(156, 3260);
            this.linkLabelEx_MIMOTELNIOBEH.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_MIMOTELNIOBEH.Text = "Zobrazit";
            this.linkLabelEx_MIMOTELNIOBEH.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_MIMOTELNIOBEH.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_MIMOTELNIOBEHError
            // 
            this.label_MIMOTELNIOBEHError.Name = "label_MIMOTELNIOBEHError";
            this.label_MIMOTELNIOBEHError.Location = new System.Drawing.Point(457, 3260);
            this.label_MIMOTELNIOBEHError.Size = new System.Drawing.Size(150, 21);
            this.label_MIMOTELNIOBEHError.AutoEllipsis = true;
            this.label_MIMOTELNIOBEHError.ForeColor = System.Drawing.Color.Red;
            this.label_MIMOTELNIOBEHError.Padding = new Padding(0, 0, 0, 0);
            this.label_MIMOTELNIOBEHError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_MISTOEXITU
            // 
            this.label_linkLabelEx_MISTOEXITU.Name = "label_linkLabelEx_MISTOEXITU";
            this.label_linkLabelEx_MISTOEXITU.Location = new System.Drawing.Point(5, 3281);
            this.label_linkLabelEx_MISTOEXITU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_MISTOEXITU.Text = "_MISTOEXITU";
            this.label_linkLabelEx_MISTOEXITU.AutoEllipsis = true;
            this.label_linkLabelEx_MISTOEXITU.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_MISTOEXITU.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_MISTOEXITU
            // 
            this.linkLabelEx_MISTOEXITU.Name = "linkLabelEx_MISTOEXITU";
            this.linkLabelEx_MISTOEXITU.Location = new System.Drawing.Point(156, 3281);
            this.linkLabelEx_MISTOEXITU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_MISTOEXITU.Text = "Zobrazit";
            this.linkLabelEx_MISTOEXITU.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_MISTOEXITU.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_MISTOEXITUError
            // 
            this.label_MISTOEXITUError.Name = "label_MISTOEXITUError";
            this.label_MISTOEXITUError.Location = new System.Drawing.Point(457, 3281);
            this.label_MISTOEXITUError.Size = new System.Drawing.Size(150, 21);
            this.label_MISTOEXITUError.AutoEllipsis = true;
            this.label_MISTOEXITUError.ForeColor = System.Drawing.Color.Red;
            this.label_MISTOEXITUError.Padding = new Padding(0, 0, 0, 0);
            this.label_MISTOEXITUError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_MISTONEZADOUCIUDALOSTI
            // 
            this.label_linkLabelEx_MISTONEZADOUCIUDALOSTI.Name = "label_linkLabelEx_MISTONEZADOUCIUDALOSTI";
            this.label_linkLabelEx_MISTONEZADOUCIUDALOSTI.Location = new System.Drawing.Point(5, 3302);
            this.label_linkLabelEx_MISTONEZADOUCIUDALOSTI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_MISTONEZADOUCIUDALOSTI.Text = "_MISTONEZADOUCIUDALOSTI";
            this.label_linkLabelEx_MISTONEZADOUCIUDALOSTI.AutoEllipsis = true;
            this.label_linkLabelEx_MISTONEZADOUCIUDALOSTI.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_MISTONEZADOUCIUDALOSTI.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_MISTONEZADOUCIUDALOSTI
            // 
            this.linkLabelEx_MISTONEZADOUCIUDALOSTI.Name = "linkLabelEx_MISTONEZADOUCIUDALOSTI";
            this.linkLabelEx_MISTONEZADOUCIUDALOSTI.Location = new System.Drawing.Point(156, 3302);
            this.linkLabelEx_MISTONEZADOUCIUDALOSTI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_MISTONEZADOUCIUDALOSTI.Text = "Zobrazit";
            this.linkLabelEx_MISTONEZADOUCIUDALOSTI.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_MISTONEZADOUCIUDALOSTI.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_MISTONEZADOUCIUDALOSTIError
            // 
            this.label_MISTONEZADOUCIUDALOSTIError.Name = "label_MISTONEZADOUCIUDALOSTIError";
            this.label_MISTONEZADOUCIUDALOSTIError.Location = new System.Drawing.Point(457, 3302);
            this.label_MISTONEZADOUCIUDALOSTIError.Size = new System.Drawing.Size(150, 21);
            this.label_MISTONEZADOUCIUDALOSTIError.AutoEllipsis = true;
            this.label_MISTONEZADOUCIUDALOSTIError.ForeColor = System.Drawing.Color.Red;
            this.label_MISTONEZADOUCIUDALOSTIError.Padding = new Padding(0, 0, 0, 0);
            this.label_MISTONEZADOUCIUDALOSTIError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_MISTOOPERACE
            // 
            this.label_linkLabelEx_MISTOOPERACE.Name = "label_linkLabelEx_MISTOOPERACE";
            this.label_linkLabelEx_MISTOOPERACE.Location = new System.Drawing.Point(5, 3323);
            this.label_linkLabelEx_MISTOOPERACE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_MISTOOPERACE.Text = "_MISTOOPERACE";
            this.label_linkLabelEx_MISTOOPERACE.AutoEllipsis = true;
            this.label_linkLabelEx_MISTOOPERACE.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_MISTOOPERACE.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_MISTOOPERACE
            // 
            this.linkLabelEx_MISTOOPERACE.Name = "linkLabelEx_MISTOOPERACE";
            this.linkLabelEx_MISTOOPERACE.Location = new System.Drawing.Point(156, 3323);
            this.linkLabelEx_MISTOOPERACE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_MISTOOPERACE.Text = "Zobrazit";
            this.linkLabelEx_MISTOOPERACE.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_MISTOOPERACE.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_MISTOOPERACEError
            // 
            this.label_MISTOOPERACEError.Name = "label_MISTOOPERACEError";
            this.label_MISTOOPERACEError.Location = new System.Drawing.Point(457, 3323);
            this.label_MISTOOPERACEError.Size = new System.Drawing.Size(150, 21);
            this.label_MISTOOPERACEError.AutoEllipsis = true;
            this.label_MISTOOPERACEError.ForeColor = System.Drawing.Color.Red;
            this.label_MISTOOPERACEError.Padding = new Padding(0, 0, 0, 0);
            this.label_MISTOOPERACEError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_MISTOPADU
            // 
            this.label_linkLabelEx_MISTOPADU.Name = "label_linkLabelEx_MISTOPADU";
            this.label_linkLabelEx_MISTOPADU.Location = new System.Drawing.Point(5, 3344);
            this.label_linkLabelEx_MISTOPADU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_MISTOPADU.Text = "_MISTOPADU";
            this.label_linkLabelEx_MISTOPADU.AutoEllipsis = true;
            this.label_linkLabelEx_MISTOPADU.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_MISTOPADU.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_MISTOPADU
            // 
            this.linkLabelEx_MISTOPADU.Name = "linkLabelEx_MISTOPADU";
            this.linkLabelEx_MISTOPADU.Location = new System.Drawing.Point(156, 3344);
            this.linkLabelEx_MISTOPADU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_MISTOPADU.Text = "Zobrazit";
            this.linkLabelEx_MISTOPADU.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_MISTOPADU.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_MISTOPADUError
            // 
            this.label_MISTOPADUError.Name = "label_MISTOPADUError";
            this.label_MISTOPADUError.Location = new System.Drawing.Point(457, 3344);
            this.label_MISTOPADUError.Size = new System.Drawing.Size(150, 21);
            this.label_MISTOPADUError.AutoEllipsis = true;
            this.label_MISTOPADUError.ForeColor = System.Drawing.Color.Red;
            this.label_MISTOPADUError.Padding = new Padding(0, 0, 0, 0);
            this.label_MISTOPADUError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_MISTOPOUZITIKOMPONENTY
            // 
            this.label_linkLabelEx_MISTOPOUZITIKOMPONENTY.Name = "label_linkLabelEx_MISTOPOUZITIKOMPONENTY";
            this.label_linkLabelEx_MISTOPOUZITIKOMPONENTY.Location = new System.Drawing.Point(5, 3365);
            this.label_linkLabelEx_MISTOPOUZITIKOMPONENTY.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_MISTOPOUZITIKOMPONENTY.Text = "_MISTOPOUZITIKOMPONENTY";
            this.label_linkLabelEx_MISTOPOUZITIKOMPONENTY.AutoEllipsis = true;
            this.label_linkLabelEx_MISTOPOUZITIKOMPONENTY.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_MISTOPOUZITIKOMPONENTY.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_MISTOPOUZITIKOMPONENTY
            // 
            this.linkLabelEx_MISTOPOUZITIKOMPONENTY.Name = "linkLabelEx_MISTOPOUZITIKOMPONENTY";
            this.linkLabelEx_MISTOPOUZITIKOMPONENTY.Location = new System.Drawing.Point(156, 3365);
            this.linkLabelEx_MISTOPOUZITIKOMPONENTY.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_MISTOPOUZITIKOMPONENTY.Text = "Zobrazit";
            this.linkLabelEx_MISTOPOUZITIKOMPONENTY.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_MISTOPOUZITIKOMPONENTY.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_MISTOPOUZITIKOMPONENTYError
            // 
            this.label_MISTOPOUZITIKOMPONENTYError.Name = "label_MISTOPOUZITIKOMPONENTYError";
            this.label_MISTOPOUZITIKOMPONENTYError.Location = new System.Drawing.Point(457, 3365);
            this.label_MISTOPOUZITIKOMPONENTYError.Size = new System.Drawing.Size(150, 21);
            this.label_MISTOPOUZITIKOMPONENTYError.AutoEllipsis = true;
            this.label_MISTOPOUZITIKOMPONENTYError.ForeColor = System.Drawing.Color.Red;
            this.label_MISTOPOUZITIKOMPONENTYError.Padding = new Padding(0, 0, 0, 0);
            this.label_MISTOPOUZITIKOMPONENTYError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ
            // 
            this.label_linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ.Name = "label_linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ";
            this.label_linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ.Location = new System.Drawing.Point(5, 3386);
            this.label_linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ.Text = "_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ";
            this.label_linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ.AutoEllipsis = true;
            this.label_linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ
            // 
            this.linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ.Name = "linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ";
            this.linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ.Location = new System.Drawing.Point(156, 3386);
            this.linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ.Text = "Zobrazit";
            this.linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_MISTOPROVEDENYCHPERIFERNICHANASTOMOZ.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_MISTOPROVEDENYCHPERIFERNICHANASTOMOZError
            // 
            this.label_MISTOPROVEDENYCHPERIFERNICHANASTOMOZError.Name = "label_MISTOPROVEDENYCHPERIFERNICHANASTOMOZError";
            this.label_MISTOPROVEDENYCHPERIFERNICHANASTOMOZError.Location = new System.Drawing.Point(457, 3386);
            this.label_MISTOPROVEDENYCHPERIFERNICHANASTOMOZError.Size = new System.Drawing.Size(150, 21);
            this.label_MISTOPROVEDENYCHPERIFERNICHANASTOMOZError.AutoEllipsis = true;
            this.label_MISTOPROVEDENYCHPERIFERNICHANASTOMOZError.ForeColor = System.Drawing.Color.Red;
            this.label_MISTOPROVEDENYCHPERIFERNICHANASTOMOZError.Padding = new Padding(0, 0, 0, 0);
            this.label_MISTOPROVEDENYCHPERIFERNICHANASTOMOZError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_MISTOUDALOSTI
            // 
            this.label_linkLabelEx_MISTOUDALOSTI.Name = "label_linkLabelEx_MISTOUDALOSTI";
            this.label_linkLabelEx_MISTOUDALOSTI.Location = new System.Drawing.Point(5, 3407);
            this.label_linkLabelEx_MISTOUDALOSTI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_MISTOUDALOSTI.Text = "_MISTOUDALOSTI";
            this.label_linkLabelEx_MISTOUDALOSTI.AutoEllipsis = true;
            this.label_linkLabelEx_MISTOUDALOSTI.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_MISTOUDALOSTI.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_MISTOUDALOSTI
            // 
            this.linkLabelEx_MISTOUDALOSTI.Name = "linkLabelEx_MISTOUDALOSTI";
            this.linkLabelEx_MISTOUDALOSTI.Location = new System.Drawing.Point(156, 3407);
            this.linkLabelEx_MISTOUDALOSTI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_MISTOUDALOSTI.Text = "Zobrazit";
            this.linkLabelEx_MISTOUDALOSTI.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_MISTOUDALOSTI.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_MISTOUDALOSTIError
            // 
            this.label_MISTOUDALOSTIError.Name = "label_MISTOUDALOSTIError";
            this.label_MISTOUDALOSTIError.Location = new System.Drawing.Point(457, 3407);
            this.label_MISTOUDALOSTIError.Size = new System.Drawing.Size(150, 21);
            this.label_MISTOUDALOSTIError.AutoEllipsis = true;
            this.label_MISTOUDALOSTIError.ForeColor = System.Drawing.Color.Red;
            this.label_MISTOUDALOSTIError.Padding = new Padding(0, 0, 0, 0);
            this.label_MISTOUDALOSTIError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_MISTOVZNIKU
            // 
            this.label_linkLabelEx_MISTOVZNIKU.Name = "label_linkLabelEx_MISTOVZNIKU";
            this.label_linkLabelEx_MISTOVZNIKU.Location = new System.Drawing.Point(5, 3428);
            this.label_linkLabelEx_MISTOVZNIKU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_MISTOVZNIKU.Text = "_MISTOVZNIKU";
            this.label_linkLabelEx_MISTOVZNIKU.AutoEllipsis = true;
            this.label_linkLabelEx_MISTOVZNIKU.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_MISTOVZNIKU.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_MISTOVZNIKU
            // 
            this.linkLabelEx_MISTOVZNIKU.Name = "linkLabelEx_MISTOVZNIKU";
            this.linkLabelEx_MISTOVZNIKU.Location = new System.Drawing.Point(156, 3428);
            this.linkLabelEx_MISTOVZNIKU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_MISTOVZNIKU.Text = "Zobrazit";
            this.linkLabelEx_MISTOVZNIKU.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_MISTOVZNIKU.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_MISTOVZNIKUError
            // 
            this.label_MISTOVZNIKUError.Name = "label_MISTOVZNIKUError";
            this.label_MISTOVZNIKUError.Location = new System.Drawing.Point(457, 3428);
            this.label_MISTOVZNIKUError.Size = new System.Drawing.Size(150, 21);
            this.label_MISTOVZNIKUError.AutoEllipsis = true;
            this.label_MISTOVZNIKUError.ForeColor = System.Drawing.Color.Red;
            this.label_MISTOVZNIKUError.Padding = new Padding(0, 0, 0, 0);
            this.label_MISTOVZNIKUError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU
            // 
            this.label_linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU.Name = "label_linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU";
            this.label_linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU.Location = new System.Drawing.Point(5, 3449);
            this.label_linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU.Text = "_MISTOVZNIKUZJISTENIDEKUBITU";
            this.label_linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU.AutoEllipsis = true;
            this.label_linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU
            // 
            this.linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU.Name = "linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU";
            this.linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU.Location = new System.Drawing.Point(156, 3449);
            this.linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU.Text = "Zobrazit";
            this.linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_MISTOVZNIKUZJISTENIDEKUBITU.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_MISTOVZNIKUZJISTENIDEKUBITUError
            // 
            this.label_MISTOVZNIKUZJISTENIDEKUBITUError.Name = "label_MISTOVZNIKUZJISTENIDEKUBITUError";
            this.label_MISTOVZNIKUZJISTENIDEKUBITUError.Location = new System.Drawing.Point(457, 3449);
            this.label_MISTOVZNIKUZJISTENIDEKUBITUError.Size = new System.Drawing.Size(150, 21);
            this.label_MISTOVZNIKUZJISTENIDEKUBITUError.AutoEllipsis = true;
            this.label_MISTOVZNIKUZJISTENIDEKUBITUError.ForeColor = System.Drawing.Color.Red;
            this.label_MISTOVZNIKUZJISTENIDEKUBITUError.Padding = new Padding(0, 0, 0, 0);
            this.label_MISTOVZNIKUZJISTENIDEKUBITUError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_MKN10_5
            // 
            this.label_linkLabelEx_MKN10_5.Name = "label_linkLabelEx_MKN10_5";
            this.label_linkLabelEx_MKN10_5.Location = new System.Drawing.Point(5, 3470);
            this.label_linkLabelEx_MKN10_5.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_MKN10_5.Text = "_MKN10_5";
            this.label_linkLabelEx_MKN10_5.AutoEllipsis = true;
            this.label_linkLabelEx_MKN10_5.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_MKN10_5.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_MKN10_5
            // 
            this.linkLabelEx_MKN10_5.Name = "linkLabelEx_MKN10_5";
            this.linkLabelEx_MKN10_5.Location = new System.Drawing.Point(156, 3470);
            this.linkLabelEx_MKN10_5.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_MKN10_5.Text = "Zobrazit";
            this.linkLabelEx_MKN10_5.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_MKN10_5.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_MKN10_5Error
            // 
            this.label_MKN10_5Error.Name = "label_MKN10_5Error";
            this.label_MKN10_5Error.Location = new System.Drawing.Point(457, 3470);
            this.label_MKN10_5Error.Size = new System.Drawing.Size(150, 21);
            this.label_MKN10_5Error.AutoEllipsis = true;
            this.label_MKN10_5Error.ForeColor = System.Drawing.Color.Red;
            this.label_MKN10_5Error.Padding = new Padding(0, 0, 0, 0);
            this.label_MKN10_5Error.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_MKNO3MORFOLOGIE
            // 
            this.label_linkLabelEx_MKNO3MORFOLOGIE.Name = "label_linkLabelEx_MKNO3MORFOLOGIE";
            this.label_linkLabelEx_MKNO3MORFOLOGIE.Location = new System.Drawing.Point(5, 3491);
            this.label_linkLabelEx_MKNO3MORFOLOGIE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_MKNO3MORFOLOGIE.Text = "_MKNO3MORFOLOGIE";
            this.label_linkLabelEx_MKNO3MORFOLOGIE.AutoEllipsis = true;
            this.label_linkLabelEx_MKNO3MORFOLOGIE.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_MKNO3MORFOLOGIE.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_MKNO3MORFOLOGIE
            // 
            this.linkLabelEx_MKNO3MORFOLOGIE.Name = "linkLabelEx_MKNO3MORFOLOGIE";
            this.linkLabelEx_MKNO3MORFOLOGIE.Location = new System.Drawing.Point(156, 3491);
            this.linkLabelEx_MKNO3MORFOLOGIE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_MKNO3MORFOLOGIE.Text = "Zobrazit";
            this.linkLabelEx_MKNO3MORFOLOGIE.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_MKNO3MORFOLOGIE.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_MKNO3MORFOLOGIEError
            // 
            this.label_MKNO3MORFOLOGIEError.Name = "label_MKNO3MORFOLOGIEError";
            this.label_MKNO3MORFOLOGIEError.Location = new System.Drawing.Point(457, 3491);
            this.label_MKNO3MORFOLOGIEError.Size = new System.Drawing.Size(150, 21);
            this.label_MKNO3MORFOLOGIEError.AutoEllipsis = true;
            this.label_MKNO3MORFOLOGIEError.ForeColor = System.Drawing.Color.Red;
            this.label_MKNO3MORFOLOGIEError.Padding = new Padding(0, 0, 0, 0);
            this.label_MKNO3MORFOLOGIEError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_MKNO3TOPOGRAFIE
            // 
            this.label_linkLabelEx_MKNO3TOPOGRAFIE.Name = "label_linkLabelEx_MKNO3TOPOGRAFIE";
            this.label_linkLabelEx_MKNO3TOPOGRAFIE.Location = new System.Drawing.Point(5, 3512);
            this.label_linkLabelEx_MKNO3TOPOGRAFIE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_MKNO3TOPOGRAFIE.Text = "_MKNO3TOPOGRAFIE";
            this.label_linkLabelEx_MKNO3TOPOGRAFIE.AutoEllipsis = true;
            this.label_linkLabelEx_MKNO3TOPOGRAFIE.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_MKNO3TOPOGRAFIE.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_MKNO3TOPOGRAFIE
            // 
            this.linkLabelEx_MKNO3TOPOGRAFIE.Name = "linkLabelEx_MKNO3TOPOGRAFIE";
            this.linkLabelEx_MKNO3TOPOGRAFIE.Location = new System.Drawing.Point(156, 3512);
            this.linkLabelEx_MKNO3TOPOGRAFIE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_MKNO3TOPOGRAFIE.Text = "Zobrazit";
            this.linkLabelEx_MKNO3TOPOGRAFIE.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_MKNO3TOPOGRAFIE.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_MKNO3TOPOGRAFIEError
            // 
            this.label_MKNO3TOPOGRAFIEError.Name = "label_MKNO3TOPOGRAFIEError";
            this.label_MKNO3TOPOGRAFIEError.Location = new System.Drawing.Point(457, 3512);
            this.label_MKNO3TOPOGRAFIEError.Size = new System.Drawing.Size(150, 21);
            this.label_MKNO3TOPOGRAFIEError.AutoEllipsis = true;
            this.label_MKNO3TOPOGRAFIEError.ForeColor = System.Drawing.Color.Red;
            this.label_MKNO3TOPOGRAFIEError.Padding = new Padding(0, 0, 0, 0);
            this.label_MKNO3TOPOGRAFIEError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_MOBILNIPRVKY
            // 
            this.label_linkLabelEx_MOBILNIPRVKY.Name = "label_linkLabelEx_MOBILNIPRVKY";
            this.label_linkLabelEx_MOBILNIPRVKY.Location = new System.Drawing.Point(5, 3533);
            this.label_linkLabelEx_MOBILNIPRVKY.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_MOBILNIPRVKY.Text = "_MOBILNIPRVKY";
            this.label_linkLabelEx_MOBILNIPRVKY.AutoEllipsis = true;
            this.label_linkLabelEx_MOBILNIPRVKY.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_MOBILNIPRVKY.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_MOBILNIPRVKY
            // 
            this.linkLabelEx_MOBILNIPRVKY.Name = "linkLabelEx_MOBILNIPRVKY";
            this.linkLabelEx_MOBILNIPRVKY.Location = new System.Drawing.Point(156, 3533);
            this.linkLabelEx_MOBILNIPRVKY.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_MOBILNIPRVKY.Text = "Zobrazit";
            this.linkLabelEx_MOBILNIPRVKY.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_MOBILNIPRVKY.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_MOBILNIPRVKYError
            // 
            this.label_MOBILNIPRVKYError.Name = "label_MOBILNIPRVKYError";
            this.label_MOBILNIPRVKYError.Location = new System.Drawing.Point(457, 3533);
            this.label_MOBILNIPRVKYError.Size = new System.Drawing.Size(150, 21);
            this.label_MOBILNIPRVKYError.AutoEllipsis = true;
            this.label_MOBILNIPRVKYError.ForeColor = System.Drawing.Color.Red;
            this.label_MOBILNIPRVKYError.Padding = new Padding(0, 0, 0, 0);
            this.label_MOBILNIPRVKYError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NAHRADYZAZDRAVOTNIPECI
            // 
            this.label_linkLabelEx_NAHRADYZAZDRAVOTNIPECI.Name = "label_linkLabelEx_NAHRADYZAZDRAVOTNIPECI";
            this.label_linkLabelEx_NAHRADYZAZDRAVOTNIPECI.Location = new System.Drawing.Point(5, 3554);
            this.label_linkLabelEx_NAHRADYZAZDRAVOTNIPECI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NAHRADYZAZDRAVOTNIPECI.Text = "_NAHRADYZAZDRAVOTNIPECI";
            this.label_linkLabelEx_NAHRADYZAZDRAVOTNIPECI.AutoEllipsis = true;
            this.label_linkLabelEx_NAHRADYZAZDRAVOTNIPECI.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NAHRADYZAZDRAVOTNIPECI.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NAHRADYZAZDRAVOTNIPECI
            // 
            this.linkLabelEx_NAHRADYZAZDRAVOTNIPECI.Name = "linkLabelEx_NAHRADYZAZDRAVOTNIPECI";
            this.linkLabelEx_NAHRADYZAZDRAVOTNIPECI.Location = new System.Drawing.Point(156, 3554);
            this.linkLabelEx_NAHRADYZAZDRAVOTNIPECI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NAHRADYZAZDRAVOTNIPECI.Text = "Zobrazit";
            this.linkLabelEx_NAHRADYZAZDRAVOTNIPECI.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_NAHRADYZAZDRAVOTNIPECI.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_NAHRADYZAZDRAVOTNIPECIError
            // 
            this.label_NAHRADYZAZDRAVOTNIPECIError.Name = "label_NAHRADYZAZDRAVOTNIPECIError";
            this.label_NAHRADYZAZDRAVOTNIPECIError.Location = new System.Drawing.Point(457, 3554);
            this.label_NAHRADYZAZDRAVOTNIPECIError.Size = new System.Drawing.Size(150, 21);
            this.label_NAHRADYZAZDRAVOTNIPECIError.AutoEllipsis = true;
            this.label_NAHRADYZAZDRAVOTNIPECIError.ForeColor = System.Drawing.Color.Red;
            this.label_NAHRADYZAZDRAVOTNIPECIError.Padding = new Padding(0, 0, 0, 0);
            this.label_NAHRADYZAZDRAVOTNIPECIError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NARODNOST
            // 
            this.label_linkLabelEx_NARODNOST.Name = "label_linkLabelEx_NARODNOST";
            this.label_linkLabelEx_NARODNOST.Location = new System.Drawing.Point(5, 3575);
            this.label_linkLabelEx_NARODNOST.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NARODNOST.Text = "_NARODNOST";
            this.label_linkLabelEx_NARODNOST.AutoEllipsis = true;
            this.label_linkLabelEx_NARODNOST.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NARODNOST.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NARODNOST
            // 
            this.linkLabelEx_NARODNOST.Name = "linkLabelEx_NARODNOST";
            this.linkLabelEx_NARODNOST.Location = new System.Drawing.Point(156, 3575);
            this.linkLabelEx_NARODNOST.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NARODNOST.Text = "Zobrazit";
            this.linkLabelEx_NARODNOST.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_NARODNOST.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_NARODNOSTError
            // 
            this.label_NARODNOSTError.Name = "label_NARODNOSTError";
            this.label_NARODNOSTError.Location = new System.Drawing.Point(457, 3575);
            this.label_NARODNOSTError.Size = new System.Drawing.Size(150, 21);
            this.label_NARODNOSTError.AutoEllipsis = true;
            this.label_NARODNOSTError.ForeColor = System.Drawing.Color.Red;
            this.label_NARODNOSTError.Padding = new Padding(0, 0, 0, 0);
            this.label_NARODNOSTError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NAVYKOVELATKY
            // 
            this.label_linkLabelEx_NAVYKOVELATKY.Name = "label_linkLabelEx_NAVYKOVELATKY";
            this.label_linkLabelEx_NAVYKOVELATKY.Location = new System.Drawing.Point(5, 3596);
            this.label_linkLabelEx_NAVYKOVELATKY.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NAVYKOVELATKY.Text = "_NAVYKOVELATKY";
            this.label_linkLabelEx_NAVYKOVELATKY.AutoEllipsis = true;
            this.label_linkLabelEx_NAVYKOVELATKY.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NAVYKOVELATKY.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NAVYKOVELATKY
            // 
            this.linkLabelEx_NAVYKOVELATKY.Name = "linkLabelEx_NAVYKOVELATKY";
            this.linkLabelEx_NAVYKOVELATKY.Location = new System.Drawing.Point(156, 3596);
            this.linkLabelEx_NAVYKOVELATKY.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NAVYKOVELATKY.Text = "Zobrazit";
            this.linkLabelEx_NAVYKOVELATKY.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_NAVYKOVELATKY.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_NAVYKOVELATKYError
            // 
            this.label_NAVYKOVELATKYError.Name = "label_NAVYKOVELATKYError";
            this.label_NAVYKOVELATKYError.Location = new System.Drawing.Point(457, 3596);
            this.label_NAVYKOVELATKYError.Size = new System.Drawing.Size(150, 21);
            this.label_NAVYKOVELATKYError.AutoEllipsis = true;
            this.label_NAVYKOVELATKYError.ForeColor = System.Drawing.Color.Red;
            this.label_NAVYKOVELATKYError.Padding = new Padding(0, 0, 0, 0);
            this.label_NAVYKOVELATKYError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NAVYKOVELATKYRODICKA
            // 
            this.label_linkLabelEx_NAVYKOVELATKYRODICKA.Name = "label_linkLabelEx_NAVYKOVELATKYRODICKA";
            this.label_linkLabelEx_NAVYKOVELATKYRODICKA.Location = new System.Drawing.Point(5, 3617);
            this.label_linkLabelEx_NAVYKOVELATKYRODICKA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NAVYKOVELATKYRODICKA.Text = "_NAVYKOVELATKYRODICKA";
            this.label_linkLabelEx_NAVYKOVELATKYRODICKA.AutoEllipsis = true;
            this.label_linkLabelEx_NAVYKOVELATKYRODICKA.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NAVYKOVELATKYRODICKA.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NAVYKOVELATKYRODICKA
            // 
            this.linkLabelEx_NAVYKOVELATKYRODICKA.Name = "linkLabelEx_NAVYKOVELATKYRODICKA";
            this.linkLabelEx_NAVYKOVELATKYRODICKA.Location = new System.Drawing.Point(156, 3617);
            this.linkLabelEx_NAVYKOVELATKYRODICKA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NAVYKOVELATKYRODICKA.Text = "Zobrazit";
            this.linkLabelEx_NAVYKOVELATKYRODICKA.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_NAVYKOVELATKYRODICKA.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_NAVYKOVELATKYRODICKAError
            // 
            this.label_NAVYKOVELATKYRODICKAError.Name = "label_NAVYKOVELATKYRODICKAError";
            this.label_NAVYKOVELATKYRODICKAError.Location = new System.Drawing.Point(457, 3617);
            this.label_NAVYKOVELATKYRODICKAError.Size = new System.Drawing.Size(150, 21);
            this.label_NAVYKOVELATKYRODICKAError.AutoEllipsis = true;
            this.label_NAVYKOVELATKYRODICKAError.ForeColor = System.Drawing.Color.Red;
            this.label_NAVYKOVELATKYRODICKAError.Padding = new Padding(0, 0, 0, 0);
            this.label_NAVYKOVELATKYRODICKAError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NEMOCNICNINAKAZA
            // 
            this.label_linkLabelEx_NEMOCNICNINAKAZA.Name = "label_linkLabelEx_NEMOCNICNINAKAZA";
            this.label_linkLabelEx_NEMOCNICNINAKAZA.Location = new System.Drawing.Point(5, 3638);
            this.label_linkLabelEx_NEMOCNICNINAKAZA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NEMOCNICNINAKAZA.Text = "_NEMOCNICNINAKAZA";
            this.label_linkLabelEx_NEMOCNICNINAKAZA.AutoEllipsis = true;
            this.label_linkLabelEx_NEMOCNICNINAKAZA.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NEMOCNICNINAKAZA.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NEMOCNICNINAKAZA
            // 
            this.linkLabelEx_NEMOCNICNINAKAZA.Name = "linkLabelEx_NEMOCNICNINAKAZA";
            this.linkLabelEx_NEMOCNICNINAKAZA.Location = new System.Drawing.Point(156, 3638);
            this.linkLabelEx_NEMOCNICNINAKAZA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NEMOCNICNINAKAZA.Text = "Zobrazit";
            this.linkLabelEx_NEMOCNICNINAKAZA.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_NEMOCNICNINAKAZA.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_NEMOCNICNINAKAZAError
            // 
            this.label_NEMOCNICNINAKAZAError.Name = "label_NEMOCNICNINAKAZAError";
            this.label_NEMOCNICNINAKAZAError.Location = new System.Drawing.Point(457, 3638);
            this.label_NEMOCNICNINAKAZAError.Size = new System.Drawing.Size(150, 21);
            this.label_NEMOCNICNINAKAZAError.AutoEllipsis = true;
            this.label_NEMOCNICNINAKAZAError.ForeColor = System.Drawing.Color.Red;
            this.label_NEMOCNICNINAKAZAError.Padding = new Padding(0, 0, 0, 0);
            this.label_NEMOCNICNINAKAZAError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NEUROLOGICKEKOMPLIKACE
            // 
            this.label_linkLabelEx_NEUROLOGICKEKOMPLIKACE.Name = "label_linkLabelEx_NEUROLOGICKEKOMPLIKACE";
            this.label_linkLabelEx_NEUROLOGICKEKOMPLIKACE.Location = new System.Drawing.Point(5, 3659);
            this.label_linkLabelEx_NEUROLOGICKEKOMPLIKACE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NEUROLOGICKEKOMPLIKACE.Text = "_NEUROLOGICKEKOMPLIKACE";
            this.label_linkLabelEx_NEUROLOGICKEKOMPLIKACE.AutoEllipsis = true;
            this.label_linkLabelEx_NEUROLOGICKEKOMPLIKACE.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NEUROLOGICKEKOMPLIKACE.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NEUROLOGICKEKOMPLIKACE
            // 
            this.linkLabelEx_NEUROLOGICKEKOMPLIKACE.Name = "linkLabelEx_NEUROLOGICKEKOMPLIKACE";
            this.linkLabelEx_NEUROLOGICKEKOMPLIKACE.Location = new System.Drawing.Point(156, 3659);
            this.linkLabelEx_NEUROLOGICKEKOMPLIKACE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NEUROLOGICKEKOMPLIKACE.Text = "Zobrazit";
            this.linkLabelEx_NEUROLOGICKEKOMPLIKACE.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_NEUROLOGICKEKOMPLIKACE.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_NEUROLOGICKEKOMPLIKACEError
            // 
            this.label_NEUROLOGICKEKOMPLIKACEError.Name = "label_NEUROLOGICKEKOMPLIKACEError";
            this.label_NEUROLOGICKEKOMPLIKACEError.Location = new System.Drawing.Point(457, 3659);
            this.label_NEUROLOGICKEKOMPLIKACEError.Size = new System.Drawing.Size(150, 21);
            this.label_NEUROLOGICKEKOMPLIKACEError.AutoEllipsis = true;
            this.label_NEUROLOGICKEKOMPLIKACEError.ForeColor = System.Drawing.Color.Red;
            this.label_NEUROLOGICKEKOMPLIKACEError.Padding = new Padding(0, 0, 0, 0);
            this.label_NEUROLOGICKEKOMPLIKACEError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NEUROLOGICKEONEMOCNENI
            // 
            this.label_linkLabelEx_NEUROLOGICKEONEMOCNENI.Name = "label_linkLabelEx_NEUROLOGICKEONEMOCNENI";
            this.label_linkLabelEx_NEUROLOGICKEONEMOCNENI.Location = new System.Drawing.Point(5, 3680);
            this.label_linkLabelEx_NEUROLOGICKEONEMOCNENI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NEUROLOGICKEONEMOCNENI.Text = "_NEUROLOGICKEONEMOCNENI";
            this.label_linkLabelEx_NEUROLOGICKEONEMOCNENI.AutoEllipsis = true;
            this.label_linkLabelEx_NEUROLOGICKEONEMOCNENI.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NEUROLOGICKEONEMOCNENI.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NEUROLOGICKEONEMOCNENI
            // 
            this.linkLabelEx_NEUROLOGICKEONEMOCNENI.Name = "linkLabelEx_NEUROLOGICKEONEMOCNENI";
            this.linkLabelEx_NEUROLOGICKEONEMOCNENI.Location = new System.Drawing.Point(156, 3680);
            this.linkLabelEx_NEUROLOGICKEONEMOCNENI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NEUROLOGICKEONEMOCNENI.Text = "Zobrazit";
            this.linkLabelEx_NEUROLOGICKEONEMOCNENI.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_NEUROLOGICKEONEMOCNENI.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_NEUROLOGICKEONEMOCNENIError
            // 
            this.label_NEUROLOGICKEONEMOCNENIError.Name = "label_NEUROLOGICKEONEMOCNENIError";
            this.label_NEUROLOGICKEONEMOCNENIError.Location = new System.Drawing.Point(457, 3680);
            this.label_NEUROLOGICKEONEMOCNENIError.Size = new System.Drawing.Size(150, 21);
            this.label_NEUROLOGICKEONEMOCNENIError.AutoEllipsis = true;
            this.label_NEUROLOGICKEONEMOCNENIError.ForeColor = System.Drawing.Color.Red;
            this.label_NEUROLOGICKEONEMOCNENIError.Padding = new Padding(0, 0, 0, 0);
            this.label_NEUROLOGICKEONEMOCNENIError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NITRODELOZNIUMRTIPLODU
            // 
            this.label_linkLabelEx_NITRODELOZNIUMRTIPLODU.Name = "label_linkLabelEx_NITRODELOZNIUMRTIPLODU";
            this.label_linkLabelEx_NITRODELOZNIUMRTIPLODU.Location = new System.Drawing.Point(5, 3701);
            this.label_linkLabelEx_NITRODELOZNIUMRTIPLODU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NITRODELOZNIUMRTIPLODU.Text = "_NITRODELOZNIUMRTIPLODU";
            this.label_linkLabelEx_NITRODELOZNIUMRTIPLODU.AutoEllipsis = true;
            this.label_linkLabelEx_NITRODELOZNIUMRTIPLODU.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NITRODELOZNIUMRTIPLODU.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NITRODELOZNIUMRTIPLODU
            // 
            this.linkLabelEx_NITRODELOZNIUMRTIPLODU.Name = "linkLabelEx_NITRODELOZNIUMRTIPLODU";
            this.linkLabelEx_NITRODELOZNIUMRTIPLODU.Location = new System.Drawing.Point(156, 3701);
            this.linkLabelEx_NITRODELOZNIUMRTIPLODU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NITRODELOZNIUMRTIPLODU.Text = "Zobrazit";
            this.linkLabelEx_NITRODELOZNIUMRTIPLODU.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_NITRODELOZNIUMRTIPLODU.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_NITRODELOZNIUMRTIPLODUError
            // 
            this.label_NITRODELOZNIUMRTIPLODUError.Name = "label_NITRODELOZNIUMRTIPLODUError";
            this.label_NITRODELOZNIUMRTIPLODUError.Location = new System.Drawing.Point(457, 3701);
            this.label_NITRODELOZNIUMRTIPLODUError.Size = new System.Drawing.Size(150, 21);
            this.label_NITRODELOZNIUMRTIPLODUError.AutoEllipsis = true;
            this.label_NITRODELOZNIUMRTIPLODUError.ForeColor = System.Drawing.Color.Red;
            this.label_NITRODELOZNIUMRTIPLODUError.Padding = new Padding(0, 0, 0, 0);
            this.label_NITRODELOZNIUMRTIPLODUError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NUTRICNISTAVDLEBMI
            // 
            this.label_linkLabelEx_NUTRICNISTAVDLEBMI.Name = "label_linkLabelEx_NUTRICNISTAVDLEBMI";
            this.label_linkLabelEx_NUTRICNISTAVDLEBMI.Location = new System.Drawing.Point(5, 3722);
            this.label_linkLabelEx_NUTRICNISTAVDLEBMI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NUTRICNISTAVDLEBMI.Text = "_NUTRICNISTAVDLEBMI";
            this.label_linkLabelEx_NUTRICNISTAVDLEBMI.AutoEllipsis = true;
            this.label_linkLabelEx_NUTRICNISTAVDLEBMI.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NUTRICNISTAVDLEBMI.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NUTRICNISTAVDLEBMI
            // 
            this.linkLabelEx_NUTRICNISTAVDLEBMI.Name = "linkLabelEx_NUTRICNISTAVDLEBMI";
            this.linkLabelEx_NUTRICNISTAVDLEBMI.Location = new System.Drawing.Point(156, 3722);
            this.linkLabelEx_NUTRICNISTAVDLEBMI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NUTRICNISTAVDLEBMI.Text = "Zobrazit";
            this.linkLabelEx_NUTRICNISTAVDLEBMI.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_NUTRICNISTAVDLEBMI.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_NUTRICNISTAVDLEBMIError
            // 
            this.label_NUTRICNISTAVDLEBMIError.Name = "label_NUTRICNISTAVDLEBMIError";
            this.label_NUTRICNISTAVDLEBMIError.Location = new System.Drawing.Point(457, 3722);
            this.label_NUTRICNISTAVDLEBMIError.Size = new System.Drawing.Size(150, 21);
            this.label_NUTRICNISTAVDLEBMIError.AutoEllipsis = true;
            this.label_NUTRICNISTAVDLEBMIError.ForeColor = System.Drawing.Color.Red;
            this.label_NUTRICNISTAVDLEBMIError.Padding = new Padding(0, 0, 0, 0);
            this.label_NUTRICNISTAVDLEBMIError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NYNEJSIGRAVIDITA
            // 
            this.label_linkLabelEx_NYNEJSIGRAVIDITA.Name = "label_linkLabelEx_NYNEJSIGRAVIDITA";
            this.label_linkLabelEx_NYNEJSIGRAVIDITA.Location = new System.Drawing.Point(5, 3743);
            this.label_linkLabelEx_NYNEJSIGRAVIDITA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NYNEJSIGRAVIDITA.Text = "_NYNEJSIGRAVIDITA";
            this.label_linkLabelEx_NYNEJSIGRAVIDITA.AutoEllipsis = true;
            this.label_linkLabelEx_NYNEJSIGRAVIDITA.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NYNEJSIGRAVIDITA.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NYNEJSIGRAVIDITA
            // 
            this.linkLabelEx_NYNEJSIGRAVIDITA.Name = "linkLabelEx_NYNEJSIGRAVIDITA";
            this.linkLabelEx_NYNEJSIGRAVIDITA.Location = new System.Drawing.Point(156, 3743);
            this.linkLabelEx_NYNEJSIGRAVIDITA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NYNEJSIGRAVIDITA.Text = "Zobrazit";
            this.linkLabelEx_NYNEJSIGRAVIDITA.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_NYNEJSIGRAVIDITA.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_NYNEJSIGRAVIDITAError
            // 
            this.label_NYNEJSIGRAVIDITAError.Name = "label_NYNEJSIGRAVIDITAError";
            this.label_NYNEJSIGRAVIDITAError.Location = new System.Drawing.Point(457, 3743);
            this.label_NYNEJSIGRAVIDITAError.Size = new System.Drawing.Size(150, 21);
            this.label_NYNEJSIGRAVIDITAError.AutoEllipsis = true;
            this.label_NYNEJSIGRAVIDITAError.ForeColor = System.Drawing.Color.Red;
            this.label_NYNEJSIGRAVIDITAError.Padding = new Padding(0, 0, 0, 0);
            this.label_NYNEJSIGRAVIDITAError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_OBEC
            // 
            this.label_linkLabelEx_OBEC.Name = "label_linkLabelEx_OBEC";
            this.label_linkLabelEx_OBEC.Location = new System.Drawing.Point(5, 3764);
            this.label_linkLabelEx_OBEC.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_OBEC.Text = "_OBEC";
            this.label_linkLabelEx_OBEC.AutoEllipsis = true;
            this.label_linkLabelEx_OBEC.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_OBEC.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_OBEC
            // 
            this.linkLabelEx_OBEC.Name = "linkLabelEx_OBEC";
            this.linkLabelEx_OBEC.Location = new System.Drawing.Point(156, 3764);
            this.linkLabelEx_OBEC.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_OBEC.Text = "Zobrazit";
            this.linkLabelEx_OBEC.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_OBEC.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_OBECError
            // 
            this.label_OBECError.Name = "label_OBECError";
            this.label_OBECError.Location = new System.Drawing.Point(457, 3764);
            this.label_OBECError.Size = new System.Drawing.Size(150, 21);
            this.label_OBECError.AutoEllipsis = true;
            this.label_OBECError.ForeColor = System.Drawing.Color.Red;
            this.label_OBECError.Padding = new Padding(0, 0, 0, 0);
            this.label_OBECError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_OBEHOVAZASTAVA
            // 
            this.label_linkLabelEx_OBEHOVAZASTAVA.Name = "label_linkLabelEx_OBEHOVAZASTAVA";
            this.label_linkLabelEx_OBEHOVAZASTAVA.Location = new System.Drawing.Point(5, 3785);
            this.label_linkLabelEx_OBEHOVAZASTAVA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_OBEHOVAZASTAVA.Text = "_OBEHOVAZASTAVA";
            this.label_linkLabelEx_OBEHOVAZASTAVA.AutoEllipsis = true;
            this.label_linkLabelEx_OBEHOVAZASTAVA.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_OBEHOVAZASTAVA.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_OBEHOVAZASTAVA
            // 
            this.linkLabelEx_OBEHOVAZASTAVA.Name = "linkLabelEx_OBEHOVAZASTAVA";
            this.linkLabelEx_OBEHOVAZASTAVA.Location = new System.Drawing.Point(156, 3785);
            this.linkLabelEx_OBEHOVAZASTAVA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_OBEHOVAZASTAVA.Text = "Zobrazit";
            this.linkLabelEx_OBEHOVAZASTAVA.Padding = new Padding(0, 0, 0, 0);
            this.linkLabelEx_OBEHOVAZASTAVA.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_OBEHOVAZASTAVAError
            // 
            this.label_OBEHOVAZASTAVAError.Name = "label_OBEHOVAZASTAVAError";
            this.label_OBEHOVAZASTAVAError.Location = new System.Drawing.Point(457, 3785);
            this.label_OBEHOVAZASTAVAError.Size = new System.Drawing.Size(150, 21);
            this.label_OBEHOVAZASTAVAError.AutoEllipsis = true;
            this.label_OBEHOVAZASTAVAError.ForeColor = System.Drawing.Color.Red;
            this.label_OBEHOVAZASTAVAError.Padding = new Padding(0, 0, 0, 0);
            this.label_OBEHOVAZASTAVAError.Margin = new Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_OBJEKT
            // 
            this.label_linkLabelEx_OBJEKT.Name = "label_linkLabelEx_OBJEKT";
            this.label_linkLabelEx_OBJEKT.Location = new System.Drawing.Point(5, 3806);
            this.label_linkLabelEx_OBJEKT.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_OBJEKT.Text = "_OBJEKT";
            this.label_linkLabelEx_OBJEKT.AutoEllipsis = true;
            this.label_linkLabelEx_OBJEKT.Padding = new Padding(0, 0, 0, 0);
            this.label_linkLabelEx_OBJEKT.Margin = new Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_OBJEKT
            // 
            this.linkLabelEx_OBJEKT.Name = "linkLabelEx_OBJEKT";
            this.linkLabelEx_OBJEKT.Location = new System.Drawing.Point(156, 3806);
        }
    }
}
