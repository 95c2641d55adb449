namespace Dasta4
{
    /// <summary>
    /// Editor of leType, opened by UserControlKu_zType.3: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlLeType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ip.leType>
    {
    }
}
