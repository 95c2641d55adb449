/*
 * Models a SOAP 1.2 WSDL header binding with the message, part, use, encodingStyle and namespace
 * attributes plus a list of headerfault children, and converts it to and from XML, validation
 * reports, copies, strings and a Node tree. Deserialize reads the attributes first, then the
 * headerfault children, and leaves the reader just past the element. Serialize writes the
 * attributes, calls the base serializer, then writes the children. Setters raise change
 * notifications, and the headerfault setter makes this object the parent of every item, including
 * items added later.
 */
using System;
using System.IO;
using System.Xml;
using System.Text;
using System.ComponentModel;
using System.Collections.Generic;
using obvaRel.Xsd;
using obvaRel.Util;
using System.Linq;
using System.Threading.Tasks;

namespace http___schemas_xmlsoap_org_wsdl_soap12_ {

  [FieldAttribute(NodeUri="http://schemas.xmlsoap.org/wsdl/soap12/:tHeader", XsdFile=@"C:\git\belrolix\Test_XsdTool\bin\Debug\tmp\wsdl11soap12.xsd")]
  public class tHeader : tExtensibilityElementOpenAttrs, INativeSerializable, IValidatable, System.ComponentModel.INotifyPropertyChanged, ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
  {
    /// Label: wsoap12:headerfault
    protected BindingList<headerfault> _headerfault;
    /// Label: message
    protected string _message;
    /// Label: part
    protected string _part;
    /// Label: use
    protected string _use;
    /// Label: encodingStyle
    protected string _encodingStyle;
    /// Label: namespace
    protected string __namespace;

    /// <summary>
    /// Only this constructor creates an empty headerfault list; the bool overload leaves it null,
    /// which Serialize, ValidateHeaderfault and ToNode each check for.
    /// </summary>
    public tHeader() : base() {
      this.headerfault = new BindingList<headerfault>();
    }
    public tHeader(bool initDefaults) : base(initDefaults) {
    }

    public override void Serialize(XmlWriter xw) {
      // Attributes must come before any child content, because XmlWriter cannot add attributes
      // once element content has started, so base.Serialize and the children follow.
      XmlUtil.WriteAttribute(xw, message, "message", "");
      XmlUtil.WriteAttribute(xw, part, "part", "");
      XmlUtil.WriteAttribute(xw, use, "use", "");
      XmlUtil.WriteAttribute(xw, encodingStyle, "encodingStyle", "");
      XmlUtil.WriteAttribute(xw, @namespace, "namespace", "");
      base.Serialize(xw);
      if(headerfault != null)
        foreach(INativeSerializable o_ in headerfault) {
          XmlUtil.WriteSerializableElement(xw, o_, "headerfault", "http://schemas.xmlsoap.org/wsdl/soap12/");
        }
    }

    public override void SerializeAsElement(XmlWriter xw) {
      // The wrapper element is named after the type and uses the soap12 namespace.
      xw.WriteStartElement("tHeader", "http://schemas.xmlsoap.org/wsdl/soap12/");
      Serialize(xw);
      xw.WriteEndElement();
    }

    public static tHeader Deserialize(XmlReaderEx xr) {
      tHeader o = new tHeader();

      // Only required is looked up in the wsdl namespace; the other attributes have no namespace,
      // and message alone passes through DeserializerMapper.Qualify together with the reader.
      if(xr.MoveToAttribute("required", "http://schemas.xmlsoap.org/wsdl/"))
        xr.Try(() => o.required = xr.ReadContentAsBoolean(), null, 0);
      if(xr.MoveToAttribute("message", ""))
        xr.Try(() => o.message = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()), null, 0);
      if(xr.MoveToAttribute("part", ""))
        xr.Try(() => o.part = xr.ReadContentAsString(), null, 0);
      if(xr.MoveToAttribute("use", ""))
        xr.Try(() => o.use = xr.ReadContentAsString(), null, 0);
      if(xr.MoveToAttribute("encodingStyle", ""))
        xr.Try(() => o.encodingStyle = xr.ReadContentAsString(), null, 0);
      if(xr.MoveToAttribute("namespace", ""))
        xr.Try(() => o.@namespace = xr.ReadContentAsString(), null, 0);

