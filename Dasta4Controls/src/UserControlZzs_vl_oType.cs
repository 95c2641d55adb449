using obvaRel.Controls;
using System.Xml.Serialization;
using System.Timers;
using obvaRel.Xsd;

namespace Dasta4
{
    public partial class UserControlZzs_vl_oType : UserControlBaseWithCtx<Ctx>
    {
    }
}
