namespace Dasta4
{
    /// <summary>
    /// Editor of nrkipType, opened by UserControlNrkiType.Designer: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlNrkipType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipType>
    {
    }
}
