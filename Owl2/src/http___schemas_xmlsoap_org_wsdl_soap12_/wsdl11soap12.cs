/*
 * Two XML-bound types map WSDL 1.1 SOAP 1.2 extensibility elements: tBinding derives from
 * tExtensibilityElementOpenAttrs and extends each of its operations. Deserialize reads the
 * attributes of the reader's current element, skips any child content and leaves the reader past
 * the element, reporting the start and end of each object to the reader. Serialize writes the
 * most-derived attributes first and then defers to the base class, so SerializeAsElement must open
 * the element before any attribute is written. Validate runs the base checks with
 * calledFromDerived set, so only the outermost call fires the context's before and after hooks.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using obvaRel.Util;

namespace http___schemas_xmlsoap_org_wsdl_soap12_ {
  
  /// <summary><para>Source: "tmp/wsdl11soap12.xsd" at 420 </para>      Base type to derive from for any WSDL 1.1 SOAP elements which want to carry arbitrary attributes      </summary>
  
  [obvaRel.Util.Field(NodeUri="http://schemas.xmlsoap.org/wsdl/soap12/:tExtensibilityElementOpenAttrs", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd")]
  public class tExtensibilityElementOpenAttrs  : http___schemas_xmlsoap_org_wsdl_.tExtensibilityElement, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
  {
    /// <summary>
    /// Backing field for anyAttribute; assign through the property so that change notification is
    /// raised.
    /// </summary>
    protected obvaRel.Xsd.AtomicTypes.AnyAttribute _anyAttribute;
    
    public tExtensibilityElementOpenAttrs()
    {
    }
    
    public tExtensibilityElementOpenAttrs(bool initDefaults)
    {
    }
    
    /// <summary>
    /// Writes only attributes, so it must run while the writer is inside an open start tag, as
    /// SerializeAsElement arranges; a null anyAttribute writes nothing.
    /// </summary>
    public override void Serialize(System.Xml.XmlWriter xw)
    {
      if (anyAttribute != null) anyAttribute.WriteAttrs(xw);
      base.Serialize(xw);
    }
    
    public override void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      xw.WriteStartElement("tExtensibilityElementOpenAttrs", "http://schemas.xmlsoap.org/wsdl/soap12/");
      Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// Only the required attribute in the wsdl namespace is read here, and its boolean parse is
    /// wrapped in the reader's Try.
    /// </summary>
    public static tExtensibilityElementOpenAttrs Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
      var o = new tExtensibilityElementOpenAttrs();
      
      if (xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/")) xr.Try(()=>o.required = xr.ReadContentAsBoolean());
      
      // Returns from the attribute to the element node so that IsEmptyElement and Depth describe
      // the element itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        // Depth of the start tag; the loop below reads until it is back at this depth, which is
        // the matching end tag, so all child content is skipped unread.
        var depth = xr.Depth;
        xr.ObjectParsingStart(o);
        // Steps into the content; if the next node is already the end tag, the skip loop is not
        // needed.
        xr.Read();
        
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
          while (xr.Read() && xr.Depth != depth) {;}
      } else xr.ObjectParsingStart(o);
      // Moves past the end tag, or past the empty element, so the caller's reader sits on the
      // following node.
      xr.Read();
      
      xr.ObjectParsingEnd(o);
      return o;
    }
    
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
      // True only when the reader sits on an element start, not an end tag or text, and both the
      // local name and the namespace match.
      return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    
    public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // The base checks run first with calledFromDerived true so the base does not fire the
      // context hooks; only this outermost call brackets the checks with OnBeforeValidate and
      // Validate.
      base.Validate(ctx, path, anonymous, true, 0);
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateAnyAttribute(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    
    /// <summary>
    /// Makes no check, so a null anyAttribute adds no violation.
    /// </summary>
    public void ValidateAnyAttribute(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
    }
    
    [obvaRel.Util.Field(Label="anyAttribute", Required=true, Optional=false, NodeUri="http://schemas.xmlsoap.org/wsdl/soap12/:tExtensibilityElementOpenAttrs:anyAttribute")]
    public obvaRel.Xsd.AtomicTypes.AnyAttribute anyAttribute
    {
      get {
        return _anyAttribute;
      }
      set {
        // Notifies only when the new value differs by !=, so reassigning the current value raises
        // no event.
        if (value != _anyAttribute) {
          _anyAttribute = value; NotifyPropertyChanged("anyAttribute");
        }
      }
    }
    
    /// <summary>
    /// Copies the fields via CopyToAtomic, then lets the mapping context see the source and
    /// destination pair.
    /// </summary>
    public tExtensibilityElementOpenAttrs CopyTo(tExtensibilityElementOpenAttrs dest, MappingContext ctx)
    {
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    public object Clone()
    {
      // Each clone gets a fresh instance and its own new MappingContext.
      tExtensibilityElementOpenAttrs dest = new tExtensibilityElementOpenAttrs();
      var ctx = new MappingContext();
      return CopyTo(dest, ctx);
    }
    
    /// <summary>
    /// Assigns through the destination's setters, so dest raises change notifications for each
    /// field whose value changes; anyAttribute is assigned as is, with no further copying step.
    /// </summary>
    public tExtensibilityElementOpenAttrs CopyToAtomic(tExtensibilityElementOpenAttrs dest)
    {
      dest.required = required;
      dest.anyAttribute = anyAttribute;
      return dest;
    }
    
    public override string ToString()
    {
      // A null anyAttribute becomes "" and a false or unset required becomes "", and both are then
      // dropped; for example, required true with no anyAttribute gives "required".
      var i = new string[] { required==true ? "required":"", anyAttribute + "" };
      return i.Where(o=>o != "").Join(", ");
    }
    
    public obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null)
    {
      // A node passed in by the caller is filled in place; otherwise a new node named after this
      // type is made.
      if (_n == null)
        _n = new obvaRel.Xsd.Node() { Name="tExtensibilityElementOpenAttrs" };
      
      // required is always listed, as one of two fixed strings chosen by whether it is true, so
      // null and false show the same string.
      _n.Add(new obvaRel.Xsd.Node() { Name="required",  Label = "wsdl:required", Value = (required == true ? "Ano" : "Ne") ?? "", ValueObj = required == true ? "Ano" : "Ne", MinOccurs=0, MaxOccurs=1 });
      _n.Add(new obvaRel.Xsd.Node() { Name="anyAttribute",  Label = "anyAttribute", Value = anyAttribute + "", ValueObj = anyAttribute, MinOccurs=1, MaxOccurs=1 });
      
      _n.ValueObj = this;
      return _n;
    }
  }
  
  /// <summary><para>Source: "tmp/wsdl11soap12.xsd" at 428 </para>Binding on SOAP 1.2 as defined by the SOAP binding framework in WSDL 1.1.      </summary>
  
  [obvaRel.Util.Field(NodeUri="http://schemas.xmlsoap.org/wsdl/soap12/:tBinding", XsdFile="C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd")]
  public class tBinding  : tExtensibilityElementOpenAttrs, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
  {
    protected string _transport;
    protected string _style;
    
    public tBinding()
    {
    }
    
    public tBinding(bool initDefaults)
    {
    }
    
    public override void Serialize(System.Xml.XmlWriter xw)
    {
      // This type's own attributes are written in no namespace before the base writes its
      // attributes; XmlUtil.WriteAttribute is called even when the value is null.
      obvaRel.Util.XmlUtil.WriteAttribute(xw, transport, "transport", "");
      obvaRel.Util.XmlUtil.WriteAttribute(xw, style, "style", "");
      base.Serialize(xw);
    }
    
    public override void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      xw.WriteStartElement("tBinding", "http://schemas.xmlsoap.org/wsdl/soap12/");
      Serialize(xw);
      xw.WriteEndElement();
    }
    
    public static tBinding Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    {
      var o = new tBinding();
      
      // The inherited required attribute is read here as well, because this method does not call
      // the base Deserialize; transport and style are read from the empty namespace.
      if (xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/")) xr.Try(()=>o.required = xr.ReadContentAsBoolean());
      if (xr.MoveToAttribute("transport", "")) xr.Try(()=>o.transport = xr.ReadContentAsString());
      if (xr.MoveToAttribute("style", "")) xr.Try(()=>o.style = xr.ReadContentAsString());
      
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        var depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
          while (xr.Read() && xr.Depth != depth) {;}
      } else xr.ObjectParsingStart(o);
      xr.Read();
      
      xr.ObjectParsingEnd(o);
      return o;
    }
    
    public static tBinding Deserialize(System.IO.Stream sr, string path = null)
    {
      // Parsing exceptions, plus a NotFullyParsedException when input remains after the root
      // object, are collected on the reader and passed to ThrowExceptionsIfAny before the result
      // is returned.
      using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
        tBinding o = null;
        try {
          o = tBinding.Deserialize(xr);
          if (!xr.EOF)
            xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch (Exception e) {
          xr.AddException(e);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    
    public static tBinding Deserialize(string s)
    {
      // The string is encoded to UTF-8 bytes and parsed through the stream overload, so it shares
      // that overload's error collection.
      return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }
    
    public static tBinding DeserializeFromFile(string path)
    {
      using (var fs = System.IO.File.OpenRead(path))
        return Deserialize(fs);
    }
    
    public static async Task<tBinding> DeserializeFromFileAsync(string path)
    {
      using (var ms = new System.IO.MemoryStream())
      using (var fs = System.IO.File.OpenRead(path)) {
        // The whole file is copied into memory asynchronously; parsing itself then runs
        // synchronously on the memory stream.
        await fs.CopyToAsync(ms);
        // The rewind is required because the copy leaves the position at the end, where parsing
        // would find no content.
        ms.Position = 0;
        return Deserialize(ms);
      }
    }
    
    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }
    
    public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // base.Validate receives the caller's path, before the binding segment is appended.
      base.Validate(ctx, path, anonymous, true, 0);
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      if (anonymous) {
        // For anonymous validation the path gets a 1-based position: a path of "defs" with a
        // counter returning 0 yields "defs/binding[1]", and a null path yields "binding[1]".
        index = ctx.GetCountOfElementAndIncrement("binding");
        path = (path==null ? "" : path+"/") + "binding" + (index.HasValue ? "["+(index+1)+"]" : "");
      }
      ValidateTransport(ctx, path);
      ValidateStyle(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    
    public void ValidateTransport(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      // Only null fails this check; an empty transport string passes.
      if (transport == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@transport]", "Required", null, null, null) { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd", XsdLineNr = 37 });
    }
    
    public void ValidateStyle(obvaRel.Xsd.ValidationContext ctx, string path = null)
    {
      // An unset style is allowed; any other value must be exactly "rpc" or "document", compared
      // case-sensitively, so "RPC" is reported under path + "[@style]".
      if (style != null) if (!(new [] { "rpc","document" }).Contains(style ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@style]", "Enumeration", "new []{\"rpc\", \"document\"}", style, style) { XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd", XsdLineNr = 37 });
    }
    
    /// <summary><para>Source: "tmp/wsdl11soap12.xsd" at 432 </para>Indicates the transport moving the request being bound (e.g. HTTP) </summary>
    
    [obvaRel.Util.Field(Label="transport", Required=true, Optional=false, NodeUri="http://schemas.xmlsoap.org/wsdl/soap12/:tBinding:transport")]
    public string transport
    {
      get {
        return _transport;
      }
      set {
        // String != compares contents, so setting an equal string raises no notification.
        if (value != _transport) {
          _transport = value; NotifyPropertyChanged("transport");
        }
      }
    }
    
    /// <summary><para>Source: "tmp/wsdl11soap12.xsd" at 433 </para>Indicates the style of SOAP message (rpc or document). This pertains to the kinds of operation, input and output elements in the soapbind namespace. See WSDL 1.1 section 3.4 and section 4.7.2 for more detail. </summary>
    
    [obvaRel.Util.Field(Label="style", Enumeration=new string[]{ "rpc", "document" }, Optional=true, NodeUri="http://schemas.xmlsoap.org/wsdl/soap12/:tBinding:style")]
    public string style
    {
      get {
        return _style;
      }
      set {
        if (value != _style) {
          _style = value; NotifyPropertyChanged("style");
        }
      }
    }
    
    public tBinding CopyTo(tBinding dest, MappingContext ctx)
    {
      CopyToAtomic(dest);
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    public object Clone()
    {
      tBinding dest = new tBinding();
      var ctx = new MappingContext();
      return CopyTo(dest, ctx);
    }
    
    /// <summary>
    /// Copies the inherited required and anyAttribute directly instead of calling the base
    /// CopyToAtomic, so a field added to the base class must also be added here.
    /// </summary>
    public tBinding CopyToAtomic(tBinding dest)
    {
      dest.required = required;
      dest.anyAttribute = anyAttribute;
      dest.transport = transport;
      dest.style = style;
      return dest;
    }
    
    public override string ToString()
    {
      // Parts that are null or empty are dropped; for example, transport "t" and style "rpc" with
      // nothing else set give "t, rpc".
      var i = new string[] { required==true ? "required":"", anyAttribute + "", (transport ?? ""), (style ?? "") };
      return i.Where(o=>o != "").Join(", ");
    }
    
    public obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null)
    {
      if (_n == null)
        _n = new obvaRel.Xsd.Node() { Name="tBinding" };
      
      _n.Add(new obvaRel.Xsd.Node() { Name="required",  Label = "wsdl:required", Value = (required == true ? "Ano" : "Ne") ?? "", ValueObj = required == true ? "Ano" : "Ne", MinOccurs=0, MaxOccurs=1 });
      _n.Add(new obvaRel.Xsd.Node() { Name="transport",  Label = "transport", Value = transport ?? "", ValueObj = transport, MinOccurs=1, MaxOccurs=1 });
      // style is added only when set, matching its MinOccurs of 0, while transport is always
      // added, as "" when null.
      if (style != null) _n.Add(new obvaRel.Xsd.Node() { Name="style",  Label = "style", Value = style ?? "", ValueObj = style, MinOccurs=0, MaxOccurs=1 });
      _n.Add(new obvaRel.Xsd.Node() { Name="anyAttribute",  Label = "anyAttribute", Value = anyAttribute + "", ValueObj = anyAttribute, MinOccurs=1, MaxOccurs=1 });
      
      _n.ValueObj = this;
      return _n;
    }
  }
}
