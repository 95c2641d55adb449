using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ilb;
using obvaRel.Controls;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Windows.Forms;

namespace Dasta4
{
	public partial class UserControl_lp_zpType : UserControlBaseWithCtx<Ctx>
	{
		public System.ComponentModel.IContainer components = null;
		public System.Windows.Forms.Label label_textBoxKlic_nclp;
		public System.Windows.Forms.TextBox textBoxKlic_nclp;
		public System.Windows.Forms.Label labelKlic_nclpError;
		public System.Windows.Forms.Label label_textBoxNclpnazlpk;
		public System.Windows.Forms.TextBox textBoxNclpnazlpk;
		public System.Windows.Forms.Label labelNclpnazlpkError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpnazevlp1;
		public System.Windows.Forms.TextBox textBoxLclpnazevlp1;
		public System.Windows.Forms.Label labelLclpnazevlp1Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpnazevlp2;
		public System.Windows.Forms.TextBox textBoxLclpnazevlp2;
		public System.Windows.Forms.Label labelLclpnazevlp2Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxNclpsyst32;
		public System.Windows.Forms.TextBox textBoxNclpsyst32;
		public System.Windows.Forms.Label labelNclpsyst32Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxNclpkomp32;
		public System.Windows.Forms.TextBox textBoxNclpkomp32;
		public System.Windows.Forms.Label labelNclpkomp32Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxNclpdrvl32;
		public System.Windows.Forms.TextBox textBoxNclpdrvl32;
		public System.Windows.Forms.Label labelNclpdrvl32Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxNclpjedn;
		public System.Windows.Forms.TextBox textBoxNclpjedn;
		public System.Windows.Forms.Label labelNclpjednError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpjednl;
		public System.Windows.Forms.TextBox textBoxLclpjednl;
		public System.Windows.Forms.Label labelLclpjednlError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpprepfak;
		public System.Windows.Forms.TextBox textBoxLclpprepfak;
		public System.Windows.Forms.Label labelLclpprepfakError;
		public System.Windows.Forms.CheckBox checkBox_textBoxNclpproc32;
		public System.Windows.Forms.TextBox textBoxNclpproc32;
		public System.Windows.Forms.Label labelNclpproc32Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpmat32l;
		public System.Windows.Forms.TextBox textBoxLclpmat32l;
		public System.Windows.Forms.Label labelLclpmat32lError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpodb_do32l;
		public System.Windows.Forms.TextBox textBoxLclpodb_do32l;
		public System.Windows.Forms.Label labelLclpodb_do32lError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpodb_mnj;
		public System.Windows.Forms.TextBox textBoxLclpodb_mnj;
		public System.Windows.Forms.Label labelLclpodb_mnjError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpanal_mnj;
		public System.Windows.Forms.TextBox textBoxLclpanal_mnj;
		public System.Windows.Forms.Label labelLclpanal_mnjError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpodbpozn;
		public System.Windows.Forms.TextBox textBoxLclpodbpozn;
		public System.Windows.Forms.Label labelLclpodbpoznError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpklin_info;
		public System.Windows.Forms.TextBox textBoxLclpklin_info;
		public System.Windows.Forms.Label labelLclpklin_infoError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclptransport;
		public System.Windows.Forms.TextBox textBoxLclptransport;
		public System.Windows.Forms.Label labelLclptransportError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpintozjt;
		public System.Windows.Forms.TextBox textBoxLclpintozjt;
		public System.Windows.Forms.Label labelLclpintozjtError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclppaupozn;
		public System.Windows.Forms.TextBox textBoxLclppaupozn;
		public System.Windows.Forms.Label labelLclppaupoznError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpstbpozn;
		public System.Windows.Forms.TextBox textBoxLclpstbpozn;
		public System.Windows.Forms.Label labelLclpstbpoznError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpdosr;
		public System.Windows.Forms.TextBox textBoxLclpdosr;
		public System.Windows.Forms.Label labelLclpdosrError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpdoss;
		public System.Windows.Forms.TextBox textBoxLclpdoss;
		public System.Windows.Forms.Label labelLclpdossError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpdosodezpozn;
		public System.Windows.Forms.TextBox textBoxLclpdosodezpozn;
		public System.Windows.Forms.Label labelLclpdosodezpoznError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpodezr;
		public System.Windows.Forms.TextBox textBoxLclpodezr;
		public System.Windows.Forms.Label labelLclpodezrError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpodezs;
		public System.Windows.Forms.TextBox textBoxLclpodezs;
		public System.Windows.Forms.Label labelLclpodezsError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclptextlp;
		public System.Windows.Forms.TextBox textBoxLclptextlp;
		public System.Windows.Forms.Label labelLclptextlpError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpmez_stand;
		public System.Windows.Forms.TextBox textBoxLclpmez_stand;
		public System.Windows.Forms.Label labelLclpmez_standError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclpmez_stanh;
		public System.Windows.Forms.TextBox textBoxLclpmez_stanh;
		public System.Windows.Forms.Label labelLclpmez_stanhError;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclppokpac1;
		public System.Windows.Forms.TextBox textBoxLclppokpac1;
		public System.Windows.Forms.Label labelLclppokpac1Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclppokpac2;
		public System.Windows.Forms.TextBox textBoxLclppokpac2;
		public System.Windows.Forms.Label labelLclppokpac2Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclppokpac3;
		public System.Windows.Forms.TextBox textBoxLclppokpac3;
		public System.Windows.Forms.Label labelLclppokpac3Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclppokodd1;
		public System.Windows.Forms.TextBox textBoxLclppokodd1;
		public System.Windows.Forms.Label labelLclppokodd1Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclppokodd2;
		public System.Windows.Forms.TextBox textBoxLclppokodd2;
		public System.Windows.Forms.Label labelLclppokodd2Error;
		public System.Windows.Forms.CheckBox checkBox_textBoxLclppokodd3;
		public System.Windows.Forms.TextBox textBoxLclppokodd3;
		public System.Windows.Forms.Label labelLclppokodd3Error;
		public lpType._lp_zpType Model { get; set; }
		public override IValidatable Validatable
		{
			get { return Model; }
		}
		public override ValidationProfile Profile { get; set; }
		public UserControl_lp_zpType()
		{
			InitializeComponent();
		}
		public override void Bind(IValidatable model)
		{
			BindExact((lpType._lp_zpType)model);
		}
	}

}
