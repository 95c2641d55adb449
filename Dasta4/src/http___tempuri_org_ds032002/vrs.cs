/*
 * Reads, writes, copies and maps the vrs element of the ds032002 schema. Deserialize walks an
 * XmlReaderEx forward through an optional nazvy, then any number of vrs_h, then an optional pozn
 * text, and each child element is parsed by its own type. Problems are recorded on the reader
 * rather than thrown, and the stream overloads raise them together once parsing ends. CopyTo and
 * Clone deep-copy through a MappingContext that returns a destination already registered without
 * filling it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Xml.Schema;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002{
  [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:vrs", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
  public class vrs : _vrsType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
  {
    /// <summary>
    /// Excluded from XML serialization and from mapping, and nothing in this class sets it.
    /// </summary>
    [NotMapped]
    [XmlIgnore]
    [FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:vrs:__Parent")]
    public Object __Parent {get; set;}

    public override void Serialize(XmlWriter xw){
      base.Serialize(xw);
    }

    public override void SerializeAsElement(XmlWriter xw){
      xw.WriteStartElement(@"vrs", @"http://tempuri.org/ds032002");
      Serialize(xw);
      xw.WriteEndElement();
    }

    public static vrs Deserialize(XmlReaderEx xr){
      // A mismatched node is only recorded; parsing goes on and still returns a vrs, so callers
      // must check the reader's exceptions.
      if(!CanDeserialize(xr, @"vrs", @"http://tempuri.org/ds032002")){
        xr.AddException(new UnexpectedNodeException(@"'http://tempuri.org/ds032002:vrs'", xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2292});
      }
      if(xr.MoveToFirstAttribute()){
        {
          if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"){
            xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2292});
          }
        }
      }
      var o = new vrs();
      // Returns from the attribute to the element, so IsEmptyElement and Depth below describe vrs
      // itself.
      xr.MoveToElement();
      if(!xr.IsEmptyElement){
        // Depth of the vrs start tag; after an unexpected child the loop below reads until it is
        // back at this depth, which is the matching end tag.
        int depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        if(nazvy.CanDeserialize(xr, @"nazvy", @"http://tempuri.org/ds032002"))o.nazvy = nazvy.Deserialize(xr);
        // The list is assigned even when no vrs_h follows, so a parsed vrs never has a null vrs_h.
        var list_vrs_h = new System.ComponentModel.BindingList<vrs_h>();
        while(global::Dasta4.http___tempuri_org_ds032002.vrs_h.CanDeserialize(xr, @"vrs_h", @"http://tempuri.org/ds032002")){
          list_vrs_h.Add(global::Dasta4.http___tempuri_org_ds032002.vrs_h.Deserialize(xr));
        }
        o.vrs_h = list_vrs_h;
        // pozn is accepted only in this position, after every vrs_h, so any element that follows
        // it is reported as unexpected.
        if(xr.IsElement("pozn", "http://tempuri.org/ds032002") && !xr.SkipNill())xr.Try(()=>o.pozn=xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2980);
        if(xr.NodeType != XmlNodeType.EndElement){
          xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2292});
          while(xr.Read() && xr.Depth != depth);
        }
      }
      else xr.ObjectParsingStart(o);
      // Moves past the end tag, or past a self-closing tag, so the caller's reader sits on the
      // next sibling.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Parse errors, thrown exceptions and leftover content are all gathered on the reader and
    /// raised together by ThrowExceptionsIfAny before returning.
    /// </summary>
    public static vrs Deserialize(Stream sr, string path = null){
      using(var xr = XmlReaderEx.Create(sr, null, path)){
        vrs o = null;
        try{
          o = Deserialize(xr);
          if(!xr.EOF)xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }catch (System.Exception e){
          xr.AddException( e );
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }

    public static vrs Deserialize(string s){
      return Deserialize(new MemoryStream( Encoding.UTF8.GetBytes( s ) ));
    }

    public static vrs DeserializeFromFile(string path){
      using(var sr = File.OpenRead(path)){
        return Deserialize(sr, null);
      }
    }

    public static async Task<vrs> DeserializeFromFileAsync(string path){
    using(var ms = new MemoryStream()){
        using(var sr = File.OpenRead(path)){
          // The whole file is buffered in memory asynchronously, and the parse itself then runs
          // synchronously.
          await sr.CopyToAsync(ms);
          ms.Position = 0;
          return Deserialize(ms);
        };
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns){
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    public vrs CopyTo(vrs dest, MappingContext ctx){
      // A destination already registered is returned unchanged, which ends recursion when the
      // object graph revisits it.
      if(!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      if(nazvy != null) dest.nazvy = nazvy.CopyTo(ctx.GetInstance<nazvy>(nazvy), ctx);
      else dest.nazvy = null;
      // vrs_h is copied only when non-empty; for a null or empty source the destination's list is
      // left as it was, not cleared.
      if(vrs_h != null && vrs_h.Any()) dest.vrs_h = vrs_h.Select(o => o.CopyTo(ctx.GetInstance<vrs_h>(o), ctx)).ToBindingList();
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public object Clone(){
      return CopyTo(new vrs(), new MappingContext());
    }

    public vrs CopyToAtomic(vrs dest){
      dest.pozn = pozn;
      return dest;
    }

    public override Node ToNode(Node _n = null, INodeMap ctx = null){
      if(ctx == null) ctx = new MappingContextBase();
      if(_n == null) _n = new Node{Name="vrs"};
      // When the context already holds a node for this object, its children are reused instead of
      // being mapped again.
      if(ctx.TryGetNode(this, out var n)) {
        _n.AddChildrenFromTypeNode(n);
        return _n;
      }
      return base.ToNode(_n, ctx);
    }
  }
}
