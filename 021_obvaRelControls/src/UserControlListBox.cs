using System.Drawing;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Frame for editing a list of simple values: the caller binds ListBox and wires the add, edit
    /// and delete buttons.
    /// </summary>
    public class UserControlListBox : UserControlBase
    {
        public ListBox ListBox;
        public Button ButtonAdd, ButtonEdit, ButtonDelete;

        public UserControlListBox()
        {
            ListBox = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 31, FlowDirection = FlowDirection.LeftToRight };
            ButtonAdd = new Button { Text = "Přidat", Name = "buttonAdd" };
            ButtonEdit = new Button { Text = "Upravit", Name = "buttonEdit" };
            ButtonDelete = new Button { Text = "Smazat", Name = "buttonDelete" };
            buttons.Controls.AddRange(new Control[] { ButtonAdd, ButtonEdit, ButtonDelete });
            Controls.Add(ListBox);
            Controls.Add(buttons);
            Size = new Size(400, 300);
        }
    }
}
