namespace Dasta4
{
    /// <summary>
    /// Editor of _nclpprocType, opened by UserControlCiselnikNclp.2: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControl_nclpprocType : UserControlGeneric<Nclp._nclpprocType>
    {
    }
}
