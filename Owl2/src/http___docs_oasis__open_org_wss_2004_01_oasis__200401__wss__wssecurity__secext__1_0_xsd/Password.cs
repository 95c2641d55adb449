/*
 * Maps the WS-Security secext Password and Nonce elements to objects that extend text-content base
 * types, and writes them back out as namespaced elements. Deserialize(xr) requires the reader to
 * be on the matching start element. It reads the Id attribute from the utility namespace and Type
 * or EncodingType with no namespace, takes the text content as Value, and leaves the reader just
 * past the element. The Stream, string and file overloads all build a configured XmlReaderEx, send
 * parse errors through ParsingException.ReThrow, and require the input to be fully consumed.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.IO;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using xr = obvaRel.Xsd.XmlReaderEx;

namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__secext__1_0_xsd
{
  /// <summary>
  /// <pre>
  /// <xsd:element name="Password">
  /// <xsd:complexType>
  /// <xsd:simpleContent>
  /// <xsd:extension base="wsse:passwordString">
  /// <xsd:attribute name="Type" type="xsd:anyURI" use="optional">
  /// <xsd:annotation>
  /// <xsd:documentation>
  /// This attribute is used to indicate the actual password 
  /// type which is a QNAME.
  /// </xsd:documentation>
  /// </xsd:annotation>
  /// </xsd:attribute>
  /// </xsd:extension>
  /// </xsd:simpleContent>
  /// </xsd:complexType>
  /// </xsd:element>
  /// </pre>
  /// </summary>
  [Field(NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:Password")]
  public class Password : PasswordString, INativeSerializable, IValidatable
  {
    public override void Serialize(XmlWriter xw)
    {
      base.Serialize(xw);
    }
    public override void SerializeAsElement(XmlWriter xw)
    {
      // The base Serialize call writes the attributes and text content inside this wrapper, so the
      // start and end tags must surround it in this order.
      xw.WriteStartElement("Password", @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
      Serialize(xw);
      xw.WriteEndElement();
    }

    public static new Password Deserialize(xr xr)
    {
      // Ordinal comparison of name, namespace and node type; a text node, end tag or a Password in
      // another namespace all throw here, naming the expected qualified name.
      if (!CanDeserialize(xr, "Password", @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")) throw new UnexpectedNodeException(@"'http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:Password'", xr);
      var data = new Password();
      // Id is looked up in the utility namespace, not secext, so an unqualified Id attribute is
      // not read; absent attributes leave the properties at their defaults.
      if (xr.MoveToAttribute("Id", @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd"))
      {
        data.Id = xr.ReadContentAsString();
      }
      // An empty namespace matches only an unqualified Type attribute.
      if (xr.MoveToAttribute("Type", ""))
      {
        data.Type = xr.ReadContentAsString();
      }
      // MoveToAttribute leaves the reader on an attribute node, and IsEmptyElement and Read below
      // must act on the element itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        var depth = xr.Depth;
        // Steps from the start tag to the first child node; ReadContentAsString then joins text
        // until a non-text node, which must be the end tag, so a child element throws. For
        // <Password>abc</Password> Value becomes "abc".
        xr.Read();
        xr.ObjectParsingStart(data);
        data.Value = xr.ReadContentAsString();
        if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
      }
      else
      {
        xr.ObjectParsingStart(data);
      }
      xr.ObjectParsingEnd(data);
      // Moves past the end tag or the self-closing tag, so the caller's reader sits on the next
      // sibling.
      xr.Read();
      return data;
    }

    public static new Password Deserialize(Stream sr)
    {
      // Whitespace and comment nodes are skipped, DTDs are ignored and no resolver is set, so no
      // external resources are fetched.
      using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null))
      {
        // Skips the XML declaration and other leading non-content nodes so the reader starts on
        // the root element.
        xr.MoveToContent();
        Password result;
        try
        {
          result = Deserialize(xr);
        }
        catch (Exception e)
        {
          // Any parsing exception is passed with the reader to ParsingException.ReThrow, and
          // whatever that returns is thrown.
          throw ParsingException.ReThrow(e, xr);
        }
        // The root element must be the last thing in the input; any node still left after it
        // throws.
        if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
        return result;
      }
    }
    public static new Password Deserialize(string s)
    {
      // The string is encoded as UTF-8 bytes before parsing.
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    public static new Password DeserializeFromFile(string path)
    {
      using (var sr = File.OpenRead(path))
        return Deserialize(sr);
    }
    public static new async Task<Password> DeserializeFromFileAsync(string path)
    {
      // The whole file is buffered in memory asynchronously, then parsed synchronously.
      using (var ms = new MemoryStream())
      {
        using (var sr = File.OpenRead(path))
        {
          await sr.CopyToAsync(ms);
        }
        // CopyToAsync leaves the stream at its end; without rewinding, the reader would see no
        // content.
        ms.Position = 0;
        return Deserialize(ms);
      }
    }

    /// <summary>
    /// All three checks must hold; an end tag with the right name and namespace is rejected by the
    /// node type test.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return
        (xr.NamespaceURI == ns) &&
        (xr.LocalName == localName) &&
        (xr.NodeType == XmlNodeType.Element);
    }
    /// <summary>
    /// Properties are assigned directly onto dest, and no new objects are created here; dest is
    /// returned so the call can be chained.
    /// </summary>
    public new Password CopyTo(Password dest)
    {
      dest.Id = Id;
      dest.anyAttribute = anyAttribute;
      dest.Value = Value;
      dest.Type = Type;
      dest.Value = Value;
      return dest;
    }
  }
  /// <summary>
  /// <pre>
  /// <xsd:element name="Nonce">
  /// <xsd:complexType>
  /// <xsd:simpleContent>
  /// <xsd:extension base="wsse:encodedString">
  /// </xsd:extension>
  /// </xsd:simpleContent>
  /// </xsd:complexType>
  /// </xsd:element>
  /// </pre>
  /// </summary>
  [Field(NodeUri = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:Nonce")]
  public class Nonce : EncodedString, INativeSerializable, IValidatable
  {
    public override void Serialize(XmlWriter xw)
    {
      base.Serialize(xw);
    }
    public override void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("Nonce", @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd");
      Serialize(xw);
      xw.WriteEndElement();
    }

    public static new Nonce Deserialize(xr xr)
    {
      // Same contract as Password: the reader must be on a secext Nonce start element.
      if (!CanDeserialize(xr, "Nonce", @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd")) throw new UnexpectedNodeException(@"'http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd:Nonce'", xr);
      var data = new Nonce();
      if (xr.MoveToAttribute("Id", @"http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd"))
      {
        data.Id = xr.ReadContentAsString();
      }
      // EncodingType is read only when it is unqualified; Id follows the same utility-namespace
      // rule as in Password.
      if (xr.MoveToAttribute("EncodingType", ""))
      {
        data.EncodingType = xr.ReadContentAsString();
      }
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        var depth = xr.Depth;
        xr.Read();
        xr.ObjectParsingStart(data);
        // Text is read as-is; no decoding by EncodingType happens here.
        data.Value = xr.ReadContentAsString();
        if (xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr);
      }
      else
      {
        xr.ObjectParsingStart(data);
      }
      xr.ObjectParsingEnd(data);
      xr.Read();
      return data;
    }

    public static new Nonce Deserialize(Stream sr)
    {
      using (var xr = XmlReaderEx.Create(sr, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore }, null))
      {
        xr.MoveToContent();
        Nonce result;
        try
        {
          result = Deserialize(xr);
        }
        catch (Exception e)
        {
          throw ParsingException.ReThrow(e, xr);
        }
        if (!xr.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", xr);
        return result;
      }
    }
    public static new Nonce Deserialize(string s)
    {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    public static new Nonce DeserializeFromFile(string path)
    {
      using (var sr = File.OpenRead(path))
        return Deserialize(sr);
    }
    public static new async Task<Nonce> DeserializeFromFileAsync(string path)
    {
      using (var ms = new MemoryStream())
      {
        using (var sr = File.OpenRead(path))
        {
          await sr.CopyToAsync(ms);
        }
        ms.Position = 0;
        return Deserialize(ms);
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return
        (xr.NamespaceURI == ns) &&
        (xr.LocalName == localName) &&
        (xr.NodeType == XmlNodeType.Element);
    }
    /// <summary>
    /// Same direct assignment as Password.CopyTo, with EncodingType in place of Type.
    /// </summary>
    public new Nonce CopyTo(Nonce dest)
    {
      dest.Id = Id;
      dest.anyAttribute = anyAttribute;
      dest.Value = Value;
      dest.EncodingType = EncodingType;
      dest.Value = Value;
      return dest;
    }
  }
}
