/*
 * Turns a WS-Security utility Created element into an object and writes it back out. Every entry
 * point (a string as UTF-8, a file, or a file copied to memory first) goes through the Stream
 * overload. That overload opens an XmlReaderEx and calls the reader-level Deserialize, which fills
 * Id and Value. Serialization wraps the base writer in a Created element in the utility namespace.
 */
using System;
using obvaRel.Util;
using System.IO;
using System.Xml;
using System.ComponentModel;
using System.Xml.Schema;
using obvaRel.Xsd;
using System.Runtime.CompilerServices;

namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__utility__1_0_xsd {
 [obvaRel.Util.Field(NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:Created")]
 public class Created: AttributedDateTime, INativeSerializable, IValidatable, INotifyPropertyChanged
 {
  
  public override void Serialize(XmlWriter xw) {
    base.Serialize(xw);
  }
  
  /// <summary>
  /// Serialize writes only what goes inside the element; this wraps it in the named start and end
  /// tags.
  /// </summary>
  public override void SerializeAsElement(XmlWriter xw) {
    xw.WriteStartElement("Created", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
    Serialize(xw);
    xw.WriteEndElement();
  }
  
  public static Created Deserialize(XmlReaderEx xr) {
    if(!CanDeserialize(xr, "Created", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd")) throw new UnexpectedNodeException("'http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:Created'", xr);
    Created ret = new Created();
    // The empty namespace matches only an unqualified Id attribute, so a prefixed wsu:Id is not
    // read here.
    if(xr.MoveToAttribute("Id", "")) ret.Id = xr.ReadContentAsString();
    
    xr.MoveToElement();
    if(!xr.IsEmptyElement) {
      // The reader moves past the start tag before the text is read; for <Created
      // Id="a">x</Created>, Id becomes "a" and Value becomes "x".
      int d1 = xr.Depth; xr.Read(); xr.ObjectParsingStart(ret);
      ret.Value = xr.ReadContentAsString();
      // Any child element instead of plain text leaves the reader off the end tag and is rejected.
      if(xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr); }
    else xr.ObjectParsingStart(ret);
    
    xr.ObjectParsingEnd(ret);
    // This steps past the end tag, or past an empty element, so the caller's reader sits on the
    // next sibling.
    xr.Read();
    return ret;
  }
  public static Created Deserialize(Stream sr) {
    XmlReaderEx reader = null;
    // Whitespace and comments are skipped, and no external resources or DTD are used.
    XmlReaderSettings settings = new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore };
    try {
      reader = XmlReaderEx.Create(sr, settings, null);
      reader.MoveToContent();
      Created ret = null;
      try {
        ret = Created.Deserialize(reader); }
      catch(Exception ex) {
        throw ParsingException.ReThrow(ex, reader); }
      // Anything left after the root element makes the whole parse fail.
      if(!reader.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", reader);
      return ret; }
    finally {
      if(reader != null) ((IDisposable)reader).Dispose(); }
  }
  public static Created Deserialize(string s) {
    return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
  }
  public static Created DeserializeFromFile(string path) {
    using(var fs = System.IO.File.OpenRead(path)) {
      return Deserialize(fs); }
  }
  /// <summary>
  /// The file is read asynchronously into memory, but parsing then runs synchronously.
  /// </summary>
  public static async System.Threading.Tasks.Task<Created> DeserializeFromFileAsync(string path) {
    using(var ms = new MemoryStream()) {
      using(var fs = System.IO.File.OpenRead(path)) {
        await fs.CopyToAsync(ms); }
      ms.Position = 0;
      return Deserialize(ms); }
  }
  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
  }
  
  /// <summary>
  /// Only top-level values are assigned, so the copy and the source share the same anyAttribute.
  /// </summary>
  public Created CopyTo(Created dest) {
    dest.Id = Id;
    dest.anyAttribute = anyAttribute;
    dest.Value = Value;
    return dest; }
}
}
