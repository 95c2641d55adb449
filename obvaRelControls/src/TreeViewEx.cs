using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// User control hosting a tree view that fills it; derived views work through TreeView.
    /// </summary>
    public class TreeViewEx : UserControl
    {
        public TreeView TreeView { get; private set; }

        public TreeViewEx()
        {
            TreeView = new TreeView { Dock = DockStyle.Fill, HideSelection = false };
            Controls.Add(TreeView);
        }
    }
}
