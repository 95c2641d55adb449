/*
 * Represents one top-level XML Schema element declaration as an object that can be read from and
 * written to XML, deep-copied, turned into a display tree of Node objects and validated.
 * Deserialize reads the attributes first, then the annotation, the simple-or-complex type choice
 * and any identity constraints, in that order, and Serialize writes them back in the same order.
 * Setters raise change events and set __Parent on the final, block, annotation, choice and
 * identity-constraint children, so those children point back to their owner after assignment.
 * CopyTo, ToNode and Validate walk the same children and pass one shared context down the tree,
 * which tracks objects already seen or collects violations.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{
  using System;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.Diagnostics;
  using System.IO;
  using System.Linq;
  using System.Runtime.CompilerServices;
  using System.Text;
  using System.Threading.Tasks;
  using System.Xml;
  using System.Xml.Serialization;
  using obvaRel.Util;
  using MappingContext = XMLSchema.MappingContext;
  using obvaRel.Xsd;
  using obvaRel.Xsd.AtomicTypes;

  /// <summary>
  /// Top-level element.
  /// </summary>
  [FieldAttribute(NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelElement", 
                  XsdFile = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
  public partial class topLevelElement : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable, IOpenAttrs
  {
    /// <summary>
    /// Raised by NotifyPropertyChanged when a setter stores a different value; in-place edits of
    /// the identity-constraint list do not raise it and reach only NotifyListener.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Method for raising the property changed event.
    /// </summary>
    /// <param name="propertyName">Name of changed property.</param>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      // Handler exceptions are caught and written to the trace so a failing subscriber cannot
      // break the setter; NotifyListener below still runs in every case.
      try {
        if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      } catch (Exception ex) {
        Trace.WriteLine(ex.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Starts with an empty identity-constraint list, so Serialize, ToNode and Validate have a list
    /// to iterate, then sets the boolean defaults through InitDefaults.
    /// </summary>
    public topLevelElement()
    {
      this.xs_identityConstraint = new BindingList<identityConstraint_group>();
      this.InitDefaults();
    }

    /// <summary>
    /// Constructor that sets default values.
    /// </summary>
    /// <param name="initDefaults">If <c>true</c> default values are
    /// initialized.</param>
    public topLevelElement(bool initDefaults)
    {
      // Unlike the parameterless constructor, this one leaves xs_identityConstraint null, and when
      // initDefaults is false it also leaves nillable and abstract null.
      if (initDefaults) this.InitDefaults();
    }

    /// <summary>
    /// Method for initializing default values.
    /// Could be overruiden in derived classes to change behaviour.
    /// </summary>
    public virtual void InitDefaults()
    {
      // Both flags start as false rather than null; Serialize skips a flag equal to false, so a
      // fresh instance writes neither attribute.
      this.nillable = false;
      this.@abstract = false;
    }

    /// <summary>
    /// Method for serialization into an XML writer.
    /// </summary>
    /// <param name="xw">Target XML writer.</param>
    public virtual void Serialize(XmlWriter xw)
    {
      // All attributes are written before any child element, because an XmlWriter cannot add
      // attributes once element content has started.
      XmlUtil.WriteAttribute(xw, this.id, "id", "");
      XmlUtil.WriteAttribute(xw, this.name, "name", "");
      XmlUtil.WriteAttribute(xw, this.type, "type", "");
      XmlUtil.WriteAttribute(xw, this.substitutionGroup, 
        "substitutionGroup", "");
      XmlUtil.WriteAttribute(xw, this.@default, "default", "");
      XmlUtil.WriteAttribute(xw, this.@fixed, "fixed", "");
      // The flag is written only when it does not equal false, which keeps the schema default out
      // of the output; a true nillable produces a nillable attribute.
      if (!String.Equals(this.nillable, false)) XmlUtil.WriteAttribute(xw, 
        this.nillable, "nillable", "");
      if (!String.Equals(this.@abstract, false)) XmlUtil.WriteAttribute(xw, 
        this.@abstract, "abstract", "");
      // final and block are set types and are turned into their string form by SerializeToString
      // before writing.
      if (this.final != null) XmlUtil.WriteAttribute(xw, 
        this.final.SerializeToString(), "final", "");
      if (this.block != null) XmlUtil.WriteAttribute(xw, 
        this.block.SerializeToString(), "block", "");
      // Extra attributes held in anyAttribute are written here, still before the child elements.
      if (this.anyAttribute != null) this.anyAttribute.WriteAttrs(xw);
      // Child elements follow schema order: annotation, then the type choice, then identity
      // constraints; Deserialize expects this same order.
      XmlUtil.WriteSerializableElement(xw, this.annotation, "annotation", 
        "http://www.w3.org/2001/XMLSchema");
      // Deserialize reads this alternative back directly as a simpleType or complexType element,
      // with no _choice_0 element around it.
      XmlUtil.WriteOpaqueSerializableElement(xw, this._choice_0);
      if (this.xs_identityConstraint != null) 
      foreach (var o in this.xs_identityConstraint) {
        XmlUtil.WriteOpaqueSerializableElement(xw, o);
      }
    }

    /// <summary>
    /// Wraps Serialize in a topLevelElement start and end tag in the XML Schema namespace;
    /// Serialize alone writes only the attributes and children of an element the caller has already
    /// opened.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("topLevelElement", 
        "http://www.w3.org/2001/XMLSchema");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// Method for deserialization from XmlReader.
    /// </summary>
    /// <returns>Deserialized instance.</returns>
    public static topLevelElement Deserialize(XmlReaderEx xr)
    {
      // The new instance already holds an empty list and false flags, so any attribute missing
      // from the input keeps those defaults.
      topLevelElement o = new topLevelElement();
      // Each attribute is looked up by name in the empty namespace and read only when present; the
      // conversion runs inside xr.Try.
      if (xr.MoveToAttribute("id", "")) xr.Try(() => { o.id = xr.ReadContentAsString(); });
      if (xr.MoveToAttribute("name", "")) xr.Try(() => { o.name = xr.ReadContentAsString(); });
      // type and substitutionGroup are qualified names, and their text is passed through
      // DeserializerMapper.Qualify together with the reader before it is stored.
      if (xr.MoveToAttribute("type", "")) xr.Try(() => { o.type = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()); });
      if (xr.MoveToAttribute("substitutionGroup", "")) xr.Try(() => { o.substitutionGroup = DeserializerMapper.Qualify(xr, xr.ReadContentAsString()); });
      if (xr.MoveToAttribute("default", "")) xr.Try(() => { o.@default = xr.ReadContentAsString(); });
      if (xr.MoveToAttribute("fixed", "")) xr.Try(() => { o.@fixed = xr.ReadContentAsString(); });
      // ReadContentAsBoolean accepts the XML Schema boolean forms true, false, 1 and 0.
      if (xr.MoveToAttribute("nillable", "")) xr.Try(() => { o.nillable = xr.ReadContentAsBoolean(); });
      if (xr.MoveToAttribute("abstract", "")) xr.Try(() => { o.@abstract = xr.ReadContentAsBoolean(); });
      if (xr.MoveToAttribute("final", "")) xr.Try(() => { o.final = derivationSet.DeserializeFromString(xr.ReadContentAsString(), null, xr); });
      if (xr.MoveToAttribute("block", "")) xr.Try(() => { o.block = blockSet.DeserializeFromString(xr.ReadContentAsString(), null, xr); });
      // Moves the reader back from the last attribute to the element node, which IsEmptyElement
      // and Depth below need.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        // Depth of the start tag; the skip loop below reads until the reader is back at this
        // depth, which is the matching end tag.
        int initDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        // Steps past the start tag onto the first child node.
        xr.Read();
        if (XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.CanDeserialize
          (xr, "annotation", "http://www.w3.org/2001/XMLSchema")) 
          o.annotation = XMLSchema.http___www_w3_org_2001_XMLSchema.annotation.Deserialize(xr);
        // The choice has no wrapper element: its CanDeserialize ignores the name passed here and
        // matches a simpleType or complexType child.
        if (XMLSchema.http___www_w3_org_2001_XMLSchema.topLevelElement.@__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema")) o._choice_0 = XMLSchema.http___www_w3_org_2001_XMLSchema.topLevelElement.@__choiceType_0.Deserialize(xr);
        BindingList<XMLSchema.http___www_w3_org_2001_XMLSchema.identityConstraint_group> XMLSchema___http___www_w3_org_2001_XMLSchema__identityConstraint_gs = new BindingList<XMLSchema.http___www_w3_org_2001_XMLSchema.identityConstraint_group>();
        // Reads consecutive identityConstraint elements and stops at the first node that does not
        // match.
        while (XMLSchema.http___www_w3_org_2001_XMLSchema.identityConstraint_group.CanDeserialize(xr, "identityConstraint", "http://www.w3.org/2001/XMLSchema")) {
          XMLSchema___http___www_w3_org_2001_XMLSchema__identityConstraint_gs.Add(XMLSchema.http___www_w3_org_2001_XMLSchema.identityConstraint_group.Deserialize(xr));
        }
        // A new list is assigned even when no constraint was read; going through the setter sets
        // each item's __Parent and attaches the list-change handler.
        o.xs_identityConstraint = XMLSchema___http___www_w3_org_2001_XMLSchema__identityConstraint_gs;
        // Skipping of unknown elements and text.
        if (xr.NodeType != XmlNodeType.EndElement) 
          while (xr.Read() && xr.Depth != initDepth);
      } else 
        xr.ObjectParsingStart(o);
      // Moves past the end tag, or past the self-closing tag when the element was empty, leaving
      // the reader on whatever follows for the caller.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    } 
    
    /// <summary>
    /// Deserializes the instance from reader <paramref name="sr"/>.
    /// </summary>
    /// <param name="sr">Source reader.</param>
    /// <param name="path">Source path (used for error messages).</param>
    public static topLevelElement Deserialize(Stream sr, string path = null)
    {
      // Parse problems are collected on the reader; ThrowExceptionsIfAny below raises them
      // together once parsing is over.
      using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
        topLevelElement o = null;
        try {
          o = Deserialize(xr);
          // Content left after the root element is reported as a NotFullyParsedException instead
          // of being ignored.
          if (!xr.EOF) 
            xr.AddException(new NotFullyParsedException(
              "XML file wasn't fully parsed.", xr));
        } catch (Exception ex) {
          // An exception escaping Deserialize joins the collected ones, so it reaches the caller
          // through ThrowExceptionsIfAny; with nothing collected, the parsed instance is returned.
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }
    
    /// <summary>
    /// Deserializes the XML fragment.
    /// </summary>
    /// <param name="s">String XML fragment.</param>
    /// <returns>Deserialized instance.</returns>
    public static topLevelElement Deserialize(string s)
    {
      // The string is encoded as UTF-8 bytes and parsed through the stream overload with no source
      // path.
      return topLevelElement.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }
    
    /// <summary>
    /// Deserializes the XML fragment from the specified file
    /// asynchronously.
    /// </summary>
    /// <param name="path">The path.</param>
    /// <returns>Deserialized instance.</returns>
    public static async Task<topLevelElement> DeserializeFromFileAsync(string path)
    {
      // Only the file read is asynchronous: the whole file is buffered in memory, then parsed
      // synchronously.
      using (MemoryStream ms = new MemoryStream())
      using (FileStream fs = File.OpenRead(path))
      {
        await fs.CopyToAsync(ms);
        // Rewinds the buffer after copying; without this the reader would start at the end and see
        // no content.
        ms.Position = 0;
        return topLevelElement.Deserialize(ms);
      }
    }

    /// <summary>
    /// Deserializes the XML fragment from the specified file.
    /// </summary>
    /// <param name="path">The path.</param>
    /// <returns>Deserialized instance.</returns>
    public static topLevelElement DeserializeFromFile(string path)
    {
      using (FileStream fs = File.OpenRead(path))
      {
        return topLevelElement.Deserialize(fs);
      }
    }
    
    /// <summary>
    /// True only when the reader sits on a start element whose local name and namespace both match
    /// exactly.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    
    /// <summary>
    /// Id (ID)
    /// </summary>
    [FieldAttribute(Label = "id", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:annotated:id")]
    public string id
    {
      get { return this._id; }
      set {
        // Assigning an equal value does nothing and raises no event; every property setter below
        // except __Parent follows this pattern.
        if (value != this._id) {
          this._id = value;
          this.NotifyPropertyChanged("id");
        }
      }
    }
    protected string _id;

    /// <summary>
    /// Name.
    /// </summary>
    [FieldAttribute(Label = "name", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelElement:name")]
    public string name
    {
      get { return this._name; }
      set {
        // name is required in the schema, but null is still stored here and is reported only by
        // ValidateName.
        if (value != this._name) {
          this._name = value;
          this.NotifyPropertyChanged("name");
        }
      }
    }
    protected string _name;

    /// <summary>
    /// Type.
    /// </summary>
    [FieldAttribute(Label = "type", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:elementType:type")]
    public string type
    {
      get { return this._type; }
      set {
        if (value != this._type) {
          this._type = value;
          this.NotifyPropertyChanged("type");
        }
      }
    }
    protected string _type;

    /// <summary>
    /// Substitution group.
    /// </summary>
    [FieldAttribute(Label = "substitutionGroup", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:elementType:substitutionGroup")]
    public string substitutionGroup
    {
      get { return this._substitutionGroup; }
      set {
        if (value != this._substitutionGroup) {
          this._substitutionGroup = value;
          this.NotifyPropertyChanged("substitutionGroup");
        }
      }
    }
    protected string _substitutionGroup;

    /// <summary>
    /// Default value.
    /// </summary>
    [FieldAttribute(Label = "default", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:elementType:default")]
    public string @default
    {
      get { return this.__default; }
      set {
        if (value != this.__default) {
          this.__default = value;
          this.NotifyPropertyChanged("default");
        }
      }
    }
    protected string __default;

    /// <summary>
    /// Fixed value.
    /// </summary>
    [FieldAttribute(Label = "fixed", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:elementType:fixed")]
    public string @fixed
    {
      get { return this.__fixed; }
      set {
        if (value != this.__fixed) {
          this.__fixed = value;
          this.NotifyPropertyChanged("fixed");
        }
      }
    }
    protected string __fixed;

    /// <summary>
    /// Nillable.
    /// </summary>
    [FieldAttribute(Label = "nillable", Default = "false", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:elementType:nillable")]
    public bool? nillable
    {
      get { return this._nillable; }
      set {
        // The comparison is lifted for bool?, so null, false and true are three distinct values
        // and changing null to false raises an event.
        if (value != this._nillable) {
          this._nillable = value;
          this.NotifyPropertyChanged("nillable");
        }
      }
    }
    protected bool? _nillable;

    /// <summary>
    /// Abstract.
    /// </summary>
    [FieldAttribute(Label = "abstract", Default = "false", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:elementType:abstract")]
    public bool? @abstract
    {
      get { return this.__abstract; }
      set {
        if (value != this.__abstract) {
          this.__abstract = value;
          this.NotifyPropertyChanged("abstract");
        }
      }
    }
    protected bool? __abstract;

    /// <summary>
    /// Final.
    /// </summary>
    [FieldAttribute(Label = "final", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:elementType:final")]
    public derivationSet final
    {
      get { return this._final; }
      set {
        if (value != this._final) {
          this._final = value;
          // The new child gets this element as __Parent; a replaced child keeps its old __Parent
          // value.
          if (value != null) value.__Parent = this;
          this.NotifyPropertyChanged("final");
        }
      }
    }
    protected derivationSet _final;

    /// <summary>
    /// Block.
    /// </summary>
    [FieldAttribute(Label = "block", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:elementType:block")]
    public blockSet block
    {
      get { return this._block; }
      set {
        if (value != this._block) {
          this._block = value;
          if (value != null) value.__Parent = this;
          this.NotifyPropertyChanged("block");
        }
      }
    }
    protected blockSet _block;

    /// <summary>
    /// Storage for any other attributes.
    /// </summary>
    [FieldAttribute(Label = "anyAttribute", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelElement:anyAttribute")]
    public AnyAttribute anyAttribute
    {
      get { return this._anyAttribute; }
      set {
        // Unlike the child properties, this setter assigns no __Parent.
        if (value != this._anyAttribute) {
          this._anyAttribute = value;
          this.NotifyPropertyChanged("anyAttribute");
        }
      }
    }
    protected AnyAttribute _anyAttribute;

    /// <summary>
    /// Annotation.
    /// </summary>
    [FieldAttribute(Label = "xs:annotation", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelElement:annotation")]
    public annotation annotation
    {
      get { return this._annotation; }
      set {
        if (value != this._annotation) {
          this._annotation = value;
          if (value != null) value.__Parent = this;
          this.NotifyPropertyChanged("annotation");
        }
      }
    }
    protected annotation _annotation;

    /// <summary>
    /// _choice_0.
    /// </summary>
    [FieldAttribute(Label = "_choice_0", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelElement:_choice_0")]
    public __choiceType_0 _choice_0
    {
      get { return this.__choice_0; }
      set {
        if (value != this.__choice_0) {
          this.__choice_0 = value;
          if (value != null) value.__Parent = this;
          this.NotifyPropertyChanged("_choice_0");
        }
      }
    }
    protected __choiceType_0 __choice_0;

    /// <summary>
    /// IdentityConstraint.
    /// </summary>
    [FieldAttribute(Label = "xs:identityConstraint", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelElement:xs:identityConstraint")]
    public BindingList<XMLSchema.http___www_w3_org_2001_XMLSchema.identityConstraint_group> xs_identityConstraint
    {
      get { return this._xs_identityConstraint; }
      set {
        if (value != this._xs_identityConstraint) {
          this._xs_identityConstraint = value;
          if (value != null) {
            foreach (var i in value)
              i.__Parent = this;
            // The handler parents newly added items and forwards every list change to
            // NotifyListener, but not to PropertyChanged, which fires only when the whole list is
            // replaced.
            this.xs_identityConstraint.ListChanged += (sender, e) => {
              // value is the list this handler was subscribed to, captured by the lambda.
              if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
                    value[e.NewIndex].__Parent = this;
              }
              this.NotifyListener(new PropertyChangedEventArgs("xs_identityConstraint"));
            };
          }
          this.NotifyPropertyChanged("xs_identityConstraint");
        }
      }
    }
    protected BindingList<XMLSchema.http___www_w3_org_2001_XMLSchema.identityConstraint_group> _xs_identityConstraint;

    /// <summary>
    /// Back-reference to the owning object, set by the owner's setters; excluded from XML
    /// serialization and from database mapping by the attributes below.
    /// </summary>
    [FieldAttribute(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:topLevelElement:__Parent")]
    [NotMapped]
    [XmlIgnore]
    public object __Parent
    {
      get { return this.__Parent_; }
      set { this.__Parent_ = value; }
    }
    private object __Parent_;

    /// <summary>
    /// Copies the scalar attributes first, then asks ctx.GetInstance for a destination for each
    /// source child and copies into it, passing the same context down the tree.
    /// </summary>
    public topLevelElement CopyTo(topLevelElement dest, MappingContext ctx)
    {
      CopyToAtomic(dest);
      if (this.final != null) dest.final = this.final.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.derivationSet>(this.final), ctx); else dest.final = null;
      if (this.block != null) dest.block = this.block.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.blockSet>(this.block), ctx); else dest.block = null;
      // The annotation is copied through the mapping context like the other nested objects.
      if (this.annotation != null) dest.annotation = this.annotation.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.annotation>(this.annotation), ctx); else dest.annotation = null;
      if (this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.topLevelElement.__choiceType_0>(this._choice_0), ctx); else dest._choice_0 = null;
      // When the source list has items, dest gets a new list of copies; otherwise an existing
      // destination list is cleared in place and a null one stays null.
      if (this.xs_identityConstraint != null && this.xs_identityConstraint.Any()) dest.xs_identityConstraint = new BindingList<XMLSchema.http___www_w3_org_2001_XMLSchema.identityConstraint_group>(this.xs_identityConstraint.Select(o => o.CopyTo(ctx.GetInstance<XMLSchema.http___www_w3_org_2001_XMLSchema.identityConstraint_group>(o), ctx)).ToList()); else if (dest.xs_identityConstraint != null) dest.xs_identityConstraint.Clear();
      // AfterCopy runs last, once every child has been copied.
      ctx.AfterCopy(this, dest);
      return dest;
    }
    
    /// <summary>
    /// Makes a deep copy through CopyTo with a fresh MappingContext, so no mapping state is shared
    /// with other copies.
    /// </summary>
    public object Clone()
    {
      return CopyTo(new topLevelElement(), new MappingContext());
    }
    
    /// <summary>
    /// Method for copying values from another instance.
    /// </summary>
    /// <param name="dest">Destination instance.</param>
    /// <returns>Destination instance.</returns>
    public topLevelElement CopyToAtomic(topLevelElement dest)
    {
      // Assigns values only, with no children; anyAttribute is assigned as is rather than copied
      // through a context.
      dest.id = this.id;
      dest.name = this.name;
      dest.type = this.type;
      dest.substitutionGroup = this.substitutionGroup;
      dest.@default = this.@default;
      dest.@fixed = this.@fixed;
      dest.nillable = this.nillable;
      dest.@abstract = this.@abstract;
      dest.anyAttribute = this.anyAttribute;
      return dest;
    }
    
    public override string ToString()
    {
      // Non-empty parts are joined with a comma and a space; for example name "a", nillable true
      // and everything else null, including the list, gives "a, nillable".
      return new[] { this.id ?? "", this.name ?? "", this.type ?? "", this.substitutionGroup ?? "", this.@default ?? "", this.@fixed ?? "", this.nillable == true ? "nillable" : "", this.@abstract == true ? "abstract" : "", Convert.ToString(this.final), Convert.ToString(this.block), Convert.ToString(this.annotation), Convert.ToString(this._choice_0), ((this.xs_identityConstraint == null) ? "" : this.xs_identityConstraint.Select(o => Convert.ToString(o)).Join(", ")), Convert.ToString(this.anyAttribute) }.Where(o => o != "").Join(", ");
    }

    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      // Both parameters are optional: a new context and a root node named topLevelElement are
      // created when missing.
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node { Name = "topLevelElement" };
      Node node;
      // An instance already mapped in ctx is not expanded again; its children are copied from the
      // earlier node, which stops endless recursion on shared or cyclic references.
      if (ctx.TryGetNode(this, out node)) {
        _n.AddChildrenFromTypeNode(node);
        return _n; 
      } else {
        // Registering this instance before visiting its children is what lets that check catch a
        // child that leads back here.
        ctx.AddNode(this, _n);
        if (this.id != null) _n.Add(new Node { Name = "id", Label = "id", Value = (this.id ?? ""), ValueObj = this.id, MinOccurs = 0, MaxOccurs = 1 });
        // name is always added, with an empty Value when null, because it is required; optional
        // strings are added only when set.
        _n.Add(new Node { Name = "name", Label = "name", Value = (this.name ?? ""), ValueObj = this.name, MinOccurs = 1, MaxOccurs = 1 });
        if (this.type != null) _n.Add(new Node { Name = "type", Label = "type", Value = (this.type ?? ""), ValueObj = this.type, MinOccurs = 0, MaxOccurs = 1 });
        if (this.substitutionGroup != null) _n.Add(new Node { Name = "substitutionGroup", Label = "substitutionGroup", Value = (this.substitutionGroup ?? ""), ValueObj = this.substitutionGroup, MinOccurs = 0, MaxOccurs = 1 });
        if (this.@default != null) _n.Add(new Node { Name = "default", Label = "default", Value = (this.@default ?? ""), ValueObj = this.@default, MinOccurs = 0, MaxOccurs = 1 });
        if (this.@fixed != null) _n.Add(new Node { Name = "fixed", Label = "fixed", Value = (this.@fixed ?? ""), ValueObj = this.@fixed, MinOccurs = 0, MaxOccurs = 1 });
        // Both flags are always added; null counts as false and gives the label "Ne", and true
        // gives "Ano".
        _n.Add(new Node { Name = "nillable", Label = "nillable", Value = ((this.nillable ?? false) ? "Ano" : "Ne") ?? "", ValueObj = ((this.nillable ?? false) ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
        _n.Add(new Node { Name = "abstract", Label = "abstract", Value = ((this.@abstract ?? false) ? "Ano" : "Ne") ?? "", ValueObj = ((this.@abstract ?? false) ? "Ano" : "Ne"), MinOccurs = 0, MaxOccurs = 1 });
        if (this.final != null) _n.Add(this.final.ToNode(new Node { Name = "final", Label = "final", ValueObj = this.final, MinOccurs = 0, MaxOccurs = 1 }, ctx));
        if (this.block != null) _n.Add(this.block.ToNode(new Node { Name = "block", Label = "block", ValueObj = this.block, MinOccurs = 0, MaxOccurs = 1 }, ctx));
        if (this.annotation != null) _n.Add(this.annotation.ToNode(new Node { Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
        if (this._choice_0 != null) _n.Add(this._choice_0.ToNode(new Node { Name = "_choice_0", Label = "_choice_0", ValueObj = this._choice_0, MinOccurs = 0, MaxOccurs = 1 }, ctx));
        if (this.xs_identityConstraint != null) {
        int i = 0;
        // OfType<ITree>() drops null entries and entries that don't implement ITree, and Index
        // counts only the entries kept, starting at 0.
        foreach (var o in this.xs_identityConstraint.OfType<ITree>()) {
          _n.Add(o.ToNode(new Node { Name = "xs:identityConstraint", Label = "xs:identityConstraint", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
          i++;
        }
        }
        // anyAttribute is always added, with its text from Convert.ToString.
        _n.Add(new Node { Name = "anyAttribute", Label = "anyAttribute", Value = Convert.ToString(this.anyAttribute), ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
        _n.ValueObj = this;
        return _n;
      }
    }

    /// <summary>
    /// Checks each attribute and child in a fixed order and records problems on ctx instead of
    /// throwing; OnBeforeValidate and ctx.Validate bracket the checks unless the call comes from a
    /// derived class.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      if (anonymous) {
        index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}element");
        path = ((path == null) ? "" : path+"/") + "Q{http://www.w3.org/2001/XMLSchema}element"+((index != null) ? "["+(index + 1)+"]" : "");
      }
      this.ValidateId(ctx, path);
      this.ValidateName(ctx, path);
      this.ValidateType(ctx, path);
      this.ValidateSubstitutionGroup(ctx, path);
      this.Validate_default(ctx, path);
      this.Validate_fixed(ctx, path);
      this.ValidateNillable(ctx, path);
      this.Validate_abstract(ctx, path);
      this.ValidateFinal(ctx, path);
      this.ValidateBlock(ctx, path);
      this.ValidateAnyAttribute(ctx, path);
      this.ValidateAnnotation(ctx, path);
      this.Validate_choice_0(ctx, path);
      this.ValidateXs_identityConstraint(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    public void ValidateId(ValidationContext ctx, string path = null)
    {
      if (this.id != null) {
      }
    }
    public void ValidateName(ValidationContext ctx, string path = null)
    {
      // The only scalar check with effect: a null name adds a Required violation at path plus
      // "[@name]".
      if (this.name != null) {
      } else ctx.AddViolation(new SchemaViolation(path+"[@name]", "Required") { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr = 681 });
    }
    public void ValidateType(ValidationContext ctx, string path = null)
    {
      if (this.type != null) {
      }
    }
    public void ValidateSubstitutionGroup(ValidationContext ctx, string path = null)
    {
      if (this.substitutionGroup != null) {
      }
    }
    public void Validate_default(ValidationContext ctx, string path = null)
    {
      if (this.@default != null) {
      }
    }
    public void Validate_fixed(ValidationContext ctx, string path = null)
    {
      if (this.@fixed != null) {
      }
    }
    public void ValidateNillable(ValidationContext ctx, string path = null)
    {
      if (this.nillable != null) {
      }
    }
    public void Validate_abstract(ValidationContext ctx, string path = null)
    {
      if (this.@abstract != null) {
      }
    }
    public void ValidateFinal(ValidationContext ctx, string path = null)
    {
      if (this.final != null) {
        // Attribute-valued children are validated at this element's path with an attribute step
        // such as "[@final]" appended.
        this.final.Validate(ctx, path+"[@final]", true);
      }
    }
    public void ValidateBlock(ValidationContext ctx, string path = null)
    {
      if (this.block != null) {
        this.block.Validate(ctx, path+"[@block]", true);
      }
    }
    public void ValidateAnyAttribute(ValidationContext ctx, string path = null)
    {
    }
    public void ValidateAnnotation(ValidationContext ctx, string path = null)
    {
      if (this.annotation != null) {
        // The annotation gets its own element step and anonymous false, so it adds no index of its
        // own.
        this.annotation.Validate(ctx, ((path == null) ? "" : path+"/") + "Q{http://www.w3.org/2001/XMLSchema}annotation", false);
      }
    }
    public void Validate_choice_0(ValidationContext ctx, string path = null)
    {
      if (this._choice_0 != null) {
        // The choice receives this element's path unchanged and appends the step of whichever
        // alternative is set.
        this._choice_0.Validate(ctx, path, true);
      }
    }
    public void ValidateXs_identityConstraint(ValidationContext ctx, string path = null)
    {
      if (this.xs_identityConstraint != null && ((this.xs_identityConstraint.Count()) > 0)) {
        int i = 0;
        foreach (var xs_identityConstraintElt in this.xs_identityConstraint) {
          xs_identityConstraintElt.Validate(ctx, ((path == null) ? "" : path+"/") + "Q{http://www.w3.org/2001/XMLSchema}xs:identityConstraint["+(i + 1)+"]", false, false, i);
          i++;
        }
      }
    }
  }
}
