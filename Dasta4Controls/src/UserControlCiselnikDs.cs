/*
 * Places rows of caption labels, "Zobrazit" links and red error labels at fixed positions, one row
 * every 21 pixels.
 */
using obvaRel.Controls;
using obvaRel.Util;
using System.Drawing;
using System.Windows.Forms;

namespace Dasta4
{
	public partial class UserControlCiselnikDs : UserControlBaseWithCtx<Dasta4.Ctx>
	{
		private void InitializeComponentPart3()
		{
			// linkLabelEx_LOTDV
			// 
			this.label_linkLabelEx_LOTDV.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LOTDV.Text = "_LOTDV";
			this.label_linkLabelEx_LOTDV.AutoEllipsis = true;
			this.label_linkLabelEx_LOTDV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LOTDV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOTDV.Name = "linkLabelEx_LOTDV";
			this.linkLabelEx_LOTDV.Location = new System.Drawing.Point(156, 887);
			this.linkLabelEx_LOTDV.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LOTDV.Text = "Zobrazit";
			this.linkLabelEx_LOTDV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOTDV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LOTDVError
			// 
			this.label_LOTDVError.Name = "label_LOTDVError";
			this.label_LOTDVError.Location = new System.Drawing.Point(457, 887);
			this.label_LOTDVError.Size = new System.Drawing.Size(150, 21);
			this.label_LOTDVError.AutoEllipsis = true;
			this.label_LOTDVError.ForeColor = Color.Red;
			this.label_LOTDVError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LOTDVError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LOTOZ
			// 
			this.label_linkLabelEx_LOTOZ.Name = "label_linkLabelEx_LOTOZ";
			this.label_linkLabelEx_LOTOZ.Location = new System.Drawing.Point(5, 908);
			this.label_linkLabelEx_LOTOZ.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LOTOZ.Text = "_LOTOZ";
			this.label_linkLabelEx_LOTOZ.AutoEllipsis = true;
			this.label_linkLabelEx_LOTOZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LOTOZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOTOZ.Name = "linkLabelEx_LOTOZ";
			this.linkLabelEx_LOTOZ.Location = new System.Drawing.Point(156, 908);
			this.linkLabelEx_LOTOZ.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LOTOZ.Text = "Zobrazit";
			this.linkLabelEx_LOTOZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOTOZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LOTOZError
			// 
			this.label_LOTOZError.Name = "label_LOTOZError";
			this.label_LOTOZError.Location = new System.Drawing.Point(457, 908);
			this.label_LOTOZError.Size = new System.Drawing.Size(150, 21);
			this.label_LOTOZError.AutoEllipsis = true;
			this.label_LOTOZError.ForeColor = Color.Red;
			this.label_LOTOZError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LOTOZError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LOTPLIP
			// 
			this.label_linkLabelEx_LOTPLIP.Name = "label_linkLabelEx_LOTPLIP";
			this.label_linkLabelEx_LOTPLIP.Location = new System.Drawing.Point(5, 929);
			this.label_linkLabelEx_LOTPLIP.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LOTPLIP.Text = "_LOTPLIP";
			this.label_linkLabelEx_LOTPLIP.AutoEllipsis = true;
			this.label_linkLabelEx_LOTPLIP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LOTPLIP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOTPLIP.Name = "linkLabelEx_LOTPLIP";
			this.linkLabelEx_LOTPLIP.Location = new System.Drawing.Point(156, 929);
			this.linkLabelEx_LOTPLIP.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LOTPLIP.Text = "Zobrazit";
			this.linkLabelEx_LOTPLIP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOTPLIP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LOTPLIPError
			// 
			this.label_LOTPLIPError.Name = "label_LOTPLIPError";
			this.label_LOTPLIPError.Location = new System.Drawing.Point(457, 929);
			this.label_LOTPLIPError.Size = new System.Drawing.Size(150, 21);
			this.label_LOTPLIPError.AutoEllipsis = true;
			this.label_LOTPLIPError.ForeColor = Color.Red;
			this.label_LOTPLIPError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LOTPLIPError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LOTPLOP
			// 
			this.label_linkLabelEx_LOTPLOP.Name = "label_linkLabelEx_LOTPLOP";
			this.label_linkLabelEx_LOTPLOP.Location = new System.Drawing.Point(5, 950);
			this.label_linkLabelEx_LOTPLOP.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LOTPLOP.Text = "_LOTPLOP";
			this.label_linkLabelEx_LOTPLOP.AutoEllipsis = true;
			this.label_linkLabelEx_LOTPLOP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LOTPLOP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOTPLOP.Name = "linkLabelEx_LOTPLOP";
			this.linkLabelEx_LOTPLOP.Location = new System.Drawing.Point(156, 950);
			this.linkLabelEx_LOTPLOP.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LOTPLOP.Text = "Zobrazit";
			this.linkLabelEx_LOTPLOP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOTPLOP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LOTPLOPError
			// 
			this.label_LOTPLOPError.Name = "label_LOTPLOPError";
			this.label_LOTPLOPError.Location = new System.Drawing.Point(457, 950);
			this.label_LOTPLOPError.Size = new System.Drawing.Size(150, 21);
			this.label_LOTPLOPError.AutoEllipsis = true;
			this.label_LOTPLOPError.ForeColor = Color.Red;
			this.label_LOTPLOPError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LOTPLOPError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LOTZDCU
			// 
			this.label_linkLabelEx_LOTZDCU.Name = "label_linkLabelEx_LOTZDCU";
			this.label_linkLabelEx_LOTZDCU.Location = new System.Drawing.Point(5, 971);
			this.label_linkLabelEx_LOTZDCU.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LOTZDCU.Text = "_LOTZDCU";
			this.label_linkLabelEx_LOTZDCU.AutoEllipsis = true;
			this.label_linkLabelEx_LOTZDCU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LOTZDCU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOTZDCU.Name = "linkLabelEx_LOTZDCU";
			this.linkLabelEx_LOTZDCU.Location = new System.Drawing.Point(156, 971);
			this.linkLabelEx_LOTZDCU.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LOTZDCU.Text = "Zobrazit";
			this.linkLabelEx_LOTZDCU.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOTZDCU.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LOTZDCUError
			// 
			this.label_LOTZDCUError.Name = "label_LOTZDCUError";
			this.label_LOTZDCUError.Location = new System.Drawing.Point(457, 971);
			this.label_LOTZDCUError.Size = new System.Drawing.Size(150, 21);
			this.label_LOTZDCUError.AutoEllipsis = true;
			this.label_LOTZDCUError.ForeColor = Color.Red;
			this.label_LOTZDCUError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LOTZDCUError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LOUP
			// 
			this.label_linkLabelEx_LOUP.Name = "label_linkLabelEx_LOUP";
			this.label_linkLabelEx_LOUP.Location = new System.Drawing.Point(5, 992);
			this.label_linkLabelEx_LOUP.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LOUP.Text = "_LOUP";
			this.label_linkLabelEx_LOUP.AutoEllipsis = true;
			this.label_linkLabelEx_LOUP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LOUP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOUP.Name = "linkLabelEx_LOUP";
			this.linkLabelEx_LOUP.Location = new System.Drawing.Point(156, 992);
			this.linkLabelEx_LOUP.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LOUP.Text = "Zobrazit";
			this.linkLabelEx_LOUP.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOUP.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LOUPError
			// 
			this.label_LOUPError.Name = "label_LOUPError";
			this.label_LOUPError.Location = new System.Drawing.Point(457, 992);
			this.label_LOUPError.Size = new System.Drawing.Size(150, 21);
			this.label_LOUPError.AutoEllipsis = true;
			this.label_LOUPError.ForeColor = Color.Red;
			this.label_LOUPError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LOUPError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LOZDFVEC
			// 
			this.label_linkLabelEx_LOZDFVEC.Name = "label_linkLabelEx_LOZDFVEC";
			this.label_linkLabelEx_LOZDFVEC.Location = new System.Drawing.Point(5, 1013);
			this.label_linkLabelEx_LOZDFVEC.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LOZDFVEC.Text = "_LOZDFVEC";
			this.label_linkLabelEx_LOZDFVEC.AutoEllipsis = true;
			this.label_linkLabelEx_LOZDFVEC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LOZDFVEC.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZDFVEC.Name = "linkLabelEx_LOZDFVEC";
			this.linkLabelEx_LOZDFVEC.Location = new System.Drawing.Point(156, 1013);
			this.linkLabelEx_LOZDFVEC.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LOZDFVEC.Text = "Zobrazit";
			this.linkLabelEx_LOZDFVEC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZDFVEC.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LOZDFVECError
			// 
			this.label_LOZDFVECError.Name = "label_LOZDFVECError";
			this.label_LOZDFVECError.Location = new System.Drawing.Point(457, 1013);
			this.label_LOZDFVECError.Size = new System.Drawing.Size(150, 21);
			this.label_LOZDFVECError.AutoEllipsis = true;
			this.label_LOZDFVECError.ForeColor = Color.Red;
			this.label_LOZDFVECError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LOZDFVECError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LOZDG
			// 
			this.label_linkLabelEx_LOZDG.Name = "label_linkLabelEx_LOZDG";
			this.label_linkLabelEx_LOZDG.Location = new System.Drawing.Point(5, 1034);
			this.label_linkLabelEx_LOZDG.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LOZDG.Text = "_LOZDG";
			this.label_linkLabelEx_LOZDG.AutoEllipsis = true;
			this.label_linkLabelEx_LOZDG.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LOZDG.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZDG.Name = "linkLabelEx_LOZDG";
			this.linkLabelEx_LOZDG.Location = new System.Drawing.Point(156, 1034);
			this.linkLabelEx_LOZDG.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LOZDG.Text = "Zobrazit";
			this.linkLabelEx_LOZDG.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZDG.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LOZDGError
			// 
			this.label_LOZDGError.Name = "label_LOZDGError";
			this.label_LOZDGError.Location = new System.Drawing.Point(457, 1034);
			this.label_LOZDGError.Size = new System.Drawing.Size(150, 21);
			this.label_LOZDGError.AutoEllipsis = true;
			this.label_LOZDGError.ForeColor = Color.Red;
			this.label_LOZDGError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LOZDGError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LOZDK
			// 
			this.label_linkLabelEx_LOZDK.Name = "label_linkLabelEx_LOZDK";
			this.label_linkLabelEx_LOZDK.Location = new System.Drawing.Point(5, 1055);
			this.label_linkLabelEx_LOZDK.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LOZDK.Text = "_LOZDK";
			this.label_linkLabelEx_LOZDK.AutoEllipsis = true;
			this.label_linkLabelEx_LOZDK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LOZDK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZDK.Name = "linkLabelEx_LOZDK";
			this.linkLabelEx_LOZDK.Location = new System.Drawing.Point(156, 1055);
			this.linkLabelEx_LOZDK.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LOZDK.Text = "Zobrazit";
			this.linkLabelEx_LOZDK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZDK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LOZDKError
			// 
			this.label_LOZDKError.Name = "label_LOZDKError";
			this.label_LOZDKError.Location = new System.Drawing.Point(457, 1055);
			this.label_LOZDKError.Size = new System.Drawing.Size(150, 21);
			this.label_LOZDKError.AutoEllipsis = true;
			this.label_LOZDKError.ForeColor = Color.Red;
			this.label_LOZDKError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LOZDKError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LOZDN
			// 
			this.label_linkLabelEx_LOZDN.Name = "label_linkLabelEx_LOZDN";
			this.label_linkLabelEx_LOZDN.Location = new System.Drawing.Point(5, 1076);
			this.label_linkLabelEx_LOZDN.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LOZDN.Text = "_LOZDN";
			this.label_linkLabelEx_LOZDN.AutoEllipsis = true;
			this.label_linkLabelEx_LOZDN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LOZDN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZDN.Name = "linkLabelEx_LOZDN";
			this.linkLabelEx_LOZDN.Location = new System.Drawing.Point(156, 1076);
			this.linkLabelEx_LOZDN.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LOZDN.Text = "Zobrazit";
			this.linkLabelEx_LOZDN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZDN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LOZDNError
			// 
			this.label_LOZDNError.Name = "label_LOZDNError";
			this.label_LOZDNError.Location = new System.Drawing.Point(457, 1076);
			this.label_LOZDNError.Size = new System.Drawing.Size(150, 21);
			this.label_LOZDNError.AutoEllipsis = true;
			this.label_LOZDNError.ForeColor = Color.Red;
			this.label_LOZDNError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LOZDNError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LOZDS
			// 
			this.label_linkLabelEx_LOZDS.Name = "label_linkLabelEx_LOZDS";
			this.label_linkLabelEx_LOZDS.Location = new System.Drawing.Point(5, 1097);
			this.label_linkLabelEx_LOZDS.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LOZDS.Text = "_LOZDS";
			this.label_linkLabelEx_LOZDS.AutoEllipsis = true;
			this.label_linkLabelEx_LOZDS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LOZDS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZDS.Name = "linkLabelEx_LOZDS";
			this.linkLabelEx_LOZDS.Location = new System.Drawing.Point(156, 1097);
			this.linkLabelEx_LOZDS.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LOZDS.Text = "Zobrazit";
			this.linkLabelEx_LOZDS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZDS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LOZDSError
			// 
			this.label_LOZDSError.Name = "label_LOZDSError";
			this.label_LOZDSError.Location = new System.Drawing.Point(457, 1097);
			this.label_LOZDSError.Size = new System.Drawing.Size(150, 21);
			this.label_LOZDSError.AutoEllipsis = true;
			this.label_LOZDSError.ForeColor = Color.Red;
			this.label_LOZDSError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LOZDSError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LOZDSEC
			// 
			this.label_linkLabelEx_LOZDSEC.Name = "label_linkLabelEx_LOZDSEC";
			this.label_linkLabelEx_LOZDSEC.Location = new System.Drawing.Point(5, 1118);
			this.label_linkLabelEx_LOZDSEC.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LOZDSEC.Text = "_LOZDSEC";
			this.label_linkLabelEx_LOZDSEC.AutoEllipsis = true;
			this.label_linkLabelEx_LOZDSEC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LOZDSEC.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZDSEC.Name = "linkLabelEx_LOZDSEC";
			this.linkLabelEx_LOZDSEC.Location = new System.Drawing.Point(156, 1118);
			this.linkLabelEx_LOZDSEC.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LOZDSEC.Text = "Zobrazit";
			this.linkLabelEx_LOZDSEC.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZDSEC.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LOZDSECError
			// 
			this.label_LOZDSECError.Name = "label_LOZDSECError";
			this.label_LOZDSECError.Location = new System.Drawing.Point(457, 1118);
			this.label_LOZDSECError.Size = new System.Drawing.Size(150, 21);
			this.label_LOZDSECError.AutoEllipsis = true;
			this.label_LOZDSECError.ForeColor = Color.Red;
			this.label_LOZDSECError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LOZDSECError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LOZDV
			// 
			this.label_linkLabelEx_LOZDV.Name = "label_linkLabelEx_LOZDV";
			this.label_linkLabelEx_LOZDV.Location = new System.Drawing.Point(5, 1139);
			this.label_linkLabelEx_LOZDV.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LOZDV.Text = "_LOZDV";
			this.label_linkLabelEx_LOZDV.AutoEllipsis = true;
			this.label_linkLabelEx_LOZDV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LOZDV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZDV.Name = "linkLabelEx_LOZDV";
			this.linkLabelEx_LOZDV.Location = new System.Drawing.Point(156, 1139);
			this.linkLabelEx_LOZDV.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LOZDV.Text = "Zobrazit";
			this.linkLabelEx_LOZDV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZDV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LOZDVError
			// 
			this.label_LOZDVError.Name = "label_LOZDVError";
			this.label_LOZDVError.Location = new System.Drawing.Point(457, 1139);
			this.label_LOZDVError.Size = new System.Drawing.Size(150, 21);
			this.label_LOZDVError.AutoEllipsis = true;
			this.label_LOZDVError.ForeColor = Color.Red;
			this.label_LOZDVError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LOZDVError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LOZDVE
			// 
			this.label_linkLabelEx_LOZDVE.Name = "label_linkLabelEx_LOZDVE";
			this.label_linkLabelEx_LOZDVE.Location = new System.Drawing.Point(5, 1160);
			this.label_linkLabelEx_LOZDVE.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LOZDVE.Text = "_LOZDVE";
			this.label_linkLabelEx_LOZDVE.AutoEllipsis = true;
			this.label_linkLabelEx_LOZDVE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LOZDVE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZDVE.Name = "linkLabelEx_LOZDVE";
			this.linkLabelEx_LOZDVE.Location = new System.Drawing.Point(156, 1160);
			this.linkLabelEx_LOZDVE.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LOZDVE.Text = "Zobrazit";
			this.linkLabelEx_LOZDVE.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZDVE.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LOZDVEError
			// 
			this.label_LOZDVEError.Name = "label_LOZDVEError";
			this.label_LOZDVEError.Location = new System.Drawing.Point(457, 1160);
			this.label_LOZDVEError.Size = new System.Drawing.Size(150, 21);
			this.label_LOZDVEError.AutoEllipsis = true;
			this.label_LOZDVEError.ForeColor = Color.Red;
			this.label_LOZDVEError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LOZDVEError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LOZRK
			// 
			this.label_linkLabelEx_LOZRK.Name = "label_linkLabelEx_LOZRK";
			this.label_linkLabelEx_LOZRK.Location = new System.Drawing.Point(5, 1181);
			this.label_linkLabelEx_LOZRK.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LOZRK.Text = "_LOZRK";
			this.label_linkLabelEx_LOZRK.AutoEllipsis = true;
			this.label_linkLabelEx_LOZRK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LOZRK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZRK.Name = "linkLabelEx_LOZRK";
			this.linkLabelEx_LOZRK.Location = new System.Drawing.Point(156, 1181);
			this.linkLabelEx_LOZRK.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LOZRK.Text = "Zobrazit";
			this.linkLabelEx_LOZRK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZRK.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LOZRKError
			// 
			this.label_LOZRKError.Name = "label_LOZRKError";
			this.label_LOZRKError.Location = new System.Drawing.Point(457, 1181);
			this.label_LOZRKError.Size = new System.Drawing.Size(150, 21);
			this.label_LOZRKError.AutoEllipsis = true;
			this.label_LOZRKError.ForeColor = Color.Red;
			this.label_LOZRKError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LOZRKError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LOZTS
			// 
			this.label_linkLabelEx_LOZTS.Name = "label_linkLabelEx_LOZTS";
			this.label_linkLabelEx_LOZTS.Location = new System.Drawing.Point(5, 1202);
			this.label_linkLabelEx_LOZTS.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LOZTS.Text = "_LOZTS";
			this.label_linkLabelEx_LOZTS.AutoEllipsis = true;
			this.label_linkLabelEx_LOZTS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LOZTS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZTS.Name = "linkLabelEx_LOZTS";
			this.linkLabelEx_LOZTS.Location = new System.Drawing.Point(156, 1202);
			this.linkLabelEx_LOZTS.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LOZTS.Text = "Zobrazit";
			this.linkLabelEx_LOZTS.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LOZTS.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LOZTSError
			// 
			this.label_LOZTSError.Name = "label_LOZTSError";
			this.label_LOZTSError.Location = new System.Drawing.Point(457, 1202);
			this.label_LOZTSError.Size = new System.Drawing.Size(150, 21);
			this.label_LOZTSError.AutoEllipsis = true;
			this.label_LOZTSError.ForeColor = Color.Red;
			this.label_LOZTSError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LOZTSError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LUKSAB0
			// 
			this.label_linkLabelEx_LUKSAB0.Name = "label_linkLabelEx_LUKSAB0";
			this.label_linkLabelEx_LUKSAB0.Location = new System.Drawing.Point(5, 1223);
			this.label_linkLabelEx_LUKSAB0.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LUKSAB0.Text = "_LUKSAB0";
			this.label_linkLabelEx_LUKSAB0.AutoEllipsis = true;
			this.label_linkLabelEx_LUKSAB0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LUKSAB0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LUKSAB0.Name = "linkLabelEx_LUKSAB0";
			this.linkLabelEx_LUKSAB0.Location = new System.Drawing.Point(156, 1223);
			this.linkLabelEx_LUKSAB0.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LUKSAB0.Text = "Zobrazit";
			this.linkLabelEx_LUKSAB0.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LUKSAB0.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LUKSAB0Error
			// 
			this.label_LUKSAB0Error.Name = "label_LUKSAB0Error";
			this.label_LUKSAB0Error.Location = new System.Drawing.Point(457, 1223);
			this.label_LUKSAB0Error.Size = new System.Drawing.Size(150, 21);
			this.label_LUKSAB0Error.AutoEllipsis = true;
			this.label_LUKSAB0Error.ForeColor = Color.Red;
			this.label_LUKSAB0Error.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LUKSAB0Error.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LVIOSN
			// 
			this.label_linkLabelEx_LVIOSN.Name = "label_linkLabelEx_LVIOSN";
			this.label_linkLabelEx_LVIOSN.Location = new System.Drawing.Point(5, 1244);
			this.label_linkLabelEx_LVIOSN.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LVIOSN.Text = "_LVIOSN";
			this.label_linkLabelEx_LVIOSN.AutoEllipsis = true;
			this.label_linkLabelEx_LVIOSN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LVIOSN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVIOSN.Name = "linkLabelEx_LVIOSN";
			this.linkLabelEx_LVIOSN.Location = new System.Drawing.Point(156, 1244);
			this.linkLabelEx_LVIOSN.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LVIOSN.Text = "Zobrazit";
			this.linkLabelEx_LVIOSN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVIOSN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LVIOSNError
			// 
			this.label_LVIOSNError.Name = "label_LVIOSNError";
			this.label_LVIOSNError.Location = new System.Drawing.Point(457, 1244);
			this.label_LVIOSNError.Size = new System.Drawing.Size(150, 21);
			this.label_LVIOSNError.AutoEllipsis = true;
			this.label_LVIOSNError.ForeColor = Color.Red;
			this.label_LVIOSNError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LVIOSNError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LVIVFVN
			// 
			this.label_linkLabelEx_LVIVFVN.Name = "label_linkLabelEx_LVIVFVN";
			this.label_linkLabelEx_LVIVFVN.Location = new System.Drawing.Point(5, 1265);
			this.label_linkLabelEx_LVIVFVN.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LVIVFVN.Text = "_LVIVFVN";
			this.label_linkLabelEx_LVIVFVN.AutoEllipsis = true;
			this.label_linkLabelEx_LVIVFVN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LVIVFVN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVIVFVN.Name = "linkLabelEx_LVIVFVN";
			this.linkLabelEx_LVIVFVN.Location = new System.Drawing.Point(156, 1265);
			this.linkLabelEx_LVIVFVN.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LVIVFVN.Text = "Zobrazit";
			this.linkLabelEx_LVIVFVN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVIVFVN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LVIVFVNError
			// 
			this.label_LVIVFVNError.Name = "label_LVIVFVNError";
			this.label_LVIVFVNError.Location = new System.Drawing.Point(457, 1265);
			this.label_LVIVFVNError.Size = new System.Drawing.Size(150, 21);
			this.label_LVIVFVNError.AutoEllipsis = true;
			this.label_LVIVFVNError.ForeColor = Color.Red;
			this.label_LVIVFVNError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LVIVFVNError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LVPHKN
			// 
			this.label_linkLabelEx_LVPHKN.Name = "label_linkLabelEx_LVPHKN";
			this.label_linkLabelEx_LVPHKN.Location = new System.Drawing.Point(5, 1286);
			this.label_linkLabelEx_LVPHKN.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LVPHKN.Text = "_LVPHKN";
			this.label_linkLabelEx_LVPHKN.AutoEllipsis = true;
			this.label_linkLabelEx_LVPHKN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LVPHKN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVPHKN.Name = "linkLabelEx_LVPHKN";
			this.linkLabelEx_LVPHKN.Location = new System.Drawing.Point(156, 1286);
			this.linkLabelEx_LVPHKN.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LVPHKN.Text = "Zobrazit";
			this.linkLabelEx_LVPHKN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVPHKN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LVPHKNError
			// 
			this.label_LVPHKNError.Name = "label_LVPHKNError";
			this.label_LVPHKNError.Location = new System.Drawing.Point(457, 1286);
			this.label_LVPHKNError.Size = new System.Drawing.Size(150, 21);
			this.label_LVPHKNError.AutoEllipsis = true;
			this.label_LVPHKNError.ForeColor = Color.Red;
			this.label_LVPHKNError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LVPHKNError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LVSVN
			// 
			this.label_linkLabelEx_LVSVN.Name = "label_linkLabelEx_LVSVN";
			this.label_linkLabelEx_LVSVN.Location = new System.Drawing.Point(5, 1307);
			this.label_linkLabelEx_LVSVN.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LVSVN.Text = "_LVSVN";
			this.label_linkLabelEx_LVSVN.AutoEllipsis = true;
			this.label_linkLabelEx_LVSVN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LVSVN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVSVN.Name = "linkLabelEx_LVSVN";
			this.linkLabelEx_LVSVN.Location = new System.Drawing.Point(156, 1307);
			this.linkLabelEx_LVSVN.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LVSVN.Text = "Zobrazit";
			this.linkLabelEx_LVSVN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVSVN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LVSVNError
			// 
			this.label_LVSVNError.Name = "label_LVSVNError";
			this.label_LVSVNError.Location = new System.Drawing.Point(457, 1307);
			this.label_LVSVNError.Size = new System.Drawing.Size(150, 21);
			this.label_LVSVNError.AutoEllipsis = true;
			this.label_LVSVNError.ForeColor = Color.Red;
			this.label_LVSVNError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LVSVNError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LVTSVN
			// 
			this.label_linkLabelEx_LVTSVN.Name = "label_linkLabelEx_LVTSVN";
			this.label_linkLabelEx_LVTSVN.Location = new System.Drawing.Point(5, 1328);
			this.label_linkLabelEx_LVTSVN.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LVTSVN.Text = "_LVTSVN";
			this.label_linkLabelEx_LVTSVN.AutoEllipsis = true;
			this.label_linkLabelEx_LVTSVN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LVTSVN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVTSVN.Name = "linkLabelEx_LVTSVN";
			this.linkLabelEx_LVTSVN.Location = new System.Drawing.Point(156, 1328);
			this.linkLabelEx_LVTSVN.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LVTSVN.Text = "Zobrazit";
			this.linkLabelEx_LVTSVN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVTSVN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LVTSVNError
			// 
			this.label_LVTSVNError.Name = "label_LVTSVNError";
			this.label_LVTSVNError.Location = new System.Drawing.Point(457, 1328);
			this.label_LVTSVNError.Size = new System.Drawing.Size(150, 21);
			this.label_LVTSVNError.AutoEllipsis = true;
			this.label_LVTSVNError.ForeColor = Color.Red;
			this.label_LVTSVNError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LVTSVNError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LVTZDCUN
			// 
			this.label_linkLabelEx_LVTZDCUN.Name = "label_linkLabelEx_LVTZDCUN";
			this.label_linkLabelEx_LVTZDCUN.Location = new System.Drawing.Point(5, 1349);
			this.label_linkLabelEx_LVTZDCUN.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LVTZDCUN.Text = "_LVTZDCUN";
			this.label_linkLabelEx_LVTZDCUN.AutoEllipsis = true;
			this.label_linkLabelEx_LVTZDCUN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LVTZDCUN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVTZDCUN.Name = "linkLabelEx_LVTZDCUN";
			this.linkLabelEx_LVTZDCUN.Location = new System.Drawing.Point(156, 1349);
			this.linkLabelEx_LVTZDCUN.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LVTZDCUN.Text = "Zobrazit";
			this.linkLabelEx_LVTZDCUN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVTZDCUN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LVTZDCUNError
			// 
			this.label_LVTZDCUNError.Name = "label_LVTZDCUNError";
			this.label_LVTZDCUNError.Location = new System.Drawing.Point(457, 1349);
			this.label_LVTZDCUNError.Size = new System.Drawing.Size(150, 21);
			this.label_LVTZDCUNError.AutoEllipsis = true;
			this.label_LVTZDCUNError.ForeColor = Color.Red;
			this.label_LVTZDCUNError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LVTZDCUNError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LVUIN
			// 
			this.label_linkLabelEx_LVUIN.Name = "label_linkLabelEx_LVUIN";
			this.label_linkLabelEx_LVUIN.Location = new System.Drawing.Point(5, 1370);
			this.label_linkLabelEx_LVUIN.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LVUIN.Text = "_LVUIN";
			this.label_linkLabelEx_LVUIN.AutoEllipsis = true;
			this.label_linkLabelEx_LVUIN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LVUIN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVUIN.Name = "linkLabelEx_LVUIN";
			this.linkLabelEx_LVUIN.Location = new System.Drawing.Point(156, 1370);
			this.linkLabelEx_LVUIN.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LVUIN.Text = "Zobrazit";
			this.linkLabelEx_LVUIN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVUIN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LVUINError
			// 
			this.label_LVUINError.Name = "label_LVUINError";
			this.label_LVUINError.Location = new System.Drawing.Point(457, 1370);
			this.label_LVUINError.Size = new System.Drawing.Size(150, 21);
			this.label_LVUINError.AutoEllipsis = true;
			this.label_LVUINError.ForeColor = Color.Red;
			this.label_LVUINError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LVUINError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LVUZN
			// 
			this.label_linkLabelEx_LVUZN.Name = "label_linkLabelEx_LVUZN";
			this.label_linkLabelEx_LVUZN.Location = new System.Drawing.Point(5, 1391);
			this.label_linkLabelEx_LVUZN.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LVUZN.Text = "_LVUZN";
			this.label_linkLabelEx_LVUZN.AutoEllipsis = true;
			this.label_linkLabelEx_LVUZN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LVUZN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVUZN.Name = "linkLabelEx_LVUZN";
			this.linkLabelEx_LVUZN.Location = new System.Drawing.Point(156, 1391);
			this.linkLabelEx_LVUZN.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LVUZN.Text = "Zobrazit";
			this.linkLabelEx_LVUZN.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVUZN.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LVUZNError
			// 
			this.label_LVUZNError.Name = "label_LVUZNError";
			this.label_LVUZNError.Location = new System.Drawing.Point(457, 1391);
			this.label_LVUZNError.Size = new System.Drawing.Size(150, 21);
			this.label_LVUZNError.AutoEllipsis = true;
			this.label_LVUZNError.ForeColor = Color.Red;
			this.label_LVUZNError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LVUZNError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LVVISA
			// 
			this.label_linkLabelEx_LVVISA.Name = "label_linkLabelEx_LVVISA";
			this.label_linkLabelEx_LVVISA.Location = new System.Drawing.Point(5, 1412);
			this.label_linkLabelEx_LVVISA.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LVVISA.Text = "_LVVISA";
			this.label_linkLabelEx_LVVISA.AutoEllipsis = true;
			this.label_linkLabelEx_LVVISA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LVVISA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVVISA.Name = "linkLabelEx_LVVISA";
			this.linkLabelEx_LVVISA.Location = new System.Drawing.Point(156, 1412);
			this.linkLabelEx_LVVISA.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LVVISA.Text = "Zobrazit";
			this.linkLabelEx_LVVISA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVVISA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LVVISAError
			// 
			this.label_LVVISAError.Name = "label_LVVISAError";
			this.label_LVVISAError.Location = new System.Drawing.Point(457, 1412);
			this.label_LVVISAError.Size = new System.Drawing.Size(150, 21);
			this.label_LVVISAError.AutoEllipsis = true;
			this.label_LVVISAError.ForeColor = Color.Red;
			this.label_LVVISAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LVVISAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LVVIST
			// 
			this.label_linkLabelEx_LVVIST.Name = "label_linkLabelEx_LVVIST";
			this.label_linkLabelEx_LVVIST.Location = new System.Drawing.Point(5, 1433);
			this.label_linkLabelEx_LVVIST.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LVVIST.Text = "_LVVIST";
			this.label_linkLabelEx_LVVIST.AutoEllipsis = true;
			this.label_linkLabelEx_LVVIST.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LVVIST.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVVIST.Name = "linkLabelEx_LVVIST";
			this.linkLabelEx_LVVIST.Location = new System.Drawing.Point(156, 1433);
			this.linkLabelEx_LVVIST.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LVVIST.Text = "Zobrazit";
			this.linkLabelEx_LVVIST.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LVVIST.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LVVISTError
			// 
			this.label_LVVISTError.Name = "label_LVVISTError";
			this.label_LVVISTError.Location = new System.Drawing.Point(457, 1433);
			this.label_LVVISTError.Size = new System.Drawing.Size(150, 21);
			this.label_LVVISTError.AutoEllipsis = true;
			this.label_LVVISTError.ForeColor = Color.Red;
			this.label_LVVISTError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LVVISTError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LZSOZ
			// 
			this.label_linkLabelEx_LZSOZ.Name = "label_linkLabelEx_LZSOZ";
			this.label_linkLabelEx_LZSOZ.Location = new System.Drawing.Point(5, 1454);
			this.label_linkLabelEx_LZSOZ.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LZSOZ.Text = "_LZSOZ";
			this.label_linkLabelEx_LZSOZ.AutoEllipsis = true;
			this.label_linkLabelEx_LZSOZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LZSOZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LZSOZ.Name = "linkLabelEx_LZSOZ";
			this.linkLabelEx_LZSOZ.Location = new System.Drawing.Point(156, 1454);
			this.linkLabelEx_LZSOZ.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LZSOZ.Text = "Zobrazit";
			this.linkLabelEx_LZSOZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LZSOZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LZSOZError
			// 
			this.label_LZSOZError.Name = "label_LZSOZError";
			this.label_LZSOZError.Location = new System.Drawing.Point(457, 1454);
			this.label_LZSOZError.Size = new System.Drawing.Size(150, 21);
			this.label_LZSOZError.AutoEllipsis = true;
			this.label_LZSOZError.ForeColor = Color.Red;
			this.label_LZSOZError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LZSOZError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LZSZZ
			// 
			this.label_linkLabelEx_LZSZZ.Name = "label_linkLabelEx_LZSZZ";
			this.label_linkLabelEx_LZSZZ.Location = new System.Drawing.Point(5, 1475);
			this.label_linkLabelEx_LZSZZ.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LZSZZ.Text = "_LZSZZ";
			this.label_linkLabelEx_LZSZZ.AutoEllipsis = true;
			this.label_linkLabelEx_LZSZZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LZSZZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LZSZZ.Name = "linkLabelEx_LZSZZ";
			this.linkLabelEx_LZSZZ.Location = new System.Drawing.Point(156, 1475);
			this.linkLabelEx_LZSZZ.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LZSZZ.Text = "Zobrazit";
			this.linkLabelEx_LZSZZ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LZSZZ.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LZSZZError
			// 
			this.label_LZSZZError.Name = "label_LZSZZError";
			this.label_LZSZZError.Location = new System.Drawing.Point(457, 1475);
			this.label_LZSZZError.Size = new System.Drawing.Size(150, 21);
			this.label_LZSZZError.AutoEllipsis = true;
			this.label_LZSZZError.ForeColor = Color.Red;
			this.label_LZSZZError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LZSZZError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LZTOZV
			// 
			this.label_linkLabelEx_LZTOZV.Name = "label_linkLabelEx_LZTOZV";
			this.label_linkLabelEx_LZTOZV.Location = new System.Drawing.Point(5, 1496);
			this.label_linkLabelEx_LZTOZV.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LZTOZV.Text = "_LZTOZV";
			this.label_linkLabelEx_LZTOZV.AutoEllipsis = true;
			this.label_linkLabelEx_LZTOZV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LZTOZV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LZTOZV.Name = "linkLabelEx_LZTOZV";
			this.linkLabelEx_LZTOZV.Location = new System.Drawing.Point(156, 1496);
			this.linkLabelEx_LZTOZV.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LZTOZV.Text = "Zobrazit";
			this.linkLabelEx_LZTOZV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LZTOZV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LZTOZVError
			// 
			this.label_LZTOZVError.Name = "label_LZTOZVError";
			this.label_LZTOZVError.Location = new System.Drawing.Point(457, 1496);
			this.label_LZTOZVError.Size = new System.Drawing.Size(150, 21);
			this.label_LZTOZVError.AutoEllipsis = true;
			this.label_LZTOZVError.ForeColor = Color.Red;
			this.label_LZTOZVError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LZTOZVError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_LZTZOV
			// 
			this.label_linkLabelEx_LZTZOV.Name = "label_linkLabelEx_LZTZOV";
			this.label_linkLabelEx_LZTZOV.Location = new System.Drawing.Point(5, 1517);
			this.label_linkLabelEx_LZTZOV.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_LZTZOV.Text = "_LZTZOV";
			this.label_linkLabelEx_LZTZOV.AutoEllipsis = true;
			this.label_linkLabelEx_LZTZOV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_LZTZOV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LZTZOV.Name = "linkLabelEx_LZTZOV";
			this.linkLabelEx_LZTZOV.Location = new System.Drawing.Point(156, 1517);
			this.linkLabelEx_LZTZOV.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_LZTZOV.Text = "Zobrazit";
			this.linkLabelEx_LZTZOV.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_LZTZOV.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_LZTZOVError
			// 
			this.label_LZTZOVError.Name = "label_LZTZOVError";
			this.label_LZTZOVError.Location = new System.Drawing.Point(457, 1517);
			this.label_LZTZOVError.Size = new System.Drawing.Size(150, 21);
			this.label_LZTZOVError.AutoEllipsis = true;
			this.label_LZTZOVError.ForeColor = Color.Red;
			this.label_LZTZOVError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_LZTZOVError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_TAB_KF
			// 
			this.label_linkLabelEx_TAB_KF.Name = "label_linkLabelEx_TAB_KF";
			this.label_linkLabelEx_TAB_KF.Location = new System.Drawing.Point(5, 1538);
			this.label_linkLabelEx_TAB_KF.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_TAB_KF.Text = "_TAB_KF";
			this.label_linkLabelEx_TAB_KF.AutoEllipsis = true;
			this.label_linkLabelEx_TAB_KF.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_TAB_KF.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_TAB_KF.Name = "linkLabelEx_TAB_KF";
			this.linkLabelEx_TAB_KF.Location = new System.Drawing.Point(156, 1538);
			this.linkLabelEx_TAB_KF.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_TAB_KF.Text = "Zobrazit";
			this.linkLabelEx_TAB_KF.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_TAB_KF.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_TAB_KFError
			// 
			this.label_TAB_KFError.Name = "label_TAB_KFError";
			this.label_TAB_KFError.Location = new System.Drawing.Point(457, 1538);
			this.label_TAB_KFError.Size = new System.Drawing.Size(150, 21);
			this.label_TAB_KFError.AutoEllipsis = true;
			this.label_TAB_KFError.ForeColor = Color.Red;
			this.label_TAB_KFError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_TAB_KFError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_TAB_TA
			// 
			this.label_linkLabelEx_TAB_TA.Name = "label_linkLabelEx_TAB_TA";
			this.label_linkLabelEx_TAB_TA.Location = new System.Drawing.Point(5, 1559);
			this.label_linkLabelEx_TAB_TA.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_TAB_TA.Text = "_TAB_TA";
			this.label_linkLabelEx_TAB_TA.AutoEllipsis = true;
			this.label_linkLabelEx_TAB_TA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_TAB_TA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_TAB_TA.Name = "linkLabelEx_TAB_TA";
			this.linkLabelEx_TAB_TA.Location = new System.Drawing.Point(156, 1559);
			this.linkLabelEx_TAB_TA.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_TAB_TA.Text = "Zobrazit";
			this.linkLabelEx_TAB_TA.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_TAB_TA.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_TAB_TAError
			// 
			this.label_TAB_TAError.Name = "label_TAB_TAError";
			this.label_TAB_TAError.Location = new System.Drawing.Point(457, 1559);
			this.label_TAB_TAError.Size = new System.Drawing.Size(150, 21);
			this.label_TAB_TAError.AutoEllipsis = true;
			this.label_TAB_TAError.ForeColor = Color.Red;
			this.label_TAB_TAError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_TAB_TAError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_TAB_TO
			// 
			this.label_linkLabelEx_TAB_TO.Name = "label_linkLabelEx_TAB_TO";
			this.label_linkLabelEx_TAB_TO.Location = new System.Drawing.Point(5, 1580);
			this.label_linkLabelEx_TAB_TO.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_TAB_TO.Text = "_TAB_TO";
			this.label_linkLabelEx_TAB_TO.AutoEllipsis = true;
			this.label_linkLabelEx_TAB_TO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_TAB_TO.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_TAB_TO.Name = "linkLabelEx_TAB_TO";
			this.linkLabelEx_TAB_TO.Location = new System.Drawing.Point(156, 1580);
			this.linkLabelEx_TAB_TO.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_TAB_TO.Text = "Zobrazit";
			this.linkLabelEx_TAB_TO.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_TAB_TO.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			// 
			// label_TAB_TOError
			// 
			this.label_TAB_TOError.Name = "label_TAB_TOError";
			this.label_TAB_TOError.Location = new System.Drawing.Point(457, 1580);
			this.label_TAB_TOError.Size = new System.Drawing.Size(150, 21);
			this.label_TAB_TOError.AutoEllipsis = true;
			this.label_TAB_TOError.ForeColor = Color.Red;
			this.label_TAB_TOError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_TAB_TOError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);

			// 
			// linkLabelEx_TYP_ANAM
			// 
			this.label_linkLabelEx_TYP_ANAM.Name = "label_linkLabelEx_TYP_ANAM";
			this.label_linkLabelEx_TYP_ANAM.Location = new System.Drawing.Point(5, 1601);
			this.label_linkLabelEx_TYP_ANAM.Size = new System.Drawing.Size(150, 21);
			this.label_linkLabelEx_TYP_ANAM.Text = "_TYP_ANAM";
			this.label_linkLabelEx_TYP_ANAM.AutoEllipsis = true;
			this.label_linkLabelEx_TYP_ANAM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.label_linkLabelEx_TYP_ANAM.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
			this.linkLabelEx_TYP_ANAM.Name = "linkLabelEx_TYP_ANAM";
			this.linkLabelEx_TYP_ANAM.Location = new System.Drawing.Point(156, 1601);
			this.linkLabelEx_TYP_ANAM.Size = new System.Drawing.Size(300, 21);
			this.linkLabelEx_TYP_ANAM.Text = "Zobrazit";
			this.linkLabelEx_TYP_ANAM.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
		}
	}
}
