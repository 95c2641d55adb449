extern alias dmp;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Diff = dmp::DiffMatchPatch.Diff;
using Operation = dmp::DiffMatchPatch.Operation;

namespace DiffMatchPatch
{
    /// <summary>
    /// The DiffMatchPatch package's diff_match_patch with the HTML rendering the document action
    /// diffs use: removed text in a deleted span, added text in a new span.
    /// </summary>
    public class diff_match_patch : dmp::DiffMatchPatch.diff_match_patch
    {
        public static string GetDeletedSpan(string text)
        {
            return "<del style=\"background:#ffe6e6;\">" + WebUtility.HtmlEncode(text) + "</del>";
        }

        public static string GetNewSpan(string text)
        {
            return "<ins style=\"background:#e6ffe6;\">" + WebUtility.HtmlEncode(text) + "</ins>";
        }

        public string DiffsToHtml(List<Diff> diffs)
        {
            var html = new StringBuilder();
            foreach (var d in diffs)
            {
                if (d.operation == Operation.DELETE) html.Append(GetDeletedSpan(d.text));
                else if (d.operation == Operation.INSERT) html.Append(GetNewSpan(d.text));
                else html.Append(WebUtility.HtmlEncode(d.text));
            }
            return html.ToString();
        }
    }
}
