// Stand-in for MRG's LoadingCircle (outside code, not served): a control that draws spokes around
// its centre and, while Active, turns the highlighted spoke on a timer. Only the members that
// obvaRel.Controls sets are here.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MRG.Controls.UI
{
    public class LoadingCircle : Control
    {
        public enum StylePresets
        {
            MacOSX
        }

        readonly Timer _timer = new Timer();
        int _position;

        public LoadingCircle()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
            Color = Color.DarkGray;
            _timer.Interval = 100;
            _timer.Tick += (o, e) =>
            {
                _position = (_position + 1) % NumberSpoke;
                Invalidate();
            };
        }

        public Color Color { get; set; }
        public int InnerCircleRadius { get; set; } = 5;
        public int OuterCircleRadius { get; set; } = 11;
        public int SpokeThickness { get; set; } = 2;

        public int NumberSpoke { get; set; } = 12;

        /// <summary>
        /// Milliseconds between two steps of the highlighted spoke.
        /// </summary>
        public int RotationSpeed
        {
            get { return _timer.Interval; }
            set { _timer.Interval = value; }
        }

        public bool Active
        {
            get { return _timer.Enabled; }
            set
            {
                _timer.Enabled = value;
                Invalidate();
            }
        }

        StylePresets _stylePreset;
        /// <summary>
        /// MacOSX: 12 thin spokes between radii 5 and 11.
        /// </summary>
        public StylePresets StylePreset
        {
            get { return _stylePreset; }
            set
            {
                _stylePreset = value;
                NumberSpoke = 12;
                SpokeThickness = 2;
                InnerCircleRadius = 5;
                OuterCircleRadius = 11;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            var centre = new PointF(Width / 2f, Height / 2f);
            for (int i = 0; i < NumberSpoke; i++)
            {
                // The spoke at the current position is drawn solid; the ones behind it fade out.
                int age = (_position - i + NumberSpoke) % NumberSpoke;
                int alpha = Active ? 255 - age * 200 / NumberSpoke : 255;
                double angle = 2 * Math.PI * i / NumberSpoke - Math.PI / 2;
                var cos = (float)Math.Cos(angle);
                var sin = (float)Math.Sin(angle);
                using (var pen = new Pen(Color.FromArgb(alpha, Color), SpokeThickness) { StartCap = LineCap.Round, EndCap = LineCap.Round })
                {
                    e.Graphics.DrawLine(pen, centre.X + cos * InnerCircleRadius, centre.Y + sin * InnerCircleRadius,
                        centre.X + cos * OuterCircleRadius, centre.Y + sin * OuterCircleRadius);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) _timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
