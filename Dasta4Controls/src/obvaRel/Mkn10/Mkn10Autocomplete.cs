using System;
using System.Linq;
using System.Windows.Forms;
using Dasta4;
using Dasta4.Uzis;
using FastGraphDB;
using obvaRel.Controls;

namespace obvaRel.Mkn10
{
    /// <summary>
    /// Autocomplete of MKN-10 diagnoses for a text box, over the Uzis code list MKN10_5 that
    /// DataProvider holds: typing offers the best matching entries, picking one calls back with the
    /// entry and, when the callback agrees, writes its code into the box.
    /// </summary>
    public static class Mkn10Autocomplete
    {
        /// <summary>
        /// maxResults below 0 offers 10 entries; onlyValid leaves out entries whose validity has
        /// ended; searchCode and searchName choose what the typed words are matched against.
        /// </summary>
        public static void Bind(TextBox textBox, int maxResults, Func<ciselnikMkn10_5VetaType, bool> selected, bool onlyValid, bool searchCode, bool searchName)
        {
            var cols = new[] { searchCode ? new SearchCol { Label = "kod", Weight = 2 } : null, searchName ? new SearchCol { Label = "naz", Weight = 1, Tokenize = true } : null }
                .Where(o => o != null).ToArray();
            UserControlAutocomplete<SearchResult<ciselnikMkn10_5VetaType>>.Bind(textBox, query =>
            {
                var rows = DataProvider.CiselnikUzis?.MKN10_5?.VETA;
                if (rows == null || query.Trim() == "") return new SearchResult<ciselnikMkn10_5VetaType>[0];
                var data = onlyValid ? rows.Where(o => o.plati_do == null || o.plati_do.Value >= DateTime.Today).ToList() : rows.ToList();
                return SearchUtil.SearchObject<ciselnikMkn10_5VetaType>(data, cols, query, maxResults < 0 ? 10 : maxResults, o => o.kod + " " + o.naz);
            }, result =>
            {
                if (selected(result.Item))
                {
                    textBox.Text = result.Item.kod;
                    textBox.SelectionStart = textBox.Text.Length;
                }
            });
        }
    }
}
