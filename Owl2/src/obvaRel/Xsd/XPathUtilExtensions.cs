using System.Text.RegularExpressions;

namespace obvaRel.Xsd
{
    public static class XPathUtilExtensions
    {
        static readonly Regex Namespace = new Regex(@"Q\{[^}]*\}");

        /// <summary>
        /// A violation path without its namespace parts, e.g. "Q{urn:x}a[1]/Q{urn:x}b" gives
        /// "a[1]/b".
        /// </summary>
        public static string MakeReadable(this string xPath)
        {
            return xPath == null ? null : Namespace.Replace(xPath, "");
        }
    }
}
