namespace Dasta4
{
    /// <summary>
    /// Editor of oczType, opened by UserControlOcType: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlOczType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ip.oczType>
    {
    }
}
