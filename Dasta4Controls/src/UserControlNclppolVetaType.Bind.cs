namespace Dasta4
{
	public partial class UserControlNclppolVetaType
	{
		/// <summary>
		/// A value changed elsewhere in the model gets its field's validation message refreshed.
		/// </summary>
		void Model_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			EditorBinder.Revalidate(this, Model, e.PropertyName);
		}
	}
}
