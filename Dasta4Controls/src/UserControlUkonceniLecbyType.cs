namespace Dasta4
{
    /// <summary>
    /// Editor of ukonceniLecbyType, opened by UserControlHlaseniLecbyType.4: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControlUkonceniLecbyType : UserControlGeneric<urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrlud.ukonceniLecbyType>
    {
    }
}
