/*
 * Reads and writes an `ezdrrole` XML element that has nine attributes and a list of `VETA` child
 * elements, and copies or maps its instances. `Deserialize(XmlReaderEx)` does the parsing. The
 * Stream, string and file overloads wrap it: problems are collected on the reader with
 * `AddException` so parsing keeps going, then raised together by `ThrowExceptionsIfAny`. `CopyTo`
 * copies the attributes and the `VETA` children through a `MappingContext` that remembers which
 * destinations it has already filled. `Clone` calls it with a fresh context. `ToNode` reuses a
 * node already held in the map before falling back to the base mapping.
 */
using System.Xml.Serialization;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Linq;
using System.Runtime.Serialization;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using obvaRel.Util;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations.Schema;

namespace Dasta4 {
[DataContract(Name = @"ezdrrole", Namespace = @"")]
[obvaRel.Util.Field(NodeUri = @"ezdrrole", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
public class ezdrrole : _ezdrroleType, INativeSerializable, IValidatable, IVersioned<ezdrrole>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
    public override void Serialize(XmlWriter xw)
    {
      base.Serialize(xw);
    }

    /// <summary>
    /// The base `Serialize` output must be written between the start and end tags so that
    /// attributes land on this element.
    /// </summary>
    public override void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("ezdrrole", "");
      Serialize(xw);
      xw.WriteEndElement();
    }
    
    public static ezdrrole Deserialize(XmlReaderEx xr)
    {
      // A wrong element name is only recorded; an object is still built from whatever follows.
      if(!CanDeserialize(xr, "ezdrrole", ""))
      {
        xr.AddException(new UnexpectedNodeException("':ezdrrole'", xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 202});
      }
      
      // The first pass over attributes only checks names. Keys are namespace plus ":" plus local
      // name, so an unprefixed `dat_gen` gives ":dat_gen"; xmlns declarations and xsi attributes
      // are not reported.
      if(xr.MoveToFirstAttribute())
      {
        var coveredAttrNames = new HashSet<string>() {":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid"};
        
        do
        {
          if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !coveredAttrNames.Contains(xr.NamespaceURI+":"+xr.LocalName))
          {
            xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 202});
          }
        } while(xr.MoveToNextAttribute());
      }
      
      var x = new ezdrrole();
      
      // The second pass reads each known attribute by name. Each parse runs inside `xr.Try`, so a
      // bad value is recorded instead of ending the read. An absent attribute leaves its property
      // at the default.
      if(xr.MoveToAttribute("dat_gen", "")) xr.Try( () => { x.dat_gen = Date.Parse(xr.ReadContentAsString()); }
        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869 );
      
      if(xr.MoveToAttribute("cas_gen", "")) xr.Try( () => { x.cas_gen = Time.Parse(xr.ReadContentAsString()); }
        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870 );
      
      if(xr.MoveToAttribute("ver_nclp", "")) xr.Try( () => { x.ver_nclp = xr.ReadContentAsString(); }
        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871 );
      
      if(xr.MoveToAttribute("ver_ds", "")) xr.Try( () => { x.ver_ds = xr.ReadContentAsString(); }
        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872 );
      
      if(xr.MoveToAttribute("uzivatel", "")) xr.Try( () => { x.uzivatel = xr.ReadContentAsString(); }
        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873 );
      
      if(xr.MoveToAttribute("cis_klic", "")) xr.Try( () => { x.cis_klic = xr.ReadContentAsString(); }
        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874 );
      
      if(xr.MoveToAttribute("e_vsid", "")) xr.Try( () => { x.e_vsid = xr.ReadContentAsString(); }
        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875 );
      
      if(xr.MoveToAttribute("e_vsname", "")) xr.Try( () => { x.e_vsname = xr.ReadContentAsString(); }
        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876 );
      
      if(xr.MoveToAttribute("e_vsverid", "")) xr.Try( () => { x.e_vsverid = xr.ReadContentAsString(); }
        , @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877 );
      // Moves back from the attributes to the element, so `IsEmptyElement` and `Depth` below
      // describe this element.
      xr.MoveToElement();
      
      if(!xr.IsEmptyElement)
      {
        // The saved depth lets the skip loop below stop once the reader is back at this element's
        // level.
        int _ezdrroleDepth = xr.Depth;
        xr.ObjectParsingStart(x);
        xr.Read();
        
        {
          // For a non-empty element `VETA` gets a list even when there are zero `VETA` children;
          // for an empty element `VETA` is not assigned here.
          var __VETA = new BindingList<ezdrroleVetaType>();
          
          while(ezdrroleVetaType.CanDeserialize(xr, "VETA", ""))
          {
            __VETA.Add(ezdrroleVetaType.Deserialize(xr));
          }x.VETA = __VETA;
        }
        
        // After the `VETA` children the reader must be on this element's end tag. Any other node
        // is reported, then skipped by reading until the depth matches again.
        if(xr.NodeType != XmlNodeType.EndElement)
        {
          xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 202});
          while(xr.Read() && xr.Depth != _ezdrroleDepth);
        }
      }
      else
      {
        xr.ObjectParsingStart(x);
      }
      
      // Steps past the end tag, or past the empty element, so the caller's reader sits on the next
      // node.
      xr.Read();
      xr.ObjectParsingEnd(x);
      return x;
    }

    public static ezdrrole Deserialize(Stream sr, string path = null)
    {
      using(var xr = XmlReaderEx.Create(sr, null, path))
      {
        ezdrrole x = null;
        
        // Exceptions are added to the reader's list rather than escaping. `x` is returned only
        // when `ThrowExceptionsIfAny` finds nothing to throw.
        try {
          x = Deserialize(xr);
          // Catches trailing content left after the root element.
          if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch(Exception ex) { xr.AddException(ex); }
        
        xr.ThrowExceptionsIfAny();
        return x;
      }
    }
    
    public static ezdrrole Deserialize(string s)
    {
      return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
    }
    
    public static ezdrrole DeserializeFromFile(string path)
    {
      using(var stream = File.OpenRead(path))
      return Deserialize(stream, null);
    }

    public static async Task<ezdrrole> DeserializeFromFileAsync(string path)
    {
      using(var ms = new MemoryStream())
      using(var stream = File.OpenRead(path))
      {
        // Only the file copy is asynchronous; parsing of the buffered bytes is synchronous.
        await stream.CopyToAsync(ms);
        // Without resetting the position, the reader would start at the end of the buffer and see
        // no content.
        ms.Position = 0;
        
        return ezdrrole.Deserialize(ms);
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      // Requires an element node with an exact name and namespace match; the `VETA` loop above
      // relies on this to stop at the first non-matching node.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    
    public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      // A `newVersion` that is not an `ezdrrole` throws `InvalidCastException` here.
      return GetActions(ctx, (ezdrrole)newVersion);
    }
    
    public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ezdrrole newVersion)
    {
      return base.GetActions(ctx, newVersion);
    }
    
    /// <summary>
    /// A back-reference that neither `CopyTo` nor `CopyToAtomic` copies.
    /// </summary>
    object _parent;
    
    [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = @"ezdrrole:__Parent")]
    [System.Xml.Serialization.XmlIgnore]
    [System.Runtime.Serialization.DataMember(Name=@"__Parent")]
    [NotMapped]
    [System.Xml.Serialization.XmlElement(ElementName = @"__Parent")]
    public object __Parent
    {
      get { return _parent; }
      set { _parent = value; }
    }

    public ezdrrole CopyTo(ezdrrole dest, MappingContext ctx)
    {
      // When `dest` was already visited in this context, it is returned as is, which stops
      // repeated copying and loops in cyclic graphs.
      if(!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      // `GetInstance` supplies each child's destination, so a child reachable twice maps to one
      // copy. A null or empty `VETA` leaves `dest.VETA` untouched.
      if(VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<ezdrroleVetaType>(o), ctx)).ToBindingList();
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public object Clone()
    {
      return CopyTo(new ezdrrole(), new MappingContext());
    }
    
    /// <summary>
    /// Copies only the nine attribute values, not `VETA` or the parent.
    /// </summary>
    public ezdrrole CopyToAtomic(ezdrrole dest)
    {
      dest.dat_gen = dat_gen;
      dest.cas_gen = cas_gen;
      dest.ver_nclp = ver_nclp;
      dest.ver_ds = ver_ds;
      dest.uzivatel = uzivatel;
      dest.cis_klic = cis_klic;
      dest.e_vsid = e_vsid;
      dest.e_vsname = e_vsname;
      dest.e_vsverid = e_vsverid;
      return dest;
    }

    public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
      if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      if(_n == null) _n = new obvaRel.Xsd.Node() {Name = "ezdrrole"};
      obvaRel.Xsd.Node _cachedNode;
      
      // A node already mapped for this object has its children added to `_n`, and the base mapping
      // is skipped.
      if(ctx.TryGetNode(this, out _cachedNode)) {
        _n.AddChildrenFromTypeNode(_cachedNode);
        return _n;
      }
      
      return base.ToNode(_n, ctx);
    }
}
}
