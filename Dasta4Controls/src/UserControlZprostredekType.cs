using obvaRel.Controls;

namespace Dasta4
{
  public partial class UserControlZprostredekType : UserControlBaseWithCtx<Ctx> { }
}
