namespace Dasta4
{
    /// <summary>
    /// Editor of _nrhType, opened by UserControl_nrType: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControl_nrhType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_idu._iduType._nrType._nrhType>
    {
    }
}
