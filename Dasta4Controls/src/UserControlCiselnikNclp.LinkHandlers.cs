/*
 * Gives this control a text summary of its link and label fields, and lets each link open one
 * nested part of the bound Model on its own. ToString turns every control field into a string,
 * drops the empty ones and joins the rest with a comma and a space. Each click handler reads one
 * property of Model and returns at once when it is null. Otherwise it builds the matching typed
 * user control with this control's Profile and Ctx, binds the value with BindExact and shows it in
 * a FormDialog captioned with the property name. Model, Profile and Ctx are read at click time,
 * not cached.
 */
using System.Linq;

namespace Dasta4
{
    public partial class UserControlCiselnikNclp : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
    {
        /// <summary>
        /// Builds the summary from fields, not from Model. The first entry is components, then
        /// three per part: caption label, link label and error label. Calling string.Concat with
        /// one argument gives an empty string for a null field and the field's ToString otherwise,
        /// so a field that has not been created yet adds nothing and throws nothing.
        /// </summary>
        public override string ToString()
        {
            // The order of this array is the order of the texts in the result, so inserting or
            // moving a row changes the output.
            string[] labels =
            {
				string.Concat(components),
				string.Concat(label_linkLabelEx_NCLPAVIS),
				string.Concat(linkLabelEx_NCLPAVIS),
				string.Concat(label_NCLPAVISError),
				string.Concat(label_linkLabelEx_NCLPAZ),
				string.Concat(linkLabelEx_NCLPAZ),
				string.Concat(label_NCLPAZError),
				string.Concat(label_linkLabelEx_NCLPAZP),
				string.Concat(linkLabelEx_NCLPAZP),
				string.Concat(label_NCLPAZPError),
				string.Concat(label_linkLabelEx_NCLPDRVL),
				string.Concat(linkLabelEx_NCLPDRVL),
				string.Concat(label_NCLPDRVLError),
				string.Concat(label_linkLabelEx_NCLPDRZ),
				string.Concat(linkLabelEx_NCLPDRZ),
				string.Concat(label_NCLPDRZError),
				string.Concat(label_linkLabelEx_NCLPEXKV),
				string.Concat(linkLabelEx_NCLPEXKV),
				string.Concat(label_NCLPEXKVError),
				string.Concat(label_linkLabelEx_NCLPFH),
				string.Concat(linkLabelEx_NCLPFH),
				string.Concat(label_NCLPFHError),
				string.Concat(label_linkLabelEx_NCLPFRM),
				string.Concat(linkLabelEx_NCLPFRM),
				string.Concat(label_NCLPFRMError),
				string.Concat(label_linkLabelEx_NCLPJEDN),
				string.Concat(linkLabelEx_NCLPJEDN),
				string.Concat(label_NCLPJEDNError),
				string.Concat(label_linkLabelEx_NCLPJVP),
				string.Concat(linkLabelEx_NCLPJVP),
				string.Concat(label_NCLPJVPError),
				string.Concat(label_linkLabelEx_NCLPKOMP),
				string.Concat(linkLabelEx_NCLPKOMP),
				string.Concat(label_NCLPKOMPError),
				string.Concat(label_linkLabelEx_NCLPKTV),
				string.Concat(linkLabelEx_NCLPKTV),
				string.Concat(label_NCLPKTVError),
				string.Concat(label_linkLabelEx_NCLPMAT),
				string.Concat(linkLabelEx_NCLPMAT),
				string.Concat(label_NCLPMATError),
				string.Concat(label_linkLabelEx_NCLPMTV),
				string.Concat(linkLabelEx_NCLPMTV),
				string.Concat(label_NCLPMTVError),
				string.Concat(label_linkLabelEx_NCLPNDUV),
				string.Concat(linkLabelEx_NCLPNDUV),
				string.Concat(label_NCLPNDUVError),
				string.Concat(label_linkLabelEx_NCLPONP),
				string.Concat(linkLabelEx_NCLPONP),
				string.Concat(label_NCLPONPError),
				string.Concat(label_linkLabelEx_NCLPPOL),
				string.Concat(linkLabelEx_NCLPPOL),
				string.Concat(label_NCLPPOLError),
				string.Concat(label_linkLabelEx_NCLPPOLR),
				string.Concat(linkLabelEx_NCLPPOLR),
				string.Concat(label_NCLPPOLRError),
				string.Concat(label_linkLabelEx_NCLPPROC),
				string.Concat(linkLabelEx_NCLPPROC),
				string.Concat(label_NCLPPROCError),
				string.Concat(label_linkLabelEx_NCLPRCVU),
				string.Concat(linkLabelEx_NCLPRCVU),
				string.Concat(label_NCLPRCVUError),
				string.Concat(label_linkLabelEx_NCLPSKAL),
				string.Concat(linkLabelEx_NCLPSKAL),
				string.Concat(label_NCLPSKALError),
				string.Concat(label_linkLabelEx_NCLPSKUP),
				string.Concat(linkLabelEx_NCLPSKUP),
				string.Concat(label_NCLPSKUPError),
				string.Concat(label_linkLabelEx_NCLPSP),
				string.Concat(linkLabelEx_NCLPSP),
				string.Concat(label_NCLPSPError),
				string.Concat(label_linkLabelEx_NCLPSTS),
				string.Concat(linkLabelEx_NCLPSTS),
				string.Concat(label_NCLPSTSError),
				string.Concat(label_linkLabelEx_NCLPSVS),
				string.Concat(linkLabelEx_NCLPSVS),
				string.Concat(label_NCLPSVSError),
				string.Concat(label_linkLabelEx_NCLPSYST),
				string.Concat(linkLabelEx_NCLPSYST),
				string.Concat(label_NCLPSYSTError),
				string.Concat(label_linkLabelEx_NCLPTAV),
				string.Concat(linkLabelEx_NCLPTAV),
				string.Concat(label_NCLPTAVError),
				string.Concat(label_linkLabelEx_NCLPTDS),
				string.Concat(linkLabelEx_NCLPTDS),
				string.Concat(label_NCLPTDSError),
				string.Concat(label_linkLabelEx_NCLPTK),
				string.Concat(linkLabelEx_NCLPTK),
				string.Concat(label_NCLPTKError),
				string.Concat(label_linkLabelEx_NCLPTNG),
				string.Concat(linkLabelEx_NCLPTNG),
				string.Concat(label_NCLPTNGError),
				string.Concat(label_linkLabelEx_NCLPTOS),
				string.Concat(linkLabelEx_NCLPTOS),
				string.Concat(label_NCLPTOSError),
				string.Concat(label_linkLabelEx_NCLPTPS),
				string.Concat(linkLabelEx_NCLPTPS),
				string.Concat(label_NCLPTPSError),
				string.Concat(label_linkLabelEx_NCLPTYPD),
				string.Concat(linkLabelEx_NCLPTYPD),
				string.Concat(label_NCLPTYPDError),
				string.Concat(label_linkLabelEx_NCLPUVIS),
				string.Concat(linkLabelEx_NCLPUVIS),
				string.Concat(label_NCLPUVISError),
				string.Concat(label_linkLabelEx_NCLPVAZB),
				string.Concat(linkLabelEx_NCLPVAZB),
				string.Concat(label_NCLPVAZBError),
				string.Concat(label_linkLabelEx_NCLPVEOV),
				string.Concat(linkLabelEx_NCLPVEOV),
				string.Concat(label_NCLPVEOVError),
				string.Concat(label_linkLabelEx_NCLPVZNK),
				string.Concat(linkLabelEx_NCLPVZNK),
				string.Concat(label_NCLPVZNKError),
				string.Concat(label_linkLabelEx_NCMPAG),
				string.Concat(linkLabelEx_NCMPAG),
				string.Concat(label_NCMPAGError),
				string.Concat(label_linkLabelEx_NCMPAGTK),
				string.Concat(linkLabelEx_NCMPAGTK),
				string.Concat(label_NCMPAGTKError),
				string.Concat(label_linkLabelEx_NCMPAGV),
				string.Concat(linkLabelEx_NCMPAGV),
				string.Concat(label_NCMPAGVError),
				string.Concat(label_linkLabelEx_NCMPATML),
				string.Concat(linkLabelEx_NCMPATML),
				string.Concat(label_NCMPATMLError),
				string.Concat(label_linkLabelEx_NCMPOBJK),
				string.Concat(linkLabelEx_NCMPOBJK),
				string.Concat(label_NCMPOBJKError),
				string.Concat(label_linkLabelEx_NCMPSPM),
				string.Concat(linkLabelEx_NCMPSPM),
				string.Concat(label_NCMPSPMError),
				string.Concat(label_linkLabelEx_NCMPSTM),
				string.Concat(linkLabelEx_NCMPSTM),
				string.Concat(label_NCMPSTMError),
				string.Concat(label_linkLabelEx_NCMPSYST),
				string.Concat(linkLabelEx_NCMPSYST),
				string.Concat(label_NCMPSYSTError),
				string.Concat(label_linkLabelEx_NCMPZZM),
				string.Concat(linkLabelEx_NCMPZZM),
				string.Concat(label_NCMPZZMError),
				string.Concat(label_linkLabelEx__NCLPVER),
				string.Concat(linkLabelEx__NCLPVER),
				string.Concat(label__NCLPVERError),

			};
            // Empty texts, from null fields or from controls whose ToString returns nothing, are
            // removed before the join, so Join never gets them. For example, entries "A", "", "B"
            // reach Join as just "A" and "B" with the ", " separator. If every field is empty,
            // Join gets an empty sequence.
            return obvaRel.Util.LinqUtil.Join(labels.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Opens the _NCLPAVIS part of Model in its own dialog. Every handler below repeats these
        /// steps for one other property, its own typed control and its own caption.
        /// </summary>
        private void linkLabelEx_NCLPAVIS_Click(object o, System.EventArgs e)
        {
			// A null part means there is nothing to show, so the click does nothing: no control is
			// built and no dialog opens.
			if (Model._NCLPAVIS == null)
				return;

			// The object initializer assigns Profile and Ctx before BindExact runs, so the child
			// already holds this control's values while it binds.
			var uc = new UserControl_nclpavisType() {Profile = Profile, Ctx = Ctx};
			// Passes the same object that Model holds, so the handler makes no copy of it.
			uc.BindExact(Model._NCLPAVIS);
			// The caption is a fixed string equal to the property name, so renaming the property
			// leaves the caption unchanged.
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPAVIS"};
			// The dialog's result is ignored, and nothing is written back to Model or to this
			// control afterwards.
			f.ShowDialog();
        }

        /// <summary>
        /// Same steps for _NCLPAZ with UserControl_nclpazType; a null _NCLPAZ ends the click.
        /// </summary>
        private void linkLabelEx_NCLPAZ_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPAZ == null)
				return;

			var uc = new UserControl_nclpazType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPAZ);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPAZ"};
			f.ShowDialog();
        }

