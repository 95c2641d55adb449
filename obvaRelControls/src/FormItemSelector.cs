using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Window listing the items of a code list in a grid, to pick one or more of them.
    /// </summary>
    public class FormItemSelector : Form
    {
        readonly DataGridViewEx dataGridView;

        FormItemSelector(object items, string title)
        {
            Text = title;
            Size = new Size(800, 500);
            StartPosition = FormStartPosition.CenterParent;
            dataGridView = new DataGridViewEx
            {
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                // Typing filters the rows, see DataGridViewEx.EnableSearch.
                EnableSearch = true
            };
            dataGridView.AutoGenerateColumns = true;
            dataGridView.DoubleClick += (o, e) => DialogResult = DialogResult.OK;
            var buttonOk = new Button { Text = "OK", Dock = DockStyle.Right, Width = 80, DialogResult = DialogResult.OK };
            var buttonCancel = new Button { Text = "Storno", Dock = DockStyle.Right, Width = 80, DialogResult = DialogResult.Cancel };
            var panelButtons = new Panel { Dock = DockStyle.Bottom, Height = 32, Padding = new Padding(4) };
            panelButtons.Controls.Add(buttonOk);
            panelButtons.Controls.Add(buttonCancel);
            Controls.Add(dataGridView);
            Controls.Add(panelButtons);
            CancelButton = buttonCancel;
            // Bound once the grid can generate its columns, so the key search finds the "nazev"
            // column.
            Load += (o, e) => dataGridView.DataSource = items;
        }

        /// <summary>
        /// Returns the rows selected when the window closed with OK, or null when it was cancelled.
        /// </summary>
        public static T[] SelectItems<T>(IEnumerable<T> items, string title)
        {
            using (var form = new FormItemSelector(items as IList<T> ?? items.ToList(), title))
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return null;
                return form.dataGridView.GetSelectedItems<T>();
            }
        }
    }
}
