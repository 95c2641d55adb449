using System;
using System.Windows.Forms;
using System.Collections.Generic;
using obvaRel.Util;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace obvaRel.Controls
{    
    /// <summary>
    /// Settings for one table query: column list, table name, filter and ordering.
    /// </summary>
    public class TableConfig
    {
        public string Text, Name; 
        public string TableName, Cols;
        public ColumnConfig[] Columns;
        public string QuerySQLite;
        public string OrderBy, Where;                        

        public List<INotifyPropertyChanged> SubscribeTo;
        public Func<string> GetWhere;

        /// <summary>
        /// Builds "select Cols from TableName where Where"; Where is appended as is, and the
        /// where clause is omitted when Where is empty.
        /// </summary>
        public string Query
        {
            get
            {
                if (String.IsNullOrEmpty(TableName))
                    throw new Exception("TableName is null");
                return "select " + Cols + " from " + TableName + (String.IsNullOrEmpty(Where) ? "" : " where " + Where);
            }
        }
        public TableConfig()
        {
        }
    }    
}
