namespace Dasta4
{
    /// <summary>
    /// Editor of ku_z_propz_urg_vType, opened by UserControlKu_z_propz_urgType: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlKu_z_propz_urg_vType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_urg_vType>
    {
    }
}
