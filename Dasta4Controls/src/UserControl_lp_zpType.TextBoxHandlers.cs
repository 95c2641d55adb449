using System;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Util;

namespace Dasta4
{
    public partial class UserControl_lp_zpType : UserControlBaseWithCtx<Dasta4.Ctx>
    {
		#region Component Designer generated code

        public override string ToString()
        {
        	return (new string[] { 
		this.components + ""
		, this.label_textBoxKlic_nclp + ""
		, this.textBoxKlic_nclp + ""
		, this.labelKlic_nclpError + ""
		, this.label_textBoxNclpnazlpk + ""
		, this.textBoxNclpnazlpk + ""
		, this.labelNclpnazlpkError + ""
		, this.checkBox_textBoxLclpnazevlp1 + ""
		, this.textBoxLclpnazevlp1 + ""
		, this.labelLclpnazevlp1Error + ""
		, this.checkBox_textBoxLclpnazevlp2 + ""
		, this.textBoxLclpnazevlp2 + ""
		, this.labelLclpnazevlp2Error + ""
		, this.checkBox_textBoxNclpsyst32 + ""
		, this.textBoxNclpsyst32 + ""
		, this.labelNclpsyst32Error + ""
		, this.checkBox_textBoxNclpkomp32 + ""
		, this.textBoxNclpkomp32 + ""
		, this.labelNclpkomp32Error + ""
		, this.checkBox_textBoxNclpdrvl32 + ""
		, this.textBoxNclpdrvl32 + ""
		, this.labelNclpdrvl32Error + ""
		, this.checkBox_textBoxNclpjedn + ""
		, this.textBoxNclpjedn + ""
		, this.labelNclpjednError + ""
		, this.checkBox_textBoxLclpjednl + ""
		, this.textBoxLclpjednl + ""
		, this.labelLclpjednlError + ""
		, this.checkBox_textBoxLclpprepfak + ""
		, this.textBoxLclpprepfak + ""
		, this.labelLclpprepfakError + ""
		, this.checkBox_textBoxNclpproc32 + ""
		, this.textBoxNclpproc32 + ""
		, this.labelNclpproc32Error + ""
		, this.checkBox_textBoxLclpmat32l + ""
		, this.textBoxLclpmat32l + ""
		, this.labelLclpmat32lError + ""
		, this.checkBox_textBoxLclpodb_do32l + ""
		, this.textBoxLclpodb_do32l + ""
		, this.labelLclpodb_do32lError + ""
		, this.checkBox_textBoxLclpodb_mnj + ""
		, this.textBoxLclpodb_mnj + ""
		, this.labelLclpodb_mnjError + ""
		, this.checkBox_textBoxLclpanal_mnj + ""
		, this.textBoxLclpanal_mnj + ""
		, this.labelLclpanal_mnjError + ""
		, this.checkBox_textBoxLclpodbpozn + ""
		, this.textBoxLclpodbpozn + ""
		, this.labelLclpodbpoznError + ""
		, this.checkBox_textBoxLclpklin_info + ""
		, this.textBoxLclpklin_info + ""
		, this.labelLclpklin_infoError + ""
		, this.checkBox_textBoxLclptransport + ""
		, this.textBoxLclptransport + ""
		, this.labelLclptransportError + ""
		, this.checkBox_textBoxLclpintozjt + ""
		, this.textBoxLclpintozjt + ""
		, this.labelLclpintozjtError + ""
		, this.checkBox_textBoxLclppaupozn + ""
		, this.textBoxLclppaupozn + ""
		, this.labelLclppaupoznError + ""
		, this.checkBox_textBoxLclpstbpozn + ""
		, this.textBoxLclpstbpozn + ""
		, this.labelLclpstbpoznError + ""
		, this.checkBox_textBoxLclpdosr + ""
		, this.textBoxLclpdosr + ""
		, this.labelLclpdosrError + ""
		, this.checkBox_textBoxLclpdoss + ""
		, this.textBoxLclpdoss + ""
		, this.labelLclpdossError + ""
		, this.checkBox_textBoxLclpdosodezpozn + ""
		, this.textBoxLclpdosodezpozn + ""
		, this.labelLclpdosodezpoznError + ""
		, this.checkBox_textBoxLclpodezr + ""
		, this.textBoxLclpodezr + ""
		, this.labelLclpodezrError + ""
		, this.checkBox_textBoxLclpodezs + ""
		, this.textBoxLclpodezs + ""
		, this.labelLclpodezsError + ""
		, this.checkBox_textBoxLclptextlp + ""
		, this.textBoxLclptextlp + ""
		, this.labelLclptextlpError + ""
		, this.checkBox_textBoxLclpmez_stand + ""
		, this.textBoxLclpmez_stand + ""
		, this.labelLclpmez_standError + ""
		, this.checkBox_textBoxLclpmez_stanh + ""
		, this.textBoxLclpmez_stanh + ""
		, this.labelLclpmez_stanhError + ""
		, this.checkBox_textBoxLclppokpac1 + ""
		, this.textBoxLclppokpac1 + ""
		, this.labelLclppokpac1Error + ""
		, this.checkBox_textBoxLclppokpac2 + ""
		, this.textBoxLclppokpac2 + ""
		, this.labelLclppokpac2Error + ""
		, this.checkBox_textBoxLclppokpac3 + ""
		, this.textBoxLclppokpac3 + ""
		, this.labelLclppokpac3Error + ""
		, this.checkBox_textBoxLclppokodd1 + ""
		, this.textBoxLclppokodd1 + ""
		, this.labelLclppokodd1Error + ""
		, this.checkBox_textBoxLclppokodd2 + ""
		, this.textBoxLclppokodd2 + ""
		, this.labelLclppokodd2Error + ""
		, this.checkBox_textBoxLclppokodd3 + ""
		, this.textBoxLclppokodd3 + ""
		, this.labelLclppokodd3Error + ""
            }).Where(o => o != "").Join(", ");
		}