        /// <summary>
        /// _NCLPAZP gets its own type, UserControl_nclpazpType, not the one used for _NCLPAZ.
        /// </summary>
        private void linkLabelEx_NCLPAZP_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPAZP == null)
				return;

			var uc = new UserControl_nclpazpType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPAZP);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPAZP"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCLPDRVL in UserControl_nclpdrvlType, captioned "_NCLPDRVL".
        /// </summary>
        private void linkLabelEx_NCLPDRVL_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPDRVL == null)
				return;

			var uc = new UserControl_nclpdrvlType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPDRVL);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPDRVL"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCLPDRZ; its control is given this control's Profile and Ctx.
        /// </summary>
        private void linkLabelEx_NCLPDRZ_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPDRZ == null)
				return;

			var uc = new UserControl_nclpdrzType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPDRZ);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPDRZ"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPEXKV only when it is non-null, with UserControl_nclpexkvType.
        /// </summary>
        private void linkLabelEx_NCLPEXKV_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPEXKV == null)
				return;

			var uc = new UserControl_nclpexkvType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPEXKV);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPEXKV"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCLPFH through BindExact on UserControl_nclpfhType.
        /// </summary>
        private void linkLabelEx_NCLPFH_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPFH == null)
				return;

			var uc = new UserControl_nclpfhType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPFH);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPFH"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPFRM, captioned with the property name.
        /// </summary>
        private void linkLabelEx_NCLPFRM_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPFRM == null)
				return;

			var uc = new UserControl_nclpfrmType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPFRM);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPFRM"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPJEDN; a null value means no dialog.
        /// </summary>
        private void linkLabelEx_NCLPJEDN_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPJEDN == null)
				return;

			var uc = new UserControl_nclpjednType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPJEDN);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPJEDN"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCLPJVP in UserControl_nclpjvpType.
        /// </summary>
        private void linkLabelEx_NCLPJVP_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPJVP == null)
				return;

			var uc = new UserControl_nclpjvpType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPJVP);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPJVP"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCLPKOMP, with Profile and Ctx set before binding.
        /// </summary>
        private void linkLabelEx_NCLPKOMP_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPKOMP == null)
				return;

			var uc = new UserControl_nclpkompType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPKOMP);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPKOMP"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPKTV in its typed control.
        /// </summary>
        private void linkLabelEx_NCLPKTV_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPKTV == null)
				return;

			var uc = new UserControl_nclpktvType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPKTV);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPKTV"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPMAT; the dialog's result is not read.
        /// </summary>
        private void linkLabelEx_NCLPMAT_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPMAT == null)
				return;

			var uc = new UserControl_nclpmatType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPMAT);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPMAT"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCLPMTV in UserControl_nclpmtvType.
        /// </summary>
        private void linkLabelEx_NCLPMTV_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPMTV == null)
				return;

			var uc = new UserControl_nclpmtvType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPMTV);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPMTV"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPNDUV when it is present.
        /// </summary>
        private void linkLabelEx_NCLPNDUV_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPNDUV == null)
				return;

			var uc = new UserControl_nclpnduvType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPNDUV);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPNDUV"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCLPONP through BindExact.
        /// </summary>
        private void linkLabelEx_NCLPONP_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPONP == null)
				return;

			var uc = new UserControl_nclponpType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPONP);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPONP"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPPOL with UserControl_nclppolType.
        /// </summary>
        private void linkLabelEx_NCLPPOL_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPPOL == null)
				return;

			var uc = new UserControl_nclppolType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPPOL);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPPOL"};
			f.ShowDialog();
        }

        /// <summary>
        /// _NCLPPOLR has its own type, separate from the one used for _NCLPPOL.
        /// </summary>
        private void linkLabelEx_NCLPPOLR_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPPOLR == null)
				return;

			var uc = new UserControl_nclppolrType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPPOLR);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPPOLR"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPPROC, captioned "_NCLPPROC".
        /// </summary>
        private void linkLabelEx_NCLPPROC_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPPROC == null)
				return;

			var uc = new UserControl_nclpprocType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPPROC);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPPROC"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCLPRCVU when it is non-null.
        /// </summary>
        private void linkLabelEx_NCLPRCVU_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPRCVU == null)
				return;

			var uc = new UserControl_nclprcvuType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPRCVU);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPRCVU"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPSKAL in UserControl_nclpskalType.
        /// </summary>
        private void linkLabelEx_NCLPSKAL_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPSKAL == null)
				return;

			var uc = new UserControl_nclpskalType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPSKAL);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPSKAL"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCLPSKUP, sharing this control's Profile and Ctx.
        /// </summary>
        private void linkLabelEx_NCLPSKUP_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPSKUP == null)
				return;

			var uc = new UserControl_nclpskupType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPSKUP);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPSKUP"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPSP; a null value ends the click.
        /// </summary>
        private void linkLabelEx_NCLPSP_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPSP == null)
				return;

			var uc = new UserControl_nclpspType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPSP);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPSP"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCLPSTS through BindExact.
        /// </summary>
        private void linkLabelEx_NCLPSTS_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPSTS == null)
				return;

			var uc = new UserControl_nclpstsType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPSTS);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPSTS"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPSVS in its typed control.
        /// </summary>
        private void linkLabelEx_NCLPSVS_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPSVS == null)
				return;

			var uc = new UserControl_nclpsvsType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPSVS);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPSVS"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCLPSYST, captioned with the property name.
        /// </summary>
        private void linkLabelEx_NCLPSYST_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPSYST == null)
				return;

			var uc = new UserControl_nclpsystType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPSYST);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPSYST"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPTAV when it is present.
        /// </summary>
        private void linkLabelEx_NCLPTAV_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPTAV == null)
				return;

			var uc = new UserControl_nclptavType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPTAV);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPTAV"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCLPTDS in UserControl_nclptdsType.
        /// </summary>
        private void linkLabelEx_NCLPTDS_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPTDS == null)
				return;

			var uc = new UserControl_nclptdsType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPTDS);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPTDS"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPTK; nothing happens when it is null.
        /// </summary>
        private void linkLabelEx_NCLPTK_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPTK == null)
				return;

			var uc = new UserControl_nclptkType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPTK);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPTK"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCLPTNG, with Profile and Ctx set before binding.
        /// </summary>
        private void linkLabelEx_NCLPTNG_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPTNG == null)
				return;

			var uc = new UserControl_nclptngType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPTNG);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPTNG"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPTOS in UserControl_nclptosType.
        /// </summary>
        private void linkLabelEx_NCLPTOS_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPTOS == null)
				return;

			var uc = new UserControl_nclptosType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPTOS);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPTOS"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCLPTPS through BindExact.
        /// </summary>
        private void linkLabelEx_NCLPTPS_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPTPS == null)
				return;

			var uc = new UserControl_nclptpsType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPTPS);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPTPS"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPTYPD, captioned "_NCLPTYPD".
        /// </summary>
        private void linkLabelEx_NCLPTYPD_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPTYPD == null)
				return;

			var uc = new UserControl_nclptypdType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPTYPD);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPTYPD"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCLPUVIS when it is non-null.
        /// </summary>
        private void linkLabelEx_NCLPUVIS_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPUVIS == null)
				return;

			var uc = new UserControl_nclpuvisType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPUVIS);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPUVIS"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPVAZB in its typed control.
        /// </summary>
        private void linkLabelEx_NCLPVAZB_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPVAZB == null)
				return;

			var uc = new UserControl_nclpvazbType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPVAZB);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPVAZB"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCLPVEOV; the dialog's result is ignored.
        /// </summary>
        private void linkLabelEx_NCLPVEOV_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPVEOV == null)
				return;

			var uc = new UserControl_nclpveovType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPVEOV);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPVEOV"};
			f.ShowDialog();
        }

        /// <summary>
        /// Opens _NCLPVZNK with UserControl_nclpvznkType.
        /// </summary>
        private void linkLabelEx_NCLPVZNK_Click(object o, System.EventArgs e)
        {
			if (Model._NCLPVZNK == null)
				return;

			var uc = new UserControl_nclpvznkType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCLPVZNK);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCLPVZNK"};
			f.ShowDialog();
        }

        /// <summary>
        /// Parts whose names start with _NCMP follow the same steps, using types named ncmp; this
        /// one shows _NCMPAG.
        /// </summary>
        private void linkLabelEx_NCMPAG_Click(object o, System.EventArgs e)
        {
			if (Model._NCMPAG == null)
				return;

			var uc = new UserControl_ncmpagType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCMPAG);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCMPAG"};
			f.ShowDialog();
        }

        /// <summary>
        /// _NCMPAGTK has its own type, separate from the one used for _NCMPAG.
        /// </summary>
        private void linkLabelEx_NCMPAGTK_Click(object o, System.EventArgs e)
        {
			if (Model._NCMPAGTK == null)
				return;

			var uc = new UserControl_ncmpagtkType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCMPAGTK);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCMPAGTK"};
			f.ShowDialog();
        }

        /// <summary>
        /// Shows _NCMPAGV in UserControl_ncmpagvType; a null value means no dialog.
        /// </summary>
        private void linkLabelEx_NCMPAGV_Click(object o, System.EventArgs e)
        {
			if (Model._NCMPAGV == null)
				return;

			var uc = new UserControl_ncmpagvType() {Profile = Profile, Ctx = Ctx};
			uc.BindExact(Model._NCMPAGV);
			var f = new obvaRel.Controls.FormDialog(uc) {Text = "_NCMPAGV"};
			f.ShowDialog();
        }
    }
}
