using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using obvaRel.Xsd;

namespace obvaRel.Util
{
    /// <summary>
    /// Writing of values, attributes and elements for the generated Serialize methods, and quick
    /// looks at the root element and declaration of an XML file.
    /// </summary>
    public static class XmlUtil
    {
        public class NamespaceWithLocation
        {
            public string Namespace;
            public string Location;
        }

        /// <summary>
        /// Text form of a value as XML writes it; null stays null.
        /// </summary>
        public static string ToXmlString(object value)
        {
            switch (value)
            {
                case null: return null;
                case string s: return s;
                case bool b: return XmlConvert.ToString(b);
                case DateTime d: return XmlConvert.ToString(d, XmlDateTimeSerializationMode.RoundtripKind);
                case DateTimeOffset d: return XmlConvert.ToString(d);
                case TimeSpan t: return XmlConvert.ToString(t);
                case Guid g: return XmlConvert.ToString(g);
                case byte[] a: return Convert.ToBase64String(a);
                case decimal m: return XmlConvert.ToString(m);
                case double m: return XmlConvert.ToString(m);
                case float m: return XmlConvert.ToString(m);
                case BigInteger i: return i.ToString();
                case IFormattable f: return f.ToString(null, System.Globalization.CultureInfo.InvariantCulture);
            }
            var m2 = value.GetType().GetMethod("SerializeToString", Type.EmptyTypes);
            if (m2 != null && m2.ReturnType == typeof(string))
                return (string)m2.Invoke(value, null);
            return value.ToString();
        }

        public static void WriteValue(this XmlWriter xw, object value)
        {
            var s = ToXmlString(value);
            if (s != null) xw.WriteString(s);
        }

        /// <summary>
        /// A null value writes nothing.
        /// </summary>
        public static void WriteAttribute(this XmlWriter xw, object value, string name, string ns = "")
        {
            var s = ToXmlString(value);
            if (s == null) return;
            if (ns == "http://www.w3.org/XML/1998/namespace")
                xw.WriteAttributeString("xml", name, ns, s);
            else
                xw.WriteAttributeString(name, ns ?? "", s);
        }