        private void TextBoxKlic_nclp_TextChanged(object o, EventArgs e) { TextBoxKlic_nclpChanged(); }
		private void TextBoxKlic_nclp_KeyDown(object o, KeyEventArgs e) { TextBoxKlic_nclpChanged(); }

        private void TextBoxNclpnazlpk_TextChanged(object o, EventArgs e) { TextBoxNclpnazlpkChanged(); }
		private void TextBoxNclpnazlpk_KeyDown(object o, KeyEventArgs e) { TextBoxNclpnazlpkChanged(); }

        private void TextBoxLclpnazevlp1_TextChanged(object o, EventArgs e) { TextBoxLclpnazevlp1Changed(); }
		private void TextBoxLclpnazevlp1_KeyDown(object o, KeyEventArgs e) { TextBoxLclpnazevlp1Changed(); }

		private void checkBox_textBoxLclpnazevlp1_CheckedChanged(object e,EventArgs o) {
			labelLclpnazevlp1Error.Visible = textBoxLclpnazevlp1.Enabled = checkBox_textBoxLclpnazevlp1.Checked;
			if (checkBox_textBoxLclpnazevlp1.Checked) {Model.lclpnazevlp1 = textBoxLclpnazevlp1.Text; textBoxLclpnazevlp1.Select();} else Model.lclpnazevlp1 = null;
		}

        private void TextBoxLclpnazevlp2_TextChanged(object o, EventArgs e) { TextBoxLclpnazevlp2Changed(); }
		private void TextBoxLclpnazevlp2_KeyDown(object o, KeyEventArgs e) { TextBoxLclpnazevlp2Changed(); }

		private void checkBox_textBoxLclpnazevlp2_CheckedChanged(object e,EventArgs o) {
			labelLclpnazevlp2Error.Visible = textBoxLclpnazevlp2.Enabled = checkBox_textBoxLclpnazevlp2.Checked;
			if (checkBox_textBoxLclpnazevlp2.Checked) {Model.lclpnazevlp2 = textBoxLclpnazevlp2.Text; textBoxLclpnazevlp2.Select();} else Model.lclpnazevlp2 = null;
		}

        private void TextBoxNclpsyst32_TextChanged(object o, EventArgs e) { TextBoxNclpsyst32Changed(); }
		private void TextBoxNclpsyst32_KeyDown(object o, KeyEventArgs e) { TextBoxNclpsyst32Changed(); }

