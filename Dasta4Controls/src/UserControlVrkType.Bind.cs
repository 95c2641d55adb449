namespace Dasta4
{
	public partial class UserControlVrkType
	{
		/// <summary>
		/// Binds the designed controls to the model by their names (EditorBinder).
		/// model_PropertyChanged keeps them in step with changes made elsewhere. Binding the same
		/// instance again does nothing.
		/// </summary>
		public void BindExact(urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType model)
		{
			if (Model == model) return;
			Model = model;
			EditorBinder.Bind(this, model);
			((System.ComponentModel.INotifyPropertyChanged)model).PropertyChanged += model_PropertyChanged;
			OnBound();
		}
	}
}
