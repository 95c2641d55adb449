namespace Dasta4
{
    /// <summary>
    /// Editor of lekType, opened by UserControl_ipType.Designer: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlLekType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ip.lekType>
    {
    }
}
