namespace Dasta4
{
	public partial class UserControlNrvsType
	{
		/// <summary>
		/// A change in the model refreshes the validation messages of all its fields.
		/// </summary>
		void SetChanged()
		{
			EditorBinder.Revalidate(this, Model, null);
		}

		/// <summary>
		/// Creates the declared controls and lays them out in rows (EditorBinder.CreateControls).
		/// </summary>
		public void InitializeComponent()
		{
			EditorBinder.CreateControls(this);
		}
	}
}