		private void checkBox_textBoxNclpsyst32_CheckedChanged(object e,EventArgs o) {
			labelNclpsyst32Error.Visible = textBoxNclpsyst32.Enabled = checkBox_textBoxNclpsyst32.Checked;
			if (checkBox_textBoxNclpsyst32.Checked) {Model.nclpsyst32 = textBoxNclpsyst32.Text; textBoxNclpsyst32.Select();} else Model.nclpsyst32 = null;
		}

        private void TextBoxNclpkomp32_TextChanged(object o, EventArgs e) { TextBoxNclpkomp32Changed(); }
		private void TextBoxNclpkomp32_KeyDown(object o, KeyEventArgs e) { TextBoxNclpkomp32Changed(); }

		private void checkBox_textBoxNclpkomp32_CheckedChanged(object e,EventArgs o) {
			labelNclpkomp32Error.Visible = textBoxNclpkomp32.Enabled = checkBox_textBoxNclpkomp32.Checked;
			if (checkBox_textBoxNclpkomp32.Checked) {Model.nclpkomp32 = textBoxNclpkomp32.Text; textBoxNclpkomp32.Select();} else Model.nclpkomp32 = null;
		}

        private void TextBoxNclpdrvl32_TextChanged(object o, EventArgs e) { TextBoxNclpdrvl32Changed(); }
		private void TextBoxNclpdrvl32_KeyDown(object o, KeyEventArgs e) { TextBoxNclpdrvl32Changed(); }

		private void checkBox_textBoxNclpdrvl32_CheckedChanged(object e,EventArgs o) {
			labelNclpdrvl32Error.Visible = textBoxNclpdrvl32.Enabled = checkBox_textBoxNclpdrvl32.Checked;
			if (checkBox_textBoxNclpdrvl32.Checked) {Model.nclpdrvl32 = textBoxNclpdrvl32.Text; textBoxNclpdrvl32.Select();} else Model.nclpdrvl32 = null;
		}

        private void TextBoxNclpjedn_TextChanged(object o, EventArgs e) { TextBoxNclpjednChanged(); }
		private void TextBoxNclpjedn_KeyDown(object o, KeyEventArgs e) { TextBoxNclpjednChanged(); }

		private void checkBox_textBoxNclpjedn_CheckedChanged(object e,EventArgs o) {
			labelNclpjednError.Visible = textBoxNclpjedn.Enabled = checkBox_textBoxNclpjedn.Checked;
			if (checkBox_textBoxNclpjedn.Checked) {Model.nclpjedn = textBoxNclpjedn.Text; textBoxNclpjedn.Select();} else Model.nclpjedn = null;
		}

        private void TextBoxLclpjednl_TextChanged(object o, EventArgs e) { TextBoxLclpjednlChanged(); }
		private void TextBoxLclpjednl_KeyDown(object o, KeyEventArgs e) { TextBoxLclpjednlChanged(); }

		private void checkBox_textBoxLclpjednl_CheckedChanged(object e,EventArgs o) {
			labelLclpjednlError.Visible = textBoxLclpjednl.Enabled = checkBox_textBoxLclpjednl.Checked;
			if (checkBox_textBoxLclpjednl.Checked) {Model.lclpjednl = textBoxLclpjednl.Text; textBoxLclpjednl.Select();} else Model.lclpjednl = null;
		}

        private void TextBoxLclpprepfak_TextChanged(object o, EventArgs e) { TextBoxLclpprepfakChanged(); }
		private void TextBoxLclpprepfak_KeyDown(object o, KeyEventArgs e) { TextBoxLclpprepfakChanged(); }

		private void checkBox_textBoxLclpprepfak_CheckedChanged(object e,EventArgs o) {
			labelLclpprepfakError.Visible = textBoxLclpprepfak.Enabled = checkBox_textBoxLclpprepfak.Checked;
			if (checkBox_textBoxLclpprepfak.Checked) {Model.lclpprepfak = textBoxLclpprepfak.Text; textBoxLclpprepfak.Select();} else Model.lclpprepfak = null;
		}

        private void TextBoxNclpproc32_TextChanged(object o, EventArgs e) { TextBoxNclpproc32Changed(); }
		private void TextBoxNclpproc32_KeyDown(object o, KeyEventArgs e) { TextBoxNclpproc32Changed(); }

