/*
 * Shows at most one FormTooltip at a time through static state. Show does nothing while one is
 * open, Hide closes and forgets it, and Register wires a control to show its text on click and
 * hide on mouse leave.
 */
using System.Windows.Forms;
using System.Drawing;
using obvaRel.Xsd.AtomicTypes;

namespace obvaRel.Controls
{
    public class TooltipHelp
    {
        public static int DeltaX = 30;
        public static int DeltaY = -20;
        public static int Height = 59;
        static FormTooltip Instance;

        public static void Show(Point location, string text, string caption = null)
        {
            if (Instance == null)
            {
                Instance = new FormTooltip() { Height = Height };
                Instance.LabelText = text;
                // Placed at the given screen point shifted by DeltaX and DeltaY, so (200, 100)
                // becomes (230, 80).
                Instance.Location = new Point(location.X + DeltaX, location.Y + DeltaY);
                Instance.StartPosition = FormStartPosition.Manual;
                Instance.Show();
            }
        }

        public static void Hide()
        {
            if (Instance != null)
            {
                Instance.Close();
                Instance = null;
            }
        }

        public static void Register(Control c,string text,string caption = null)
        {
            c.MouseClick += (sender, e) =>
            {
                // The control's Location is in its parent's client coordinates, so the parent
                // converts it to a screen point; the control needs a parent by the time it is
                // clicked.
                TooltipHelp.Show(c.Parent.PointToScreen((sender as Control).Location), text);
            };
            c.MouseLeave += (sender, e) =>
            {
                TooltipHelp.Hide();
            };
        }    
    }
}
