namespace Dasta4
{
	public partial class UserControl_ciselnikTypType : obvaRel.Controls.UserControlBaseWithCtx<Ctx>
	{
	}
}
