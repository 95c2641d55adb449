namespace Dasta4
{
    /// <summary>
    /// Editor of _ncmpagvType, opened by UserControlCiselnikNclp.2: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControl_ncmpagvType : UserControlGeneric<Nclp._ncmpagvType>
    {
    }
}
