/*
 * Reads and writes the DASTA ds_ip "text" element, building on textType for its content. The
 * reader-based Deserialize does the parsing: it checks the element name, reports the first
 * attribute if it lies outside the xmlns and XML Schema instance namespaces, then reads the
 * children in a fixed order (repeated autor, then optional ptext, a choice group and textAny).
 * Problems are recorded on the reader instead of being thrown. The stream, string and file
 * overloads all funnel into the stream overload, which calls ThrowExceptionsIfAny once at the end.
 * CopyTo and Clone deep-copy through a MappingContext that tracks destinations already filled, and
 * ToNode reuses a node already mapped for this instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Xml;

using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
  // element urn:cz-mzcr:ns:dasta:ds4:ds_ip:text from schema C:/hg/dasta4/ds042604/xsd/ds_ip-4.15.02.xsd
  [System.Runtime.Serialization.DataContractAttribute(Name="text", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
  [Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:text", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
  public class text : textType, INativeSerializable, IValidatable, IVersioned<text>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable
  {
    public override void Serialize(System. Xml.XmlWriter xw)
    {
      base.Serialize(xw);
    }

    public override void SerializeAsElement(System. Xml.XmlWriter xw)
    {
      // Writes the wrapping element in the ds_ip namespace, and Serialize supplies its content
      // through textType.
      xw.WriteStartElement("text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");

      Serialize(xw);      

      xw.WriteEndElement();
    }

    public static new text Deserialize(XmlReaderEx xr)
    {
      // A name mismatch is recorded rather than thrown, so parsing goes on and the current element
      // is still read as text.
      if (! CanDeserialize(xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
        xr.AddException(new UnexpectedNodeException("'urn:cz-mzcr:ns:dasta:ds4:ds_ip:text'", xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 3072});      

      // Only the first attribute is inspected: namespace declarations and xsi attributes are
      // allowed, and anything else is reported.
      if (xr.MoveToFirstAttribute())
      {
        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" )
          xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 3072});
      }

      text o = new text();

      // Moves the reader from the attribute back to the element, so IsEmptyElement and Depth
      // describe the element itself.
      xr.MoveToElement();

      // Read children
      if (!xr.IsEmptyElement)
      {
        // This is the depth of the start tag, used below to skip ahead to the matching end tag
        // after unexpected content.
        Int32 depth = xr.Depth;

        xr.ObjectParsingStart(o);
        xr.Read();

        // autor may repeat, so every consecutive autor sibling is collected, and zero matches
        // leaves an empty list rather than null.
        BindingList<autorType> autor_0 = new BindingList<autorType>();
        while (autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) autor_0.Add(autorType.Deserialize(xr));
        o.autor = autor_0;

        // The remaining children are each optional and must come in this order; a child out of
        // order falls through to the end-element check below.
        if (ptext.CanDeserialize(xr, "ptext", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.ptext = ptext.Deserialize(xr);

        if (__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);

        if (AnyType.CanDeserialize(xr, "textAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.textAny = AnyType.Deserialize(xr);

        // A leftover child is reported, then the reader skips forward until it is back at the
        // start tag's depth, which is the end tag.
        if (xr.NodeType != XmlNodeType.EndElement)
        {
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 3072});
          while (xr.Read() && xr.Depth != depth);
        }
      }
      else
        xr.ObjectParsingStart(o);
      // Consumes the end tag, or the empty element itself, so the reader is left past this element
      // for the caller.
      xr.Read();
      xr.ObjectParsingEnd(o);
      
      return o;
    }

    /// <summary>
    /// Deserialize/read this object from input stream sr
    /// </summary>
    /// <param name="sr">Stream from which data is to be read</param>
    /// <returns></returns>
    public static new text Deserialize(System.IO.Stream sr, string path = null)
    {
      using (var xr = XmlReaderEx.Create(sr, settings: null, path: path))
      {
        text o = null;
        
        try 
        {
          o = Deserialize(xr);


          // Content after the root element, such as a second element, is reported as not fully
          // parsed.
          if (!xr.EOF)
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));

        }
        catch (Exception ex)
        {
          // Unexpected exceptions are gathered with the parse errors so they are raised together
          // below, and o may stay null.
          xr.AddException(ex);
        }

        xr.ThrowExceptionsIfAny();
        return o;
      }
    }

    /// <summary>
    /// Deserialize/read this object from String s
    /// </summary>
    /// <param name="s">String from which the object is to be read</param>
    /// <returns></returns>
    public static new text Deserialize(string s)
    {      
      // The string is encoded as UTF-8 bytes and parsed by the stream overload with no source
      // path.
      return (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.text.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))));
    }
    
    public static new text DeserializeFromFile(string path)
    {
      using (var fs = System.IO.File.OpenRead(path))
        return Deserialize(fs);
    }

    public static new async System.Threading.Tasks.Task<text> DeserializeFromFileAsync(string path)
    {
      text o = null;
      using (var ms = new System.IO.MemoryStream())
      using (var fs = System.IO.File.OpenRead(path))
      {
        // The whole file is read into memory asynchronously, then parsed synchronously from the
        // start of the buffer.
        await fs.CopyToAsync(ms);
        ms.Position = 0;
        o = Deserialize(ms);
      }
      return o;
    }

    /// <summary>
    /// Determines whether object can be deserialized from 'xr'
    /// </summary>
    /// <param name="xr">xmlReader to read from</param>
    /// <returns>True if object matches current node</returns>
    public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, Object newVersion)
    {
      return GetActions(ctx, (text)newVersion);
    }

    public new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, text newVersion)
    {      
      return base.GetActions(ctx, newVersion);
    }

    /// <summary>
    /// Gets or sets Parent node for this node
    /// </summary>
    [NotMapped]
    [XmlIgnore]
    [DataMember(Name="__Parent")]
    [XmlElement(ElementName="__Parent")]
    [Field(Required=true, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:text:__Parent")]
    public new object __Parent { get; set; }

    public new text CopyTo(text dest, MappingContext ctx)
    {      
      // Add returns false when dest was already filled in this context, which stops cycles and
      // repeated copies of shared instances.
      if (!ctx.DestInstances.Add(dest))
        return dest;      
      
      // Unlike the other members, a null or empty autor leaves dest.autor unchanged rather than
      // clearing it.
      if (this.autor != null && this.autor.Any())
        dest.autor = this.autor.Select(o => o.CopyTo(ctx.GetInstance<autorType>(o), ctx)).ToBindingList();
      
      if (this.ptext != null)
        dest.ptext = this.ptext.CopyTo(ctx.GetInstance<ptext>(this.ptext), ctx);
      else
        dest.ptext = null;
        
      if (this._choice_0 != null)
        dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(this._choice_0), ctx);
      else
        dest._choice_0 = null;
        
      if (this.textAny != null)
        dest.textAny = this.textAny.CopyTo(ctx.GetInstance<AnyType>(this.textAny), ctx);
      else
        dest.textAny = null;
      
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    public new Object Clone()
    {
      // A fresh MappingContext means the clone shares no copy tracking with earlier copies.
      return this.CopyTo(new text(), new MappingContext());
    }
  
    /// <summary>
    /// No members are copied here; dest is returned unchanged.
    /// </summary>
    public new text CopyToAtomic(text dest)
    {
      return dest;
    }
    
    public override Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null)
        ctx = new MappingContextBase();

      if (_n == null)
        _n = new Node { Name = "text" };

      Node n;
      
      // If this instance was already mapped in ctx, that node's children are attached instead of
      // building the subtree again.
      if (ctx.TryGetNode(this, out n))
      {
        _n.AddChildrenFromTypeNode(n);
        return _n;
      }
            
      return base.ToNode(_n, ctx);
    }

  }

}
