namespace Dasta4
{
    /// <summary>
    /// Editor of pdType, opened by UserControl_choice_0: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlPdType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_dasta.pdType>
    {
    }
}
