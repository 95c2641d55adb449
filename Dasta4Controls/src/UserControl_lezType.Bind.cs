namespace Dasta4
{
	public partial class UserControl_lezType
	{
		/// <summary>
		/// A value changed elsewhere in the model gets its field's validation message refreshed.
		/// </summary>
		void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			EditorBinder.Revalidate(this, Model, e.PropertyName);
		}
	}
}
