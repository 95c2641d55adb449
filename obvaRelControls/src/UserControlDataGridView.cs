using System.Drawing;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Frame for editing a list in a grid: the caller puts its grid into PanelDgv and wires the
    /// add, edit and delete buttons.
    /// </summary>
    public class UserControlDataGridView : UserControlBase
    {
        public Panel PanelDgv;
        public Button ButtonAdd, ButtonEdit, ButtonDelete;

        public UserControlDataGridView()
        {
            PanelDgv = new Panel { Dock = DockStyle.Fill };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 31, FlowDirection = FlowDirection.LeftToRight };
            ButtonAdd = new Button { Text = "Přidat", Name = "buttonAdd" };
            ButtonEdit = new Button { Text = "Upravit", Name = "buttonEdit" };
            ButtonDelete = new Button { Text = "Smazat", Name = "buttonDelete" };
            buttons.Controls.AddRange(new Control[] { ButtonAdd, ButtonEdit, ButtonDelete });
            Controls.Add(PanelDgv);
            Controls.Add(buttons);
            Size = new Size(600, 300);
        }
    }
}
