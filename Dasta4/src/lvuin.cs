/*
 * Maps the lvuin XML element to and from an object that holds nine header attributes and a list of
 * VETA child records. Deserialize(XmlReaderEx) checks the element name and its attributes, reads
 * each known attribute, and then collects the VETA children. It records problems on the reader
 * instead of throwing; the stream, string and file overloads wrap it and throw all collected
 * problems at the end. Writing delegates element content to the base type, while CopyTo, Clone and
 * ToNode use a mapping context so that objects already handled are reused.
 */
namespace Dasta4 {
  using System;
  using System.Collections.Generic;
  using SerializableAttribute = System.SerializableAttribute;
  using obvaRel.Util;
  using Util = obvaRel.Util;
  using System.Xml;
  using System.Xml.Serialization;
  using obvaRel.Xsd;
  using AtomicTypes = obvaRel.Xsd.AtomicTypes;
  using DataContractAttribute = System.Runtime.Serialization.DataContractAttribute;
  using DataMemberAttribute = System.Runtime.Serialization.DataMemberAttribute;
  using ComponentModel = System.ComponentModel;
  using ValidationResult = System.ComponentModel.DataAnnotations.ValidationResult;
  using ArgumentException = System.ArgumentException;
  using System.Linq;
  using obvaRel.Xsd.https___ezprava_net_xsd;
  using System.CodeDom.Compiler;
  using TableAttribute = System.ComponentModel.DataAnnotations.Schema.TableAttribute;
  using NotMappedAttribute = System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute;
  using System.Runtime.Serialization;
  using Descendants = System.Collections.Generic.IEnumerable<obvaRel.Util.INativeSerializable>;
  [DataContract(Name = "lvuin", Namespace = "")]
  [Util.FieldAttribute(NodeUri = "lvuin", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
  public class lvuin : _lvuinType, Util.INativeSerializable, IValidatable, IVersioned<lvuin>, IProcessActions, ComponentModel.INotifyPropertyChanged, ICloneable {
    /// <summary>
    /// Backing field for __Parent. Neither CopyTo nor CopyToAtomic copies it, so a clone starts
    /// with a null parent.
    /// </summary>
    object _parent;
    
    public lvuin() { }
    
    public override void Serialize(XmlWriter xw) {
      base.Serialize(xw);
    }
    
    /// <summary>
    /// Serialize writes only the content, so a caller that has already opened the element calls
    /// Serialize; this method adds the lvuin wrapper in the empty namespace.
    /// </summary>
    public override void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("lvuin", "");
      Serialize(xw);
      xw.WriteEndElement();
    }
    
    public static lvuin Deserialize(XmlReaderEx xr) {
      HashSet<string> allowedAttrNames;
      {
        // A wrong element name is only recorded, and parsing still goes on to build an object.
        if (!CanDeserialize(xr, "lvuin", ""))
          xr.AddException(new UnexpectedNodeException("':lvuin'", xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 598});
        if (xr.MoveToFirstAttribute()) {
          // Keys are the namespace, a colon and the local name, so dat_gen in the empty namespace
          // becomes ":dat_gen". Attributes in the xmlns and XML Schema instance namespaces are
          // accepted without a check.
          allowedAttrNames = new HashSet<string>(){":dat_gen",":cas_gen",":ver_nclp",":ver_ds",":uzivatel",":cis_klic",":e_vsid",":e_vsname",":e_vsverid"};
          // Zkontrolovat neočekávané atributy
          do {
            if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !allowedAttrNames.Contains(xr.NamespaceURI+":"+xr.LocalName))
              xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 598});
          } while (xr.MoveToNextAttribute());
        }
        lvuin o;
        o = new lvuin();
        // Each attribute is parsed inside xr.Try, so a malformed date fails only that field and is
        // logged with its schema line. An absent attribute leaves the property at its default.
        if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
        if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
        if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
        if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
        if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
        if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
        if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
        if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
        if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
        // MoveToAttribute leaves the reader on an attribute, but IsEmptyElement and Depth below
        // must be read from the element itself.
        xr.MoveToElement(); //Moves the reader back to the element node.
        // Číst další node
        if (!xr.IsEmptyElement) {
          // Kept so that skipping after an unexpected child stops at this element's end tag and
          // does not run on into its siblings.
          var outerDepth = xr.Depth;
          xr.ObjectParsingStart(o);
          xr.Read();
          // odeserializování prvků kolekce
          {
            // For a non-empty element, VETA is always replaced, with an empty list if there are no
            // VETA children; a self-closing element leaves VETA untouched.
            var t = new ComponentModel.BindingList<lvuinVetaType>();
            // Only consecutive VETA elements are collected; the first other node ends the loop.
            while (lvuinVetaType.CanDeserialize(xr, "VETA", "")) 
              t.Add(lvuinVetaType.Deserialize(xr));
            o.VETA = t;
          }
          // After the VETA run the reader should sit on the end tag. Anything else is reported
          // once, and the rest of the content is skipped.
          if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
            xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 598});
            // Odparsovat zbylé nody
            while (xr.Read() && xr.Depth > outerDepth);
          }
        } else 
        xr.ObjectParsingStart(o);
        // Steps past the end tag, or past the self-closing element, so that the caller's reader is
        // on the next sibling.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
      }
    }
    
    public static lvuin Deserialize(System.IO.Stream sr, string path = null) {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
        lvuin o = null;
        try {
          o = Deserialize(xr);
          // Content left after the root element counts as an error.
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch(Exception ex) {
          // Thrown exceptions join the same list, so ThrowExceptionsIfAny reports them all
          // together. In that case o stays null.
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    
    public static lvuin Deserialize(string s){
      // The string is encoded as UTF-8 bytes before it is parsed.
      return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }
    
    public static lvuin DeserializeFromFile(string path) {
      using (var sr = System.IO.File.OpenRead(path)) {
        return Deserialize(sr);
      }
    }

    /// <summary>
    /// Only the file read is asynchronous: the whole file is buffered in memory and then parsed
    /// synchronously.
    /// </summary>
    public static async System.Threading.Tasks.Task<lvuin> DeserializeFromFileAsync(string path) {
      using (var ms = new System.IO.MemoryStream())
      using (var sr = System.IO.File.OpenRead(path)) {
        await sr.CopyToAsync(ms);
        ms.Position = 0;
        return Deserialize(ms);
      }
    }
    
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName &&
        xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
      return GetActions(ctx, (lvuin)newVersion);
    }
    
    public List<DocumentAction> GetActions(ActionsContext ctx, lvuin newVersion) {
      return base.GetActions(ctx, newVersion);
    }
    
    [Util.FieldAttribute(Required = true, Optional = false, NodeUri = "lvuin:__Parent")]
    [NotMapped, XmlIgnore, DataMember(Name="__Parent"), XmlElement(ElementName="__Parent")]
    public object __Parent {
      get {return this._parent;}
      set {this._parent = value; }
    }
    
    public lvuin CopyTo(lvuin dest, MappingContext ctx) {
      // Add returns false for a destination already in the context. That instance is returned as
      // it is, which stops cycles and repeated copying.
      if (!ctx.DestInstances.Add(dest)) // prevent circular dependency
        return dest;
      CopyToAtomic(dest);
      // A null or empty source list leaves dest.VETA unchanged, so copying onto an existing object
      // keeps its records.
      if (this.VETA != null && this.VETA.Any())
        dest.VETA = this.VETA.Select(
          o => o.CopyTo(ctx.GetInstance<lvuinVetaType>(o), ctx)
        ).ToBindingList();
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    public object Clone() {
      // A fresh context gives an independent deep copy that starts with no visited instances.
      return this.CopyTo(new lvuin(), new MappingContext());
    }
    
    /// <summary>
    /// Copies only the nine attribute values; VETA and the parent are not copied.
    /// </summary>
    public lvuin CopyToAtomic(lvuin dest) {
      dest.dat_gen = this.dat_gen;
      dest.cas_gen = this.cas_gen;
      dest.ver_nclp = this.ver_nclp;
      dest.ver_ds = this.ver_ds;
      dest.uzivatel = this.uzivatel;
      dest.cis_klic = this.cis_klic;
      dest.e_vsid = this.e_vsid;
      dest.e_vsname = this.e_vsname;
      dest.e_vsverid = this.e_vsverid;
      return dest;
    }
    
    public override obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
      // Without a supplied context, shared references in this tree cannot be matched to nodes from
      // an earlier mapping.
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null)
        _n = new obvaRel.Xsd.Node{ Name = "lvuin" };
      // If this object was already mapped, the existing node's children are attached to _n instead
      // of being built again.
      if (ctx.TryGetNode(this, out var nd)) { // ref to existing subtree found
        _n.AddChildrenFromTypeNode(nd); // not a clone, use with caution
        return _n;
      }
      return base.ToNode(_n, ctx);
    }
  }
}
