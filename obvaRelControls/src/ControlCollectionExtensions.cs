using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Adds a control next to another in the same collection; a flow layout shows children in this
    /// order.
    /// </summary>
    public static class ControlCollectionExtensions
    {
        public static void InsertBefore(this Control.ControlCollection controls, Control existing, Control newControl)
        {
            int index = controls.GetChildIndex(existing);
            controls.Add(newControl);
            controls.SetChildIndex(newControl, index);
        }

        public static void InsertAfter(this Control.ControlCollection controls, Control existing, Control newControl)
        {
            int index = controls.GetChildIndex(existing);
            controls.Add(newControl);
            controls.SetChildIndex(newControl, index + 1);
        }
    }
}
