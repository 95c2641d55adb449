using Dasta4.Uzis;
using obvaRel.Xsd;

namespace Dasta4
{
	public partial class UserControlCiselnikUzis
	{
		ValidationProfile _profile;

		/// <summary>
		/// Each link shows its code list and opens it in a dialog (EditorBinder.BindCodeLists).
		/// Binding the same instance again does nothing.
		/// </summary>
		public void BindExact(CiselnikUzis model)
		{
			if (Model == model) return;
			Model = model;
			EditorBinder.BindCodeLists(this, model);
			OnBound();
		}
	}
}