		private void checkBox_textBoxNclpproc32_CheckedChanged(object e,EventArgs o) {
			labelNclpproc32Error.Visible = textBoxNclpproc32.Enabled = checkBox_textBoxNclpproc32.Checked;
			if (checkBox_textBoxNclpproc32.Checked) {Model.nclpproc32 = textBoxNclpproc32.Text; textBoxNclpproc32.Select();} else Model.nclpproc32 = null;
		}

        private void TextBoxLclpmat32l_TextChanged(object o, EventArgs e) { TextBoxLclpmat32lChanged(); }
		private void TextBoxLclpmat32l_KeyDown(object o, KeyEventArgs e) { TextBoxLclpmat32lChanged(); }

		private void checkBox_textBoxLclpmat32l_CheckedChanged(object e,EventArgs o) {
			labelLclpmat32lError.Visible = textBoxLclpmat32l.Enabled = checkBox_textBoxLclpmat32l.Checked;
			if (checkBox_textBoxLclpmat32l.Checked) {Model.lclpmat32l = textBoxLclpmat32l.Text; textBoxLclpmat32l.Select();} else Model.lclpmat32l = null;
		}

        private void TextBoxLclpodb_do32l_TextChanged(object o, EventArgs e) { TextBoxLclpodb_do32lChanged(); }
		private void TextBoxLclpodb_do32l_KeyDown(object o, KeyEventArgs e) { TextBoxLclpodb_do32lChanged(); }

		private void checkBox_textBoxLclpodb_do32l_CheckedChanged(object e,EventArgs o) {
			labelLclpodb_do32lError.Visible = textBoxLclpodb_do32l.Enabled = checkBox_textBoxLclpodb_do32l.Checked;
			if (checkBox_textBoxLclpodb_do32l.Checked) {Model.lclpodb_do32l = textBoxLclpodb_do32l.Text; textBoxLclpodb_do32l.Select();} else Model.lclpodb_do32l = null;
		}

        private void TextBoxLclpodb_mnj_TextChanged(object o, EventArgs e) { TextBoxLclpodb_mnjChanged(); }
		private void TextBoxLclpodb_mnj_KeyDown(object o, KeyEventArgs e) { TextBoxLclpodb_mnjChanged(); }

		private void checkBox_textBoxLclpodb_mnj_CheckedChanged(object e,EventArgs o) {
			labelLclpodb_mnjError.Visible = textBoxLclpodb_mnj.Enabled = checkBox_textBoxLclpodb_mnj.Checked;
			if (checkBox_textBoxLclpodb_mnj.Checked) {Model.lclpodb_mnj = textBoxLclpodb_mnj.Text; textBoxLclpodb_mnj.Select();} else Model.lclpodb_mnj = null;
		}

        private void TextBoxLclpanal_mnj_TextChanged(object o, EventArgs e) { TextBoxLclpanal_mnjChanged(); }
		private void TextBoxLclpanal_mnj_KeyDown(object o, KeyEventArgs e) { TextBoxLclpanal_mnjChanged(); }

		private void checkBox_textBoxLclpanal_mnj_CheckedChanged(object e,EventArgs o) {
			labelLclpanal_mnjError.Visible = textBoxLclpanal_mnj.Enabled = checkBox_textBoxLclpanal_mnj.Checked;
			if (checkBox_textBoxLclpanal_mnj.Checked) {Model.lclpanal_mnj = textBoxLclpanal_mnj.Text; textBoxLclpanal_mnj.Select();} else Model.lclpanal_mnj = null;
		}

        private void TextBoxLclpodbpozn_TextChanged(object o, EventArgs e) { TextBoxLclpodbpoznChanged(); }
		private void TextBoxLclpodbpozn_KeyDown(object o, KeyEventArgs e) { TextBoxLclpodbpoznChanged(); }

		private void checkBox_textBoxLclpodbpozn_CheckedChanged(object e,EventArgs o) {
			labelLclpodbpoznError.Visible = textBoxLclpodbpozn.Enabled = checkBox_textBoxLclpodbpozn.Checked;
			if (checkBox_textBoxLclpodbpozn.Checked) {Model.lclpodbpozn = textBoxLclpodbpozn.Text; textBoxLclpodbpozn.Select();} else Model.lclpodbpozn = null;
		}

