/*
 * A TabControl subclass whose constructor adds no behaviour of its own.
 */
using System.Windows.Forms;

namespace obvaRel.Controls
{
    public class TabControlEx : TabControl
    {
        public TabControlEx()
        {
        }
    }
}
