namespace Dasta4
{
    /// <summary>
    /// Editor of tps_zType, opened by UserControl_choice_011: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlTps_zType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ip.tps_zType>
    {
    }
}
