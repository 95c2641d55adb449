using System.Drawing;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Borderless help window that TooltipHelp places next to a control.
    /// </summary>
    public class FormTooltip : Form
    {
        readonly Label label;

        public FormTooltip()
        {
            label = new Label { Dock = DockStyle.Fill, Padding = new Padding(4), BackColor = SystemColors.Info, ForeColor = SystemColors.InfoText };
            Controls.Add(label);
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            TopMost = true;
            Width = 300;
        }

        // The help window never takes the focus from the control under the mouse.
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        public string LabelText
        {
            get { return label.Text; }
            set { label.Text = value; }
        }
    }
}
