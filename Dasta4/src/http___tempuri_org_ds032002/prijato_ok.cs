/*
 * Reads and writes the prijato_ok element of the ds032002 namespace, a marker element with no
 * attributes and no content. Deserialize(XmlReaderEx) does the parsing, and the stream, string and
 * file entry points wrap it. Errors are recorded on the reader, and the stream overload raises
 * them together after parsing ends. Copying and ToNode follow the same mapping-context pattern as
 * the other element types, with no fields to transfer.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml;

namespace Dasta4.http___tempuri_org_ds032002
{
#pragma warning disable

  [FieldAttribute(NodeUri="http://tempuri.org/ds032002:prijato_ok",XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
  public class prijato_ok : _prijato_okType, obvaRel.Util.INativeSerializable
  {    
    public override void Serialize(XmlWriter xw)
    {
      base.Serialize(xw);
    }
    
    public override void SerializeAsElement(XmlWriter xw)
    {      
      xw.WriteStartElement("prijato_ok","http://tempuri.org/ds032002");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    
    public static prijato_ok Deserialize(XmlReaderEx xr)
    {
      // A mismatched node is recorded, not thrown, so an instance is still produced.
      if(!CanDeserialize(xr, "prijato_ok","http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException("'http://tempuri.org/ds032002:prijato_ok'",xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd",XsdLineNr=1737});
        if(xr.MoveToFirstAttribute())
          { 
            // The element declares no attributes, so the first attribute is flagged unless it is a
            // namespace declaration or a schema-instance attribute.
            if(xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance")            
              xr.AddException(new UnexpectedAttributeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd",XsdLineNr=1737});
            
          }
      var ret = new prijato_ok();
      // Returns from the attribute back to the element before checking for empty content.
      xr.MoveToElement();
      if(!xr.IsEmptyElement)
      {
        int d = xr.Depth;
        xr.ObjectParsingStart(ret);
        xr.Read();
        // Any child node is unexpected; after recording it, the reader skips ahead to the end tag
        // at the element's own depth.
        if(xr.NodeType!=XmlNodeType.EndElement)
        {
          xr.AddException(new UnexpectedNodeException(xr){XsdPath=@"C:\hg\dasta4\ds032002.xsd",XsdLineNr=1737});          
          while(xr.Read() && xr.Depth!=d);
        }
      }
      else xr.ObjectParsingStart(ret);

      // Leaves the reader on the node after this element, whether it was self-closing or had an
      // end tag.
      xr.Read();
      xr.ObjectParsingEnd(ret);
      return ret;
    }
    
    public static prijato_ok Deserialize(Stream sr, string path=null)
    {
      using(var xr = XmlReaderEx.Create(sr,null, path))      
      {
        prijato_ok ret = null;
        try
        {
          ret = Deserialize(xr);
          // Content after the root element means the input held more than one prijato_ok, and that
          // is reported.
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
		
		public static prijato_ok Deserialize(String s)
		{
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)),null);
		}
    
    public static prijato_ok DeserializeFromFile(string path)
    {
      using(var f = File.OpenRead(path))
      {
        return Deserialize(f, null);  
      }
    }
    
    public static async Task<prijato_ok> DeserializeFromFileAsync(string path)
    {
      using(var f = new MemoryStream())
      {
        using(var s = File.OpenRead(path))
        await s.CopyToAsync(f);
        // The position must be reset after the copy, or parsing would start at the end of the
        // buffer.
        f.Position=0;
        return Deserialize(f,null);  
      }
    }
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		[XmlIgnore]
		[Field(Required = true, Optional=false,NodeUri="http://tempuri.org/ds032002:prijato_ok:__Parent")]
    [NotMapped]
		public  object __Parent
		{
			get;
			set;
		}
		

    public prijato_ok CopyTo(prijato_ok dest, MappingContext ctx)
    {
      // Stops when this destination was already reached through another path in the same context.
      if(!ctx.DestInstances.Add(dest)) return dest;                  
      // There is nothing to copy field by field, so only the context's after-copy hook runs.
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public new object Clone()
    {
      return CopyTo(new prijato_ok(), new MappingContext());
    }


            public prijato_ok CopyToAtomic(prijato_ok dest)
            {
                // Returns the destination unchanged because the type carries no values.
                return dest;
            }

    public override Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if(ctx==null) ctx = new MappingContextBase();
      if(_n==null) _n = new Node(){Name = "prijato_ok"};		
      Node _retr;
      // Reuses a node already created for this instance, copying its children, instead of mapping
      // the object again.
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
