using obvaRel.Controls;
using System.Xml.Serialization;
using System.Timers;
using obvaRel.Controls.Entities;
using obvaRel.Xsd;
using obvaRel.Mkn10;
using urn_cz__mzcr_ns_dasta_ds4_ds_ido;
using urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4
{
    public partial class UserControlZzs_vl_oType : UserControlBaseWithCtx<Ctx>
    {
    }
}
