/*
 * Builds HTML tables, converts between plain text and HTML, and reads simple structures out of
 * markup with regular expressions. HtmlTable holds columns and rows of string cells with optional
 * per-cell row and column spans. GetHtmlTableString renders that model: it works out merged cells
 * for columns that ask for them and skips cells whose span is 0. The DataTable overload copies its
 * data into an HtmlTable and then renders through that same method. The other static helpers each
 * work on a single string or image and share no state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace obvaRel.Util
{
    public static class HtmlUtil
    {
        /// <summary>
        /// WriteToFile puts this style block in front of the table. It styles the caption, header
        /// and body cells, and highlights a body row's cells while the mouse is over it.
        /// </summary>
        public const string TableCssStyle = @"<style>
table { border-collapse: collapse; margin: 10px; font-family: sans-serif; font-size: 12px; }
caption { font-weight: bold; text-align: left; padding: 4px; }
th { background-color: #e0e0e0; border: 1px solid #a0a0a0; padding: 4px; text-align: left; }
td { border: 1px solid #c0c0c0; padding: 4px; vertical-align: top; }
tbody tr:hover td { background-color: #f4f4c0; }
</style>
";

        /// <summary>
        /// HTML of one cell from its column name and value.
        /// </summary>
        public delegate string RenderCellHtml(string columnName, object value);

        /// <summary>
        /// Table model: Columns give the header text and per-column rendering options, and Rows
        /// hold cell text by column position. ToHtml and WriteToFile render it through
        /// GetHtmlTableString.
        /// </summary>
        public class HtmlTable
        {
            public class Column
            {
                /// <summary>
                /// This key is what mapColumn and renderCell receive. GetHtmlTableString fills it
                /// from Value when it is null.
                /// </summary>
                public string Id;
                /// <summary>
                /// Header text, used when no mapColumn is given.
                /// </summary>
                public string Value;
                /// <summary>
                /// GetHtmlTableString resets this to the column's array position on every render,
                /// so a value set by hand does not last.
                /// </summary>
                public int ColumnIndex;
                /// <summary>
                /// A hidden column gets no header and no cells, but its values stay in the rows and
                /// keep their indexes.
                /// </summary>
                public bool Hidden;
                /// <summary>Neighbouring rows with equal values share one cell.</summary>
                public bool RowSpanForSameValues;
                /// <summary>A shared cell gets a button that hides and shows the rows after its first.</summary>
                public bool AddExpandButton;
                /// <summary>Decides for RowSpanForSameValues whether a row (the last row before, or null) equals the next.</summary>
                public Func<Row, Row, int, bool> RowValuesEqual;
            }

            /// <summary>
            /// One row of cells. The optional span lists run parallel to Values, and a missing list
            /// or entry counts as span 1.
            /// </summary>
            public class Row
            {
                public List<string> Values = new List<string>();
                /// <summary>
                /// An entry above 1 adds a colspan attribute to that cell. The renderer still
                /// writes the cells that follow, so the row must not also hold values for the
                /// covered columns.
                /// </summary>
                public List<int> ColSpan;
                /// <summary>
                /// A span of 0 means a cell above covers this one, so it is not written. Columns
                /// with RowSpanForSameValues ignore this list and use spans computed from their
                /// values.
                /// </summary>
                public List<int> RowSpan;

                /// <summary>
                /// Reading past the end gives null. Writing past the end pads with nulls first; for
                /// example, setting [3] on a two-value row leaves four values with [2] null.
                /// </summary>
                public string this[int index]
                {
                    get { return index < Values.Count ? Values[index] : null; }
                    set
                    {
                        while (Values.Count <= index) Values.Add(null);
                        Values[index] = value;
                    }
                }
            }

            /// <summary>
            /// When not null, this is appended as it is inside a caption element, so it must
            /// already be HTML.
            /// </summary>
            public string Title;
            /// <summary>
            /// Starts empty, so a table built with the parameterless constructor renders without
            /// headers until SetColumns is called.
            /// </summary>
            public Column[] Columns = new Column[0];
            public List<Row> Rows = new List<Row>();

            public HtmlTable() { }

            public HtmlTable(string[] headers)
            {
                SetColumns(headers);
            }

            /// <summary>
            /// Starts with rowCount empty rows whose cells all have the given row span.
            /// </summary>
            public HtmlTable(string[] headers, int rowCount, int rowSpan) : this(headers)
            {
                // Every cell starts null with the same row span. Cells that a span covers keep
                // that span until NormalizeRowSpan sets them to 0; until then they are written as
                // well.
                for (int i = 0; i < rowCount; i++)
                    Rows.Add(new Row { Values = new string[headers.Length].ToList(), RowSpan = Enumerable.Repeat(rowSpan, headers.Length).ToList() });
            }

            /// <summary>
            /// One column per public property of T and one row per item, values as text.
            /// </summary>
            public static HtmlTable FromCollection<T>(IEnumerable<T> items)
            {
                // One column per public property, in the order GetProperties returns them.
                var props = typeof(T).GetProperties();
                var t = new HtmlTable(props.Select(p => p.Name).ToArray());
                // Concatenating with "" turns a null value into an empty cell and any other value
                // into its ToString text.
                t.AddRows(items.Select(o => props.Select(p => "" + p.GetValue(o)).ToArray()));
                return t;
            }

            public void SetColumns(params string[] headers)
            {
                // Replaces all columns. Id and Value both take the header text, and ColumnIndex
                // takes the position.
                Columns = headers.Select((h, i) => new Column { Id = h, Value = h, ColumnIndex = i }).ToArray();
            }

            public Row NewRow()
            {
                // Gives a row with one null value per current column. The row is not added to
                // Rows.
                return new Row { Values = new string[Columns.Length].ToList() };
            }

            public void AddRow(string[] values)
            {
                // Rows added here carry no span lists, so each of their cells has span 1.
                Rows.Add(new Row { Values = values.ToList() });
            }

            public void AddRows(IEnumerable<string[]> rows)
            {
                foreach (var r in rows) AddRow(r);
            }

            /// <summary>
            /// Marks the cells that a row span above covers with span 0, so they are not written.
            /// </summary>
            public void NormalizeRowSpan()
            {
                // Walks each column from the top. A cell with span n sets the span of the next n-1
                // rows in that column to 0 and then jumps past them, so covered cells are never
                // read as the start of a span. Example: with five rows and span 3 in row 0, rows 1
                // and 2 get 0 and the walk resumes at row 3. A span reaching past the last row
                // stops at the end.
                for (int c = 0; c < Columns.Length; c++)
                    for (int r = 0; r < Rows.Count; r++)
                    {
                        var span = GetRowSpan(Rows[r], c);
                        for (int k = 1; k < span && r + k < Rows.Count; k++)
                        {
                            var covered = Rows[r + k];
                            // A covered row with no span list gets one filled with 1s for every
                            // column, so only this column changes.
                            if (covered.RowSpan == null) covered.RowSpan = Enumerable.Repeat(1, Columns.Length).ToList();
                            covered.RowSpan[c] = 0;
                        }
                        // Together with the loop's r++, this moves r to the first row after the
                        // span.
                        if (span > 1) r += span - 1;
                    }
            }

            /// <summary>
            /// A row without a span list, or whose list is too short for the column, counts as span
            /// 1.
            /// </summary>
            internal static int GetRowSpan(Row row, int col)
            {
                return row.RowSpan != null && col < row.RowSpan.Count ? row.RowSpan[col] : 1;
            }

            public string ToHtml()
            {
                // Renders all rows with the column headers as given and cell values as they are,
                // with no mapping or renderer.
                return GetHtmlTableString(this);
            }

            public void WriteToFile(string path, bool open, string htmlBefore = null)
            {
                // The meta tag declares UTF-8, which is what File.WriteAllText writes. htmlBefore
                // comes ahead of the CSS and the table.
                File.WriteAllText(path, "<meta content=\"text/html; charset=utf-8\" http-equiv=\"Content-Type\" />" + htmlBefore + TableCssStyle + ToHtml());
                if (open) Process.Start(path);
            }
        }

        /// <summary>
        /// Cell values and header text are appended without encoding, so they must already be HTML,
        /// or renderCell must turn them into HTML. begin and count pick a slice of Rows; the
        /// default takes every row.
        /// </summary>
        public static string GetHtmlTableString(HtmlTable table, Func<string, string> mapColumn = null, RenderCellHtml renderCell = null, int begin = 0, int count = int.MaxValue)
        {
            var sb = new StringBuilder();
            sb.Append("<table>");
            if (table.Title != null) sb.Append("<caption>" + table.Title + "</caption>");
            var cols = table.Columns;
            for (int i = 0; i < cols.Length; i++)
            {
                // Changes the table's own columns. Rendering relies on ColumnIndex equalling the
                // array position, because the spans array is indexed by it.
                cols[i].ColumnIndex = i;
                if (cols[i].Id == null) cols[i].Id = cols[i].Value;
            }
            sb.Append("<thead><tr>");
            foreach (var c in cols.Where(o => !o.Hidden))
                sb.Append("<th>" + (mapColumn == null ? c.Value : mapColumn(c.Id)) + "</th>");
            sb.Append("</tr></thead><tbody>");

            // Skip and Take clamp at the end of the list, so count int.MaxValue takes the rest,
            // and a begin past the end gives no body rows.
            var rows = table.Rows.Skip(begin).Take(count).ToList();
            // Spans of columns that merge equal neighbouring values: span at the group's first row, 0 below it.
            var spans = new int[rows.Count, cols.Length];
            // For each merging column, the group's first row counts the group length and later
            // rows get 0. Example: A, A, B gives row 0 span 1, then row 1 equals row 0, so row 0
            // becomes 2 and row 1 becomes 0; row 2 differs and starts a new group with span 1.
            // Groups are computed within the slice only.
            foreach (var c in cols.Where(o => o.RowSpanForSameValues))
            {
                int start = 0;
                for (int r = 0; r < rows.Count; r++)
                {
                    spans[r, c.ColumnIndex] = 1;
                    if (r == 0) continue;
                    // Without a custom comparer, values are compared as strings, so two null cells
                    // count as equal.
                    var equal = c.RowValuesEqual != null
                        ? c.RowValuesEqual(rows[r - 1], rows[r], c.ColumnIndex)
                        : rows[r - 1][c.ColumnIndex] == rows[r][c.ColumnIndex];
                    if (equal) { spans[start, c.ColumnIndex]++; spans[r, c.ColumnIndex] = 0; }
                    else start = r;
                }
            }

            for (int r = 0; r < rows.Count; r++)
            {
                var row = rows[r];
                sb.Append("<tr>");
                // A row with more values than columns still writes the extra cells, without column
                // options. A row with fewer values writes empty cells for the missing ones.
                var cellCount = Math.Max(row.Values.Count, cols.Length);
                for (int i = 0; i < cellCount; i++)
                {
                    var col = i < cols.Length ? cols[i] : null;
                    if (col != null && col.Hidden) continue;
                    // Merging columns take the computed span; other cells take the span from the
                    // row's own list.
                    var span = col != null && col.RowSpanForSameValues ? spans[r, i] : HtmlTable.GetRowSpan(row, i);
                    if (span == 0) continue;
                    var value = row[i];
                    // For cells beyond the last column, renderCell gets null as the column key.
                    var html = renderCell == null ? value : renderCell(col == null ? null : col.Id, value);
                    sb.Append("<td");
                    if (span > 1) sb.Append(" rowspan=" + span);
                    if (row.ColSpan != null && i < row.ColSpan.Count && row.ColSpan[i] > 1) sb.Append(" colspan=" + row.ColSpan[i]);
                    sb.Append(">");
                    // A button is added only where a cell really spans several rows.
                    if (col != null && col.AddExpandButton && span > 1)
                    {
                        // The inline script toggles the display of the span-1 rows after this one.
                        // It also switches the cell's rowSpan between 1 and the group size, so the
                        // collapsed group shows only its first row and the cell still fits.
                        sb.Append("<button onclick=\"var c=this.parentNode,t=c.parentNode,n=t.nextElementSibling,k;for(k=1;k<" + span + ";k++){n.style.display=n.style.display=='none'?'':'none';n=n.nextElementSibling;}c.rowSpan=c.rowSpan==1?" + span + ":1;return false\">&#177;</button> ");
                    }
                    sb.Append(html);
                    sb.Append("</td>");
                }
                sb.Append("</tr>");
            }
            sb.Append("</tbody></table>");
            return sb.ToString();
        }

        /// <summary>
        /// Cells become text: DBNull becomes null, and any other value becomes its ToString text
        /// through concatenation.
        /// </summary>
        public static string GetHtmlTableString(DataTable table, Func<string, string> mapColumn = null, RenderCellHtml renderCell = null, int begin = 0, int count = int.MaxValue)
        {
            var t = new HtmlTable(table.Columns.Cast<DataColumn>().Select(o => o.ColumnName).ToArray());
            foreach (DataRow dr in table.Rows)
                t.Rows.Add(new HtmlTable.Row { Values = dr.ItemArray.Select(o => o == DBNull.Value ? null : "" + o).ToList() });
            // Without a renderer, the text copy is rendered directly.
            if (renderCell == null) return GetHtmlTableString(t, mapColumn, null, begin, count);
            // The renderer gets the cell's own object, not its text.
            var rows = table.Rows.Cast<DataRow>().Skip(begin).Take(count).ToList();
            // Renderer output replaces the copied text only for rows in the slice. The index is
            // offset by begin so that t.Rows[begin + r] lines up with the DataRow. The final
            // render passes no renderer, so this HTML is written as it is.
            for (int r = 0; r < rows.Count; r++)
                for (int c = 0; c < table.Columns.Count; c++)
                    t.Rows[begin + r][c] = renderCell(table.Columns[c].ColumnName, rows[r][c] == DBNull.Value ? null : rows[r][c]);
            return GetHtmlTableString(t, mapColumn, null, begin, count);
        }

        public static bool IsHtml(string s)
        {
            // True when s contains anything shaped like a start, end or self-closing tag. For
            // example, "a <b> c" is true, but "1 < 2" is false because no letter follows the '<'.
            return s != null && Regex.IsMatch(s, @"<\s*/?\s*[a-zA-Z][a-zA-Z0-9]*(\s[^<>]*)?/?\s*>");
        }

        /// <summary>
        /// Encodes the text and turns its line breaks into &lt;br&gt;.
        /// </summary>
        public static string TextToHtml(string text)
        {
            if (text == null) return null;
            // CRLF is folded to LF first, so each line break becomes exactly one <br>. For
            // example, "a\r\nb" gives "a<br>\r\nb". A lone '\r' is left as it is.
            return WebUtility.HtmlEncode(text).Replace("\r\n", "\n").Replace("\n", "<br>\r\n");
        }

        /// <summary>
        /// Keeps the markup and makes line breaks, tabs and runs of spaces show as written.
        /// </summary>
        public static string WhitespacesToHtml(string html)
        {
            if (html == null) return null;
            // Runs of spaces are replaced pair by pair from the left. Four spaces become " &nbsp;
            // &nbsp;" and three become " &nbsp; ", so a breakable space stays in each pair.
            return html.Replace("\r\n", "\n").Replace("\n", "<br>\r\n").Replace("\t", "&nbsp;&nbsp;&nbsp;&nbsp;").Replace("  ", " &nbsp;");
        }

        /// <summary>
        /// Text of HTML: line breaks for br, p, div, tr and li, no tags, entities decoded.
        /// </summary>
        public static string HtmlToText(string html)
        {
            if (html == null) return null;
            // Script and style elements are removed with their content first, so their code does
            // not end up as text.
            var s = Regex.Replace(html, @"<(script|style)[^>]*>.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            // Source line breaks do not break lines in HTML, so they become spaces. This happens
            // before the next step, which would otherwise merge its own new breaks away.
            s = Regex.Replace(s, @"[\r\n]+", " ");
            // br tags and closing block tags become CRLF. This must come before StripTags, which
            // would remove them.
            s = Regex.Replace(s, @"<\s*br\s*/?\s*>|</\s*(p|div|tr|li|h[1-6])\s*>", "\r\n", RegexOptions.IgnoreCase);
            s = StripTags(s, null);
            // Entities are decoded only after the tags are gone, so encoded text such as
            // "&lt;b&gt;" survives as literal text. The non-breaking spaces that &nbsp; decodes to
            // become plain spaces.
            return WebUtility.HtmlDecode(s).Replace('\u00a0', ' ');
        }

        /// <summary>
        /// Removes tags except those named in allowedTags (null removes all).
        /// </summary>
        public static string StripTags(string html, string[] allowedTags)
        {
            if (html == null) return null;
            // Comments are always removed, because group 1 does not match for them. Tag names are
            // compared without regard to case, and closing tags of allowed names are kept too.
            return Regex.Replace(html, @"<\s*/?\s*([a-zA-Z][a-zA-Z0-9]*)[^>]*>|<!--.*?-->", m =>
                allowedTags != null && m.Groups[1].Success && allowedTags.Contains(m.Groups[1].Value, StringComparer.OrdinalIgnoreCase) ? m.Value : "",
                RegexOptions.Singleline);
        }

        /// <summary>
        /// Writes markup characters and all non-ASCII characters as numeric entities.
        /// </summary>
        public static string CharsToHtmlEntities(string s)
        {
            if (s == null) return null;
            var sb = new StringBuilder();
            foreach (var ch in s)
            {
                // Works per UTF-16 code unit, so a character outside the Basic Multilingual Plane
                // becomes two entities. For example, U+1F600 gives &#55357;&#56832;.
                if (ch > 127 || ch == '<' || ch == '>' || ch == '&' || ch == '"' || ch == '\'') sb.Append("&#" + (int)ch + ";");
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        static string BodyContent(string html)
        {
            // The greedy match runs from the first <body> tag to the last </body>. Without a body
            // element, the input comes back unchanged, and null stays null.
            var m = Regex.Match(html ?? "", @"<body[^>]*>(.*)</body\s*>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            return m.Success ? m.Groups[1].Value : html;
        }

        /// <summary>
        /// Puts the body content of the second document at the end of the first's body.
        /// </summary>
        public static string AppendHtml(string html, string htmlToAppend)
        {
            var add = BodyContent(htmlToAppend);
            // RightToLeft finds the last closing body tag. Without one, the content is appended at
            // the very end; a null first document gives just the appended content.
            var m = Regex.Match(html ?? "", @"</body\s*>", RegexOptions.IgnoreCase | RegexOptions.RightToLeft);
            return m.Success ? html.Insert(m.Index, add) : html + add;
        }

        /// <summary>
        /// Puts the text, as HTML, at the start of the document's body.
        /// </summary>
        public static string PrependText(string text, string html)
        {
            var add = TextToHtml(text);
            var m = Regex.Match(html ?? "", @"<body[^>]*>", RegexOptions.IgnoreCase);
            // The text is inserted right after the first body start tag, or in front of everything
            // when there is none.
            return m.Success ? html.Insert(m.Index + m.Length, add) : add + html;
        }

        /// <summary>
        /// Encodes the text and gives every long token (hash, base64, hex) that occurs more than
        /// once the same background colour at each occurrence.
        /// </summary>
        public static string ColorSameStrings(string s)
        {
            // Tokens are runs of at least 16 characters from the base64 alphabet, kept in order of
            // first occurrence. The i-th repeated token gets hue i*137 mod 360 (0, 137, 274, 51,
            // ...), which spreads neighbouring colours apart.
            var tokens = Regex.Matches(s, @"[A-Za-z0-9+/=]{16,}").Cast<Match>().GroupBy(m => m.Value).Where(g => g.Count() > 1).Select(g => g.Key).ToList();
            var colors = tokens.Select((t, i) => new { t, c = "hsl(" + (i * 137 % 360) + ",80%,80%)" }).ToDictionary(o => o.t, o => o.c);
            var sb = new StringBuilder();
            int pos = 0;
            // A second pass over the same matches encodes the text between tokens. Tokens that
            // occur only once are encoded without a span.
            foreach (Match m in Regex.Matches(s, @"[A-Za-z0-9+/=]{16,}"))
            {
                sb.Append(WebUtility.HtmlEncode(s.Substring(pos, m.Index - pos)));
                string color;
                if (colors.TryGetValue(m.Value, out color)) sb.Append("<span style=\"background-color:" + color + "\">" + WebUtility.HtmlEncode(m.Value) + "</span>");
                else sb.Append(WebUtility.HtmlEncode(m.Value));
                pos = m.Index + m.Length;
            }
            sb.Append(WebUtility.HtmlEncode(s.Substring(pos)));
            return sb.ToString();
        }

        public static string ImageToDataUri(Image img)
        {
            using (var ms = new MemoryStream())
            {
                // The image is always saved as PNG, whatever format it was loaded from.
                img.Save(ms, ImageFormat.Png);
                return "data:image/png;base64," + Convert.ToBase64String(ms.ToArray());
            }
        }

        public static Image DataUriToImage(string dataUri)
        {
            // Only the ";base64," marker is checked; the media type before it is not. Non-base64
            // data URIs throw FormatException. The MemoryStream is not disposed, because
            // Image.FromStream needs its stream open for the image's lifetime.
            var m = Regex.Match(dataUri ?? "", @"^data:[^,]*;base64,(.*)$", RegexOptions.Singleline);
            if (!m.Success) throw new FormatException("Not a base64 data URI");
            return Image.FromStream(new MemoryStream(Convert.FromBase64String(m.Groups[1].Value)));
        }

        /// <summary>
        /// A form of a page: where it posts and the values its inputs carry.
        /// </summary>
        public class HtmlForm
        {
            /// <summary>
            /// Null when the form tag has no action attribute.
            /// </summary>
            public string Action;
            /// <summary>
            /// Defaults to "get" when the form tag has no method attribute.
            /// </summary>
            public string Method;
            /// <summary>
            /// Keyed by input name. A later input with the same name overwrites an earlier one.
            /// </summary>
            public Dictionary<string, string> Fields = new Dictionary<string, string>();
        }

        static string Attr(string tag, string name)
        {
            // Accepts double-quoted, single-quoted or unquoted values, and decodes entities in the
            // result. The first match in the tag wins.
            var m = Regex.Match(tag, @"\b" + name + @"\s*=\s*(""(?<v>[^""]*)""|'(?<v>[^']*)'|(?<v>[^\s>]+))", RegexOptions.IgnoreCase);
            return m.Success ? WebUtility.HtmlDecode(m.Groups["v"].Value) : null;
        }

        /// <summary>
        /// The first form of the page, with its named inputs and their values.
        /// </summary>
        public static HtmlForm GetHtmlForm(string html)
        {
            // Only the first form is read, up to its first closing tag.
            var m = Regex.Match(html, @"(<form\b[^>]*>)(.*?)</form\s*>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            if (!m.Success) return null;
            var form = new HtmlForm { Action = Attr(m.Groups[1].Value, "action"), Method = Attr(m.Groups[1].Value, "method") ?? "get" };
            // Only a value attribute is read. textarea and select fields, whose values are not in
            // an attribute, get "". Checkboxes are included whether or not they are checked.
            foreach (Match input in Regex.Matches(m.Groups[2].Value, @"<(input|textarea|select)\b[^>]*>", RegexOptions.IgnoreCase))
            {
                var name = Attr(input.Value, "name");
                if (name != null) form.Fields[name] = Attr(input.Value, "value") ?? "";
            }
            return form;
        }
    }
}
