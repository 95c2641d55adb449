using System;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using obvaRel.Controls;
using Dasta4;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4
{
	public partial class UserControl_ipType : UserControlBaseWithCtx<Ctx>
	{
		#region private functions

		private void checkBox_textBoxJine_idu_CheckedChanged(object e, EventArgs o)
			{
			labelJine_iduError.Visible = textBoxJine_idu.Enabled = checkBox_textBoxJine_idu.Checked;
			if (checkBox_textBoxJine_idu.Checked)
				{
				Model.jine_idu = textBoxJine_idu.Text;
				textBoxJine_idu.Select();
				}
			else
				Model.jine_idu = null;
			}

		private void comboBoxTypedTyp_sdel_SelectedIndexChanged(object o, EventArgs e)
			{
			ComboBoxTypedTyp_sdelChanged();
			}

		private void comboBoxTypedTyp_sdel_TextChanged(object o, EventArgs e)
			{
			ComboBoxTypedTyp_sdelChanged();
			}

		private void checkBox_comboBoxTypedTyp_sdel_CheckedChanged(object e, EventArgs o)
			{
			labelTyp_sdelError.Visible = comboBoxTypedTyp_sdel.Visible = checkBox_comboBoxTypedTyp_sdel.Checked;
			if (checkBox_comboBoxTypedTyp_sdel.Checked)
				{
				Model.typ_sdel = comboBoxTypedTyp_sdel.Value;
				comboBoxTypedTyp_sdel.Select();
				}
			else
				Model.typ_sdel = null;
			}

		private void comboBoxTypedDuvernost_SelectedIndexChanged(object o, EventArgs e)
			{
			ComboBoxTypedDuvernostChanged();
			}

		private void comboBoxTypedDuvernost_TextChanged(object o, EventArgs e)
			{
			ComboBoxTypedDuvernostChanged();
			}

		private void checkBox_comboBoxTypedDuvernost_CheckedChanged(object e, EventArgs o)
			{
			labelDuvernostError.Visible = comboBoxTypedDuvernost.Visible = checkBox_comboBoxTypedDuvernost.Checked;
			if (checkBox_comboBoxTypedDuvernost.Checked)
				{
				Model.duvernost = comboBoxTypedDuvernost.Value;
				comboBoxTypedDuvernost.Select();
				}
			else
				Model.duvernost = null;
			}

		private void checkBox_linkLabelExIpi_o_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExIpi_o.Checked)
				{
				linkLabelExIpi_o.Visible = true;
				if (Model.ipi_o == null)
					Model.ipi_o = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ipiType)linkLabelExIpi_o.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ipiType();
				linkLabelExIpi_o.BindExact(Model.ipi_o);
				}
			else
				{
				Model.ipi_o = null;
				linkLabelExIpi_o.Visible = false;
				}
			}

		private void checkBox_linkLabelExIpi_v_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExIpi_v.Checked)
				{
				linkLabelExIpi_v.Visible = true;
				if (Model.ipi_v == null)
					Model.ipi_v = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ipiType)linkLabelExIpi_v.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ipiType();
				linkLabelExIpi_v.BindExact(Model.ipi_v);
				}
			else
				{
				Model.ipi_v = null;
				linkLabelExIpi_v.Visible = false;
				}
			}

		private void checkBox_linkLabelExGrav_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExGrav.Checked)
				{
				linkLabelExGrav.Visible = true;
				if (Model.grav == null)
					Model.grav = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.gravType)linkLabelExGrav.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.gravType();
				linkLabelExGrav.BindExact(Model.grav);
				}
			else
				{
				Model.grav = null;
				linkLabelExGrav.Visible = false;
				}
			}

		private void checkBox_linkLabelExN_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExN.Checked)
				{
				linkLabelExN.Visible = true;
				if (Model.n == null)
					Model.n = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType)linkLabelExN.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.nType();
				linkLabelExN.BindExact(Model.n);
				}
			else
				{
				Model.n = null;
				linkLabelExN.Visible = false;
				}
			}

		private void checkBox_linkLabelExU_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExU.Checked)
				{
				linkLabelExU.Visible = true;
				if (Model.u == null)
					Model.u = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType)linkLabelExU.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.uType();
				linkLabelExU.BindExact(Model.u);
				}
			else
				{
				Model.u = null;
				linkLabelExU.Visible = false;
				}
			}

		private void checkBox_linkLabelExAn_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExAn.Checked)
				{
				linkLabelExAn.Visible = true;
				if (Model.an == null)
					Model.an = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.anType)linkLabelExAn.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.anType();
				linkLabelExAn.BindExact(Model.an);
				}
			else
				{
				Model.an = null;
				linkLabelExAn.Visible = false;
				}
			}

		private void checkBox_linkLabelExAnf_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExAnf.Checked)
				{
				linkLabelExAnf.Visible = true;
				if (Model.anf == null)
					Model.anf = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.anfType)linkLabelExAnf.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.anfType();
				linkLabelExAnf.BindExact(Model.anf);
				}
			else
				{
				Model.anf = null;
				linkLabelExAnf.Visible = false;
				}
			}

		private void checkBox_linkLabelExOc_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExOc.Checked)
				{
				linkLabelExOc.Visible = true;
				if (Model.oc == null)
					Model.oc = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ocType)linkLabelExOc.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ocType();
				linkLabelExOc.BindExact(Model.oc);
				}
			else
				{
				Model.oc = null;
				linkLabelExOc.Visible = false;
				}
			}

		private void checkBox_linkLabelExDg_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExDg.Checked)
				{
				linkLabelExDg.Visible = true;
				if (Model.dg == null)
					Model.dg = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgType)linkLabelExDg.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgType();
				linkLabelExDg.BindExact(Model.dg);
				}
			else
				{
				Model.dg = null;
				linkLabelExDg.Visible = false;
				}
			}

		private void checkBox_linkLabelExLe_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExLe.Checked)
				{
				linkLabelExLe.Visible = true;
				if (Model.le == null)
					Model.le = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType)linkLabelExLe.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType();
				linkLabelExLe.BindExact(Model.le);
				}
			else
				{
				Model.le = null;
				linkLabelExLe.Visible = false;
				}
			}

		private void checkBox_linkLabelExLek_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExLek.Checked)
				{
				linkLabelExLek.Visible = true;
				if (Model.lek == null)
					Model.lek = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.lekType)linkLabelExLek.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.lekType();
				linkLabelExLek.BindExact(Model.lek);
				}
			else
				{
				Model.lek = null;
				linkLabelExLek.Visible = false;
				}
			}

		private void checkBox_linkLabelExFzs_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExFzs.Checked)
				{
				linkLabelExFzs.Visible = true;
				if (Model.fzs == null)
					Model.fzs = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.fzsType)linkLabelExFzs.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.fzsType();
				linkLabelExFzs.BindExact(Model.fzs);
				}
			else
				{
				Model.fzs = null;
				linkLabelExFzs.Visible = false;
				}
			}

		private void checkBox_linkLabelExLd_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExLd.Checked)
				{
				linkLabelExLd.Visible = true;
				if (Model.ld == null)
					Model.ld = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.ldType)linkLabelExLd.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ldType();
				linkLabelExLd.BindExact(Model.ld);
				}
			else
				{
				Model.ld = null;
				linkLabelExLd.Visible = false;
				}
			}

		private void checkBox_linkLabelExFs_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExFs.Checked)
				{
				linkLabelExFs.Visible = true;
				if (Model.fs == null)
					Model.fs = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType)linkLabelExFs.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.fsType();
				linkLabelExFs.BindExact(Model.fs);
				}
			else
				{
				Model.fs = null;
				linkLabelExFs.Visible = false;
				}
			}

		private void checkBox_linkLabelExPn_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExPn.Checked)
				{
				linkLabelExPn.Visible = true;
				if (Model.pn == null)
					Model.pn = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType)linkLabelExPn.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.pnType();
				linkLabelExPn.BindExact(Model.pn);
				}
			else
				{
				Model.pn = null;
				linkLabelExPn.Visible = false;
				}
			}

		private void checkBox_linkLabelExTs_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExTs.Checked)
				{
				linkLabelExTs.Visible = true;
				if (Model.ts == null)
					Model.ts = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.tsType)linkLabelExTs.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.tsType();
				linkLabelExTs.BindExact(Model.ts);
				}
			else
				{
				Model.ts = null;
				linkLabelExTs.Visible = false;
				}
			}

		private void checkBox_linkLabelExTps_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExTps.Checked)
				{
				linkLabelExTps.Visible = true;
				if (Model.tps == null)
					Model.tps = (urn_cz__mzcr_ns_dasta_ds4_ds_ip.tpsType)linkLabelExTps.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip.tpsType();
				linkLabelExTps.BindExact(Model.tps);
				}
			else
				{
				Model.tps = null;
				linkLabelExTps.Visible = false;
				}
			}

		private void checkBox_linkLabelExKu_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExKu.Checked)
				{
				linkLabelExKu.Visible = true;
				if (Model.ku == null)
					Model.ku = (urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType)linkLabelExKu.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_ip._ipType._kuType();
				linkLabelExKu.BindExact(Model.ku);
				}
			else
				{
				Model.ku = null;
				linkLabelExKu.Visible = false;
				}
			}

		private void checkBox_linkLabelExIpAny_CheckedChanged(object o, EventArgs e)
			{
			if (checkBox_linkLabelExIpAny.Checked)
				{
				linkLabelExIpAny.Visible = true;
				if (Model.ipAny == null)
					Model.ipAny = (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType)linkLabelExIpAny.Model ?? new urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType();
				linkLabelExIpAny.BindExact(Model.ipAny);
				}
			else
				{
				Model.ipAny = null;
				linkLabelExIpAny.Visible = false;
				}
			}

		private void textBoxId_pac_TextChanged(object o, EventArgs e)
			{
			TextBoxId_pacChanged();
			}

		private void textBoxId_pac_KeyUp(object o, KeyEventArgs e)
			{
			TextBoxId_pacChanged();
			}

		private void comboBoxTypedTyp_id_pac_SelectedIndexChanged(object o, EventArgs e)
			{
			ComboBoxTypedTyp_id_pacChanged();
			}

		private void comboBoxTypedTyp_id_pac_TextChanged(object o, EventArgs e)
			{
			ComboBoxTypedTyp_id_pacChanged();
			}

		private void checkBox_comboBoxTypedTyp_id_pac_CheckedChanged(object e, EventArgs o)
			{
			labelTyp_id_pacError.Visible = comboBoxTypedTyp_id_pac.Visible = checkBox_comboBoxTypedTyp_id_pac.Checked;
			if (checkBox_comboBoxTypedTyp_id_pac.Checked)
				{
				Model.typ_id_pac = comboBoxTypedTyp_id_pac.Value;
				comboBoxTypedTyp_id_pac.Select();
				}
			else
				Model.typ_id_pac = null;
			}

		private void jazyk_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e)
			{
			linkLabelEx.Text = "jazyk" + (Model.jazyk.Any() ? " (" + Model.jazyk.Count().ToString() + ")" : "");
			}
		private void a_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e)
			{
			linkLabelEx2.Text = "a" + (Model.a.Any() ? " (" + Model.a.Count().ToString() + ")" : "");
			}
		private void povolani_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e)
			{
			linkLabelEx3.Text = "povolani" + (Model.povolani.Any() ? " (" + Model.povolani.Count().ToString() + ")" : "");
			}
		private void h_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e)
			{
			linkLabelEx4.Text = "h" + (Model.h.Any() ? " (" + Model.h.Count().ToString() + ")" : "");
			}
		private void fyznal_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e)
			{
			linkLabelEx5.Text = "fyznal" + (Model.fyznal.Any() ? " (" + Model.fyznal.Count().ToString() + ")" : "");
			}
		private void p_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e)
			{
			linkLabelEx6.Text = "p" + (Model.p.Any() ? " (" + Model.p.Count().ToString() + ")" : "");
			}
		private void chv_ListChanged(object o, System.ComponentModel.ListChangedEventArgs e)
			{
			linkLabelEx7.Text = "chv" + (Model.chv.Any() ? " (" + Model.chv.Count().ToString() + ")" : "");
			}
		#endregion
	}
}