        private void TextBoxLclpklin_info_TextChanged(object o, EventArgs e) { TextBoxLclpklin_infoChanged(); }
		private void TextBoxLclpklin_info_KeyDown(object o, KeyEventArgs e) { TextBoxLclpklin_infoChanged(); }

		private void checkBox_textBoxLclpklin_info_CheckedChanged(object e,EventArgs o) {
			labelLclpklin_infoError.Visible = textBoxLclpklin_info.Enabled = checkBox_textBoxLclpklin_info.Checked;
			if (checkBox_textBoxLclpklin_info.Checked) {Model.lclpklin_info = textBoxLclpklin_info.Text; textBoxLclpklin_info.Select();} else Model.lclpklin_info = null;
		}

        private void TextBoxLclptransport_TextChanged(object o, EventArgs e) { TextBoxLclptransportChanged(); }
		private void TextBoxLclptransport_KeyDown(object o, KeyEventArgs e) { TextBoxLclptransportChanged(); }

		private void checkBox_textBoxLclptransport_CheckedChanged(object e,EventArgs o) {
			labelLclptransportError.Visible = textBoxLclptransport.Enabled = checkBox_textBoxLclptransport.Checked;
			if (checkBox_textBoxLclptransport.Checked) {Model.lclptransport = textBoxLclptransport.Text; textBoxLclptransport.Select();} else Model.lclptransport = null;
		}

        private void TextBoxLclpintozjt_TextChanged(object o, EventArgs e) { TextBoxLclpintozjtChanged(); }
		private void TextBoxLclpintozjt_KeyDown(object o, KeyEventArgs e) { TextBoxLclpintozjtChanged(); }

		private void checkBox_textBoxLclpintozjt_CheckedChanged(object e,EventArgs o) {
			labelLclpintozjtError.Visible = textBoxLclpintozjt.Enabled = checkBox_textBoxLclpintozjt.Checked;
			if (checkBox_textBoxLclpintozjt.Checked) {Model.lclpintozjt = textBoxLclpintozjt.Text; textBoxLclpintozjt.Select();} else Model.lclpintozjt = null;
		}

        private void TextBoxLclppaupozn_TextChanged(object o, EventArgs e) { TextBoxLclppaupoznChanged(); }
		private void TextBoxLclppaupozn_KeyDown(object o, KeyEventArgs e) { TextBoxLclppaupoznChanged(); }

		private void checkBox_textBoxLclppaupozn_CheckedChanged(object e,EventArgs o) {
			labelLclppaupoznError.Visible = textBoxLclppaupozn.Enabled = checkBox_textBoxLclppaupozn.Checked;
			if (checkBox_textBoxLclppaupozn.Checked) {Model.lclppaupozn = textBoxLclppaupozn.Text; textBoxLclppaupozn.Select();} else Model.lclppaupozn = null;
		}

        private void TextBoxLclpstbpozn_TextChanged(object o, EventArgs e) { TextBoxLclpstbpoznChanged(); }
		private void TextBoxLclpstbpozn_KeyDown(object o, KeyEventArgs e) { TextBoxLclpstbpoznChanged(); }

		private void checkBox_textBoxLclpstbpozn_CheckedChanged(object e,EventArgs o) {
			labelLclpstbpoznError.Visible = textBoxLclpstbpozn.Enabled = checkBox_textBoxLclpstbpozn.Checked;
			if (checkBox_textBoxLclpstbpozn.Checked) {Model.lclpstbpozn = textBoxLclpstbpozn.Text; textBoxLclpstbpozn.Select();} else Model.lclpstbpozn = null;
		}

        private void TextBoxLclpdosr_TextChanged(object o, EventArgs e) { TextBoxLclpdosrChanged(); }
		private void TextBoxLclpdosr_KeyDown(object o, KeyEventArgs e) { TextBoxLclpdosrChanged(); }

