namespace Dasta4
{
    /// <summary>
    /// Editor of __choiceType_0, opened by userControlP_zap_vysType: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControl_choice_014 : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_ip.p_zap_vysType.__choiceType_0>
    {
    }
}
