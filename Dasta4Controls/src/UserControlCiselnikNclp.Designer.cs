namespace Dasta4
{
    public partial class UserControlCiselnikNclp : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        public void InitializeComponent()
        {
            this.label_linkLabelEx_NCLPAVIS = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPAVIS = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPAVISError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPAZ = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPAZ = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPAZError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPAZP = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPAZP = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPAZPError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPDRVL = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPDRVL = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPDRVLError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPDRZ = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPDRZ = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPDRZError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPEXKV = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPEXKV = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPEXKVError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPFH = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPFH = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPFHError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPFRM = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPFRM = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPFRMError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPJEDN = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPJEDN = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPJEDNError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPJVP = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPJVP = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPJVPError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPKOMP = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPKOMP = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPKOMPError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPKTV = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPKTV = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPKTVError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPMAT = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPMAT = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPMATError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPMTV = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPMTV = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPMTVError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPNDUV = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPNDUV = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPNDUVError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPONP = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPONP = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPONPError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPPOL = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPPOL = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPPOLError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPPOLR = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPPOLR = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPPOLRError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPPROC = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPPROC = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPPROCError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPRCVU = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPRCVU = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPRCVUError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPSKAL = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPSKAL = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPSKALError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPSKUP = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPSKUP = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPSKUPError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPSP = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPSP = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPSPError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPSTS = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPSTS = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPSTSError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPSVS = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPSVS = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPSVSError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPSYST = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPSYST = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPSYSTError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPTAV = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPTAV = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPTAVError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPTDS = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPTDS = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPTDSError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPTK = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPTK = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPTKError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPTNG = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPTNG = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPTNGError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPTOS = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPTOS = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPTOSError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPTPS = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPTPS = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPTPSError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPTYPD = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPTYPD = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPTYPDError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPUVIS = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPUVIS = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPUVISError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPVAZB = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPVAZB = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPVAZBError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPVEOV = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPVEOV = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPVEOVError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCLPVZNK = new System.Windows.Forms.Label();
            this.linkLabelEx_NCLPVZNK = new obvaRel.Controls.LinkLabelEx();
            this.label_NCLPVZNKError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCMPAG = new System.Windows.Forms.Label();
            this.linkLabelEx_NCMPAG = new obvaRel.Controls.LinkLabelEx();
            this.label_NCMPAGError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCMPAGTK = new System.Windows.Forms.Label();
            this.linkLabelEx_NCMPAGTK = new obvaRel.Controls.LinkLabelEx();
            this.label_NCMPAGTKError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCMPAGV = new System.Windows.Forms.Label();
            this.linkLabelEx_NCMPAGV = new obvaRel.Controls.LinkLabelEx();
            this.label_NCMPAGVError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCMPATML = new System.Windows.Forms.Label();
            this.linkLabelEx_NCMPATML = new obvaRel.Controls.LinkLabelEx();
            this.label_NCMPATMLError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCMPOBJK = new System.Windows.Forms.Label();
            this.linkLabelEx_NCMPOBJK = new obvaRel.Controls.LinkLabelEx();
            this.label_NCMPOBJKError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCMPSPM = new System.Windows.Forms.Label();
            this.linkLabelEx_NCMPSPM = new obvaRel.Controls.LinkLabelEx();
            this.label_NCMPSPMError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCMPSTM = new System.Windows.Forms.Label();
            this.linkLabelEx_NCMPSTM = new obvaRel.Controls.LinkLabelEx();
            this.label_NCMPSTMError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCMPSYST = new System.Windows.Forms.Label();
            this.linkLabelEx_NCMPSYST = new obvaRel.Controls.LinkLabelEx();
            this.label_NCMPSYSTError = new System.Windows.Forms.Label();
            this.label_linkLabelEx_NCMPZZM = new System.Windows.Forms.Label();
            this.linkLabelEx_NCMPZZM = new obvaRel.Controls.LinkLabelEx();
            this.label_NCMPZZMError = new System.Windows.Forms.Label();
            this.label_linkLabelEx__NCLPVER = new System.Windows.Forms.Label();
            this.linkLabelEx__NCLPVER = new obvaRel.Controls.LinkLabelEx();
            this.label__NCLPVERError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_linkLabelEx_NCLPAVIS
            // 
            this.label_linkLabelEx_NCLPAVIS.Name = "label_linkLabelEx_NCLPAVIS";
            this.label_linkLabelEx_NCLPAVIS.Location = new System.Drawing.Point(5, 5);
            this.label_linkLabelEx_NCLPAVIS.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPAVIS.Text = "_NCLPAVIS";
            this.label_linkLabelEx_NCLPAVIS.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPAVIS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPAVIS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPAVIS
            // 
            this.linkLabelEx_NCLPAVIS.Name = "linkLabelEx_NCLPAVIS";
            this.linkLabelEx_NCLPAVIS.Location = new System.Drawing.Point(156, 5);
            this.linkLabelEx_NCLPAVIS.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPAVIS.Text = "Zobrazit";
            this.linkLabelEx_NCLPAVIS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPAVIS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPAVISError
            // 
            this.label_NCLPAVISError.Name = "label_NCLPAVISError";
            this.label_NCLPAVISError.Location = new System.Drawing.Point(457, 5);
            this.label_NCLPAVISError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPAVISError.AutoEllipsis = true;
            this.label_NCLPAVISError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPAVISError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPAVISError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPAZ
            // 
            this.label_linkLabelEx_NCLPAZ.Name = "label_linkLabelEx_NCLPAZ";
            this.label_linkLabelEx_NCLPAZ.Location = new System.Drawing.Point(5, 26);
            this.label_linkLabelEx_NCLPAZ.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPAZ.Text = "_NCLPAZ";
            this.label_linkLabelEx_NCLPAZ.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPAZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPAZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPAZ
            // 
            this.linkLabelEx_NCLPAZ.Name = "linkLabelEx_NCLPAZ";
            this.linkLabelEx_NCLPAZ.Location = new System.Drawing.Point(156, 26);
            this.linkLabelEx_NCLPAZ.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPAZ.Text = "Zobrazit";
            this.linkLabelEx_NCLPAZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPAZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPAZError
            // 
            this.label_NCLPAZError.Name = "label_NCLPAZError";
            this.label_NCLPAZError.Location = new System.Drawing.Point(457, 26);
            this.label_NCLPAZError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPAZError.AutoEllipsis = true;
            this.label_NCLPAZError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPAZError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPAZError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPAZP
            // 
            this.label_linkLabelEx_NCLPAZP.Name = "label_linkLabelEx_NCLPAZP";
            this.label_linkLabelEx_NCLPAZP.Location = new System.Drawing.Point(5, 47);
            this.label_linkLabelEx_NCLPAZP.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPAZP.Text = "_NCLPAZP";
            this.label_linkLabelEx_NCLPAZP.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPAZP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPAZP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPAZP
            // 
            this.linkLabelEx_NCLPAZP.Name = "linkLabelEx_NCLPAZP";
            this.linkLabelEx_NCLPAZP.Location = new System.Drawing.Point(156, 47);
            this.linkLabelEx_NCLPAZP.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPAZP.Text = "Zobrazit";
            this.linkLabelEx_NCLPAZP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPAZP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPAZPError
            // 
            this.label_NCLPAZPError.Name = "label_NCLPAZPError";
            this.label_NCLPAZPError.Location = new System.Drawing.Point(457, 47);
            this.label_NCLPAZPError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPAZPError.AutoEllipsis = true;
            this.label_NCLPAZPError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPAZPError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPAZPError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPDRVL
            // 
            this.label_linkLabelEx_NCLPDRVL.Name = "label_linkLabelEx_NCLPDRVL";
            this.label_linkLabelEx_NCLPDRVL.Location = new System.Drawing.Point(5, 68);
            this.label_linkLabelEx_NCLPDRVL.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPDRVL.Text = "_NCLPDRVL";
            this.label_linkLabelEx_NCLPDRVL.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPDRVL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPDRVL.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPDRVL
            // 
            this.linkLabelEx_NCLPDRVL.Name = "linkLabelEx_NCLPDRVL";
            this.linkLabelEx_NCLPDRVL.Location = new System.Drawing.Point(156, 68);
            this.linkLabelEx_NCLPDRVL.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPDRVL.Text = "Zobrazit";
            this.linkLabelEx_NCLPDRVL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPDRVL.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPDRVLError
            // 
            this.label_NCLPDRVLError.Name = "label_NCLPDRVLError";
            this.label_NCLPDRVLError.Location = new System.Drawing.Point(457, 68);
            this.label_NCLPDRVLError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPDRVLError.AutoEllipsis = true;
            this.label_NCLPDRVLError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPDRVLError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPDRVLError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPDRZ
            // 
            this.label_linkLabelEx_NCLPDRZ.Name = "label_linkLabelEx_NCLPDRZ";
            this.label_linkLabelEx_NCLPDRZ.Location = new System.Drawing.Point(5, 89);
            this.label_linkLabelEx_NCLPDRZ.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPDRZ.Text = "_NCLPDRZ";
            this.label_linkLabelEx_NCLPDRZ.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPDRZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPDRZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPDRZ
            // 
            this.linkLabelEx_NCLPDRZ.Name = "linkLabelEx_NCLPDRZ";
            this.linkLabelEx_NCLPDRZ.Location = new System.Drawing.Point(156, 89);
            this.linkLabelEx_NCLPDRZ.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPDRZ.Text = "Zobrazit";
            this.linkLabelEx_NCLPDRZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPDRZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPDRZError
            // 
            this.label_NCLPDRZError.Name = "label_NCLPDRZError";
            this.label_NCLPDRZError.Location = new System.Drawing.Point(457, 89);
            this.label_NCLPDRZError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPDRZError.AutoEllipsis = true;
            this.label_NCLPDRZError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPDRZError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPDRZError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPEXKV
            // 
            this.label_linkLabelEx_NCLPEXKV.Name = "label_linkLabelEx_NCLPEXKV";
            this.label_linkLabelEx_NCLPEXKV.Location = new System.Drawing.Point(5, 110);
            this.label_linkLabelEx_NCLPEXKV.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPEXKV.Text = "_NCLPEXKV";
            this.label_linkLabelEx_NCLPEXKV.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPEXKV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPEXKV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPEXKV
            // 
            this.linkLabelEx_NCLPEXKV.Name = "linkLabelEx_NCLPEXKV";
            this.linkLabelEx_NCLPEXKV.Location = new System.Drawing.Point(156, 110);
            this.linkLabelEx_NCLPEXKV.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPEXKV.Text = "Zobrazit";
            this.linkLabelEx_NCLPEXKV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPEXKV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPEXKVError
            // 
            this.label_NCLPEXKVError.Name = "label_NCLPEXKVError";
            this.label_NCLPEXKVError.Location = new System.Drawing.Point(457, 110);
            this.label_NCLPEXKVError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPEXKVError.AutoEllipsis = true;
            this.label_NCLPEXKVError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPEXKVError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPEXKVError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPFH
            // 
            this.label_linkLabelEx_NCLPFH.Name = "label_linkLabelEx_NCLPFH";
            this.label_linkLabelEx_NCLPFH.Location = new System.Drawing.Point(5, 131);
            this.label_linkLabelEx_NCLPFH.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPFH.Text = "_NCLPFH";
            this.label_linkLabelEx_NCLPFH.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPFH.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPFH.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPFH
            // 
            this.linkLabelEx_NCLPFH.Name = "linkLabelEx_NCLPFH";
            this.linkLabelEx_NCLPFH.Location = new System.Drawing.Point(156, 131);
            this.linkLabelEx_NCLPFH.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPFH.Text = "Zobrazit";
            this.linkLabelEx_NCLPFH.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPFH.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPFHError
            // 
            this.label_NCLPFHError.Name = "label_NCLPFHError";
            this.label_NCLPFHError.Location = new System.Drawing.Point(457, 131);
            this.label_NCLPFHError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPFHError.AutoEllipsis = true;
            this.label_NCLPFHError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPFHError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPFHError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPFRM
            // 
            this.label_linkLabelEx_NCLPFRM.Name = "label_linkLabelEx_NCLPFRM";
            this.label_linkLabelEx_NCLPFRM.Location = new System.Drawing.Point(5, 152);
            this.label_linkLabelEx_NCLPFRM.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPFRM.Text = "_NCLPFRM";
            this.label_linkLabelEx_NCLPFRM.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPFRM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPFRM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPFRM
            // 
            this.linkLabelEx_NCLPFRM.Name = "linkLabelEx_NCLPFRM";
            this.linkLabelEx_NCLPFRM.Location = new System.Drawing.Point(156, 152);
            this.linkLabelEx_NCLPFRM.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPFRM.Text = "Zobrazit";
            this.linkLabelEx_NCLPFRM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPFRM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPFRMError
            // 
            this.label_NCLPFRMError.Name = "label_NCLPFRMError";
            this.label_NCLPFRMError.Location = new System.Drawing.Point(457, 152);
            this.label_NCLPFRMError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPFRMError.AutoEllipsis = true;
            this.label_NCLPFRMError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPFRMError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPFRMError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPJEDN
            // 
            this.label_linkLabelEx_NCLPJEDN.Name = "label_linkLabelEx_NCLPJEDN";
            this.label_linkLabelEx_NCLPJEDN.Location = new System.Drawing.Point(5, 173);
            this.label_linkLabelEx_NCLPJEDN.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPJEDN.Text = "_NCLPJEDN";
            this.label_linkLabelEx_NCLPJEDN.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPJEDN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPJEDN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPJEDN
            // 
            this.linkLabelEx_NCLPJEDN.Name = "linkLabelEx_NCLPJEDN";
            this.linkLabelEx_NCLPJEDN.Location = new System.Drawing.Point(156, 173);
            this.linkLabelEx_NCLPJEDN.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPJEDN.Text = "Zobrazit";
            this.linkLabelEx_NCLPJEDN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPJEDN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPJEDNError
            // 
            this.label_NCLPJEDNError.Name = "label_NCLPJEDNError";
            this.label_NCLPJEDNError.Location = new System.Drawing.Point(457, 173);
            this.label_NCLPJEDNError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPJEDNError.AutoEllipsis = true;
            this.label_NCLPJEDNError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPJEDNError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPJEDNError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPJVP
            // 
            this.label_linkLabelEx_NCLPJVP.Name = "label_linkLabelEx_NCLPJVP";
            this.label_linkLabelEx_NCLPJVP.Location = new System.Drawing.Point(5, 194);
            this.label_linkLabelEx_NCLPJVP.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPJVP.Text = "_NCLPJVP";
            this.label_linkLabelEx_NCLPJVP.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPJVP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPJVP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPJVP
            // 
            this.linkLabelEx_NCLPJVP.Name = "linkLabelEx_NCLPJVP";
            this.linkLabelEx_NCLPJVP.Location = new System.Drawing.Point(156, 194);
            this.linkLabelEx_NCLPJVP.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPJVP.Text = "Zobrazit";
            this.linkLabelEx_NCLPJVP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPJVP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPJVPError
            // 
            this.label_NCLPJVPError.Name = "label_NCLPJVPError";
            this.label_NCLPJVPError.Location = new System.Drawing.Point(457, 194);
            this.label_NCLPJVPError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPJVPError.AutoEllipsis = true;
            this.label_NCLPJVPError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPJVPError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPJVPError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPKOMP
            // 
            this.label_linkLabelEx_NCLPKOMP.Name = "label_linkLabelEx_NCLPKOMP";
            this.label_linkLabelEx_NCLPKOMP.Location = new System.Drawing.Point(5, 215);
            this.label_linkLabelEx_NCLPKOMP.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPKOMP.Text = "_NCLPKOMP";
            this.label_linkLabelEx_NCLPKOMP.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPKOMP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPKOMP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPKOMP
            // 
            this.linkLabelEx_NCLPKOMP.Name = "linkLabelEx_NCLPKOMP";
            this.linkLabelEx_NCLPKOMP.Location = new System.Drawing.Point(156, 215);
            this.linkLabelEx_NCLPKOMP.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPKOMP.Text = "Zobrazit";
            this.linkLabelEx_NCLPKOMP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPKOMP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPKOMPError
            // 
            this.label_NCLPKOMPError.Name = "label_NCLPKOMPError";
            this.label_NCLPKOMPError.Location = new System.Drawing.Point(457, 215);
            this.label_NCLPKOMPError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPKOMPError.AutoEllipsis = true;
            this.label_NCLPKOMPError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPKOMPError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPKOMPError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPKTV
            // 
            this.label_linkLabelEx_NCLPKTV.Name = "label_linkLabelEx_NCLPKTV";
            this.label_linkLabelEx_NCLPKTV.Location = new System.Drawing.Point(5, 236);
            this.label_linkLabelEx_NCLPKTV.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPKTV.Text = "_NCLPKTV";
            this.label_linkLabelEx_NCLPKTV.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPKTV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPKTV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPKTV
            // 
            this.linkLabelEx_NCLPKTV.Name = "linkLabelEx_NCLPKTV";
            this.linkLabelEx_NCLPKTV.Location = new System.Drawing.Point(156, 236);
            this.linkLabelEx_NCLPKTV.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPKTV.Text = "Zobrazit";
            this.linkLabelEx_NCLPKTV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPKTV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPKTVError
            // 
            this.label_NCLPKTVError.Name = "label_NCLPKTVError";
            this.label_NCLPKTVError.Location = new System.Drawing.Point(457, 236);
            this.label_NCLPKTVError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPKTVError.AutoEllipsis = true;
            this.label_NCLPKTVError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPKTVError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPKTVError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPMAT
            // 
            this.label_linkLabelEx_NCLPMAT.Name = "label_linkLabelEx_NCLPMAT";
            this.label_linkLabelEx_NCLPMAT.Location = new System.Drawing.Point(5, 257);
            this.label_linkLabelEx_NCLPMAT.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPMAT.Text = "_NCLPMAT";
            this.label_linkLabelEx_NCLPMAT.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPMAT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPMAT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPMAT
            // 
            this.linkLabelEx_NCLPMAT.Name = "linkLabelEx_NCLPMAT";
            this.linkLabelEx_NCLPMAT.Location = new System.Drawing.Point(156, 257);
            this.linkLabelEx_NCLPMAT.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPMAT.Text = "Zobrazit";
            this.linkLabelEx_NCLPMAT.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPMAT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPMATError
            // 
            this.label_NCLPMATError.Name = "label_NCLPMATError";
            this.label_NCLPMATError.Location = new System.Drawing.Point(457, 257);
            this.label_NCLPMATError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPMATError.AutoEllipsis = true;
            this.label_NCLPMATError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPMATError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPMATError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPMTV
            // 
            this.label_linkLabelEx_NCLPMTV.Name = "label_linkLabelEx_NCLPMTV";
            this.label_linkLabelEx_NCLPMTV.Location = new System.Drawing.Point(5, 278);
            this.label_linkLabelEx_NCLPMTV.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPMTV.Text = "_NCLPMTV";
            this.label_linkLabelEx_NCLPMTV.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPMTV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPMTV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPMTV
            // 
            this.linkLabelEx_NCLPMTV.Name = "linkLabelEx_NCLPMTV";
            this.linkLabelEx_NCLPMTV.Location = new System.Drawing.Point(156, 278);
            this.linkLabelEx_NCLPMTV.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPMTV.Text = "Zobrazit";
            this.linkLabelEx_NCLPMTV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPMTV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPMTVError
            // 
            this.label_NCLPMTVError.Name = "label_NCLPMTVError";
            this.label_NCLPMTVError.Location = new System.Drawing.Point(457, 278);
            this.label_NCLPMTVError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPMTVError.AutoEllipsis = true;
            this.label_NCLPMTVError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPMTVError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPMTVError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPNDUV
            // 
            this.label_linkLabelEx_NCLPNDUV.Name = "label_linkLabelEx_NCLPNDUV";
            this.label_linkLabelEx_NCLPNDUV.Location = new System.Drawing.Point(5, 299);
            this.label_linkLabelEx_NCLPNDUV.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPNDUV.Text = "_NCLPNDUV";
            this.label_linkLabelEx_NCLPNDUV.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPNDUV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPNDUV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPNDUV
            // 
            this.linkLabelEx_NCLPNDUV.Name = "linkLabelEx_NCLPNDUV";
            this.linkLabelEx_NCLPNDUV.Location = new System.Drawing.Point(156, 299);
            this.linkLabelEx_NCLPNDUV.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPNDUV.Text = "Zobrazit";
            this.linkLabelEx_NCLPNDUV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPNDUV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPNDUVError
            // 
            this.label_NCLPNDUVError.Name = "label_NCLPNDUVError";
            this.label_NCLPNDUVError.Location = new System.Drawing.Point(457, 299);
            this.label_NCLPNDUVError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPNDUVError.AutoEllipsis = true;
            this.label_NCLPNDUVError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPNDUVError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPNDUVError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPONP
            // 
            this.label_linkLabelEx_NCLPONP.Name = "label_linkLabelEx_NCLPONP";
            this.label_linkLabelEx_NCLPONP.Location = new System.Drawing.Point(5, 320);
            this.label_linkLabelEx_NCLPONP.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPONP.Text = "_NCLPONP";
            this.label_linkLabelEx_NCLPONP.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPONP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPONP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPONP
            // 
            this.linkLabelEx_NCLPONP.Name = "linkLabelEx_NCLPONP";
            this.linkLabelEx_NCLPONP.Location = new System.Drawing.Point(156, 320);
            this.linkLabelEx_NCLPONP.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPONP.Text = "Zobrazit";
            this.linkLabelEx_NCLPONP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPONP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPONPError
            // 
            this.label_NCLPONPError.Name = "label_NCLPONPError";
            this.label_NCLPONPError.Location = new System.Drawing.Point(457, 320);
            this.label_NCLPONPError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPONPError.AutoEllipsis = true;
            this.label_NCLPONPError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPONPError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPONPError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPPOL
            // 
            this.label_linkLabelEx_NCLPPOL.Name = "label_linkLabelEx_NCLPPOL";
            this.label_linkLabelEx_NCLPPOL.Location = new System.Drawing.Point(5, 341);
            this.label_linkLabelEx_NCLPPOL.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPPOL.Text = "_NCLPPOL";
            this.label_linkLabelEx_NCLPPOL.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPPOL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPPOL.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPPOL
            // 
            this.linkLabelEx_NCLPPOL.Name = "linkLabelEx_NCLPPOL";
            this.linkLabelEx_NCLPPOL.Location = new System.Drawing.Point(156, 341);
            this.linkLabelEx_NCLPPOL.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPPOL.Text = "Zobrazit";
            this.linkLabelEx_NCLPPOL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPPOL.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPPOLError
            // 
            this.label_NCLPPOLError.Name = "label_NCLPPOLError";
            this.label_NCLPPOLError.Location = new System.Drawing.Point(457, 341);
            this.label_NCLPPOLError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPPOLError.AutoEllipsis = true;
            this.label_NCLPPOLError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPPOLError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPPOLError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPPOLR
            // 
            this.label_linkLabelEx_NCLPPOLR.Name = "label_linkLabelEx_NCLPPOLR";
            this.label_linkLabelEx_NCLPPOLR.Location = new System.Drawing.Point(5, 362);
            this.label_linkLabelEx_NCLPPOLR.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPPOLR.Text = "_NCLPPOLR";
            this.label_linkLabelEx_NCLPPOLR.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPPOLR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPPOLR.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPPOLR
            // 
            this.linkLabelEx_NCLPPOLR.Name = "linkLabelEx_NCLPPOLR";
            this.linkLabelEx_NCLPPOLR.Location = new System.Drawing.Point(156, 362);
            this.linkLabelEx_NCLPPOLR.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPPOLR.Text = "Zobrazit";
            this.linkLabelEx_NCLPPOLR.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPPOLR.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPPOLRError
            // 
            this.label_NCLPPOLRError.Name = "label_NCLPPOLRError";
            this.label_NCLPPOLRError.Location = new System.Drawing.Point(457, 362);
            this.label_NCLPPOLRError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPPOLRError.AutoEllipsis = true;
            this.label_NCLPPOLRError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPPOLRError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPPOLRError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPPROC
            // 
            this.label_linkLabelEx_NCLPPROC.Name = "label_linkLabelEx_NCLPPROC";
            this.label_linkLabelEx_NCLPPROC.Location = new System.Drawing.Point(5, 383);
            this.label_linkLabelEx_NCLPPROC.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPPROC.Text = "_NCLPPROC";
            this.label_linkLabelEx_NCLPPROC.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPPROC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPPROC.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPPROC
            // 
            this.linkLabelEx_NCLPPROC.Name = "linkLabelEx_NCLPPROC";
            this.linkLabelEx_NCLPPROC.Location = new System.Drawing.Point(156, 383);
            this.linkLabelEx_NCLPPROC.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPPROC.Text = "Zobrazit";
            this.linkLabelEx_NCLPPROC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPPROC.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPPROCError
            // 
            this.label_NCLPPROCError.Name = "label_NCLPPROCError";
            this.label_NCLPPROCError.Location = new System.Drawing.Point(457, 383);
            this.label_NCLPPROCError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPPROCError.AutoEllipsis = true;
            this.label_NCLPPROCError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPPROCError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPPROCError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPRCVU
            // 
            this.label_linkLabelEx_NCLPRCVU.Name = "label_linkLabelEx_NCLPRCVU";
            this.label_linkLabelEx_NCLPRCVU.Location = new System.Drawing.Point(5, 404);
            this.label_linkLabelEx_NCLPRCVU.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPRCVU.Text = "_NCLPRCVU";
            this.label_linkLabelEx_NCLPRCVU.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPRCVU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPRCVU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPRCVU
            // 
            this.linkLabelEx_NCLPRCVU.Name = "linkLabelEx_NCLPRCVU";
            this.linkLabelEx_NCLPRCVU.Location = new System.Drawing.Point(156, 404);
            this.linkLabelEx_NCLPRCVU.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPRCVU.Text = "Zobrazit";
            this.linkLabelEx_NCLPRCVU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPRCVU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPRCVUError
            // 
            this.label_NCLPRCVUError.Name = "label_NCLPRCVUError";
            this.label_NCLPRCVUError.Location = new System.Drawing.Point(457, 404);
            this.label_NCLPRCVUError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPRCVUError.AutoEllipsis = true;
            this.label_NCLPRCVUError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPRCVUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPRCVUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPSKAL
            // 
            this.label_linkLabelEx_NCLPSKAL.Name = "label_linkLabelEx_NCLPSKAL";
            this.label_linkLabelEx_NCLPSKAL.Location = new System.Drawing.Point(5, 425);
            this.label_linkLabelEx_NCLPSKAL.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPSKAL.Text = "_NCLPSKAL";
            this.label_linkLabelEx_NCLPSKAL.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPSKAL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPSKAL.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPSKAL
            // 
            this.linkLabelEx_NCLPSKAL.Name = "linkLabelEx_NCLPSKAL";
            this.linkLabelEx_NCLPSKAL.Location = new System.Drawing.Point(156, 425);
            this.linkLabelEx_NCLPSKAL.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPSKAL.Text = "Zobrazit";
            this.linkLabelEx_NCLPSKAL.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPSKAL.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPSKALError
            // 
            this.label_NCLPSKALError.Name = "label_NCLPSKALError";
            this.label_NCLPSKALError.Location = new System.Drawing.Point(457, 425);
            this.label_NCLPSKALError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPSKALError.AutoEllipsis = true;
            this.label_NCLPSKALError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPSKALError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPSKALError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPSKUP
            // 
            this.label_linkLabelEx_NCLPSKUP.Name = "label_linkLabelEx_NCLPSKUP";
            this.label_linkLabelEx_NCLPSKUP.Location = new System.Drawing.Point(5, 446);
            this.label_linkLabelEx_NCLPSKUP.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPSKUP.Text = "_NCLPSKUP";
            this.label_linkLabelEx_NCLPSKUP.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPSKUP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPSKUP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPSKUP
            // 
            this.linkLabelEx_NCLPSKUP.Name = "linkLabelEx_NCLPSKUP";
            this.linkLabelEx_NCLPSKUP.Location = new System.Drawing.Point(156, 446);
            this.linkLabelEx_NCLPSKUP.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPSKUP.Text = "Zobrazit";
            this.linkLabelEx_NCLPSKUP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPSKUP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPSKUPError
            // 
            this.label_NCLPSKUPError.Name = "label_NCLPSKUPError";
            this.label_NCLPSKUPError.Location = new System.Drawing.Point(457, 446);
            this.label_NCLPSKUPError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPSKUPError.AutoEllipsis = true;
            this.label_NCLPSKUPError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPSKUPError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPSKUPError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPSP
            // 
            this.label_linkLabelEx_NCLPSP.Name = "label_linkLabelEx_NCLPSP";
            this.label_linkLabelEx_NCLPSP.Location = new System.Drawing.Point(5, 467);
            this.label_linkLabelEx_NCLPSP.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPSP.Text = "_NCLPSP";
            this.label_linkLabelEx_NCLPSP.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPSP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPSP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPSP
            // 
            this.linkLabelEx_NCLPSP.Name = "linkLabelEx_NCLPSP";
            this.linkLabelEx_NCLPSP.Location = new System.Drawing.Point(156, 467);
            this.linkLabelEx_NCLPSP.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPSP.Text = "Zobrazit";
            this.linkLabelEx_NCLPSP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPSP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPSPError
            // 
            this.label_NCLPSPError.Name = "label_NCLPSPError";
            this.label_NCLPSPError.Location = new System.Drawing.Point(457, 467);
            this.label_NCLPSPError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPSPError.AutoEllipsis = true;
            this.label_NCLPSPError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPSPError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPSPError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPSTS
            // 
            this.label_linkLabelEx_NCLPSTS.Name = "label_linkLabelEx_NCLPSTS";
            this.label_linkLabelEx_NCLPSTS.Location = new System.Drawing.Point(5, 488);
            this.label_linkLabelEx_NCLPSTS.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPSTS.Text = "_NCLPSTS";
            this.label_linkLabelEx_NCLPSTS.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPSTS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPSTS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPSTS
            // 
            this.linkLabelEx_NCLPSTS.Name = "linkLabelEx_NCLPSTS";
            this.linkLabelEx_NCLPSTS.Location = new System.Drawing.Point(156, 488);
            this.linkLabelEx_NCLPSTS.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPSTS.Text = "Zobrazit";
            this.linkLabelEx_NCLPSTS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPSTS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPSTSError
            // 
            this.label_NCLPSTSError.Name = "label_NCLPSTSError";
            this.label_NCLPSTSError.Location = new System.Drawing.Point(457, 488);
            this.label_NCLPSTSError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPSTSError.AutoEllipsis = true;
            this.label_NCLPSTSError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPSTSError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPSTSError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPSVS
            // 
            this.label_linkLabelEx_NCLPSVS.Name = "label_linkLabelEx_NCLPSVS";
            this.label_linkLabelEx_NCLPSVS.Location = new System.Drawing.Point(5, 509);
            this.label_linkLabelEx_NCLPSVS.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPSVS.Text = "_NCLPSVS";
            this.label_linkLabelEx_NCLPSVS.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPSVS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPSVS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPSVS
            // 
            this.linkLabelEx_NCLPSVS.Name = "linkLabelEx_NCLPSVS";
            this.linkLabelEx_NCLPSVS.Location = new System.Drawing.Point(156, 509);
            this.linkLabelEx_NCLPSVS.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPSVS.Text = "Zobrazit";
            this.linkLabelEx_NCLPSVS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPSVS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPSVSError
            // 
            this.label_NCLPSVSError.Name = "label_NCLPSVSError";
            this.label_NCLPSVSError.Location = new System.Drawing.Point(457, 509);
            this.label_NCLPSVSError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPSVSError.AutoEllipsis = true;
            this.label_NCLPSVSError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPSVSError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPSVSError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPSYST
            // 
            this.label_linkLabelEx_NCLPSYST.Name = "label_linkLabelEx_NCLPSYST";
            this.label_linkLabelEx_NCLPSYST.Location = new System.Drawing.Point(5, 530);
            this.label_linkLabelEx_NCLPSYST.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPSYST.Text = "_NCLPSYST";
            this.label_linkLabelEx_NCLPSYST.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPSYST.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPSYST.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPSYST
            // 
            this.linkLabelEx_NCLPSYST.Name = "linkLabelEx_NCLPSYST";
            this.linkLabelEx_NCLPSYST.Location = new System.Drawing.Point(156, 530);
            this.linkLabelEx_NCLPSYST.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPSYST.Text = "Zobrazit";
            this.linkLabelEx_NCLPSYST.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPSYST.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPSYSTError
            // 
            this.label_NCLPSYSTError.Name = "label_NCLPSYSTError";
            this.label_NCLPSYSTError.Location = new System.Drawing.Point(457, 530);
            this.label_NCLPSYSTError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPSYSTError.AutoEllipsis = true;
            this.label_NCLPSYSTError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPSYSTError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPSYSTError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPTAV
            // 
            this.label_linkLabelEx_NCLPTAV.Name = "label_linkLabelEx_NCLPTAV";
            this.label_linkLabelEx_NCLPTAV.Location = new System.Drawing.Point(5, 551);
            this.label_linkLabelEx_NCLPTAV.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPTAV.Text = "_NCLPTAV";
            this.label_linkLabelEx_NCLPTAV.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPTAV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPTAV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPTAV
            // 
            this.linkLabelEx_NCLPTAV.Name = "linkLabelEx_NCLPTAV";
            this.linkLabelEx_NCLPTAV.Location = new System.Drawing.Point(156, 551);
            this.linkLabelEx_NCLPTAV.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPTAV.Text = "Zobrazit";
            this.linkLabelEx_NCLPTAV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPTAV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPTAVError
            // 
            this.label_NCLPTAVError.Name = "label_NCLPTAVError";
            this.label_NCLPTAVError.Location = new System.Drawing.Point(457, 551);
            this.label_NCLPTAVError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPTAVError.AutoEllipsis = true;
            this.label_NCLPTAVError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPTAVError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPTAVError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPTDS
            // 
            this.label_linkLabelEx_NCLPTDS.Name = "label_linkLabelEx_NCLPTDS";
            this.label_linkLabelEx_NCLPTDS.Location = new System.Drawing.Point(5, 572);
            this.label_linkLabelEx_NCLPTDS.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPTDS.Text = "_NCLPTDS";
            this.label_linkLabelEx_NCLPTDS.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPTDS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPTDS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPTDS
            // 
            this.linkLabelEx_NCLPTDS.Name = "linkLabelEx_NCLPTDS";
            this.linkLabelEx_NCLPTDS.Location = new System.Drawing.Point(156, 572);
            this.linkLabelEx_NCLPTDS.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPTDS.Text = "Zobrazit";
            this.linkLabelEx_NCLPTDS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPTDS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPTDSError
            // 
            this.label_NCLPTDSError.Name = "label_NCLPTDSError";
            this.label_NCLPTDSError.Location = new System.Drawing.Point(457, 572);
            this.label_NCLPTDSError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPTDSError.AutoEllipsis = true;
            this.label_NCLPTDSError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPTDSError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPTDSError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPTK
            // 
            this.label_linkLabelEx_NCLPTK.Name = "label_linkLabelEx_NCLPTK";
            this.label_linkLabelEx_NCLPTK.Location = new System.Drawing.Point(5, 593);
            this.label_linkLabelEx_NCLPTK.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPTK.Text = "_NCLPTK";
            this.label_linkLabelEx_NCLPTK.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPTK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPTK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPTK
            // 
            this.linkLabelEx_NCLPTK.Name = "linkLabelEx_NCLPTK";
            this.linkLabelEx_NCLPTK.Location = new System.Drawing.Point(156, 593);
            this.linkLabelEx_NCLPTK.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPTK.Text = "Zobrazit";
            this.linkLabelEx_NCLPTK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPTK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPTKError
            // 
            this.label_NCLPTKError.Name = "label_NCLPTKError";
            this.label_NCLPTKError.Location = new System.Drawing.Point(457, 593);
            this.label_NCLPTKError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPTKError.AutoEllipsis = true;
            this.label_NCLPTKError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPTKError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPTKError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPTNG
            // 
            this.label_linkLabelEx_NCLPTNG.Name = "label_linkLabelEx_NCLPTNG";
            this.label_linkLabelEx_NCLPTNG.Location = new System.Drawing.Point(5, 614);
            this.label_linkLabelEx_NCLPTNG.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPTNG.Text = "_NCLPTNG";
            this.label_linkLabelEx_NCLPTNG.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPTNG.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPTNG.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPTNG
            // 
            this.linkLabelEx_NCLPTNG.Name = "linkLabelEx_NCLPTNG";
            this.linkLabelEx_NCLPTNG.Location = new System.Drawing.Point(156, 614);
            this.linkLabelEx_NCLPTNG.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPTNG.Text = "Zobrazit";
            this.linkLabelEx_NCLPTNG.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPTNG.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPTNGError
            // 
            this.label_NCLPTNGError.Name = "label_NCLPTNGError";
            this.label_NCLPTNGError.Location = new System.Drawing.Point(457, 614);
            this.label_NCLPTNGError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPTNGError.AutoEllipsis = true;
            this.label_NCLPTNGError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPTNGError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPTNGError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPTOS
            // 
            this.label_linkLabelEx_NCLPTOS.Name = "label_linkLabelEx_NCLPTOS";
            this.label_linkLabelEx_NCLPTOS.Location = new System.Drawing.Point(5, 635);
            this.label_linkLabelEx_NCLPTOS.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPTOS.Text = "_NCLPTOS";
            this.label_linkLabelEx_NCLPTOS.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPTOS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPTOS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPTOS
            // 
            this.linkLabelEx_NCLPTOS.Name = "linkLabelEx_NCLPTOS";
            this.linkLabelEx_NCLPTOS.Location = new System.Drawing.Point(156, 635);
            this.linkLabelEx_NCLPTOS.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPTOS.Text = "Zobrazit";
            this.linkLabelEx_NCLPTOS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPTOS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPTOSError
            // 
            this.label_NCLPTOSError.Name = "label_NCLPTOSError";
            this.label_NCLPTOSError.Location = new System.Drawing.Point(457, 635);
            this.label_NCLPTOSError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPTOSError.AutoEllipsis = true;
            this.label_NCLPTOSError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPTOSError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPTOSError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPTPS
            // 
            this.label_linkLabelEx_NCLPTPS.Name = "label_linkLabelEx_NCLPTPS";
            this.label_linkLabelEx_NCLPTPS.Location = new System.Drawing.Point(5, 656);
            this.label_linkLabelEx_NCLPTPS.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPTPS.Text = "_NCLPTPS";
            this.label_linkLabelEx_NCLPTPS.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPTPS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPTPS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPTPS
            // 
            this.linkLabelEx_NCLPTPS.Name = "linkLabelEx_NCLPTPS";
            this.linkLabelEx_NCLPTPS.Location = new System.Drawing.Point(156, 656);
            this.linkLabelEx_NCLPTPS.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPTPS.Text = "Zobrazit";
            this.linkLabelEx_NCLPTPS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPTPS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPTPSError
            // 
            this.label_NCLPTPSError.Name = "label_NCLPTPSError";
            this.label_NCLPTPSError.Location = new System.Drawing.Point(457, 656);
            this.label_NCLPTPSError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPTPSError.AutoEllipsis = true;
            this.label_NCLPTPSError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPTPSError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPTPSError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPTYPD
            // 
            this.label_linkLabelEx_NCLPTYPD.Name = "label_linkLabelEx_NCLPTYPD";
            this.label_linkLabelEx_NCLPTYPD.Location = new System.Drawing.Point(5, 677);
            this.label_linkLabelEx_NCLPTYPD.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPTYPD.Text = "_NCLPTYPD";
            this.label_linkLabelEx_NCLPTYPD.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPTYPD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPTYPD.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPTYPD
            // 
            this.linkLabelEx_NCLPTYPD.Name = "linkLabelEx_NCLPTYPD";
            this.linkLabelEx_NCLPTYPD.Location = new System.Drawing.Point(156, 677);
            this.linkLabelEx_NCLPTYPD.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPTYPD.Text = "Zobrazit";
            this.linkLabelEx_NCLPTYPD.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPTYPD.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPTYPDError
            // 
            this.label_NCLPTYPDError.Name = "label_NCLPTYPDError";
            this.label_NCLPTYPDError.Location = new System.Drawing.Point(457, 677);
            this.label_NCLPTYPDError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPTYPDError.AutoEllipsis = true;
            this.label_NCLPTYPDError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPTYPDError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPTYPDError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPUVIS
            // 
            this.label_linkLabelEx_NCLPUVIS.Name = "label_linkLabelEx_NCLPUVIS";
            this.label_linkLabelEx_NCLPUVIS.Location = new System.Drawing.Point(5, 698);
            this.label_linkLabelEx_NCLPUVIS.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPUVIS.Text = "_NCLPUVIS";
            this.label_linkLabelEx_NCLPUVIS.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPUVIS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPUVIS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPUVIS
            // 
            this.linkLabelEx_NCLPUVIS.Name = "linkLabelEx_NCLPUVIS";
            this.linkLabelEx_NCLPUVIS.Location = new System.Drawing.Point(156, 698);
            this.linkLabelEx_NCLPUVIS.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPUVIS.Text = "Zobrazit";
            this.linkLabelEx_NCLPUVIS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPUVIS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPUVISError
            // 
            this.label_NCLPUVISError.Name = "label_NCLPUVISError";
            this.label_NCLPUVISError.Location = new System.Drawing.Point(457, 698);
            this.label_NCLPUVISError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPUVISError.AutoEllipsis = true;
            this.label_NCLPUVISError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPUVISError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPUVISError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPVAZB
            // 
            this.label_linkLabelEx_NCLPVAZB.Name = "label_linkLabelEx_NCLPVAZB";
            this.label_linkLabelEx_NCLPVAZB.Location = new System.Drawing.Point(5, 719);
            this.label_linkLabelEx_NCLPVAZB.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPVAZB.Text = "_NCLPVAZB";
            this.label_linkLabelEx_NCLPVAZB.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPVAZB.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPVAZB.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPVAZB
            // 
            this.linkLabelEx_NCLPVAZB.Name = "linkLabelEx_NCLPVAZB";
            this.linkLabelEx_NCLPVAZB.Location = new System.Drawing.Point(156, 719);
            this.linkLabelEx_NCLPVAZB.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPVAZB.Text = "Zobrazit";
            this.linkLabelEx_NCLPVAZB.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPVAZB.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPVAZBError
            // 
            this.label_NCLPVAZBError.Name = "label_NCLPVAZBError";
            this.label_NCLPVAZBError.Location = new System.Drawing.Point(457, 719);
            this.label_NCLPVAZBError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPVAZBError.AutoEllipsis = true;
            this.label_NCLPVAZBError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPVAZBError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPVAZBError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPVEOV
            // 
            this.label_linkLabelEx_NCLPVEOV.Name = "label_linkLabelEx_NCLPVEOV";
            this.label_linkLabelEx_NCLPVEOV.Location = new System.Drawing.Point(5, 740);
            this.label_linkLabelEx_NCLPVEOV.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPVEOV.Text = "_NCLPVEOV";
            this.label_linkLabelEx_NCLPVEOV.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPVEOV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPVEOV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPVEOV
            // 
            this.linkLabelEx_NCLPVEOV.Name = "linkLabelEx_NCLPVEOV";
            this.linkLabelEx_NCLPVEOV.Location = new System.Drawing.Point(156, 740);
            this.linkLabelEx_NCLPVEOV.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPVEOV.Text = "Zobrazit";
            this.linkLabelEx_NCLPVEOV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPVEOV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPVEOVError
            // 
            this.label_NCLPVEOVError.Name = "label_NCLPVEOVError";
            this.label_NCLPVEOVError.Location = new System.Drawing.Point(457, 740);
            this.label_NCLPVEOVError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPVEOVError.AutoEllipsis = true;
            this.label_NCLPVEOVError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPVEOVError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPVEOVError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCLPVZNK
            // 
            this.label_linkLabelEx_NCLPVZNK.Name = "label_linkLabelEx_NCLPVZNK";
            this.label_linkLabelEx_NCLPVZNK.Location = new System.Drawing.Point(5, 761);
            this.label_linkLabelEx_NCLPVZNK.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCLPVZNK.Text = "_NCLPVZNK";
            this.label_linkLabelEx_NCLPVZNK.AutoEllipsis = true;
            this.label_linkLabelEx_NCLPVZNK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCLPVZNK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCLPVZNK
            // 
            this.linkLabelEx_NCLPVZNK.Name = "linkLabelEx_NCLPVZNK";
            this.linkLabelEx_NCLPVZNK.Location = new System.Drawing.Point(156, 761);
            this.linkLabelEx_NCLPVZNK.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCLPVZNK.Text = "Zobrazit";
            this.linkLabelEx_NCLPVZNK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCLPVZNK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCLPVZNKError
            // 
            this.label_NCLPVZNKError.Name = "label_NCLPVZNKError";
            this.label_NCLPVZNKError.Location = new System.Drawing.Point(457, 761);
            this.label_NCLPVZNKError.Size = new System.Drawing.Size(150, 21);
            this.label_NCLPVZNKError.AutoEllipsis = true;
            this.label_NCLPVZNKError.ForeColor = System.Drawing.Color.Red;
            this.label_NCLPVZNKError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCLPVZNKError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCMPAG
            // 
            this.label_linkLabelEx_NCMPAG.Name = "label_linkLabelEx_NCMPAG";
            this.label_linkLabelEx_NCMPAG.Location = new System.Drawing.Point(5, 782);
            this.label_linkLabelEx_NCMPAG.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCMPAG.Text = "_NCMPAG";
            this.label_linkLabelEx_NCMPAG.AutoEllipsis = true;
            this.label_linkLabelEx_NCMPAG.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCMPAG.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCMPAG
            // 
            this.linkLabelEx_NCMPAG.Name = "linkLabelEx_NCMPAG";
            this.linkLabelEx_NCMPAG.Location = new System.Drawing.Point(156, 782);
            this.linkLabelEx_NCMPAG.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCMPAG.Text = "Zobrazit";
            this.linkLabelEx_NCMPAG.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCMPAG.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCMPAGError
            // 
            this.label_NCMPAGError.Name = "label_NCMPAGError";
            this.label_NCMPAGError.Location = new System.Drawing.Point(457, 782);
            this.label_NCMPAGError.Size = new System.Drawing.Size(150, 21);
            this.label_NCMPAGError.AutoEllipsis = true;
            this.label_NCMPAGError.ForeColor = System.Drawing.Color.Red;
            this.label_NCMPAGError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCMPAGError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCMPAGTK
            // 
            this.label_linkLabelEx_NCMPAGTK.Name = "label_linkLabelEx_NCMPAGTK";
            this.label_linkLabelEx_NCMPAGTK.Location = new System.Drawing.Point(5, 803);
            this.label_linkLabelEx_NCMPAGTK.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCMPAGTK.Text = "_NCMPAGTK";
            this.label_linkLabelEx_NCMPAGTK.AutoEllipsis = true;
            this.label_linkLabelEx_NCMPAGTK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCMPAGTK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCMPAGTK
            // 
            this.linkLabelEx_NCMPAGTK.Name = "linkLabelEx_NCMPAGTK";
            this.linkLabelEx_NCMPAGTK.Location = new System.Drawing.Point(156, 803);
            this.linkLabelEx_NCMPAGTK.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCMPAGTK.Text = "Zobrazit";
            this.linkLabelEx_NCMPAGTK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCMPAGTK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCMPAGTKError
            // 
            this.label_NCMPAGTKError.Name = "label_NCMPAGTKError";
            this.label_NCMPAGTKError.Location = new System.Drawing.Point(457, 803);
            this.label_NCMPAGTKError.Size = new System.Drawing.Size(150, 21);
            this.label_NCMPAGTKError.AutoEllipsis = true;
            this.label_NCMPAGTKError.ForeColor = System.Drawing.Color.Red;
            this.label_NCMPAGTKError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCMPAGTKError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCMPAGV
            // 
            this.label_linkLabelEx_NCMPAGV.Name = "label_linkLabelEx_NCMPAGV";
            this.label_linkLabelEx_NCMPAGV.Location = new System.Drawing.Point(5, 824);
            this.label_linkLabelEx_NCMPAGV.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCMPAGV.Text = "_NCMPAGV";
            this.label_linkLabelEx_NCMPAGV.AutoEllipsis = true;
            this.label_linkLabelEx_NCMPAGV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCMPAGV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCMPAGV
            // 
            this.linkLabelEx_NCMPAGV.Name = "linkLabelEx_NCMPAGV";
            this.linkLabelEx_NCMPAGV.Location = new System.Drawing.Point(156, 824);
            this.linkLabelEx_NCMPAGV.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCMPAGV.Text = "Zobrazit";
            this.linkLabelEx_NCMPAGV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCMPAGV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCMPAGVError
            // 
            this.label_NCMPAGVError.Name = "label_NCMPAGVError";
            this.label_NCMPAGVError.Location = new System.Drawing.Point(457, 824);
            this.label_NCMPAGVError.Size = new System.Drawing.Size(150, 21);
            this.label_NCMPAGVError.AutoEllipsis = true;
            this.label_NCMPAGVError.ForeColor = System.Drawing.Color.Red;
            this.label_NCMPAGVError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCMPAGVError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCMPATML
            // 
            this.label_linkLabelEx_NCMPATML.Name = "label_linkLabelEx_NCMPATML";
            this.label_linkLabelEx_NCMPATML.Location = new System.Drawing.Point(5, 845);
            this.label_linkLabelEx_NCMPATML.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCMPATML.Text = "_NCMPATML";
            this.label_linkLabelEx_NCMPATML.AutoEllipsis = true;
            this.label_linkLabelEx_NCMPATML.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCMPATML.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCMPATML
            // 
            this.linkLabelEx_NCMPATML.Name = "linkLabelEx_NCMPATML";
            this.linkLabelEx_NCMPATML.Location = new System.Drawing.Point(156, 845);
            this.linkLabelEx_NCMPATML.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCMPATML.Text = "Zobrazit";
            this.linkLabelEx_NCMPATML.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCMPATML.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCMPATMLError
            // 
            this.label_NCMPATMLError.Name = "label_NCMPATMLError";
            this.label_NCMPATMLError.Location = new System.Drawing.Point(457, 845);
            this.label_NCMPATMLError.Size = new System.Drawing.Size(150, 21);
            this.label_NCMPATMLError.AutoEllipsis = true;
            this.label_NCMPATMLError.ForeColor = System.Drawing.Color.Red;
            this.label_NCMPATMLError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCMPATMLError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCMPOBJK
            // 
            this.label_linkLabelEx_NCMPOBJK.Name = "label_linkLabelEx_NCMPOBJK";
            this.label_linkLabelEx_NCMPOBJK.Location = new System.Drawing.Point(5, 866);
            this.label_linkLabelEx_NCMPOBJK.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCMPOBJK.Text = "_NCMPOBJK";
            this.label_linkLabelEx_NCMPOBJK.AutoEllipsis = true;
            this.label_linkLabelEx_NCMPOBJK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCMPOBJK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCMPOBJK
            // 
            this.linkLabelEx_NCMPOBJK.Name = "linkLabelEx_NCMPOBJK";
            this.linkLabelEx_NCMPOBJK.Location = new System.Drawing.Point(156, 866);
            this.linkLabelEx_NCMPOBJK.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCMPOBJK.Text = "Zobrazit";
            this.linkLabelEx_NCMPOBJK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCMPOBJK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCMPOBJKError
            // 
            this.label_NCMPOBJKError.Name = "label_NCMPOBJKError";
            this.label_NCMPOBJKError.Location = new System.Drawing.Point(457, 866);
            this.label_NCMPOBJKError.Size = new System.Drawing.Size(150, 21);
            this.label_NCMPOBJKError.AutoEllipsis = true;
            this.label_NCMPOBJKError.ForeColor = System.Drawing.Color.Red;
            this.label_NCMPOBJKError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCMPOBJKError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCMPSPM
            // 
            this.label_linkLabelEx_NCMPSPM.Name = "label_linkLabelEx_NCMPSPM";
            this.label_linkLabelEx_NCMPSPM.Location = new System.Drawing.Point(5, 887);
            this.label_linkLabelEx_NCMPSPM.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCMPSPM.Text = "_NCMPSPM";
            this.label_linkLabelEx_NCMPSPM.AutoEllipsis = true;
            this.label_linkLabelEx_NCMPSPM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCMPSPM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCMPSPM
            // 
            this.linkLabelEx_NCMPSPM.Name = "linkLabelEx_NCMPSPM";
            this.linkLabelEx_NCMPSPM.Location = new System.Drawing.Point(156, 887);
            this.linkLabelEx_NCMPSPM.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCMPSPM.Text = "Zobrazit";
            this.linkLabelEx_NCMPSPM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCMPSPM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCMPSPMError
            // 
            this.label_NCMPSPMError.Name = "label_NCMPSPMError";
            this.label_NCMPSPMError.Location = new System.Drawing.Point(457, 887);
            this.label_NCMPSPMError.Size = new System.Drawing.Size(150, 21);
            this.label_NCMPSPMError.AutoEllipsis = true;
            this.label_NCMPSPMError.ForeColor = System.Drawing.Color.Red;
            this.label_NCMPSPMError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCMPSPMError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCMPSTM
            // 
            this.label_linkLabelEx_NCMPSTM.Name = "label_linkLabelEx_NCMPSTM";
            this.label_linkLabelEx_NCMPSTM.Location = new System.Drawing.Point(5, 908);
            this.label_linkLabelEx_NCMPSTM.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCMPSTM.Text = "_NCMPSTM";
            this.label_linkLabelEx_NCMPSTM.AutoEllipsis = true;
            this.label_linkLabelEx_NCMPSTM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCMPSTM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCMPSTM
            // 
            this.linkLabelEx_NCMPSTM.Name = "linkLabelEx_NCMPSTM";
            this.linkLabelEx_NCMPSTM.Location = new System.Drawing.Point(156, 908);
            this.linkLabelEx_NCMPSTM.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCMPSTM.Text = "Zobrazit";
            this.linkLabelEx_NCMPSTM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCMPSTM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCMPSTMError
            // 
            this.label_NCMPSTMError.Name = "label_NCMPSTMError";
            this.label_NCMPSTMError.Location = new System.Drawing.Point(457, 908);
            this.label_NCMPSTMError.Size = new System.Drawing.Size(150, 21);
            this.label_NCMPSTMError.AutoEllipsis = true;
            this.label_NCMPSTMError.ForeColor = System.Drawing.Color.Red;
            this.label_NCMPSTMError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCMPSTMError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCMPSYST
            // 
            this.label_linkLabelEx_NCMPSYST.Name = "label_linkLabelEx_NCMPSYST";
            this.label_linkLabelEx_NCMPSYST.Location = new System.Drawing.Point(5, 929);
            this.label_linkLabelEx_NCMPSYST.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCMPSYST.Text = "_NCMPSYST";
            this.label_linkLabelEx_NCMPSYST.AutoEllipsis = true;
            this.label_linkLabelEx_NCMPSYST.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCMPSYST.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCMPSYST
            // 
            this.linkLabelEx_NCMPSYST.Name = "linkLabelEx_NCMPSYST";
            this.linkLabelEx_NCMPSYST.Location = new System.Drawing.Point(156, 929);
            this.linkLabelEx_NCMPSYST.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCMPSYST.Text = "Zobrazit";
            this.linkLabelEx_NCMPSYST.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCMPSYST.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCMPSYSTError
            // 
            this.label_NCMPSYSTError.Name = "label_NCMPSYSTError";
            this.label_NCMPSYSTError.Location = new System.Drawing.Point(457, 929);
            this.label_NCMPSYSTError.Size = new System.Drawing.Size(150, 21);
            this.label_NCMPSYSTError.AutoEllipsis = true;
            this.label_NCMPSYSTError.ForeColor = System.Drawing.Color.Red;
            this.label_NCMPSYSTError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCMPSYSTError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx_NCMPZZM
            // 
            this.label_linkLabelEx_NCMPZZM.Name = "label_linkLabelEx_NCMPZZM";
            this.label_linkLabelEx_NCMPZZM.Location = new System.Drawing.Point(5, 950);
            this.label_linkLabelEx_NCMPZZM.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx_NCMPZZM.Text = "_NCMPZZM";
            this.label_linkLabelEx_NCMPZZM.AutoEllipsis = true;
            this.label_linkLabelEx_NCMPZZM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx_NCMPZZM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx_NCMPZZM
            // 
            this.linkLabelEx_NCMPZZM.Name = "linkLabelEx_NCMPZZM";
            this.linkLabelEx_NCMPZZM.Location = new System.Drawing.Point(156, 950);
            this.linkLabelEx_NCMPZZM.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx_NCMPZZM.Text = "Zobrazit";
            this.linkLabelEx_NCMPZZM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx_NCMPZZM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_NCMPZZMError
            // 
            this.label_NCMPZZMError.Name = "label_NCMPZZMError";
            this.label_NCMPZZMError.Location = new System.Drawing.Point(457, 950);
            this.label_NCMPZZMError.Size = new System.Drawing.Size(150, 21);
            this.label_NCMPZZMError.AutoEllipsis = true;
            this.label_NCMPZZMError.ForeColor = System.Drawing.Color.Red;
            this.label_NCMPZZMError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_NCMPZZMError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelEx__NCLPVER
            // 
            this.label_linkLabelEx__NCLPVER.Name = "label_linkLabelEx__NCLPVER";
            this.label_linkLabelEx__NCLPVER.Location = new System.Drawing.Point(5, 971);
            this.label_linkLabelEx__NCLPVER.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelEx__NCLPVER.Text = "__NCLPVER";
            this.label_linkLabelEx__NCLPVER.AutoEllipsis = true;
            this.label_linkLabelEx__NCLPVER.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelEx__NCLPVER.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelEx__NCLPVER
            // 
            this.linkLabelEx__NCLPVER.Name = "linkLabelEx__NCLPVER";
            this.linkLabelEx__NCLPVER.Location = new System.Drawing.Point(156, 971);
            this.linkLabelEx__NCLPVER.Size = new System.Drawing.Size(300, 21);
            this.linkLabelEx__NCLPVER.Text = "Zobrazit";
            this.linkLabelEx__NCLPVER.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelEx__NCLPVER.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label__NCLPVERError
            // 
            this.label__NCLPVERError.Name = "label__NCLPVERError";
            this.label__NCLPVERError.Location = new System.Drawing.Point(457, 971);
            this.label__NCLPVERError.Size = new System.Drawing.Size(150, 21);
            this.label__NCLPVERError.AutoEllipsis = true;
            this.label__NCLPVERError.ForeColor = System.Drawing.Color.Red;
            this.label__NCLPVERError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label__NCLPVERError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlCiselnikNclp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_linkLabelEx_NCLPAVIS);
            this.Controls.Add(this.linkLabelEx_NCLPAVIS);
            this.Controls.Add(this.label_NCLPAVISError);
            this.Controls.Add(this.label_linkLabelEx_NCLPAZ);
            this.Controls.Add(this.linkLabelEx_NCLPAZ);
            this.Controls.Add(this.label_NCLPAZError);
            this.Controls.Add(this.label_linkLabelEx_NCLPAZP);
            this.Controls.Add(this.linkLabelEx_NCLPAZP);
            this.Controls.Add(this.label_NCLPAZPError);
            this.Controls.Add(this.label_linkLabelEx_NCLPDRVL);
            this.Controls.Add(this.linkLabelEx_NCLPDRVL);
            this.Controls.Add(this.label_NCLPDRVLError);
            this.Controls.Add(this.label_linkLabelEx_NCLPDRZ);
            this.Controls.Add(this.linkLabelEx_NCLPDRZ);
            this.Controls.Add(this.label_NCLPDRZError);
            this.Controls.Add(this.label_linkLabelEx_NCLPEXKV);
            this.Controls.Add(this.linkLabelEx_NCLPEXKV);
            this.Controls.Add(this.label_NCLPEXKVError);
            this.Controls.Add(this.label_linkLabelEx_NCLPFH);
            this.Controls.Add(this.linkLabelEx_NCLPFH);
            this.Controls.Add(this.label_NCLPFHError);
            this.Controls.Add(this.label_linkLabelEx_NCLPFRM);
            this.Controls.Add(this.linkLabelEx_NCLPFRM);
            this.Controls.Add(this.label_NCLPFRMError);
            this.Controls.Add(this.label_linkLabelEx_NCLPJEDN);
            this.Controls.Add(this.linkLabelEx_NCLPJEDN);
            this.Controls.Add(this.label_NCLPJEDNError);
            this.Controls.Add(this.label_linkLabelEx_NCLPJVP);
            this.Controls.Add(this.linkLabelEx_NCLPJVP);
            this.Controls.Add(this.label_NCLPJVPError);
            this.Controls.Add(this.label_linkLabelEx_NCLPKOMP);
            this.Controls.Add(this.linkLabelEx_NCLPKOMP);
            this.Controls.Add(this.label_NCLPKOMPError);
            this.Controls.Add(this.label_linkLabelEx_NCLPKTV);
            this.Controls.Add(this.linkLabelEx_NCLPKTV);
            this.Controls.Add(this.label_NCLPKTVError);
            this.Controls.Add(this.label_linkLabelEx_NCLPMAT);
            this.Controls.Add(this.linkLabelEx_NCLPMAT);
            this.Controls.Add(this.label_NCLPMATError);
            this.Controls.Add(this.label_linkLabelEx_NCLPMTV);
            this.Controls.Add(this.linkLabelEx_NCLPMTV);
            this.Controls.Add(this.label_NCLPMTVError);
            this.Controls.Add(this.label_linkLabelEx_NCLPNDUV);
            this.Controls.Add(this.linkLabelEx_NCLPNDUV);
            this.Controls.Add(this.label_NCLPNDUVError);
            this.Controls.Add(this.label_linkLabelEx_NCLPONP);
            this.Controls.Add(this.linkLabelEx_NCLPONP);
            this.Controls.Add(this.label_NCLPONPError);
            this.Controls.Add(this.label_linkLabelEx_NCLPPOL);
            this.Controls.Add(this.linkLabelEx_NCLPPOL);
            this.Controls.Add(this.label_NCLPPOLError);
            this.Controls.Add(this.label_linkLabelEx_NCLPPOLR);
            this.Controls.Add(this.linkLabelEx_NCLPPOLR);
            this.Controls.Add(this.label_NCLPPOLRError);
            this.Controls.Add(this.label_linkLabelEx_NCLPPROC);
            this.Controls.Add(this.linkLabelEx_NCLPPROC);
            this.Controls.Add(this.label_NCLPPROCError);
            this.Controls.Add(this.label_linkLabelEx_NCLPRCVU);
            this.Controls.Add(this.linkLabelEx_NCLPRCVU);
            this.Controls.Add(this.label_NCLPRCVUError);
            this.Controls.Add(this.label_linkLabelEx_NCLPSKAL);
            this.Controls.Add(this.linkLabelEx_NCLPSKAL);
            this.Controls.Add(this.label_NCLPSKALError);
            this.Controls.Add(this.label_linkLabelEx_NCLPSKUP);
            this.Controls.Add(this.linkLabelEx_NCLPSKUP);
            this.Controls.Add(this.label_NCLPSKUPError);
            this.Controls.Add(this.label_linkLabelEx_NCLPSP);
            this.Controls.Add(this.linkLabelEx_NCLPSP);
            this.Controls.Add(this.label_NCLPSPError);
            this.Controls.Add(this.label_linkLabelEx_NCLPSTS);
            this.Controls.Add(this.linkLabelEx_NCLPSTS);
            this.Controls.Add(this.label_NCLPSTSError);
            this.Controls.Add(this.label_linkLabelEx_NCLPSVS);
            this.Controls.Add(this.linkLabelEx_NCLPSVS);
            this.Controls.Add(this.label_NCLPSVSError);
            this.Controls.Add(this.label_linkLabelEx_NCLPSYST);
            this.Controls.Add(this.linkLabelEx_NCLPSYST);
            this.Controls.Add(this.label_NCLPSYSTError);
            this.Controls.Add(this.label_linkLabelEx_NCLPTAV);
            this.Controls.Add(this.linkLabelEx_NCLPTAV);
            this.Controls.Add(this.label_NCLPTAVError);
            this.Controls.Add(this.label_linkLabelEx_NCLPTDS);
            this.Controls.Add(this.linkLabelEx_NCLPTDS);
            this.Controls.Add(this.label_NCLPTDSError);
            this.Controls.Add(this.label_linkLabelEx_NCLPTK);
            this.Controls.Add(this.linkLabelEx_NCLPTK);
            this.Controls.Add(this.label_NCLPTKError);
            this.Controls.Add(this.label_linkLabelEx_NCLPTNG);
            this.Controls.Add(this.linkLabelEx_NCLPTNG);
            this.Controls.Add(this.label_NCLPTNGError);
            this.Controls.Add(this.label_linkLabelEx_NCLPTOS);
            this.Controls.Add(this.linkLabelEx_NCLPTOS);
            this.Controls.Add(this.label_NCLPTOSError);
            this.Controls.Add(this.label_linkLabelEx_NCLPTPS);
            this.Controls.Add(this.linkLabelEx_NCLPTPS);
            this.Controls.Add(this.label_NCLPTPSError);
            this.Controls.Add(this.label_linkLabelEx_NCLPTYPD);
            this.Controls.Add(this.linkLabelEx_NCLPTYPD);
            this.Controls.Add(this.label_NCLPTYPDError);
            this.Controls.Add(this.label_linkLabelEx_NCLPUVIS);
            this.Controls.Add(this.linkLabelEx_NCLPUVIS);
            this.Controls.Add(this.label_NCLPUVISError);
            this.Controls.Add(this.label_linkLabelEx_NCLPVAZB);
            this.Controls.Add(this.linkLabelEx_NCLPVAZB);
            this.Controls.Add(this.label_NCLPVAZBError);
            this.Controls.Add(this.label_linkLabelEx_NCLPVEOV);
            this.Controls.Add(this.linkLabelEx_NCLPVEOV);
            this.Controls.Add(this.label_NCLPVEOVError);
            this.Controls.Add(this.label_linkLabelEx_NCLPVZNK);
            this.Controls.Add(this.linkLabelEx_NCLPVZNK);
            this.Controls.Add(this.label_NCLPVZNKError);
            this.Controls.Add(this.label_linkLabelEx_NCMPAG);
            this.Controls.Add(this.linkLabelEx_NCMPAG);
            this.Controls.Add(this.label_NCMPAGError);
            this.Controls.Add(this.label_linkLabelEx_NCMPAGTK);
            this.Controls.Add(this.linkLabelEx_NCMPAGTK);
            this.Controls.Add(this.label_NCMPAGTKError);
            this.Controls.Add(this.label_linkLabelEx_NCMPAGV);
            this.Controls.Add(this.linkLabelEx_NCMPAGV);
            this.Controls.Add(this.label_NCMPAGVError);
            this.Controls.Add(this.label_linkLabelEx_NCMPATML);
            this.Controls.Add(this.linkLabelEx_NCMPATML);
            this.Controls.Add(this.label_NCMPATMLError);
            this.Controls.Add(this.label_linkLabelEx_NCMPOBJK);
            this.Controls.Add(this.linkLabelEx_NCMPOBJK);
            this.Controls.Add(this.label_NCMPOBJKError);
            this.Controls.Add(this.label_linkLabelEx_NCMPSPM);
            this.Controls.Add(this.linkLabelEx_NCMPSPM);
            this.Controls.Add(this.label_NCMPSPMError);
            this.Controls.Add(this.label_linkLabelEx_NCMPSTM);
            this.Controls.Add(this.linkLabelEx_NCMPSTM);
            this.Controls.Add(this.label_NCMPSTMError);
            this.Controls.Add(this.label_linkLabelEx_NCMPSYST);
            this.Controls.Add(this.linkLabelEx_NCMPSYST);
            this.Controls.Add(this.label_NCMPSYSTError);
            this.Controls.Add(this.label_linkLabelEx_NCMPZZM);
            this.Controls.Add(this.linkLabelEx_NCMPZZM);
            this.Controls.Add(this.label_NCMPZZMError);
            this.Controls.Add(this.label_linkLabelEx__NCLPVER);
            this.Controls.Add(this.linkLabelEx__NCLPVER);
            this.Controls.Add(this.label__NCLPVERError);
            this.Name = "userControlCiselnikNclp";
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(610, 997);
            this.Text = "userControlCiselnikNclp";
            this.ResumeLayout(false);
        }
    }
}
