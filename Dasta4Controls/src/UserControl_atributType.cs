namespace Dasta4
{
    /// <summary>
    /// Editor of _atributType, opened by UserControlSkalaType.Designer: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControl_atributType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ip.skalaType._atributType>
    {
    }
}
