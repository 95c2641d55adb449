namespace Dasta4
{
	public partial class UserControlNrzpitType
	{
		/// <summary>
		/// Binds the designed controls to the model by their names (EditorBinder). Binding the same
		/// instance again does nothing.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType model)
		{
			if (Model == model) return;
			Model = model;
			EditorBinder.Bind(this, model);
			OnBound();
		}
	}
}
