namespace Dasta4
{
	public partial class UserControlTtviopType
	{
		/// <summary>
		/// Binds the designed controls to the model by their names (EditorBinder).
		/// Model_PropertyChanged keeps them in step with changes made elsewhere. Binding the same
		/// instance again does nothing.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.ttviopType model)
		{
			if (Model == model) return;
			Model = model;
			EditorBinder.Bind(this, model);
			((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += Model_PropertyChanged;
			OnBound();
		}
	}
}
