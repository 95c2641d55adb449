namespace Dasta4
{
    /// <summary>
    /// Editor of ku_z_propzType, opened by UserControl_choice_018: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlKu_z_propzType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propzType>
    {
    }
}
