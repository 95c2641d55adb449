using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4 
{
	public partial class UserControl_choice_013
	{
		public System.ComponentModel.IContainer components;
		public System.Windows.Forms.RadioButton radioButton_linkLabelExVrn;
		public obvaRel.Controls.LinkLabelEx linkLabelExVrn;
		public System.Windows.Forms.Label labelVrnError;
		public System.Windows.Forms.RadioButton radioButton_linkLabelExVrf;
		public obvaRel.Controls.LinkLabelEx linkLabelExVrf;
		public System.Windows.Forms.Label labelVrfError;
		public System.Windows.Forms.RadioButton radioButton_linkLabelExVrs;
		public obvaRel.Controls.LinkLabelEx linkLabelExVrs;
		public System.Windows.Forms.Label labelVrsError;
		public System.Windows.Forms.RadioButton radioButton_linkLabelExVrx;
		public obvaRel.Controls.LinkLabelEx linkLabelExVrx;
		public System.Windows.Forms.Label labelVrxError;
		public System.Windows.Forms.RadioButton radioButton_linkLabelExVrk;
		public obvaRel.Controls.LinkLabelEx linkLabelExVrk;
		public System.Windows.Forms.Label labelVrkError;
		public System.Windows.Forms.RadioButton radioButton_linkLabelExVrb;
		public obvaRel.Controls.LinkLabelEx linkLabelExVrb;
		public System.Windows.Forms.Label labelVrbError;
		public System.Windows.Forms.RadioButton radioButton_linkLabelExVrr;
		public obvaRel.Controls.LinkLabelEx linkLabelExVrr;
		public System.Windows.Forms.Label labelVrrError;
		public System.Windows.Forms.RadioButton radioButton_linkLabelExVrd;
		public obvaRel.Controls.LinkLabelEx linkLabelExVrd;
		public System.Windows.Forms.Label labelVrdError;
		public System.Windows.Forms.RadioButton radioButton_linkLabelExVrp;
		public obvaRel.Controls.LinkLabelEx linkLabelExVrp;
		public System.Windows.Forms.Label labelVrpError;
		public System.Windows.Forms.RadioButton radioButton_linkLabelExVro;
		public obvaRel.Controls.LinkLabelEx linkLabelExVro;
		public System.Windows.Forms.Label labelVroError;
		public System.Windows.Forms.RadioButton radioButton_linkLabelExVrz;
		public obvaRel.Controls.LinkLabelEx linkLabelExVrz;
		public System.Windows.Forms.Label labelVrzError;
		public System.Windows.Forms.RadioButton radioButton_linkLabelExVrc;
		public obvaRel.Controls.LinkLabelEx linkLabelExVrc;
		public System.Windows.Forms.Label labelVrcError;
		public void InitializeComponent()
		{
			this.radioButton_linkLabelExVrn = new System.Windows.Forms.RadioButton();
			this.linkLabelExVrn = new obvaRel.Controls.LinkLabelEx();
			this.labelVrnError = new System.Windows.Forms.Label();
			this.radioButton_linkLabelExVrf = new System.Windows.Forms.RadioButton();
			this.linkLabelExVrf = new obvaRel.Controls.LinkLabelEx();
			this.labelVrfError = new System.Windows.Forms.Label();
			this.radioButton_linkLabelExVrs = new System.Windows.Forms.RadioButton();
			this.linkLabelExVrs = new obvaRel.Controls.LinkLabelEx();
			this.labelVrsError = new System.Windows.Forms.Label();
			this.radioButton_linkLabelExVrx = new System.Windows.Forms.RadioButton();
			this.linkLabelExVrx = new obvaRel.Controls.LinkLabelEx();
			this.labelVrxError = new System.Windows.Forms.Label();
			this.radioButton_linkLabelExVrk = new System.Windows.Forms.RadioButton();
			this.linkLabelExVrk = new obvaRel.Controls.LinkLabelEx();
			this.labelVrkError = new System.Windows.Forms.Label();
			this.radioButton_linkLabelExVrb = new System.Windows.Forms.RadioButton();
			this.linkLabelExVrb = new obvaRel.Controls.LinkLabelEx();
			this.labelVrbError = new System.Windows.Forms.Label();
			this.radioButton_linkLabelExVrr = new System.Windows.Forms.RadioButton();
			this.linkLabelExVrr = new obvaRel.Controls.LinkLabelEx();
			this.labelVrrError = new System.Windows.Forms.Label();
			this.radioButton_linkLabelExVrd = new System.Windows.Forms.RadioButton();
			this.linkLabelExVrd = new obvaRel.Controls.LinkLabelEx();
			this.labelVrdError = new System.Windows.Forms.Label();
			this.radioButton_linkLabelExVrp = new System.Windows.Forms.RadioButton();
			this.linkLabelExVrp = new obvaRel.Controls.LinkLabelEx();
			this.labelVrpError = new System.Windows.Forms.Label();
			this.radioButton_linkLabelExVro = new System.Windows.Forms.RadioButton();
			this.linkLabelExVro = new obvaRel.Controls.LinkLabelEx();
			this.labelVroError = new System.Windows.Forms.Label();
			this.radioButton_linkLabelExVrz = new System.Windows.Forms.RadioButton();
			this.linkLabelExVrz = new obvaRel.Controls.LinkLabelEx();
			this.labelVrzError = new System.Windows.Forms.Label();
			this.radioButton_linkLabelExVrc = new System.Windows.Forms.RadioButton();
			this.linkLabelExVrc = new obvaRel.Controls.LinkLabelEx();
			this.labelVrcError = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.Controls.Add(this.radioButton_linkLabelExVrn);
			this.Controls.Add(this.linkLabelExVrn);
			this.Controls.Add(this.labelVrnError);
			this.Controls.Add(this.radioButton_linkLabelExVrf);
			this.Controls.Add(this.linkLabelExVrf);
			this.Controls.Add(this.labelVrfError);
			this.Controls.Add(this.radioButton_linkLabelExVrs);
			this.Controls.Add(this.linkLabelExVrs);
			this.Controls.Add(this.labelVrsError);
			this.Controls.Add(this.radioButton_linkLabelExVrx);
			this.Controls.Add(this.linkLabelExVrx);
			this.Controls.Add(this.labelVrxError);
			this.Controls.Add(this.radioButton_linkLabelExVrk);
			this.Controls.Add(this.linkLabelExVrk);
			this.Controls.Add(this.labelVrkError);
			this.Controls.Add(this.radioButton_linkLabelExVrb);
			this.Controls.Add(this.linkLabelExVrb);
			this.Controls.Add(this.labelVrbError);
			this.Controls.Add(this.radioButton_linkLabelExVrr);
			this.Controls.Add(this.linkLabelExVrr);
			this.Controls.Add(this.labelVrrError);
			this.Controls.Add(this.radioButton_linkLabelExVrd);
			this.Controls.Add(this.linkLabelExVrd);
			this.Controls.Add(this.labelVrdError);
			this.Controls.Add(this.radioButton_linkLabelExVrp);
			this.Controls.Add(this.linkLabelExVrp);
			this.Controls.Add(this.labelVrpError);
			this.Controls.Add(this.radioButton_linkLabelExVro);
			this.Controls.Add(this.linkLabelExVro);
			this.Controls.Add(this.labelVroError);
			this.Controls.Add(this.radioButton_linkLabelExVrz);
			this.Controls.Add(this.linkLabelExVrz);
			this.Controls.Add(this.labelVrzError);
			this.Controls.Add(this.radioButton_linkLabelExVrc);
			this.Controls.Add(this.linkLabelExVrc);
			this.Controls.Add(this.labelVrcError);
			// 
			// radioButton_linkLabelExVrn
			// 
			this.radioButton_linkLabelExVrn.Name = "radioButton_linkLabelExVrn";
			this.radioButton_linkLabelExVrn.Location = new System.Drawing.Point(5, 5);
			this.radioButton_linkLabelExVrn.Size = new System.Drawing.Size(150, 21);
			this.radioButton_linkLabelExVrn.Text = "vrn";
			this.radioButton_linkLabelExVrn.AutoEllipsis = true;
			this.radioButton_linkLabelExVrn.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.radioButton_linkLabelExVrn.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// linkLabelExVrn
			// 
			this.linkLabelExVrn.Name = "linkLabelExVrn";
			this.linkLabelExVrn.Location = new System.Drawing.Point(156, 5);
			this.linkLabelExVrn.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVrn.Text = "Zobrazit";
			this.linkLabelExVrn.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExVrn.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelVrnError
			// 
			this.labelVrnError.Name = "labelVrnError";
			this.labelVrnError.Location = new System.Drawing.Point(457, 5);
			this.labelVrnError.Size = new System.Drawing.Size(150, 21);
			this.labelVrnError.AutoEllipsis = true;
			this.labelVrnError.ForeColor = System.Drawing.Color.Red;
			this.labelVrnError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVrnError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// radioButton_linkLabelExVrf
			// 
			this.radioButton_linkLabelExVrf.Name = "radioButton_linkLabelExVrf";
			this.radioButton_linkLabelExVrf.Location = new System.Drawing.Point(5, 26);
			this.radioButton_linkLabelExVrf.Size = new System.Drawing.Size(150, 21);
			this.radioButton_linkLabelExVrf.Text = "vrf";
			this.radioButton_linkLabelExVrf.AutoEllipsis = true;
			this.radioButton_linkLabelExVrf.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.radioButton_linkLabelExVrf.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// linkLabelExVrf
			// 
			this.linkLabelExVrf.Name = "linkLabelExVrf";
			this.linkLabelExVrf.Location = new System.Drawing.Point(156, 26);
			this.linkLabelExVrf.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVrf.Text = "Zobrazit";
			this.linkLabelExVrf.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExVrf.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelVrfError
			// 
			this.labelVrfError.Name = "labelVrfError";
			this.labelVrfError.Location = new System.Drawing.Point(457, 26);
			this.labelVrfError.Size = new System.Drawing.Size(150, 21);
			this.labelVrfError.AutoEllipsis = true;
			this.labelVrfError.ForeColor = System.Drawing.Color.Red;
			this.labelVrfError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVrfError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// radioButton_linkLabelExVrs
			// 
			this.radioButton_linkLabelExVrs.Name = "radioButton_linkLabelExVrs";
			this.radioButton_linkLabelExVrs.Location = new System.Drawing.Point(5, 47);
			this.radioButton_linkLabelExVrs.Size = new System.Drawing.Size(150, 21);
			this.radioButton_linkLabelExVrs.Text = "vrs";
			this.radioButton_linkLabelExVrs.AutoEllipsis = true;
			this.radioButton_linkLabelExVrs.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.radioButton_linkLabelExVrs.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// linkLabelExVrs
			// 
			this.linkLabelExVrs.Name = "linkLabelExVrs";
			this.linkLabelExVrs.Location = new System.Drawing.Point(156, 47);
			this.linkLabelExVrs.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVrs.Text = "Zobrazit";
			this.linkLabelExVrs.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExVrs.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelVrsError
			// 
			this.labelVrsError.Name = "labelVrsError";
			this.labelVrsError.Location = new System.Drawing.Point(457, 47);
			this.labelVrsError.Size = new System.Drawing.Size(150, 21);
			this.labelVrsError.AutoEllipsis = true;
			this.labelVrsError.ForeColor = System.Drawing.Color.Red;
			this.labelVrsError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVrsError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// radioButton_linkLabelExVrx
			// 
			this.radioButton_linkLabelExVrx.Name = "radioButton_linkLabelExVrx";
			this.radioButton_linkLabelExVrx.Location = new System.Drawing.Point(5, 68);
			this.radioButton_linkLabelExVrx.Size = new System.Drawing.Size(150, 21);
			this.radioButton_linkLabelExVrx.Text = "vrx";
			this.radioButton_linkLabelExVrx.AutoEllipsis = true;
			this.radioButton_linkLabelExVrx.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.radioButton_linkLabelExVrx.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// linkLabelExVrx
			// 
			this.linkLabelExVrx.Name = "linkLabelExVrx";
			this.linkLabelExVrx.Location = new System.Drawing.Point(156, 68);
			this.linkLabelExVrx.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVrx.Text = "Zobrazit";
			this.linkLabelExVrx.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExVrx.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelVrxError
			// 
			this.labelVrxError.Name = "labelVrxError";
			this.labelVrxError.Location = new System.Drawing.Point(457, 68);
			this.labelVrxError.Size = new System.Drawing.Size(150, 21);
			this.labelVrxError.AutoEllipsis = true;
			this.labelVrxError.ForeColor = System.Drawing.Color.Red;
			this.labelVrxError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVrxError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// radioButton_linkLabelExVrk
			// 
			this.radioButton_linkLabelExVrk.Name = "radioButton_linkLabelExVrk";
			this.radioButton_linkLabelExVrk.Location = new System.Drawing.Point(5, 89);
			this.radioButton_linkLabelExVrk.Size = new System.Drawing.Size(150, 21);
			this.radioButton_linkLabelExVrk.Text = "vrk";
			this.radioButton_linkLabelExVrk.AutoEllipsis = true;
			this.radioButton_linkLabelExVrk.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.radioButton_linkLabelExVrk.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// linkLabelExVrk
			// 
			this.linkLabelExVrk.Name = "linkLabelExVrk";
			this.linkLabelExVrk.Location = new System.Drawing.Point(156, 89);
			this.linkLabelExVrk.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVrk.Text = "Zobrazit";
			this.linkLabelExVrk.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExVrk.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelVrkError
			// 
			this.labelVrkError.Name = "labelVrkError";
			this.labelVrkError.Location = new System.Drawing.Point(457, 89);
			this.labelVrkError.Size = new System.Drawing.Size(150, 21);
			this.labelVrkError.AutoEllipsis = true;
			this.labelVrkError.ForeColor = System.Drawing.Color.Red;
			this.labelVrkError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVrkError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// radioButton_linkLabelExVrb
			// 
			this.radioButton_linkLabelExVrb.Name = "radioButton_linkLabelExVrb";
			this.radioButton_linkLabelExVrb.Location = new System.Drawing.Point(5, 110);
			this.radioButton_linkLabelExVrb.Size = new System.Drawing.Size(150, 21);
			this.radioButton_linkLabelExVrb.Text = "vrb";
			this.radioButton_linkLabelExVrb.AutoEllipsis = true;
			this.radioButton_linkLabelExVrb.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.radioButton_linkLabelExVrb.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// linkLabelExVrb
			// 
			this.linkLabelExVrb.Name = "linkLabelExVrb";
			this.linkLabelExVrb.Location = new System.Drawing.Point(156, 110);
			this.linkLabelExVrb.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVrb.Text = "Zobrazit";
			this.linkLabelExVrb.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExVrb.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelVrbError
			// 
			this.labelVrbError.Name = "labelVrbError";
			this.labelVrbError.Location = new System.Drawing.Point(457, 110);
			this.labelVrbError.Size = new System.Drawing.Size(150, 21);
			this.labelVrbError.AutoEllipsis = true;
			this.labelVrbError.ForeColor = System.Drawing.Color.Red;
			this.labelVrbError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVrbError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// radioButton_linkLabelExVrr
			// 
			this.radioButton_linkLabelExVrr.Name = "radioButton_linkLabelExVrr";
			this.radioButton_linkLabelExVrr.Location = new System.Drawing.Point(5, 131);
			this.radioButton_linkLabelExVrr.Size = new System.Drawing.Size(150, 21);
			this.radioButton_linkLabelExVrr.Text = "vrr";
			this.radioButton_linkLabelExVrr.AutoEllipsis = true;
			this.radioButton_linkLabelExVrr.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.radioButton_linkLabelExVrr.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// linkLabelExVrr
			// 
			this.linkLabelExVrr.Name = "linkLabelExVrr";
			this.linkLabelExVrr.Location = new System.Drawing.Point(156, 131);
			this.linkLabelExVrr.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVrr.Text = "Zobrazit";
			this.linkLabelExVrr.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExVrr.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelVrrError
			// 
			this.labelVrrError.Name = "labelVrrError";
			this.labelVrrError.Location = new System.Drawing.Point(457, 131);
			this.labelVrrError.Size = new System.Drawing.Size(150, 21);
			this.labelVrrError.AutoEllipsis = true;
			this.labelVrrError.ForeColor = System.Drawing.Color.Red;
			this.labelVrrError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVrrError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// radioButton_linkLabelExVrd
			// 
			this.radioButton_linkLabelExVrd.Name = "radioButton_linkLabelExVrd";
			this.radioButton_linkLabelExVrd.Location = new System.Drawing.Point(5, 152);
			this.radioButton_linkLabelExVrd.Size = new System.Drawing.Size(150, 21);
			this.radioButton_linkLabelExVrd.Text = "vrd";
			this.radioButton_linkLabelExVrd.AutoEllipsis = true;
			this.radioButton_linkLabelExVrd.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.radioButton_linkLabelExVrd.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// linkLabelExVrd
			// 
			this.linkLabelExVrd.Name = "linkLabelExVrd";
			this.linkLabelExVrd.Location = new System.Drawing.Point(156, 152);
			this.linkLabelExVrd.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVrd.Text = "Zobrazit";
			this.linkLabelExVrd.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExVrd.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelVrdError
			// 
			this.labelVrdError.Name = "labelVrdError";
			this.labelVrdError.Location = new System.Drawing.Point(457, 152);
			this.labelVrdError.Size = new System.Drawing.Size(150, 21);
			this.labelVrdError.AutoEllipsis = true;
			this.labelVrdError.ForeColor = System.Drawing.Color.Red;
			this.labelVrdError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVrdError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// radioButton_linkLabelExVrp
			// 
			this.radioButton_linkLabelExVrp.Name = "radioButton_linkLabelExVrp";
			this.radioButton_linkLabelExVrp.Location = new System.Drawing.Point(5, 173);
			this.radioButton_linkLabelExVrp.Size = new System.Drawing.Size(150, 21);
			this.radioButton_linkLabelExVrp.Text = "vrp";
			this.radioButton_linkLabelExVrp.AutoEllipsis = true;
			this.radioButton_linkLabelExVrp.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.radioButton_linkLabelExVrp.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// linkLabelExVrp
			// 
			this.linkLabelExVrp.Name = "linkLabelExVrp";
			this.linkLabelExVrp.Location = new System.Drawing.Point(156, 173);
			this.linkLabelExVrp.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVrp.Text = "Zobrazit";
			this.linkLabelExVrp.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExVrp.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelVrpError
			// 
			this.labelVrpError.Name = "labelVrpError";
			this.labelVrpError.Location = new System.Drawing.Point(457, 173);
			this.labelVrpError.Size = new System.Drawing.Size(150, 21);
			this.labelVrpError.AutoEllipsis = true;
			this.labelVrpError.ForeColor = System.Drawing.Color.Red;
			this.labelVrpError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVrpError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// radioButton_linkLabelExVro
			// 
			this.radioButton_linkLabelExVro.Name = "radioButton_linkLabelExVro";
			this.radioButton_linkLabelExVro.Location = new System.Drawing.Point(5, 194);
			this.radioButton_linkLabelExVro.Size = new System.Drawing.Size(150, 21);
			this.radioButton_linkLabelExVro.Text = "vro";
			this.radioButton_linkLabelExVro.AutoEllipsis = true;
			this.radioButton_linkLabelExVro.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.radioButton_linkLabelExVro.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// linkLabelExVro
			// 
			this.linkLabelExVro.Name = "linkLabelExVro";
			this.linkLabelExVro.Location = new System.Drawing.Point(156, 194);
			this.linkLabelExVro.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVro.Text = "Zobrazit";
			this.linkLabelExVro.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExVro.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelVroError
			// 
			this.labelVroError.Name = "labelVroError";
			this.labelVroError.Location = new System.Drawing.Point(457, 194);
			this.labelVroError.Size = new System.Drawing.Size(150, 21);
			this.labelVroError.AutoEllipsis = true;
			this.labelVroError.ForeColor = System.Drawing.Color.Red;
			this.labelVroError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVroError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// radioButton_linkLabelExVrz
			// 
			this.radioButton_linkLabelExVrz.Name = "radioButton_linkLabelExVrz";
			this.radioButton_linkLabelExVrz.Location = new System.Drawing.Point(5, 215);
			this.radioButton_linkLabelExVrz.Size = new System.Drawing.Size(150, 21);
			this.radioButton_linkLabelExVrz.Text = "vrz";
			this.radioButton_linkLabelExVrz.AutoEllipsis = true;
			this.radioButton_linkLabelExVrz.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.radioButton_linkLabelExVrz.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// linkLabelExVrz
			// 
			this.linkLabelExVrz.Name = "linkLabelExVrz";
			this.linkLabelExVrz.Location = new System.Drawing.Point(156, 215);
			this.linkLabelExVrz.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVrz.Text = "Zobrazit";
			this.linkLabelExVrz.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExVrz.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelVrzError
			// 
			this.labelVrzError.Name = "labelVrzError";
			this.labelVrzError.Location = new System.Drawing.Point(457, 215);
			this.labelVrzError.Size = new System.Drawing.Size(150, 21);
			this.labelVrzError.AutoEllipsis = true;
			this.labelVrzError.ForeColor = System.Drawing.Color.Red;
			this.labelVrzError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVrzError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// radioButton_linkLabelExVrc
			// 
			this.radioButton_linkLabelExVrc.Name = "radioButton_linkLabelExVrc";
			this.radioButton_linkLabelExVrc.Location = new System.Drawing.Point(5, 236);
			this.radioButton_linkLabelExVrc.Size = new System.Drawing.Size(150, 21);
			this.radioButton_linkLabelExVrc.Text = "vrc";
			this.radioButton_linkLabelExVrc.AutoEllipsis = true;
			this.radioButton_linkLabelExVrc.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.radioButton_linkLabelExVrc.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// linkLabelExVrc
			// 
			this.linkLabelExVrc.Name = "linkLabelExVrc";
			this.linkLabelExVrc.Location = new System.Drawing.Point(156, 236);
			this.linkLabelExVrc.Size = new System.Drawing.Size(300, 21);
			this.linkLabelExVrc.Text = "Zobrazit";
			this.linkLabelExVrc.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.linkLabelExVrc.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// labelVrcError
			// 
			this.labelVrcError.Name = "labelVrcError";
			this.labelVrcError.Location = new System.Drawing.Point(457, 236);
			this.labelVrcError.Size = new System.Drawing.Size(150, 21);
			this.labelVrcError.AutoEllipsis = true;
			this.labelVrcError.ForeColor = System.Drawing.Color.Red;
			this.labelVrcError.Padding = new System.Windows.Forms.Padding(0,0,0,0);
			this.labelVrcError.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			// 
			// userControl_choice_013
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Padding = new System.Windows.Forms.Padding(5, 5, 5, 5);
			this.Margin = new System.Windows.Forms.Padding(0,0,0,0);
			this.ClientSize = new System.Drawing.Size(610, 262);
			this.Name = "userControl_choice_013";
			this.Text = "userControl_choice_013";
			this.ResumeLayout(false);
		}

		public override string ToString()
		{
			var names = new string[]{
				""+components, 
				""+radioButton_linkLabelExVrn, 
				""+linkLabelExVrn, 
				""+labelVrnError, 
				""+radioButton_linkLabelExVrf, 
				""+linkLabelExVrf, 
				""+labelVrfError, 
				""+radioButton_linkLabelExVrs, 
				""+linkLabelExVrs, 
				""+labelVrsError, 
				""+radioButton_linkLabelExVrx, 
				""+linkLabelExVrx, 
				""+labelVrxError, 
				""+radioButton_linkLabelExVrk, 
				""+linkLabelExVrk, 
				""+labelVrkError, 
				""+radioButton_linkLabelExVrb, 
				""+linkLabelExVrb, 
				""+labelVrbError, 
				""+radioButton_linkLabelExVrr, 
				""+linkLabelExVrr, 
				""+labelVrrError, 
				""+radioButton_linkLabelExVrd, 
				""+linkLabelExVrd, 
				""+labelVrdError, 
				""+radioButton_linkLabelExVrp, 
				""+linkLabelExVrp, 
				""+labelVrpError, 
				""+radioButton_linkLabelExVro, 
				""+linkLabelExVro, 
				""+labelVroError, 
				""+radioButton_linkLabelExVrz, 
				""+linkLabelExVrz, 
				""+labelVrzError, 
				""+radioButton_linkLabelExVrc, 
				""+linkLabelExVrc, 
				""+labelVrcError, 
			};
			return LinqUtil.Join(names.Where(o => o != ""), ", ");
		}
	}

}
