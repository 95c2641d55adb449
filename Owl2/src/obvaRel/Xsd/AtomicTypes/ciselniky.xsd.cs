/*
 * Pairs a code string set by the constructor with a Language field that callers set separately.
 */
using System.Xml.XPath;
using System.Xml.Serialization;
using System.Numerics;

namespace obvaRel.Xsd.AtomicTypes
{
    public class CodeSnippet
    {
        public string Code;
        public string Language;
        public CodeSnippet(string code) { Code = code; }
    }
}
