/*
 * Positions caption, link and red error labels in rows stepping 21 pixels down.
 */
using obvaRel.Controls;
using obvaRel.Util;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Windows.Forms;

namespace Dasta4
{
    public partial class UserControlCiselnikUzis : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Columns sit at x 5, 156 and 457; with 21-pixel heights, rows touch.
        /// </summary>
        private void InitializeComponentPart12()
        {
            // linkLabelEx_OBJEKT
            this.linkLabelEx_OBJEKT.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_OBJEKT.Text = "Zobrazit";
            this.linkLabelEx_OBJEKT.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_OBJEKT.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_OBJEKTError
            // 
            this.label_OBJEKTError.Name = "label_OBJEKTError";
            this.label_OBJEKTError.Location = new System.Drawing.Point(457, 3806);
            this.label_OBJEKTError.Size = new System.Drawing.Size(150, 21);
            this.label_OBJEKTError.AutoEllipsis = true;
            this.label_OBJEKTError.ForeColor = System.Drawing.Color.Red;
            this.label_OBJEKTError.Padding = new System.Windows.Forms.Padding(0);
            this.label_OBJEKTError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_OBLASTABLACE
            // 
            this.label_linkLabelEx_OBLASTABLACE.Name = "label_linkLabelEx_OBLASTABLACE";
            this.label_linkLabelEx_OBLASTABLACE.Location = new System.Drawing.Point(5, 3827);
            this.label_linkLabelEx_OBLASTABLACE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_OBLASTABLACE.Text = "_OBLASTABLACE";
            this.label_linkLabelEx_OBLASTABLACE.AutoEllipsis = true;
            this.label_linkLabelEx_OBLASTABLACE.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_OBLASTABLACE.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_OBLASTABLACE
            // 
            this.linkLabelEx_OBLASTABLACE.Name = "linkLabelEx_OBLASTABLACE";
            this.linkLabelEx_OBLASTABLACE.Location = new System.Drawing.Point(156, 3827);
            this.linkLabelEx_OBLASTABLACE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_OBLASTABLACE.Text = "Zobrazit";
            this.linkLabelEx_OBLASTABLACE.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_OBLASTABLACE.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_OBLASTABLACEError
            // 
            this.label_OBLASTABLACEError.Name = "label_OBLASTABLACEError";
            this.label_OBLASTABLACEError.Location = new System.Drawing.Point(457, 3827);
            this.label_OBLASTABLACEError.Size = new System.Drawing.Size(150, 21);
            this.label_OBLASTABLACEError.AutoEllipsis = true;
            this.label_OBLASTABLACEError.ForeColor = System.Drawing.Color.Red;
            this.label_OBLASTABLACEError.Padding = new System.Windows.Forms.Padding(0);
            this.label_OBLASTABLACEError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI
            // 
            this.label_linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI.Name = "label_linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI";
            this.label_linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI.Location = new System.Drawing.Point(5, 3848);
            this.label_linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI.Text = "_OBTIZNOSTVCASNEHOZJISTENI";
            this.label_linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI.AutoEllipsis = true;
            this.label_linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI
            // 
            this.linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI.Name = "linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI";
            this.linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI.Location = new System.Drawing.Point(156, 3848);
            this.linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI.Text = "Zobrazit";
            this.linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_OBTIZNOSTVCASNEHOZJISTENI.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_OBTIZNOSTVCASNEHOZJISTENIError
            // 
            this.label_OBTIZNOSTVCASNEHOZJISTENIError.Name = "label_OBTIZNOSTVCASNEHOZJISTENIError";
            this.label_OBTIZNOSTVCASNEHOZJISTENIError.Location = new System.Drawing.Point(457, 3848);
            this.label_OBTIZNOSTVCASNEHOZJISTENIError.Size = new System.Drawing.Size(150, 21);
            this.label_OBTIZNOSTVCASNEHOZJISTENIError.AutoEllipsis = true;
            this.label_OBTIZNOSTVCASNEHOZJISTENIError.ForeColor = System.Drawing.Color.Red;
            this.label_OBTIZNOSTVCASNEHOZJISTENIError.Padding = new System.Windows.Forms.Padding(0);
            this.label_OBTIZNOSTVCASNEHOZJISTENIError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_OCHRANAMYOKARDU
            // 
            this.label_linkLabelEx_OCHRANAMYOKARDU.Name = "label_linkLabelEx_OCHRANAMYOKARDU";
            this.label_linkLabelEx_OCHRANAMYOKARDU.Location = new System.Drawing.Point(5, 3869);
            this.label_linkLabelEx_OCHRANAMYOKARDU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_OCHRANAMYOKARDU.Text = "_OCHRANAMYOKARDU";
            this.label_linkLabelEx_OCHRANAMYOKARDU.AutoEllipsis = true;
            this.label_linkLabelEx_OCHRANAMYOKARDU.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_OCHRANAMYOKARDU.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_OCHRANAMYOKARDU
            // 
            this.linkLabelEx_OCHRANAMYOKARDU.Name = "linkLabelEx_OCHRANAMYOKARDU";
            this.linkLabelEx_OCHRANAMYOKARDU.Location = new System.Drawing.Point(156, 3869);
            this.linkLabelEx_OCHRANAMYOKARDU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_OCHRANAMYOKARDU.Text = "Zobrazit";
            this.linkLabelEx_OCHRANAMYOKARDU.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_OCHRANAMYOKARDU.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_OCHRANAMYOKARDUError
            // 
            this.label_OCHRANAMYOKARDUError.Name = "label_OCHRANAMYOKARDUError";
            this.label_OCHRANAMYOKARDUError.Location = new System.Drawing.Point(457, 3869);
            this.label_OCHRANAMYOKARDUError.Size = new System.Drawing.Size(150, 21);
            this.label_OCHRANAMYOKARDUError.AutoEllipsis = true;
            this.label_OCHRANAMYOKARDUError.ForeColor = System.Drawing.Color.Red;
            this.label_OCHRANAMYOKARDUError.Padding = new System.Windows.Forms.Padding(0);
            this.label_OCHRANAMYOKARDUError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE
            // 
            this.label_linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE.Name = "label_linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE";
            this.label_linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE.Location = new System.Drawing.Point(5, 3890);
            this.label_linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE.Text = "_OCHRANAMYOKARDUBEZKARDIOPLEGIE";
            this.label_linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE.AutoEllipsis = true;
            this.label_linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE
            // 
            this.linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE.Name = "linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE";
            this.linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE.Location = new System.Drawing.Point(156, 3890);
            this.linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE.Text = "Zobrazit";
            this.linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_OCHRANAMYOKARDUBEZKARDIOPLEGIE.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_OCHRANAMYOKARDUBEZKARDIOPLEGIEError
            // 
            this.label_OCHRANAMYOKARDUBEZKARDIOPLEGIEError.Name = "label_OCHRANAMYOKARDUBEZKARDIOPLEGIEError";
            this.label_OCHRANAMYOKARDUBEZKARDIOPLEGIEError.Location = new System.Drawing.Point(457, 3890);
            this.label_OCHRANAMYOKARDUBEZKARDIOPLEGIEError.Size = new System.Drawing.Size(150, 21);
            this.label_OCHRANAMYOKARDUBEZKARDIOPLEGIEError.AutoEllipsis = true;
            this.label_OCHRANAMYOKARDUBEZKARDIOPLEGIEError.ForeColor = System.Drawing.Color.Red;
            this.label_OCHRANAMYOKARDUBEZKARDIOPLEGIEError.Padding = new System.Windows.Forms.Padding(0);
            this.label_OCHRANAMYOKARDUBEZKARDIOPLEGIEError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_ODBORNOSTVZP
            // 
            this.label_linkLabelEx_ODBORNOSTVZP.Name = "label_linkLabelEx_ODBORNOSTVZP";
            this.label_linkLabelEx_ODBORNOSTVZP.Location = new System.Drawing.Point(5, 3911);
            this.label_linkLabelEx_ODBORNOSTVZP.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ODBORNOSTVZP.Text = "_ODBORNOSTVZP";
            this.label_linkLabelEx_ODBORNOSTVZP.AutoEllipsis = true;
            this.label_linkLabelEx_ODBORNOSTVZP.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_ODBORNOSTVZP.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_ODBORNOSTVZP
            // 
            this.linkLabelEx_ODBORNOSTVZP.Name = "linkLabelEx_ODBORNOSTVZP";
            this.linkLabelEx_ODBORNOSTVZP.Location = new System.Drawing.Point(156, 3911);
            this.linkLabelEx_ODBORNOSTVZP.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ODBORNOSTVZP.Text = "Zobrazit";
            this.linkLabelEx_ODBORNOSTVZP.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_ODBORNOSTVZP.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_ODBORNOSTVZPError
            // 
            this.label_ODBORNOSTVZPError.Name = "label_ODBORNOSTVZPError";
            this.label_ODBORNOSTVZPError.Location = new System.Drawing.Point(457, 3911);
            this.label_ODBORNOSTVZPError.Size = new System.Drawing.Size(150, 21);
            this.label_ODBORNOSTVZPError.AutoEllipsis = true;
            this.label_ODBORNOSTVZPError.ForeColor = System.Drawing.Color.Red;
            this.label_ODBORNOSTVZPError.Padding = new System.Windows.Forms.Padding(0);
            this.label_ODBORNOSTVZPError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_ODDELENI
            // 
            this.label_linkLabelEx_ODDELENI.Name = "label_linkLabelEx_ODDELENI";
            this.label_linkLabelEx_ODDELENI.Location = new System.Drawing.Point(5, 3932);
            this.label_linkLabelEx_ODDELENI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ODDELENI.Text = "_ODDELENI";
            this.label_linkLabelEx_ODDELENI.AutoEllipsis = true;
            this.label_linkLabelEx_ODDELENI.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_ODDELENI.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_ODDELENI
            // 
            this.linkLabelEx_ODDELENI.Name = "linkLabelEx_ODDELENI";
            this.linkLabelEx_ODDELENI.Location = new System.Drawing.Point(156, 3932);
            this.linkLabelEx_ODDELENI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ODDELENI.Text = "Zobrazit";
            this.linkLabelEx_ODDELENI.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_ODDELENI.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_ODDELENIError
            // 
            this.label_ODDELENIError.Name = "label_ODDELENIError";
            this.label_ODDELENIError.Location = new System.Drawing.Point(457, 3932);
            this.label_ODDELENIError.Size = new System.Drawing.Size(150, 21);
            this.label_ODDELENIError.AutoEllipsis = true;
            this.label_ODDELENIError.ForeColor = System.Drawing.Color.Red;
            this.label_ODDELENIError.Padding = new System.Windows.Forms.Padding(0);
            this.label_ODDELENIError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_OKOLNOSTUTOKU
            // 
            this.label_linkLabelEx_OKOLNOSTUTOKU.Name = "label_linkLabelEx_OKOLNOSTUTOKU";
            this.label_linkLabelEx_OKOLNOSTUTOKU.Location = new System.Drawing.Point(5, 3953);
            this.label_linkLabelEx_OKOLNOSTUTOKU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_OKOLNOSTUTOKU.Text = "_OKOLNOSTUTOKU";
            this.label_linkLabelEx_OKOLNOSTUTOKU.AutoEllipsis = true;
            this.label_linkLabelEx_OKOLNOSTUTOKU.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_OKOLNOSTUTOKU.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_OKOLNOSTUTOKU
            // 
            this.linkLabelEx_OKOLNOSTUTOKU.Name = "linkLabelEx_OKOLNOSTUTOKU";
            this.linkLabelEx_OKOLNOSTUTOKU.Location = new System.Drawing.Point(156, 3953);
            this.linkLabelEx_OKOLNOSTUTOKU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_OKOLNOSTUTOKU.Text = "Zobrazit";
            this.linkLabelEx_OKOLNOSTUTOKU.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_OKOLNOSTUTOKU.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_OKOLNOSTUTOKUError
            // 
            this.label_OKOLNOSTUTOKUError.Name = "label_OKOLNOSTUTOKUError";
            this.label_OKOLNOSTUTOKUError.Location = new System.Drawing.Point(457, 3953);
            this.label_OKOLNOSTUTOKUError.Size = new System.Drawing.Size(150, 21);
            this.label_OKOLNOSTUTOKUError.AutoEllipsis = true;
            this.label_OKOLNOSTUTOKUError.ForeColor = System.Drawing.Color.Red;
            this.label_OKOLNOSTUTOKUError.Padding = new System.Windows.Forms.Padding(0);
            this.label_OKOLNOSTUTOKUError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_ONEMOCNENI
            // 
            this.label_linkLabelEx_ONEMOCNENI.Name = "label_linkLabelEx_ONEMOCNENI";
            this.label_linkLabelEx_ONEMOCNENI.Location = new System.Drawing.Point(5, 3974);
            this.label_linkLabelEx_ONEMOCNENI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ONEMOCNENI.Text = "_ONEMOCNENI";
            this.label_linkLabelEx_ONEMOCNENI.AutoEllipsis = true;
            this.label_linkLabelEx_ONEMOCNENI.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_ONEMOCNENI.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_ONEMOCNENI
            // 
            this.linkLabelEx_ONEMOCNENI.Name = "linkLabelEx_ONEMOCNENI";
            this.linkLabelEx_ONEMOCNENI.Location = new System.Drawing.Point(156, 3974);
            this.linkLabelEx_ONEMOCNENI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ONEMOCNENI.Text = "Zobrazit";
            this.linkLabelEx_ONEMOCNENI.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_ONEMOCNENI.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_ONEMOCNENIError
            // 
            this.label_ONEMOCNENIError.Name = "label_ONEMOCNENIError";
            this.label_ONEMOCNENIError.Location = new System.Drawing.Point(457, 3974);
            this.label_ONEMOCNENIError.Size = new System.Drawing.Size(150, 21);
            this.label_ONEMOCNENIError.AutoEllipsis = true;
            this.label_ONEMOCNENIError.ForeColor = System.Drawing.Color.Red;
            this.label_ONEMOCNENIError.Padding = new System.Windows.Forms.Padding(0);
            this.label_ONEMOCNENIError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_OPERACEDRUH
            // 
            this.label_linkLabelEx_OPERACEDRUH.Name = "label_linkLabelEx_OPERACEDRUH";
            this.label_linkLabelEx_OPERACEDRUH.Location = new System.Drawing.Point(5, 3995);
            this.label_linkLabelEx_OPERACEDRUH.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_OPERACEDRUH.Text = "_OPERACEDRUH";
            this.label_linkLabelEx_OPERACEDRUH.AutoEllipsis = true;
            this.label_linkLabelEx_OPERACEDRUH.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_OPERACEDRUH.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_OPERACEDRUH
            // 
            this.linkLabelEx_OPERACEDRUH.Name = "linkLabelEx_OPERACEDRUH";
            this.linkLabelEx_OPERACEDRUH.Location = new System.Drawing.Point(156, 3995);
            this.linkLabelEx_OPERACEDRUH.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_OPERACEDRUH.Text = "Zobrazit";
            this.linkLabelEx_OPERACEDRUH.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_OPERACEDRUH.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_OPERACEDRUHError
            // 
            this.label_OPERACEDRUHError.Name = "label_OPERACEDRUHError";
            this.label_OPERACEDRUHError.Location = new System.Drawing.Point(457, 3995);
            this.label_OPERACEDRUHError.Size = new System.Drawing.Size(150, 21);
            this.label_OPERACEDRUHError.AutoEllipsis = true;
            this.label_OPERACEDRUHError.ForeColor = System.Drawing.Color.Red;
            this.label_OPERACEDRUHError.Padding = new System.Windows.Forms.Padding(0);
            this.label_OPERACEDRUHError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_OPERACNIVYKON
            // 
            this.label_linkLabelEx_OPERACNIVYKON.Name = "label_linkLabelEx_OPERACNIVYKON";
            this.label_linkLabelEx_OPERACNIVYKON.Location = new System.Drawing.Point(5, 4016);
            this.label_linkLabelEx_OPERACNIVYKON.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_OPERACNIVYKON.Text = "_OPERACNIVYKON";
            this.label_linkLabelEx_OPERACNIVYKON.AutoEllipsis = true;
            this.label_linkLabelEx_OPERACNIVYKON.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_OPERACNIVYKON.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_OPERACNIVYKON
            // 
            this.linkLabelEx_OPERACNIVYKON.Name = "linkLabelEx_OPERACNIVYKON";
            this.linkLabelEx_OPERACNIVYKON.Location = new System.Drawing.Point(156, 4016);
            this.linkLabelEx_OPERACNIVYKON.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_OPERACNIVYKON.Text = "Zobrazit";
            this.linkLabelEx_OPERACNIVYKON.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_OPERACNIVYKON.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_OPERACNIVYKONError
            // 
            this.label_OPERACNIVYKONError.Name = "label_OPERACNIVYKONError";
            this.label_OPERACNIVYKONError.Location = new System.Drawing.Point(457, 4016);
            this.label_OPERACNIVYKONError.Size = new System.Drawing.Size(150, 21);
            this.label_OPERACNIVYKONError.AutoEllipsis = true;
            this.label_OPERACNIVYKONError.ForeColor = System.Drawing.Color.Red;
            this.label_OPERACNIVYKONError.Padding = new System.Windows.Forms.Padding(0);
            this.label_OPERACNIVYKONError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_OSTATNIONEMOCNENI
            // 
            this.label_linkLabelEx_OSTATNIONEMOCNENI.Name = "label_linkLabelEx_OSTATNIONEMOCNENI";
            this.label_linkLabelEx_OSTATNIONEMOCNENI.Location = new System.Drawing.Point(5, 4037);
            this.label_linkLabelEx_OSTATNIONEMOCNENI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_OSTATNIONEMOCNENI.Text = "_OSTATNIONEMOCNENI";
            this.label_linkLabelEx_OSTATNIONEMOCNENI.AutoEllipsis = true;
            this.label_linkLabelEx_OSTATNIONEMOCNENI.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_OSTATNIONEMOCNENI.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_OSTATNIONEMOCNENI
            // 
            this.linkLabelEx_OSTATNIONEMOCNENI.Name = "linkLabelEx_OSTATNIONEMOCNENI";
            this.linkLabelEx_OSTATNIONEMOCNENI.Location = new System.Drawing.Point(156, 4037);
            this.linkLabelEx_OSTATNIONEMOCNENI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_OSTATNIONEMOCNENI.Text = "Zobrazit";
            this.linkLabelEx_OSTATNIONEMOCNENI.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_OSTATNIONEMOCNENI.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_OSTATNIONEMOCNENIError
            // 
            this.label_OSTATNIONEMOCNENIError.Name = "label_OSTATNIONEMOCNENIError";
            this.label_OSTATNIONEMOCNENIError.Location = new System.Drawing.Point(457, 4037);
            this.label_OSTATNIONEMOCNENIError.Size = new System.Drawing.Size(150, 21);
            this.label_OSTATNIONEMOCNENIError.AutoEllipsis = true;
            this.label_OSTATNIONEMOCNENIError.ForeColor = System.Drawing.Color.Red;
            this.label_OSTATNIONEMOCNENIError.Padding = new System.Windows.Forms.Padding(0);
            this.label_OSTATNIONEMOCNENIError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_OTEVRENARANA
            // 
            this.label_linkLabelEx_OTEVRENARANA.Name = "label_linkLabelEx_OTEVRENARANA";
            this.label_linkLabelEx_OTEVRENARANA.Location = new System.Drawing.Point(5, 4058);
            this.label_linkLabelEx_OTEVRENARANA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_OTEVRENARANA.Text = "_OTEVRENARANA";
            this.label_linkLabelEx_OTEVRENARANA.AutoEllipsis = true;
            this.label_linkLabelEx_OTEVRENARANA.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_OTEVRENARANA.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_OTEVRENARANA
            // 
            this.linkLabelEx_OTEVRENARANA.Name = "linkLabelEx_OTEVRENARANA";
            this.linkLabelEx_OTEVRENARANA.Location = new System.Drawing.Point(156, 4058);
            this.linkLabelEx_OTEVRENARANA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_OTEVRENARANA.Text = "Zobrazit";
            this.linkLabelEx_OTEVRENARANA.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_OTEVRENARANA.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_OTEVRENARANAError
            // 
            this.label_OTEVRENARANAError.Name = "label_OTEVRENARANAError";
            this.label_OTEVRENARANAError.Location = new System.Drawing.Point(457, 4058);
            this.label_OTEVRENARANAError.Size = new System.Drawing.Size(150, 21);
            this.label_OTEVRENARANAError.AutoEllipsis = true;
            this.label_OTEVRENARANAError.ForeColor = System.Drawing.Color.Red;
            this.label_OTEVRENARANAError.Padding = new System.Windows.Forms.Padding(0);
            this.label_OTEVRENARANAError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_P16
            // 
            this.label_linkLabelEx_P16.Name = "label_linkLabelEx_P16";
            this.label_linkLabelEx_P16.Location = new System.Drawing.Point(5, 4079);
            this.label_linkLabelEx_P16.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_P16.Text = "_P16";
            this.label_linkLabelEx_P16.AutoEllipsis = true;
            this.label_linkLabelEx_P16.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_P16.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_P16
            // 
            this.linkLabelEx_P16.Name = "linkLabelEx_P16";
            this.linkLabelEx_P16.Location = new System.Drawing.Point(156, 4079);
            this.linkLabelEx_P16.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_P16.Text = "Zobrazit";
            this.linkLabelEx_P16.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_P16.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_P16Error
            // 
            this.label_P16Error.Name = "label_P16Error";
            this.label_P16Error.Location = new System.Drawing.Point(457, 4079);
            this.label_P16Error.Size = new System.Drawing.Size(150, 21);
            this.label_P16Error.AutoEllipsis = true;
            this.label_P16Error.ForeColor = System.Drawing.Color.Red;
            this.label_P16Error.Padding = new System.Windows.Forms.Padding(0);
            this.label_P16Error.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_PATOLOGIENATIVNICHLOPNE
            // 
            this.label_linkLabelEx_PATOLOGIENATIVNICHLOPNE.Name = "label_linkLabelEx_PATOLOGIENATIVNICHLOPNE";
            this.label_linkLabelEx_PATOLOGIENATIVNICHLOPNE.Location = new System.Drawing.Point(5, 4100);
            this.label_linkLabelEx_PATOLOGIENATIVNICHLOPNE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_PATOLOGIENATIVNICHLOPNE.Text = "_PATOLOGIENATIVNICHLOPNE";
            this.label_linkLabelEx_PATOLOGIENATIVNICHLOPNE.AutoEllipsis = true;
            this.label_linkLabelEx_PATOLOGIENATIVNICHLOPNE.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_PATOLOGIENATIVNICHLOPNE.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_PATOLOGIENATIVNICHLOPNE
            // 
            this.linkLabelEx_PATOLOGIENATIVNICHLOPNE.Name = "linkLabelEx_PATOLOGIENATIVNICHLOPNE";
            this.linkLabelEx_PATOLOGIENATIVNICHLOPNE.Location = new System.Drawing.Point(156, 4100);
            this.linkLabelEx_PATOLOGIENATIVNICHLOPNE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_PATOLOGIENATIVNICHLOPNE.Text = "Zobrazit";
            this.linkLabelEx_PATOLOGIENATIVNICHLOPNE.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_PATOLOGIENATIVNICHLOPNE.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_PATOLOGIENATIVNICHLOPNEError
            // 
            this.label_PATOLOGIENATIVNICHLOPNEError.Name = "label_PATOLOGIENATIVNICHLOPNEError";
            this.label_PATOLOGIENATIVNICHLOPNEError.Location = new System.Drawing.Point(457, 4100);
            this.label_PATOLOGIENATIVNICHLOPNEError.Size = new System.Drawing.Size(150, 21);
            this.label_PATOLOGIENATIVNICHLOPNEError.AutoEllipsis = true;
            this.label_PATOLOGIENATIVNICHLOPNEError.ForeColor = System.Drawing.Color.Red;
            this.label_PATOLOGIENATIVNICHLOPNEError.Padding = new System.Windows.Forms.Padding(0);
            this.label_PATOLOGIENATIVNICHLOPNEError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_PECENASALE
            // 
            this.label_linkLabelEx_PECENASALE.Name = "label_linkLabelEx_PECENASALE";
            this.label_linkLabelEx_PECENASALE.Location = new System.Drawing.Point(5, 4121);
            this.label_linkLabelEx_PECENASALE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_PECENASALE.Text = "_PECENASALE";
            this.label_linkLabelEx_PECENASALE.AutoEllipsis = true;
            this.label_linkLabelEx_PECENASALE.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_PECENASALE.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_PECENASALE
            // 
            this.linkLabelEx_PECENASALE.Name = "linkLabelEx_PECENASALE";
            this.linkLabelEx_PECENASALE.Location = new System.Drawing.Point(156, 4121);
            this.linkLabelEx_PECENASALE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_PECENASALE.Text = "Zobrazit";
            this.linkLabelEx_PECENASALE.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_PECENASALE.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_PECENASALEError
            // 
            this.label_PECENASALEError.Name = "label_PECENASALEError";
            this.label_PECENASALEError.Location = new System.Drawing.Point(457, 4121);
            this.label_PECENASALEError.Size = new System.Drawing.Size(150, 21);
            this.label_PECENASALEError.AutoEllipsis = true;
            this.label_PECENASALEError.ForeColor = System.Drawing.Color.Red;
            this.label_PECENASALEError.Padding = new System.Windows.Forms.Padding(0);
            this.label_PECENASALEError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_PITVAVYZADANA
            // 
            this.label_linkLabelEx_PITVAVYZADANA.Name = "label_linkLabelEx_PITVAVYZADANA";
            this.label_linkLabelEx_PITVAVYZADANA.Location = new System.Drawing.Point(5, 4142);
            this.label_linkLabelEx_PITVAVYZADANA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_PITVAVYZADANA.Text = "_PITVAVYZADANA";
            this.label_linkLabelEx_PITVAVYZADANA.AutoEllipsis = true;
            this.label_linkLabelEx_PITVAVYZADANA.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_PITVAVYZADANA.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_PITVAVYZADANA
            // 
            this.linkLabelEx_PITVAVYZADANA.Name = "linkLabelEx_PITVAVYZADANA";
            this.linkLabelEx_PITVAVYZADANA.Location = new System.Drawing.Point(156, 4142);
            this.linkLabelEx_PITVAVYZADANA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_PITVAVYZADANA.Text = "Zobrazit";
            this.linkLabelEx_PITVAVYZADANA.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_PITVAVYZADANA.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_PITVAVYZADANAError
            // 
            this.label_PITVAVYZADANAError.Name = "label_PITVAVYZADANAError";
            this.label_PITVAVYZADANAError.Location = new System.Drawing.Point(457, 4142);
            this.label_PITVAVYZADANAError.Size = new System.Drawing.Size(150, 21);
            this.label_PITVAVYZADANAError.AutoEllipsis = true;
            this.label_PITVAVYZADANAError.ForeColor = System.Drawing.Color.Red;
            this.label_PITVAVYZADANAError.Padding = new System.Windows.Forms.Padding(0);
            this.label_PITVAVYZADANAError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY
            // 
            this.label_linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY.Name = "label_linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY";
            this.label_linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY.Location = new System.Drawing.Point(5, 4163);
            this.label_linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY.Text = "_POCETPOSTIZENEKMENELEVEKORONTEPNY";
            this.label_linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY.AutoEllipsis = true;
            this.label_linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY
            // 
            this.linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY.Name = "linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY";
            this.linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY.Location = new System.Drawing.Point(156, 4163);
            this.linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY.Text = "Zobrazit";
            this.linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_POCETPOSTIZENEKMENELEVEKORONTEPNY.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_POCETPOSTIZENEKMENELEVEKORONTEPNYError
            // 
            this.label_POCETPOSTIZENEKMENELEVEKORONTEPNYError.Name = "label_POCETPOSTIZENEKMENELEVEKORONTEPNYError";
            this.label_POCETPOSTIZENEKMENELEVEKORONTEPNYError.Location = new System.Drawing.Point(457, 4163);
            this.label_POCETPOSTIZENEKMENELEVEKORONTEPNYError.Size = new System.Drawing.Size(150, 21);
            this.label_POCETPOSTIZENEKMENELEVEKORONTEPNYError.AutoEllipsis = true;
            this.label_POCETPOSTIZENEKMENELEVEKORONTEPNYError.ForeColor = System.Drawing.Color.Red;
            this.label_POCETPOSTIZENEKMENELEVEKORONTEPNYError.Padding = new System.Windows.Forms.Padding(0);
            this.label_POCETPOSTIZENEKMENELEVEKORONTEPNYError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_POCETPOSTIZENYCHKORONTEPEN
            // 
            this.label_linkLabelEx_POCETPOSTIZENYCHKORONTEPEN.Name = "label_linkLabelEx_POCETPOSTIZENYCHKORONTEPEN";
            this.label_linkLabelEx_POCETPOSTIZENYCHKORONTEPEN.Location = new System.Drawing.Point(5, 4184);
            this.label_linkLabelEx_POCETPOSTIZENYCHKORONTEPEN.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_POCETPOSTIZENYCHKORONTEPEN.Text = "_POCETPOSTIZENYCHKORONTEPEN";
            this.label_linkLabelEx_POCETPOSTIZENYCHKORONTEPEN.AutoEllipsis = true;
            this.label_linkLabelEx_POCETPOSTIZENYCHKORONTEPEN.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_POCETPOSTIZENYCHKORONTEPEN.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_POCETPOSTIZENYCHKORONTEPEN
            // 
            this.linkLabelEx_POCETPOSTIZENYCHKORONTEPEN.Name = "linkLabelEx_POCETPOSTIZENYCHKORONTEPEN";
            this.linkLabelEx_POCETPOSTIZENYCHKORONTEPEN.Location = new System.Drawing.Point(156, 4184);
            this.linkLabelEx_POCETPOSTIZENYCHKORONTEPEN.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_POCETPOSTIZENYCHKORONTEPEN.Text = "Zobrazit";
            this.linkLabelEx_POCETPOSTIZENYCHKORONTEPEN.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_POCETPOSTIZENYCHKORONTEPEN.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_POCETPOSTIZENYCHKORONTEPENError
            // 
            this.label_POCETPOSTIZENYCHKORONTEPENError.Name = "label_POCETPOSTIZENYCHKORONTEPENError";
            this.label_POCETPOSTIZENYCHKORONTEPENError.Location = new System.Drawing.Point(457, 4184);
            this.label_POCETPOSTIZENYCHKORONTEPENError.Size = new System.Drawing.Size(150, 21);
            this.label_POCETPOSTIZENYCHKORONTEPENError.AutoEllipsis = true;
            this.label_POCETPOSTIZENYCHKORONTEPENError.ForeColor = System.Drawing.Color.Red;
            this.label_POCETPOSTIZENYCHKORONTEPENError.Padding = new System.Windows.Forms.Padding(0);
            this.label_POCETPOSTIZENYCHKORONTEPENError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE
            // 
            this.label_linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE.Name = "label_linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE";
            this.label_linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE.Location = new System.Drawing.Point(5, 4205);
            this.label_linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE.Text = "_POCETPREDCHOZICHINFARKTUVANAMNEZE";
            this.label_linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE.AutoEllipsis = true;
            this.label_linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE
            // 
            this.linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE.Name = "linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE";
            this.linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE.Location = new System.Drawing.Point(156, 4205);
            this.linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE.Text = "Zobrazit";
            this.linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_POCETPREDCHOZICHINFARKTUVANAMNEZE.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_POCETPREDCHOZICHINFARKTUVANAMNEZEError
            // 
            this.label_POCETPREDCHOZICHINFARKTUVANAMNEZEError.Name = "label_POCETPREDCHOZICHINFARKTUVANAMNEZEError";
            this.label_POCETPREDCHOZICHINFARKTUVANAMNEZEError.Location = new System.Drawing.Point(457, 4205);
            this.label_POCETPREDCHOZICHINFARKTUVANAMNEZEError.Size = new System.Drawing.Size(150, 21);
            this.label_POCETPREDCHOZICHINFARKTUVANAMNEZEError.AutoEllipsis = true;
            this.label_POCETPREDCHOZICHINFARKTUVANAMNEZEError.ForeColor = System.Drawing.Color.Red;
            this.label_POCETPREDCHOZICHINFARKTUVANAMNEZEError.Padding = new System.Windows.Forms.Padding(0);
            this.label_POCETPREDCHOZICHINFARKTUVANAMNEZEError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI
            // 
            this.label_linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI.Name = "label_linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI";
            this.label_linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI.Location = new System.Drawing.Point(5, 4226);
            this.label_linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI.Text = "_POCETPREDCHOZICHSRDECNICHOPERACI";
            this.label_linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI.AutoEllipsis = true;
            this.label_linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI
            // 
            this.linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI.Name = "linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI";
            this.linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI.Location = new System.Drawing.Point(156, 4226);
            this.linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI.Text = "Zobrazit";
            this.linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_POCETPREDCHOZICHSRDECNICHOPERACI.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_POCETPREDCHOZICHSRDECNICHOPERACIError
            // 
            this.label_POCETPREDCHOZICHSRDECNICHOPERACIError.Name = "label_POCETPREDCHOZICHSRDECNICHOPERACIError";
            this.label_POCETPREDCHOZICHSRDECNICHOPERACIError.Location = new System.Drawing.Point(457, 4226);
            this.label_POCETPREDCHOZICHSRDECNICHOPERACIError.Size = new System.Drawing.Size(150, 21);
            this.label_POCETPREDCHOZICHSRDECNICHOPERACIError.AutoEllipsis = true;
            this.label_POCETPREDCHOZICHSRDECNICHOPERACIError.ForeColor = System.Drawing.Color.Red;
            this.label_POCETPREDCHOZICHSRDECNICHOPERACIError.Padding = new System.Windows.Forms.Padding(0);
            this.label_POCETPREDCHOZICHSRDECNICHOPERACIError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_POHLAVI
            // 
            this.label_linkLabelEx_POHLAVI.Name = "label_linkLabelEx_POHLAVI";
            this.label_linkLabelEx_POHLAVI.Location = new System.Drawing.Point(5, 4247);
            this.label_linkLabelEx_POHLAVI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_POHLAVI.Text = "_POHLAVI";
            this.label_linkLabelEx_POHLAVI.AutoEllipsis = true;
            this.label_linkLabelEx_POHLAVI.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_POHLAVI.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_POHLAVI
            // 
            this.linkLabelEx_POHLAVI.Name = "linkLabelEx_POHLAVI";
            this.linkLabelEx_POHLAVI.Location = new System.Drawing.Point(156, 4247);
            this.linkLabelEx_POHLAVI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_POHLAVI.Text = "Zobrazit";
            this.linkLabelEx_POHLAVI.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_POHLAVI.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_POHLAVIError
            // 
            this.label_POHLAVIError.Name = "label_POHLAVIError";
            this.label_POHLAVIError.Location = new System.Drawing.Point(457, 4247);
            this.label_POHLAVIError.Size = new System.Drawing.Size(150, 21);
            this.label_POHLAVIError.AutoEllipsis = true;
            this.label_POHLAVIError.ForeColor = System.Drawing.Color.Red;
            this.label_POHLAVIError.Padding = new System.Windows.Forms.Padding(0);
            this.label_POHLAVIError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_POLOHAPLODU
            // 
            this.label_linkLabelEx_POLOHAPLODU.Name = "label_linkLabelEx_POLOHAPLODU";
            this.label_linkLabelEx_POLOHAPLODU.Location = new System.Drawing.Point(5, 4268);
            this.label_linkLabelEx_POLOHAPLODU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_POLOHAPLODU.Text = "_POLOHAPLODU";
            this.label_linkLabelEx_POLOHAPLODU.AutoEllipsis = true;
            this.label_linkLabelEx_POLOHAPLODU.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_POLOHAPLODU.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_POLOHAPLODU
            // 
            this.linkLabelEx_POLOHAPLODU.Name = "linkLabelEx_POLOHAPLODU";
            this.linkLabelEx_POLOHAPLODU.Location = new System.Drawing.Point(156, 4268);
            this.linkLabelEx_POLOHAPLODU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_POLOHAPLODU.Text = "Zobrazit";
            this.linkLabelEx_POLOHAPLODU.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_POLOHAPLODU.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_POLOHAPLODUError
            // 
            this.label_POLOHAPLODUError.Name = "label_POLOHAPLODUError";
            this.label_POLOHAPLODUError.Location = new System.Drawing.Point(457, 4268);
            this.label_POLOHAPLODUError.Size = new System.Drawing.Size(150, 21);
            this.label_POLOHAPLODUError.AutoEllipsis = true;
            this.label_POLOHAPLODUError.ForeColor = System.Drawing.Color.Red;
            this.label_POLOHAPLODUError.Padding = new System.Windows.Forms.Padding(0);
            this.label_POLOHAPLODUError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_POLOHAPLODURODICKA
            // 
            this.label_linkLabelEx_POLOHAPLODURODICKA.Name = "label_linkLabelEx_POLOHAPLODURODICKA";
            this.label_linkLabelEx_POLOHAPLODURODICKA.Location = new System.Drawing.Point(5, 4289);
            this.label_linkLabelEx_POLOHAPLODURODICKA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_POLOHAPLODURODICKA.Text = "_POLOHAPLODURODICKA";
            this.label_linkLabelEx_POLOHAPLODURODICKA.AutoEllipsis = true;
            this.label_linkLabelEx_POLOHAPLODURODICKA.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_POLOHAPLODURODICKA.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_POLOHAPLODURODICKA
            // 
            this.linkLabelEx_POLOHAPLODURODICKA.Name = "linkLabelEx_POLOHAPLODURODICKA";
            this.linkLabelEx_POLOHAPLODURODICKA.Location = new System.Drawing.Point(156, 4289);
            this.linkLabelEx_POLOHAPLODURODICKA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_POLOHAPLODURODICKA.Text = "Zobrazit";
            this.linkLabelEx_POLOHAPLODURODICKA.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_POLOHAPLODURODICKA.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_POLOHAPLODURODICKAError
            // 
            this.label_POLOHAPLODURODICKAError.Name = "label_POLOHAPLODURODICKAError";
            this.label_POLOHAPLODURODICKAError.Location = new System.Drawing.Point(457, 4289);
            this.label_POLOHAPLODURODICKAError.Size = new System.Drawing.Size(150, 21);
            this.label_POLOHAPLODURODICKAError.AutoEllipsis = true;
            this.label_POLOHAPLODURODICKAError.ForeColor = System.Drawing.Color.Red;
            this.label_POLOHAPLODURODICKAError.Padding = new System.Windows.Forms.Padding(0);
            this.label_POLOHAPLODURODICKAError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_POLOHOVANIPACIENTA
            // 
            this.label_linkLabelEx_POLOHOVANIPACIENTA.Name = "label_linkLabelEx_POLOHOVANIPACIENTA";
            this.label_linkLabelEx_POLOHOVANIPACIENTA.Location = new System.Drawing.Point(5, 4310);
            this.label_linkLabelEx_POLOHOVANIPACIENTA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_POLOHOVANIPACIENTA.Text = "_POLOHOVANIPACIENTA";
            this.label_linkLabelEx_POLOHOVANIPACIENTA.AutoEllipsis = true;
            this.label_linkLabelEx_POLOHOVANIPACIENTA.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_POLOHOVANIPACIENTA.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_POLOHOVANIPACIENTA
            // 
            this.linkLabelEx_POLOHOVANIPACIENTA.Name = "linkLabelEx_POLOHOVANIPACIENTA";
            this.linkLabelEx_POLOHOVANIPACIENTA.Location = new System.Drawing.Point(156, 4310);
            this.linkLabelEx_POLOHOVANIPACIENTA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_POLOHOVANIPACIENTA.Text = "Zobrazit";
            this.linkLabelEx_POLOHOVANIPACIENTA.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_POLOHOVANIPACIENTA.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_POLOHOVANIPACIENTAError
            // 
            this.label_POLOHOVANIPACIENTAError.Name = "label_POLOHOVANIPACIENTAError";
            this.label_POLOHOVANIPACIENTAError.Location = new System.Drawing.Point(457, 4310);
            this.label_POLOHOVANIPACIENTAError.Size = new System.Drawing.Size(150, 21);
            this.label_POLOHOVANIPACIENTAError.AutoEllipsis = true;
            this.label_POLOHOVANIPACIENTAError.ForeColor = System.Drawing.Color.Red;
            this.label_POLOHOVANIPACIENTAError.Padding = new System.Windows.Forms.Padding(0);
            this.label_POLOHOVANIPACIENTAError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_POOPERACNIKOMPLIKACE
            // 
            this.label_linkLabelEx_POOPERACNIKOMPLIKACE.Name = "label_linkLabelEx_POOPERACNIKOMPLIKACE";
            this.label_linkLabelEx_POOPERACNIKOMPLIKACE.Location = new System.Drawing.Point(5, 4331);
            this.label_linkLabelEx_POOPERACNIKOMPLIKACE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_POOPERACNIKOMPLIKACE.Text = "_POOPERACNIKOMPLIKACE";
            this.label_linkLabelEx_POOPERACNIKOMPLIKACE.AutoEllipsis = true;
            this.label_linkLabelEx_POOPERACNIKOMPLIKACE.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_POOPERACNIKOMPLIKACE.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_POOPERACNIKOMPLIKACE
            // 
            this.linkLabelEx_POOPERACNIKOMPLIKACE.Name = "linkLabelEx_POOPERACNIKOMPLIKACE";
            this.linkLabelEx_POOPERACNIKOMPLIKACE.Location = new System.Drawing.Point(156, 4331);
            this.linkLabelEx_POOPERACNIKOMPLIKACE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_POOPERACNIKOMPLIKACE.Text = "Zobrazit";
            this.linkLabelEx_POOPERACNIKOMPLIKACE.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_POOPERACNIKOMPLIKACE.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_POOPERACNIKOMPLIKACEError
            // 
            this.label_POOPERACNIKOMPLIKACEError.Name = "label_POOPERACNIKOMPLIKACEError";
            this.label_POOPERACNIKOMPLIKACEError.Location = new System.Drawing.Point(457, 4331);
            this.label_POOPERACNIKOMPLIKACEError.Size = new System.Drawing.Size(150, 21);
            this.label_POOPERACNIKOMPLIKACEError.AutoEllipsis = true;
            this.label_POOPERACNIKOMPLIKACEError.ForeColor = System.Drawing.Color.Red;
            this.label_POOPERACNIKOMPLIKACEError.Padding = new System.Windows.Forms.Padding(0);
            this.label_POOPERACNIKOMPLIKACEError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_POPLATEKZAUPT
            // 
            this.label_linkLabelEx_POPLATEKZAUPT.Name = "label_linkLabelEx_POPLATEKZAUPT";
            this.label_linkLabelEx_POPLATEKZAUPT.Location = new System.Drawing.Point(5, 4352);
            this.label_linkLabelEx_POPLATEKZAUPT.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_POPLATEKZAUPT.Text = "_POPLATEKZAUPT";
            this.label_linkLabelEx_POPLATEKZAUPT.AutoEllipsis = true;
            this.label_linkLabelEx_POPLATEKZAUPT.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_POPLATEKZAUPT.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_POPLATEKZAUPT
            // 
            this.linkLabelEx_POPLATEKZAUPT.Name = "linkLabelEx_POPLATEKZAUPT";
            this.linkLabelEx_POPLATEKZAUPT.Location = new System.Drawing.Point(156, 4352);
            this.linkLabelEx_POPLATEKZAUPT.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_POPLATEKZAUPT.Text = "Zobrazit";
            this.linkLabelEx_POPLATEKZAUPT.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_POPLATEKZAUPT.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_POPLATEKZAUPTError
            // 
            this.label_POPLATEKZAUPTError.Name = "label_POPLATEKZAUPTError";
            this.label_POPLATEKZAUPTError.Location = new System.Drawing.Point(457, 4352);
            this.label_POPLATEKZAUPTError.Size = new System.Drawing.Size(150, 21);
            this.label_POPLATEKZAUPTError.AutoEllipsis = true;
            this.label_POPLATEKZAUPTError.ForeColor = System.Drawing.Color.Red;
            this.label_POPLATEKZAUPTError.Padding = new System.Windows.Forms.Padding(0);
            this.label_POPLATEKZAUPTError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_PORANENIZAPORODU
            // 
            this.label_linkLabelEx_PORANENIZAPORODU.Name = "label_linkLabelEx_PORANENIZAPORODU";
            this.label_linkLabelEx_PORANENIZAPORODU.Location = new System.Drawing.Point(5, 4373);
            this.label_linkLabelEx_PORANENIZAPORODU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_PORANENIZAPORODU.Text = "_PORANENIZAPORODU";
            this.label_linkLabelEx_PORANENIZAPORODU.AutoEllipsis = true;
            this.label_linkLabelEx_PORANENIZAPORODU.Padding = new System.Windows.Forms.Padding(0);
            this.label_linkLabelEx_PORANENIZAPORODU.Margin = new System.Windows.Forms.Padding(0);
            // 
            // linkLabelEx_PORANENIZAPORODU
            // 
            this.linkLabelEx_PORANENIZAPORODU.Name = "linkLabelEx_PORANENIZAPORODU";
            this.linkLabelEx_PORANENIZAPORODU.Location = new System.Drawing.Point(156, 4373);
            this.linkLabelEx_PORANENIZAPORODU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_PORANENIZAPORODU.Text = "Zobrazit";
            this.linkLabelEx_PORANENIZAPORODU.Padding = new System.Windows.Forms.Padding(0);
            this.linkLabelEx_PORANENIZAPORODU.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_PORANENIZAPORODUError
            // 
            this.label_PORANENIZAPORODUError.Name = "label_PORANENIZAPORODUError";
            this.label_PORANENIZAPORODUError.Location = new System.Drawing.Point(457, 4373);
            this.label_PORANENIZAPORODUError.Size = new System.Drawing.Size(150, 21);
            this.label_PORANENIZAPORODUError.AutoEllipsis = true;
            this.label_PORANENIZAPORODUError.ForeColor = System.Drawing.Color.Red;
            this.label_PORANENIZAPORODUError.Padding = new System.Windows.Forms.Padding(0);
            this.label_PORANENIZAPORODUError.Margin = new System.Windows.Forms.Padding(0);
            // 
            // label_linkLabelEx_PORODKDE
            // 
            this.label_linkLabelEx_PORODKDE.Name = "label_linkLabelEx_PORODKDE";
            this.label_linkLabelEx_PORODKDE.Location = new System.Drawing.Point(5, 4394);
            this.label_linkLabelEx_PORODKDE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_PORODKDE.Text = "_PORODKDE";
            this.label_linkLabelEx_PORODKDE.AutoEllipsis = true;
        }
    }
}
