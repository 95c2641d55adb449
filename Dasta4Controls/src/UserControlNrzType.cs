namespace Dasta4
{
    /// <summary>
    /// Editor of nrzType, opened by UserControl_nrType: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlNrzType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzType>
    {
    }
}
