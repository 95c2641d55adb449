using System;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Check box wrapped in a user control, so it can be laid out and sized like the other
    /// generated inputs. Text, AutoEllipsis and CheckedChanged belong to the inner check box.
    /// </summary>
    public class CheckBoxBase : UserControl, IWrapperControl
    {
        protected CheckBox checkBox1;

        public event EventHandler CheckedChanged;

        public CheckBoxBase()
        {
            checkBox1 = new CheckBox { Dock = DockStyle.Fill, Margin = new Padding(0) };
            // CheckStateChanged also reports a move from the indeterminate state.
            checkBox1.CheckStateChanged += (o, e) =>
            {
                if (CheckedChanged != null) CheckedChanged(this, e);
            };
            Controls.Add(checkBox1);
        }

        public Control InnerControl
        {
            get { return checkBox1; }
        }

        public override string Text
        {
            get { return checkBox1.Text; }
            set { checkBox1.Text = value; }
        }

        public bool AutoEllipsis
        {
            get { return checkBox1.AutoEllipsis; }
            set { checkBox1.AutoEllipsis = value; }
        }
    }
}
