/*
 * Lays out rows of caption, "Zobrazit" link and red error labels.
 */
namespace Dasta4 {
    public partial class UserControlCiselnikUzis : obvaRel.Controls.UserControlBaseWithCtx<Ctx> {
        /// <summary>
        /// Columns sit at x 5, 156 and 457; rows step 21 pixels, e.g. 7817 to 7838.
        /// </summary>
        private void InitializeComponentPart19() {
            //
            // linkLabelEx_TYPROZSAHUPOSTIZENI
            //
            this.linkLabelEx_TYPROZSAHUPOSTIZENI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPROZSAHUPOSTIZENIError
            // 
            this.label_TYPROZSAHUPOSTIZENIError.Name = "label_TYPROZSAHUPOSTIZENIError";
            this.label_TYPROZSAHUPOSTIZENIError.Location = new System.Drawing.Point(457 + 0, 7796);
            this.label_TYPROZSAHUPOSTIZENIError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPROZSAHUPOSTIZENIError.AutoEllipsis = true;
            this.label_TYPROZSAHUPOSTIZENIError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPROZSAHUPOSTIZENIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPROZSAHUPOSTIZENIError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPSEGMENTAORTY
            // 
            this.label_linkLabelEx_TYPSEGMENTAORTY.Name = "label_linkLabelEx_TYPSEGMENTAORTY";
            this.label_linkLabelEx_TYPSEGMENTAORTY.Location = new System.Drawing.Point(5 + 0, 7817 + 0);
            this.label_linkLabelEx_TYPSEGMENTAORTY.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPSEGMENTAORTY.Text = "_TYPSEGMENTAORTY";
            this.label_linkLabelEx_TYPSEGMENTAORTY.AutoEllipsis = true;
            this.label_linkLabelEx_TYPSEGMENTAORTY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPSEGMENTAORTY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPSEGMENTAORTY
            // 
            this.linkLabelEx_TYPSEGMENTAORTY.Name = "linkLabelEx_TYPSEGMENTAORTY";
            this.linkLabelEx_TYPSEGMENTAORTY.Location = new System.Drawing.Point(156 + 0, 7817 + 0);
            this.linkLabelEx_TYPSEGMENTAORTY.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPSEGMENTAORTY.Text = "Zobrazit";
            this.linkLabelEx_TYPSEGMENTAORTY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPSEGMENTAORTY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPSEGMENTAORTYError
            // 
            this.label_TYPSEGMENTAORTYError.Name = "label_TYPSEGMENTAORTYError";
            this.label_TYPSEGMENTAORTYError.Location = new System.Drawing.Point(457 + 0, 7817);
            this.label_TYPSEGMENTAORTYError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPSEGMENTAORTYError.AutoEllipsis = true;
            this.label_TYPSEGMENTAORTYError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPSEGMENTAORTYError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPSEGMENTAORTYError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPSEGMENTU
            // 
            this.label_linkLabelEx_TYPSEGMENTU.Name = "label_linkLabelEx_TYPSEGMENTU";
            this.label_linkLabelEx_TYPSEGMENTU.Location = new System.Drawing.Point(5 + 0, 7838 + 0);
            this.label_linkLabelEx_TYPSEGMENTU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPSEGMENTU.Text = "_TYPSEGMENTU";
            this.label_linkLabelEx_TYPSEGMENTU.AutoEllipsis = true;
            this.label_linkLabelEx_TYPSEGMENTU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPSEGMENTU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPSEGMENTU
            // 
            this.linkLabelEx_TYPSEGMENTU.Name = "linkLabelEx_TYPSEGMENTU";
            this.linkLabelEx_TYPSEGMENTU.Location = new System.Drawing.Point(156 + 0, 7838 + 0);
            this.linkLabelEx_TYPSEGMENTU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPSEGMENTU.Text = "Zobrazit";
            this.linkLabelEx_TYPSEGMENTU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPSEGMENTU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPSEGMENTUError
            // 
            this.label_TYPSEGMENTUError.Name = "label_TYPSEGMENTUError";
            this.label_TYPSEGMENTUError.Location = new System.Drawing.Point(457 + 0, 7838);
            this.label_TYPSEGMENTUError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPSEGMENTUError.AutoEllipsis = true;
            this.label_TYPSEGMENTUError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPSEGMENTUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPSEGMENTUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPSINOVETACHYKARDIE
            // 
            this.label_linkLabelEx_TYPSINOVETACHYKARDIE.Name = "label_linkLabelEx_TYPSINOVETACHYKARDIE";
            this.label_linkLabelEx_TYPSINOVETACHYKARDIE.Location = new System.Drawing.Point(5 + 0, 7859 + 0);
            this.label_linkLabelEx_TYPSINOVETACHYKARDIE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPSINOVETACHYKARDIE.Text = "_TYPSINOVETACHYKARDIE";
            this.label_linkLabelEx_TYPSINOVETACHYKARDIE.AutoEllipsis = true;
            this.label_linkLabelEx_TYPSINOVETACHYKARDIE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPSINOVETACHYKARDIE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPSINOVETACHYKARDIE
            // 
            this.linkLabelEx_TYPSINOVETACHYKARDIE.Name = "linkLabelEx_TYPSINOVETACHYKARDIE";
            this.linkLabelEx_TYPSINOVETACHYKARDIE.Location = new System.Drawing.Point(156 + 0, 7859 + 0);
            this.linkLabelEx_TYPSINOVETACHYKARDIE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPSINOVETACHYKARDIE.Text = "Zobrazit";
            this.linkLabelEx_TYPSINOVETACHYKARDIE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPSINOVETACHYKARDIE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPSINOVETACHYKARDIEError
            // 
            this.label_TYPSINOVETACHYKARDIEError.Name = "label_TYPSINOVETACHYKARDIEError";
            this.label_TYPSINOVETACHYKARDIEError.Location = new System.Drawing.Point(457 + 0, 7859);
            this.label_TYPSINOVETACHYKARDIEError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPSINOVETACHYKARDIEError.AutoEllipsis = true;
            this.label_TYPSINOVETACHYKARDIEError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPSINOVETACHYKARDIEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPSINOVETACHYKARDIEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPSPORTU
            // 
            this.label_linkLabelEx_TYPSPORTU.Name = "label_linkLabelEx_TYPSPORTU";
            this.label_linkLabelEx_TYPSPORTU.Location = new System.Drawing.Point(5 + 0, 7880 + 0);
            this.label_linkLabelEx_TYPSPORTU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPSPORTU.Text = "_TYPSPORTU";
            this.label_linkLabelEx_TYPSPORTU.AutoEllipsis = true;
            this.label_linkLabelEx_TYPSPORTU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPSPORTU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPSPORTU
            // 
            this.linkLabelEx_TYPSPORTU.Name = "linkLabelEx_TYPSPORTU";
            this.linkLabelEx_TYPSPORTU.Location = new System.Drawing.Point(156 + 0, 7880 + 0);
            this.linkLabelEx_TYPSPORTU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPSPORTU.Text = "Zobrazit";
            this.linkLabelEx_TYPSPORTU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPSPORTU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPSPORTUError
            // 
            this.label_TYPSPORTUError.Name = "label_TYPSPORTUError";
            this.label_TYPSPORTUError.Location = new System.Drawing.Point(457 + 0, 7880);
            this.label_TYPSPORTUError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPSPORTUError.AutoEllipsis = true;
            this.label_TYPSPORTUError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPSPORTUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPSPORTUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPSTENT
            // 
            this.label_linkLabelEx_TYPSTENT.Name = "label_linkLabelEx_TYPSTENT";
            this.label_linkLabelEx_TYPSTENT.Location = new System.Drawing.Point(5 + 0, 7901 + 0);
            this.label_linkLabelEx_TYPSTENT.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPSTENT.Text = "_TYPSTENT";
            this.label_linkLabelEx_TYPSTENT.AutoEllipsis = true;
            this.label_linkLabelEx_TYPSTENT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPSTENT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPSTENT
            // 
            this.linkLabelEx_TYPSTENT.Name = "linkLabelEx_TYPSTENT";
            this.linkLabelEx_TYPSTENT.Location = new System.Drawing.Point(156 + 0, 7901 + 0);
            this.linkLabelEx_TYPSTENT.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPSTENT.Text = "Zobrazit";
            this.linkLabelEx_TYPSTENT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPSTENT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPSTENTError
            // 
            this.label_TYPSTENTError.Name = "label_TYPSTENTError";
            this.label_TYPSTENTError.Location = new System.Drawing.Point(457 + 0, 7901);
            this.label_TYPSTENTError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPSTENTError.AutoEllipsis = true;
            this.label_TYPSTENTError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPSTENTError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPSTENTError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPTERAPIENAJIP
            // 
            this.label_linkLabelEx_TYPTERAPIENAJIP.Name = "label_linkLabelEx_TYPTERAPIENAJIP";
            this.label_linkLabelEx_TYPTERAPIENAJIP.Location = new System.Drawing.Point(5 + 0, 7922 + 0);
            this.label_linkLabelEx_TYPTERAPIENAJIP.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPTERAPIENAJIP.Text = "_TYPTERAPIENAJIP";
            this.label_linkLabelEx_TYPTERAPIENAJIP.AutoEllipsis = true;
            this.label_linkLabelEx_TYPTERAPIENAJIP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPTERAPIENAJIP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPTERAPIENAJIP
            // 
            this.linkLabelEx_TYPTERAPIENAJIP.Name = "linkLabelEx_TYPTERAPIENAJIP";
            this.linkLabelEx_TYPTERAPIENAJIP.Location = new System.Drawing.Point(156 + 0, 7922 + 0);
            this.linkLabelEx_TYPTERAPIENAJIP.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPTERAPIENAJIP.Text = "Zobrazit";
            this.linkLabelEx_TYPTERAPIENAJIP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPTERAPIENAJIP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPTERAPIENAJIPError
            // 
            this.label_TYPTERAPIENAJIPError.Name = "label_TYPTERAPIENAJIPError";
            this.label_TYPTERAPIENAJIPError.Location = new System.Drawing.Point(457 + 0, 7922);
            this.label_TYPTERAPIENAJIPError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPTERAPIENAJIPError.AutoEllipsis = true;
            this.label_TYPTERAPIENAJIPError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPTERAPIENAJIPError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPTERAPIENAJIPError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPUMRTI
            // 
            this.label_linkLabelEx_TYPUMRTI.Name = "label_linkLabelEx_TYPUMRTI";
            this.label_linkLabelEx_TYPUMRTI.Location = new System.Drawing.Point(5 + 0, 7943 + 0);
            this.label_linkLabelEx_TYPUMRTI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPUMRTI.Text = "_TYPUMRTI";
            this.label_linkLabelEx_TYPUMRTI.AutoEllipsis = true;
            this.label_linkLabelEx_TYPUMRTI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPUMRTI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPUMRTI
            // 
            this.linkLabelEx_TYPUMRTI.Name = "linkLabelEx_TYPUMRTI";
            this.linkLabelEx_TYPUMRTI.Location = new System.Drawing.Point(156 + 0, 7943 + 0);
            this.linkLabelEx_TYPUMRTI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPUMRTI.Text = "Zobrazit";
            this.linkLabelEx_TYPUMRTI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPUMRTI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPUMRTIError
            // 
            this.label_TYPUMRTIError.Name = "label_TYPUMRTIError";
            this.label_TYPUMRTIError.Location = new System.Drawing.Point(457 + 0, 7943);
            this.label_TYPUMRTIError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPUMRTIError.AutoEllipsis = true;
            this.label_TYPUMRTIError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPUMRTIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPUMRTIError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPUZAVIRANICEVAO
            // 
            this.label_linkLabelEx_TYPUZAVIRANICEVAO.Name = "label_linkLabelEx_TYPUZAVIRANICEVAO";
            this.label_linkLabelEx_TYPUZAVIRANICEVAO.Location = new System.Drawing.Point(5 + 0, 7964 + 0);
            this.label_linkLabelEx_TYPUZAVIRANICEVAO.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPUZAVIRANICEVAO.Text = "_TYPUZAVIRANICEVAO";
            this.label_linkLabelEx_TYPUZAVIRANICEVAO.AutoEllipsis = true;
            this.label_linkLabelEx_TYPUZAVIRANICEVAO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPUZAVIRANICEVAO.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPUZAVIRANICEVAO
            // 
            this.linkLabelEx_TYPUZAVIRANICEVAO.Name = "linkLabelEx_TYPUZAVIRANICEVAO";
            this.linkLabelEx_TYPUZAVIRANICEVAO.Location = new System.Drawing.Point(156 + 0, 7964 + 0);
            this.linkLabelEx_TYPUZAVIRANICEVAO.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPUZAVIRANICEVAO.Text = "Zobrazit";
            this.linkLabelEx_TYPUZAVIRANICEVAO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPUZAVIRANICEVAO.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPUZAVIRANICEVAOError
            // 
            this.label_TYPUZAVIRANICEVAOError.Name = "label_TYPUZAVIRANICEVAOError";
            this.label_TYPUZAVIRANICEVAOError.Location = new System.Drawing.Point(457 + 0, 7964);
            this.label_TYPUZAVIRANICEVAOError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPUZAVIRANICEVAOError.AutoEllipsis = true;
            this.label_TYPUZAVIRANICEVAOError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPUZAVIRANICEVAOError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPUZAVIRANICEVAOError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPUZAVIRANICEVMITR
            // 
            this.label_linkLabelEx_TYPUZAVIRANICEVMITR.Name = "label_linkLabelEx_TYPUZAVIRANICEVMITR";
            this.label_linkLabelEx_TYPUZAVIRANICEVMITR.Location = new System.Drawing.Point(5 + 0, 7985 + 0);
            this.label_linkLabelEx_TYPUZAVIRANICEVMITR.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPUZAVIRANICEVMITR.Text = "_TYPUZAVIRANICEVMITR";
            this.label_linkLabelEx_TYPUZAVIRANICEVMITR.AutoEllipsis = true;
            this.label_linkLabelEx_TYPUZAVIRANICEVMITR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPUZAVIRANICEVMITR.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPUZAVIRANICEVMITR
            // 
            this.linkLabelEx_TYPUZAVIRANICEVMITR.Name = "linkLabelEx_TYPUZAVIRANICEVMITR";
            this.linkLabelEx_TYPUZAVIRANICEVMITR.Location = new System.Drawing.Point(156 + 0, 7985 + 0);
            this.linkLabelEx_TYPUZAVIRANICEVMITR.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPUZAVIRANICEVMITR.Text = "Zobrazit";
            this.linkLabelEx_TYPUZAVIRANICEVMITR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPUZAVIRANICEVMITR.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPUZAVIRANICEVMITRError
            // 
            this.label_TYPUZAVIRANICEVMITRError.Name = "label_TYPUZAVIRANICEVMITRError";
            this.label_TYPUZAVIRANICEVMITRError.Location = new System.Drawing.Point(457 + 0, 7985);
            this.label_TYPUZAVIRANICEVMITRError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPUZAVIRANICEVMITRError.AutoEllipsis = true;
            this.label_TYPUZAVIRANICEVMITRError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPUZAVIRANICEVMITRError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPUZAVIRANICEVMITRError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPUZIVANIKYSELINYLISTOVE
            // 
            this.label_linkLabelEx_TYPUZIVANIKYSELINYLISTOVE.Name = "label_linkLabelEx_TYPUZIVANIKYSELINYLISTOVE";
            this.label_linkLabelEx_TYPUZIVANIKYSELINYLISTOVE.Location = new System.Drawing.Point(5 + 0, 8006 + 0);
            this.label_linkLabelEx_TYPUZIVANIKYSELINYLISTOVE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPUZIVANIKYSELINYLISTOVE.Text = "_TYPUZIVANIKYSELINYLISTOVE";
            this.label_linkLabelEx_TYPUZIVANIKYSELINYLISTOVE.AutoEllipsis = true;
            this.label_linkLabelEx_TYPUZIVANIKYSELINYLISTOVE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPUZIVANIKYSELINYLISTOVE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPUZIVANIKYSELINYLISTOVE
            // 
            this.linkLabelEx_TYPUZIVANIKYSELINYLISTOVE.Name = "linkLabelEx_TYPUZIVANIKYSELINYLISTOVE";
            this.linkLabelEx_TYPUZIVANIKYSELINYLISTOVE.Location = new System.Drawing.Point(156 + 0, 8006 + 0);
            this.linkLabelEx_TYPUZIVANIKYSELINYLISTOVE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPUZIVANIKYSELINYLISTOVE.Text = "Zobrazit";
            this.linkLabelEx_TYPUZIVANIKYSELINYLISTOVE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPUZIVANIKYSELINYLISTOVE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPUZIVANIKYSELINYLISTOVEError
            // 
            this.label_TYPUZIVANIKYSELINYLISTOVEError.Name = "label_TYPUZIVANIKYSELINYLISTOVEError";
            this.label_TYPUZIVANIKYSELINYLISTOVEError.Location = new System.Drawing.Point(457 + 0, 8006);
            this.label_TYPUZIVANIKYSELINYLISTOVEError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPUZIVANIKYSELINYLISTOVEError.AutoEllipsis = true;
            this.label_TYPUZIVANIKYSELINYLISTOVEError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPUZIVANIKYSELINYLISTOVEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPUZIVANIKYSELINYLISTOVEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPVYKONUABLACE
            // 
            this.label_linkLabelEx_TYPVYKONUABLACE.Name = "label_linkLabelEx_TYPVYKONUABLACE";
            this.label_linkLabelEx_TYPVYKONUABLACE.Location = new System.Drawing.Point(5 + 0, 8027 + 0);
            this.label_linkLabelEx_TYPVYKONUABLACE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPVYKONUABLACE.Text = "_TYPVYKONUABLACE";
            this.label_linkLabelEx_TYPVYKONUABLACE.AutoEllipsis = true;
            this.label_linkLabelEx_TYPVYKONUABLACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPVYKONUABLACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPVYKONUABLACE
            // 
            this.linkLabelEx_TYPVYKONUABLACE.Name = "linkLabelEx_TYPVYKONUABLACE";
            this.linkLabelEx_TYPVYKONUABLACE.Location = new System.Drawing.Point(156 + 0, 8027 + 0);
            this.linkLabelEx_TYPVYKONUABLACE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPVYKONUABLACE.Text = "Zobrazit";
            this.linkLabelEx_TYPVYKONUABLACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPVYKONUABLACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPVYKONUABLACEError
            // 
            this.label_TYPVYKONUABLACEError.Name = "label_TYPVYKONUABLACEError";
            this.label_TYPVYKONUABLACEError.Location = new System.Drawing.Point(457 + 0, 8027);
            this.label_TYPVYKONUABLACEError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPVYKONUABLACEError.AutoEllipsis = true;
            this.label_TYPVYKONUABLACEError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPVYKONUABLACEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPVYKONUABLACEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPVYKONUELEKTRODA
            // 
            this.label_linkLabelEx_TYPVYKONUELEKTRODA.Name = "label_linkLabelEx_TYPVYKONUELEKTRODA";
            this.label_linkLabelEx_TYPVYKONUELEKTRODA.Location = new System.Drawing.Point(5 + 0, 8048 + 0);
            this.label_linkLabelEx_TYPVYKONUELEKTRODA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPVYKONUELEKTRODA.Text = "_TYPVYKONUELEKTRODA";
            this.label_linkLabelEx_TYPVYKONUELEKTRODA.AutoEllipsis = true;
            this.label_linkLabelEx_TYPVYKONUELEKTRODA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPVYKONUELEKTRODA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPVYKONUELEKTRODA
            // 
            this.linkLabelEx_TYPVYKONUELEKTRODA.Name = "linkLabelEx_TYPVYKONUELEKTRODA";
            this.linkLabelEx_TYPVYKONUELEKTRODA.Location = new System.Drawing.Point(156 + 0, 8048 + 0);
            this.linkLabelEx_TYPVYKONUELEKTRODA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPVYKONUELEKTRODA.Text = "Zobrazit";
            this.linkLabelEx_TYPVYKONUELEKTRODA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPVYKONUELEKTRODA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPVYKONUELEKTRODAError
            // 
            this.label_TYPVYKONUELEKTRODAError.Name = "label_TYPVYKONUELEKTRODAError";
            this.label_TYPVYKONUELEKTRODAError.Location = new System.Drawing.Point(457 + 0, 8048);
            this.label_TYPVYKONUELEKTRODAError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPVYKONUELEKTRODAError.AutoEllipsis = true;
            this.label_TYPVYKONUELEKTRODAError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPVYKONUELEKTRODAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPVYKONUELEKTRODAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPVYKONUGENERATOR
            // 
            this.label_linkLabelEx_TYPVYKONUGENERATOR.Name = "label_linkLabelEx_TYPVYKONUGENERATOR";
            this.label_linkLabelEx_TYPVYKONUGENERATOR.Location = new System.Drawing.Point(5 + 0, 8069 + 0);
            this.label_linkLabelEx_TYPVYKONUGENERATOR.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPVYKONUGENERATOR.Text = "_TYPVYKONUGENERATOR";
            this.label_linkLabelEx_TYPVYKONUGENERATOR.AutoEllipsis = true;
            this.label_linkLabelEx_TYPVYKONUGENERATOR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPVYKONUGENERATOR.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPVYKONUGENERATOR
            // 
            this.linkLabelEx_TYPVYKONUGENERATOR.Name = "linkLabelEx_TYPVYKONUGENERATOR";
            this.linkLabelEx_TYPVYKONUGENERATOR.Location = new System.Drawing.Point(156 + 0, 8069 + 0);
            this.linkLabelEx_TYPVYKONUGENERATOR.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPVYKONUGENERATOR.Text = "Zobrazit";
            this.linkLabelEx_TYPVYKONUGENERATOR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPVYKONUGENERATOR.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPVYKONUGENERATORError
            // 
            this.label_TYPVYKONUGENERATORError.Name = "label_TYPVYKONUGENERATORError";
            this.label_TYPVYKONUGENERATORError.Location = new System.Drawing.Point(457 + 0, 8069);
            this.label_TYPVYKONUGENERATORError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPVYKONUGENERATORError.AutoEllipsis = true;
            this.label_TYPVYKONUGENERATORError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPVYKONUGENERATORError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPVYKONUGENERATORError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY
            // 
            this.label_linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY.Name = "label_linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY";
            this.label_linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY.Location = new System.Drawing.Point(5 + 0, 8090 + 0);
            this.label_linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY.Text = "_TYPVYSETRENIPOSTDIAGNOSTIKY";
            this.label_linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY.AutoEllipsis = true;
            this.label_linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY
            // 
            this.linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY.Name = "linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY";
            this.linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY.Location = new System.Drawing.Point(156 + 0, 8090 + 0);
            this.linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY.Text = "Zobrazit";
            this.linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPVYSETRENIPOSTDIAGNOSTIKY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPVYSETRENIPOSTDIAGNOSTIKYError
            // 
            this.label_TYPVYSETRENIPOSTDIAGNOSTIKYError.Name = "label_TYPVYSETRENIPOSTDIAGNOSTIKYError";
            this.label_TYPVYSETRENIPOSTDIAGNOSTIKYError.Location = new System.Drawing.Point(457 + 0, 8090);
            this.label_TYPVYSETRENIPOSTDIAGNOSTIKYError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPVYSETRENIPOSTDIAGNOSTIKYError.AutoEllipsis = true;
            this.label_TYPVYSETRENIPOSTDIAGNOSTIKYError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPVYSETRENIPOSTDIAGNOSTIKYError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPVYSETRENIPOSTDIAGNOSTIKYError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPVYSLEDKUPRENSCREENING
            // 
            this.label_linkLabelEx_TYPVYSLEDKUPRENSCREENING.Name = "label_linkLabelEx_TYPVYSLEDKUPRENSCREENING";
            this.label_linkLabelEx_TYPVYSLEDKUPRENSCREENING.Location = new System.Drawing.Point(5 + 0, 8111 + 0);
            this.label_linkLabelEx_TYPVYSLEDKUPRENSCREENING.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPVYSLEDKUPRENSCREENING.Text = "_TYPVYSLEDKUPRENSCREENING";
            this.label_linkLabelEx_TYPVYSLEDKUPRENSCREENING.AutoEllipsis = true;
            this.label_linkLabelEx_TYPVYSLEDKUPRENSCREENING.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPVYSLEDKUPRENSCREENING.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPVYSLEDKUPRENSCREENING
            // 
            this.linkLabelEx_TYPVYSLEDKUPRENSCREENING.Name = "linkLabelEx_TYPVYSLEDKUPRENSCREENING";
            this.linkLabelEx_TYPVYSLEDKUPRENSCREENING.Location = new System.Drawing.Point(156 + 0, 8111 + 0);
            this.linkLabelEx_TYPVYSLEDKUPRENSCREENING.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPVYSLEDKUPRENSCREENING.Text = "Zobrazit";
            this.linkLabelEx_TYPVYSLEDKUPRENSCREENING.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPVYSLEDKUPRENSCREENING.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPVYSLEDKUPRENSCREENINGError
            // 
            this.label_TYPVYSLEDKUPRENSCREENINGError.Name = "label_TYPVYSLEDKUPRENSCREENINGError";
            this.label_TYPVYSLEDKUPRENSCREENINGError.Location = new System.Drawing.Point(457 + 0, 8111);
            this.label_TYPVYSLEDKUPRENSCREENINGError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPVYSLEDKUPRENSCREENINGError.AutoEllipsis = true;
            this.label_TYPVYSLEDKUPRENSCREENINGError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPVYSLEDKUPRENSCREENINGError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPVYSLEDKUPRENSCREENINGError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPVZDELANI
            // 
            this.label_linkLabelEx_TYPVZDELANI.Name = "label_linkLabelEx_TYPVZDELANI";
            this.label_linkLabelEx_TYPVZDELANI.Location = new System.Drawing.Point(5 + 0, 8132 + 0);
            this.label_linkLabelEx_TYPVZDELANI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPVZDELANI.Text = "_TYPVZDELANI";
            this.label_linkLabelEx_TYPVZDELANI.AutoEllipsis = true;
            this.label_linkLabelEx_TYPVZDELANI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPVZDELANI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPVZDELANI
            // 
            this.linkLabelEx_TYPVZDELANI.Name = "linkLabelEx_TYPVZDELANI";
            this.linkLabelEx_TYPVZDELANI.Location = new System.Drawing.Point(156 + 0, 8132 + 0);
            this.linkLabelEx_TYPVZDELANI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPVZDELANI.Text = "Zobrazit";
            this.linkLabelEx_TYPVZDELANI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPVZDELANI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPVZDELANIError
            // 
            this.label_TYPVZDELANIError.Name = "label_TYPVZDELANIError";
            this.label_TYPVZDELANIError.Location = new System.Drawing.Point(457 + 0, 8132);
            this.label_TYPVZDELANIError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPVZDELANIError.AutoEllipsis = true;
            this.label_TYPVZDELANIError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPVZDELANIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPVZDELANIError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_TYPYFIBRILACESINI
            // 
            this.label_linkLabelEx_TYPYFIBRILACESINI.Name = "label_linkLabelEx_TYPYFIBRILACESINI";
            this.label_linkLabelEx_TYPYFIBRILACESINI.Location = new System.Drawing.Point(5 + 0, 8153 + 0);
            this.label_linkLabelEx_TYPYFIBRILACESINI.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_TYPYFIBRILACESINI.Text = "_TYPYFIBRILACESINI";
            this.label_linkLabelEx_TYPYFIBRILACESINI.AutoEllipsis = true;
            this.label_linkLabelEx_TYPYFIBRILACESINI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_TYPYFIBRILACESINI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_TYPYFIBRILACESINI
            // 
            this.linkLabelEx_TYPYFIBRILACESINI.Name = "linkLabelEx_TYPYFIBRILACESINI";
            this.linkLabelEx_TYPYFIBRILACESINI.Location = new System.Drawing.Point(156 + 0, 8153 + 0);
            this.linkLabelEx_TYPYFIBRILACESINI.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_TYPYFIBRILACESINI.Text = "Zobrazit";
            this.linkLabelEx_TYPYFIBRILACESINI.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_TYPYFIBRILACESINI.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_TYPYFIBRILACESINIError
            // 
            this.label_TYPYFIBRILACESINIError.Name = "label_TYPYFIBRILACESINIError";
            this.label_TYPYFIBRILACESINIError.Location = new System.Drawing.Point(457 + 0, 8153);
            this.label_TYPYFIBRILACESINIError.Size = new System.Drawing.Size(150, 21);
            this.label_TYPYFIBRILACESINIError.AutoEllipsis = true;
            this.label_TYPYFIBRILACESINIError.ForeColor = System.Drawing.Color.Red;
            this.label_TYPYFIBRILACESINIError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_TYPYFIBRILACESINIError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE
            // 
            this.label_linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE.Name = "label_linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE";
            this.label_linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE.Location = new System.Drawing.Point(5 + 0, 8174 + 0);
            this.label_linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE.Text = "_UKONCENINEBOPOKRACOVANIHOSPITALIZACE";
            this.label_linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE.AutoEllipsis = true;
            this.label_linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE
            // 
            this.linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE.Name = "linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE";
            this.linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE.Location = new System.Drawing.Point(156 + 0, 8174 + 0);
            this.linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE.Text = "Zobrazit";
            this.linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_UKONCENINEBOPOKRACOVANIHOSPITALIZACE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_UKONCENINEBOPOKRACOVANIHOSPITALIZACEError
            // 
            this.label_UKONCENINEBOPOKRACOVANIHOSPITALIZACEError.Name = "label_UKONCENINEBOPOKRACOVANIHOSPITALIZACEError";
            this.label_UKONCENINEBOPOKRACOVANIHOSPITALIZACEError.Location = new System.Drawing.Point(457 + 0, 8174);
            this.label_UKONCENINEBOPOKRACOVANIHOSPITALIZACEError.Size = new System.Drawing.Size(150, 21);
            this.label_UKONCENINEBOPOKRACOVANIHOSPITALIZACEError.AutoEllipsis = true;
            this.label_UKONCENINEBOPOKRACOVANIHOSPITALIZACEError.ForeColor = System.Drawing.Color.Red;
            this.label_UKONCENINEBOPOKRACOVANIHOSPITALIZACEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_UKONCENINEBOPOKRACOVANIHOSPITALIZACEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_UKONCENIPERSC
            // 
            this.label_linkLabelEx_UKONCENIPERSC.Name = "label_linkLabelEx_UKONCENIPERSC";
            this.label_linkLabelEx_UKONCENIPERSC.Location = new System.Drawing.Point(5 + 0, 8195 + 0);
            this.label_linkLabelEx_UKONCENIPERSC.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_UKONCENIPERSC.Text = "_UKONCENIPERSC";
            this.label_linkLabelEx_UKONCENIPERSC.AutoEllipsis = true;
            this.label_linkLabelEx_UKONCENIPERSC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_UKONCENIPERSC.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_UKONCENIPERSC
            // 
            this.linkLabelEx_UKONCENIPERSC.Name = "linkLabelEx_UKONCENIPERSC";
            this.linkLabelEx_UKONCENIPERSC.Location = new System.Drawing.Point(156 + 0, 8195 + 0);
            this.linkLabelEx_UKONCENIPERSC.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_UKONCENIPERSC.Text = "Zobrazit";
            this.linkLabelEx_UKONCENIPERSC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_UKONCENIPERSC.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_UKONCENIPERSCError
            // 
            this.label_UKONCENIPERSCError.Name = "label_UKONCENIPERSCError";
            this.label_UKONCENIPERSCError.Location = new System.Drawing.Point(457 + 0, 8195);
            this.label_UKONCENIPERSCError.Size = new System.Drawing.Size(150, 21);
            this.label_UKONCENIPERSCError.AutoEllipsis = true;
            this.label_UKONCENIPERSCError.ForeColor = System.Drawing.Color.Red;
            this.label_UKONCENIPERSCError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_UKONCENIPERSCError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_UKONCENIVAGINALNE
            // 
            this.label_linkLabelEx_UKONCENIVAGINALNE.Name = "label_linkLabelEx_UKONCENIVAGINALNE";
            this.label_linkLabelEx_UKONCENIVAGINALNE.Location = new System.Drawing.Point(5 + 0, 8216 + 0);
            this.label_linkLabelEx_UKONCENIVAGINALNE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_UKONCENIVAGINALNE.Text = "_UKONCENIVAGINALNE";
            this.label_linkLabelEx_UKONCENIVAGINALNE.AutoEllipsis = true;
            this.label_linkLabelEx_UKONCENIVAGINALNE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_UKONCENIVAGINALNE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_UKONCENIVAGINALNE
            // 
            this.linkLabelEx_UKONCENIVAGINALNE.Name = "linkLabelEx_UKONCENIVAGINALNE";
            this.linkLabelEx_UKONCENIVAGINALNE.Location = new System.Drawing.Point(156 + 0, 8216 + 0);
            this.linkLabelEx_UKONCENIVAGINALNE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_UKONCENIVAGINALNE.Text = "Zobrazit";
            this.linkLabelEx_UKONCENIVAGINALNE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_UKONCENIVAGINALNE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_UKONCENIVAGINALNEError
            // 
            this.label_UKONCENIVAGINALNEError.Name = "label_UKONCENIVAGINALNEError";
            this.label_UKONCENIVAGINALNEError.Location = new System.Drawing.Point(457 + 0, 8216);
            this.label_UKONCENIVAGINALNEError.Size = new System.Drawing.Size(150, 21);
            this.label_UKONCENIVAGINALNEError.AutoEllipsis = true;
            this.label_UKONCENIVAGINALNEError.ForeColor = System.Drawing.Color.Red;
            this.label_UKONCENIVAGINALNEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_UKONCENIVAGINALNEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_UMISTENIDEKUBITU
            // 
            this.label_linkLabelEx_UMISTENIDEKUBITU.Name = "label_linkLabelEx_UMISTENIDEKUBITU";
            this.label_linkLabelEx_UMISTENIDEKUBITU.Location = new System.Drawing.Point(5 + 0, 8237 + 0);
            this.label_linkLabelEx_UMISTENIDEKUBITU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_UMISTENIDEKUBITU.Text = "_UMISTENIDEKUBITU";
            this.label_linkLabelEx_UMISTENIDEKUBITU.AutoEllipsis = true;
            this.label_linkLabelEx_UMISTENIDEKUBITU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_UMISTENIDEKUBITU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_UMISTENIDEKUBITU
            // 
            this.linkLabelEx_UMISTENIDEKUBITU.Name = "linkLabelEx_UMISTENIDEKUBITU";
            this.linkLabelEx_UMISTENIDEKUBITU.Location = new System.Drawing.Point(156 + 0, 8237 + 0);
            this.linkLabelEx_UMISTENIDEKUBITU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_UMISTENIDEKUBITU.Text = "Zobrazit";
            this.linkLabelEx_UMISTENIDEKUBITU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_UMISTENIDEKUBITU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_UMISTENIDEKUBITUError
            // 
            this.label_UMISTENIDEKUBITUError.Name = "label_UMISTENIDEKUBITUError";
            this.label_UMISTENIDEKUBITUError.Location = new System.Drawing.Point(457 + 0, 8237);
            this.label_UMISTENIDEKUBITUError.Size = new System.Drawing.Size(150, 21);
            this.label_UMISTENIDEKUBITUError.AutoEllipsis = true;
            this.label_UMISTENIDEKUBITUError.ForeColor = System.Drawing.Color.Red;
            this.label_UMISTENIDEKUBITUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_UMISTENIDEKUBITUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_UMISTENISTIMULACNIELEKTRODY
            // 
            this.label_linkLabelEx_UMISTENISTIMULACNIELEKTRODY.Name = "label_linkLabelEx_UMISTENISTIMULACNIELEKTRODY";
            this.label_linkLabelEx_UMISTENISTIMULACNIELEKTRODY.Location = new System.Drawing.Point(5 + 0, 8258 + 0);
            this.label_linkLabelEx_UMISTENISTIMULACNIELEKTRODY.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_UMISTENISTIMULACNIELEKTRODY.Text = "_UMISTENISTIMULACNIELEKTRODY";
            this.label_linkLabelEx_UMISTENISTIMULACNIELEKTRODY.AutoEllipsis = true;
            this.label_linkLabelEx_UMISTENISTIMULACNIELEKTRODY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_UMISTENISTIMULACNIELEKTRODY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_UMISTENISTIMULACNIELEKTRODY
            // 
            this.linkLabelEx_UMISTENISTIMULACNIELEKTRODY.Name = "linkLabelEx_UMISTENISTIMULACNIELEKTRODY";
            this.linkLabelEx_UMISTENISTIMULACNIELEKTRODY.Location = new System.Drawing.Point(156 + 0, 8258 + 0);
            this.linkLabelEx_UMISTENISTIMULACNIELEKTRODY.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_UMISTENISTIMULACNIELEKTRODY.Text = "Zobrazit";
            this.linkLabelEx_UMISTENISTIMULACNIELEKTRODY.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_UMISTENISTIMULACNIELEKTRODY.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_UMISTENISTIMULACNIELEKTRODYError
            // 
            this.label_UMISTENISTIMULACNIELEKTRODYError.Name = "label_UMISTENISTIMULACNIELEKTRODYError";
            this.label_UMISTENISTIMULACNIELEKTRODYError.Location = new System.Drawing.Point(457 + 0, 8258);
            this.label_UMISTENISTIMULACNIELEKTRODYError.Size = new System.Drawing.Size(150, 21);
            this.label_UMISTENISTIMULACNIELEKTRODYError.AutoEllipsis = true;
            this.label_UMISTENISTIMULACNIELEKTRODYError.ForeColor = System.Drawing.Color.Red;
            this.label_UMISTENISTIMULACNIELEKTRODYError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_UMISTENISTIMULACNIELEKTRODYError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_UMYSLNASILNIKA
            // 
            this.label_linkLabelEx_UMYSLNASILNIKA.Name = "label_linkLabelEx_UMYSLNASILNIKA";
            this.label_linkLabelEx_UMYSLNASILNIKA.Location = new System.Drawing.Point(5 + 0, 8279 + 0);
            this.label_linkLabelEx_UMYSLNASILNIKA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_UMYSLNASILNIKA.Text = "_UMYSLNASILNIKA";
            this.label_linkLabelEx_UMYSLNASILNIKA.AutoEllipsis = true;
            this.label_linkLabelEx_UMYSLNASILNIKA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_UMYSLNASILNIKA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_UMYSLNASILNIKA
            // 
            this.linkLabelEx_UMYSLNASILNIKA.Name = "linkLabelEx_UMYSLNASILNIKA";
            this.linkLabelEx_UMYSLNASILNIKA.Location = new System.Drawing.Point(156 + 0, 8279 + 0);
            this.linkLabelEx_UMYSLNASILNIKA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_UMYSLNASILNIKA.Text = "Zobrazit";
            this.linkLabelEx_UMYSLNASILNIKA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_UMYSLNASILNIKA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_UMYSLNASILNIKAError
            // 
            this.label_UMYSLNASILNIKAError.Name = "label_UMYSLNASILNIKAError";
            this.label_UMYSLNASILNIKAError.Location = new System.Drawing.Point(457 + 0, 8279);
            this.label_UMYSLNASILNIKAError.Size = new System.Drawing.Size(150, 21);
            this.label_UMYSLNASILNIKAError.AutoEllipsis = true;
            this.label_UMYSLNASILNIKAError.ForeColor = System.Drawing.Color.Red;
            this.label_UMYSLNASILNIKAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_UMYSLNASILNIKAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_VAHA
            // 
            this.label_linkLabelEx_VAHA.Name = "label_linkLabelEx_VAHA";
            this.label_linkLabelEx_VAHA.Location = new System.Drawing.Point(5 + 0, 8300 + 0);
            this.label_linkLabelEx_VAHA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_VAHA.Text = "_VAHA";
            this.label_linkLabelEx_VAHA.AutoEllipsis = true;
            this.label_linkLabelEx_VAHA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_VAHA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_VAHA
            // 
            this.linkLabelEx_VAHA.Name = "linkLabelEx_VAHA";
            this.linkLabelEx_VAHA.Location = new System.Drawing.Point(156 + 0, 8300 + 0);
            this.linkLabelEx_VAHA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_VAHA.Text = "Zobrazit";
            this.linkLabelEx_VAHA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_VAHA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_VAHAError
            // 
            this.label_VAHAError.Name = "label_VAHAError";
            this.label_VAHAError.Location = new System.Drawing.Point(457 + 0, 8300);
            this.label_VAHAError.Size = new System.Drawing.Size(150, 21);
            this.label_VAHAError.AutoEllipsis = true;
            this.label_VAHAError.ForeColor = System.Drawing.Color.Red;
            this.label_VAHAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_VAHAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_VASKULARNIUZAVIRACITECHNIKA
            // 
            this.label_linkLabelEx_VASKULARNIUZAVIRACITECHNIKA.Name = "label_linkLabelEx_VASKULARNIUZAVIRACITECHNIKA";
            this.label_linkLabelEx_VASKULARNIUZAVIRACITECHNIKA.Location = new System.Drawing.Point(5 + 0, 8321 + 0);
            this.label_linkLabelEx_VASKULARNIUZAVIRACITECHNIKA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_VASKULARNIUZAVIRACITECHNIKA.Text = "_VASKULARNIUZAVIRACITECHNIKA";
            this.label_linkLabelEx_VASKULARNIUZAVIRACITECHNIKA.AutoEllipsis = true;
            this.label_linkLabelEx_VASKULARNIUZAVIRACITECHNIKA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_VASKULARNIUZAVIRACITECHNIKA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_VASKULARNIUZAVIRACITECHNIKA
            // 
            this.linkLabelEx_VASKULARNIUZAVIRACITECHNIKA.Name = "linkLabelEx_VASKULARNIUZAVIRACITECHNIKA";
            this.linkLabelEx_VASKULARNIUZAVIRACITECHNIKA.Location = new System.Drawing.Point(156 + 0, 8321 + 0);
            this.linkLabelEx_VASKULARNIUZAVIRACITECHNIKA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_VASKULARNIUZAVIRACITECHNIKA.Text = "Zobrazit";
            this.linkLabelEx_VASKULARNIUZAVIRACITECHNIKA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_VASKULARNIUZAVIRACITECHNIKA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_VASKULARNIUZAVIRACITECHNIKAError
            // 
            this.label_VASKULARNIUZAVIRACITECHNIKAError.Name = "label_VASKULARNIUZAVIRACITECHNIKAError";
            this.label_VASKULARNIUZAVIRACITECHNIKAError.Location = new System.Drawing.Point(457 + 0, 8321);
            this.label_VASKULARNIUZAVIRACITECHNIKAError.Size = new System.Drawing.Size(150, 21);
            this.label_VASKULARNIUZAVIRACITECHNIKAError.AutoEllipsis = true;
            this.label_VASKULARNIUZAVIRACITECHNIKAError.ForeColor = System.Drawing.Color.Red;
            this.label_VASKULARNIUZAVIRACITECHNIKAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_VASKULARNIUZAVIRACITECHNIKAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_VEKNASILNIKA
            // 
            this.label_linkLabelEx_VEKNASILNIKA.Name = "label_linkLabelEx_VEKNASILNIKA";
            this.label_linkLabelEx_VEKNASILNIKA.Location = new System.Drawing.Point(5 + 0, 8342 + 0);
            this.label_linkLabelEx_VEKNASILNIKA.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_VEKNASILNIKA.Text = "_VEKNASILNIKA";
            this.label_linkLabelEx_VEKNASILNIKA.AutoEllipsis = true;
            this.label_linkLabelEx_VEKNASILNIKA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_VEKNASILNIKA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_VEKNASILNIKA
            // 
            this.linkLabelEx_VEKNASILNIKA.Name = "linkLabelEx_VEKNASILNIKA";
            this.linkLabelEx_VEKNASILNIKA.Location = new System.Drawing.Point(156 + 0, 8342 + 0);
            this.linkLabelEx_VEKNASILNIKA.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_VEKNASILNIKA.Text = "Zobrazit";
            this.linkLabelEx_VEKNASILNIKA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_VEKNASILNIKA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_VEKNASILNIKAError
            // 
            this.label_VEKNASILNIKAError.Name = "label_VEKNASILNIKAError";
            this.label_VEKNASILNIKAError.Location = new System.Drawing.Point(457 + 0, 8342);
            this.label_VEKNASILNIKAError.Size = new System.Drawing.Size(150, 21);
            this.label_VEKNASILNIKAError.AutoEllipsis = true;
            this.label_VEKNASILNIKAError.ForeColor = System.Drawing.Color.Red;
            this.label_VEKNASILNIKAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_VEKNASILNIKAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_VICECETNETEHOTENSTVIJAKE
            // 
            this.label_linkLabelEx_VICECETNETEHOTENSTVIJAKE.Name = "label_linkLabelEx_VICECETNETEHOTENSTVIJAKE";
            this.label_linkLabelEx_VICECETNETEHOTENSTVIJAKE.Location = new System.Drawing.Point(5 + 0, 8363 + 0);
            this.label_linkLabelEx_VICECETNETEHOTENSTVIJAKE.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_VICECETNETEHOTENSTVIJAKE.Text = "_VICECETNETEHOTENSTVIJAKE";
            this.label_linkLabelEx_VICECETNETEHOTENSTVIJAKE.AutoEllipsis = true;
            this.label_linkLabelEx_VICECETNETEHOTENSTVIJAKE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_VICECETNETEHOTENSTVIJAKE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_VICECETNETEHOTENSTVIJAKE
            // 
            this.linkLabelEx_VICECETNETEHOTENSTVIJAKE.Name = "linkLabelEx_VICECETNETEHOTENSTVIJAKE";
            this.linkLabelEx_VICECETNETEHOTENSTVIJAKE.Location = new System.Drawing.Point(156 + 0, 8363 + 0);
            this.linkLabelEx_VICECETNETEHOTENSTVIJAKE.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_VICECETNETEHOTENSTVIJAKE.Text = "Zobrazit";
            this.linkLabelEx_VICECETNETEHOTENSTVIJAKE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_VICECETNETEHOTENSTVIJAKE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_VICECETNETEHOTENSTVIJAKEError
            // 
            this.label_VICECETNETEHOTENSTVIJAKEError.Name = "label_VICECETNETEHOTENSTVIJAKEError";
            this.label_VICECETNETEHOTENSTVIJAKEError.Location = new System.Drawing.Point(457 + 0, 8363);
            this.label_VICECETNETEHOTENSTVIJAKEError.Size = new System.Drawing.Size(150, 21);
            this.label_VICECETNETEHOTENSTVIJAKEError.AutoEllipsis = true;
            this.label_VICECETNETEHOTENSTVIJAKEError.ForeColor = System.Drawing.Color.Red;
            this.label_VICECETNETEHOTENSTVIJAKEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_VICECETNETEHOTENSTVIJAKEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_VITALITA
            // 
            this.label_linkLabelEx_VITALITA.Name = "label_linkLabelEx_VITALITA";
            this.label_linkLabelEx_VITALITA.Location = new System.Drawing.Point(5 + 0, 8384 + 0);
            this.label_linkLabelEx_VITALITA.Size = new System.Drawing.Size(150, 21);
        }
    }
}
