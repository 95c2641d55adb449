using Dasta4.Uzis;
using DastaValidator;
namespace Dasta4 {
    #region Dasta4ValidationProfileBase
    public partial class Dasta4ValidationProfileBase : AbstractDasta4ValidationProfile {
    }
    #endregion
}
