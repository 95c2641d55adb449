/*
 * Reads and writes the kolize_v element of the ds032002 namespace, whose five attributes (stav,
 * err, klic_nclp, klic_nclp_novy, pozn) are inherited from the base type. The stream, string and
 * file entry points all lead to Deserialize(XmlReaderEx), which records schema mismatches on the
 * reader and keeps going rather than stopping at the first one. The stream overload then raises
 * whatever was collected. CopyTo, Clone and ToNode use a mapping context so that an instance met
 * twice in an object graph is handled once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;

namespace Dasta4.http___tempuri_org_ds032002
{
#pragma warning disable

  [FieldAttribute(NodeUri="http://tempuri.org/ds032002:kolize_v",XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
  public class kolize_v : _kolize_vType, obvaRel.Util.INativeSerializable
  {    
    public override void Serialize(XmlWriter xw)
    {
      base.Serialize(xw);
    }
    
    public override void SerializeAsElement(XmlWriter xw)
    {      
      xw.WriteStartElement("kolize_v","http://tempuri.org/ds032002");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    
    public static kolize_v Deserialize(XmlReaderEx xr)
    {
      // A wrong node is only recorded, so parsing still builds an object and the error surfaces
      // later through ThrowExceptionsIfAny.
      if(!CanDeserialize(xr, "kolize_v","http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:kolize_v'",xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd",XsdLineNr=1740});
        if(xr.MoveToFirstAttribute())
          { 
            // Keys are namespace plus ":" plus local name, so an unqualified attribute such as
            // stav becomes ":stav"; a prefixed attribute with the same local name does not match.
            var knownAttributes = new HashSet<String>(){":stav",":err",":klic_nclp",":klic_nclp_novy",":pozn"};            
            do{if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI +":"+xr.LocalName))            
              xr.AddException(new UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd",XsdLineNr=1740});
            } while(xr.MoveToNextAttribute());
            
          }
      var retXO = new kolize_v();
      // Each attribute is optional, and a failed read inside Try is tied to its own schema line so
      // the remaining attributes are still read.
      if(xr.MoveToAttribute("stav",""))	
        xr.Try(()=>retXO.stav = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd",1742);
            if(xr.MoveToAttribute("err",""))	
        xr.Try(()=>retXO.err = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd",1755);
            if(xr.MoveToAttribute("klic_nclp",""))	
        xr.Try(()=>retXO.klic_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd",1756);
            if(xr.MoveToAttribute("klic_nclp_novy",""))	
        xr.Try(()=>retXO.klic_nclp_novy = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd",1757);
            if(xr.MoveToAttribute("pozn",""))	
        xr.Try(()=>retXO.pozn = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd",1758);
            
      var ret = retXO;
      // Moves the reader from the last attribute back to the element; IsEmptyElement and Depth are
      // only meaningful there.
      xr.MoveToElement();
      if(!xr.IsEmptyElement)
      {
        int d = xr.Depth;
        xr.ObjectParsingStart(ret);
        xr.Read();
        // The type has no child content, so anything before the end tag is an error; the loop then
        // skips to the next node at the element's own depth, which is its end tag.
        if(xr.NodeType!=XmlNodeType.EndElement)
        {
          xr.AddException(new UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd",XsdLineNr=1740});          
          while(xr.Read() && xr.Depth!=d);
        }
      }
      else xr.ObjectParsingStart(ret);

      // Steps past the end tag, or past the self-closing element, so the caller's reader is on the
      // following node.
      xr.Read();
      xr.ObjectParsingEnd(ret);
      return ret;
    }
    
    public static kolize_v Deserialize(Stream sr, string path=null)
    {
      using(var xr = XmlReaderEx.Create(sr,null, path))      
      {
        kolize_v ret = null;
        try
        {
          ret = Deserialize(xr);
          // Leftover content after the root, such as a second element, is reported rather than
          // silently ignored.
          if(!xr.EOF)
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
        }
        catch(Exception ex){
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();      
        return ret;
      }
    }
		
		public static kolize_v Deserialize(String s)
		{
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)),null);
		}
    
    public static kolize_v DeserializeFromFile(string path)
    {
      using(var f = File.OpenRead(path))
      {
        return Deserialize(f, null);  
      }
    }
    
    public static async Task<kolize_v> DeserializeFromFileAsync(string path)
    {
      using(var f = new MemoryStream())
      {
        using(var s = File.OpenRead(path))
        await s.CopyToAsync(f);
        // Rewinds the buffer after copying; otherwise the reader would start at the end and see no
        // content. Only the file read is asynchronous, and parsing runs synchronously on the copy.
        f.Position=0;
        return Deserialize(f,null);  
      }
    }
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		[XmlIgnore]
		[Field(Required = true, Optional=false,NodeUri="http://tempuri.org/ds032002:kolize_v:__Parent")]
    [NotMapped]
		public  object __Parent
		{
			get;
			set;
		}
		

    public kolize_v CopyTo(kolize_v dest, MappingContext ctx)
    {
      // If the destination is already registered in this context it is returned as is, which stops
      // cycles and repeated copying.
      if(!ctx.DestInstances.Add(dest)) return dest;                  
      this.CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public new object Clone()
    {
      return CopyTo(new kolize_v(), new MappingContext());
    }


            public kolize_v CopyToAtomic(kolize_v dest)
            {
                                                                                                      // Copies the attribute values one by one; no child
                                                                                                      // objects are involved.
                                                                                                      dest.stav = this.stav;
                                                                                                      dest.err = this.err;
                                                                                                      dest.klic_nclp = this.klic_nclp;
                                                                                                      dest.klic_nclp_novy = this.klic_nclp_novy;
                                                                                                      dest.pozn = this.pozn;
                return dest;
            }

    public override Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if(ctx==null) ctx = new MappingContextBase();
      if(_n==null) _n = new Node(){Name = "kolize_v"};		
      Node _retr;
      // An object already mapped in this context only has its existing node's children copied, so
      // a shared or recursive reference is not built again.
      if(ctx.TryGetNode(this,out _retr))
      {
        // node found somewhere in the graph (could be the target being serialized), just copy it's children
        _n.AddChildrenFromTypeNode(_retr);
        return _n;
      }

      
      return base.ToNode(_n, ctx);
    }

          }
#pragma warning restore
}
