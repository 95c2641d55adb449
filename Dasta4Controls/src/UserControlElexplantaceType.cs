namespace Dasta4
{
    /// <summary>
    /// Editor of elexplantaceType, opened by UserControlGeneratoryType: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlElexplantaceType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.elexplantaceType>
    {
    }
}
