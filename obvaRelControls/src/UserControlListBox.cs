using System.Drawing;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Frame for editing a list of simple values: the list box fills the grid frame's panel; the
    /// caller binds ListBox and wires the add, edit and delete buttons.
    /// </summary>
    public class UserControlListBox : UserControlDataGridView
    {
        public ListBox ListBox;

        public UserControlListBox()
        {
            ListBox = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            PanelDgv.Controls.Add(ListBox);
            Size = new Size(400, 300);
        }
    }
}
