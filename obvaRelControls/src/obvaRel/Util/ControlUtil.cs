/*
 * Extension helpers that attach search autocomplete to a text box and that read or write the
 * values of typed combo boxes, date pickers and numeric spinners, with null standing for no
 * selection or no date.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using obvaRel.Controls;
using FastGraphDB;

namespace obvaRel.Util
{
    public static class ControlUtil
    {
        /// <summary>
        /// Attaches a FormAutocomplete to the text box. Each query change searches data over the
        /// given column labels through SearchUtil and returns at most maxResultsNr hits, 10 by
        /// default.
        /// </summary>
        public static void Bind(this TextBox tb, IList data, string[] searchCols, Func<object, string> itemToText = null, Func<object, string> itemToDisplay = null, int maxResultsNr = 10)
        {
            var autocomplete = new FormAutocomplete<SearchResult<object>>(tb);
            var uc = autocomplete.UserControlAutocomplete;
            var cols = searchCols.Select(o => new SearchCol { Label = o }).ToArray();
            uc.QueryChanged += new UserControlAutocomplete<SearchResult<object>>.GetSearchResultsDlg(query =>
                {
                    var items = SearchUtil.SearchObject(data, cols, query, maxResultsNr, itemToDisplay);
                    return items;
                });
            uc.ItemSelected += new Action<SearchResult<object>>(o =>
            {
                // The chosen item's text comes from itemToText or Convert.ToString, and the caret
                // moves to the end.
                tb.Text = itemToText == null ? Convert.ToString(o.Item) : itemToText(o.Item);
                tb.SelectionStart = tb.Text.Length;
            });
        }

        public static void SetValue<T>(this ComboBoxTyped<T> cb, T value) where T: class
        {
            // Null clears the selection. Otherwise the DataSource must be a TextValue array, and
            // the entry whose Value equals value is selected.
            if (value == null) cb.SelectedIndex = -1;
            else
            {
                var items = cb.DataSource as TextValue[];
                // With no match FindIndex gives -1, which clears the selection.
                cb.SelectedIndex = Array.FindIndex(items, o => Equals(o.Value, value));
            }
        }

        public static DateTime? NullableValue(this DateTimePicker dtp)
        {
            // An unchecked picker reads as null, whatever date it still shows.
            return dtp.Checked ? dtp.Value : null;
        }

        public static void NullableValue(this DateTimePicker dtp, DateTime? value)
        {
            // A null value only unchecks the picker and leaves its date as it was.
            dtp.Checked = value.HasValue;
            if (value.HasValue) dtp.Value = value.Value;
        }

        public static void NullableValue(this NumericUpDown c, decimal? value)
        {
            // Null leaves the current number unchanged.
            if (value.HasValue) c.Value = value.Value;
        }

        public static decimal? NullableValue(this NumericUpDown c)
        {
            return c.Value;
        }
    }
}
