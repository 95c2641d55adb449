/*
 * Two XML-bound classes, dat_dn and dat_de, each hold a text Value and an optional format
 * attribute, and convert between XML, in-memory copies and Node trees. Parsing goes from the
 * string, file and stream entry points into the XmlReaderEx overload. Problems found on the way
 * are recorded on the reader and raised together once parsing ends, so one bad document reports
 * every issue found. Copying goes through a MappingContext so that an object already filled in a
 * copy run is not filled again. The two classes differ only in element name and schema line
 * numbers.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.http___tempuri_org_ds032002 {
  [Field(NodeUri = "http://tempuri.org/ds032002:dat_dn", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
  public class dat_dn : _dat_dnType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
    /// <summary>
    /// Marked NotMapped and XmlIgnore, so the parent link is left out of database mapping and XML
    /// output, and CopyToAtomic does not copy it either.
    /// </summary>
    [NotMapped]
    [XmlIgnore]
    [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:dat_dn:__Parent")]
    public object __Parent { get; set; }
    public override void Serialize(XmlWriter xw) {
      base.Serialize(xw);
    }
    /// <summary>
    /// Writes the dat_dn element in its namespace and puts the base type's attributes and content
    /// inside it.
    /// </summary>
    public override void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("dat_dn", "http://tempuri.org/ds032002");
      Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Expects the reader on the dat_dn start tag; a wrong node is recorded, not thrown, and
    /// parsing still goes on.
    /// </summary>
    public static dat_dn Deserialize(XmlReaderEx xr) {
      if (!CanDeserialize(xr, "dat_dn", "http://tempuri.org/ds032002"))
        xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:dat_dn'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 284 });
      if (xr.MoveToFirstAttribute()) {
        var knownAttrs = new HashSet<string> { ":format" };
        // Attribute keys are "namespace:localName", so an unqualified format becomes ":format"; an
        // unqualified foo="x" gives ":foo", is not known, and is recorded as unexpected. xmlns and
        // xsi attributes are always allowed.
        do if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 284 }); while (xr.MoveToNextAttribute());
      }
      var o = new dat_dn();
      if (xr.MoveToAttribute("format", "")) xr.Try(() => o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 288);
      // Moves back from the attributes to the element so that IsEmptyElement and Depth refer to
      // it.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        var __depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // Reads the text content; after it the reader should sit on the closing tag.
        o.Value = xr.ReadContentAsString();
        if (xr.NodeType != XmlNodeType.EndElement) {
          // Content such as a child element is recorded, then skipped until the reader is back at
          // the element's depth, which is its end tag.
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 284 });
          while (xr.Read() && xr.Depth != __depth) ;
        }
      } else
        xr.ObjectParsingStart(o);
      // Moves past the end tag, or past the whole self-closing element, so the caller's next node
      // is current.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Collects a trailing-content error and any thrown exception, then raises them together; with
    /// no problems it returns the parsed object.
    /// </summary>
    public static dat_dn Deserialize(Stream sr, string path = null) {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
        dat_dn o = null;
        try {
          o = Deserialize(xr);
          // Anything left after the root element counts as a not fully parsed document.
          if (!xr.EOF)
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch (Exception ex) {
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    public static dat_dn Deserialize(string s) {
      // The string is encoded as UTF-8 before parsing.
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    public static dat_dn DeserializeFromFile(string path) {
      using (var fs = File.OpenRead(path))
        return Deserialize(fs);
    }
    public static async Task<dat_dn> DeserializeFromFileAsync(string path) {
      using (var ms = new MemoryStream())
      using (var fs = File.OpenRead(path)) {
        // Loads the whole file into memory without blocking, then parses it synchronously;
        // Position is reset because the copy leaves the stream at its end.
        await fs.CopyToAsync(ms);
        ms.Position = 0;
        return Deserialize(ms);
      }
    }
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    public dat_dn CopyTo(dat_dn dest, MappingContext ctx) {
      // When dest is already in DestInstances, it is returned as it stands, so an object reached
      // twice in one copy run is filled only once.
      if (!ctx.DestInstances.Add(dest)) return dest; // nevytvareji se vzdy nove objekty
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }
    public object Clone() {
      // A new context each time means a clone never shares copied objects with another copy run.
      return CopyTo(new dat_dn(), new MappingContext());
    }
    public dat_dn CopyToAtomic(dat_dn dest) {
      dest.format = format;
      dest.Value = Value;
      return dest;
    }

    /// <summary>
    /// A Node already known to ctx for this object has its children added to _n; otherwise the base
    /// type builds the node.
    /// </summary>
    public override Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node { Name = "dat_dn" };
      Node typeNode;
      if (ctx.TryGetNode(this, out typeNode)) {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
      } else
        return base.ToNode(_n, ctx);
    }
  }
}
namespace Dasta4.http___tempuri_org_ds032002 {
  /// <summary>
  /// Same shape as dat_dn, for the dat_de element, with errors tied to its own schema line.
  /// </summary>
  [Field(NodeUri = "http://tempuri.org/ds032002:dat_de", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
  public class dat_de : _dat_deType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
    [NotMapped]
    [XmlIgnore]
    [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:dat_de:__Parent")]
    public object __Parent { get; set; }
    public override void Serialize(XmlWriter xw) {
      base.Serialize(xw);
    }
    public override void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("dat_de", "http://tempuri.org/ds032002");
      Serialize(xw);
      xw.WriteEndElement();
    }
    /// <summary>
    /// Mirrors dat_dn.Deserialize: a wrong start node and unknown attributes are recorded, and the
    /// text goes into Value.
    /// </summary>
    public static dat_de Deserialize(XmlReaderEx xr) {
      if (!CanDeserialize(xr, "dat_de", "http://tempuri.org/ds032002"))
        xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:dat_de'", xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 252 });
      if (xr.MoveToFirstAttribute()) {
        var knownAttrs = new HashSet<string> { ":format" };
        do if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 252 }); while (xr.MoveToNextAttribute());
      }
      var o = new dat_de();
      if (xr.MoveToAttribute("format", "")) xr.Try(() => o.format = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 256);
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        var __depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        o.Value = xr.ReadContentAsString();
        // Any node other than the end tag after the text is recorded and skipped down to the
        // element's own depth.
        if (xr.NodeType != XmlNodeType.EndElement) {
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 252 });
          while (xr.Read() && xr.Depth != __depth) ;
        }
      } else
        xr.ObjectParsingStart(o);
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    /// <summary>
    /// Errors from parsing and trailing content are thrown together by ThrowExceptionsIfAny.
    /// </summary>
    public static dat_de Deserialize(Stream sr, string path = null) {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
        dat_de o = null;
        try {
          o = Deserialize(xr);
          if (!xr.EOF)
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch (Exception ex) {
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    public static dat_de Deserialize(string s) {
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    public static dat_de DeserializeFromFile(string path) {
      using (var fs = File.OpenRead(path))
        return Deserialize(fs);
    }
    /// <summary>
    /// The file is fully buffered before parsing, so only the read is asynchronous.
    /// </summary>
    public static async Task<dat_de> DeserializeFromFileAsync(string path) {
      using (var ms = new MemoryStream())
      using (var fs = File.OpenRead(path)) {
        await fs.CopyToAsync(ms);
        ms.Position = 0;
        return Deserialize(ms);
      }
    }
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Fills dest at most once per context, then lets the context run its after-copy step.
    /// </summary>
    public dat_de CopyTo(dat_de dest, MappingContext ctx) {
      if (!ctx.DestInstances.Add(dest)) return dest; // nevytvareji se vzdy nove objekty
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }
    public object Clone() {
      return CopyTo(new dat_de(), new MappingContext());
    }
    /// <summary>
    /// Copies only format and Value; __Parent stays as it is on dest.
    /// </summary>
    public dat_de CopyToAtomic(dat_de dest) {
      dest.format = format;
      dest.Value = Value;
      return dest;
    }

    /// <summary>
    /// With no ctx, a fresh MappingContextBase is used, so no earlier node can be reused.
    /// </summary>
    public override Node ToNode(Node _n = null, INodeMap ctx = null) {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node { Name = "dat_de" };
      Node typeNode;
      if (ctx.TryGetNode(this, out typeNode)) {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
      } else
        return base.ToNode(_n, ctx);
    }
  }
}
