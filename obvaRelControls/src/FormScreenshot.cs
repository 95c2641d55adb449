/*
 * OnMouseDown records where the drag starts, OnMouseMove turns the start and the current point
 * into a rectangle clipped to the picture and repaints, and OnPaint frames that rectangle in red.
 * OnMouseUp copies the framed part into Screenshot and closes. Screenshot stays null for any close
 * that comes neither from Enter nor from a finished drag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Shows a captured screen so the user can drag out the part to keep. Enter keeps the whole
    /// picture, Escape keeps nothing.
    /// </summary>
    public class FormScreenshot : Form
    {
        /// <summary>
        /// The source of both results. Enter hands over this same bitmap, while a finished drag
        /// hands over a cut copy of it.
        /// </summary>
        readonly Bitmap _bmp;
        Point _start;
        Rectangle _selection;
        bool _selecting;

        public Image Screenshot { get; private set; }

        public FormScreenshot(Bitmap bmp)
        {
            _bmp = bmp;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.Manual;
            Location = Point.Empty;
            // The client area matches the bitmap at the screen origin, so mouse coordinates are
            // bitmap pixels and can be used as the crop rectangle unchanged.
            ClientSize = bmp.Size;
            Cursor = Cursors.Cross;
            KeyPreview = true;
            DoubleBuffered = true;
            BackgroundImage = bmp;
            BackgroundImageLayout = ImageLayout.None;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Screenshot = _bmp;
                Close();
            }
            else if (e.KeyCode == Keys.Escape)
                Close();
            base.OnKeyDown(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            _start = e.Location;
            _selecting = true;
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            if (_selecting)
            {
                // Min and max make the rectangle positive whichever way the drag goes. For
                // example, a start at (200,150) and the mouse at (50,100) give X=50, Y=100,
                // Width=150, Height=50.
                _selection = Rectangle.FromLTRB(Math.Min(_start.X, e.X), Math.Min(_start.Y, e.Y), Math.Max(_start.X, e.X), Math.Max(_start.Y, e.Y));
                // Clipping keeps the later Clone inside the bitmap when the mouse leaves the
                // window during the drag.
                _selection.Intersect(new Rectangle(Point.Empty, _bmp.Size));
                Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            _selecting = false;
            // A click without a drag leaves an empty selection, so the window stays open for
            // another try.
            if (_selection.Width > 0 && _selection.Height > 0)
            {
                Screenshot = _bmp.Clone(_selection, _bmp.PixelFormat);
                Close();
            }
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_selection.Width > 0 && _selection.Height > 0)
                using (var pen = new Pen(Color.Red, 2))
                    e.Graphics.DrawRectangle(pen, _selection);
        }
    }
}
