/*
 * Binds the XML Signature SignatureProperties and SignatureProperty elements to objects. It reads
 * them from an XmlReaderEx, a stream, a string or a file, writes them through the base type's
 * Serialize, copies them and maps them to Node trees. The string and file entry points all funnel
 * into the stream overload, which wraps the reader-level Deserialize, collects errors on the
 * reader and then has the reader throw any it holds. SignatureProperties.Deserialize calls
 * SignatureProperty.Deserialize once for each matching child element. ToNode threads a shared
 * context so that an object already mapped returns its existing node.
 */
using System;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.IO;
using XmlDSig.http___www_w3_org_2000_09_xmldsig_;
namespace XmlDSig.http___www_w3_org_2000_09_xmldsig_
{
  [FieldAttribute(NodeUri=@"http://www.w3.org/2000/09/xmldsig#:SignatureProperties")]
  public class SignatureProperties : SignaturePropertiesType, INativeSerializable
  {
    //Serializers
    #region SignatureProperties
    public override void Serialize(XmlWriter xw)
    {
      base.Serialize (xw);
    }
    public override void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement (@"SignatureProperties", @"http://www.w3.org/2000/09/xmldsig#");
      Serialize(xw);
      xw.WriteEndElement ();
    }
    public static SignatureProperties Deserialize(XmlReaderEx xr)
    {
      // A wrong node is only recorded on the reader, not thrown, and parsing still builds a new
      // object, so the error surfaces later through ThrowExceptionsIfAny.
      if (!CanDeserialize(xr, @"SignatureProperties", @"http://www.w3.org/2000/09/xmldsig#")) xr.AddException(new UnexpectedNodeException(@"'http://www.w3.org/2000/09/xmldsig#:SignatureProperties'", xr));
      var o = new SignatureProperties();
      // Id is set only when the attribute is present and otherwise keeps its default.
      if (xr.MoveToAttribute (@"Id", @"")) xr.Try (
      a: () => o.Id = xr.ReadContentAsString()
      );
      // Moves the reader back from the attribute to the element, so IsEmptyElement and Depth
      // describe the element itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        // The start tag's depth is saved so that unknown trailing content can be skipped by
        // reading until the reader returns to this depth, at the matching end tag.
        var _ind = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        var SignatureProperty0 = new BindingList<   SignatureProperty>();
        // The loop stops at the first node that is not a SignatureProperty element in this
        // namespace. For example, three such children followed by the end tag give a list of
        // three, with the reader left on the end tag.
        while (XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureProperty.CanDeserialize(xr, @"SignatureProperty", @"http://www.w3.org/2000/09/xmldsig#")) { SignatureProperty0.Add(XmlDSig.http___www_w3_org_2000_09_xmldsig_.SignatureProperty.Deserialize(xr)); }
        o.SignatureProperty = SignatureProperty0;
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
          while (xr.Read() && xr.Depth != _ind) { }
      }
      else xr.ObjectParsingStart(o);
      // Moves past the end tag, or past the empty element, so the caller is positioned on the next
      // node.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    public static SignatureProperties Deserialize(Stream sr, string path = null)
    {
      using(var xr = XmlReaderEx.Create(sr, null, path))
      {
        SignatureProperties o = null;
        try
        {
          o = Deserialize(xr);
          // After the root element the input must be exhausted, so trailing content is reported as
          // NotFullyParsedException.
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception e)
        {
          // The exception is not rethrown here. It joins the reader's list, and the next line
          // throws them, so o may be only partly built.
          xr.AddException(e);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    public static SignatureProperties Deserialize(string s)
    {
      return Deserialize (new MemoryStream (Encoding.UTF8.GetBytes (s)));
    }
    public static SignatureProperties DeserializeFromFile(string path)
    {
      using (var s = File.OpenRead(path))
        return Deserialize (s);
    }
    public static async Task<SignatureProperties> DeserializeFromFileAsync(string path)
    {
      // The whole file is copied into memory asynchronously and closed, and parsing then runs
      // synchronously from the start of the buffer.
      using (var ms = new MemoryStream ()) {
        using (var fs = File.OpenRead (path))
           await fs.CopyToAsync (ms);
        ms.Position = 0;
        return Deserialize (ms);
      }
    }
    /// <summary>
    /// Matches only element nodes with this exact local name and namespace, so text, whitespace and
    /// other elements all return false.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element); }
    #endregion SignatureProperties
    //Copy Constructors
    #region SignatureProperties
    public SignatureProperties CopyTo(SignatureProperties dest, MappingContext ctx)
    {
      CopyToAtomic (dest);
      // Each child is copied into the instance the context supplies. An empty or null source list
      // clears an existing destination list but leaves a null one null.
      if (SignatureProperty != null && SignatureProperty.Any()) dest.SignatureProperty = (SignatureProperty.Select(o => o.CopyTo(ctx.GetInstance<SignatureProperty>(o), ctx))).ToBindingList<   SignatureProperty>();
      else if (dest.SignatureProperty != null) dest.SignatureProperty.Clear ();
      ctx.AfterCopy(this, dest);
      return dest;
    }
    public object Clone()
    {
      // A fresh context is used for each call, so nothing is shared with other copies.
      return CopyTo (new SignatureProperties (), new MappingContext());
    }
    public SignatureProperties CopyToAtomic(SignatureProperties dest)
    {
      dest.Id = Id;
      return dest;
    }
    public Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null) ctx = new MappingContextBase ();
      Node _n0;
      // An object already registered in ctx returns its earlier node, so a shared reference maps
      // to a single node.
      if (ctx.TryGetNode(this, out _n0)) return _n0;
      if (_n == null) _n = new Node { Name = @"SignatureProperties" };
      return base.ToNode(_n, ctx);
    }
    #endregion SignatureProperties
  }
  [FieldAttribute(NodeUri=@"http://www.w3.org/2000/09/xmldsig#:SignatureProperty")]
  public class SignatureProperty : SignaturePropertyType, INativeSerializable, IMixedContent
  {
    //Serializers
    #region SignatureProperty
    public override void Serialize(XmlWriter xw)
    {
      base.Serialize (xw);
    }
    public override void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement (@"SignatureProperty", @"http://www.w3.org/2000/09/xmldsig#");
      Serialize(xw);
      xw.WriteEndElement ();
    }
    public static SignatureProperty Deserialize(XmlReaderEx xr)
    {
      if (!CanDeserialize(xr, @"SignatureProperty", @"http://www.w3.org/2000/09/xmldsig#")) xr.AddException(new UnexpectedNodeException(@"'http://www.w3.org/2000/09/xmldsig#:SignatureProperty'", xr));
      var o = new SignatureProperty();
      if (xr.MoveToAttribute (@"Target", @"")) xr.Try (
      a: () => o.Target = xr.ReadContentAsString()
      );
      if (xr.MoveToAttribute (@"Id", @"")) xr.Try (
      a: () => o.Id = xr.ReadContentAsString()
      );
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        var _ind = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        xr.SkipNonElement();
        var any0 = new List< object>();
        // Children are handed to DeserializerMapper, which returns each one as a plain object. The
        // loop ends when the mapper reports that it cannot deserialize the current node.
        while (DeserializerMapper.CanDeserialize(xr, "##other", @"http://www.w3.org/2000/09/xmldsig#")) { any0.Add(DeserializerMapper.Deserialize(xr)); }
        o.any = any0.ToBindingList();
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
          while (xr.Read() && xr.Depth != _ind) { }
      }
      else xr.ObjectParsingStart(o);
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    public static SignatureProperty Deserialize(Stream sr, string path = null)
    {
      using(var xr = XmlReaderEx.Create(sr, null, path))
      {
        SignatureProperty o = null;
        try
        {
          o = Deserialize(xr);
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception e)
        {
          xr.AddException(e);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    public static SignatureProperty Deserialize(string s)
    {
      return Deserialize (new MemoryStream (Encoding.UTF8.GetBytes (s)));
    }
    public static SignatureProperty DeserializeFromFile(string path)
    {
      using (var s = File.OpenRead(path))
        return Deserialize (s);
    }
    public static async Task<SignatureProperty> DeserializeFromFileAsync(string path)
    {
      using (var ms = new MemoryStream ()) {
        using (var fs = File.OpenRead (path))
           await fs.CopyToAsync (ms);
        ms.Position = 0;
        return Deserialize (ms);
      }
    }
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element); }
    #endregion SignatureProperty
    //Copy Constructors
    #region SignatureProperty
    public SignatureProperty CopyTo(SignatureProperty dest, MappingContext ctx)
    {
      CopyToAtomic (dest);
      // The new list holds the same object references as the source, unlike SignatureProperties,
      // which copies each child.
      if (any != null && any.Any()) dest.any = (any.Select(o => o)).ToBindingList();
      else if (dest.any != null) dest.any.Clear ();
      ctx.AfterCopy(this, dest);
      return dest;
    }
    public object Clone()
    {
      return CopyTo (new SignatureProperty (), new MappingContext());
    }
    public SignatureProperty CopyToAtomic(SignatureProperty dest)
    {
      // Copies only the scalar attributes. CopyTo adds the child list.
      dest.Target = Target;
      dest.Id = Id;
      return dest;
    }
    public Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null) ctx = new MappingContextBase ();
      Node _n0;
      if (ctx.TryGetNode(this, out _n0)) return _n0;
      if (_n == null) _n = new Node { Name = @"SignatureProperty" };
      return base.ToNode(_n, ctx);
    }
    #endregion SignatureProperty
  }
}
namespace XmlDSig
{
  /// <summary>
  /// Adds no members to MappingContextBase. CopyTo and Clone take this type as their context.
  /// </summary>
  public class MappingContext : MappingContextBase
  {
	}
  public class MappingContextImp : MappingContext
  {
	}
}
