namespace Dasta4
{
    /// <summary>
    /// Editor of _nclprcvuType, opened by UserControlCiselnikNclp.2: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControl_nclprcvuType : UserControlGeneric<Nclp._nclprcvuType>
    {
    }
}
