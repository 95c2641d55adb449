/*
 * Turns typing in a grid into a column filter through DgvFilterManager. Letters and digits extend
 * the filter text, Backspace trims it, and Escape clears every filter. Init registers one instance
 * per grid in a static dictionary and attaches KeyDown and KeyPress handlers. A second instance
 * for the same grid attaches nothing. Digits filter the numeric column when one is given,
 * otherwise the text column.
 */
using System;
using System.Windows.Forms;

namespace obvaRel.Controls
{
    /// <summary>
    /// Class which deals with resolving the key presses on a Datagridview
    /// and will filter selected rows accordingly. 
    /// </summary>
    public class DataGridViewKeyPressSearchUtil
    {
        private DataGridView Dgv1;
        private DgvFilterPopup.DgvFilterManager Dgvm;

        /// <summary>
        /// Static, so it is shared across all grids; Init returns early for a grid already listed.
        /// </summary>
        public static System.Collections.Generic.Dictionary<DataGridView, DataGridViewKeyPressSearchUtil> Register = new System.Collections.Generic.Dictionary<DataGridView, DataGridViewKeyPressSearchUtil>();

        public void Init(DataGridView dgv, DgvFilterPopup.DgvFilterManager dgvm, int txtCol, int numericCol)
        {
            if (Register.ContainsKey(dgv))
                return;

            Register.Add(dgv,this);
            Dgv1 = dgv;
            Dgvm = dgvm;
            FilterCol = txtCol;
            TxtCol = txtCol;
            NumericCol = numericCol;

            dgv.KeyDown += new KeyEventHandler(DataGridView1KeyDown);
            dgv.KeyPress += new KeyPressEventHandler(DataGridView1KeyPress);
        }

        public bool StartsWith=true; //defaultně otevřeme       

        /// <summary>
        /// DatagridView
        /// </summary>
        public DataGridViewKeyPressSearchUtil(DataGridView dgv, DgvFilterPopup.DgvFilterManager dgvm, string txtDataPropertyName, string numericDataPropertyName=null)
        {
            // The last column with a matching name wins. TxtCol is still -1 here from its
            // initializer if none matches.
            for (int i=0;i<dgv.Columns.Count;i++)
            {
                if (dgv.Columns[i].DataPropertyName == txtDataPropertyName)
                    TxtCol = i;
            }

            if (TxtCol==-1)
                throw new Exception("DataPropertyName not found: "+txtDataPropertyName);

            if (!string.IsNullOrEmpty(numericDataPropertyName))
            {
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    if (dgv.Columns[i].DataPropertyName == numericDataPropertyName)
                        NumericCol = i;
                }
                if (NumericCol == -1)
                    throw new Exception("DataPropertyName not found: " + numericDataPropertyName);
            }

            Init(dgv, dgvm, TxtCol, NumericCol);            
        }

        public DataGridViewKeyPressSearchUtil(DataGridView dgv, DgvFilterPopup.DgvFilterManager dgvm, int txtCol, int numericCol)
        {
            Init(dgv, dgvm, txtCol, numericCol);            
        }

        int TxtCol = -1;
        int NumericCol = -1;
        int FilterCol = -1;

        /// <summary>
        /// For letter and digit keys, KeyDown fires before KeyPress. This handler re-applies the
        /// current text unchanged, and KeyPress then appends the character. Keys A–Z and D0–D9
        /// share their character codes, which makes the char cast work. Clearing the text switches
        /// FilterCol from text to numeric, or from numeric back to text.
        /// </summary>
        private void DataGridView1KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                Dgvm.ActivateAllFilters(false);

            if (Char.IsLetterOrDigit((Char)e.KeyCode) ||
                e.KeyCode == Keys.Back ||
                e.KeyCode == Keys.Escape)
            {


                object[] values = Dgvm.GetValues(FilterCol);
                if (values != null && values.Length > 0)
                {
                    string value = values[0] as string;
                    if (e.KeyCode == Keys.Back)
                    {
                        if (!string.IsNullOrEmpty(value))
                            value = value.Substring(0, value.Length - 1);
                    }
                    else if (e.KeyCode == Keys.Escape)
                    {
                        value = "";
                    }

                    Dgvm.ActivateFilter(!string.IsNullOrEmpty(value), FilterCol,
                        StartsWith ? "xxx.." : "..xxx..", new object[] { value });

                    if (string.IsNullOrEmpty(value))
                        FilterCol = (FilterCol == TxtCol) && NumericCol != -1 ? NumericCol : TxtCol;

                }
            }
        }

        private void DataGridView1KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Char.IsLetterOrDigit(e.KeyChar))
            {                
                // For example, typing "7" while a numeric column is set moves the filter to that
                // column. If it had no text yet, null plus '7' gives "7".
                FilterCol = Char.IsDigit(e.KeyChar) && NumericCol != -1 ? NumericCol : TxtCol;

                object[] values = Dgvm.GetValues(FilterCol);
                if (values != null && values.Length > 0)
                {
                    string value = values[0] as string;
                    value += e.KeyChar;
                    Dgvm.ActivateFilter(true, FilterCol, StartsWith?"xxx..": "..xxx..", new object[] { value });
                }
            }            
        }

    }

}
