namespace Dasta4
{
    /// <summary>
    /// Editor of nrvpType, opened by UserControl_choice_025: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlNrvpType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrvv.nrvpType>
    {
    }
}
