namespace Dasta4
{
    /// <summary>
    /// Editor of genpredchoziType, opened by UserControlGeneratoryType: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlGenpredchoziType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.genpredchoziType>
    {
    }
}
