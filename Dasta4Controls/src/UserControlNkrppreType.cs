namespace Dasta4
{
    /// <summary>
    /// Editor of nkrppreType, opened by UserControlNkrpType.Designer: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlNkrppreType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nkr.nkrppreType>
    {
    }
}
