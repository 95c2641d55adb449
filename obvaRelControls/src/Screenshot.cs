/*
 * Copies a bitmap the size of the primary screen's working area from the screen origin, shows it
 * in a modal FormScreenshot, and returns that form's Screenshot once the dialog closes.
 */
using System.Drawing;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    public class Screenshot
    {
        public static Image TakeScreenshot()
        {
            var bmp = new Bitmap(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            Graphics gfx = Graphics.FromImage(bmp);

            gfx.CopyFromScreen(0, 0, 0, 0, bmp.Size);

            var frm = new FormScreenshot(bmp);
            frm.ShowDialog();
            return frm.Screenshot;
        }
    }
}
