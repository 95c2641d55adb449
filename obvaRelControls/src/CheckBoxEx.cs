/*
 * Checkbox control based on CheckBoxBase whose Checked property reads and writes the inner
 * checkBox1 directly.
 */
using System.Windows.Forms;
using obvaRel.Util;
using System.Xml.Serialization;
using obvaRel.Xsd;

namespace obvaRel.Controls
{
    public class CheckBoxEx : CheckBoxBase
    {
        public bool Checked
        {
            get
            {
                return this.checkBox1.Checked;
            }
            set
            {
                this.checkBox1.Checked = value;
            }
        }
    }
}
