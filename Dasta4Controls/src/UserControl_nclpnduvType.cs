namespace Dasta4
{
    /// <summary>
    /// Editor of _nclpnduvType, opened by UserControlCiselnikNclp.2: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControl_nclpnduvType : UserControlGeneric<Nclp._nclpnduvType>
    {
    }
}
