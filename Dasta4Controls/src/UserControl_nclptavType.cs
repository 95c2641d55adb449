namespace Dasta4
{
    /// <summary>
    /// Editor of _nclptavType, opened by UserControlCiselnikNclp.2: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControl_nclptavType : UserControlGeneric<Nclp._nclptavType>
    {
    }
}
