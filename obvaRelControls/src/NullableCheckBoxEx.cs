namespace obvaRel.Controls
{
    /// <summary>
    /// Check box for a bool? value. It starts indeterminate, which stands for null; a click makes
    /// it true or false.
    /// </summary>
    public class NullableCheckBoxEx : CheckBoxBase
    {
        public NullableCheckBoxEx()
        {
            checkBox1.CheckState = System.Windows.Forms.CheckState.Indeterminate;
        }

        public bool? Checked
        {
            get
            {
                if (checkBox1.CheckState == System.Windows.Forms.CheckState.Indeterminate) return null;
                return checkBox1.Checked;
            }
            set
            {
                // CheckState is set rather than Checked, which counts the indeterminate state as
                // checked and would leave it in place when true is assigned.
                checkBox1.CheckState = !value.HasValue ? System.Windows.Forms.CheckState.Indeterminate
                    : value.Value ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
            }
        }
    }
}
