namespace Dasta4
{
    /// <summary>
    /// Editor of lphType, opened by UserControl_ilbType: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlLphType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ilb.lphType>
    {
    }
}
