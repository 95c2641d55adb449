namespace Dasta4
{
    /// <summary>
    /// Editor of sdilejiciType, opened by UserControlKu_oType.3: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlSdilejiciType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ip.sdilejiciType>
    {
    }
}
