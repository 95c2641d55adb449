namespace Dasta4
{
    /// <summary>
    /// Editor of _ncmpstmType, opened by UserControlCiselnikNclp.2: the fields of the type, as UserControlGeneric lays them out.
    /// </summary>
    public class UserControl_ncmpstmType : UserControlGeneric<Nclp._ncmpstmType>
    {
    }
}