      // Returns from the last attribute node to the element, so IsEmptyElement and Depth describe
      // the element itself.
      xr.MoveToElement();
      if(!xr.IsEmptyElement) {
        // The element's depth is kept so that, after the headerfault loop, any remaining
        // unrecognised content can be skipped by reading until the reader is back at this depth,
        // which is the end tag.
        var __d = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();

        var __headerfault = new BindingList<headerfault>();
        // The loop stops at the first node that is not a headerfault element in the soap12
        // namespace.
        while(http___schemas_xmlsoap_org_wsdl_soap12_.headerfault.CanDeserialize(xr, "headerfault", "http://schemas.xmlsoap.org/wsdl/soap12/")) {
          __headerfault.Add(http___schemas_xmlsoap_org_wsdl_soap12_.headerfault.Deserialize(xr));
        }
        // The list is assigned through the setter so that each item gets its parent and the
        // ListChanged handler is attached.
        o.headerfault = __headerfault;

        if(xr.NodeType != XmlNodeType.EndElement)
          while(xr.Read() && xr.Depth != __d) 
          ;
      } else {
        xr.ObjectParsingStart(o);
      }

      // Moves past the end tag, or past the empty element, so the caller continues at the next
      // sibling.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    public static tHeader Deserialize(Stream sr, string path = null) {
      using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
        tHeader o = null;
        // Errors are collected on the reader and raised together by ThrowExceptionsIfAny; content
        // left after the root element is recorded as a NotFullyParsedException.
        try {
          o = Deserialize(xr);
          if(!xr.EOF)
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch(Exception e) {
          xr.AddException(e);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }

    public static tHeader Deserialize(string s) {
      // The string is encoded as UTF-8 bytes and parsed from memory.
      return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }

    public static tHeader DeserializeFromFile(string path) {
      using(FileStream fs = File.OpenRead(path)) {
        return Deserialize(fs);
      }
    }

    public static async Task<tHeader> DeserializeFromFileAsync(string path) {
      // Only the file read is asynchronous; the whole file is buffered, then parsed synchronously
      // from position 0.
      using(MemoryStream ms = new MemoryStream())
      using(FileStream fs = File.OpenRead(path)) {
        await fs.CopyToAsync(ms);
        ms.Position = 0;
        return Deserialize(ms);
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      // The NodeType check keeps an end tag with the same name and namespace from matching.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      // The base is validated with calledFromDerived set to true, so OnBeforeValidate and
      // ctx.Validate run once here rather than also in the base.
      base.Validate(ctx, path, anonymous, true, 0);
      if(!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      if(anonymous) {
        // With an anonymous call, a null path and a counter result of 0, the path becomes
        // "header[1]"; with path "binding" it becomes "binding/header[1]". A null index adds no
        // brackets.
        index = ctx.GetCountOfElementAndIncrement("header");
        path = (path == null ? "" : path + "/") + "header" + (index.HasValue ? ("[" + (index + 1) + "]") : "");
      }
      ValidateHeaderfault(ctx, path);
      ValidateMessage(ctx, path);
      ValidatePart(ctx, path);
      ValidateUse(ctx, path);
      ValidateEncodingStyle(ctx, path);
      Validate_namespace(ctx, path);
      if(!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

    public void ValidateHeaderfault(ValidationContext ctx, string path = null) {
      if(headerfault != null && headerfault.Count() > 0)
        {
          int __headerfaultIndex = 0;
          foreach(IValidatable o in headerfault) {
            // Children are validated as non-anonymous with explicit positions; the second item
            // gets the path suffix "Q{...soap12/}headerfault[2]" and index 1.
            o.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://schemas.xmlsoap.org/wsdl/soap12/}headerfault[" + (__headerfaultIndex + 1) + "]", false, false, __headerfaultIndex);
            __headerfaultIndex++;
          }
        }
    }

    public void ValidateMessage(ValidationContext ctx, string path = null) {
      // Only null counts as missing; an empty string passes this check.
      if(message == null)
        ctx.AddViolation(new SchemaViolation(path + "[@message]", "Required", null, null, null){XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd", XsdLineNr = 117});
    }

    public void ValidatePart(ValidationContext ctx, string path = null) {
      if(part == null)
        ctx.AddViolation(new SchemaViolation(path + "[@part]", "Required", null, null, null){XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd", XsdLineNr = 117});
    }

    public void ValidateUse(ValidationContext ctx, string path = null) {
      if(use != null) {
        string[] __useEnumeration = new string[] {"literal", "encoded"};
        // use must equal "literal" or "encoded" exactly, including case; a null value is reported
        // as Required instead of as an Enumeration violation.
        if(!__useEnumeration.Contains(use ?? ""))
          ctx.AddViolation(new SchemaViolation(path + "[@use]", "Enumeration", "new []{\"literal\", \"encoded\"}", use, use){XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd", XsdLineNr = 117});
      } else
        ctx.AddViolation(new SchemaViolation(path + "[@use]", "Required", null, null, null){XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\wsdl11soap12.xsd", XsdLineNr = 117});
    }

    public void ValidateEncodingStyle(ValidationContext ctx, string path = null) {
      if(encodingStyle != null)
        ;
    }

    public void Validate_namespace(ValidationContext ctx, string path = null) {
      if(@namespace != null)
        ;
    }

    /// Label: wsoap12:headerfault
    [FieldAttribute(Label="wsoap12:headerfault", Optional=true, NodeUri="http://schemas.xmlsoap.org/wsdl/soap12/:tHeader:headerfault")]
    public System.ComponentModel.BindingList<headerfault> headerfault
    {
      get { return _headerfault; }
      set
        {
          // The comparison is by reference, so assigning the same list again attaches no second
          // handler and raises no notification.
          if(value != _headerfault)
          {
            _headerfault = value;
            if(value != null)
              {
                foreach(headerfault item in value)
                  item.__Parent = this;
                // The handler is attached to the new list and sets the parent only for ItemAdded
                // events, so items that are added later are linked as well.
                this.headerfault.ListChanged += delegate(object sender, ListChangedEventArgs e) {
                   if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
                     value[e.NewIndex].__Parent = this;
               };
            }
            NotifyPropertyChanged("headerfault");
          }
        }
    }

    /// Label: message
    [FieldAttribute(Label="message", Required=true, Optional=false, NodeUri="http://schemas.xmlsoap.org/wsdl/soap12/:tHeader:message")]
    public string message
    {
      get { return _message; }
      set
        {
          // String inequality in C# compares text, so assigning an equal string raises no
          // notification.
          if(value != _message)
          {
            _message = value;
            NotifyPropertyChanged("message");
          }
        }
    }

    /// Label: part
    [FieldAttribute(Label="part", Required=true, Optional=false, NodeUri="http://schemas.xmlsoap.org/wsdl/soap12/:tHeader:part")]
    public string part
    {
      get { return _part; }
      set
        {
          if(value != _part)
          {
            _part = value;
            NotifyPropertyChanged("part");
          }
        }
    }

    /// Label: use
    [FieldAttribute(Label="use", Enumeration=new string[]{"literal", "encoded"}, Required=true, Optional=false, NodeUri="http://schemas.xmlsoap.org/wsdl/soap12/:tHeader:use")]
    public string use
    {
      get { return _use; }
      set
        {
          if(value != _use)
          {
            _use = value;
            NotifyPropertyChanged("use");
          }
        }
    }

    /// Label: encodingStyle
    [FieldAttribute(Label="encodingStyle", Optional=true, NodeUri="http://schemas.xmlsoap.org/wsdl/soap12/:tHeader:encodingStyle")]
    public string encodingStyle
    {
      get { return _encodingStyle; }
      set
        {
          if(value != _encodingStyle)
          {
            _encodingStyle = value;
            NotifyPropertyChanged("encodingStyle");
          }
        }
    }

    /// Label: namespace
    [FieldAttribute(Label="namespace", Optional=true, NodeUri="http://schemas.xmlsoap.org/wsdl/soap12/:tHeader:namespace")]
    public string @namespace
    {
      get { return __namespace; }
      set
        {
          if(value != __namespace)
          {
            __namespace = value;
            NotifyPropertyChanged("namespace");
          }
        }
    }

    public tHeader CopyTo(tHeader dest, MappingContext ctx) {
      CopyToAtomic(dest);
      // If the source has items, dest receives a new list of copies, each built on the instance
      // that ctx.GetInstance returns. Otherwise dest's existing list is cleared and kept, and a
      // null list stays null.
      if(this.headerfault != null && this.headerfault.Any())
        dest.headerfault = this.headerfault.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
      else if(dest.headerfault != null) dest.headerfault.Clear();

      ctx.AfterCopy(this, dest);
      return dest;
    }

    public object Clone() {
      // A new MappingContext and a new target make Clone copy the children as well, through
      // CopyTo.
      return CopyTo(new tHeader(), new MappingContext());
    }

    public tHeader CopyToAtomic(tHeader dest) {
      // Copies the inherited attributes and this type's scalar attributes; the headerfault list is
      // left to CopyTo.
      dest.required = this.required;
      dest.anyAttribute = this.anyAttribute;
      dest.message = this.message;
      dest.part = this.part;
      dest.use = this.use;
      dest.encodingStyle = this.encodingStyle;
      dest.@namespace = this.@namespace;
      return dest;
    }

    public override string ToString() {
      // Empty entries are removed before the join, so fields without a value leave no empty slots
      // between the commas.
      string[] os_ = new string[8];
      os_[0] = this.required == true ? "required" : "";
      os_[1] = this.anyAttribute + "";
      os_[2] = this.headerfault == null ? "" : this.headerfault.Select(o => o + "").Join(", ");
      os_[3] = this.message ?? "";
      os_[4] = this.part ?? "";
      os_[5] = this.use ?? "";
      os_[6] = this.encodingStyle ?? "";
      os_[7] = this.@namespace ?? "";
      return os_.Where(o => o != "").Join(", ");
    }

    public Node ToNode(Node _n = null)  {
      if(_n == null) _n = new Node { Name = "tHeader" };
      // required, message, part, use and anyAttribute nodes are always added, even when empty.
      // encodingStyle and namespace are added only when non-null, and only headerfault items that
      // implement ITree get a child node with a 0-based Index.
      _n.Add(new Node {Name = "required", Label = "wsdl:required", Value = (this.required == true ? "Ano" : "Ne") ?? "", ValueObj = this.required == true ? "Ano" : "Ne", MinOccurs = 0, MaxOccurs = 1 });
      _n.Add(new Node {Name = "message", Label = "message", Value = this.message ?? "", ValueObj = this.message, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node {Name = "part", Label = "part", Value = this.part ?? "", ValueObj = this.part, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node {Name = "use", Label = "use", Value = this.use ?? "", ValueObj = this.use, MinOccurs = 1, MaxOccurs = 1 });
      if(this.encodingStyle != null) _n.Add(new Node {Name = "encodingStyle", Label = "encodingStyle", Value = this.encodingStyle ?? "", ValueObj = this.encodingStyle, MinOccurs = 0, MaxOccurs = 1 });
      if(this.@namespace != null) _n.Add(new Node {Name = "namespace", Label = "namespace", Value = this.@namespace ?? "", ValueObj = this.@namespace, MinOccurs = 0, MaxOccurs = 1 });
      _n.Add(new Node {Name = "anyAttribute", Label = "anyAttribute", Value = this.anyAttribute + "", ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
      if(this.headerfault != null) {
        var __headerfaultIndex = 0;
        foreach(var o in this.headerfault.OfType<ITree>()) {
          _n.Add(o.ToNode(new Node {Name = "headerfault", Label = "wsoap12:headerfault", ValueObj = o, Index = __headerfaultIndex, MinOccurs = 0, MaxOccurs = int.MaxValue }));
          __headerfaultIndex++;
        }
      }
      // ValueObj is set last, so a node passed in by the caller also ends up pointing to this
      // object.
      _n.ValueObj = this;
      return _n;
    }

  }
}
