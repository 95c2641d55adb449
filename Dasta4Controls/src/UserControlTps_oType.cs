namespace Dasta4
{
    /// <summary>
    /// Editor of tps_oType, opened by UserControl_choice_011: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlTps_oType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_oType>
    {
    }
}
