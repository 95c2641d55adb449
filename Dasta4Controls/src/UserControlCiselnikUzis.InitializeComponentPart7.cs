namespace Dasta4 {
    partial class UserControlCiselnikUzis {
        /// <summary>Metoda InitializeComponentPart7.</summary>
        private void InitializeComponentPart7() {
            // 
            // linkLabelEx_DIAGNOZANRKN
            // 
            this.linkLabelEx_DIAGNOZANRKN.Name = "linkLabelEx_DIAGNOZANRKN";
            this.linkLabelEx_DIAGNOZANRKN.Location = new global::System.Drawing.Point(156, 908);
            this.linkLabelEx_DIAGNOZANRKN.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DIAGNOZANRKN.Text = "Zobrazit";
            this.linkLabelEx_DIAGNOZANRKN.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DIAGNOZANRKN.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DIAGNOZANRKNError
            // 
            this.label_DIAGNOZANRKNError.Name = "label_DIAGNOZANRKNError";
            this.label_DIAGNOZANRKNError.Location = new global::System.Drawing.Point(457, 908);
            this.label_DIAGNOZANRKNError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DIAGNOZANRKNError.AutoEllipsis = true;
            this.label_DIAGNOZANRKNError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DIAGNOZANRKNError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DIAGNOZANRKNError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DOBAJEDNOTKA
            // 
            this.label_linkLabelEx_DOBAJEDNOTKA.Name = "label_linkLabelEx_DOBAJEDNOTKA";
            this.label_linkLabelEx_DOBAJEDNOTKA.Location = new global::System.Drawing.Point(5, 929);
            this.label_linkLabelEx_DOBAJEDNOTKA.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DOBAJEDNOTKA.Text = "_DOBAJEDNOTKA";
            this.label_linkLabelEx_DOBAJEDNOTKA.AutoEllipsis = true;
            this.label_linkLabelEx_DOBAJEDNOTKA.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DOBAJEDNOTKA.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DOBAJEDNOTKA
            // 
            this.linkLabelEx_DOBAJEDNOTKA.Name = "linkLabelEx_DOBAJEDNOTKA";
            this.linkLabelEx_DOBAJEDNOTKA.Location = new global::System.Drawing.Point(156, 929);
            this.linkLabelEx_DOBAJEDNOTKA.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DOBAJEDNOTKA.Text = "Zobrazit";
            this.linkLabelEx_DOBAJEDNOTKA.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DOBAJEDNOTKA.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DOBAJEDNOTKAError
            // 
            this.label_DOBAJEDNOTKAError.Name = "label_DOBAJEDNOTKAError";
            this.label_DOBAJEDNOTKAError.Location = new global::System.Drawing.Point(457, 929);
            this.label_DOBAJEDNOTKAError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DOBAJEDNOTKAError.AutoEllipsis = true;
            this.label_DOBAJEDNOTKAError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DOBAJEDNOTKAError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DOBAJEDNOTKAError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DOPORUCENI
            // 
            this.label_linkLabelEx_DOPORUCENI.Name = "label_linkLabelEx_DOPORUCENI";
            this.label_linkLabelEx_DOPORUCENI.Location = new global::System.Drawing.Point(5, 950);
            this.label_linkLabelEx_DOPORUCENI.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DOPORUCENI.Text = "_DOPORUCENI";
            this.label_linkLabelEx_DOPORUCENI.AutoEllipsis = true;
            this.label_linkLabelEx_DOPORUCENI.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DOPORUCENI.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DOPORUCENI
            // 
            this.linkLabelEx_DOPORUCENI.Name = "linkLabelEx_DOPORUCENI";
            this.linkLabelEx_DOPORUCENI.Location = new global::System.Drawing.Point(156, 950);
            this.linkLabelEx_DOPORUCENI.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DOPORUCENI.Text = "Zobrazit";
            this.linkLabelEx_DOPORUCENI.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DOPORUCENI.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DOPORUCENIError
            // 
            this.label_DOPORUCENIError.Name = "label_DOPORUCENIError";
            this.label_DOPORUCENIError.Location = new global::System.Drawing.Point(457, 950);
            this.label_DOPORUCENIError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DOPORUCENIError.AutoEllipsis = true;
            this.label_DOPORUCENIError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DOPORUCENIError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DOPORUCENIError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DOPORUCENIHOSPITALIZACE
            // 
            this.label_linkLabelEx_DOPORUCENIHOSPITALIZACE.Name = "label_linkLabelEx_DOPORUCENIHOSPITALIZACE";
            this.label_linkLabelEx_DOPORUCENIHOSPITALIZACE.Location = new global::System.Drawing.Point(5, 971);
            this.label_linkLabelEx_DOPORUCENIHOSPITALIZACE.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DOPORUCENIHOSPITALIZACE.Text = "_DOPORUCENIHOSPITALIZACE";
            this.label_linkLabelEx_DOPORUCENIHOSPITALIZACE.AutoEllipsis = true;
            this.label_linkLabelEx_DOPORUCENIHOSPITALIZACE.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DOPORUCENIHOSPITALIZACE.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DOPORUCENIHOSPITALIZACE
            // 
            this.linkLabelEx_DOPORUCENIHOSPITALIZACE.Name = "linkLabelEx_DOPORUCENIHOSPITALIZACE";
            this.linkLabelEx_DOPORUCENIHOSPITALIZACE.Location = new global::System.Drawing.Point(156, 971);
            this.linkLabelEx_DOPORUCENIHOSPITALIZACE.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DOPORUCENIHOSPITALIZACE.Text = "Zobrazit";
            this.linkLabelEx_DOPORUCENIHOSPITALIZACE.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DOPORUCENIHOSPITALIZACE.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DOPORUCENIHOSPITALIZACEError
            // 
            this.label_DOPORUCENIHOSPITALIZACEError.Name = "label_DOPORUCENIHOSPITALIZACEError";
            this.label_DOPORUCENIHOSPITALIZACEError.Location = new global::System.Drawing.Point(457, 971);
            this.label_DOPORUCENIHOSPITALIZACEError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DOPORUCENIHOSPITALIZACEError.AutoEllipsis = true;
            this.label_DOPORUCENIHOSPITALIZACEError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DOPORUCENIHOSPITALIZACEError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DOPORUCENIHOSPITALIZACEError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DOPROVODUPORODU
            // 
            this.label_linkLabelEx_DOPROVODUPORODU.Name = "label_linkLabelEx_DOPROVODUPORODU";
            this.label_linkLabelEx_DOPROVODUPORODU.Location = new global::System.Drawing.Point(5, 992);
            this.label_linkLabelEx_DOPROVODUPORODU.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DOPROVODUPORODU.Text = "_DOPROVODUPORODU";
            this.label_linkLabelEx_DOPROVODUPORODU.AutoEllipsis = true;
            this.label_linkLabelEx_DOPROVODUPORODU.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DOPROVODUPORODU.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DOPROVODUPORODU
            // 
            this.linkLabelEx_DOPROVODUPORODU.Name = "linkLabelEx_DOPROVODUPORODU";
            this.linkLabelEx_DOPROVODUPORODU.Location = new global::System.Drawing.Point(156, 992);
            this.linkLabelEx_DOPROVODUPORODU.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DOPROVODUPORODU.Text = "Zobrazit";
            this.linkLabelEx_DOPROVODUPORODU.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DOPROVODUPORODU.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DOPROVODUPORODUError
            // 
            this.label_DOPROVODUPORODUError.Name = "label_DOPROVODUPORODUError";
            this.label_DOPROVODUPORODUError.Location = new global::System.Drawing.Point(457, 992);
            this.label_DOPROVODUPORODUError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DOPROVODUPORODUError.AutoEllipsis = true;
            this.label_DOPROVODUPORODUError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DOPROVODUPORODUError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DOPROVODUPORODUError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DRGSKUPINY
            // 
            this.label_linkLabelEx_DRGSKUPINY.Name = "label_linkLabelEx_DRGSKUPINY";
            this.label_linkLabelEx_DRGSKUPINY.Location = new global::System.Drawing.Point(5, 1013);
            this.label_linkLabelEx_DRGSKUPINY.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DRGSKUPINY.Text = "_DRGSKUPINY";
            this.label_linkLabelEx_DRGSKUPINY.AutoEllipsis = true;
            this.label_linkLabelEx_DRGSKUPINY.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DRGSKUPINY.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DRGSKUPINY
            // 
            this.linkLabelEx_DRGSKUPINY.Name = "linkLabelEx_DRGSKUPINY";
            this.linkLabelEx_DRGSKUPINY.Location = new global::System.Drawing.Point(156, 1013);
            this.linkLabelEx_DRGSKUPINY.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DRGSKUPINY.Text = "Zobrazit";
            this.linkLabelEx_DRGSKUPINY.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DRGSKUPINY.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DRGSKUPINYError
            // 
            this.label_DRGSKUPINYError.Name = "label_DRGSKUPINYError";
            this.label_DRGSKUPINYError.Location = new global::System.Drawing.Point(457, 1013);
            this.label_DRGSKUPINYError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DRGSKUPINYError.AutoEllipsis = true;
            this.label_DRGSKUPINYError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DRGSKUPINYError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DRGSKUPINYError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DROGA
            // 
            this.label_linkLabelEx_DROGA.Name = "label_linkLabelEx_DROGA";
            this.label_linkLabelEx_DROGA.Location = new global::System.Drawing.Point(5, 1034);
            this.label_linkLabelEx_DROGA.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DROGA.Text = "_DROGA";
            this.label_linkLabelEx_DROGA.AutoEllipsis = true;
            this.label_linkLabelEx_DROGA.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DROGA.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DROGA
            // 
            this.linkLabelEx_DROGA.Name = "linkLabelEx_DROGA";
            this.linkLabelEx_DROGA.Location = new global::System.Drawing.Point(156, 1034);
            this.linkLabelEx_DROGA.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DROGA.Text = "Zobrazit";
            this.linkLabelEx_DROGA.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DROGA.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DROGAError
            // 
            this.label_DROGAError.Name = "label_DROGAError";
            this.label_DROGAError.Location = new global::System.Drawing.Point(457, 1034);
            this.label_DROGAError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DROGAError.AutoEllipsis = true;
            this.label_DROGAError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DROGAError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DROGAError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DRUHENDOPROTEZY
            // 
            this.label_linkLabelEx_DRUHENDOPROTEZY.Name = "label_linkLabelEx_DRUHENDOPROTEZY";
            this.label_linkLabelEx_DRUHENDOPROTEZY.Location = new global::System.Drawing.Point(5, 1055);
            this.label_linkLabelEx_DRUHENDOPROTEZY.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DRUHENDOPROTEZY.Text = "_DRUHENDOPROTEZY";
            this.label_linkLabelEx_DRUHENDOPROTEZY.AutoEllipsis = true;
            this.label_linkLabelEx_DRUHENDOPROTEZY.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DRUHENDOPROTEZY.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DRUHENDOPROTEZY
            // 
            this.linkLabelEx_DRUHENDOPROTEZY.Name = "linkLabelEx_DRUHENDOPROTEZY";
            this.linkLabelEx_DRUHENDOPROTEZY.Location = new global::System.Drawing.Point(156, 1055);
            this.linkLabelEx_DRUHENDOPROTEZY.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DRUHENDOPROTEZY.Text = "Zobrazit";
            this.linkLabelEx_DRUHENDOPROTEZY.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DRUHENDOPROTEZY.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DRUHENDOPROTEZYError
            // 
            this.label_DRUHENDOPROTEZYError.Name = "label_DRUHENDOPROTEZYError";
            this.label_DRUHENDOPROTEZYError.Location = new global::System.Drawing.Point(457, 1055);
            this.label_DRUHENDOPROTEZYError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DRUHENDOPROTEZYError.AutoEllipsis = true;
            this.label_DRUHENDOPROTEZYError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DRUHENDOPROTEZYError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DRUHENDOPROTEZYError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DRUHMATRACE
            // 
            this.label_linkLabelEx_DRUHMATRACE.Name = "label_linkLabelEx_DRUHMATRACE";
            this.label_linkLabelEx_DRUHMATRACE.Location = new global::System.Drawing.Point(5, 1076);
            this.label_linkLabelEx_DRUHMATRACE.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DRUHMATRACE.Text = "_DRUHMATRACE";
            this.label_linkLabelEx_DRUHMATRACE.AutoEllipsis = true;
            this.label_linkLabelEx_DRUHMATRACE.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DRUHMATRACE.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DRUHMATRACE
            // 
            this.linkLabelEx_DRUHMATRACE.Name = "linkLabelEx_DRUHMATRACE";
            this.linkLabelEx_DRUHMATRACE.Location = new global::System.Drawing.Point(156, 1076);
            this.linkLabelEx_DRUHMATRACE.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DRUHMATRACE.Text = "Zobrazit";
            this.linkLabelEx_DRUHMATRACE.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DRUHMATRACE.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DRUHMATRACEError
            // 
            this.label_DRUHMATRACEError.Name = "label_DRUHMATRACEError";
            this.label_DRUHMATRACEError.Location = new global::System.Drawing.Point(457, 1076);
            this.label_DRUHMATRACEError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DRUHMATRACEError.AutoEllipsis = true;
            this.label_DRUHMATRACEError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DRUHMATRACEError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DRUHMATRACEError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DRUHNEZADOUCIUDALOSTI
            // 
            this.label_linkLabelEx_DRUHNEZADOUCIUDALOSTI.Name = "label_linkLabelEx_DRUHNEZADOUCIUDALOSTI";
            this.label_linkLabelEx_DRUHNEZADOUCIUDALOSTI.Location = new global::System.Drawing.Point(5, 1097);
            this.label_linkLabelEx_DRUHNEZADOUCIUDALOSTI.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DRUHNEZADOUCIUDALOSTI.Text = "_DRUHNEZADOUCIUDALOSTI";
            this.label_linkLabelEx_DRUHNEZADOUCIUDALOSTI.AutoEllipsis = true;
            this.label_linkLabelEx_DRUHNEZADOUCIUDALOSTI.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DRUHNEZADOUCIUDALOSTI.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DRUHNEZADOUCIUDALOSTI
            // 
            this.linkLabelEx_DRUHNEZADOUCIUDALOSTI.Name = "linkLabelEx_DRUHNEZADOUCIUDALOSTI";
            this.linkLabelEx_DRUHNEZADOUCIUDALOSTI.Location = new global::System.Drawing.Point(156, 1097);
            this.linkLabelEx_DRUHNEZADOUCIUDALOSTI.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DRUHNEZADOUCIUDALOSTI.Text = "Zobrazit";
            this.linkLabelEx_DRUHNEZADOUCIUDALOSTI.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DRUHNEZADOUCIUDALOSTI.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DRUHNEZADOUCIUDALOSTIError
            // 
            this.label_DRUHNEZADOUCIUDALOSTIError.Name = "label_DRUHNEZADOUCIUDALOSTIError";
            this.label_DRUHNEZADOUCIUDALOSTIError.Location = new global::System.Drawing.Point(457, 1097);
            this.label_DRUHNEZADOUCIUDALOSTIError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DRUHNEZADOUCIUDALOSTIError.AutoEllipsis = true;
            this.label_DRUHNEZADOUCIUDALOSTIError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DRUHNEZADOUCIUDALOSTIError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DRUHNEZADOUCIUDALOSTIError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DRUHOPERACE
            // 
            this.label_linkLabelEx_DRUHOPERACE.Name = "label_linkLabelEx_DRUHOPERACE";
            this.label_linkLabelEx_DRUHOPERACE.Location = new global::System.Drawing.Point(5, 1118);
            this.label_linkLabelEx_DRUHOPERACE.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DRUHOPERACE.Text = "_DRUHOPERACE";
            this.label_linkLabelEx_DRUHOPERACE.AutoEllipsis = true;
            this.label_linkLabelEx_DRUHOPERACE.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DRUHOPERACE.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DRUHOPERACE
            // 
            this.linkLabelEx_DRUHOPERACE.Name = "linkLabelEx_DRUHOPERACE";
            this.linkLabelEx_DRUHOPERACE.Location = new global::System.Drawing.Point(156, 1118);
            this.linkLabelEx_DRUHOPERACE.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DRUHOPERACE.Text = "Zobrazit";
            this.linkLabelEx_DRUHOPERACE.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DRUHOPERACE.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DRUHOPERACEError
            // 
            this.label_DRUHOPERACEError.Name = "label_DRUHOPERACEError";
            this.label_DRUHOPERACEError.Location = new global::System.Drawing.Point(457, 1118);
            this.label_DRUHOPERACEError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DRUHOPERACEError.AutoEllipsis = true;
            this.label_DRUHOPERACEError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DRUHOPERACEError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DRUHOPERACEError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DRUHPADU
            // 
            this.label_linkLabelEx_DRUHPADU.Name = "label_linkLabelEx_DRUHPADU";
            this.label_linkLabelEx_DRUHPADU.Location = new global::System.Drawing.Point(5, 1139);
            this.label_linkLabelEx_DRUHPADU.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DRUHPADU.Text = "_DRUHPADU";
            this.label_linkLabelEx_DRUHPADU.AutoEllipsis = true;
            this.label_linkLabelEx_DRUHPADU.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DRUHPADU.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DRUHPADU
            // 
            this.linkLabelEx_DRUHPADU.Name = "linkLabelEx_DRUHPADU";
            this.linkLabelEx_DRUHPADU.Location = new global::System.Drawing.Point(156, 1139);
            this.linkLabelEx_DRUHPADU.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DRUHPADU.Text = "Zobrazit";
            this.linkLabelEx_DRUHPADU.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DRUHPADU.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DRUHPADUError
            // 
            this.label_DRUHPADUError.Name = "label_DRUHPADUError";
            this.label_DRUHPADUError.Location = new global::System.Drawing.Point(457, 1139);
            this.label_DRUHPADUError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DRUHPADUError.AutoEllipsis = true;
            this.label_DRUHPADUError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DRUHPADUError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DRUHPADUError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DRUHPOOPERACNIFIXACE
            // 
            this.label_linkLabelEx_DRUHPOOPERACNIFIXACE.Name = "label_linkLabelEx_DRUHPOOPERACNIFIXACE";
            this.label_linkLabelEx_DRUHPOOPERACNIFIXACE.Location = new global::System.Drawing.Point(5, 1160);
            this.label_linkLabelEx_DRUHPOOPERACNIFIXACE.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DRUHPOOPERACNIFIXACE.Text = "_DRUHPOOPERACNIFIXACE";
            this.label_linkLabelEx_DRUHPOOPERACNIFIXACE.AutoEllipsis = true;
            this.label_linkLabelEx_DRUHPOOPERACNIFIXACE.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DRUHPOOPERACNIFIXACE.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DRUHPOOPERACNIFIXACE
            // 
            this.linkLabelEx_DRUHPOOPERACNIFIXACE.Name = "linkLabelEx_DRUHPOOPERACNIFIXACE";
            this.linkLabelEx_DRUHPOOPERACNIFIXACE.Location = new global::System.Drawing.Point(156, 1160);
            this.linkLabelEx_DRUHPOOPERACNIFIXACE.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DRUHPOOPERACNIFIXACE.Text = "Zobrazit";
            this.linkLabelEx_DRUHPOOPERACNIFIXACE.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DRUHPOOPERACNIFIXACE.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DRUHPOOPERACNIFIXACEError
            // 
            this.label_DRUHPOOPERACNIFIXACEError.Name = "label_DRUHPOOPERACNIFIXACEError";
            this.label_DRUHPOOPERACNIFIXACEError.Location = new global::System.Drawing.Point(457, 1160);
            this.label_DRUHPOOPERACNIFIXACEError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DRUHPOOPERACNIFIXACEError.AutoEllipsis = true;
            this.label_DRUHPOOPERACNIFIXACEError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DRUHPOOPERACNIFIXACEError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DRUHPOOPERACNIFIXACEError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DRUHPOSKOZENIPACIENTA
            // 
            this.label_linkLabelEx_DRUHPOSKOZENIPACIENTA.Name = "label_linkLabelEx_DRUHPOSKOZENIPACIENTA";
            this.label_linkLabelEx_DRUHPOSKOZENIPACIENTA.Location = new global::System.Drawing.Point(5, 1181);
            this.label_linkLabelEx_DRUHPOSKOZENIPACIENTA.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DRUHPOSKOZENIPACIENTA.Text = "_DRUHPOSKOZENIPACIENTA";
            this.label_linkLabelEx_DRUHPOSKOZENIPACIENTA.AutoEllipsis = true;
            this.label_linkLabelEx_DRUHPOSKOZENIPACIENTA.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DRUHPOSKOZENIPACIENTA.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DRUHPOSKOZENIPACIENTA
            // 
            this.linkLabelEx_DRUHPOSKOZENIPACIENTA.Name = "linkLabelEx_DRUHPOSKOZENIPACIENTA";
            this.linkLabelEx_DRUHPOSKOZENIPACIENTA.Location = new global::System.Drawing.Point(156, 1181);
            this.linkLabelEx_DRUHPOSKOZENIPACIENTA.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DRUHPOSKOZENIPACIENTA.Text = "Zobrazit";
            this.linkLabelEx_DRUHPOSKOZENIPACIENTA.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DRUHPOSKOZENIPACIENTA.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DRUHPOSKOZENIPACIENTAError
            // 
            this.label_DRUHPOSKOZENIPACIENTAError.Name = "label_DRUHPOSKOZENIPACIENTAError";
            this.label_DRUHPOSKOZENIPACIENTAError.Location = new global::System.Drawing.Point(457, 1181);
            this.label_DRUHPOSKOZENIPACIENTAError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DRUHPOSKOZENIPACIENTAError.AutoEllipsis = true;
            this.label_DRUHPOSKOZENIPACIENTAError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DRUHPOSKOZENIPACIENTAError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DRUHPOSKOZENIPACIENTAError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DRUHPOTRATU
            // 
            this.label_linkLabelEx_DRUHPOTRATU.Name = "label_linkLabelEx_DRUHPOTRATU";
            this.label_linkLabelEx_DRUHPOTRATU.Location = new global::System.Drawing.Point(5, 1202);
            this.label_linkLabelEx_DRUHPOTRATU.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DRUHPOTRATU.Text = "_DRUHPOTRATU";
            this.label_linkLabelEx_DRUHPOTRATU.AutoEllipsis = true;
            this.label_linkLabelEx_DRUHPOTRATU.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DRUHPOTRATU.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DRUHPOTRATU
            // 
            this.linkLabelEx_DRUHPOTRATU.Name = "linkLabelEx_DRUHPOTRATU";
            this.linkLabelEx_DRUHPOTRATU.Location = new global::System.Drawing.Point(156, 1202);
            this.linkLabelEx_DRUHPOTRATU.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DRUHPOTRATU.Text = "Zobrazit";
            this.linkLabelEx_DRUHPOTRATU.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DRUHPOTRATU.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DRUHPOTRATUError
            // 
            this.label_DRUHPOTRATUError.Name = "label_DRUHPOTRATUError";
            this.label_DRUHPOTRATUError.Location = new global::System.Drawing.Point(457, 1202);
            this.label_DRUHPOTRATUError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DRUHPOTRATUError.AutoEllipsis = true;
            this.label_DRUHPOTRATUError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DRUHPOTRATUError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DRUHPOTRATUError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DRUHSPOJENIKOMPONENT
            // 
            this.label_linkLabelEx_DRUHSPOJENIKOMPONENT.Name = "label_linkLabelEx_DRUHSPOJENIKOMPONENT";
            this.label_linkLabelEx_DRUHSPOJENIKOMPONENT.Location = new global::System.Drawing.Point(5, 1223);
            this.label_linkLabelEx_DRUHSPOJENIKOMPONENT.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DRUHSPOJENIKOMPONENT.Text = "_DRUHSPOJENIKOMPONENT";
            this.label_linkLabelEx_DRUHSPOJENIKOMPONENT.AutoEllipsis = true;
            this.label_linkLabelEx_DRUHSPOJENIKOMPONENT.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DRUHSPOJENIKOMPONENT.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DRUHSPOJENIKOMPONENT
            // 
            this.linkLabelEx_DRUHSPOJENIKOMPONENT.Name = "linkLabelEx_DRUHSPOJENIKOMPONENT";
            this.linkLabelEx_DRUHSPOJENIKOMPONENT.Location = new global::System.Drawing.Point(156, 1223);
            this.linkLabelEx_DRUHSPOJENIKOMPONENT.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DRUHSPOJENIKOMPONENT.Text = "Zobrazit";
            this.linkLabelEx_DRUHSPOJENIKOMPONENT.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DRUHSPOJENIKOMPONENT.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DRUHSPOJENIKOMPONENTError
            // 
            this.label_DRUHSPOJENIKOMPONENTError.Name = "label_DRUHSPOJENIKOMPONENTError";
            this.label_DRUHSPOJENIKOMPONENTError.Location = new global::System.Drawing.Point(457, 1223);
            this.label_DRUHSPOJENIKOMPONENTError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DRUHSPOJENIKOMPONENTError.AutoEllipsis = true;
            this.label_DRUHSPOJENIKOMPONENTError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DRUHSPOJENIKOMPONENTError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DRUHSPOJENIKOMPONENTError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DRUHUSTAVNIPECE
            // 
            this.label_linkLabelEx_DRUHUSTAVNIPECE.Name = "label_linkLabelEx_DRUHUSTAVNIPECE";
            this.label_linkLabelEx_DRUHUSTAVNIPECE.Location = new global::System.Drawing.Point(5, 1244);
            this.label_linkLabelEx_DRUHUSTAVNIPECE.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DRUHUSTAVNIPECE.Text = "_DRUHUSTAVNIPECE";
            this.label_linkLabelEx_DRUHUSTAVNIPECE.AutoEllipsis = true;
            this.label_linkLabelEx_DRUHUSTAVNIPECE.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DRUHUSTAVNIPECE.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DRUHUSTAVNIPECE
            // 
            this.linkLabelEx_DRUHUSTAVNIPECE.Name = "linkLabelEx_DRUHUSTAVNIPECE";
            this.linkLabelEx_DRUHUSTAVNIPECE.Location = new global::System.Drawing.Point(156, 1244);
            this.linkLabelEx_DRUHUSTAVNIPECE.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DRUHUSTAVNIPECE.Text = "Zobrazit";
            this.linkLabelEx_DRUHUSTAVNIPECE.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DRUHUSTAVNIPECE.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DRUHUSTAVNIPECEError
            // 
            this.label_DRUHUSTAVNIPECEError.Name = "label_DRUHUSTAVNIPECEError";
            this.label_DRUHUSTAVNIPECEError.Location = new global::System.Drawing.Point(457, 1244);
            this.label_DRUHUSTAVNIPECEError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DRUHUSTAVNIPECEError.AutoEllipsis = true;
            this.label_DRUHUSTAVNIPECEError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DRUHUSTAVNIPECEError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DRUHUSTAVNIPECEError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DRUHVYSETRENI
            // 
            this.label_linkLabelEx_DRUHVYSETRENI.Name = "label_linkLabelEx_DRUHVYSETRENI";
            this.label_linkLabelEx_DRUHVYSETRENI.Location = new global::System.Drawing.Point(5, 1265);
            this.label_linkLabelEx_DRUHVYSETRENI.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DRUHVYSETRENI.Text = "_DRUHVYSETRENI";
            this.label_linkLabelEx_DRUHVYSETRENI.AutoEllipsis = true;
            this.label_linkLabelEx_DRUHVYSETRENI.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DRUHVYSETRENI.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DRUHVYSETRENI
            // 
            this.linkLabelEx_DRUHVYSETRENI.Name = "linkLabelEx_DRUHVYSETRENI";
            this.linkLabelEx_DRUHVYSETRENI.Location = new global::System.Drawing.Point(156, 1265);
            this.linkLabelEx_DRUHVYSETRENI.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DRUHVYSETRENI.Text = "Zobrazit";
            this.linkLabelEx_DRUHVYSETRENI.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DRUHVYSETRENI.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DRUHVYSETRENIError
            // 
            this.label_DRUHVYSETRENIError.Name = "label_DRUHVYSETRENIError";
            this.label_DRUHVYSETRENIError.Location = new global::System.Drawing.Point(457, 1265);
            this.label_DRUHVYSETRENIError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DRUHVYSETRENIError.AutoEllipsis = true;
            this.label_DRUHVYSETRENIError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DRUHVYSETRENIError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DRUHVYSETRENIError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DUSNOSTPREDOPERACINYHA
            // 
            this.label_linkLabelEx_DUSNOSTPREDOPERACINYHA.Name = "label_linkLabelEx_DUSNOSTPREDOPERACINYHA";
            this.label_linkLabelEx_DUSNOSTPREDOPERACINYHA.Location = new global::System.Drawing.Point(5, 1286);
            this.label_linkLabelEx_DUSNOSTPREDOPERACINYHA.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DUSNOSTPREDOPERACINYHA.Text = "_DUSNOSTPREDOPERACINYHA";
            this.label_linkLabelEx_DUSNOSTPREDOPERACINYHA.AutoEllipsis = true;
            this.label_linkLabelEx_DUSNOSTPREDOPERACINYHA.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DUSNOSTPREDOPERACINYHA.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DUSNOSTPREDOPERACINYHA
            // 
            this.linkLabelEx_DUSNOSTPREDOPERACINYHA.Name = "linkLabelEx_DUSNOSTPREDOPERACINYHA";
            this.linkLabelEx_DUSNOSTPREDOPERACINYHA.Location = new global::System.Drawing.Point(156, 1286);
            this.linkLabelEx_DUSNOSTPREDOPERACINYHA.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DUSNOSTPREDOPERACINYHA.Text = "Zobrazit";
            this.linkLabelEx_DUSNOSTPREDOPERACINYHA.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DUSNOSTPREDOPERACINYHA.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DUSNOSTPREDOPERACINYHAError
            // 
            this.label_DUSNOSTPREDOPERACINYHAError.Name = "label_DUSNOSTPREDOPERACINYHAError";
            this.label_DUSNOSTPREDOPERACINYHAError.Location = new global::System.Drawing.Point(457, 1286);
            this.label_DUSNOSTPREDOPERACINYHAError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DUSNOSTPREDOPERACINYHAError.AutoEllipsis = true;
            this.label_DUSNOSTPREDOPERACINYHAError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DUSNOSTPREDOPERACINYHAError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DUSNOSTPREDOPERACINYHAError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DUVODINDUKCE
            // 
            this.label_linkLabelEx_DUVODINDUKCE.Name = "label_linkLabelEx_DUVODINDUKCE";
            this.label_linkLabelEx_DUVODINDUKCE.Location = new global::System.Drawing.Point(5, 1307);
            this.label_linkLabelEx_DUVODINDUKCE.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DUVODINDUKCE.Text = "_DUVODINDUKCE";
            this.label_linkLabelEx_DUVODINDUKCE.AutoEllipsis = true;
            this.label_linkLabelEx_DUVODINDUKCE.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DUVODINDUKCE.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DUVODINDUKCE
            // 
            this.linkLabelEx_DUVODINDUKCE.Name = "linkLabelEx_DUVODINDUKCE";
            this.linkLabelEx_DUVODINDUKCE.Location = new global::System.Drawing.Point(156, 1307);
            this.linkLabelEx_DUVODINDUKCE.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DUVODINDUKCE.Text = "Zobrazit";
            this.linkLabelEx_DUVODINDUKCE.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DUVODINDUKCE.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DUVODINDUKCEError
            // 
            this.label_DUVODINDUKCEError.Name = "label_DUVODINDUKCEError";
            this.label_DUVODINDUKCEError.Location = new global::System.Drawing.Point(457, 1307);
            this.label_DUVODINDUKCEError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DUVODINDUKCEError.AutoEllipsis = true;
            this.label_DUVODINDUKCEError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DUVODINDUKCEError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DUVODINDUKCEError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DUVODKUKONCENI
            // 
            this.label_linkLabelEx_DUVODKUKONCENI.Name = "label_linkLabelEx_DUVODKUKONCENI";
            this.label_linkLabelEx_DUVODKUKONCENI.Location = new global::System.Drawing.Point(5, 1328);
            this.label_linkLabelEx_DUVODKUKONCENI.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DUVODKUKONCENI.Text = "_DUVODKUKONCENI";
            this.label_linkLabelEx_DUVODKUKONCENI.AutoEllipsis = true;
            this.label_linkLabelEx_DUVODKUKONCENI.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DUVODKUKONCENI.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DUVODKUKONCENI
            // 
            this.linkLabelEx_DUVODKUKONCENI.Name = "linkLabelEx_DUVODKUKONCENI";
            this.linkLabelEx_DUVODKUKONCENI.Location = new global::System.Drawing.Point(156, 1328);
            this.linkLabelEx_DUVODKUKONCENI.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DUVODKUKONCENI.Text = "Zobrazit";
            this.linkLabelEx_DUVODKUKONCENI.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DUVODKUKONCENI.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DUVODKUKONCENIError
            // 
            this.label_DUVODKUKONCENIError.Name = "label_DUVODKUKONCENIError";
            this.label_DUVODKUKONCENIError.Location = new global::System.Drawing.Point(457, 1328);
            this.label_DUVODKUKONCENIError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DUVODKUKONCENIError.AutoEllipsis = true;
            this.label_DUVODKUKONCENIError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DUVODKUKONCENIError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DUVODKUKONCENIError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY
            // 
            this.label_linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY.Name = "label_linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY";
            this.label_linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY.Location = new global::System.Drawing.Point(5, 1349);
            this.label_linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY.Text = "_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY";
            this.label_linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY.AutoEllipsis = true;
            this.label_linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY
            // 
            this.linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY.Name = "linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY";
            this.linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY.Location = new global::System.Drawing.Point(156, 1349);
            this.linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY.Text = "Zobrazit";
            this.linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKY.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKYError
            // 
            this.label_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKYError.Name = "label_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKYError";
            this.label_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKYError.Location = new global::System.Drawing.Point(457, 1349);
            this.label_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKYError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKYError.AutoEllipsis = true;
            this.label_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKYError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKYError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DUVODNEPROVEDENIPRENATALNIDIAGNOSTIKYError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DUVODPRIJETIKHOSPITALIZACI
            // 
            this.label_linkLabelEx_DUVODPRIJETIKHOSPITALIZACI.Name = "label_linkLabelEx_DUVODPRIJETIKHOSPITALIZACI";
            this.label_linkLabelEx_DUVODPRIJETIKHOSPITALIZACI.Location = new global::System.Drawing.Point(5, 1370);
            this.label_linkLabelEx_DUVODPRIJETIKHOSPITALIZACI.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DUVODPRIJETIKHOSPITALIZACI.Text = "_DUVODPRIJETIKHOSPITALIZACI";
            this.label_linkLabelEx_DUVODPRIJETIKHOSPITALIZACI.AutoEllipsis = true;
            this.label_linkLabelEx_DUVODPRIJETIKHOSPITALIZACI.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DUVODPRIJETIKHOSPITALIZACI.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DUVODPRIJETIKHOSPITALIZACI
            // 
            this.linkLabelEx_DUVODPRIJETIKHOSPITALIZACI.Name = "linkLabelEx_DUVODPRIJETIKHOSPITALIZACI";
            this.linkLabelEx_DUVODPRIJETIKHOSPITALIZACI.Location = new global::System.Drawing.Point(156, 1370);
            this.linkLabelEx_DUVODPRIJETIKHOSPITALIZACI.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DUVODPRIJETIKHOSPITALIZACI.Text = "Zobrazit";
            this.linkLabelEx_DUVODPRIJETIKHOSPITALIZACI.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DUVODPRIJETIKHOSPITALIZACI.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DUVODPRIJETIKHOSPITALIZACIError
            // 
            this.label_DUVODPRIJETIKHOSPITALIZACIError.Name = "label_DUVODPRIJETIKHOSPITALIZACIError";
            this.label_DUVODPRIJETIKHOSPITALIZACIError.Location = new global::System.Drawing.Point(457, 1370);
            this.label_DUVODPRIJETIKHOSPITALIZACIError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DUVODPRIJETIKHOSPITALIZACIError.AutoEllipsis = true;
            this.label_DUVODPRIJETIKHOSPITALIZACIError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DUVODPRIJETIKHOSPITALIZACIError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DUVODPRIJETIKHOSPITALIZACIError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DUVODPROIABK
            // 
            this.label_linkLabelEx_DUVODPROIABK.Name = "label_linkLabelEx_DUVODPROIABK";
            this.label_linkLabelEx_DUVODPROIABK.Location = new global::System.Drawing.Point(5, 1391);
            this.label_linkLabelEx_DUVODPROIABK.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DUVODPROIABK.Text = "_DUVODPROIABK";
            this.label_linkLabelEx_DUVODPROIABK.AutoEllipsis = true;
            this.label_linkLabelEx_DUVODPROIABK.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DUVODPROIABK.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DUVODPROIABK
            // 
            this.linkLabelEx_DUVODPROIABK.Name = "linkLabelEx_DUVODPROIABK";
            this.linkLabelEx_DUVODPROIABK.Location = new global::System.Drawing.Point(156, 1391);
            this.linkLabelEx_DUVODPROIABK.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DUVODPROIABK.Text = "Zobrazit";
            this.linkLabelEx_DUVODPROIABK.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DUVODPROIABK.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DUVODPROIABKError
            // 
            this.label_DUVODPROIABKError.Name = "label_DUVODPROIABKError";
            this.label_DUVODPROIABKError.Location = new global::System.Drawing.Point(457, 1391);
            this.label_DUVODPROIABKError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DUVODPROIABKError.AutoEllipsis = true;
            this.label_DUVODPROIABKError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DUVODPROIABKError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DUVODPROIABKError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG
            // 
            this.label_linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG.Name = "label_linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG";
            this.label_linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG.Location = new global::System.Drawing.Point(5, 1412);
            this.label_linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG.Text = "_DUVODUKONCENILECBYUZIVATELEDROG";
            this.label_linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG.AutoEllipsis = true;
            this.label_linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG
            // 
            this.linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG.Name = "linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG";
            this.linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG.Location = new global::System.Drawing.Point(156, 1412);
            this.linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG.Text = "Zobrazit";
            this.linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DUVODUKONCENILECBYUZIVATELEDROG.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DUVODUKONCENILECBYUZIVATELEDROGError
            // 
            this.label_DUVODUKONCENILECBYUZIVATELEDROGError.Name = "label_DUVODUKONCENILECBYUZIVATELEDROGError";
            this.label_DUVODUKONCENILECBYUZIVATELEDROGError.Location = new global::System.Drawing.Point(457, 1412);
            this.label_DUVODUKONCENILECBYUZIVATELEDROGError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DUVODUKONCENILECBYUZIVATELEDROGError.AutoEllipsis = true;
            this.label_DUVODUKONCENILECBYUZIVATELEDROGError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DUVODUKONCENILECBYUZIVATELEDROGError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DUVODUKONCENILECBYUZIVATELEDROGError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI
            // 
            this.label_linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI.Name = "label_linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI";
            this.label_linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI.Location = new global::System.Drawing.Point(5, 1433);
            this.label_linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI.Text = "_DUVODUKONCENIZPRAVYONOVOROZENCI";
            this.label_linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI.AutoEllipsis = true;
            this.label_linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI
            // 
            this.linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI.Name = "linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI";
            this.linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI.Location = new global::System.Drawing.Point(156, 1433);
            this.linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI.Text = "Zobrazit";
            this.linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DUVODUKONCENIZPRAVYONOVOROZENCI.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DUVODUKONCENIZPRAVYONOVOROZENCIError
            // 
            this.label_DUVODUKONCENIZPRAVYONOVOROZENCIError.Name = "label_DUVODUKONCENIZPRAVYONOVOROZENCIError";
            this.label_DUVODUKONCENIZPRAVYONOVOROZENCIError.Location = new global::System.Drawing.Point(457, 1433);
            this.label_DUVODUKONCENIZPRAVYONOVOROZENCIError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DUVODUKONCENIZPRAVYONOVOROZENCIError.AutoEllipsis = true;
            this.label_DUVODUKONCENIZPRAVYONOVOROZENCIError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DUVODUKONCENIZPRAVYONOVOROZENCIError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DUVODUKONCENIZPRAVYONOVOROZENCIError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DUVODUKONCENIZPRAVYORODICCE
            // 
            this.label_linkLabelEx_DUVODUKONCENIZPRAVYORODICCE.Name = "label_linkLabelEx_DUVODUKONCENIZPRAVYORODICCE";
            this.label_linkLabelEx_DUVODUKONCENIZPRAVYORODICCE.Location = new global::System.Drawing.Point(5, 1454);
            this.label_linkLabelEx_DUVODUKONCENIZPRAVYORODICCE.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DUVODUKONCENIZPRAVYORODICCE.Text = "_DUVODUKONCENIZPRAVYORODICCE";
            this.label_linkLabelEx_DUVODUKONCENIZPRAVYORODICCE.AutoEllipsis = true;
            this.label_linkLabelEx_DUVODUKONCENIZPRAVYORODICCE.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DUVODUKONCENIZPRAVYORODICCE.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DUVODUKONCENIZPRAVYORODICCE
            // 
            this.linkLabelEx_DUVODUKONCENIZPRAVYORODICCE.Name = "linkLabelEx_DUVODUKONCENIZPRAVYORODICCE";
            this.linkLabelEx_DUVODUKONCENIZPRAVYORODICCE.Location = new global::System.Drawing.Point(156, 1454);
            this.linkLabelEx_DUVODUKONCENIZPRAVYORODICCE.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DUVODUKONCENIZPRAVYORODICCE.Text = "Zobrazit";
            this.linkLabelEx_DUVODUKONCENIZPRAVYORODICCE.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DUVODUKONCENIZPRAVYORODICCE.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DUVODUKONCENIZPRAVYORODICCEError
            // 
            this.label_DUVODUKONCENIZPRAVYORODICCEError.Name = "label_DUVODUKONCENIZPRAVYORODICCEError";
            this.label_DUVODUKONCENIZPRAVYORODICCEError.Location = new global::System.Drawing.Point(457, 1454);
            this.label_DUVODUKONCENIZPRAVYORODICCEError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DUVODUKONCENIZPRAVYORODICCEError.AutoEllipsis = true;
            this.label_DUVODUKONCENIZPRAVYORODICCEError.ForeColor = global::System.Drawing.Color.Red;
            this.label_DUVODUKONCENIZPRAVYORODICCEError.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_DUVODUKONCENIZPRAVYORODICCEError.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_DUVODUMRTI
            // 
            this.label_linkLabelEx_DUVODUMRTI.Name = "label_linkLabelEx_DUVODUMRTI";
            this.label_linkLabelEx_DUVODUMRTI.Location = new global::System.Drawing.Point(5, 1475);
            this.label_linkLabelEx_DUVODUMRTI.Size = new global::System.Drawing.Size(150, 21);
            this.label_linkLabelEx_DUVODUMRTI.Text = "_DUVODUMRTI";
            this.label_linkLabelEx_DUVODUMRTI.AutoEllipsis = true;
            this.label_linkLabelEx_DUVODUMRTI.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_DUVODUMRTI.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_DUVODUMRTI
            // 
            this.linkLabelEx_DUVODUMRTI.Name = "linkLabelEx_DUVODUMRTI";
            this.linkLabelEx_DUVODUMRTI.Location = new global::System.Drawing.Point(156, 1475);
            this.linkLabelEx_DUVODUMRTI.Size = new global::System.Drawing.Size(300, 21);
            this.linkLabelEx_DUVODUMRTI.Text = "Zobrazit";
            this.linkLabelEx_DUVODUMRTI.Padding = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_DUVODUMRTI.Margin = new global::System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_DUVODUMRTIError
            // 
            this.label_DUVODUMRTIError.Name = "label_DUVODUMRTIError";
            this.label_DUVODUMRTIError.Location = new global::System.Drawing.Point(457, 1475);
            this.label_DUVODUMRTIError.Size = new global::System.Drawing.Size(150, 21);
            this.label_DUVODUMRTIError.AutoEllipsis = true;
            this.label_DUVODUMRTIError.ForeColor = global::System.Drawing.Color.Red;
        }
    }
}
