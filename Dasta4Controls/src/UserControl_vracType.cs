namespace Dasta4
{
    /// <summary>
    /// Editor of _vracType, opened by UserControlVrkpaType.3: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControl_vracType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkpaType._vracType>
    {
    }
}