        /// <summary>
        /// Writes one element per value; a list writes one element per item, an object that
        /// serializes itself writes its content inside the element.
        /// </summary>
        public static void WriteElement(this XmlWriter xw, object o, string n, string ns = "")
        {
            if (o == null) return;
            if (o is IEnumerable list && !(o is string) && !(o is byte[]))
            {
                foreach (var item in list) WriteElement(xw, item, n, ns);
                return;
            }
            if (o is INativeSerializable)
            {
                WriteSerializableElement(xw, o, n, ns);
                return;
            }
            xw.WriteStartElement(n, ns ?? "");
            WriteValue(xw, o);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Writes the object's content under the given element name.
        /// </summary>
        public static void WriteSerializableElement(this XmlWriter xw, object o, string n, string ns = "")
        {
            if (o == null) return;
            if (!(o is INativeSerializable s))
            {
                WriteElement(xw, o, n, ns);
                return;
            }
            xw.WriteStartElement(n, ns ?? "");
            s.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Writes an object that carries its own element names (a choice, group or any-content):
        /// its content goes straight into the current element. A Node or plain value under an
        /// xs:any is written as it stands.
        /// </summary>
        public static void WriteOpaqueSerializableElement(this XmlWriter xw, object o)
        {
            if (o == null) return;
            if (o is INativeSerializable s)
                s.Serialize(xw);
            else if (o is Node n)
                WriteNode(xw, n);
            else
                WriteValue(xw, o);
        }

        /// <summary>
        /// Writes back a Node tree read from XML (an element with its attribute and text
        /// children).
        /// </summary>
        static void WriteNode(XmlWriter xw, Node n)
        {
            if (n.XmlNodeType == XmlNodeType.Text)
            {
                xw.WriteString(n.Value);
                return;
            }
            if (n.XmlNodeType != XmlNodeType.Element)
            {
                foreach (var c in n.ChildNodes) WriteNode(xw, c);
                return;
            }
            xw.WriteStartElement(n.Prefix, n.XmlName, n.XmlNamespace);
            foreach (var a in n.ChildNodes.Where(o => o.XmlNodeType == XmlNodeType.Attribute))
                xw.WriteAttributeString(a.Prefix, a.XmlName, a.XmlNamespace, a.Value);
            foreach (var c in n.ChildNodes.Where(o => o.XmlNodeType != XmlNodeType.Attribute))
                WriteNode(xw, c);
            xw.WriteEndElement();
        }

        #region root element and declaration
        static XmlReader CreateRootReader(Stream s, DtdProcessing dtd = DtdProcessing.Ignore)
        {
            var xr = XmlReader.Create(s, new XmlReaderSettings { XmlResolver = null, DtdProcessing = dtd, IgnoreComments = true, IgnoreWhitespace = true });
            xr.MoveToContent();
            return xr;
        }

        /// <summary>
        /// "namespace:localName" of the root element; ":localName" when it has no namespace.
        /// </summary>
        public static string ReadRootElementQName(Stream s)
        {
            using (var xr = CreateRootReader(s))
                return xr.NamespaceURI + ":" + xr.LocalName;
        }
        public static string ReadRootElementQName(string path)
        {
            using (var fs = File.OpenRead(path)) return ReadRootElementQName(fs);
        }
        public static string ReadRootElementQName(byte[] data)
        {
            using (var ms = new MemoryStream(data)) return ReadRootElementQName(ms);
        }

        public static string ReadRootElement(byte[] data)
        {
            using (var ms = new MemoryStream(data))
            using (var xr = CreateRootReader(ms))
                return xr.LocalName;
        }

        /// <summary>
        /// Value of an attribute of the root element; a missing one throws unless throwIfMissing is
        /// false, then null is returned.
        /// </summary>
        public static string ReadRootXmlAttr(string path, string ns, string name, bool throwIfMissing = true)
        {
            using (var fs = File.OpenRead(path))
            using (var xr = CreateRootReader(fs))
            {
                var v = string.IsNullOrEmpty(ns) ? xr.GetAttribute(name) : xr.GetAttribute(name, ns) ?? xr.GetAttribute(name);
                if (v == null && name == "schemaLocation") v = xr.GetAttribute(name, XmlReaderEx.XsiNamespace);
                if (v == null && throwIfMissing)
                    throw new Exception("Attribute '" + name + "' not found on the root element of " + path);
                return v;
            }
        }

        /// <summary>
        /// A document that declares a DTD is refused.
        /// </summary>
        public static void CheckDtd(string path)
        {
            using (var fs = File.OpenRead(path))
            using (var xr = XmlReader.Create(fs, new XmlReaderSettings { XmlResolver = null, DtdProcessing = DtdProcessing.Parse }))
            {
                while (xr.Read() && xr.NodeType != XmlNodeType.Element)
                    if (xr.NodeType == XmlNodeType.DocumentType)
                        throw new ParsingException("DTD (<!DOCTYPE " + xr.Name + ">) is not allowed", (IXmlLineInfo)xr);
            }
        }

        static readonly Regex EncodingAttr = new Regex(@"^\s*<\?xml[^>]*\bencoding\s*=\s*[""']([^""']+)[""']");

        /// <summary>
        /// The encoding named in the XML declaration, or null when there is none.
        /// </summary>
        public static string GetXmlEncodingAttributeValue(string path)
        {
            var buf = new byte[1024];
            int n;
            using (var fs = File.OpenRead(path)) n = fs.Read(buf, 0, buf.Length);
            var head = Encoding.ASCII.GetString(buf, 0, n).TrimStart('\uFEFF', '?');
            var i = head.IndexOf("<?xml", StringComparison.Ordinal);
            if (i < 0) return null;
            var m = EncodingAttr.Match(head.Substring(i));
            return m.Success ? m.Groups[1].Value : null;
        }

        /// <summary>
        /// The encoding that the XML declaration of this text names, else (none, or a name unknown here) UTF-8.
        /// </summary>
        public static Encoding GetDeclaredEncoding(string xml)
        {
            var m = EncodingAttr.Match(xml.TrimStart('\uFEFF'));
            try { return m.Success ? Encoding.GetEncoding(m.Groups[1].Value) : Encoding.UTF8; }
            catch (ArgumentException) { return Encoding.UTF8; }
        }

        /// <summary>
        /// The encoding of the file: its byte order mark, else its XML declaration, else UTF-8.
        /// </summary>
        public static Encoding GetXmlEncoding(string path)
        {
            using (var sr = new StreamReader(path, new UTF8Encoding(false), true))
            {
                sr.Peek();
                if (!(sr.CurrentEncoding is UTF8Encoding) || sr.CurrentEncoding.GetPreamble().Length > 0)
                    return sr.CurrentEncoding;
            }
            var name = GetXmlEncodingAttributeValue(path);
            return name == null ? Encoding.UTF8 : Encoding.GetEncoding(name);
        }
        #endregion
    }
}
