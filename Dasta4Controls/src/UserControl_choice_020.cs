namespace Dasta4
{
    /// <summary>
    /// Editor of __choiceType_0, opened by UserControlKu_oType.4: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControl_choice_020 : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_oType.__choiceType_0>
    {
    }
}