		private void checkBox_textBoxLclpdosr_CheckedChanged(object e,EventArgs o) {
			labelLclpdosrError.Visible = textBoxLclpdosr.Enabled = checkBox_textBoxLclpdosr.Checked;
			if (checkBox_textBoxLclpdosr.Checked) {Model.lclpdosr = textBoxLclpdosr.Text; textBoxLclpdosr.Select();} else Model.lclpdosr = null;
		}

        private void TextBoxLclpdoss_TextChanged(object o, EventArgs e) { TextBoxLclpdossChanged(); }
		private void TextBoxLclpdoss_KeyDown(object o, KeyEventArgs e) { TextBoxLclpdossChanged(); }

		private void checkBox_textBoxLclpdoss_CheckedChanged(object e,EventArgs o) {
			labelLclpdossError.Visible = textBoxLclpdoss.Enabled = checkBox_textBoxLclpdoss.Checked;
			if (checkBox_textBoxLclpdoss.Checked) {Model.lclpdoss = textBoxLclpdoss.Text; textBoxLclpdoss.Select();} else Model.lclpdoss = null;
		}

        private void TextBoxLclpdosodezpozn_TextChanged(object o, EventArgs e) { TextBoxLclpdosodezpoznChanged(); }
		private void TextBoxLclpdosodezpozn_KeyDown(object o, KeyEventArgs e) { TextBoxLclpdosodezpoznChanged(); }

		private void checkBox_textBoxLclpdosodezpozn_CheckedChanged(object e,EventArgs o) {
			labelLclpdosodezpoznError.Visible = textBoxLclpdosodezpozn.Enabled = checkBox_textBoxLclpdosodezpozn.Checked;
			if (checkBox_textBoxLclpdosodezpozn.Checked) {Model.lclpdosodezpozn = textBoxLclpdosodezpozn.Text; textBoxLclpdosodezpozn.Select();} else Model.lclpdosodezpozn = null;
		}

        private void TextBoxLclpodezr_TextChanged(object o, EventArgs e) { TextBoxLclpodezrChanged(); }
		private void TextBoxLclpodezr_KeyDown(object o, KeyEventArgs e) { TextBoxLclpodezrChanged(); }

		private void checkBox_textBoxLclpodezr_CheckedChanged(object e,EventArgs o) {
			labelLclpodezrError.Visible = textBoxLclpodezr.Enabled = checkBox_textBoxLclpodezr.Checked;
			if (checkBox_textBoxLclpodezr.Checked) {Model.lclpodezr = textBoxLclpodezr.Text; textBoxLclpodezr.Select();} else Model.lclpodezr = null;
		}

        private void TextBoxLclpodezs_TextChanged(object o, EventArgs e) { TextBoxLclpodezsChanged(); }
		private void TextBoxLclpodezs_KeyDown(object o, KeyEventArgs e) { TextBoxLclpodezsChanged(); }

		private void checkBox_textBoxLclpodezs_CheckedChanged(object e,EventArgs o) {
			labelLclpodezsError.Visible = textBoxLclpodezs.Enabled = checkBox_textBoxLclpodezs.Checked;
			if (checkBox_textBoxLclpodezs.Checked) {Model.lclpodezs = textBoxLclpodezs.Text; textBoxLclpodezs.Select();} else Model.lclpodezs = null;
		}

        private void TextBoxLclptextlp_TextChanged(object o, EventArgs e) { TextBoxLclptextlpChanged(); }
		private void TextBoxLclptextlp_KeyDown(object o, KeyEventArgs e) { TextBoxLclptextlpChanged(); }

		private void checkBox_textBoxLclptextlp_CheckedChanged(object e,EventArgs o) {
			labelLclptextlpError.Visible = textBoxLclptextlp.Enabled = checkBox_textBoxLclptextlp.Checked;
			if (checkBox_textBoxLclptextlp.Checked) {Model.lclptextlp = textBoxLclptextlp.Text; textBoxLclptextlp.Select();} else Model.lclptextlp = null;
		}

        private void TextBoxLclpmez_stand_TextChanged(object o, EventArgs e) { TextBoxLclpmez_standChanged(); }
		private void TextBoxLclpmez_stand_KeyDown(object o, KeyEventArgs e) { TextBoxLclpmez_standChanged(); }

