/*
 * Supplies the overridden validation profile for this control as a plain get/set auto-property.
 */
using obvaRel.Controls;
using obvaRel.Util;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
namespace Dasta4 {
public partial class UserControlKu_z_propz_prubh_dType: obvaRel.Controls.UserControlBaseWithCtx<Ctx>{
public override obvaRel.Xsd.ValidationProfile Profile { get; set; }
}
}
