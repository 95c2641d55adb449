using obvaRel.Xsd;

namespace Dasta4
{
	public partial class UserControlNrnarType
	{
		public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType Model { get; set; }

		public override IValidatable Validatable { get { return Model; } }

		public override ValidationProfile Profile { get; set; }

		public UserControlNrnarType()
		{
			InitializeComponent();
		}

		public override void Bind(IValidatable model)
		{
			BindExact((urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType)model);
		}

		/// <summary>
		/// Binds the designed controls to the newborn record by their names (EditorBinder). Binding
		/// the same instance again does nothing.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrnar.nrnarType model)
		{
			if (Model == model) return;
			Model = model;
			EditorBinder.Bind(this, model);
			OnBound();
		}
	}
}
