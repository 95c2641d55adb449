/*
 * Reads, writes, copies and maps the vrs_h element, which carries six optional string attributes
 * and no child content. Deserialize first checks every attribute against an allowed set, then
 * reads each known attribute by name, then requires the element to close with nothing inside.
 * Problems are recorded on the XmlReaderEx rather than thrown, and the stream overloads raise them
 * together at the end. CopyTo copies only the attribute values, with the MappingContext keeping a
 * destination from being filled twice.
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
  [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:vrs_h", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
  public class vrs_h : _vrs_hType, INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
  {
    [NotMapped]
    [XmlIgnore]
    [FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:vrs_h:__Parent")]
    public Object __Parent {get; set;}

    public override void Serialize(XmlWriter xw){
      base.Serialize(xw);
    }

    public override void SerializeAsElement(XmlWriter xw){
      xw.WriteStartElement(@"vrs_h", @"http://tempuri.org/ds032002");
      Serialize(xw);
      xw.WriteEndElement();
    }

    public static vrs_h Deserialize(XmlReaderEx xr){
      // A mismatched node is only recorded; the method still builds and returns a vrs_h from
      // whatever the reader is on.
      if(!CanDeserialize(xr, @"vrs_h", @"http://tempuri.org/ds032002")){
        xr.AddException(new UnexpectedNodeException(@"'http://tempuri.org/ds032002:vrs_h'", xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2301});
      }
      if(xr.MoveToFirstAttribute()){
        // Keys are namespace, colon, local name; an unqualified attribute has an empty namespace,
        // so hodnota1_klic becomes ":hodnota1_klic" and matches, while the same name in namespace
        // urn:x becomes "urn:x:hodnota1_klic" and is reported.
        var h = new HashSet<string> (){":hodnota1_klic", ":hodnota1_text", ":priznak2_kvant", ":hodnota2_cislo", ":hodnota2_klic", ":hodnota2_text"};
        do{
          {
            // Namespace declarations and xsi attributes are accepted regardless of name.
            if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !h.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            {
              xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2301});
            }
          }
        }while(xr.MoveToNextAttribute());
      }

      var o = new vrs_h();
      // Each attribute is looked up in the empty namespace and read as a plain string,
      // hodnota2_cislo included; a missing attribute leaves its property untouched, and Try is
      // given the schema location to attach to any read error.
      if(xr.MoveToAttribute("hodnota1_klic", ""))xr.Try(()=>o.hodnota1_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2303);
      if(xr.MoveToAttribute("hodnota1_text", ""))xr.Try(()=>o.hodnota1_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2304);
      if(xr.MoveToAttribute("priznak2_kvant", ""))xr.Try(()=>o.priznak2_kvant = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2305);
      if(xr.MoveToAttribute("hodnota2_cislo", ""))xr.Try(()=>o.hodnota2_cislo = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2314);
      if(xr.MoveToAttribute("hodnota2_klic", ""))xr.Try(()=>o.hodnota2_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2315);
      if(xr.MoveToAttribute("hodnota2_text", ""))xr.Try(()=>o.hodnota2_text = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2316);
      // Returns from the last attribute to the element, since IsEmptyElement and Depth would
      // otherwise describe an attribute.
      xr.MoveToElement();
      if(!xr.IsEmptyElement){
        int depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // vrs_h allows no content, so any node read here other than the end tag is reported and
        // skipped until the reader is back at the start depth.
        if(xr.NodeType != XmlNodeType.EndElement){
          xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2301});
          while(xr.Read() && xr.Depth != depth);
        }
      }
      else xr.ObjectParsingStart(o);
      // Moves past the end tag or the self-closing tag, leaving the reader on the next sibling for
      // the parent's loop.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Parse errors, thrown exceptions and leftover content are collected on the reader and raised
    /// together by ThrowExceptionsIfAny.
    /// </summary>
    public static vrs_h Deserialize(Stream sr, string path = null){
      using(var xr = XmlReaderEx.Create(sr, null, path)){
        vrs_h o = null;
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

    public static vrs_h Deserialize(string s){
      // The string is encoded as UTF-8 and parsed from memory through the stream overload.
      return Deserialize(new MemoryStream( Encoding.UTF8.GetBytes( s ) ));
    }

    public static vrs_h DeserializeFromFile(string path){
      using(var sr = File.OpenRead(path)){
        return Deserialize(sr, null);
      }
    }

    public static async Task<vrs_h> DeserializeFromFileAsync(string path){
    using(var ms = new MemoryStream()){
        using(var sr = File.OpenRead(path)){
          // The file is buffered in memory asynchronously; the parse itself then runs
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

    public vrs_h CopyTo(vrs_h dest, MappingContext ctx){
      // A destination already registered in the context is returned as is, so it is never filled
      // twice in one copy.
      if(!ctx.DestInstances.Add(dest)) return dest;
      // vrs_h has no child objects, so the copy consists of the six attribute values only.
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public object Clone(){
      // A fresh MappingContext means the clone shares no registered instances with any other copy.
      return CopyTo(new vrs_h(), new MappingContext());
    }

    public vrs_h CopyToAtomic(vrs_h dest){
      dest.hodnota1_klic = hodnota1_klic;
      dest.hodnota1_text = hodnota1_text;
      dest.priznak2_kvant = priznak2_kvant;
      dest.hodnota2_cislo = hodnota2_cislo;
      dest.hodnota2_klic = hodnota2_klic;
      dest.hodnota2_text = hodnota2_text;
      return dest;
    }

    public override Node ToNode(Node _n = null, INodeMap ctx = null){
      if(ctx == null) ctx = new MappingContextBase();
      if(_n == null) _n = new Node{Name="vrs_h"};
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