		private void checkBox_textBoxLclpmez_stand_CheckedChanged(object e,EventArgs o) {
			labelLclpmez_standError.Visible = textBoxLclpmez_stand.Enabled = checkBox_textBoxLclpmez_stand.Checked;
			if (checkBox_textBoxLclpmez_stand.Checked) {Model.lclpmez_stand = textBoxLclpmez_stand.Text; textBoxLclpmez_stand.Select();} else Model.lclpmez_stand = null;
		}

        private void TextBoxLclpmez_stanh_TextChanged(object o, EventArgs e) { TextBoxLclpmez_stanhChanged(); }
		private void TextBoxLclpmez_stanh_KeyDown(object o, KeyEventArgs e) { TextBoxLclpmez_stanhChanged(); }

		private void checkBox_textBoxLclpmez_stanh_CheckedChanged(object e,EventArgs o) {
			labelLclpmez_stanhError.Visible = textBoxLclpmez_stanh.Enabled = checkBox_textBoxLclpmez_stanh.Checked;
			if (checkBox_textBoxLclpmez_stanh.Checked) {Model.lclpmez_stanh = textBoxLclpmez_stanh.Text; textBoxLclpmez_stanh.Select();} else Model.lclpmez_stanh = null;
		}

        private void TextBoxLclppokpac1_TextChanged(object o, EventArgs e) { TextBoxLclppokpac1Changed(); }
		private void TextBoxLclppokpac1_KeyDown(object o, KeyEventArgs e) { TextBoxLclppokpac1Changed(); }

		private void checkBox_textBoxLclppokpac1_CheckedChanged(object e,EventArgs o) {
			labelLclppokpac1Error.Visible = textBoxLclppokpac1.Enabled = checkBox_textBoxLclppokpac1.Checked;
			if (checkBox_textBoxLclppokpac1.Checked) {Model.lclppokpac1 = textBoxLclppokpac1.Text; textBoxLclppokpac1.Select();} else Model.lclppokpac1 = null;
		}

        private void TextBoxLclppokpac2_TextChanged(object o, EventArgs e) { TextBoxLclppokpac2Changed(); }
		private void TextBoxLclppokpac2_KeyDown(object o, KeyEventArgs e) { TextBoxLclppokpac2Changed(); }

		private void checkBox_textBoxLclppokpac2_CheckedChanged(object e,EventArgs o) {
			labelLclppokpac2Error.Visible = textBoxLclppokpac2.Enabled = checkBox_textBoxLclppokpac2.Checked;
			if (checkBox_textBoxLclppokpac2.Checked) {Model.lclppokpac2 = textBoxLclppokpac2.Text; textBoxLclppokpac2.Select();} else Model.lclppokpac2 = null;
		}

        private void TextBoxLclppokpac3_TextChanged(object o, EventArgs e) { TextBoxLclppokpac3Changed(); }
		private void TextBoxLclppokpac3_KeyDown(object o, KeyEventArgs e) { TextBoxLclppokpac3Changed(); }

		private void checkBox_textBoxLclppokpac3_CheckedChanged(object e,EventArgs o) {
			labelLclppokpac3Error.Visible = textBoxLclppokpac3.Enabled = checkBox_textBoxLclppokpac3.Checked;
			if (checkBox_textBoxLclppokpac3.Checked) {Model.lclppokpac3 = textBoxLclppokpac3.Text; textBoxLclppokpac3.Select();} else Model.lclppokpac3 = null;
		}

        private void TextBoxLclppokodd1_TextChanged(object o, EventArgs e) { TextBoxLclppokodd1Changed(); }
		private void TextBoxLclppokodd1_KeyDown(object o, KeyEventArgs e) { TextBoxLclppokodd1Changed(); }

		private void checkBox_textBoxLclppokodd1_CheckedChanged(object e,EventArgs o) {
			labelLclppokodd1Error.Visible = textBoxLclppokodd1.Enabled = checkBox_textBoxLclppokodd1.Checked;
			if (checkBox_textBoxLclppokodd1.Checked) {Model.lclppokodd1 = textBoxLclppokodd1.Text; textBoxLclppokodd1.Select();} else Model.lclppokodd1 = null;
		}
		#endregion Designer generated code
	}
}
