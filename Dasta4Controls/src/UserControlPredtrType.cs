namespace Dasta4
{
    /// <summary>
    /// Editor of predtrType, opened by UserControlTtviType: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlPredtrType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.predtrType>
    {
    }
}
