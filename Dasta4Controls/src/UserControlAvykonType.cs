namespace Dasta4
{
    /// <summary>
    /// Editor of avykonType, opened by UserControlAblaceType: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlAvykonType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.avykonType>
    {
    }
}
