/*
 * Binds two XML elements of the ds032002 namespace, pn and pnz, to classes built on generated base
 * types. For each class, the reader-based Deserialize checks the start tag and its attributes,
 * then reads the allowed children in a fixed order. It passes every problem to xr.AddException and
 * keeps going, and the stream overload raises whatever was gathered once parsing is done. The
 * string, file and async file entry points all funnel into that stream overload. Each class can
 * also copy itself through a MappingContext, clone itself, and convert itself to a Node tree,
 * reusing the node when the context already has one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using obvaRel.Xsd;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
// xmlns: http://tempuri.org/ds032002
namespace Dasta4.http___tempuri_org_ds032002
{
    /// <summary>
    /// Element pn, with one attribute, dat_ab, and an optional choice child held in _choice_0 from
    /// _pnType; this class adds parsing, copying and tree conversion on top of the base.
    /// </summary>
    [FieldAttribute(NodeUri  = "http://tempuri.org/ds032002:pn", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
  public class   pn  : _pnType  , INativeSerializable , IValidatable , ITree , INotifyPropertyChanged , ICloneable 
      {
      /// <summary>
      /// Backing store for __Parent; none of the parse, copy or ToNode code in this class assigns
      /// it.
      /// </summary>
      private  Object  _parent  ;
    
      
      public override   void Serialize(System.Xml.XmlWriter xw)
      {
           
          base.Serialize(xw);
      }
    
      /// <summary>
      /// The start and end tags are written around Serialize, so everything the base writes lands
      /// inside a pn element in the ds032002 namespace.
      /// </summary>
      public override   void SerializeAsElement(System.Xml.XmlWriter xw)
      {
          xw.WriteStartElement("pn" ,"http://tempuri.org/ds032002");
          Serialize(xw);
          xw.WriteEndElement();
      }
    
      /// <summary>
      /// Expects the reader on the pn start tag and leaves it just past the element; a wrong node
      /// is reported and parsing still carries on.
      /// </summary>
      public static pn Deserialize(XmlReaderEx xr)
      {
      pn o = null;
        
        // Allowed attributes, keyed as namespace plus ":" plus local name; an unqualified
        // attribute has an empty namespace, so dat_ab is matched as ":dat_ab".
        var end_0 = new HashSet<string>() {":dat_ab"};
        if (!CanDeserialize(xr, "pn", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException ("'http://tempuri.org/ds032002:pn'" ,xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1172});

       if (xr.MoveToFirstAttribute())
       {
        // Namespace declarations and xsi attributes always pass; any other unlisted attribute is
        // reported, for example an unqualified foo builds the key ":foo", which is not in end_0.
        do if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !end_0.Contains(xr.NamespaceURI + ":" + xr.LocalName))) xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1172});
        while (xr.MoveToNextAttribute());
       }
    
      
          o  = new pn();
          
          if (xr.MoveToAttribute("dat_ab", ""))  xr.Try(() => o.dat_ab = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1181);
          
          // Returns the reader from the attribute list to the element itself, so IsEmptyElement
          // and Depth describe pn rather than the last attribute visited.
          ;xr.MoveToElement();
          if (!xr.IsEmptyElement)
          {
          // The end tag sits at the same depth as the start tag, which is what the recovery loop
          // below stops on.
          var end = xr.Depth;
          // ObjectParsingStart runs in both branches, so every object is paired with the
          // ObjectParsingEnd call after the closing Read.
          xr.ObjectParsingStart(o);
        
            xr.Read();
            
          // The choice child is optional; if the current node does not match it, _choice_0 stays
          // null and the node is handled by the end-tag check.
          if (_pnType.__choiceType_0.CanDeserialize(xr, null, null))
              o._choice_0 = _pnType.__choiceType_0.Deserialize(xr);
            if (xr.NodeType != XmlNodeType.EndElement)
            {
              // Any content other than the end tag is reported once, then skipped by reading until
              // the depth is back to that of pn.
              xr.AddException(new UnexpectedNodeException (xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1172});
              while (xr.Read() && xr.Depth != end);
            }
          }
          else
          {
            xr.ObjectParsingStart(o);
          }
    
          // Consumes the end tag, or the empty element itself, so the caller's reader is on
          // whatever follows pn.
          xr.Read(); // pn (element)
          xr.ObjectParsingEnd(o);
          
          return o;
     
      }
     
    /// <summary>
    /// Top-level parse: it runs the reader-based Deserialize, reports content left after the root,
    /// turns any thrown exception into a collected one, and then hands everything to
    /// ThrowExceptionsIfAny.
    /// </summary>
    public static pn Deserialize(Stream sr, string path = null)
    {
      using var xr = XmlReaderEx.Create(sr, null, path);
        
          pn o = null;
          try
          {
            o = Deserialize(xr);
            if (!xr.EOF)
              xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
          }
          catch (Exception ex)
          {
            // A thrown exception is added to the collection instead of escaping, so it is raised
            // together with the errors recorded before it.
            xr.AddException(ex);
          }
          xr.ThrowExceptionsIfAny();
          
          return o;
     
    }
    
    /// <summary>
    /// The string is encoded as UTF-8, so this overload reads text that is already held in memory.
    /// </summary>
    public static  pn  Deserialize(string s) => Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    
    public static pn DeserializeFromFile(string path)
    {
       using var fs = File.OpenRead(path);
       return Deserialize(fs);
    }
    
    /// <summary>
    /// The file is copied into memory asynchronously and its handle is closed before the
    /// synchronous parse starts.
    /// </summary>
    public static async Task<pn> DeserializeFromFileAsync(string path)
    {
      using var ms = new MemoryStream();
      using (var fs = File.OpenRead(path))
        await fs.CopyToAsync(ms);
      // CopyToAsync leaves the position at the end of the data; without this rewind the parser
      // would see an empty stream.
      ms.Position = 0;
      return Deserialize(ms);
    }
    
      /// <summary>
      /// Namespace, local name and node type must all match, so an attribute or text node with the
      /// right name is still rejected.
      /// </summary>
      public static bool CanDeserialize(XmlReaderEx  xr, string localName, string ns) => xr.NamespaceURI == ns  &&  xr.LocalName == localName  &&  xr.NodeType == XmlNodeType.Element;
      [Field(Required = true, Optional = false , NodeUri = "http://tempuri.org/ds032002:pn:__Parent" )]
      [NotMapped]
      [System.Xml.Serialization.XmlIgnore]
      public  Object __Parent { get => _parent; set => _parent = value; }
    
      #region IMergable
      
      /// <summary>
      /// Deep copy into dest: a dest already in DestInstances is returned untouched, which stops
      /// cycles; otherwise the scalar values are copied, then the child, then ctx.AfterCopy runs.
      /// </summary>
      public   pn CopyTo(pn dest, MappingContext ctx)
      {
        if (!ctx.DestInstances.Add(dest)) return dest; //< recursive loop detection
        
        CopyToAtomic(dest);
        
        // The target for the child comes from ctx.GetInstance and is filled with the same context,
        // so cycle detection covers the whole object graph; a null source child clears the
        // destination's child.
        if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<_pnType.__choiceType_0>(_choice_0), ctx);
        else dest._choice_0  = null;
      
        ctx.AfterCopy(this,dest);
        return  dest;
      }
      #endregion

      #region ICloneable
      /// <summary>
      /// A fresh MappingContext means no earlier copy's visited set affects the clone.
      /// </summary>
      public object Clone()
      {
        return CopyTo(new pn(), new MappingContext());
      }
      
      #endregion
    
      #region CopyToAtomic
        /// <summary>
        /// Copies only the attribute value; child objects are handled by CopyTo.
        /// </summary>
        public   pn CopyToAtomic(pn dest)
        {
          dest.dat_ab = dat_ab;  //     pn.dat_ab -> pn.dat_ab
          
          return dest;
        }
      #endregion
      #region ToNode
        /// <summary> Serialize to intermediate tree representation </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
          // Without a caller-supplied context, node lookups start from an empty
          // MappingContextBase.
          if (ctx == null) ctx = new MappingContextBase();
          
          _n ??= new Node() { Name = "pn" };
          
          // If the context already holds a node for this object, its children are attached and the
          // base conversion is skipped, so the same object is not converted twice.
          if (ctx.TryGetNode(this, out var _ntype))
          {
              _n.AddChildrenFromTypeNode(_ntype);
              return _n;
          }
          
          return base.ToNode(_n, ctx);
        }

      #endregion
    }
    /// <summary>
    /// Element pnz, with eleven string attributes and the optional children dat_od, dat_du, dat_do
    /// and pozn, following the same parse, copy and tree pattern as pn.
    /// </summary>
    [FieldAttribute(NodeUri  = "http://tempuri.org/ds032002:pnz", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
  public class   pnz  : _pnzType  , INativeSerializable , IValidatable , ITree , INotifyPropertyChanged , ICloneable 
      {
      private  Object  __parent  ;
    
      
      public override   void Serialize(System.Xml.XmlWriter xw)
      {
           
          base.Serialize(xw);
      }
    
      public override   void SerializeAsElement(System.Xml.XmlWriter xw)
      {
          xw.WriteStartElement("pnz" ,"http://tempuri.org/ds032002");
          Serialize(xw);
          xw.WriteEndElement();
      }
    
      public static pnz Deserialize(XmlReaderEx xr)
      {
      pnz o = null;
        
        // All eleven unqualified attributes that pnz accepts; any other one is reported as
        // unexpected by the loop below.
        var end_0 = new HashSet<string>() {":cislo_tiskopisu", ":ind_oprav_sd", ":diag_poc", ":uraz_prac", ":uraz_ostatni", ":uraz_zavineny", ":nemoc_povol", ":alkohol", ":drogy", ":jinemu_lekari", ":diag_kon"};
        if (!CanDeserialize(xr, "pnz", "http://tempuri.org/ds032002")) xr.AddException(new UnexpectedNodeException ("'http://tempuri.org/ds032002:pnz'" ,xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1184});

       if (xr.MoveToFirstAttribute())
       {
        do if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !end_0.Contains(xr.NamespaceURI + ":" + xr.LocalName))) xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1184});
        while (xr.MoveToNextAttribute());
       }
    
      
          o  = new pnz();
          
          if (xr.MoveToAttribute("cislo_tiskopisu", ""))  xr.Try(() => o.cislo_tiskopisu = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1192);
          
          if (xr.MoveToAttribute("ind_oprav_sd", ""))  xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1193);
          
          if (xr.MoveToAttribute("diag_poc", ""))  xr.Try(() => o.diag_poc = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1204);
          
          if (xr.MoveToAttribute("uraz_prac", ""))  xr.Try(() => o.uraz_prac = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1205);
          
          if (xr.MoveToAttribute("uraz_ostatni", ""))  xr.Try(() => o.uraz_ostatni = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1213);
          
          if (xr.MoveToAttribute("uraz_zavineny", ""))  xr.Try(() => o.uraz_zavineny = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1221);
          
          if (xr.MoveToAttribute("nemoc_povol", ""))  xr.Try(() => o.nemoc_povol = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1229);
          
          if (xr.MoveToAttribute("alkohol", ""))  xr.Try(() => o.alkohol = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1237);
          
          if (xr.MoveToAttribute("drogy", ""))  xr.Try(() => o.drogy = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1245);
          
          if (xr.MoveToAttribute("jinemu_lekari", ""))  xr.Try(() => o.jinemu_lekari = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1253);
          
          if (xr.MoveToAttribute("diag_kon", ""))  xr.Try(() => o.diag_kon = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1261);
          
          ;xr.MoveToElement();
          if (!xr.IsEmptyElement)
          {
          var end = xr.Depth;
          xr.ObjectParsingStart(o);
        
            xr.Read();
            
          // Children are tried once each, in the order dat_od, dat_du, dat_do, pozn. If dat_do
          // comes before dat_od, dat_do is read, dat_od is then left over and reported as
          // unexpected, and the rest is skipped.
          if (Dasta4.http___tempuri_org_ds032002.dat_od.CanDeserialize(xr, "dat_od",  "http://tempuri.org/ds032002")) o.dat_od = Dasta4.http___tempuri_org_ds032002.dat_od.Deserialize(xr);
      if (Dasta4.http___tempuri_org_ds032002.dat_du.CanDeserialize(xr, "dat_du",  "http://tempuri.org/ds032002")) o.dat_du = Dasta4.http___tempuri_org_ds032002.dat_du.Deserialize(xr);
      if (Dasta4.http___tempuri_org_ds032002.dat_do.CanDeserialize(xr, "dat_do",  "http://tempuri.org/ds032002")) o.dat_do = Dasta4.http___tempuri_org_ds032002.dat_do.Deserialize(xr);
          // pozn is read as plain text, and only when SkipNill returns false.
          if (xr.IsElement("pozn", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 2980);
    
            // Same recovery as in pn: report the stray node once and read up to the closing pnz
            // tag.
            if (xr.NodeType != XmlNodeType.EndElement)
            {
              xr.AddException(new UnexpectedNodeException (xr){XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1184});
              while (xr.Read() && xr.Depth != end);
            }
          }
          else
          {
            xr.ObjectParsingStart(o);
          }
    
          xr.Read(); // pnz (element)
          xr.ObjectParsingEnd(o);
          
          return o;
     
      }
     
    /// <summary>
    /// Same top-level flow as the pn overload: parse, check that the input was fully consumed, then
    /// raise what was collected.
    /// </summary>
    public static pnz Deserialize(Stream sr, string path = null)
    {
      using var xr = XmlReaderEx.Create(sr, null, path);
        
          pnz o = null;
          try
          {
            o = Deserialize(xr);
            if (!xr.EOF)
              xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
          }
          catch (Exception ex)
          {
            xr.AddException(ex);
          }
          xr.ThrowExceptionsIfAny();
          
          return o;
     
    }
    
    public static  pnz  Deserialize(string s) => Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    
    public static pnz DeserializeFromFile(string path)
    {
       using var fs = File.OpenRead(path);
       return Deserialize(fs);
    }
    
    public static async Task<pnz> DeserializeFromFileAsync(string path)
    {
      using var ms = new MemoryStream();
      using (var fs = File.OpenRead(path))
        await fs.CopyToAsync(ms);
      // Rewinds the buffered copy so parsing starts at the first byte.
      ms.Position = 0;
      return Deserialize(ms);
    }
    
      public static bool CanDeserialize(XmlReaderEx  xr, string localName, string ns) => xr.NamespaceURI == ns  &&  xr.LocalName == localName  &&  xr.NodeType == XmlNodeType.Element;
      [Field(Required = true, Optional = false , NodeUri = "http://tempuri.org/ds032002:pnz:__Parent" )]
      [NotMapped]
      [System.Xml.Serialization.XmlIgnore]
      public  Object __Parent { get => __parent; set => __parent = value; }
    
      #region IMergable
      
      /// <summary>
      /// Same copy protocol as pn.CopyTo; the three date children are deep-copied one by one, and
      /// each null source child nulls the destination's child.
      /// </summary>
      public   pnz CopyTo(pnz dest, MappingContext ctx)
      {
        if (!ctx.DestInstances.Add(dest)) return dest; //< recursive loop detection
        
        CopyToAtomic(dest);
        
        if (dat_od != null) dest.dat_od = dat_od.CopyTo(ctx.GetInstance<dat_od>(this.dat_od), ctx);
        else dest.dat_od  = null;
        if (dat_du != null) dest.dat_du = dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx);
        else dest.dat_du  = null;
        if (dat_do != null) dest.dat_do = dat_do.CopyTo(ctx.GetInstance<dat_do>(this.dat_do), ctx);
        else dest.dat_do  = null;
      
        ctx.AfterCopy(this,dest);
        return  dest;
      }
      #endregion

      #region ICloneable
      public object Clone()
      {
        return CopyTo(new pnz(), new MappingContext());
      }
      
    #endregion
    
      #region CopyToAtomic
        /// <summary>
        /// Copies pozn and the eleven attributes; pozn is a string, so it is copied here rather
        /// than in CopyTo.
        /// </summary>
        public   pnz CopyToAtomic(pnz dest)
        {
          dest.pozn = pozn;  //     pnz.pozn -> pnz.pozn
          
          dest.cislo_tiskopisu = cislo_tiskopisu;  //     pnz.cislo_tiskopisu -> pnz.cislo_tiskopisu
          
          dest.ind_oprav_sd = ind_oprav_sd;  //     pnz.ind_oprav_sd -> pnz.ind_oprav_sd
          
          dest.diag_poc = diag_poc;  //     pnz.diag_poc -> pnz.diag_poc
          
          dest.uraz_prac = uraz_prac;  //     pnz.uraz_prac -> pnz.uraz_prac
          
          dest.uraz_ostatni = uraz_ostatni;  //     pnz.uraz_ostatni -> pnz.uraz_ostatni
          
          dest.uraz_zavineny = uraz_zavineny;  //     pnz.uraz_zavineny -> pnz.uraz_zavineny
          
          dest.nemoc_povol = nemoc_povol;  //     pnz.nemoc_povol -> pnz.nemoc_povol
          
          dest.alkohol = alkohol;  //     pnz.alkohol -> pnz.alkohol
          
          dest.drogy = drogy;  //     pnz.drogy -> pnz.drogy
          
          dest.jinemu_lekari = jinemu_lekari;  //     pnz.jinemu_lekari -> pnz.jinemu_lekari
          
          dest.diag_kon = diag_kon;  //     pnz.diag_kon -> pnz.diag_kon
          
          return dest;
        }
      #endregion
      #region ToNode
        /// <summary> Serialize to intermediate tree representation </summary>
        public override Node ToNode(Node _n = null, INodeMap ctx = null)
        {
          if (ctx == null) ctx = new MappingContextBase();
          
          _n ??= new Node() { Name = "pnz" };
          
          // Same reuse rule as pn.ToNode: a node the context already has for this object supplies
          // the children instead of the base conversion.
          if (ctx.TryGetNode(this, out var _ntype))
          {
              _n.AddChildrenFromTypeNode(_ntype);
              return _n;
          }
          
          return base.ToNode(_n, ctx);
        }

      #endregion
    }
}
