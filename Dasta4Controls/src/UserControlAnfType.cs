namespace Dasta4
{
    /// <summary>
    /// Editor of anfType, opened by UserControlKu_z_patsumdatType: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlAnfType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ip.anfType>
    {
    }
}
