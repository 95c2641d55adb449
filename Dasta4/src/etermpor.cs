/*
 * Maps the etermpor XML element to an object and back. Deserialize reads the element's attributes
 * and its run of VETA children through XmlReaderEx, recording most problems on the reader instead
 * of stopping. The stream-level overload then raises everything collected at once. CopyTo and
 * Clone make deep copies, with a shared MappingContext tracking which destinations are already
 * filled. ToNode turns the object into a tree node, reusing a node the context already holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd.AtomicTypes;
using Date = obvaRel.Xsd.AtomicTypes.Date;

namespace Dasta4
{
  [DataContract(Name = "etermpor", Namespace = "")]
  [Field(
    NodeUri = "etermpor",
    XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
  )]
  public class etermpor : _etermporType, INativeSerializable, IValidatable, IVersioned<etermpor>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
    /// <summary>
    /// Writes only the content; the enclosing element tag is added by SerializeAsElement.
    /// </summary>
    public override void Serialize(XmlWriter xw) {
      base.Serialize(xw);
    }
    
    public override void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("etermpor", "");
      Serialize(xw);
      xw.WriteEndElement();
    }

    public static etermpor Deserialize(XmlReaderEx xr) {
      // A wrong element name is recorded, but parsing still goes on.
      if (!CanDeserialize(xr, "etermpor", "")) xr.AddException(new UnexpectedNodeException("':etermpor'", xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr = 166});
      if (xr.MoveToFirstAttribute()) {
        // Keys are namespace plus ":" plus local name; these attributes have an empty namespace,
        // so dat_gen is looked up as ":dat_gen".
        var knownAttributeNames = new HashSet<string>{
          ":dat_gen",
          ":cas_gen",
          ":ver_nclp",
          ":ver_ds",
          ":uzivatel",
          ":cis_klic",
          ":e_vsid",
          ":e_vsname",
          ":e_vsverid"};

        // Namespace declarations and xsi attributes are skipped; every other unknown attribute
        // adds its own error and the loop goes on.
        do if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributeNames.Contains(xr.NamespaceURI + ":" + xr.LocalName)) 
              xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr = 166});
          while (xr.MoveToNextAttribute());
      }

      var o = new etermpor();
      
      // Each read is wrapped in xr.Try along with the schema path and line, so a bad value such as
      // an unparsable date can be tied back to its schema line.
      if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",869);
      if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",870);
      if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",871);
      if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",872);
      if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",873);
      if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",874);
      if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",875);
      if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",876);
      if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",877);
      // Moves back from the attributes to the element, so IsEmptyElement and Depth describe the
      // element itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) { 
        // This depth is where the element's own end tag sits, which the recovery loop below uses.
        var d1 = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        var x1=new BindingList<etermporVetaType>();
        // Reads consecutive VETA children in order and stops at the first other node; with none,
        // VETA becomes an empty list rather than null.
        while (etermporVetaType.CanDeserialize(xr,"VETA","")) 
          x1.Add(etermporVetaType.Deserialize(xr));
        
        o.VETA = x1;
        // After the VETA run only the closing tag is expected; otherwise the reader skips forward
        // until it is back at depth d1.
        if (xr.NodeType != XmlNodeType.EndElement) { // {' '|Tab|CR|LF}+
          xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",XsdLineNr = 166});
          while(xr.Read() && xr.Depth != d1) {}
        }
      } else xr.ObjectParsingStart(o);
      // Consumes the end tag, or the empty element, so the caller is positioned after this
      // element.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    public static etermpor Deserialize(Stream sr, string path = null){
      using(var xr = XmlReaderEx.Create(sr, null, path)) {
        etermpor o = null;
        try {
          o = Deserialize(xr);
          // After the root element the reader should be at EOF; any trailing content is recorded
          // as not fully parsed.
          if(!xr.EOF)
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch(Exception ex) {
          // Thrown exceptions join the recorded parse errors, so ThrowExceptionsIfAny reports them
          // together.
          xr.AddException(ex);
        }

        xr.ThrowExceptionsIfAny();
        return o;
      }
    }

    public static etermpor Deserialize(string s){ // string is not a Stream :| - MemoryStream
      return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }
    
    public static etermpor DeserializeFromFile(string path){
      using(var fr = File.OpenRead(path))
        return Deserialize(fr);
    }

    /// <summary>
    /// Only the file read is asynchronous: the whole file is buffered in memory, rewound, then
    /// parsed synchronously.
    /// </summary>
    public static async Task<etermpor> DeserializeFromFileAsync(string path)
    {
      using (var mem = new MemoryStream())
      {
        using (var fr = File.OpenRead(path))
          await fr.CopyToAsync(mem);
        mem.Position = 0;
        return Deserialize(mem);
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; 
    }

    public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
      return GetActions(ctx, (etermpor) newVersion);
    }
    
    public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, etermpor newVersion) {
      return base.GetActions(ctx, newVersion);
    }
    
 
    [XmlElement(ElementName = "__Parent"), NotMapped]
    [Field(
      NodeUri = "etermpor:__Parent",
      Required = true, Optional = false
     )]
    [DataMember(Name = "__Parent")] 
    [XmlIgnore] public object __Parent { get; set; }
    public etermpor CopyTo(etermpor dest, MappingContext ctx) {
      // If this context already has dest, it is returned as it is, which stops repeated copies of
      // shared or cyclic references.
      if(!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);                    
      // A null or empty VETA leaves dest.VETA untouched; otherwise each item is copied into the
      // instance ctx maps to it.
      if(VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<etermporVetaType>(o), ctx)).ToBindingList();
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public object Clone() {
      // A fresh context makes each clone a separate deep copy.
      return CopyTo(new etermpor(), new MappingContext());
    }

    /// <summary>
    /// Copies only the attribute values; VETA and __Parent are not touched here.
    /// </summary>
    public etermpor CopyToAtomic(etermpor dest) {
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

    public override Node ToNode(Node _n = null, INodeMap ctx = null) {
      if(ctx == null) ctx = new MappingContextBase();
      if(_n == null) _n = new Node{Name = "etermpor"};

      // When the context already holds a node for this object, its children are reused instead of
      // building the tree again.
      if (ctx.TryGetNode(this, out var tn)) {
        _n.AddChildrenFromTypeNode(tn);
        return _n;
      } else return base.ToNode(_n, ctx);
      
    }
  }
}
