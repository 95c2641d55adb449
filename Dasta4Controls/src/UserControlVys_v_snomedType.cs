namespace Dasta4
{
    /// <summary>
    /// Editor of vys_v_snomedType, opened by UserControl_choice_016: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlVys_v_snomedType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vys_v_snomedType>
    {
    }
}
