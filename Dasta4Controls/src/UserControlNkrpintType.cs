namespace Dasta4
{
    /// <summary>
    /// Editor of nkrpintType, opened by UserControlNkrpType.Designer: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlNkrpintType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrpintType>
    {
    }
}
