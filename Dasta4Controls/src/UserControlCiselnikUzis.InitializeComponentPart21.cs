namespace Dasta4
{
    public partial class UserControlCiselnikUzis 
    {

    #region Windows Form Designer generated code

        private void InitializeComponentPart21()
        {
            this.label_linkLabelEx_ZDRAVOTNICKEZARIZENIPRONOR.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZDRAVOTNICKEZARIZENIPRONOR.Name = "linkLabelEx_ZDRAVOTNICKEZARIZENIPRONOR";
            this.linkLabelEx_ZDRAVOTNICKEZARIZENIPRONOR.Location = new System.Drawing.Point(156,8951);
            this.linkLabelEx_ZDRAVOTNICKEZARIZENIPRONOR.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZDRAVOTNICKEZARIZENIPRONOR.Text = "Zobrazit";
            this.linkLabelEx_ZDRAVOTNICKEZARIZENIPRONOR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZDRAVOTNICKEZARIZENIPRONOR.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZDRAVOTNICKEZARIZENIPRONORError.Name = "label_ZDRAVOTNICKEZARIZENIPRONORError";
            this.label_ZDRAVOTNICKEZARIZENIPRONORError.Location = new System.Drawing.Point(457,8951);
            this.label_ZDRAVOTNICKEZARIZENIPRONORError.Size = new System.Drawing.Size(150, 21);
            this.label_ZDRAVOTNICKEZARIZENIPRONORError.AutoEllipsis = true;
            this.label_ZDRAVOTNICKEZARIZENIPRONORError.ForeColor = System.Drawing.Color.Red;
            this.label_ZDRAVOTNICKEZARIZENIPRONORError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZDRAVOTNICKEZARIZENIPRONORError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZDRAVOTNIPOJISTOVNA.Name = "label_linkLabelEx_ZDRAVOTNIPOJISTOVNA";
            this.label_linkLabelEx_ZDRAVOTNIPOJISTOVNA.Location = new System.Drawing.Point(5,8972);
            this.label_linkLabelEx_ZDRAVOTNIPOJISTOVNA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZDRAVOTNIPOJISTOVNA.Text = "_ZDRAVOTNIPOJISTOVNA";
            this.label_linkLabelEx_ZDRAVOTNIPOJISTOVNA.AutoEllipsis = true;
            this.label_linkLabelEx_ZDRAVOTNIPOJISTOVNA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZDRAVOTNIPOJISTOVNA.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZDRAVOTNIPOJISTOVNA.Name = "linkLabelEx_ZDRAVOTNIPOJISTOVNA";
            this.linkLabelEx_ZDRAVOTNIPOJISTOVNA.Location = new System.Drawing.Point(156,8972);
            this.linkLabelEx_ZDRAVOTNIPOJISTOVNA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZDRAVOTNIPOJISTOVNA.Text = "Zobrazit";
            this.linkLabelEx_ZDRAVOTNIPOJISTOVNA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZDRAVOTNIPOJISTOVNA.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZDRAVOTNIPOJISTOVNAError.Name = "label_ZDRAVOTNIPOJISTOVNAError";
            this.label_ZDRAVOTNIPOJISTOVNAError.Location = new System.Drawing.Point(457,8972);
            this.label_ZDRAVOTNIPOJISTOVNAError.Size = new System.Drawing.Size(150, 21);
            this.label_ZDRAVOTNIPOJISTOVNAError.AutoEllipsis = true;
            this.label_ZDRAVOTNIPOJISTOVNAError.ForeColor = System.Drawing.Color.Red;
            this.label_ZDRAVOTNIPOJISTOVNAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZDRAVOTNIPOJISTOVNAError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZDROJCYKLUOOEMB.Name = "label_linkLabelEx_ZDROJCYKLUOOEMB";
            this.label_linkLabelEx_ZDROJCYKLUOOEMB.Location = new System.Drawing.Point(5,8993);
            this.label_linkLabelEx_ZDROJCYKLUOOEMB.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZDROJCYKLUOOEMB.Text = "_ZDROJCYKLUOOEMB";
            this.label_linkLabelEx_ZDROJCYKLUOOEMB.AutoEllipsis = true;
            this.label_linkLabelEx_ZDROJCYKLUOOEMB.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZDROJCYKLUOOEMB.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZDROJCYKLUOOEMB.Name = "linkLabelEx_ZDROJCYKLUOOEMB";
            this.linkLabelEx_ZDROJCYKLUOOEMB.Location = new System.Drawing.Point(156,8993);
            this.linkLabelEx_ZDROJCYKLUOOEMB.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZDROJCYKLUOOEMB.Text = "Zobrazit";
            this.linkLabelEx_ZDROJCYKLUOOEMB.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZDROJCYKLUOOEMB.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZDROJCYKLUOOEMBError.Name = "label_ZDROJCYKLUOOEMBError";
            this.label_ZDROJCYKLUOOEMBError.Location = new System.Drawing.Point(457,8993);
            this.label_ZDROJCYKLUOOEMBError.Size = new System.Drawing.Size(150, 21);
            this.label_ZDROJCYKLUOOEMBError.AutoEllipsis = true;
            this.label_ZDROJCYKLUOOEMBError.ForeColor = System.Drawing.Color.Red;
            this.label_ZDROJCYKLUOOEMBError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZDROJCYKLUOOEMBError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZEME.Name = "label_linkLabelEx_ZEME";
            this.label_linkLabelEx_ZEME.Location = new System.Drawing.Point(5,9014);
            this.label_linkLabelEx_ZEME.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZEME.Text = "_ZEME";
            this.label_linkLabelEx_ZEME.AutoEllipsis = true;
            this.label_linkLabelEx_ZEME.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZEME.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZEME.Name = "linkLabelEx_ZEME";
            this.linkLabelEx_ZEME.Location = new System.Drawing.Point(156,9014);
            this.linkLabelEx_ZEME.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZEME.Text = "Zobrazit";
            this.linkLabelEx_ZEME.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZEME.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZEMEError.Name = "label_ZEMEError";
            this.label_ZEMEError.Location = new System.Drawing.Point(457,9014);
            this.label_ZEMEError.Size = new System.Drawing.Size(150, 21);
            this.label_ZEMEError.AutoEllipsis = true;
            this.label_ZEMEError.ForeColor = System.Drawing.Color.Red;
            this.label_ZEMEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZEMEError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZHODNOCENICTG.Name = "label_linkLabelEx_ZHODNOCENICTG";
            this.label_linkLabelEx_ZHODNOCENICTG.Location = new System.Drawing.Point(5,9035);
            this.label_linkLabelEx_ZHODNOCENICTG.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZHODNOCENICTG.Text = "_ZHODNOCENICTG";
            this.label_linkLabelEx_ZHODNOCENICTG.AutoEllipsis = true;
            this.label_linkLabelEx_ZHODNOCENICTG.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZHODNOCENICTG.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZHODNOCENICTG.Name = "linkLabelEx_ZHODNOCENICTG";
            this.linkLabelEx_ZHODNOCENICTG.Location = new System.Drawing.Point(156,9035);
            this.linkLabelEx_ZHODNOCENICTG.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZHODNOCENICTG.Text = "Zobrazit";
            this.linkLabelEx_ZHODNOCENICTG.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZHODNOCENICTG.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZHODNOCENICTGError.Name = "label_ZHODNOCENICTGError";
            this.label_ZHODNOCENICTGError.Location = new System.Drawing.Point(457,9035);
            this.label_ZHODNOCENICTGError.Size = new System.Drawing.Size(150, 21);
            this.label_ZHODNOCENICTGError.AutoEllipsis = true;
            this.label_ZHODNOCENICTGError.ForeColor = System.Drawing.Color.Red;
            this.label_ZHODNOCENICTGError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZHODNOCENICTGError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZHODNOCENIPORODU.Name = "label_linkLabelEx_ZHODNOCENIPORODU";
            this.label_linkLabelEx_ZHODNOCENIPORODU.Location = new System.Drawing.Point(5,9056);
            this.label_linkLabelEx_ZHODNOCENIPORODU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZHODNOCENIPORODU.Text = "_ZHODNOCENIPORODU";
            this.label_linkLabelEx_ZHODNOCENIPORODU.AutoEllipsis = true;
            this.label_linkLabelEx_ZHODNOCENIPORODU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZHODNOCENIPORODU.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZHODNOCENIPORODU.Name = "linkLabelEx_ZHODNOCENIPORODU";
            this.linkLabelEx_ZHODNOCENIPORODU.Location = new System.Drawing.Point(156,9056);
            this.linkLabelEx_ZHODNOCENIPORODU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZHODNOCENIPORODU.Text = "Zobrazit";
            this.linkLabelEx_ZHODNOCENIPORODU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZHODNOCENIPORODU.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZHODNOCENIPORODUError.Name = "label_ZHODNOCENIPORODUError";
            this.label_ZHODNOCENIPORODUError.Location = new System.Drawing.Point(457,9056);
            this.label_ZHODNOCENIPORODUError.Size = new System.Drawing.Size(150, 21);
            this.label_ZHODNOCENIPORODUError.AutoEllipsis = true;
            this.label_ZHODNOCENIPORODUError.ForeColor = System.Drawing.Color.Red;
            this.label_ZHODNOCENIPORODUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZHODNOCENIPORODUError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZIJESDETMI.Name = "label_linkLabelEx_ZIJESDETMI";
            this.label_linkLabelEx_ZIJESDETMI.Location = new System.Drawing.Point(5,9077);
            this.label_linkLabelEx_ZIJESDETMI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZIJESDETMI.Text = "_ZIJESDETMI";
            this.label_linkLabelEx_ZIJESDETMI.AutoEllipsis = true;
            this.label_linkLabelEx_ZIJESDETMI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZIJESDETMI.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZIJESDETMI.Name = "linkLabelEx_ZIJESDETMI";
            this.linkLabelEx_ZIJESDETMI.Location = new System.Drawing.Point(156,9077);
            this.linkLabelEx_ZIJESDETMI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZIJESDETMI.Text = "Zobrazit";
            this.linkLabelEx_ZIJESDETMI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZIJESDETMI.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZIJESDETMIError.Name = "label_ZIJESDETMIError";
            this.label_ZIJESDETMIError.Location = new System.Drawing.Point(457,9077);
            this.label_ZIJESDETMIError.Size = new System.Drawing.Size(150, 21);
            this.label_ZIJESDETMIError.AutoEllipsis = true;
            this.label_ZIJESDETMIError.ForeColor = System.Drawing.Color.Red;
            this.label_ZIJESDETMIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZIJESDETMIError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZIJESOSOBOUUZDROG.Name = "label_linkLabelEx_ZIJESOSOBOUUZDROG";
            this.label_linkLabelEx_ZIJESOSOBOUUZDROG.Location = new System.Drawing.Point(5,9098);
            this.label_linkLabelEx_ZIJESOSOBOUUZDROG.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZIJESOSOBOUUZDROG.Text = "_ZIJESOSOBOUUZDROG";
            this.label_linkLabelEx_ZIJESOSOBOUUZDROG.AutoEllipsis = true;
            this.label_linkLabelEx_ZIJESOSOBOUUZDROG.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZIJESOSOBOUUZDROG.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZIJESOSOBOUUZDROG.Name = "linkLabelEx_ZIJESOSOBOUUZDROG";
            this.linkLabelEx_ZIJESOSOBOUUZDROG.Location = new System.Drawing.Point(156,9098);
            this.linkLabelEx_ZIJESOSOBOUUZDROG.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZIJESOSOBOUUZDROG.Text = "Zobrazit";
            this.linkLabelEx_ZIJESOSOBOUUZDROG.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZIJESOSOBOUUZDROG.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZIJESOSOBOUUZDROGError.Name = "label_ZIJESOSOBOUUZDROGError";
            this.label_ZIJESOSOBOUUZDROGError.Location = new System.Drawing.Point(457,9098);
            this.label_ZIJESOSOBOUUZDROGError.Size = new System.Drawing.Size(150, 21);
            this.label_ZIJESOSOBOUUZDROGError.AutoEllipsis = true;
            this.label_ZIJESOSOBOUUZDROGError.ForeColor = System.Drawing.Color.Red;
            this.label_ZIJESOSOBOUUZDROGError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZIJESOSOBOUUZDROGError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZLOMENINA.Name = "label_linkLabelEx_ZLOMENINA";
            this.label_linkLabelEx_ZLOMENINA.Location = new System.Drawing.Point(5,9119);
            this.label_linkLabelEx_ZLOMENINA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZLOMENINA.Text = "_ZLOMENINA";
            this.label_linkLabelEx_ZLOMENINA.AutoEllipsis = true;
            this.label_linkLabelEx_ZLOMENINA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZLOMENINA.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZLOMENINA.Name = "linkLabelEx_ZLOMENINA";
            this.linkLabelEx_ZLOMENINA.Location = new System.Drawing.Point(156,9119);
            this.linkLabelEx_ZLOMENINA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZLOMENINA.Text = "Zobrazit";
            this.linkLabelEx_ZLOMENINA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZLOMENINA.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZLOMENINAError.Name = "label_ZLOMENINAError";
            this.label_ZLOMENINAError.Location = new System.Drawing.Point(457,9119);
            this.label_ZLOMENINAError.Size = new System.Drawing.Size(150, 21);
            this.label_ZLOMENINAError.AutoEllipsis = true;
            this.label_ZLOMENINAError.ForeColor = System.Drawing.Color.Red;
            this.label_ZLOMENINAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZLOMENINAError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZOBRAZOVACIMETODA.Name = "label_linkLabelEx_ZOBRAZOVACIMETODA";
            this.label_linkLabelEx_ZOBRAZOVACIMETODA.Location = new System.Drawing.Point(5,9140);
            this.label_linkLabelEx_ZOBRAZOVACIMETODA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZOBRAZOVACIMETODA.Text = "_ZOBRAZOVACIMETODA";
            this.label_linkLabelEx_ZOBRAZOVACIMETODA.AutoEllipsis = true;
            this.label_linkLabelEx_ZOBRAZOVACIMETODA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZOBRAZOVACIMETODA.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZOBRAZOVACIMETODA.Name = "linkLabelEx_ZOBRAZOVACIMETODA";
            this.linkLabelEx_ZOBRAZOVACIMETODA.Location = new System.Drawing.Point(156,9140);
            this.linkLabelEx_ZOBRAZOVACIMETODA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZOBRAZOVACIMETODA.Text = "Zobrazit";
            this.linkLabelEx_ZOBRAZOVACIMETODA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZOBRAZOVACIMETODA.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZOBRAZOVACIMETODAError.Name = "label_ZOBRAZOVACIMETODAError";
            this.label_ZOBRAZOVACIMETODAError.Location = new System.Drawing.Point(457,9140);
            this.label_ZOBRAZOVACIMETODAError.Size = new System.Drawing.Size(150, 21);
            this.label_ZOBRAZOVACIMETODAError.AutoEllipsis = true;
            this.label_ZOBRAZOVACIMETODAError.ForeColor = System.Drawing.Color.Red;
            this.label_ZOBRAZOVACIMETODAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZOBRAZOVACIMETODAError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZPUSOBAPLIKACE.Name = "label_linkLabelEx_ZPUSOBAPLIKACE";
            this.label_linkLabelEx_ZPUSOBAPLIKACE.Location = new System.Drawing.Point(5,9161);
            this.label_linkLabelEx_ZPUSOBAPLIKACE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZPUSOBAPLIKACE.Text = "_ZPUSOBAPLIKACE";
            this.label_linkLabelEx_ZPUSOBAPLIKACE.AutoEllipsis = true;
            this.label_linkLabelEx_ZPUSOBAPLIKACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZPUSOBAPLIKACE.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZPUSOBAPLIKACE.Name = "linkLabelEx_ZPUSOBAPLIKACE";
            this.linkLabelEx_ZPUSOBAPLIKACE.Location = new System.Drawing.Point(156,9161);
            this.linkLabelEx_ZPUSOBAPLIKACE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZPUSOBAPLIKACE.Text = "Zobrazit";
            this.linkLabelEx_ZPUSOBAPLIKACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZPUSOBAPLIKACE.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZPUSOBAPLIKACEError.Name = "label_ZPUSOBAPLIKACEError";
            this.label_ZPUSOBAPLIKACEError.Location = new System.Drawing.Point(457,9161);
            this.label_ZPUSOBAPLIKACEError.Size = new System.Drawing.Size(150, 21);
            this.label_ZPUSOBAPLIKACEError.AutoEllipsis = true;
            this.label_ZPUSOBAPLIKACEError.ForeColor = System.Drawing.Color.Red;
            this.label_ZPUSOBAPLIKACEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZPUSOBAPLIKACEError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZPUSOBFIXACEKOMPONENTY.Name = "label_linkLabelEx_ZPUSOBFIXACEKOMPONENTY";
            this.label_linkLabelEx_ZPUSOBFIXACEKOMPONENTY.Location = new System.Drawing.Point(5,9182);
            this.label_linkLabelEx_ZPUSOBFIXACEKOMPONENTY.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZPUSOBFIXACEKOMPONENTY.Text = "_ZPUSOBFIXACEKOMPONENTY";
            this.label_linkLabelEx_ZPUSOBFIXACEKOMPONENTY.AutoEllipsis = true;
            this.label_linkLabelEx_ZPUSOBFIXACEKOMPONENTY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZPUSOBFIXACEKOMPONENTY.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZPUSOBFIXACEKOMPONENTY.Name = "linkLabelEx_ZPUSOBFIXACEKOMPONENTY";
            this.linkLabelEx_ZPUSOBFIXACEKOMPONENTY.Location = new System.Drawing.Point(156,9182);
            this.linkLabelEx_ZPUSOBFIXACEKOMPONENTY.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZPUSOBFIXACEKOMPONENTY.Text = "Zobrazit";
            this.linkLabelEx_ZPUSOBFIXACEKOMPONENTY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZPUSOBFIXACEKOMPONENTY.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZPUSOBFIXACEKOMPONENTYError.Name = "label_ZPUSOBFIXACEKOMPONENTYError";
            this.label_ZPUSOBFIXACEKOMPONENTYError.Location = new System.Drawing.Point(457,9182);
            this.label_ZPUSOBFIXACEKOMPONENTYError.Size = new System.Drawing.Size(150, 21);
            this.label_ZPUSOBFIXACEKOMPONENTYError.AutoEllipsis = true;
            this.label_ZPUSOBFIXACEKOMPONENTYError.ForeColor = System.Drawing.Color.Red;
            this.label_ZPUSOBFIXACEKOMPONENTYError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZPUSOBFIXACEKOMPONENTYError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZPUSOBFIXACEPATELY.Name = "label_linkLabelEx_ZPUSOBFIXACEPATELY";
            this.label_linkLabelEx_ZPUSOBFIXACEPATELY.Location = new System.Drawing.Point(5,9203);
            this.label_linkLabelEx_ZPUSOBFIXACEPATELY.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZPUSOBFIXACEPATELY.Text = "_ZPUSOBFIXACEPATELY";
            this.label_linkLabelEx_ZPUSOBFIXACEPATELY.AutoEllipsis = true;
            this.label_linkLabelEx_ZPUSOBFIXACEPATELY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZPUSOBFIXACEPATELY.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZPUSOBFIXACEPATELY.Name = "linkLabelEx_ZPUSOBFIXACEPATELY";
            this.linkLabelEx_ZPUSOBFIXACEPATELY.Location = new System.Drawing.Point(156,9203);
            this.linkLabelEx_ZPUSOBFIXACEPATELY.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZPUSOBFIXACEPATELY.Text = "Zobrazit";
            this.linkLabelEx_ZPUSOBFIXACEPATELY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZPUSOBFIXACEPATELY.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZPUSOBFIXACEPATELYError.Name = "label_ZPUSOBFIXACEPATELYError";
            this.label_ZPUSOBFIXACEPATELYError.Location = new System.Drawing.Point(457,9203);
            this.label_ZPUSOBFIXACEPATELYError.Size = new System.Drawing.Size(150, 21);
            this.label_ZPUSOBFIXACEPATELYError.AutoEllipsis = true;
            this.label_ZPUSOBFIXACEPATELYError.ForeColor = System.Drawing.Color.Red;
            this.label_ZPUSOBFIXACEPATELYError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZPUSOBFIXACEPATELYError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZPUSOBPORODU.Name = "label_linkLabelEx_ZPUSOBPORODU";
            this.label_linkLabelEx_ZPUSOBPORODU.Location = new System.Drawing.Point(5,9224);
            this.label_linkLabelEx_ZPUSOBPORODU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZPUSOBPORODU.Text = "_ZPUSOBPORODU";
            this.label_linkLabelEx_ZPUSOBPORODU.AutoEllipsis = true;
            this.label_linkLabelEx_ZPUSOBPORODU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZPUSOBPORODU.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZPUSOBPORODU.Name = "linkLabelEx_ZPUSOBPORODU";
            this.linkLabelEx_ZPUSOBPORODU.Location = new System.Drawing.Point(156,9224);
            this.linkLabelEx_ZPUSOBPORODU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZPUSOBPORODU.Text = "Zobrazit";
            this.linkLabelEx_ZPUSOBPORODU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZPUSOBPORODU.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZPUSOBPORODUError.Name = "label_ZPUSOBPORODUError";
            this.label_ZPUSOBPORODUError.Location = new System.Drawing.Point(457,9224);
            this.label_ZPUSOBPORODUError.Size = new System.Drawing.Size(150, 21);
            this.label_ZPUSOBPORODUError.AutoEllipsis = true;
            this.label_ZPUSOBPORODUError.ForeColor = System.Drawing.Color.Red;
            this.label_ZPUSOBPORODUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZPUSOBPORODUError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZPUSOBPROVEDENI.Name = "label_linkLabelEx_ZPUSOBPROVEDENI";
            this.label_linkLabelEx_ZPUSOBPROVEDENI.Location = new System.Drawing.Point(5,9245);
            this.label_linkLabelEx_ZPUSOBPROVEDENI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZPUSOBPROVEDENI.Text = "_ZPUSOBPROVEDENI";
            this.label_linkLabelEx_ZPUSOBPROVEDENI.AutoEllipsis = true;
            this.label_linkLabelEx_ZPUSOBPROVEDENI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZPUSOBPROVEDENI.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZPUSOBPROVEDENI.Name = "linkLabelEx_ZPUSOBPROVEDENI";
            this.linkLabelEx_ZPUSOBPROVEDENI.Location = new System.Drawing.Point(156,9245);
            this.linkLabelEx_ZPUSOBPROVEDENI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZPUSOBPROVEDENI.Text = "Zobrazit";
            this.linkLabelEx_ZPUSOBPROVEDENI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZPUSOBPROVEDENI.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZPUSOBPROVEDENIError.Name = "label_ZPUSOBPROVEDENIError";
            this.label_ZPUSOBPROVEDENIError.Location = new System.Drawing.Point(457,9245);
            this.label_ZPUSOBPROVEDENIError.Size = new System.Drawing.Size(150, 21);
            this.label_ZPUSOBPROVEDENIError.AutoEllipsis = true;
            this.label_ZPUSOBPROVEDENIError.ForeColor = System.Drawing.Color.Red;
            this.label_ZPUSOBPROVEDENIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZPUSOBPROVEDENIError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZPUSOBREVIZNIHOVYKONU.Name = "label_linkLabelEx_ZPUSOBREVIZNIHOVYKONU";
            this.label_linkLabelEx_ZPUSOBREVIZNIHOVYKONU.Location = new System.Drawing.Point(5,9266);
            this.label_linkLabelEx_ZPUSOBREVIZNIHOVYKONU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZPUSOBREVIZNIHOVYKONU.Text = "_ZPUSOBREVIZNIHOVYKONU";
            this.label_linkLabelEx_ZPUSOBREVIZNIHOVYKONU.AutoEllipsis = true;
            this.label_linkLabelEx_ZPUSOBREVIZNIHOVYKONU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZPUSOBREVIZNIHOVYKONU.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZPUSOBREVIZNIHOVYKONU.Name = "linkLabelEx_ZPUSOBREVIZNIHOVYKONU";
            this.linkLabelEx_ZPUSOBREVIZNIHOVYKONU.Location = new System.Drawing.Point(156,9266);
            this.linkLabelEx_ZPUSOBREVIZNIHOVYKONU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZPUSOBREVIZNIHOVYKONU.Text = "Zobrazit";
            this.linkLabelEx_ZPUSOBREVIZNIHOVYKONU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZPUSOBREVIZNIHOVYKONU.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZPUSOBREVIZNIHOVYKONUError.Name = "label_ZPUSOBREVIZNIHOVYKONUError";
            this.label_ZPUSOBREVIZNIHOVYKONUError.Location = new System.Drawing.Point(457,9266);
            this.label_ZPUSOBREVIZNIHOVYKONUError.Size = new System.Drawing.Size(150, 21);
            this.label_ZPUSOBREVIZNIHOVYKONUError.AutoEllipsis = true;
            this.label_ZPUSOBREVIZNIHOVYKONUError.ForeColor = System.Drawing.Color.Red;
            this.label_ZPUSOBREVIZNIHOVYKONUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZPUSOBREVIZNIHOVYKONUError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZPUSOBTRANS.Name = "label_linkLabelEx_ZPUSOBTRANS";
            this.label_linkLabelEx_ZPUSOBTRANS.Location = new System.Drawing.Point(5,9287);
            this.label_linkLabelEx_ZPUSOBTRANS.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZPUSOBTRANS.Text = "_ZPUSOBTRANS";
            this.label_linkLabelEx_ZPUSOBTRANS.AutoEllipsis = true;
            this.label_linkLabelEx_ZPUSOBTRANS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZPUSOBTRANS.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZPUSOBTRANS.Name = "linkLabelEx_ZPUSOBTRANS";
            this.linkLabelEx_ZPUSOBTRANS.Location = new System.Drawing.Point(156,9287);
            this.linkLabelEx_ZPUSOBTRANS.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZPUSOBTRANS.Text = "Zobrazit";
            this.linkLabelEx_ZPUSOBTRANS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZPUSOBTRANS.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZPUSOBTRANSError.Name = "label_ZPUSOBTRANSError";
            this.label_ZPUSOBTRANSError.Location = new System.Drawing.Point(457,9287);
            this.label_ZPUSOBTRANSError.Size = new System.Drawing.Size(150, 21);
            this.label_ZPUSOBTRANSError.AutoEllipsis = true;
            this.label_ZPUSOBTRANSError.ForeColor = System.Drawing.Color.Red;
            this.label_ZPUSOBTRANSError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZPUSOBTRANSError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZPUSOBUKONCENI.Name = "label_linkLabelEx_ZPUSOBUKONCENI";
            this.label_linkLabelEx_ZPUSOBUKONCENI.Location = new System.Drawing.Point(5,9308);
            this.label_linkLabelEx_ZPUSOBUKONCENI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZPUSOBUKONCENI.Text = "_ZPUSOBUKONCENI";
            this.label_linkLabelEx_ZPUSOBUKONCENI.AutoEllipsis = true;
            this.label_linkLabelEx_ZPUSOBUKONCENI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZPUSOBUKONCENI.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZPUSOBUKONCENI.Name = "linkLabelEx_ZPUSOBUKONCENI";
            this.linkLabelEx_ZPUSOBUKONCENI.Location = new System.Drawing.Point(156,9308);
            this.linkLabelEx_ZPUSOBUKONCENI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZPUSOBUKONCENI.Text = "Zobrazit";
            this.linkLabelEx_ZPUSOBUKONCENI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZPUSOBUKONCENI.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZPUSOBUKONCENIError.Name = "label_ZPUSOBUKONCENIError";
            this.label_ZPUSOBUKONCENIError.Location = new System.Drawing.Point(457,9308);
            this.label_ZPUSOBUKONCENIError.Size = new System.Drawing.Size(150, 21);
            this.label_ZPUSOBUKONCENIError.AutoEllipsis = true;
            this.label_ZPUSOBUKONCENIError.ForeColor = System.Drawing.Color.Red;
            this.label_ZPUSOBUKONCENIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZPUSOBUKONCENIError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZPUSOBUKONHOSP.Name = "label_linkLabelEx_ZPUSOBUKONHOSP";
            this.label_linkLabelEx_ZPUSOBUKONHOSP.Location = new System.Drawing.Point(5,9329);
            this.label_linkLabelEx_ZPUSOBUKONHOSP.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZPUSOBUKONHOSP.Text = "_ZPUSOBUKONHOSP";
            this.label_linkLabelEx_ZPUSOBUKONHOSP.AutoEllipsis = true;
            this.label_linkLabelEx_ZPUSOBUKONHOSP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZPUSOBUKONHOSP.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZPUSOBUKONHOSP.Name = "linkLabelEx_ZPUSOBUKONHOSP";
            this.linkLabelEx_ZPUSOBUKONHOSP.Location = new System.Drawing.Point(156,9329);
            this.linkLabelEx_ZPUSOBUKONHOSP.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZPUSOBUKONHOSP.Text = "Zobrazit";
            this.linkLabelEx_ZPUSOBUKONHOSP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZPUSOBUKONHOSP.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZPUSOBUKONHOSPError.Name = "label_ZPUSOBUKONHOSPError";
            this.label_ZPUSOBUKONHOSPError.Location = new System.Drawing.Point(457,9329);
            this.label_ZPUSOBUKONHOSPError.Size = new System.Drawing.Size(150, 21);
            this.label_ZPUSOBUKONHOSPError.AutoEllipsis = true;
            this.label_ZPUSOBUKONHOSPError.ForeColor = System.Drawing.Color.Red;
            this.label_ZPUSOBUKONHOSPError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZPUSOBUKONHOSPError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZPUSOBUKONURGPRIJ.Name = "label_linkLabelEx_ZPUSOBUKONURGPRIJ";
            this.label_linkLabelEx_ZPUSOBUKONURGPRIJ.Location = new System.Drawing.Point(5,9350);
            this.label_linkLabelEx_ZPUSOBUKONURGPRIJ.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZPUSOBUKONURGPRIJ.Text = "_ZPUSOBUKONURGPRIJ";
            this.label_linkLabelEx_ZPUSOBUKONURGPRIJ.AutoEllipsis = true;
            this.label_linkLabelEx_ZPUSOBUKONURGPRIJ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZPUSOBUKONURGPRIJ.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZPUSOBUKONURGPRIJ.Name = "linkLabelEx_ZPUSOBUKONURGPRIJ";
            this.linkLabelEx_ZPUSOBUKONURGPRIJ.Location = new System.Drawing.Point(156,9350);
            this.linkLabelEx_ZPUSOBUKONURGPRIJ.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZPUSOBUKONURGPRIJ.Text = "Zobrazit";
            this.linkLabelEx_ZPUSOBUKONURGPRIJ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZPUSOBUKONURGPRIJ.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZPUSOBUKONURGPRIJError.Name = "label_ZPUSOBUKONURGPRIJError";
            this.label_ZPUSOBUKONURGPRIJError.Location = new System.Drawing.Point(457,9350);
            this.label_ZPUSOBUKONURGPRIJError.Size = new System.Drawing.Size(150, 21);
            this.label_ZPUSOBUKONURGPRIJError.AutoEllipsis = true;
            this.label_ZPUSOBUKONURGPRIJError.ForeColor = System.Drawing.Color.Red;
            this.label_ZPUSOBUKONURGPRIJError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZPUSOBUKONURGPRIJError.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_linkLabelEx_ZPUSOBZISKANIDNA.Name = "label_linkLabelEx_ZPUSOBZISKANIDNA";
            this.label_linkLabelEx_ZPUSOBZISKANIDNA.Location = new System.Drawing.Point(5,9371);
            this.label_linkLabelEx_ZPUSOBZISKANIDNA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_ZPUSOBZISKANIDNA.Text = "_ZPUSOBZISKANIDNA";
            this.label_linkLabelEx_ZPUSOBZISKANIDNA.AutoEllipsis = true;
            this.label_linkLabelEx_ZPUSOBZISKANIDNA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_ZPUSOBZISKANIDNA.Margin = new System.Windows.Forms.Padding(0,0,0,0);
            this.linkLabelEx_ZPUSOBZISKANIDNA.Name = "linkLabelEx_ZPUSOBZISKANIDNA";
            this.linkLabelEx_ZPUSOBZISKANIDNA.Location = new System.Drawing.Point(156,9371);
            this.linkLabelEx_ZPUSOBZISKANIDNA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_ZPUSOBZISKANIDNA.Text = "Zobrazit";
            this.linkLabelEx_ZPUSOBZISKANIDNA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_ZPUSOBZISKANIDNA.Margin = new System.Windows.Forms.Padding(0,0,0,0);

            this.label_ZPUSOBZISKANIDNAError.Name = "label_ZPUSOBZISKANIDNAError";
            this.label_ZPUSOBZISKANIDNAError.Location = new System.Drawing.Point(457,9371);
            this.label_ZPUSOBZISKANIDNAError.Size = new System.Drawing.Size(150, 21);
            this.label_ZPUSOBZISKANIDNAError.AutoEllipsis = true;
            this.label_ZPUSOBZISKANIDNAError.ForeColor = System.Drawing.Color.Red;
            this.label_ZPUSOBZISKANIDNAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_ZPUSOBZISKANIDNAError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5,5,5,5);
            this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.ClientSize = new System.Drawing.Size(610, 9397);
			this.Name = "userControlCiselnikUzis";
			this.Text = "userControlCiselnikUzis";
			this.ResumeLayout(false);
        }
        #endregion
    }
}
