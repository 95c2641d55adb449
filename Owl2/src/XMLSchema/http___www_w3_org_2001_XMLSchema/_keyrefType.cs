/*
 * Object model for two XML Schema types, a keyref and a notation, that converts each between XML
 * and objects. A static Deserialize reads the attributes first, then the child elements in schema
 * order, and skips anything it does not expect. Serialize writes this type's attributes and then
 * hands off to the base class. The stream, string and file overloads wrap the reader overload and
 * collect errors in the reader so they are thrown together at the end. Validate reports missing
 * required attributes to a ValidationContext, CopyTo and Clone copy values into another instance,
 * and ToNode builds a Node tree.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
  using obvaRel.Util;
  using obvaRel.Xsd;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.IO;
  using System.Linq;
  using System.Threading.Tasks;
  using System.Xml;
  
  // Source: XMLSchema.xsd
  
  [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:_keyrefType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
  public class _keyrefType : keybase, INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
  {
      
      /// <summary>
      /// Backing field for refer; it is written only through the property setter so that change
      /// notifications fire.
      /// </summary>
      protected string _refer;
      
      /// <summary>
      /// The parameterless constructor always applies defaults; the bool overload lets callers skip
      /// them.
      /// </summary>
      public _keyrefType()
      {
          this.InitDefaults();
      }
      
      public _keyrefType(bool initDefaults)
      {
          if (initDefaults) this.InitDefaults();
      }
      
      public override void InitDefaults()
      {
          base.InitDefaults();
      }
      
      public override void Serialize(XmlWriter xw)
      {
          // XmlWriter accepts attributes only before any child content, so refer must be written
          // before whatever the base class writes.
          obvaRel.Util.XmlUtil.WriteAttribute(xw, this.refer, "refer", "");
          base.Serialize(xw);
      }
      
      public override void SerializeAsElement(XmlWriter xw)
      {
          // The element is named _keyrefType in the XML Schema namespace, while Validate uses
          // "keyref" in its location paths.
          xw.WriteStartElement("_keyrefType", "http://www.w3.org/2001/XMLSchema");
          this.Serialize(xw);
          xw.WriteEndElement();
      }
      
      public static _keyrefType Deserialize(XmlReaderEx xr)
      {
          _keyrefType o = new _keyrefType();
          if (xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString());
          if (xr.MoveToAttribute("name", "")) xr.Try(() => o.name = xr.ReadContentAsString());
          // Unlike id and name, the refer text is passed through DeserializerMapper.Qualify
          // together with the reader instead of being stored as read.
          if (xr.MoveToAttribute("refer", "")) xr.Try(() => o.refer = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()));
          // Returns the reader from the attribute nodes to the element itself, so that
          // IsEmptyElement and Depth refer to the element.
          xr.MoveToElement();
          if (!xr.IsEmptyElement)
          {
              // The depth of the start tag is also the depth of its matching end tag, and the skip
              // loop below stops on that.
              int depth = xr.Depth;
              xr.ObjectParsingStart(o);
              xr.Read();
              // Children are tried in the fixed order annotation, selector, then any number of
              // fields. Each check looks only at the current node, so an element that is out of
              // order is not picked up here.
              if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
              if (XMLSchema.http___www_w3_org_2001_XMLSchema.selector.CanDeserialize(xr, "selector", "http://www.w3.org/2001/XMLSchema")) o.selector = XMLSchema.http___www_w3_org_2001_XMLSchema.selector.Deserialize(xr);
              // A list is always assigned to field, even when no field element is present, so
              // after parsing it is empty rather than null.
              BindingList<field> tmp0000 = new BindingList<field>();
              while (XMLSchema.http___www_w3_org_2001_XMLSchema.field.CanDeserialize(xr, "field", "http://www.w3.org/2001/XMLSchema")) {
                  tmp0000.Add(XMLSchema.http___www_w3_org_2001_XMLSchema.field.Deserialize(xr));
              }
              o.field = tmp0000;
              // Skips any remaining unrecognised content. For example, if a field element comes
              // before the selector, the field loop consumes it, the selector is then the current
              // node, and this loop reads past it up to the end tag at the saved depth.
              if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && (xr.Depth != depth)) { }
          }
          else
              xr.ObjectParsingStart(o);
          // Moves past the end tag, or past the empty element, so the caller's reader sits on the
          // next sibling.
          xr.Read();
          xr.ObjectParsingEnd(o);
          return o;
      }
      
      public static new _keyrefType Deserialize(Stream sr, string path = null)
      {
          using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
          {
              _keyrefType ret = null;
              try
              {
                  ret = _keyrefType.Deserialize(xr);
                  // Content left after the root element is recorded as an error instead of being
                  // silently ignored.
                  if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
              }
              catch (Exception ex)
              {
                  // Exceptions are added to the reader rather than thrown here, so that the single
                  // ThrowExceptionsIfAny call reports them together with any that were already
                  // recorded.
                  xr.AddException(ex);
              }
              xr.ThrowExceptionsIfAny();
              return ret;
          }
      }
      
      public static new _keyrefType Deserialize(string s)
      {
          // The string is encoded as UTF-8 bytes, and the XML is read from those bytes.
          return _keyrefType.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
      }
      
      public static new _keyrefType DeserializeFromFile(string path)
      {
          using (FileStream fs = File.OpenRead(path))
              return _keyrefType.Deserialize(fs, null);
      }
      
      public static async Task<_keyrefType> DeserializeFromFileAsync(string path)
      {
          using (MemoryStream ms = new MemoryStream())
          using (FileStream fs = File.OpenRead(path))
          {
              // Only the file read is asynchronous. Parsing then runs synchronously over the
              // buffered copy, which is why the position is reset to 0 first.
              await fs.CopyToAsync(ms);
              ms.Position = 0;
              _keyrefType ret = _keyrefType.Deserialize(ms);
              return ret;
          }
      }
      
      public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
      {
          // All three must match: namespace, local name, and the node being an element. An end tag
          // with the same name is therefore rejected.
          return
              xr.NamespaceURI == ns &&
              xr.LocalName == localName &&
              xr.NodeType == XmlNodeType.Element;
      }
      
      public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
      {
          // The base validates with the caller's original path, before this method extends it.
          // Passing true marks the call as coming from a derived type, and this class's own before
          // and after hooks run only when calledFromDerived is false.
          base.Validate(ctx, path, anonymous, true, 0);
          if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
          if (anonymous)
          {
              index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}keyref");
              path =
                  (path != null ? path + "/" : "") +
                  "Q{http://www.w3.org/2001/XMLSchema}keyref" +
                  (index != null ? "[" + (index + 1) + "]" : "");
          }
          this.ValidateRefer(ctx, path);
          if (!calledFromDerived) ctx.Validate(this, path, anonymous);
      }
      
      public void ValidateRefer(ValidationContext ctx, string path = null)
      {
          // refer is required, so a null value adds a "Required" violation at the element path
          // with "[@refer]" appended. An empty string is not null and passes this check.
          if (this.refer == null) ctx.AddViolation(new SchemaViolation(path + "[@refer]", "Required")
          {
              XsdPath = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd",
              XsdLineNr = 1221,
          });
      }
      
      [FieldAttribute(Label="refer", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_keyrefType:refer")]
      public string refer {
          get {
              return this._refer;
          }
          set {
              // String inequality compares values, so assigning an equal string raises no
              // PropertyChanged event.
              if ((value != this._refer))
              {
                  this._refer = value;
                  this.NotifyPropertyChanged("refer");
              }
          }
      }
      
      public _keyrefType CopyTo(_keyrefType dest, MappingContext ctx)
      {
          // Copies the plain attribute values first, then the child elements.
          this.CopyToAtomic(dest);
          // annotation and selector are assigned as the same objects, not as copies of them.
          if (this.annotation != null)
              dest.annotation = this.annotation;
          else
              dest.annotation = null;
          if (this.selector != null)
              dest.selector = this.selector;
          else
              dest.selector = null;
          // A non-empty source list is rebuilt into a new list holding the same elements. A null
          // or empty source clears the destination's existing list in place instead of replacing
          // it.
          if ((this.field != null) && this.field.Any())
              dest.field = LinqUtil.ToBindingList(this.field.Select(o => o));
          else
              if ((dest.field != null)) dest.field.Clear();
          // The mapping context gets a callback after every copy, which is the hook for any extra
          // copying.
          ctx.AfterCopy(this, dest);
          return dest;
      }
      
      public new object Clone()
      {
          // Copies into a fresh instance that has its defaults applied, using a new MappingContext
          // for each clone.
          return this.CopyTo(new _keyrefType(), new MappingContext());
      }
      
      public _keyrefType CopyToAtomic(_keyrefType dest)
      {
          dest.anyAttribute = this.anyAttribute;
          dest.id = this.id;
          dest.name = this.name;
          dest.refer = this.refer;
          return dest;
      }
      
      public override string ToString()
      {
          string[] v = 
              {
                  this.anyAttribute + "",
                  this.annotation + "",
                  (id != null ? id : ""),
                  this.selector + "",
                  this.field != null ? this.field.Select(o => o + "").Join(", ") : "",
                  (name != null ? name : ""),
                  (refer != null ? refer : "")
              };
          // Empty parts are dropped before joining. For example, with id "k1", refer "r", name
          // null and the other parts rendering as "", the result is "k1, r".
          return v.Where(o => o != "").Join(", ");
      }
      
      public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
      {
          // A context is created when none is given, so the lookup below works on a standalone
          // call.
          if (ctx == null) ctx = new MappingContextBase();
          if (_n == null) _n = new Node { Name = "_keyrefType" };
          Node n;
          // If this object has already been mapped in the context, the earlier node's children are
          // copied instead of walking the object again.
          if (ctx.TryGetNode(this, out n))
          {
              _n.AddChildrenFromTypeNode(n);
              return _n;
          }
          else
          {
              // The object is registered before its children are visited, so a nested reference
              // back to it finds this node.
              ctx.AddNode(this, _n);
              if (id != null) _n.Add(new Node { Name = "id", Label = "id", Value = id, ValueObj = id, MinOccurs = 0, MaxOccurs = 1 });
              // name and refer are always added, with "" when null, because the schema requires
              // them. id is added only when it is set.
              _n.Add(new Node { Name = "name", Label = "name", Value = name ?? "", ValueObj = name, MinOccurs = 1, MaxOccurs = 1 });
              _n.Add(new Node { Name = "refer", Label = "refer", Value = refer ?? "", ValueObj = refer, MinOccurs = 1, MaxOccurs = 1 });
              _n.Add(new Node { Name = "anyAttribute", Label = "anyAttribute", Value = this.anyAttribute + "", ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
              if (this.annotation != null) _n.Add(this.annotation.ToNode(new Node { Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
              if (this.selector != null) _n.Add(this.selector.ToNode(new Node { Name = "selector", Label = "xs:selector", ValueObj = this.selector, MinOccurs = 1, MaxOccurs = 1 }, ctx));
              if (this.field != null)
              {
                  int i = 0;
                  // Only field entries that implement ITree are mapped, and Index counts those
                  // entries alone.
                  foreach (ITree o in this.field.OfType<ITree>())
                  {
                      _n.Add(o.ToNode(new Node { Name = "field", Label = "xs:field", ValueObj = o, Index = i, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                      i++;
                  }
              }
              _n.ValueObj = this;
              return _n;
          }
      }
  }
  
  /// <summary>
  /// Same pattern as _keyrefType, with a required name, optional public and system attributes, and
  /// annotation as its only child element.
  /// </summary>
  [FieldAttribute(NodeUri="http://www.w3.org/2001/XMLSchema:_notationType", XsdFile="C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd")]
  public class _notationType : annotated, INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
  {
      
      protected string _name;
      
      protected string __public;
      
      protected string _system;
      
      public _notationType()
      {
          this.InitDefaults();
      }
      
      public _notationType(bool initDefaults)
      {
          if (initDefaults) this.InitDefaults();
      }
      
      public override void InitDefaults()
      {
          base.InitDefaults();
      }
      
      public override void Serialize(XmlWriter xw)
      {
          // name, public and system are written before base.Serialize, so the attributes come
          // before any content the base writes.
          obvaRel.Util.XmlUtil.WriteAttribute(xw, this.name, "name", "");
          obvaRel.Util.XmlUtil.WriteAttribute(xw, this.@public, "public", "");
          obvaRel.Util.XmlUtil.WriteAttribute(xw, this.system, "system", "");
          base.Serialize(xw);
      }
      
      public override void SerializeAsElement(XmlWriter xw)
      {
          xw.WriteStartElement("_notationType", "http://www.w3.org/2001/XMLSchema");
          this.Serialize(xw);
          xw.WriteEndElement();
      }
      
      public static _notationType Deserialize(XmlReaderEx xr)
      {
          _notationType o = new _notationType();
          if (xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString());
          if (xr.MoveToAttribute("name", "")) xr.Try(() => o.name = xr.ReadContentAsString());
          if (xr.MoveToAttribute("public", "")) xr.Try(() => o.@public = xr.ReadContentAsString());
          if (xr.MoveToAttribute("system", "")) xr.Try(() => o.system = xr.ReadContentAsString());
          xr.MoveToElement();
          if (!xr.IsEmptyElement)
          {
              int depth = xr.Depth;
              xr.ObjectParsingStart(o);
              // Only an annotation child is recognised. Any other child element is skipped by the
              // loop that follows.
              xr.Read();
              if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
              if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && (xr.Depth != depth)) { }
          }
          else
              xr.ObjectParsingStart(o);
          xr.Read();
          xr.ObjectParsingEnd(o);
          return o;
      }
      
      public static new _notationType Deserialize(Stream sr, string path = null)
      {
          using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
          {
              _notationType ret = null;
              try
              {
                  ret = _notationType.Deserialize(xr);
                  if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
              }
              catch (Exception ex)
              {
                  xr.AddException(ex);
              }
              xr.ThrowExceptionsIfAny();
              return ret;
          }
      }
      
      public static new _notationType Deserialize(string s)
      {
          return _notationType.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
      }
      
      public static new _notationType DeserializeFromFile(string path)
      {
          using (FileStream fs = File.OpenRead(path))
              return _notationType.Deserialize(fs, null);
      }
      
      public static async Task<_notationType> DeserializeFromFileAsync(string path)
      {
          using (MemoryStream ms = new MemoryStream())
          using (FileStream fs = File.OpenRead(path))
          {
              await fs.CopyToAsync(ms);
              ms.Position = 0;
              _notationType ret = _notationType.Deserialize(ms);
              return ret;
          }
      }
      
      public static new bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
      {
          return
              xr.NamespaceURI == ns &&
              xr.LocalName == localName &&
              xr.NodeType == XmlNodeType.Element;
      }
      
      public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
      {
          base.Validate(ctx, path, anonymous, true, 0);
          if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
          if (anonymous)
          {
              // Locations for this type use the element name "notation", numbered by the context's
              // counter in the same way as keyref.
              index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}notation");
              path =
                  (path != null ? path + "/" : "") +
                  "Q{http://www.w3.org/2001/XMLSchema}notation" +
                  (index != null ? "[" + (index + 1) + "]" : "");
          }
          this.ValidateName(ctx, path);
          this.Validate_public(ctx, path);
          this.ValidateSystem(ctx, path);
          if (!calledFromDerived) ctx.Validate(this, path, anonymous);
      }
      
      public void ValidateName(ValidationContext ctx, string path = null)
      {
          // Only name is required. A null name adds a "Required" violation with "[@name]" appended
          // to the path.
          if (this.name == null) ctx.AddViolation(new SchemaViolation(path + "[@name]", "Required")
          {
              XsdPath = "C:\\git\\belrolix\\Data\\xsd\\XMLSchema.xsd",
              XsdLineNr = 1234,
          });
      }
      
      public void Validate_public(ValidationContext ctx, string path = null)
      {
          if (this.@public != null)
          {
          }
      }
      
      public void ValidateSystem(ValidationContext ctx, string path = null)
      {
          if (this.system != null)
          {
          }
      }
      
      [FieldAttribute(Label="name", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_notationType:name")]
      public string name {
          get {
              return this._name;
          }
          set {
              if ((value != this._name))
              {
                  this._name = value;
                  this.NotifyPropertyChanged("name");
              }
          }
      }
      
      [FieldAttribute(Label="public", Description=" A utility type, not for public use", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_notationType:public")]
      public string @public {
          get {
              return this.__public;
          }
          set {
              if ((value != this.__public))
              {
                  this.__public = value;
                  // The notification uses the XML name "public", without the verbatim prefix.
                  this.NotifyPropertyChanged("public");
              }
          }
      }
      
      [FieldAttribute(Label="system", Optional=true, NodeUri="http://www.w3.org/2001/XMLSchema:_notationType:system")]
      public string system {
          get {
              return this._system;
          }
          set {
              if ((value != this._system))
              {
                  this._system = value;
                  this.NotifyPropertyChanged("system");
              }
          }
      }
      
      public _notationType CopyTo(_notationType dest, MappingContext ctx)
      {
          this.CopyToAtomic(dest);
          // Only annotation is a child element here, and it is assigned as the same object.
          if (this.annotation != null)
              dest.annotation = this.annotation;
          else
              dest.annotation = null;
          ctx.AfterCopy(this, dest);
          return dest;
      }
      
      public new object Clone()
      {
          return this.CopyTo(new _notationType(), new MappingContext());
      }
      
      public _notationType CopyToAtomic(_notationType dest)
      {
          dest.anyAttribute = this.anyAttribute;
          dest.id = this.id;
          dest.name = this.name;
          dest.@public = this.@public;
          dest.system = this.system;
          return dest;
      }
      
      public override string ToString()
      {
          string[] v = 
              {
                  this.anyAttribute + "",
                  this.annotation + "",
                  (id != null ? id : ""),
                  (name != null ? name : ""),
                  (@public != null ? @public : ""),
                  (system != null ? system : "")
              };
          return v.Where(o => o != "").Join(", ");
      }
      
      public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
      {
          if (ctx == null) ctx = new MappingContextBase();
          if (_n == null) _n = new Node { Name = "_notationType" };
          Node n;
          if (ctx.TryGetNode(this, out n))
          {
              _n.AddChildrenFromTypeNode(n);
              return _n;
          }
          else
          {
              ctx.AddNode(this, _n);
              if (id != null) _n.Add(new Node { Name = "id", Label = "id", Value = id, ValueObj = id, MinOccurs = 0, MaxOccurs = 1 });
              _n.Add(new Node { Name = "name", Label = "name", Value = name ?? "", ValueObj = name, MinOccurs = 1, MaxOccurs = 1 });
              // The optional public and system attributes are added only when set, while name is
              // always added with "" when null.
              if (@public != null) _n.Add(new Node { Name = "public", Label = "public", Description = "A utility type, not for public use", Value = @public, ValueObj = @public, MinOccurs = 0, MaxOccurs = 1 });
              if (system != null) _n.Add(new Node { Name = "system", Label = "system", Value = system, ValueObj = system, MinOccurs = 0, MaxOccurs = 1 });
              _n.Add(new Node { Name = "anyAttribute", Label = "anyAttribute", Value = this.anyAttribute + "", ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
              if (this.annotation != null) _n.Add(this.annotation.ToNode(new Node { Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
              _n.ValueObj = this;
              return _n;
          }
      }
  }
}
