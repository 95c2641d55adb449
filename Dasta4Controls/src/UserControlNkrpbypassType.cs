using System.Windows.Forms;
using obvaRel.Controls;
using obvaRel.Xsd;
using obvaRel.Util;

namespace Dasta4 {
  public partial class UserControlNkrpbypassType: UserControlBaseWithCtx<Ctx> {
  }
}
