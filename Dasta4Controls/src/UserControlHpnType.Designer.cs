using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Numerics;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Controls;
using Dasta4.Uzis;

namespace Dasta4
{
	partial class UserControlHpnType
	{
		public void InitializeComponent()
		{
            this.label_linkLabelExChpn = new System.Windows.Forms.Label();
            this.linkLabelExChpn = new obvaRel.Controls.LinkLabelEx();
            this.labelChpnError = new System.Windows.Forms.Label();
            this.label_linkLabelExIdl = new System.Windows.Forms.Label();
            this.linkLabelExIdl = new obvaRel.Controls.LinkLabelEx();
            this.labelIdlError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExAhpn = new System.Windows.Forms.CheckBox();
            this.linkLabelExAhpn = new obvaRel.Controls.LinkLabelEx();
            this.labelAhpnError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExIzam = new System.Windows.Forms.CheckBox();
            this.linkLabelExIzam = new obvaRel.Controls.LinkLabelEx();
            this.labelIzamError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExVchz = new System.Windows.Forms.CheckBox();
            this.linkLabelExVchz = new obvaRel.Controls.LinkLabelEx();
            this.labelVchzError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExHsp = new System.Windows.Forms.CheckBox();
            this.linkLabelExHsp = new obvaRel.Controls.LinkLabelEx();
            this.labelHspError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExZpshl = new System.Windows.Forms.CheckBox();
            this.linkLabelExZpshl = new obvaRel.Controls.LinkLabelEx();
            this.labelZpshlError = new System.Windows.Forms.Label();
            this.checkBox_textBoxAstat = new System.Windows.Forms.CheckBox();
            this.textBoxAstat = new System.Windows.Forms.TextBox();
            this.labelAstatError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExDath_diag_zm = new System.Windows.Forms.CheckBox();
            this.linkLabelExDath_diag_zm = new obvaRel.Controls.LinkLabelEx();
            this.labelDath_diag_zmError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExUrssz = new System.Windows.Forms.CheckBox();
            this.linkLabelExUrssz = new obvaRel.Controls.LinkLabelEx();
            this.labelUrsszError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExPece_zm = new System.Windows.Forms.CheckBox();
            this.linkLabelExPece_zm = new obvaRel.Controls.LinkLabelEx();
            this.labelPece_zmError = new System.Windows.Forms.Label();
            this.checkBox_textBoxPorus_rzm_pozn = new System.Windows.Forms.CheckBox();
            this.textBoxPorus_rzm_pozn = new System.Windows.Forms.TextBox();
            this.labelPorus_rzm_poznError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExDath_od = new System.Windows.Forms.CheckBox();
            this.linkLabelExDath_od = new obvaRel.Controls.LinkLabelEx();
            this.labelDath_odError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExDath_du = new System.Windows.Forms.CheckBox();
            this.linkLabelExDath_du = new obvaRel.Controls.LinkLabelEx();
            this.labelDath_duError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExDath_ru = new System.Windows.Forms.CheckBox();
            this.linkLabelExDath_ru = new obvaRel.Controls.LinkLabelEx();
            this.labelDath_ruError = new System.Windows.Forms.Label();
            this.checkBox_linkLabelExDath_do = new System.Windows.Forms.CheckBox();
            this.linkLabelExDath_do = new obvaRel.Controls.LinkLabelEx();
            this.labelDath_doError = new System.Windows.Forms.Label();
            this.checkBox_nullableBigIntegerTextBoxCfrm = new System.Windows.Forms.CheckBox();
            this.nullableBigIntegerTextBoxCfrm = new obvaRel.Controls.NullableBigIntegerTextBox();
            this.labelCfrmError = new System.Windows.Forms.Label();
            this.label_comboBoxTypedTfrm = new System.Windows.Forms.Label();
            this.comboBoxTypedTfrm = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelTfrmError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedInd_oprav_sd = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedInd_oprav_sd = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelInd_oprav_sdError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedDiag_poc = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedDiag_poc = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelDiag_poc_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelDiag_poc_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelDiag_pocError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedUraz_kod = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedUraz_kod = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelUraz_kodError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedAlkoml = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedAlkoml = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelAlkomlError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedDiag_kon = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedDiag_kon = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelDiag_kon_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelDiag_kon_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelDiag_konError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedDiag_zm = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedDiag_zm = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelDiag_zm_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelDiag_zm_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelDiag_zmError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedInd_diag_zm = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedInd_diag_zm = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelInd_diag_zmError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedUk_duvod = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedUk_duvod = new obvaRel.Controls.ComboBoxTyped<string>();
            this.linkLabelUk_duvod_RefResolver = new System.Windows.Forms.LinkLabel();
            this.linkLabelUk_duvod_RefResolver2 = new System.Windows.Forms.LinkLabel();
            this.labelUk_duvodError = new System.Windows.Forms.Label();
            this.checkBox_comboBoxTypedInd_porus_rzm = new System.Windows.Forms.CheckBox();
            this.comboBoxTypedInd_porus_rzm = new obvaRel.Controls.ComboBoxTyped<string>();
            this.labelInd_porus_rzmError = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label_linkLabelExChpn
            // 
            this.label_linkLabelExChpn.Name = "label_linkLabelExChpn";
            this.label_linkLabelExChpn.Location = new System.Drawing.Point(5, 5);
            this.label_linkLabelExChpn.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelExChpn.Text = "číslo hlášení pracovní neschopnosti";
            this.label_linkLabelExChpn.AutoEllipsis = true;
            this.label_linkLabelExChpn.SetToolTip("pokyny: uvede se buď ČPN nebo EČN - viz <a href=\"https://www.dastacr.cz/dasta/hype" +
        "rtext/WWBEC.htm#hpn_zkratky\">význam použitých zkratek</a>");
            this.label_linkLabelExChpn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelExChpn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExChpn
            // 
            this.linkLabelExChpn.Name = "linkLabelExChpn";
            this.linkLabelExChpn.Location = new System.Drawing.Point(156, 5);
            this.linkLabelExChpn.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExChpn.Text = "Zobrazit";
            this.linkLabelExChpn.SetToolTip("pokyny: uvede se buď ČPN nebo EČN - viz <a href=\"https://www.dastacr.cz/dasta/hype" +
        "rtext/WWBEC.htm#hpn_zkratky\">význam použitých zkratek</a>");
            this.linkLabelExChpn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExChpn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelChpnError
            // 
            this.labelChpnError.Name = "labelChpnError";
            this.labelChpnError.Location = new System.Drawing.Point(457, 5);
            this.labelChpnError.Size = new System.Drawing.Size(150, 21);
            this.labelChpnError.AutoEllipsis = true;
            this.labelChpnError.ForeColor = System.Drawing.Color.Red;
            this.labelChpnError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelChpnError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_linkLabelExIdl
            // 
            this.label_linkLabelExIdl.Name = "label_linkLabelExIdl";
            this.label_linkLabelExIdl.Location = new System.Drawing.Point(5, 26);
            this.label_linkLabelExIdl.Size = new System.Drawing.Size(150, 21);
            this.label_linkLabelExIdl.Text = "identifikace odesílatele (lékařeči pracoviště)";
            this.label_linkLabelExIdl.AutoEllipsis = true;
            this.label_linkLabelExIdl.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEC.htm#idl_pok\">id" +
        "l - pokyny</a>");
            this.label_linkLabelExIdl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_linkLabelExIdl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExIdl
            // 
            this.linkLabelExIdl.Name = "linkLabelExIdl";
            this.linkLabelExIdl.Location = new System.Drawing.Point(156, 26);
            this.linkLabelExIdl.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExIdl.Text = "Zobrazit";
            this.linkLabelExIdl.SetToolTip("pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEC.htm#idl_pok\">id" +
        "l - pokyny</a>");
            this.linkLabelExIdl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExIdl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelIdlError
            // 
            this.labelIdlError.Name = "labelIdlError";
            this.labelIdlError.Location = new System.Drawing.Point(457, 26);
            this.labelIdlError.Size = new System.Drawing.Size(150, 21);
            this.labelIdlError.AutoEllipsis = true;
            this.labelIdlError.ForeColor = System.Drawing.Color.Red;
            this.labelIdlError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIdlError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExAhpn
            // 
            this.checkBox_linkLabelExAhpn.Name = "checkBox_linkLabelExAhpn";
            this.checkBox_linkLabelExAhpn.Location = new System.Drawing.Point(5, 47);
            this.checkBox_linkLabelExAhpn.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExAhpn.Text = "adresa pobytu pacienta v době pracovní neschopnosti či změna adresy";
            this.checkBox_linkLabelExAhpn.AutoEllipsis = true;
            this.checkBox_linkLabelExAhpn.SetToolTip("pokyny: povinné pro díl I a II, pro HOL pouze při změně");
            this.checkBox_linkLabelExAhpn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExAhpn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExAhpn
            // 
            this.linkLabelExAhpn.Name = "linkLabelExAhpn";
            this.linkLabelExAhpn.Location = new System.Drawing.Point(156, 47);
            this.linkLabelExAhpn.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExAhpn.Text = "Zobrazit";
            this.linkLabelExAhpn.SetToolTip("pokyny: povinné pro díl I a II, pro HOL pouze při změně");
            this.linkLabelExAhpn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExAhpn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAhpnError
            // 
            this.labelAhpnError.Name = "labelAhpnError";
            this.labelAhpnError.Location = new System.Drawing.Point(457, 47);
            this.labelAhpnError.Size = new System.Drawing.Size(150, 21);
            this.labelAhpnError.AutoEllipsis = true;
            this.labelAhpnError.ForeColor = System.Drawing.Color.Red;
            this.labelAhpnError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAhpnError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExIzam
            // 
            this.checkBox_linkLabelExIzam.Name = "checkBox_linkLabelExIzam";
            this.checkBox_linkLabelExIzam.Location = new System.Drawing.Point(5, 68);
            this.checkBox_linkLabelExIzam.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExIzam.Text = "informace o zaměstnání";
            this.checkBox_linkLabelExIzam.AutoEllipsis = true;
            this.checkBox_linkLabelExIzam.SetToolTip("pokyny: povinné pro díl I a II, pro HOL se neuvádí");
            this.checkBox_linkLabelExIzam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExIzam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExIzam
            // 
            this.linkLabelExIzam.Name = "linkLabelExIzam";
            this.linkLabelExIzam.Location = new System.Drawing.Point(156, 68);
            this.linkLabelExIzam.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExIzam.Text = "Zobrazit";
            this.linkLabelExIzam.SetToolTip("pokyny: povinné pro díl I a II, pro HOL se neuvádí");
            this.linkLabelExIzam.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExIzam.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelIzamError
            // 
            this.labelIzamError.Name = "labelIzamError";
            this.labelIzamError.Location = new System.Drawing.Point(457, 68);
            this.labelIzamError.Size = new System.Drawing.Size(150, 21);
            this.labelIzamError.AutoEllipsis = true;
            this.labelIzamError.ForeColor = System.Drawing.Color.Red;
            this.labelIzamError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelIzamError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExVchz
            // 
            this.checkBox_linkLabelExVchz.Name = "checkBox_linkLabelExVchz";
            this.checkBox_linkLabelExVchz.Location = new System.Drawing.Point(5, 89);
            this.checkBox_linkLabelExVchz.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExVchz.Text = "vycházky";
            this.checkBox_linkLabelExVchz.AutoEllipsis = true;
            this.checkBox_linkLabelExVchz.SetToolTip("pokyny: povinné pro díl I a II, pro HOL pouze při změně");
            this.checkBox_linkLabelExVchz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExVchz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExVchz
            // 
            this.linkLabelExVchz.Name = "linkLabelExVchz";
            this.linkLabelExVchz.Location = new System.Drawing.Point(156, 89);
            this.linkLabelExVchz.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExVchz.Text = "Zobrazit";
            this.linkLabelExVchz.SetToolTip("pokyny: povinné pro díl I a II, pro HOL pouze při změně");
            this.linkLabelExVchz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExVchz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelVchzError
            // 
            this.labelVchzError.Name = "labelVchzError";
            this.labelVchzError.Location = new System.Drawing.Point(457, 89);
            this.labelVchzError.Size = new System.Drawing.Size(150, 21);
            this.labelVchzError.AutoEllipsis = true;
            this.labelVchzError.ForeColor = System.Drawing.Color.Red;
            this.labelVchzError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelVchzError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExHsp
            // 
            this.checkBox_linkLabelExHsp.Name = "checkBox_linkLabelExHsp";
            this.checkBox_linkLabelExHsp.Location = new System.Drawing.Point(5, 110);
            this.checkBox_linkLabelExHsp.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExHsp.Text = "hospitalizace";
            this.checkBox_linkLabelExHsp.AutoEllipsis = true;
            this.checkBox_linkLabelExHsp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExHsp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExHsp
            // 
            this.linkLabelExHsp.Name = "linkLabelExHsp";
            this.linkLabelExHsp.Location = new System.Drawing.Point(156, 110);
            this.linkLabelExHsp.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExHsp.Text = "Zobrazit";
            this.linkLabelExHsp.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExHsp.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelHspError
            // 
            this.labelHspError.Name = "labelHspError";
            this.labelHspError.Location = new System.Drawing.Point(457, 110);
            this.labelHspError.Size = new System.Drawing.Size(150, 21);
            this.labelHspError.AutoEllipsis = true;
            this.labelHspError.ForeColor = System.Drawing.Color.Red;
            this.labelHspError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelHspError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExZpshl
            // 
            this.checkBox_linkLabelExZpshl.Name = "checkBox_linkLabelExZpshl";
            this.checkBox_linkLabelExZpshl.Location = new System.Drawing.Point(5, 131);
            this.checkBox_linkLabelExZpshl.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExZpshl.Text = "zpětný souhlas";
            this.checkBox_linkLabelExZpshl.AutoEllipsis = true;
            this.checkBox_linkLabelExZpshl.SetToolTip("pokyny: povinné pro díl I a II, pro HOL se neuvádí");
            this.checkBox_linkLabelExZpshl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExZpshl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExZpshl
            // 
            this.linkLabelExZpshl.Name = "linkLabelExZpshl";
            this.linkLabelExZpshl.Location = new System.Drawing.Point(156, 131);
            this.linkLabelExZpshl.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExZpshl.Text = "Zobrazit";
            this.linkLabelExZpshl.SetToolTip("pokyny: povinné pro díl I a II, pro HOL se neuvádí");
            this.linkLabelExZpshl.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExZpshl.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelZpshlError
            // 
            this.labelZpshlError.Name = "labelZpshlError";
            this.labelZpshlError.Location = new System.Drawing.Point(457, 131);
            this.labelZpshlError.Size = new System.Drawing.Size(150, 21);
            this.labelZpshlError.AutoEllipsis = true;
            this.labelZpshlError.ForeColor = System.Drawing.Color.Red;
            this.labelZpshlError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelZpshlError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxAstat
            // 
            this.checkBox_textBoxAstat.Name = "checkBox_textBoxAstat";
            this.checkBox_textBoxAstat.Location = new System.Drawing.Point(5, 152);
            this.checkBox_textBoxAstat.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxAstat.Text = "kód státu dočasné pracovní neschopnosti (DPN)";
            this.checkBox_textBoxAstat.AutoEllipsis = true;
            this.checkBox_textBoxAstat.SetToolTip("poznámky: 1. číselník není součástí DS 2. pro HPN vždy pouze \"CZ\"");
            this.checkBox_textBoxAstat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxAstat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxAstat
            // 
            this.textBoxAstat.Name = "textBoxAstat";
            this.textBoxAstat.Location = new System.Drawing.Point(156, 152);
            this.textBoxAstat.Size = new System.Drawing.Size(300, 21);
            this.textBoxAstat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxAstat.SetToolTip("poznámky: 1. číselník není součástí DS 2. pro HPN vždy pouze \"CZ\"");
            this.textBoxAstat.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxAstat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAstatError
            // 
            this.labelAstatError.Name = "labelAstatError";
            this.labelAstatError.Location = new System.Drawing.Point(457, 152);
            this.labelAstatError.Size = new System.Drawing.Size(150, 21);
            this.labelAstatError.AutoEllipsis = true;
            this.labelAstatError.ForeColor = System.Drawing.Color.Red;
            this.labelAstatError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAstatError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExDath_diag_zm
            // 
            this.checkBox_linkLabelExDath_diag_zm.Name = "checkBox_linkLabelExDath_diag_zm";
            this.checkBox_linkLabelExDath_diag_zm.Location = new System.Drawing.Point(5, 173);
            this.checkBox_linkLabelExDath_diag_zm.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExDath_diag_zm.Text = "datum změny daignózy";
            this.checkBox_linkLabelExDath_diag_zm.AutoEllipsis = true;
            this.checkBox_linkLabelExDath_diag_zm.SetToolTip("pokyny: používá se pouze pro HOL nebo změně dignózy");
            this.checkBox_linkLabelExDath_diag_zm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExDath_diag_zm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExDath_diag_zm
            // 
            this.linkLabelExDath_diag_zm.Name = "linkLabelExDath_diag_zm";
            this.linkLabelExDath_diag_zm.Location = new System.Drawing.Point(156, 173);
            this.linkLabelExDath_diag_zm.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExDath_diag_zm.Text = "Zobrazit";
            this.linkLabelExDath_diag_zm.SetToolTip("pokyny: používá se pouze pro HOL nebo změně dignózy");
            this.linkLabelExDath_diag_zm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExDath_diag_zm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDath_diag_zmError
            // 
            this.labelDath_diag_zmError.Name = "labelDath_diag_zmError";
            this.labelDath_diag_zmError.Location = new System.Drawing.Point(457, 173);
            this.labelDath_diag_zmError.Size = new System.Drawing.Size(150, 21);
            this.labelDath_diag_zmError.AutoEllipsis = true;
            this.labelDath_diag_zmError.ForeColor = System.Drawing.Color.Red;
            this.labelDath_diag_zmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDath_diag_zmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExUrssz
            // 
            this.checkBox_linkLabelExUrssz.Name = "checkBox_linkLabelExUrssz";
            this.checkBox_linkLabelExUrssz.Location = new System.Drawing.Point(5, 194);
            this.checkBox_linkLabelExUrssz.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExUrssz.Text = "ukončení pracovní neschopnosti rozhodnutím SSZ";
            this.checkBox_linkLabelExUrssz.AutoEllipsis = true;
            this.checkBox_linkLabelExUrssz.SetToolTip("pokyny: používá se pouze pro díl II");
            this.checkBox_linkLabelExUrssz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExUrssz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExUrssz
            // 
            this.linkLabelExUrssz.Name = "linkLabelExUrssz";
            this.linkLabelExUrssz.Location = new System.Drawing.Point(156, 194);
            this.linkLabelExUrssz.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExUrssz.Text = "Zobrazit";
            this.linkLabelExUrssz.SetToolTip("pokyny: používá se pouze pro díl II");
            this.linkLabelExUrssz.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExUrssz.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUrsszError
            // 
            this.labelUrsszError.Name = "labelUrsszError";
            this.labelUrsszError.Location = new System.Drawing.Point(457, 194);
            this.labelUrsszError.Size = new System.Drawing.Size(150, 21);
            this.labelUrsszError.AutoEllipsis = true;
            this.labelUrsszError.ForeColor = System.Drawing.Color.Red;
            this.labelUrsszError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUrsszError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExPece_zm
            // 
            this.checkBox_linkLabelExPece_zm.Name = "checkBox_linkLabelExPece_zm";
            this.checkBox_linkLabelExPece_zm.Location = new System.Drawing.Point(5, 215);
            this.checkBox_linkLabelExPece_zm.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExPece_zm.Text = "změna péče";
            this.checkBox_linkLabelExPece_zm.AutoEllipsis = true;
            this.checkBox_linkLabelExPece_zm.SetToolTip("pokyny: používá se pouze pro HOL");
            this.checkBox_linkLabelExPece_zm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExPece_zm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExPece_zm
            // 
            this.linkLabelExPece_zm.Name = "linkLabelExPece_zm";
            this.linkLabelExPece_zm.Location = new System.Drawing.Point(156, 215);
            this.linkLabelExPece_zm.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExPece_zm.Text = "Zobrazit";
            this.linkLabelExPece_zm.SetToolTip("pokyny: používá se pouze pro HOL");
            this.linkLabelExPece_zm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExPece_zm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPece_zmError
            // 
            this.labelPece_zmError.Name = "labelPece_zmError";
            this.labelPece_zmError.Location = new System.Drawing.Point(457, 215);
            this.labelPece_zmError.Size = new System.Drawing.Size(150, 21);
            this.labelPece_zmError.AutoEllipsis = true;
            this.labelPece_zmError.ForeColor = System.Drawing.Color.Red;
            this.labelPece_zmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPece_zmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_textBoxPorus_rzm_pozn
            // 
            this.checkBox_textBoxPorus_rzm_pozn.Name = "checkBox_textBoxPorus_rzm_pozn";
            this.checkBox_textBoxPorus_rzm_pozn.Location = new System.Drawing.Point(5, 236);
            this.checkBox_textBoxPorus_rzm_pozn.Size = new System.Drawing.Size(150, 21);
            this.checkBox_textBoxPorus_rzm_pozn.Text = "poznámka k porušení léčebného režimu";
            this.checkBox_textBoxPorus_rzm_pozn.AutoEllipsis = true;
            this.checkBox_textBoxPorus_rzm_pozn.SetToolTip("pokyny: používá se pouze pro HOL");
            this.checkBox_textBoxPorus_rzm_pozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_textBoxPorus_rzm_pozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // textBoxPorus_rzm_pozn
            // 
            this.textBoxPorus_rzm_pozn.Name = "textBoxPorus_rzm_pozn";
            this.textBoxPorus_rzm_pozn.Location = new System.Drawing.Point(156, 236);
            this.textBoxPorus_rzm_pozn.Size = new System.Drawing.Size(300, 21);
            this.textBoxPorus_rzm_pozn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textBoxPorus_rzm_pozn.SetToolTip("pokyny: používá se pouze pro HOL");
            this.textBoxPorus_rzm_pozn.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.textBoxPorus_rzm_pozn.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelPorus_rzm_poznError
            // 
            this.labelPorus_rzm_poznError.Name = "labelPorus_rzm_poznError";
            this.labelPorus_rzm_poznError.Location = new System.Drawing.Point(457, 236);
            this.labelPorus_rzm_poznError.Size = new System.Drawing.Size(150, 21);
            this.labelPorus_rzm_poznError.AutoEllipsis = true;
            this.labelPorus_rzm_poznError.ForeColor = System.Drawing.Color.Red;
            this.labelPorus_rzm_poznError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelPorus_rzm_poznError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExDath_od
            // 
            this.checkBox_linkLabelExDath_od.Name = "checkBox_linkLabelExDath_od";
            this.checkBox_linkLabelExDath_od.Location = new System.Drawing.Point(5, 257);
            this.checkBox_linkLabelExDath_od.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExDath_od.Text = "datum počátku pracovní neschopnosti";
            this.checkBox_linkLabelExDath_od.AutoEllipsis = true;
            this.checkBox_linkLabelExDath_od.SetToolTip("pokyny: používá se pouze pro díl I nebo II");
            this.checkBox_linkLabelExDath_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExDath_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExDath_od
            // 
            this.linkLabelExDath_od.Name = "linkLabelExDath_od";
            this.linkLabelExDath_od.Location = new System.Drawing.Point(156, 257);
            this.linkLabelExDath_od.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExDath_od.Text = "Zobrazit";
            this.linkLabelExDath_od.SetToolTip("pokyny: používá se pouze pro díl I nebo II");
            this.linkLabelExDath_od.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExDath_od.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDath_odError
            // 
            this.labelDath_odError.Name = "labelDath_odError";
            this.labelDath_odError.Location = new System.Drawing.Point(457, 257);
            this.labelDath_odError.Size = new System.Drawing.Size(150, 21);
            this.labelDath_odError.AutoEllipsis = true;
            this.labelDath_odError.ForeColor = System.Drawing.Color.Red;
            this.labelDath_odError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDath_odError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExDath_du
            // 
            this.checkBox_linkLabelExDath_du.Name = "checkBox_linkLabelExDath_du";
            this.checkBox_linkLabelExDath_du.Location = new System.Drawing.Point(5, 278);
            this.checkBox_linkLabelExDath_du.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExDath_du.Text = "datum vystavení neschopenky";
            this.checkBox_linkLabelExDath_du.AutoEllipsis = true;
            this.checkBox_linkLabelExDath_du.SetToolTip("pokyny: používá se pouze pro díl I nebo II");
            this.checkBox_linkLabelExDath_du.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExDath_du.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExDath_du
            // 
            this.linkLabelExDath_du.Name = "linkLabelExDath_du";
            this.linkLabelExDath_du.Location = new System.Drawing.Point(156, 278);
            this.linkLabelExDath_du.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExDath_du.Text = "Zobrazit";
            this.linkLabelExDath_du.SetToolTip("pokyny: používá se pouze pro díl I nebo II");
            this.linkLabelExDath_du.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExDath_du.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDath_duError
            // 
            this.labelDath_duError.Name = "labelDath_duError";
            this.labelDath_duError.Location = new System.Drawing.Point(457, 278);
            this.labelDath_duError.Size = new System.Drawing.Size(150, 21);
            this.labelDath_duError.AutoEllipsis = true;
            this.labelDath_duError.ForeColor = System.Drawing.Color.Red;
            this.labelDath_duError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDath_duError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExDath_ru
            // 
            this.checkBox_linkLabelExDath_ru.Name = "checkBox_linkLabelExDath_ru";
            this.checkBox_linkLabelExDath_ru.Location = new System.Drawing.Point(5, 299);
            this.checkBox_linkLabelExDath_ru.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExDath_ru.Text = "rozhodnutí o ukončení pracovní neschopnosti";
            this.checkBox_linkLabelExDath_ru.AutoEllipsis = true;
            this.checkBox_linkLabelExDath_ru.SetToolTip("pokyny: 1. používá se pouze pro díl II 2. může být shodné s dat_do nebo se mohou" +
        " lišit");
            this.checkBox_linkLabelExDath_ru.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExDath_ru.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExDath_ru
            // 
            this.linkLabelExDath_ru.Name = "linkLabelExDath_ru";
            this.linkLabelExDath_ru.Location = new System.Drawing.Point(156, 299);
            this.linkLabelExDath_ru.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExDath_ru.Text = "Zobrazit";
            this.linkLabelExDath_ru.SetToolTip("pokyny: 1. používá se pouze pro díl II 2. může být shodné s dat_do nebo se mohou" +
        " lišit");
            this.linkLabelExDath_ru.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExDath_ru.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDath_ruError
            // 
            this.labelDath_ruError.Name = "labelDath_ruError";
            this.labelDath_ruError.Location = new System.Drawing.Point(457, 299);
            this.labelDath_ruError.Size = new System.Drawing.Size(150, 21);
            this.labelDath_ruError.AutoEllipsis = true;
            this.labelDath_ruError.ForeColor = System.Drawing.Color.Red;
            this.labelDath_ruError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDath_ruError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_linkLabelExDath_do
            // 
            this.checkBox_linkLabelExDath_do.Name = "checkBox_linkLabelExDath_do";
            this.checkBox_linkLabelExDath_do.Location = new System.Drawing.Point(5, 320);
            this.checkBox_linkLabelExDath_do.Size = new System.Drawing.Size(150, 21);
            this.checkBox_linkLabelExDath_do.Text = "datum konce pracovní neschopnosti";
            this.checkBox_linkLabelExDath_do.AutoEllipsis = true;
            this.checkBox_linkLabelExDath_do.SetToolTip("pokyny: používá se pouze pro díl II");
            this.checkBox_linkLabelExDath_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_linkLabelExDath_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelExDath_do
            // 
            this.linkLabelExDath_do.Name = "linkLabelExDath_do";
            this.linkLabelExDath_do.Location = new System.Drawing.Point(156, 320);
            this.linkLabelExDath_do.Size = new System.Drawing.Size(300, 21);
            this.linkLabelExDath_do.Text = "Zobrazit";
            this.linkLabelExDath_do.SetToolTip("pokyny: používá se pouze pro díl II");
            this.linkLabelExDath_do.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelExDath_do.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDath_doError
            // 
            this.labelDath_doError.Name = "labelDath_doError";
            this.labelDath_doError.Location = new System.Drawing.Point(457, 320);
            this.labelDath_doError.Size = new System.Drawing.Size(150, 21);
            this.labelDath_doError.AutoEllipsis = true;
            this.labelDath_doError.ForeColor = System.Drawing.Color.Red;
            this.labelDath_doError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDath_doError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_nullableBigIntegerTextBoxCfrm
            // 
            this.checkBox_nullableBigIntegerTextBoxCfrm.Name = "checkBox_nullableBigIntegerTextBoxCfrm";
            this.checkBox_nullableBigIntegerTextBoxCfrm.Location = new System.Drawing.Point(5, 341);
            this.checkBox_nullableBigIntegerTextBoxCfrm.Size = new System.Drawing.Size(150, 21);
            this.checkBox_nullableBigIntegerTextBoxCfrm.Text = "pořadové číslo formuláře v rámci podání";
            this.checkBox_nullableBigIntegerTextBoxCfrm.AutoEllipsis = true;
            this.checkBox_nullableBigIntegerTextBoxCfrm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_nullableBigIntegerTextBoxCfrm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // nullableBigIntegerTextBoxCfrm
            // 
            this.nullableBigIntegerTextBoxCfrm.Name = "nullableBigIntegerTextBoxCfrm";
            this.nullableBigIntegerTextBoxCfrm.Location = new System.Drawing.Point(156, 341);
            this.nullableBigIntegerTextBoxCfrm.Size = new System.Drawing.Size(300, 21);
            this.nullableBigIntegerTextBoxCfrm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nullableBigIntegerTextBoxCfrm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.nullableBigIntegerTextBoxCfrm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelCfrmError
            // 
            this.labelCfrmError.Name = "labelCfrmError";
            this.labelCfrmError.Location = new System.Drawing.Point(457, 341);
            this.labelCfrmError.Size = new System.Drawing.Size(150, 21);
            this.labelCfrmError.AutoEllipsis = true;
            this.labelCfrmError.ForeColor = System.Drawing.Color.Red;
            this.labelCfrmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelCfrmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // label_comboBoxTypedTfrm
            // 
            this.label_comboBoxTypedTfrm.Name = "label_comboBoxTypedTfrm";
            this.label_comboBoxTypedTfrm.Location = new System.Drawing.Point(5, 362);
            this.label_comboBoxTypedTfrm.Size = new System.Drawing.Size(150, 21);
            this.label_comboBoxTypedTfrm.Text = "typ formuláře";
            this.label_comboBoxTypedTfrm.AutoEllipsis = true;
            this.label_comboBoxTypedTfrm.SetToolTip("pokyny: pokud v bloku \"dasta\" ur=\"N\", mohou být použity pouze hodnoty \"A\" nebo \"N\"");
            this.label_comboBoxTypedTfrm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.label_comboBoxTypedTfrm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedTfrm
            // 
            this.comboBoxTypedTfrm.Name = "comboBoxTypedTfrm";
            this.comboBoxTypedTfrm.Location = new System.Drawing.Point(156, 362);
            this.comboBoxTypedTfrm.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedTfrm.DataSource = new obvaRel.Controls.TextValue[] {
        new obvaRel.Controls.TextValue() { Value = ((string)(null)), Text = "" },
        new obvaRel.Controls.TextValue() { Value = "1", Text = "I. díl hlášení pracovní neschopnosti" },
        new obvaRel.Controls.TextValue() { Value = "2", Text = "II. díl hlášení pracovní neschopnosti" },
        new obvaRel.Controls.TextValue() { Value = "H", Text = "hlášení ošetřujícího lékaře" }};
            this.comboBoxTypedTfrm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedTfrm.DisplayMember = "Text";
            this.comboBoxTypedTfrm.ValueMember = "Value";
            this.comboBoxTypedTfrm.SetToolTip("pokyny: pokud v bloku \"dasta\" ur=\"N\", mohou být použity pouze hodnoty \"A\" nebo \"N\"");
            this.comboBoxTypedTfrm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedTfrm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelTfrmError
            // 
            this.labelTfrmError.Name = "labelTfrmError";
            this.labelTfrmError.Location = new System.Drawing.Point(457, 362);
            this.labelTfrmError.Size = new System.Drawing.Size(150, 21);
            this.labelTfrmError.AutoEllipsis = true;
            this.labelTfrmError.ForeColor = System.Drawing.Color.Red;
            this.labelTfrmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelTfrmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedInd_oprav_sd
            // 
            this.checkBox_comboBoxTypedInd_oprav_sd.Name = "checkBox_comboBoxTypedInd_oprav_sd";
            this.checkBox_comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(5, 383);
            this.checkBox_comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedInd_oprav_sd.Text = "indikace opravného sdělení";
            this.checkBox_comboBoxTypedInd_oprav_sd.AutoEllipsis = true;
            this.checkBox_comboBoxTypedInd_oprav_sd.SetToolTip("pokyny: vyplňuje se pouze pro tfrm=\"1\" nebo \"2\"");
            this.checkBox_comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedInd_oprav_sd
            // 
            this.comboBoxTypedInd_oprav_sd.Name = "comboBoxTypedInd_oprav_sd";
            this.comboBoxTypedInd_oprav_sd.Location = new System.Drawing.Point(156, 383);
            this.comboBoxTypedInd_oprav_sd.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedInd_oprav_sd.DataSource = new obvaRel.Controls.TextValue[] {
        new obvaRel.Controls.TextValue() { Value = ((string)(null)), Text = "" },
        new obvaRel.Controls.TextValue() { Value = "N", Text = "nejedná se o opravu" },
        new obvaRel.Controls.TextValue() { Value = "E", Text = "hodnota je sdělována opětovně, jedná se o opravu původně chybně sdělené hodnot" +
                    "y" }};
            this.comboBoxTypedInd_oprav_sd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedInd_oprav_sd.DisplayMember = "Text";
            this.comboBoxTypedInd_oprav_sd.ValueMember = "Value";
            this.comboBoxTypedInd_oprav_sd.SetToolTip("pokyny: vyplňuje se pouze pro tfrm=\"1\" nebo \"2\"");
            this.comboBoxTypedInd_oprav_sd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedInd_oprav_sd.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelInd_oprav_sdError
            // 
            this.labelInd_oprav_sdError.Name = "labelInd_oprav_sdError";
            this.labelInd_oprav_sdError.Location = new System.Drawing.Point(457, 383);
            this.labelInd_oprav_sdError.Size = new System.Drawing.Size(150, 21);
            this.labelInd_oprav_sdError.AutoEllipsis = true;
            this.labelInd_oprav_sdError.ForeColor = System.Drawing.Color.Red;
            this.labelInd_oprav_sdError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInd_oprav_sdError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedDiag_poc
            // 
            this.checkBox_comboBoxTypedDiag_poc.Name = "checkBox_comboBoxTypedDiag_poc";
            this.checkBox_comboBoxTypedDiag_poc.Location = new System.Drawing.Point(5, 404);
            this.checkBox_comboBoxTypedDiag_poc.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedDiag_poc.Text = "diagnóza počáteční či aktuální";
            this.checkBox_comboBoxTypedDiag_poc.AutoEllipsis = true;
            this.checkBox_comboBoxTypedDiag_poc.SetToolTip("pokyny: 1. povinné pro díl I a II, pro HOL se neuvádí 2. pro HPN se používají m" +
        "ax. 4znakové kódy z MKN10_5");
            this.checkBox_comboBoxTypedDiag_poc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedDiag_poc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedDiag_poc
            // 
            this.comboBoxTypedDiag_poc.Name = "comboBoxTypedDiag_poc";
            this.comboBoxTypedDiag_poc.Location = new System.Drawing.Point(156, 404);
            this.comboBoxTypedDiag_poc.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedDiag_poc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedDiag_poc.DisplayMember = "Text";
            this.comboBoxTypedDiag_poc.ValueMember = "Value";
            this.comboBoxTypedDiag_poc.SetToolTip("pokyny: 1. povinné pro díl I a II, pro HOL se neuvádí 2. pro HPN se používají m" +
        "ax. 4znakové kódy z MKN10_5");
            this.comboBoxTypedDiag_poc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedDiag_poc.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDiag_poc_RefResolver
            // 
            this.linkLabelDiag_poc_RefResolver.Name = "linkLabelDiag_poc_RefResolver";
            this.linkLabelDiag_poc_RefResolver.Location = new System.Drawing.Point(457, 404);
            this.linkLabelDiag_poc_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDiag_poc_RefResolver.Text = "Zobrazit";
            this.linkLabelDiag_poc_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDiag_poc_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDiag_poc_RefResolver2
            // 
            this.linkLabelDiag_poc_RefResolver2.Name = "linkLabelDiag_poc_RefResolver2";
            this.linkLabelDiag_poc_RefResolver2.Location = new System.Drawing.Point(503, 404);
            this.linkLabelDiag_poc_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDiag_poc_RefResolver2.Text = "Vybrat";
            this.linkLabelDiag_poc_RefResolver2.Click += new System.EventHandler((o, e) => {
        var records = FormItemSelector.SelectItems(Model.diag_poc_ValueSet, "diag_poc");
        if (records != null)
        {
            if (records.Any())
            {
                Model.diag_poc = records.Select(x => x.kod).First();
            }
        }
    });
            this.linkLabelDiag_poc_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDiag_poc_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDiag_pocError
            // 
            this.labelDiag_pocError.Name = "labelDiag_pocError";
            this.labelDiag_pocError.Location = new System.Drawing.Point(549, 404);
            this.labelDiag_pocError.Size = new System.Drawing.Size(150, 21);
            this.labelDiag_pocError.AutoEllipsis = true;
            this.labelDiag_pocError.ForeColor = System.Drawing.Color.Red;
            this.labelDiag_pocError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDiag_pocError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedUraz_kod
            // 
            this.checkBox_comboBoxTypedUraz_kod.Name = "checkBox_comboBoxTypedUraz_kod";
            this.checkBox_comboBoxTypedUraz_kod.Location = new System.Drawing.Point(5, 425);
            this.checkBox_comboBoxTypedUraz_kod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedUraz_kod.Text = "úraz";
            this.checkBox_comboBoxTypedUraz_kod.AutoEllipsis = true;
            this.checkBox_comboBoxTypedUraz_kod.SetToolTip("pokyny: 1. implicitní hodnota = \"N\" 2. povinné pro díl I a II");
            this.checkBox_comboBoxTypedUraz_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedUraz_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedUraz_kod
            // 
            this.comboBoxTypedUraz_kod.Name = "comboBoxTypedUraz_kod";
            this.comboBoxTypedUraz_kod.Location = new System.Drawing.Point(156, 425);
            this.comboBoxTypedUraz_kod.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedUraz_kod.DataSource = new obvaRel.Controls.TextValue[] {
        new obvaRel.Controls.TextValue() { Value = ((string)(null)), Text = "" },
        new obvaRel.Controls.TextValue() { Value = "N", Text = "není úraz" },
        new obvaRel.Controls.TextValue() { Value = "P", Text = "pracovní úraz" },
        new obvaRel.Controls.TextValue() { Value = "J", Text = "úraz zaviněný jinou osobou" },
        new obvaRel.Controls.TextValue() { Value = "O", Text = "ostatní úrazy" }};
            this.comboBoxTypedUraz_kod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedUraz_kod.DisplayMember = "Text";
            this.comboBoxTypedUraz_kod.ValueMember = "Value";
            this.comboBoxTypedUraz_kod.SetToolTip("pokyny: 1. implicitní hodnota = \"N\" 2. povinné pro díl I a II");
            this.comboBoxTypedUraz_kod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedUraz_kod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUraz_kodError
            // 
            this.labelUraz_kodError.Name = "labelUraz_kodError";
            this.labelUraz_kodError.Location = new System.Drawing.Point(457, 425);
            this.labelUraz_kodError.Size = new System.Drawing.Size(150, 21);
            this.labelUraz_kodError.AutoEllipsis = true;
            this.labelUraz_kodError.ForeColor = System.Drawing.Color.Red;
            this.labelUraz_kodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUraz_kodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedAlkoml
            // 
            this.checkBox_comboBoxTypedAlkoml.Name = "checkBox_comboBoxTypedAlkoml";
            this.checkBox_comboBoxTypedAlkoml.Location = new System.Drawing.Point(5, 446);
            this.checkBox_comboBoxTypedAlkoml.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedAlkoml.Text = "vliv alokoholu nebo omamných látek";
            this.checkBox_comboBoxTypedAlkoml.AutoEllipsis = true;
            this.checkBox_comboBoxTypedAlkoml.SetToolTip("pokyny: 1. implicitní hodnota = \"N\" 2. povinné pro díl I a II");
            this.checkBox_comboBoxTypedAlkoml.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedAlkoml.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedAlkoml
            // 
            this.comboBoxTypedAlkoml.Name = "comboBoxTypedAlkoml";
            this.comboBoxTypedAlkoml.Location = new System.Drawing.Point(156, 446);
            this.comboBoxTypedAlkoml.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedAlkoml.DataSource = new obvaRel.Controls.TextValue[] {
        new obvaRel.Controls.TextValue() { Value = ((string)(null)), Text = "" },
        new obvaRel.Controls.TextValue() { Value = "A", Text = "A" },
        new obvaRel.Controls.TextValue() { Value = "N", Text = "N" }};
            this.comboBoxTypedAlkoml.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedAlkoml.DisplayMember = "Text";
            this.comboBoxTypedAlkoml.ValueMember = "Value";
            this.comboBoxTypedAlkoml.SetToolTip("pokyny: 1. implicitní hodnota = \"N\" 2. povinné pro díl I a II");
            this.comboBoxTypedAlkoml.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedAlkoml.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelAlkomlError
            // 
            this.labelAlkomlError.Name = "labelAlkomlError";
            this.labelAlkomlError.Location = new System.Drawing.Point(457, 446);
            this.labelAlkomlError.Size = new System.Drawing.Size(150, 21);
            this.labelAlkomlError.AutoEllipsis = true;
            this.labelAlkomlError.ForeColor = System.Drawing.Color.Red;
            this.labelAlkomlError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelAlkomlError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedDiag_kon
            // 
            this.checkBox_comboBoxTypedDiag_kon.Name = "checkBox_comboBoxTypedDiag_kon";
            this.checkBox_comboBoxTypedDiag_kon.Location = new System.Drawing.Point(5, 467);
            this.checkBox_comboBoxTypedDiag_kon.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedDiag_kon.Text = "diagnóza konečná";
            this.checkBox_comboBoxTypedDiag_kon.AutoEllipsis = true;
            this.checkBox_comboBoxTypedDiag_kon.SetToolTip("pokyny: 1. používá se pouze pro díl II 2. pro HPN se používají max. 4znakové " +
        "kódy z MKN10_5");
            this.checkBox_comboBoxTypedDiag_kon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedDiag_kon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedDiag_kon
            // 
            this.comboBoxTypedDiag_kon.Name = "comboBoxTypedDiag_kon";
            this.comboBoxTypedDiag_kon.Location = new System.Drawing.Point(156, 467);
            this.comboBoxTypedDiag_kon.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedDiag_kon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedDiag_kon.DisplayMember = "Text";
            this.comboBoxTypedDiag_kon.ValueMember = "Value";
            this.comboBoxTypedDiag_kon.SetToolTip("pokyny: 1. používá se pouze pro díl II 2. pro HPN se používají max. 4znakové " +
        "kódy z MKN10_5");
            this.comboBoxTypedDiag_kon.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedDiag_kon.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDiag_kon_RefResolver
            // 
            this.linkLabelDiag_kon_RefResolver.Name = "linkLabelDiag_kon_RefResolver";
            this.linkLabelDiag_kon_RefResolver.Location = new System.Drawing.Point(457, 467);
            this.linkLabelDiag_kon_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDiag_kon_RefResolver.Text = "Zobrazit";
            this.linkLabelDiag_kon_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDiag_kon_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDiag_kon_RefResolver2
            // 
            this.linkLabelDiag_kon_RefResolver2.Name = "linkLabelDiag_kon_RefResolver2";
            this.linkLabelDiag_kon_RefResolver2.Location = new System.Drawing.Point(503, 467);
            this.linkLabelDiag_kon_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDiag_kon_RefResolver2.Text = "Vybrat";
            this.linkLabelDiag_kon_RefResolver2.Click += new System.EventHandler((o, e) => {
        var records = FormItemSelector.SelectItems(Model.diag_kon_ValueSet, "diag_kon");
        if (records != null)
        {
            if (records.Any())
            {
                Model.diag_kon = records.Select(x => x.kod).First();
            }
        }
    });
            this.linkLabelDiag_kon_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDiag_kon_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDiag_konError
            // 
            this.labelDiag_konError.Name = "labelDiag_konError";
            this.labelDiag_konError.Location = new System.Drawing.Point(549, 467);
            this.labelDiag_konError.Size = new System.Drawing.Size(150, 21);
            this.labelDiag_konError.AutoEllipsis = true;
            this.labelDiag_konError.ForeColor = System.Drawing.Color.Red;
            this.labelDiag_konError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDiag_konError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedDiag_zm
            // 
            this.checkBox_comboBoxTypedDiag_zm.Name = "checkBox_comboBoxTypedDiag_zm";
            this.checkBox_comboBoxTypedDiag_zm.Location = new System.Drawing.Point(5, 488);
            this.checkBox_comboBoxTypedDiag_zm.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedDiag_zm.Text = "diagnóza změněná";
            this.checkBox_comboBoxTypedDiag_zm.AutoEllipsis = true;
            this.checkBox_comboBoxTypedDiag_zm.SetToolTip("pokyny: 1. používá se pouze pro HOL nebo změně dignózy 2. pro HPN se používají m" +
        "ax. 4znakové kódy z MKN10_5");
            this.checkBox_comboBoxTypedDiag_zm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedDiag_zm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedDiag_zm
            // 
            this.comboBoxTypedDiag_zm.Name = "comboBoxTypedDiag_zm";
            this.comboBoxTypedDiag_zm.Location = new System.Drawing.Point(156, 488);
            this.comboBoxTypedDiag_zm.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedDiag_zm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedDiag_zm.DisplayMember = "Text";
            this.comboBoxTypedDiag_zm.ValueMember = "Value";
            this.comboBoxTypedDiag_zm.SetToolTip("pokyny: 1. používá se pouze pro HOL nebo změně dignózy 2. pro HPN se používají m" +
        "ax. 4znakové kódy z MKN10_5");
            this.comboBoxTypedDiag_zm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedDiag_zm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDiag_zm_RefResolver
            // 
            this.linkLabelDiag_zm_RefResolver.Name = "linkLabelDiag_zm_RefResolver";
            this.linkLabelDiag_zm_RefResolver.Location = new System.Drawing.Point(457, 488);
            this.linkLabelDiag_zm_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDiag_zm_RefResolver.Text = "Zobrazit";
            this.linkLabelDiag_zm_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDiag_zm_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelDiag_zm_RefResolver2
            // 
            this.linkLabelDiag_zm_RefResolver2.Name = "linkLabelDiag_zm_RefResolver2";
            this.linkLabelDiag_zm_RefResolver2.Location = new System.Drawing.Point(503, 488);
            this.linkLabelDiag_zm_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelDiag_zm_RefResolver2.Text = "Vybrat";
            this.linkLabelDiag_zm_RefResolver2.Click += new System.EventHandler((o, e) => {
        var records = FormItemSelector.SelectItems(Model.diag_zm_ValueSet, "diag_zm");
        if (records != null)
        {
            if (records.Any())
            {
                Model.diag_zm = records.Select(x => x.kod).First();
            }
        }
    });
            this.linkLabelDiag_zm_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelDiag_zm_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelDiag_zmError
            // 
            this.labelDiag_zmError.Name = "labelDiag_zmError";
            this.labelDiag_zmError.Location = new System.Drawing.Point(549, 488);
            this.labelDiag_zmError.Size = new System.Drawing.Size(150, 21);
            this.labelDiag_zmError.AutoEllipsis = true;
            this.labelDiag_zmError.ForeColor = System.Drawing.Color.Red;
            this.labelDiag_zmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelDiag_zmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedInd_diag_zm
            // 
            this.checkBox_comboBoxTypedInd_diag_zm.Name = "checkBox_comboBoxTypedInd_diag_zm";
            this.checkBox_comboBoxTypedInd_diag_zm.Location = new System.Drawing.Point(5, 509);
            this.checkBox_comboBoxTypedInd_diag_zm.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedInd_diag_zm.Text = "indikace změny diagnózy";
            this.checkBox_comboBoxTypedInd_diag_zm.AutoEllipsis = true;
            this.checkBox_comboBoxTypedInd_diag_zm.SetToolTip("pokyny: používá se pouze pro HOL nebo změně dignózy");
            this.checkBox_comboBoxTypedInd_diag_zm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedInd_diag_zm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedInd_diag_zm
            // 
            this.comboBoxTypedInd_diag_zm.Name = "comboBoxTypedInd_diag_zm";
            this.comboBoxTypedInd_diag_zm.Location = new System.Drawing.Point(156, 509);
            this.comboBoxTypedInd_diag_zm.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedInd_diag_zm.DataSource = new obvaRel.Controls.TextValue[] {
        new obvaRel.Controls.TextValue() { Value = ((string)(null)), Text = "" },
        new obvaRel.Controls.TextValue() { Value = "A", Text = "A" },
        new obvaRel.Controls.TextValue() { Value = "N", Text = "N" }};
            this.comboBoxTypedInd_diag_zm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedInd_diag_zm.DisplayMember = "Text";
            this.comboBoxTypedInd_diag_zm.ValueMember = "Value";
            this.comboBoxTypedInd_diag_zm.SetToolTip("pokyny: používá se pouze pro HOL nebo změně dignózy");
            this.comboBoxTypedInd_diag_zm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedInd_diag_zm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelInd_diag_zmError
            // 
            this.labelInd_diag_zmError.Name = "labelInd_diag_zmError";
            this.labelInd_diag_zmError.Location = new System.Drawing.Point(457, 509);
            this.labelInd_diag_zmError.Size = new System.Drawing.Size(150, 21);
            this.labelInd_diag_zmError.AutoEllipsis = true;
            this.labelInd_diag_zmError.ForeColor = System.Drawing.Color.Red;
            this.labelInd_diag_zmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInd_diag_zmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedUk_duvod
            // 
            this.checkBox_comboBoxTypedUk_duvod.Name = "checkBox_comboBoxTypedUk_duvod";
            this.checkBox_comboBoxTypedUk_duvod.Location = new System.Drawing.Point(5, 530);
            this.checkBox_comboBoxTypedUk_duvod.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedUk_duvod.Text = "důvod ukončení pracovní neschopnosti";
            this.checkBox_comboBoxTypedUk_duvod.AutoEllipsis = true;
            this.checkBox_comboBoxTypedUk_duvod.SetToolTip("pokyny: používá se pouze pro díl II");
            this.checkBox_comboBoxTypedUk_duvod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedUk_duvod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedUk_duvod
            // 
            this.comboBoxTypedUk_duvod.Name = "comboBoxTypedUk_duvod";
            this.comboBoxTypedUk_duvod.Location = new System.Drawing.Point(156, 530);
            this.comboBoxTypedUk_duvod.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedUk_duvod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedUk_duvod.DisplayMember = "Text";
            this.comboBoxTypedUk_duvod.ValueMember = "Value";
            this.comboBoxTypedUk_duvod.SetToolTip("pokyny: používá se pouze pro díl II");
            this.comboBoxTypedUk_duvod.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedUk_duvod.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelUk_duvod_RefResolver
            // 
            this.linkLabelUk_duvod_RefResolver.Name = "linkLabelUk_duvod_RefResolver";
            this.linkLabelUk_duvod_RefResolver.Location = new System.Drawing.Point(457, 530);
            this.linkLabelUk_duvod_RefResolver.Size = new System.Drawing.Size(45, 21);
            this.linkLabelUk_duvod_RefResolver.Text = "Zobrazit";
            this.linkLabelUk_duvod_RefResolver.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelUk_duvod_RefResolver.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // linkLabelUk_duvod_RefResolver2
            // 
            this.linkLabelUk_duvod_RefResolver2.Name = "linkLabelUk_duvod_RefResolver2";
            this.linkLabelUk_duvod_RefResolver2.Location = new System.Drawing.Point(503, 530);
            this.linkLabelUk_duvod_RefResolver2.Size = new System.Drawing.Size(45, 21);
            this.linkLabelUk_duvod_RefResolver2.Text = "Vybrat";
            this.linkLabelUk_duvod_RefResolver2.Click += new System.EventHandler((o, e) => {
        var records = FormItemSelector.SelectItems(Model.uk_duvod_ValueSet, "uk_duvod");
        if (records != null)
        {
            if (records.Any())
            {
                Model.uk_duvod = records.Select(x => x.klic).First();
            }
        }
    });
            this.linkLabelUk_duvod_RefResolver2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.linkLabelUk_duvod_RefResolver2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelUk_duvodError
            // 
            this.labelUk_duvodError.Name = "labelUk_duvodError";
            this.labelUk_duvodError.Location = new System.Drawing.Point(549, 530);
            this.labelUk_duvodError.Size = new System.Drawing.Size(150, 21);
            this.labelUk_duvodError.AutoEllipsis = true;
            this.labelUk_duvodError.ForeColor = System.Drawing.Color.Red;
            this.labelUk_duvodError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelUk_duvodError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // checkBox_comboBoxTypedInd_porus_rzm
            // 
            this.checkBox_comboBoxTypedInd_porus_rzm.Name = "checkBox_comboBoxTypedInd_porus_rzm";
            this.checkBox_comboBoxTypedInd_porus_rzm.Location = new System.Drawing.Point(5, 551);
            this.checkBox_comboBoxTypedInd_porus_rzm.Size = new System.Drawing.Size(150, 21);
            this.checkBox_comboBoxTypedInd_porus_rzm.Text = "indikace porušení léčebného režimu";
            this.checkBox_comboBoxTypedInd_porus_rzm.AutoEllipsis = true;
            this.checkBox_comboBoxTypedInd_porus_rzm.SetToolTip("pokyny: používá se pouze pro HOL");
            this.checkBox_comboBoxTypedInd_porus_rzm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.checkBox_comboBoxTypedInd_porus_rzm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // comboBoxTypedInd_porus_rzm
            // 
            this.comboBoxTypedInd_porus_rzm.Name = "comboBoxTypedInd_porus_rzm";
            this.comboBoxTypedInd_porus_rzm.Location = new System.Drawing.Point(156, 551);
            this.comboBoxTypedInd_porus_rzm.Size = new System.Drawing.Size(300, 21);
            this.comboBoxTypedInd_porus_rzm.DataSource = new obvaRel.Controls.TextValue[] {
        new obvaRel.Controls.TextValue() { Value = ((string)(null)), Text = "" },
        new obvaRel.Controls.TextValue() { Value = "A", Text = "A" },
        new obvaRel.Controls.TextValue() { Value = "N", Text = "N" }};
            this.comboBoxTypedInd_porus_rzm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTypedInd_porus_rzm.DisplayMember = "Text";
            this.comboBoxTypedInd_porus_rzm.ValueMember = "Value";
            this.comboBoxTypedInd_porus_rzm.SetToolTip("pokyny: používá se pouze pro HOL");
            this.comboBoxTypedInd_porus_rzm.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.comboBoxTypedInd_porus_rzm.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // labelInd_porus_rzmError
            // 
            this.labelInd_porus_rzmError.Name = "labelInd_porus_rzmError";
            this.labelInd_porus_rzmError.Location = new System.Drawing.Point(457, 551);
            this.labelInd_porus_rzmError.Size = new System.Drawing.Size(150, 21);
            this.labelInd_porus_rzmError.AutoEllipsis = true;
            this.labelInd_porus_rzmError.ForeColor = System.Drawing.Color.Red;
            this.labelInd_porus_rzmError.Padding = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.labelInd_porus_rzmError.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            // 
            // userControlHpnType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.ClientSize = new System.Drawing.Size(700, 577);
            this.Controls.Add(this.label_linkLabelExChpn);
            this.Controls.Add(this.linkLabelExChpn);
            this.Controls.Add(this.labelChpnError);
            this.Controls.Add(this.label_linkLabelExIdl);
            this.Controls.Add(this.linkLabelExIdl);
            this.Controls.Add(this.labelIdlError);
            this.Controls.Add(this.checkBox_linkLabelExAhpn);
            this.Controls.Add(this.linkLabelExAhpn);
            this.Controls.Add(this.labelAhpnError);
            this.Controls.Add(this.checkBox_linkLabelExIzam);
            this.Controls.Add(this.linkLabelExIzam);
            this.Controls.Add(this.labelIzamError);
            this.Controls.Add(this.checkBox_linkLabelExVchz);
            this.Controls.Add(this.linkLabelExVchz);
            this.Controls.Add(this.labelVchzError);
            this.Controls.Add(this.checkBox_linkLabelExHsp);
            this.Controls.Add(this.linkLabelExHsp);
            this.Controls.Add(this.labelHspError);
            this.Controls.Add(this.checkBox_linkLabelExZpshl);
            this.Controls.Add(this.linkLabelExZpshl);
            this.Controls.Add(this.labelZpshlError);
            this.Controls.Add(this.checkBox_textBoxAstat);
            this.Controls.Add(this.textBoxAstat);
            this.Controls.Add(this.labelAstatError);
            this.Controls.Add(this.checkBox_linkLabelExDath_diag_zm);
            this.Controls.Add(this.linkLabelExDath_diag_zm);
            this.Controls.Add(this.labelDath_diag_zmError);
            this.Controls.Add(this.checkBox_linkLabelExUrssz);
            this.Controls.Add(this.linkLabelExUrssz);
            this.Controls.Add(this.labelUrsszError);
            this.Controls.Add(this.checkBox_linkLabelExPece_zm);
            this.Controls.Add(this.linkLabelExPece_zm);
            this.Controls.Add(this.labelPece_zmError);
            this.Controls.Add(this.checkBox_textBoxPorus_rzm_pozn);
            this.Controls.Add(this.textBoxPorus_rzm_pozn);
            this.Controls.Add(this.labelPorus_rzm_poznError);
            this.Controls.Add(this.checkBox_linkLabelExDath_od);
            this.Controls.Add(this.linkLabelExDath_od);
            this.Controls.Add(this.labelDath_odError);
            this.Controls.Add(this.checkBox_linkLabelExDath_du);
            this.Controls.Add(this.linkLabelExDath_du);
            this.Controls.Add(this.labelDath_duError);
            this.Controls.Add(this.checkBox_linkLabelExDath_ru);
            this.Controls.Add(this.linkLabelExDath_ru);
            this.Controls.Add(this.labelDath_ruError);
            this.Controls.Add(this.checkBox_linkLabelExDath_do);
            this.Controls.Add(this.linkLabelExDath_do);
            this.Controls.Add(this.labelDath_doError);
            this.Controls.Add(this.checkBox_nullableBigIntegerTextBoxCfrm);
            this.Controls.Add(this.nullableBigIntegerTextBoxCfrm);
            this.Controls.Add(this.labelCfrmError);
            this.Controls.Add(this.label_comboBoxTypedTfrm);
            this.Controls.Add(this.comboBoxTypedTfrm);
            this.Controls.Add(this.labelTfrmError);
            this.Controls.Add(this.checkBox_comboBoxTypedInd_oprav_sd);
            this.Controls.Add(this.comboBoxTypedInd_oprav_sd);
            this.Controls.Add(this.labelInd_oprav_sdError);
            this.Controls.Add(this.checkBox_comboBoxTypedDiag_poc);
            this.Controls.Add(this.comboBoxTypedDiag_poc);
            this.Controls.Add(this.linkLabelDiag_poc_RefResolver);
            this.Controls.Add(this.linkLabelDiag_poc_RefResolver2);
            this.Controls.Add(this.labelDiag_pocError);
            this.Controls.Add(this.checkBox_comboBoxTypedUraz_kod);
            this.Controls.Add(this.comboBoxTypedUraz_kod);
            this.Controls.Add(this.labelUraz_kodError);
            this.Controls.Add(this.checkBox_comboBoxTypedAlkoml);
            this.Controls.Add(this.comboBoxTypedAlkoml);
            this.Controls.Add(this.labelAlkomlError);
            this.Controls.Add(this.checkBox_comboBoxTypedDiag_kon);
            this.Controls.Add(this.comboBoxTypedDiag_kon);
            this.Controls.Add(this.linkLabelDiag_kon_RefResolver);
            this.Controls.Add(this.linkLabelDiag_kon_RefResolver2);
            this.Controls.Add(this.labelDiag_konError);
            this.Controls.Add(this.checkBox_comboBoxTypedDiag_zm);
            this.Controls.Add(this.comboBoxTypedDiag_zm);
            this.Controls.Add(this.linkLabelDiag_zm_RefResolver);
            this.Controls.Add(this.linkLabelDiag_zm_RefResolver2);
            this.Controls.Add(this.labelDiag_zmError);
            this.Controls.Add(this.checkBox_comboBoxTypedInd_diag_zm);
            this.Controls.Add(this.comboBoxTypedInd_diag_zm);
            this.Controls.Add(this.labelInd_diag_zmError);
            this.Controls.Add(this.checkBox_comboBoxTypedUk_duvod);
            this.Controls.Add(this.comboBoxTypedUk_duvod);
            this.Controls.Add(this.linkLabelUk_duvod_RefResolver);
            this.Controls.Add(this.linkLabelUk_duvod_RefResolver2);
            this.Controls.Add(this.labelUk_duvodError);
            this.Controls.Add(this.checkBox_comboBoxTypedInd_porus_rzm);
            this.Controls.Add(this.comboBoxTypedInd_porus_rzm);
            this.Controls.Add(this.labelInd_porus_rzmError);
            this.Name = "userControlHpnType";
            this.Text = "userControlHpnType";
            this.ResumeLayout(false);
        }
	}
}
