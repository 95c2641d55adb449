using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Link that opens the editor of a child model; it keeps the last bound model so the child can
    /// be restored when its check box is ticked again.
    /// </summary>
    public class LinkLabelEx : LinkLabel
    {
        /// <summary>
        /// The bound value; dynamic, since editors take it back as the field's type both with and
        /// without a cast (Model.x = (T)link.Model ?? new T(), Model.x = link.Model ?? new T()).
        /// </summary>
        public dynamic Model { get; set; }

        public void BindExact(object model)
        {
            Model = model;
        }
    }
}
