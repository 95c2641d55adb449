/*
 * Models the XML Schema simpleDerivationSet value and the simpleTypeType element as object graphs
 * that can be read from and written to XML, validated, cloned and turned into display nodes.
 * simpleDerivationSet is a choice between two alternatives: Value0, which holds the single token
 * "#all", and Value1, a Value1Type that holds a list of strings written as one space-separated
 * text. Parsing text goes through DeserializeFromString. Exact "#all" selects Value0, and any
 * other text is split into Value1. simpleTypeType reads the final and name attributes and the
 * annotation and simpleDerivation children, and hands the text of final to simpleDerivationSet.
 * The property setters raise change notifications, and they set __Parent on child objects so that
 * each child points back to its owner.
 */
#pragma warning disable 0168
#pragma warning disable 1591

using System.Linq;
using obvaRel.Util;

namespace XMLSchema.http___www_w3_org_2001_XMLSchema
{

  /// <summary>
  /// Readers such as SerializeToString, GetValue, Validate and ToNode test Value0 first. When both
  /// alternatives are set, Value0 wins and Value1 is ignored.
  /// </summary>
  [obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd", NodeUri="http://www.w3.org/2001/XMLSchema:simpleDerivationSet")]
  public class simpleDerivationSet : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.IChoice
  {

    /// <summary>
    /// Backing delegate for PropertyChanged. It is marked non-serialized so that subscribers are
    /// not serialized along with the object.
    /// </summary>
    [field: System.NonSerialized] 
    private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

    /// <summary>
    /// The "#all" alternative. Null means this alternative is not chosen.
    /// </summary>
    protected string _Value0;

    /// <summary>
    /// The list alternative. InitDefaults sets it to a new empty Value1Type.
    /// </summary>
    protected Value1Type _Value1;

    public simpleDerivationSet()
    {
      InitDefaults();
    }

    /// <summary>
    /// Passing false leaves Value1 null, so neither alternative is chosen and Validate reports
    /// NonEmptyChoiceRequired until one is set.
    /// </summary>
    public simpleDerivationSet(bool initDefaults)
    { 
      if (initDefaults)
        InitDefaults();
    }

    public virtual void InitDefaults()
    {
      // This goes through the property setter, so the new Value1Type gets __Parent set to this and
      // a change notification is raised during construction.
      Value1 = new Value1Type();
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
    {
      add { 
        System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
        System.ComponentModel.PropertyChangedEventHandler _PropertyChanged_local;
        // Lock-free subscribe. The handler is combined with a snapshot of the delegate and swapped
        // in only if no other thread replaced the delegate meanwhile. If CompareExchange returns a
        // different delegate, the loop retries with that one.
        do
        {
          _PropertyChanged_local = handler;
          System.ComponentModel.PropertyChangedEventHandler value_ = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(_PropertyChanged_local, value);
          handler =  System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, value_, _PropertyChanged_local);
        } while (handler != _PropertyChanged_local);
      }
      remove { 
        System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
        System.ComponentModel.PropertyChangedEventHandler _PropertyChanged_local;
        // Same compare-and-swap loop as add, but using Delegate.Remove. Removing a handler that
        // was never added leaves the delegate unchanged.
        do
        {
          _PropertyChanged_local = handler;
          System.ComponentModel.PropertyChangedEventHandler value_ = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(_PropertyChanged_local, value);
          handler =  System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, value_, _PropertyChanged_local);
        } while (handler != _PropertyChanged_local);
      }
    }

    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
      // A handler that throws is caught and written to the trace, so a failing subscriber cannot
      // make a property setter fail.
      try
      { 
        if (_propertyChanged != null)
          _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
      catch (System.Exception ex)
      {
        System.Diagnostics.Trace.WriteLine(ex.ToString());
      }
      // Runs after the local handlers whether or not one of them threw, and passes the same
      // property name to TreeExtensions.NotifyListener.
      obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }



    public string SerializeToString()
    { 
      // Example: Value0 "#all" with Value1 holding ["list"] gives "#all". With Value0 null the
      // result is "list" from Value1, and with both null it is null.
      if (Value0 != null)
        return Value0;
      else if (Value1 != null)
        return Value1.SerializeToString();
      else
        return null;
    }

    /// <summary>
    /// Serializes just the content of the instance
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw)
    {
      // Writes only text content. The caller owns the element or attribute around it.
      obvaRel.Util.XmlUtil.WriteValue(xw, SerializeToString());
    }

    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      xw.WriteStartElement("simpleDerivationSet", @"http://www.w3.org/2001/XMLSchema");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Creates a instance from an xml node value
    /// </summary>
    public static simpleDerivationSet DeserializeFromString(string val, simpleDerivationSet o = null, obvaRel.Xsd.IExceptionTracker xr = null, object src = null)
    {
      // When o is null, a new instance is built through the default constructor, which already
      // gives it an empty Value1.
      if (o == null) 
        o = new simpleDerivationSet();
      // Only the exact text "#all" selects Value0, and null is compared as empty so it falls
      // through. For "#all", Value1 keeps whatever it held, such as the empty default, and Value0
      // takes precedence over it.
      if ((new string[]{"#all"}).Contains(val ?? ""))
      { 
        o.Value0 = val;
        return o;
      }
      // Any other text, such as "list union", goes to Value1Type, which splits it on spaces.
      // Value0 is not cleared on this path.
      o.Value1 = Value1Type.DeserializeFromString(val, null, xr, null);
      return o;
    }

