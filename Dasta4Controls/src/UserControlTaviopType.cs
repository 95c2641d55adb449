namespace Dasta4
{
    /// <summary>
    /// Editor of taviopType, opened by UserControlTaviType: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlTaviopType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.taviopType>
    {
    }
}
