namespace Dasta4
{
    /// <summary>
    /// Editor of nkrppredType, opened by UserControlNkrpType.Designer: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlNkrppredType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrppredType>
    {
    }
}
