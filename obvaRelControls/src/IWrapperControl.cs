using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// A composite control whose visible input is the inner control.
    /// </summary>
    public interface IWrapperControl
    {
        Control InnerControl { get; }
    }
}
