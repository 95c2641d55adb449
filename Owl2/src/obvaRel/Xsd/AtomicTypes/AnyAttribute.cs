/*
 * Holds arbitrary attributes, each with a prefix, namespace, local name and value, and writes them
 * in list order to an XmlWriter.
 */
using System.Collections.Generic;
using System.Xml;
using obvaRel.Util;

namespace obvaRel.Xsd.AtomicTypes
{
    public class AnyAttribute
    {
        public class AttrDef
        {
            public string Prefix;
            public string Ns;
            public string Name;
            public object Value;
        }

        public List<AttrDef> Attrs = new List<AttrDef>();

        public void WriteAttrs(XmlWriter xw)
        {
            // Concatenating with an empty string turns a null Value into an empty attribute value.
            foreach (var att in Attrs)
                xw.WriteAttributeString(att.Prefix, att.Name, att.Ns, "" + att.Value);
        }
    }
}
