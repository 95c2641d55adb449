using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Link that opens the editor of a child model; it keeps the last bound model so the child can
    /// be restored when its check box is ticked again.
    /// </summary>
    public class LinkLabelEx : LinkLabel
    {
        public object Model { get; set; }

        public void BindExact(object model)
        {
            Model = model;
        }
    }
}
