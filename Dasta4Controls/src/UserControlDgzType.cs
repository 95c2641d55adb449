namespace Dasta4
{
    /// <summary>
    /// Editor of dgzType, opened by UserControlKu_zType.3: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlDgzType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ip.dgzType>
    {
    }
}
