/*
 * A WinForms control around a nrzzType model; Validatable exposes that same model for validation,
 * and Bind casts a generic model before passing it to BindExact.
 */
using obvaRel.Controls;
using obvaRel.Xsd;
using System.Windows.Forms;

#pragma warning disable 108

namespace Dasta4
{
	public partial class UserControlNrzzType : UserControlBaseWithCtx<Ctx>
	{
		public new urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType Model
		{
			get { return this.nrzz;}
			set { nrzz = value;}
		}

		public override IValidatable Validatable { get { return Model; } }

		public override ValidationProfile Profile { 
			get { return this.validationProfile; }
			set { this.validationProfile = value; }
		}
		public UserControlNrzzType()
		{
			InitializeComponent();
		}
		public override void Bind(IValidatable model)
		{
			// A model of any other type throws InvalidCastException here, while null passes the
			// cast unchanged.
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType)model);
		}
	}
}
