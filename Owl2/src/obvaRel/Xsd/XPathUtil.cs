using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;

namespace obvaRel.Xsd
{
    /// <summary>
    /// Finds the line of a violation path ("Q{ns}name[2]/Q{ns}child[@attr]", as the generated
    /// Validate methods build it) in the validated XML file.
    /// </summary>
    public class XPathUtil
    {
        static readonly Regex Segment = new Regex(@"^Q\{(?<ns>[^}]*)\}(?:[^:\[]+:)?(?<local>[^\[]+)(?:\[(?<idx>\d+)\])?$");
        static readonly Regex Attribute = new Regex(@"\[@(?<attr>[^\]]+)\]$");

        readonly XDocument doc;

        public XPathUtil(string path)
        {
            doc = XDocument.Load(path, LoadOptions.SetLineInfo);
        }

        /// <summary>
        /// The path of the element that holds the given element or attribute.
        /// </summary>
        public string GetParent(string xPath)
        {
            if (string.IsNullOrEmpty(xPath)) return xPath;
            if (Attribute.IsMatch(xPath)) return Attribute.Replace(xPath, "");
            var i = xPath.LastIndexOf('/');
            return i < 0 ? "" : xPath.Substring(0, i);
        }

        /// <summary>
        /// Line and position of the node the path names; null when it is not in the file.
        /// </summary>
        public IXmlLineInfo GetLine(string xPath)
        {
            if (xPath == null) return null;
            string attr = null;
            var m = Attribute.Match(xPath);
            if (m.Success)
            {
                attr = m.Groups["attr"].Value;
                xPath = xPath.Substring(0, m.Index);
            }
            XElement current = null;
            foreach (var s in xPath.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var sm = Segment.Match(s);
                if (!sm.Success) return null;
                XName name = XName.Get(sm.Groups["local"].Value, sm.Groups["ns"].Value);
                var idx = sm.Groups["idx"].Success ? int.Parse(sm.Groups["idx"].Value) : 1;
                if (current == null && doc.Root.Name == name && idx == 1)
                    current = doc.Root;
                else
                {
                    current = (current ?? doc.Root).Elements(name).Skip(idx - 1).FirstOrDefault();
                    if (current == null) return null;
                }
            }
            if (current == null) current = doc.Root;
            if (attr != null)
            {
                var a = current.Attributes().FirstOrDefault(o => o.Name.LocalName == attr);
                if (a != null) return a;
            }
            return current;
        }
    }
}
