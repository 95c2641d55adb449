using System;
using obvaRel.Util;
using System.IO;
using System.Xml;
using System.ComponentModel;
using System.Xml.Schema;
using obvaRel.Xsd;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace http___docs_oasis__open_org_wss_2004_01_oasis__200401__wss__wssecurity__utility__1_0_xsd {
 /// <summary>
 /// Holds the optional creation and expiry times plus any extra elements of a security timestamp,
 /// and raises PropertyChanged so bound views follow edits.
 /// </summary>
 [obvaRel.Util.Field(NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:TimestampType", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\oasis-200401-wss-wssecurity-utility-1.0.xsd")]
 public class TimestampType: INativeSerializable, IValidatable, INotifyPropertyChanged
 {
  
  
  private Created __Created;
  
  /// <summary>
  /// This element allows a creation time to be applied anywhere element wildcards are present. <para />
  /// The optional attributes wsu:Id and/or wsu:index, for this optionally identified element, are intended only to provide a topological ordering mechanism (and a link to the content either of this element or elsewhere) and is not intended to always be used nor interpreted as conveying any notion of chronology about the identified elements. 
  /// </summary>
  [obvaRel.Util.Field(Description=" This element allows a creation time to be applied anywhere element wildcards are present. ", Label="wsu:Created", Optional=true, NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:TimestampType:Created")]
  public Created Created {
   get {
    return __Created; }
   set {
    // The setter compares by reference, so assigning the same instance raises no event.
    if(value != __Created) {
      __Created = value; NotifyPropertyChanged("Created");} }
  }
  private Expires __Expires;
  
  /// <summary>
  /// This element allows an expiration time to be applied anywhere element wildcards are present. <para />
  /// The invoice order supplier is required to consider the supplied order invalid if it does not actually receive the order until after its indicated expiration time. <para />
  /// The optional attributes wsu:Id and/or wsu:index, for this optionally identified element, are intended only to provide a topological ordering mechanism (and a link to the content either of this element or elsewhere) and is not intended to always be used nor interpreted as conveying any notion of chronology about the identified elements. 
  /// </summary>
  [obvaRel.Util.Field(Description=" This element allows an expiration time to be applied anywhere element wildcards are present. ", Label="wsu:Expires", Optional=true, NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:TimestampType:Expires")]
  public Expires Expires {
   get {
    return __Expires; }
   set {
    if(value != __Expires) {
      __Expires = value; NotifyPropertyChanged("Expires");} }
  }
  /// <summary>
  /// Starts as an empty list, so reading and copying need no null check unless a caller assigns
  /// null.
  /// </summary>
  private BindingList<object> __any = new BindingList<object>();
  
  /// <summary>
  /// Extensibility mechanism to allow additional elements to be incorporated into timestamps, including additional timestamp elements, when the TimestampType is extended.  
  /// </summary>
  [obvaRel.Util.Field(Label="any", Optional=true, NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:TimestampType:any")]
  public BindingList<object> any {
   get {
    return __any; }
   set {
    if(value != __any) {
      __any = value; NotifyPropertyChanged("any");} }
  }
  private string __Id;
  
  /// <summary>
  /// This global attribute supports annotating arbitrary elements with an ID. <para />
  /// 
  /// The optional attributes wsu:Id and/or wsu:index, for this optionally identified element, are intended only to provide a topological ordering mechanism (and a link to the content either of this element or elsewhere) and is not intended to always be used nor interpreted as conveying any notion of chronology about the identified elements. 
  /// </summary>
  [obvaRel.Util.Field(Description=" This global attribute supports annotating arbitrary elements with an ID. ", Label="wsu:Id", Optional=true, NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:TimestampType:Id")]
  public string Id {
   get {
    return __Id; }
   set {
    if(value != __Id) {
      __Id = value; NotifyPropertyChanged("Id");} }
  }
  private obvaRel.Xsd.AtomicTypes.AnyAttribute __anyAttribute;
  [obvaRel.Util.Field(Label="anyAttribute", Required=true, Optional=false, NodeUri="http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd:TimestampType:anyAttribute")]
  public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute {
    get {
      return __anyAttribute; }
    set {
      if(value != __anyAttribute) {
        __anyAttribute = value; NotifyPropertyChanged("anyAttribute");} }
  }
  public TimestampType CopyTo(TimestampType dest) {
    // Created and Expires get fresh copies, so later edits to the copy do not reach the source.
    if (Created != null) dest.Created = Created.CopyTo(new Created());
    if (Expires != null) dest.Expires = Expires.CopyTo(new Expires());
    // Only the list is new; its elements are shared with the source, and anyAttribute is shared as
    // well.
    dest.any = LinqUtil.ToBindingList<object>(any.Select(o => o));
    dest.Id = Id;
    dest.anyAttribute = anyAttribute;
    return dest; }
  /// <summary>
  /// Empty parts are dropped before joining, so a timestamp with only Id "t1" prints as "t1" with
  /// no stray commas.
  /// </summary>
  public override string ToString() { string[] arr = { String.Concat(Created),
  String.Concat(Expires),
  any==null?"":LinqUtil.Join(any.Select(o => String.Concat(o)), ", "),
  Id??"",
  String.Concat(anyAttribute)
  }; return LinqUtil.Join(arr.Where(o => o != ""), ", "); }
  
  public event PropertyChangedEventHandler PropertyChanged;
  /// <summary>
  /// CallerMemberName fills in the calling member's name when no name is passed.
  /// </summary>
  protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
    if(PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
  }
  
  /// <summary>
  /// Id must be written first because attributes have to come before any child element on the open
  /// start tag; the caller writes the start and end tags.
  /// </summary>
  public virtual void Serialize(XmlWriter xw) {
    XmlUtil.WriteAttribute(xw, Id, "Id", "");
    
    XmlUtil.WriteSerializableElement(xw, Created, "Created", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
    
    XmlUtil.WriteSerializableElement(xw, Expires, "Expires", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd");
    
    if(any != null && any.Count > 0) {
      // Every item in any must implement INativeSerializable, or the cast in this loop throws.
      foreach(INativeSerializable val in any) {
        DeserializerMapper.Serialize(val, xw); }}
  }
  
  public virtual void SerializeAsElement(XmlWriter xw) {
    throw new Exception();
  }
  
  public static TimestampType Deserialize(XmlReaderEx xr) {
    TimestampType ret = new TimestampType();
    // Id is read before moving back to the element, because attribute values are only available
    // while the reader sits on the attribute.
    if(xr.MoveToAttribute("Id", "")) ret.Id = xr.ReadContentAsString();
    
    xr.MoveToElement();
    // An empty element has no children and no end tag, so both branches still report the object as
    // started and ended.
    if(!xr.IsEmptyElement) {
      int d1 = xr.Depth; xr.Read(); xr.ObjectParsingStart(ret);
      // Children are matched in schema order: Created, then Expires, then foreign elements;
      // anything out of that order reaches the end-tag check and fails.
      if(CanDeserialize(xr, "Created", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd")) ret.Created = Created.Deserialize(xr);
      if(CanDeserialize(xr, "Expires", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd")) ret.Expires = Expires.Deserialize(xr);
      var _any = new BindingList<object>();
      while(DeserializerMapper.CanDeserialize(xr, "##other", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd")) {
        _any.Add(DeserializerMapper.Deserialize(xr)); }
      ret.any= _any; if(ret.any.Count > Int32.MaxValue)  throw new Exception();
      // After the known children the reader must sit on this element's end tag.
      if(xr.NodeType != XmlNodeType.EndElement) throw new UnexpectedNodeException(xr); }
    else xr.ObjectParsingStart(ret);
    
    xr.ObjectParsingEnd(ret);
    // Steps past the end tag (or the empty element), leaving the reader on the next sibling for
    // the caller.
    xr.Read();
    return ret;
  }
  public static TimestampType Deserialize(Stream sr) {
    XmlReaderEx reader = null;
    // Whitespace and comments are skipped so they never appear as unexpected nodes, and external
    // resources and DTDs are not loaded.
    XmlReaderSettings settings = new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true, XmlResolver = null, DtdProcessing = DtdProcessing.Ignore };
    try {
      reader = XmlReaderEx.Create(sr, settings, null);
      reader.MoveToContent();
      TimestampType ret = null;
      try {
        ret = TimestampType.Deserialize(reader); }
      catch(Exception ex) {
        // Any failure inside parsing is rethrown through ParsingException together with the
        // reader.
        throw ParsingException.ReThrow(ex, reader); }
      // Content left after the root element counts as an error, not something to ignore.
      if(!reader.EOF) throw new NotFullyParsedException("XML file wasn't fully parsed.", reader);
      return ret; }
    finally {
      if(reader != null) ((IDisposable)reader).Dispose(); }
  }
  public static TimestampType Deserialize(string s) {
    // The string is encoded as UTF-8 before parsing.
    return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
  }
  public static TimestampType DeserializeFromFile(string path) {
    using(var fs = System.IO.File.OpenRead(path)) {
      return Deserialize(fs); }
  }
  /// <summary>
  /// The file is read fully into memory asynchronously, then parsed in one synchronous pass.
  /// </summary>
  public static async System.Threading.Tasks.Task<TimestampType> DeserializeFromFileAsync(string path) {
    using(var ms = new MemoryStream()) {
      using(var fs = System.IO.File.OpenRead(path)) {
        await fs.CopyToAsync(ms); }
      ms.Position = 0;
      return Deserialize(ms); }
  }
  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
  }
  
  public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
    if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
    // For an anonymous call the path gets this element's qualified name, e.g. null becomes
    // "Q{...utility-1.0.xsd}Timestamp".
    if(anonymous) path = (path==null?"":path+"/")+"Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd}Timestamp";
    ValidateCreated(ctx, path);
        ValidateExpires(ctx, path);
        ValidateAny(ctx, path);
          ValidateId(ctx, path);
            ValidateAnyAttribute(ctx, path);
            // A derived class that passed calledFromDerived runs the context hooks itself.
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
          }
    
    public void ValidateCreated(ValidationContext ctx, string path=null) {
      if(Created != null) {
        Created.Validate(ctx, (path==null?"":path+"/")+"Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd}Created", false);
      }
    }
    
    public void ValidateExpires(ValidationContext ctx, string path=null) {
      if(Expires != null) {
        Expires.Validate(ctx, (path==null?"":path+"/")+"Q{http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd}Expires", false);
      }
    }
    
    public void ValidateAny(ValidationContext ctx, string path=null) {
      if(any != null && any.Count > 0) {
      if(any != null && any.Count > 0) {
        // Every item in any must implement IValidatable, or the cast throws while validating.
        foreach(var d in any.Cast<IValidatable>()) {
          d.Validate(ctx, path);
        }
      }
      }
    }
    
    public void ValidateId(ValidationContext ctx, string path=null) {
      if(Id != null) {
      }
    }
    
    public void ValidateAnyAttribute(ValidationContext ctx, string path=null) {
    }
    
}
}
