namespace Dasta4
{
    /// <summary>
    /// Editor of _nclppolType, opened by UserControlCiselnikNclp.2: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControl_nclppolType : UserControlGeneric<Nclp._nclppolType>
    {
    }
}