    /// <summary>
    /// Populates all fields of type 'simpleDerivationSet' fields from the reader
    /// </summary>
    public static simpleDerivationSet Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    { 
      simpleDerivationSet o = new simpleDerivationSet();
      // The element's whole text content is read between ObjectParsingStart and ObjectParsingEnd,
      // and both calls receive the same instance o.
      xr.ObjectParsingStart(o);
      DeserializeFromString(xr.ReadElementContentAsString(), o, xr, null);
      xr.ObjectParsingEnd(o);
      return o;
    }

    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
      // Only tests the current node for name, namespace and element type. It does not move the
      // reader.
      return xr.NamespaceURI == ns && xr.LocalName == localName &&
          xr.NodeType == System.Xml.XmlNodeType.Element;
    }

    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index=0)
    {
      // The context hooks run only when calledFromDerived is false. A derived type passes true and
      // fires the hooks itself.
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      if (Value0 != null)
      { 
        // A Value0 assigned directly, for example "all", fails this enumeration test and adds an
        // Enumeration violation carrying the bad value.
        if (!(new string[]{"#all"}).Contains(Value0 ?? ""))
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path,"Enumeration", "new []{\"#all\"}", Value0, Value0){XsdLineNr=2194,XsdPath=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd"});
      }
      else if (Value1 != null)
      { 
        // The child path gets a 1-based index: with path "a" and index 0, it becomes "a/" plus the
        // qualified Value1 name plus "[1]". A null path gives no leading slash, and a null index
        // gives no bracket.
        Value1.Validate(ctx,(path == null ? "" : path+"/")+"Q{http://www.w3.org/2001/XMLSchema}Value1"+(index != null ? "["+(index + 1)+"]" : ""), false, false, 0);
      }
      else
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null));
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Checks Value0 alone with the same enumeration rule as Validate, without the before and after
    /// hooks.
    /// </summary>
    public void ValidateValue0(obvaRel.Xsd.ValidationContext ctx, string path = null)
    { 
      if (Value0 != null)
      { 
        if (!(new string[]{"#all"}).Contains(Value0 ?? ""))
          ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path,"Enumeration", "new []{\"#all\"}", Value0, Value0){XsdLineNr=2194,XsdPath=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd"});
      }
    }

    public void ValidateValue1(obvaRel.Xsd.ValidationContext ctx, string path = null)
    { 
      if (Value1 != null)
      { 
        // Unlike Validate, this path gets no index suffix.
        Value1.Validate(ctx,(path == null ? "" : path+"/")+"Q{http://www.w3.org/2001/XMLSchema}Value1", false, false, 0);
      }
    }


    [obvaRel.Util.FieldAttribute(Label = @"xs:token", Enumeration = new []{"#all"}, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleDerivationSet:Value0")]
    public string Value0 
    { 
      get
      { 
        return _Value0;
      }
      set
      { 
        // Strings compare by value here, so assigning an equal string raises no notification.
        if (value != _Value0)
        {
          _Value0 = value;
          NotifyPropertyChanged("Value0");
        }
      }
    }

    [obvaRel.Util.FieldAttribute(Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleDerivationSet:Value1")]
    public Value1Type Value1 
    { 
      get
      { 
        return _Value1;
      }
      set
      { 
        if (value != _Value1)
        {
          _Value1 = value;
          // The new child gets this as its owner. A replaced Value1 keeps its old __Parent.
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged("Value1");
        }
      }
    }

    /// <summary>
    /// Back-reference to the owning object, set by the owners' property setters. It is excluded
    /// from XmlSerializer and from entity mapping.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [obvaRel.Util.FieldAttribute(Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleDerivationSet:__Parent")]
    public object __Parent
    { 
      get => _parent;
      set => _parent = value;
    }
    [System.NonSerialized]
    private object _parent = null;

    public simpleDerivationSet CopyTo(simpleDerivationSet dest, MappingContext ctx)
    { 
      // CopyToAtomic copies Value0. Value1 is copied into an instance supplied by the mapping
      // context, and assigning it through the setter points its __Parent at dest.
      CopyToAtomic(dest);
      if (Value1 != null)
        dest.Value1 = Value1.CopyTo(ctx.GetInstance<Value1Type>(Value1), ctx);
      else
        dest.Value1 = null;
      // AfterCopy is called only after every member has been copied.
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public object Clone()
    {
      // Each Clone uses a fresh MappingContext. The default-built target's empty Value1 is then
      // replaced by a copy or set to null.
      return CopyTo(new simpleDerivationSet(), new MappingContext());
    }

    public simpleDerivationSet CopyToAtomic(simpleDerivationSet dest)
    { 
      dest.Value0 = Value0;
      return dest;
    }

    /// <summary>
    /// Gets the value that represents the whole content
    /// </summary>
    public object GetValue()
    {
      // Returns the chosen alternative itself: the string for Value0, or the Value1Type object
      // rather than its text.
      if (Value0 != null)
        return Value0;
      else if (Value1 != null)
        return Value1;
      return null;
    }

    public override string ToString()
    { 
      // Empty parts are dropped. Value0 "#all" with an empty Value1 gives "#all", and Value0 null
      // with Values ["list","union"] gives "list, union".
      return (new []{Value0 ?? "", Value1 + ""}).Where(o => o != "").Join(", ");
    }

    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
      // A missing map is replaced by a new one, so a top-level call needs no context.
      if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      if (_n == null) _n = new obvaRel.Xsd.Node { Name="simpleDerivationSet" };
      obvaRel.Xsd.Node n1;
      // An object already mapped in ctx is not walked again. Instead, its existing node's children
      // are copied onto _n, which stops shared or cyclic references from recursing.
      if (ctx.TryGetNode(this, out n1))
      { 
        _n.AddChildrenFromTypeNode(n1);
        return _n;
      }
      // Registered before descending, so a later reference back to this object takes the
      // TryGetNode branch.
      ctx.AddNode(this, _n);
      _n.ValueObj = this;
      // Only one alternative becomes a node, with Value0 taking precedence. In both branches the
      // method returns the node built for that alternative rather than _n.
      if (Value0 != null)
      { 
        return ctx.AddNode(this, new obvaRel.Xsd.Node() { Name="Value0", Label="xs:token", Value  = Value0 ?? "",ValueObj = Value0, MinOccurs=1, MaxOccurs=1});
      }
      else if (Value1 != null)
      { 
        return ((obvaRel.Xsd.ITree)this.Value1).ToNode(new obvaRel.Xsd.Node() { Name="Value1", Label="Value1", ValueObj = this.Value1, MinOccurs=1, MaxOccurs=1}, ctx);
      }
      else
        return _n;
    }

    /// <summary>
    /// The list alternative: an ordered list of strings serialized as a single space-separated text
    /// value.
    /// </summary>
    [obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd", NodeUri="http://www.w3.org/2001/XMLSchema:simpleDerivationSet:Value1Type")]
    public class Value1Type : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {

      [field: System.NonSerialized] 
      private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

      /// <summary>
      /// Starts as an empty list, so a new instance serializes to an empty string.
      /// </summary>
      protected System.ComponentModel.BindingList<string> _Values = new System.ComponentModel.BindingList<string>();

      public Value1Type()
      {
        InitDefaults();
      }

      public Value1Type(bool initDefaults)
      { 
        if (initDefaults)
          InitDefaults();
      }

      /// <summary>
      /// Nothing to set up, because _Values is already initialized to an empty list in its
      /// declaration.
      /// </summary>
      public virtual void InitDefaults()
      {
      }

      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
      {
        add { 
          System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
          System.ComponentModel.PropertyChangedEventHandler _PropertyChanged_local;
          do
          {
            _PropertyChanged_local = handler;
            System.ComponentModel.PropertyChangedEventHandler value_ = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(_PropertyChanged_local, value);
            handler =  System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, value_, _PropertyChanged_local);
          } while (handler != _PropertyChanged_local);
        }
        remove { 
          System.ComponentModel.PropertyChangedEventHandler handler = this._propertyChanged;
          System.ComponentModel.PropertyChangedEventHandler _PropertyChanged_local;
          do
          {
            _PropertyChanged_local = handler;
            System.ComponentModel.PropertyChangedEventHandler value_ = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(_PropertyChanged_local, value);
            handler =  System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, value_, _PropertyChanged_local);
          } while (handler != _PropertyChanged_local);
        }
      }

      /// <summary>
      /// Same pattern as the owner's NotifyPropertyChanged: handler exceptions go to the trace, and
      /// the listener is notified afterwards.
      /// </summary>
      protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
      {
        try
        { 
          if (_propertyChanged != null)
            _propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        catch (System.Exception ex)
        {
          System.Diagnostics.Trace.WriteLine(ex.ToString());
        }
        obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }



      public string SerializeToString()
      {
        // Example: ["list","union"] becomes "list union", and an empty list gives "".
        return Values.Join(" ");
      }

      /// <summary>
      /// Serializes just the content of the instance
      /// </summary>
      public virtual void Serialize(System.Xml.XmlWriter xw)
      {
        obvaRel.Util.XmlUtil.WriteValue(xw, SerializeToString());
      }

      public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
      {
        // The wrapping element is named Value1Type in the XML Schema namespace.
        xw.WriteStartElement("Value1Type", @"http://www.w3.org/2001/XMLSchema");
        Serialize(xw);
        xw.WriteEndElement();
      }

      /// <summary>
      /// Creates a instance from an xml node value
      /// </summary>
      public static Value1Type DeserializeFromString(string val, Value1Type o = null, obvaRel.Xsd.IExceptionTracker xr = null, object src = null)
      {
        if (o == null) 
          o = new Value1Type();
        // RemoveEmptyEntries drops runs of spaces, so " list  union " yields ["list","union"].
        // Only the space character separates tokens, so tabs or newlines stay inside a token. The
        // list of o is replaced rather than appended to, and Split needs a non-null val.
        o.Values = new System.ComponentModel.BindingList<string>(val.Split(new []{' '}, System.StringSplitOptions.RemoveEmptyEntries));
        return o;
      }

      /// <summary>
      /// Populates all fields of type 'Value1Type' fields from the reader
      /// </summary>
      public static Value1Type Deserialize(obvaRel.Xsd.XmlReaderEx xr)
      { 
        Value1Type o = new Value1Type();
        xr.ObjectParsingStart(o);
        // The element's text is parsed the same way as an attribute value, through
        // DeserializeFromString.
        DeserializeFromString(xr.ReadElementContentAsString(), o, xr, null);
        xr.ObjectParsingEnd(o);
        return o;
      }

      public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
      {
        return xr.NamespaceURI == ns && xr.LocalName == localName &&
            xr.NodeType == System.Xml.XmlNodeType.Element;
      }

      public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index=0)
      {
        // The context hooks run only for an outermost call, as in the owner's Validate.
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        ValidateValues(ctx, path);
        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
      }

      public void ValidateValues(obvaRel.Xsd.ValidationContext ctx, string path = null)
      { 
        if (Values != null && Values.Count() > 0)
        {
        }
      }

      /// <summary>
      /// A utility type, not for public use
      /// </summary>
      [obvaRel.Util.FieldAttribute(Label = @"xs:derivationControl", Enumeration = new []{"list","union","restriction"}, Description = " A utility type, not for public use", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleDerivationSet:Value1Type:Values")]
      public System.ComponentModel.BindingList<string> Values 
      { 
        get
        { 
          return _Values;
        }
        set
        { 
          // Compares references, so assigning a different list with the same items still raises a
          // notification. Edits made inside the current list do not pass through this setter.
          if (value != _Values)
          {
            _Values = value;
            NotifyPropertyChanged("Values");
          }
        }
      }

      [System.Xml.Serialization.XmlIgnore]
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleDerivationSet:Value1Type:__Parent")]
      public object __Parent
      { 
        get => _parent;
        set => _parent = value;
      }
      [System.NonSerialized]
      private object _parent = null;

      public Value1Type CopyTo(Value1Type dest, MappingContext ctx)
      { 
        // Value1Type has no child objects, so copying the list is all that happens before
        // AfterCopy.
        CopyToAtomic(dest);
        ctx.AfterCopy(this, dest);
        return dest;
      }

      public object Clone()
      {
        return CopyTo(new Value1Type(), new MappingContext());
      }

      public Value1Type CopyToAtomic(Value1Type dest)
      { 
        // Builds a new list from the items, so later edits to dest.Values leave this instance's
        // list unchanged.
        dest.Values = Values.Select(o => o).ToBindingList();
        return dest;
      }

      public override string ToString()
      { 
        // Joins items with ", " rather than the single space used by SerializeToString, and shows
        // null items as empty.
        return (new []{Values == null ? "" : Values.Select(o => o ?? "").Join(", ")}).Where(o => o != "").Join(", ");
      }

      public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
      {
        if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
        if (_n == null) _n = new obvaRel.Xsd.Node { Name="Value1Type" };
        obvaRel.Xsd.Node n1;
        // An instance already present in the map contributes its existing node's children instead
        // of being walked again.
        if (ctx.TryGetNode(this, out n1))
        { 
          _n.AddChildrenFromTypeNode(n1);
          return _n;
        }
        ctx.AddNode(this, _n);
        // All items collapse into one "Values" child node joined with ", ". A null or empty list
        // adds no child.
        if (Values != null && Values.Any())
          _n.Add(new obvaRel.Xsd.Node(){ Name = "Values", Label = "xs:derivationControl", Description = @"A utility type, not for public use", Value = Values.Select(o => o ?? "").Join(", ") ?? "", ValueObj = Values.Select(o => o ?? "").Join(", "), MinOccurs=0, MaxOccurs=int.MaxValue });
        _n.ValueObj = this;
        return _n;
      }

    }

  }

  /// <summary>
  /// Extends annotated with a required simpleDerivation group, an optional final attribute parsed
  /// as simpleDerivationSet, and an optional name attribute.
  /// </summary>
  [obvaRel.Util.FieldAttribute(XsdFile="C:\\git\\ezprava\\Data\\xsd\\XMLSchema.xsd", NodeUri="http://www.w3.org/2001/XMLSchema:simpleTypeType")]
  public class simpleTypeType : annotated, obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
  {

    /// <summary>
    /// Required derivation group. A null value is reported by ValidateXs_simpleDerivation.
    /// </summary>
    protected simpleDerivation_group _xs_simpleDerivation;

    /// <summary>
    /// Optional final attribute. Null means it is absent and nothing is written or validated for
    /// it.
    /// </summary>
    protected simpleDerivationSet _final;

    /// <summary>
    /// Can be restricted to required or forbidden
    /// </summary>
    protected string _name;

    public simpleTypeType()
    {
      InitDefaults();
    }

    public simpleTypeType(bool initDefaults)
    { 
      if (initDefaults)
        InitDefaults();
    }

    public override void InitDefaults()
    {
      // InitDefaults is called explicitly on the new group, and then the base defaults are set.
      xs_simpleDerivation = new simpleDerivation_group();
      xs_simpleDerivation.InitDefaults();
      base.InitDefaults();
    }

    public override void Serialize(System.Xml.XmlWriter xw)
    {
      // final and name are written as attributes before base.Serialize and the derivation child,
      // because XmlWriter takes attributes only before content. A null name is passed to
      // WriteAttribute as it is.
      if (final != null)
        obvaRel.Util.XmlUtil.WriteAttribute(xw, final.SerializeToString(), "final");

      obvaRel.Util.XmlUtil.WriteAttribute(xw, name, "name");

      base.Serialize(xw);

      obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, xs_simpleDerivation);
    }

    public override void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      xw.WriteStartElement("simpleTypeType", @"http://www.w3.org/2001/XMLSchema");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Populates all fields of type 'simpleTypeType' fields from the reader
    /// </summary>
    public static new simpleTypeType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
    { 
      int d;
      simpleTypeType o = new simpleTypeType();
      // Attributes are read first, while the reader is still on the start tag. Each read runs
      // inside xr.Try with a lambda that assigns straight onto o.
      if (xr.MoveToAttribute("id"))
        xr.Try(() => o.id = xr.ReadContentAsString());
      // The final text goes through simpleDerivationSet.DeserializeFromString, so "#all" lands in
      // Value0 and anything else in Value1.
      if (xr.MoveToAttribute("final"))
        xr.Try(() => o.final = simpleDerivationSet.DeserializeFromString(xr.ReadContentAsString(),null,xr,null));
      if (xr.MoveToAttribute("name"))
        xr.Try(() => o.name = xr.ReadContentAsString());
      // Moves back from the attributes to the element, so that IsEmptyElement and Depth refer to
      // the element itself.
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      { 
        // Depth of the start tag, used below to find the matching end tag.
        d = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // Children are matched in order, annotation first and then simpleDerivation. An annotation
        // that comes after the derivation is not read.
        if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema"))
          o.annotation = annotation.Deserialize(xr);

        if (simpleDerivation_group.CanDeserialize(xr, "simpleDerivation", "http://www.w3.org/2001/XMLSchema"))
          o.xs_simpleDerivation = simpleDerivation_group.Deserialize(xr);
        // Anything left, such as unknown children, is skipped until the reader is back at depth d,
        // which is this element's end tag.
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement) while (xr.Read() && xr.Depth != d) ;
      }
      else
        xr.ObjectParsingStart(o);
      // Moves past the end tag, or past the empty element, so the caller continues with the next
      // node.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName &&
          xr.NodeType == System.Xml.XmlNodeType.Element;
    }

    public override void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index=0)
    {
      // The base type checks its own members with calledFromDerived true so that its hooks stay
      // silent. This class then fires OnBeforeValidate and Validate once for the whole object.
      base.Validate(ctx, path, anonymous:anonymous, calledFromDerived:true);
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateXs_simpleDerivation(ctx, path);
      ValidateFinal(ctx, path);
      ValidateName(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    public void ValidateXs_simpleDerivation(obvaRel.Xsd.ValidationContext ctx, string path = null)
    { 
      if (xs_simpleDerivation != null)
      { 
        xs_simpleDerivation.Validate(ctx,(path == null ? "" : path+"/")+"Q{http://www.w3.org/2001/XMLSchema}xs:simpleDerivation", false, false, 0);
      }
      else
        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"/Q{http://www.w3.org/2001/XMLSchema}xs:simpleDerivation", "Required", null, null, null){XsdLineNr=2222,XsdPath=@"C:\git\ezprava\Data\xsd\XMLSchema.xsd"});
    }

    public void ValidateFinal(obvaRel.Xsd.ValidationContext ctx, string path = null)
    { 
      if (final != null)
      { 
        // The attribute is addressed by appending "[@final]" to the element path, so "s" becomes
        // "s[@final]". The default arguments let final's own hooks run.
        final.Validate(ctx, path+"[@final]");
      }
    }

    public void ValidateName(obvaRel.Xsd.ValidationContext ctx, string path = null)
    { 
      if (name != null)
      {
      }
    }

    [obvaRel.Util.FieldAttribute(Label = @"xs:simpleDerivation", Required = true, Optional = false, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleTypeType:xs:simpleDerivation")]
    public simpleDerivation_group xs_simpleDerivation 
    { 
      get
      { 
        return _xs_simpleDerivation;
      }
      set
      { 
        if (value != _xs_simpleDerivation)
        {
          _xs_simpleDerivation = value;
          // The new group gets this as its owner. A replaced group keeps its old __Parent.
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged("xs_simpleDerivation");
        }
      }
    }

    [obvaRel.Util.FieldAttribute(Label = "final", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleTypeType:final")]
    public simpleDerivationSet final 
    { 
      get
      { 
        return _final;
      }
      set
      { 
        if (value != _final)
        {
          _final = value;
          // The parsed final value points back to this element through __Parent.
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged("final");
        }
      }
    }

    /// <summary>
    /// Can be restricted to required or forbidden
    /// </summary>
    [obvaRel.Util.FieldAttribute(Label = "name", Description = " Can be restricted to required or forbidden ", Optional = true, NodeUri = "http://www.w3.org/2001/XMLSchema:simpleTypeType:name")]
    public string name 
    { 
      get
      { 
        return _name;
      }
      set
      { 
        if (value != _name)
        {
          _name = value;
          NotifyPropertyChanged("name");
        }
      }
    }

    public simpleTypeType CopyTo(simpleTypeType dest, MappingContext ctx)
    { 
      // CopyToAtomic handles id, name and anyAttribute. The object-valued members follow, each
      // copied into an instance supplied by the mapping context or set to null.
      CopyToAtomic(dest);
      // The annotation is copied into an instance from the mapping context, so source and copy
      // each have their own annotation object.
      if (this.annotation != null)
        dest.annotation = this.annotation.CopyTo(ctx.GetInstance<annotation>(this.annotation), ctx);
      else
        dest.annotation = null;
      if (xs_simpleDerivation != null)
        dest.xs_simpleDerivation = xs_simpleDerivation.CopyTo(ctx.GetInstance<simpleDerivation_group>(xs_simpleDerivation), ctx);
      else
        dest.xs_simpleDerivation = null;
      if (final != null)
        dest.final = final.CopyTo(ctx.GetInstance<simpleDerivationSet>(final), ctx);
      else
        dest.final = null;
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public new object Clone()
    {
      return CopyTo(new simpleTypeType(), new MappingContext());
    }

    public simpleTypeType CopyToAtomic(simpleTypeType dest)
    { 
      // anyAttribute is assigned as it is, not passed through the mapping context.
      dest.anyAttribute = this.anyAttribute;
      dest.id = id;
      dest.name = name;
      return dest;
    }

    public override string ToString()
    { 
      // Parts that render as empty are dropped before joining with ", ".
      return (new []{this.anyAttribute + "", this.annotation + "", id ?? "", xs_simpleDerivation + "", final + "", name ?? ""}).Where(o => o != "").Join(", ");
    }

    public new virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {
      if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      if (_n == null) _n = new obvaRel.Xsd.Node { Name="simpleTypeType" };
      obvaRel.Xsd.Node n1;
      // An element already present in the map reuses its node's children, so shared references are
      // not walked twice.
      if (ctx.TryGetNode(this, out n1))
      { 
        _n.AddChildrenFromTypeNode(n1);
        return _n;
      }
      ctx.AddNode(this, _n);
      // Optional members get child nodes only when they are non-null, while anyAttribute always
      // gets one.
      if (id != null)
        _n.Add(new obvaRel.Xsd.Node(){ Name = "id", Label = "id", Value = id ?? "", ValueObj = id, MinOccurs=0, MaxOccurs=1 });
      // final is mapped through its own ToNode with the same ctx, so its chosen alternative
      // becomes the content of the "final" node.
      if (final != null)
        _n.Add(((obvaRel.Xsd.ITree)this.final).ToNode(new obvaRel.Xsd.Node(){ Name = "final", Label = "final", ValueObj = this.final, MinOccurs=0, MaxOccurs=1 }, ctx));
      if (name != null)
        _n.Add(new obvaRel.Xsd.Node(){ Name = "name", Label = "name", Description = @"Can be restricted to required or forbidden", Value = name ?? "", ValueObj = name, MinOccurs=0, MaxOccurs=1 });
      _n.Add(new obvaRel.Xsd.Node(){ Name = "anyAttribute", Label = "anyAttribute", Value = this.anyAttribute + "", ValueObj = this.anyAttribute, MinOccurs=1, MaxOccurs=1 });
      if (this.annotation != null)
        _n.Add(((obvaRel.Xsd.ITree)this.annotation).ToNode(new obvaRel.Xsd.Node(){ Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs=0, MaxOccurs=1 }, ctx));
      if (xs_simpleDerivation != null)
        _n.Add(((obvaRel.Xsd.ITree)this.xs_simpleDerivation).ToNode(new obvaRel.Xsd.Node(){ Name = "xs:simpleDerivation", Label = "xs:simpleDerivation", ValueObj = this.xs_simpleDerivation, MinOccurs=1, MaxOccurs=1 }, ctx));
      _n.ValueObj = this;
      return _n;
    }

  }

}
#pragma warning restore 1591
