/*
 * ComboBox whose SelectedValue is read and written as T. Assigning null leaves the selection as it
 * is, and wheel scrolling over the box is swallowed.
 */
using System.Drawing.Text;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    public class ComboBoxTyped<T> : ComboBox
    {
        public void BindExact(object o)
        {
            DataSource = o;
        }
        public T Value
        {
            get
            {
                return (T)SelectedValue;
            }
            set
            {
                if (value != null) SelectedValue = value;
            }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            ((HandledMouseEventArgs)e).Handled = true;
        }

    }
}
