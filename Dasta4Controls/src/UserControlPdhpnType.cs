namespace Dasta4
{
    /// <summary>
    /// Editor of pdhpnType, opened by UserControl_choice_08: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlPdhpnType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ip.pdhpnType>
    {
    }
}
