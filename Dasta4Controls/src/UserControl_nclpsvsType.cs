namespace Dasta4
{
    /// <summary>
    /// Editor of _nclpsvsType, opened by UserControlCiselnikNclp.2: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControl_nclpsvsType : UserControlGeneric<Nclp._nclpsvsType>
    {
    }
}
