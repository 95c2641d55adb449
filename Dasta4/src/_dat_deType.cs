/*
 * Holds a required text value with an optional format attribute and moves it between XML, strings,
 * validation, copies and display nodes. The stream, string and file Deserialize overloads all feed
 * an XmlReaderEx into the reader-based Deserialize. That method checks the element's attributes,
 * then reads format and the element text, and records problems on the reader instead of throwing.
 * Property setters raise change notifications only when the value actually changes. Validate
 * checks format against its allowed values and requires Value. The CopyTo variants and Clone copy
 * both fields, and ToNode builds a display node, reusing one already mapped for the same instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using obvaRel.Xsd;
using System.Xml;
using obvaRel.Util;
using System.Xml.Serialization;
using System.Numerics;
using Dasta4;

namespace Dasta4 {
namespace http___tempuri_org_ds032002 {
[FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_dat_deType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
public class _dat_deType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
  public _dat_deType() {
    InitDefaults();
  }
  
  /// <summary>
  /// Passing false skips InitDefaults, so an overriding InitDefaults does not run during
  /// construction.
  /// </summary>
  public _dat_deType(bool initDefaults) {
    if (initDefaults) InitDefaults();
  }
  
  /// <summary>
  /// Empty here, and called by the parameterless constructor.
  /// </summary>
  public virtual void InitDefaults() {}
  
  public event PropertyChangedEventHandler PropertyChanged;
  
  /// <summary>
  /// CallerMemberName supplies the calling property's name, e.g. "format" from its setter.
  /// Exceptions thrown by handlers are traced and swallowed, so NotifyListener still runs
  /// afterwards.
  /// </summary>
  protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
    try {
      // Copying the delegate to a local keeps the null check and the call on the same handler
      // list, even if a handler unsubscribes in between.
      var x = PropertyChanged;
      if (x != null) x(this, new PropertyChangedEventArgs(propertyName));
    } catch(Exception e) {
      System.Diagnostics.Trace.WriteLine(e.ToString());
    }
    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
  }
  
  public virtual String SerializeToString() {
    return Value;
  }
  
  public virtual void Serialize(XmlWriter xw) {
    // The attribute is written before the text, because XmlWriter cannot add attributes once
    // element content has started.
    xw.WriteAttribute(format, "format", "");
    xw.WriteValue(Value);
  }
  
  /// <summary>
  /// Serialize writes only the attribute and text into the current element, so this wraps them in
  /// an element of fixed name and namespace.
  /// </summary>
  public virtual void SerializeAsElement(XmlWriter xw) {
    xw.WriteStartElement("_dat_deType", "http://tempuri.org/ds032002");
    this.Serialize(xw);
    xw.WriteEndElement();
  }
  
  /// <summary>
  /// When o is supplied it is filled in place and returned. Only Value is set, and any existing
  /// format on o is left as it was.
  /// </summary>
  public static _dat_deType DeserializeFromString(String val, _dat_deType o = null, IExceptionTracker xr = null, 
    object src = null) {
    if (o == null) o = new _dat_deType();
    o.Value = val;
    return o;
  }
  
  public static _dat_deType Deserialize(XmlReaderEx xr) {
    // Keys are namespace + ":" + local name, so the unprefixed format attribute becomes ":format".
    // Any other attribute outside the xmlns and XMLSchema-instance namespaces is recorded as
    // unexpected, and parsing continues.
    var foundAttrs = new HashSet<String>{":format"};
    if (xr.MoveToFirstAttribute()) do {
      if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
        xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && 
        !foundAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
        xr.AddException(new UnexpectedAttributeException(xr){
          XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
          XsdLineNr = 252
        });
    } while(xr.MoveToNextAttribute());
    var o = new _dat_deType();
    // Try lets a failing read be recorded against the schema position instead of aborting the
    // parse.
    if (xr.MoveToAttribute("format", "")) xr.Try(() => o.format = xr.ReadContentAsString(), XsdPath: "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr: 256);
    // MoveToElement returns the reader from the attributes to the element, so that IsEmptyElement
    // refers to the element itself.
    xr.MoveToElement(); if (!xr.IsEmptyElement) {
     var prDepth = xr.Depth;
      xr.ObjectParsingStart(o);
      xr.Read();
      // This reads text until the next non-text node. For <x format="D">2002</x> Value is "2002"
      // and the reader stops on the end tag.
      o.Value = xr.ReadContentAsString();
      // A child element inside the text is reported, and the rest is skipped until the reader is
      // back at the element's own depth, its end tag.
      if (xr.NodeType != XmlNodeType.EndElement) {
        xr.AddException(new UnexpectedNodeException(xr){
          XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
          XsdLineNr = 252
        });
        // skip rest of current element
        while(xr.Read() && xr.Depth != prDepth);
      }
    } else xr.ObjectParsingStart(o);
    // This consumes the end tag or the empty element, leaving the reader on whatever follows it.
    xr.Read();
    xr.ObjectParsingEnd(o);
    return o;
  }
  
  public static _dat_deType Deserialize(System.IO.Stream sr, string path=null) { using(var xr = XmlReaderEx.Create(sr, null, path)) {
    _dat_deType o = null;
    try {
      o = Deserialize(xr);
      // Anything left after the root element is reported as trailing content.
      if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
    } catch(Exception e) {
      xr.AddException(e);
    }
    xr.ThrowExceptionsIfAny();
    return o;
  }}
  /// <summary>
  /// The string is encoded as UTF-8 bytes before it is parsed from a stream.
  /// </summary>
  public static _dat_deType Deserialize(String s) { using(var sr = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))) {
    return Deserialize(sr);
  }}
  public static _dat_deType DeserializeFromFile(String path) { using (var f = System.IO.File.OpenRead(path)) {
    return Deserialize(f);
  }}
  /// <summary>
  /// The file is buffered fully into memory asynchronously, then parsed synchronously from that
  /// buffer.
  /// </summary>
  public static async Task<_dat_deType> DeserializeFromFileAsync(String path) {
    using (var d = new System.IO.MemoryStream()) {
      using (var f = System.IO.File.OpenRead(path)) {
        await f.CopyToAsync(d);
      }
      d.Position = 0;
      return Deserialize(d);
    }
  }
  
  public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
  }
  
  public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, 
    bool calledFromDerived = false, int? index = 0) {
    
    // calledFromDerived lets a subclass call this without the before and after hooks running
    // twice.
    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
    if (anonymous) {
      index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}dat_de");
      // The count is made 1-based, so a returned index of 0 becomes "[1]" in the path.
      path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_de" + (index != null ? "[" + (((int)index)+1) + "]" : "");
    }
    ValidateFormat(ctx, path);
    Validate_Value(ctx, path);
    if (!calledFromDerived) ctx.Validate(this, path, anonymous);
  }
  
  public void ValidateFormat(ValidationContext ctx, string path = null) {
    if (this.format != null) {
      // A null format is accepted. An empty string is not null and is not "D" or "DT", so it is
      // reported.
      if(!new [] {"D", "DT"}.Contains(this.format ?? ""))
        ctx.AddViolation(new SchemaViolation(path + "[@format]", "Enumeration", "new []{\"D\", \"DT\"}", this.format, this.format){
          XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
          XsdLineNr = 256
        });
    }
  }
  
  public void Validate_Value(ValidationContext ctx, string path = null) {
    // Only a null Value is a violation, while an empty string passes.
    if (this.Value != null) {
    } else
      ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null){
        XsdPath = "C:\\hg\\dasta4\\ds032002.xsd",
        XsdLineNr = 252
      });
  }
  
  
  
  [FieldAttribute(Label="format", Enumeration = new string[]{"D", "DT"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_dat_deType:format", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
  public String format {
    get {
      return _format;
    } set {
      // String != compares contents, so assigning an equal string raises no notification.
      if (value != _format) {
        _format = value;
        NotifyPropertyChanged();
      }
    }
  }
  protected string _format;
  
  
  [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_deType:Value")]
  public String Value {
    get {
      return _Value;
    } set {
      if (value != _Value) {
        _Value = value;
        NotifyPropertyChanged();
      }
    }
  }
  protected string _Value;
  
  [System.ComponentModel.DataAnnotations.Schema.NotMapped]
  [FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_dat_deType:__Parent")]
  [System.Xml.Serialization.XmlIgnore]
  public object __Parent { get; set; }
  
  /// <summary>
  /// Value is parsed into dest through the target type's string deserializer, and then format is
  /// copied. Any exception is recorded in ctx, and dest is still returned, possibly only partly
  /// filled.
  /// </summary>
  public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dest, MappingContext ctx) {
    try {
    Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.DeserializeFromString(Value, dest, ctx, this);
    dest.format = format;
    } catch (System.Exception e) { ctx.AddException(e);
    }
    return dest;
  }
  
  public _dat_deType CopyTo(_dat_deType dest, MappingContext ctx) {
    // A destination already in DestInstances is returned unchanged, so the same target is never
    // copied into twice.
    if (!ctx.DestInstances.Add(dest)) return dest;
    CopyToAtomic(dest);
    ctx.AfterCopy(this, dest);
    return dest;
  }
  
  public object Clone() {
    return CopyTo(new _dat_deType(), new MappingContext());
  }
  
  public _dat_deType CopyToAtomic(_dat_deType dest) {
    dest.format = format;
    dest.Value = Value;
    return dest;
  }
  
  public override String ToString() {
    // Null or empty parts are dropped. Format "D" with Value "2002" gives "D, 2002", and a null
    // format gives just "2002".
    return new [] {format ?? "", Value ?? ""}.Where(o => o != "").Join(", ");
  }
  
  public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
    if (ctx == null) ctx = new MappingContextBase();
    if (_n == null) _n = new Node { Name = "_dat_deType"};
    Node existingNode;
    // An instance that is already mapped has its existing node's children copied into _n instead
    // of being expanded again.
    if (ctx.TryGetNode(this, out existingNode)) {
      _n.AddChildrenFromTypeNode(existingNode);
      return _n;
    }
    // The node is registered before its children are added, so a later lookup for this instance
    // finds it.
    ctx.AddNode(this, _n);
    // The optional format gets a node only when it is set. Value always gets one, shown as "" when
    // null.
    if (format != null) _n.Add(new Node {Name = "format", Label = "format", Value = (format ?? ""), ValueObj = format, MinOccurs = 0, MaxOccurs = 1});
    _n.Add(new Node {Name = "Value", Label = "Value", Value = (Value ?? ""), ValueObj = Value, MinOccurs = 1, MaxOccurs = 1});
    _n.ValueObj = this;
    return _n;
  }
  

}
}
}
