using System;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Text box that lets a derived class accept or reject each edit the user makes. A rejected
    /// edit is undone, so the box keeps its last accepted text. Text set from code is taken as is.
    /// </summary>
    public class ValidatingTextBox : TextBox
    {
        string _acceptedText = "";
        bool _settingText;

        public override string Text
        {
            get { return base.Text; }
            set
            {
                _settingText = true;
                try
                {
                    base.Text = value;
                    _acceptedText = base.Text;
                }
                finally
                {
                    _settingText = false;
                }
            }
        }

        protected virtual void OnTextValidating(object sender, TextValidatingEventArgs e)
        {
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (!_settingText)
            {
                var args = new TextValidatingEventArgs(base.Text);
                OnTextValidating(this, args);
                if (args.Cancel)
                {
                    // The caret goes back to where the rejected input began.
                    int caret = Math.Max(0, SelectionStart - (base.Text.Length - _acceptedText.Length));
                    Text = _acceptedText;
                    SelectionStart = Math.Min(caret, _acceptedText.Length);
                    return;
                }
                _acceptedText = base.Text;
            }
            base.OnTextChanged(e);
        }
    }
}
