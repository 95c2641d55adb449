/*
 * A TextBox carrying a selected item, a selected value and two member-name fields, without
 * behaviour of its own.
 */
using System.Windows.Forms;

namespace obvaRel.Util
{
    public class TextBoxEx : TextBox
    {
        public object SelectedItem;
        public object SelectedValue;

        public string ValueMemmber;
        public string DisplayMemmber;
    }
}
