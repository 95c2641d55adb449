using System.Drawing;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Borderless popup under a text box that hosts its autocomplete list. The popup takes the
    /// list's size and never takes the focus from the text box.
    /// </summary>
    public class FormAutocomplete<T> : Form
    {
        public UserControlAutocomplete<T> UserControlAutocomplete { get; private set; }

        readonly TextBox _textBox;

        public FormAutocomplete(TextBox tb)
        {
            _textBox = tb;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            UserControlAutocomplete = new UserControlAutocomplete<T>(tb, this);
            Controls.Add(UserControlAutocomplete);
            UserControlAutocomplete.Location = Point.Empty;
            UserControlAutocomplete.SizeChanged += (o, e) => ClientSize = UserControlAutocomplete.Size;
            VisibleChanged += (o, e) =>
            {
                // Placed right below the text box each time it opens.
                if (Visible && _textBox.Parent != null)
                    Location = _textBox.Parent.PointToScreen(new Point(_textBox.Left, _textBox.Bottom));
            };
            tb.Disposed += (o, e) => Dispose();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }
    }
}
