/*
 * Models an element of the 19102 v1.4.1 namespace that holds one or more representations of a
 * validation object, where each representation carries one of four alternatives: a direct element,
 * base64 bytes, a digest algorithm-and-value, or a URI. The outer class keeps a BindingList of
 * nested choice items. Deserialization reads item after item while the reader sits on one of those
 * alternatives, and serialization writes them back in list order. Setters keep __Parent
 * back-references current and raise PropertyChanged plus a tree-wide notification through
 * TreeExtensions. Validate walks into each item and reports schema violations to a
 * ValidationContext, while ToNode builds a Node tree that reuses the nodes of objects it has
 * already visited.
 */
namespace ETSI.http___uri_etsi_org_19102_v1_4_1_ {
  using System;
  using System.Linq;
  using System.Collections.Generic;
  using System.Xml;
  using System.Xml.Serialization;
  using obvaRel.Util;
  using obvaRel.Xsd;
  using System.Diagnostics;
  using System.Threading;
  using System.ComponentModel;
  using System.Runtime.CompilerServices;
  
  
  [FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectRepresentationType", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
  public class ValidationObjectRepresentationType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged {
    
    /// <summary>
    /// Combined delegate of all PropertyChanged subscribers, or null when there are none; it is
    /// only changed through the lock-free add/remove accessors below.
    /// </summary>
    private PropertyChangedEventHandler __ListenerList;
    
    public event PropertyChangedEventHandler PropertyChanged {
      // Lock-free subscribe: combine the current list with the new handler and publish it with
      // CompareExchange. If another thread swapped the field in the meantime, the returned handler
      // differs from prevHandler and the loop retries on the fresh value, so no subscription is
      // lost.
      add {
        PropertyChangedEventHandler handler = this.__ListenerList;
        PropertyChangedEventHandler prevHandler;
        do {
          prevHandler = handler;
          PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(System.Delegate.Combine(prevHandler, value)));
          handler = System.Threading.Interlocked.CompareExchange(ref this.__ListenerList, newHandler, prevHandler);
        }
        while ((handler != prevHandler));
      }
      // Same retry loop as add, using Delegate.Remove; removing a handler that was never added
      // leaves the list unchanged.
      remove {
        PropertyChangedEventHandler handler = this.__ListenerList;
        PropertyChangedEventHandler prevHandler;
        do {
          prevHandler = handler;
          PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(System.Delegate.Remove(prevHandler, value)));
          handler = System.Threading.Interlocked.CompareExchange(ref this.__ListenerList, newHandler, prevHandler);
        }
        while ((handler != prevHandler));
      }
    }
    
    /// <summary>
    /// Raises PropertyChanged to local subscribers, then always forwards to
    /// TreeExtensions.NotifyListener. An exception thrown by a subscriber is caught and written to
    /// Trace, so it neither reaches the calling setter nor stops the tree notification.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
      try {
        if ((__ListenerList != null)) {
          __ListenerList(this, new PropertyChangedEventArgs(propertyName));
        }
      }
      catch (Exception ex) {
        Trace.WriteLine(ex.ToString());
      }
      TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }
    
    /// <summary>
    /// Backing store for _choice_0; assign through the property so that parent links and
    /// list-change hooks are set up.
    /// </summary>
    protected BindingList<__choiceType_0> __choice_0;
    
    /// <summary>
    /// Back-reference to the containing object, set by the container's setters and excluded from
    /// serialization.
    /// </summary>
    private object _Parent;
    
    /// <summary>
    /// Starts with an empty item list, so Serialize and ToNode see no items rather than null.
    /// </summary>
    public ValidationObjectRepresentationType() {
      _choice_0 = new BindingList<__choiceType_0>();
      this.InitDefaults();
    }
    
    /// <summary>
    /// Does not create the list, so _choice_0 stays null until assigned; Serialize, Validate and
    /// ToNode each check for that.
    /// </summary>
    public ValidationObjectRepresentationType(bool initDefaults) {
      if (initDefaults) {
        this.InitDefaults();
      }
    }
    
    public virtual void InitDefaults() {
    }
    
    /// <summary>
    /// Writes only the item elements, in list order, with no enclosing tag; SerializeAsElement adds
    /// the wrapper.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      if ((this._choice_0 != null)) {
        foreach (var __item in this._choice_0) {
          XmlUtil.WriteOpaqueSerializableElement(xw, __item);
        }
      }
    }
    
    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("ValidationObjectRepresentationType", "http://uri.etsi.org/19102/v1.4.1#");
      this.Serialize(xw);
      xw.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader on this element's start tag. For a non-empty element it records the
    /// depth, steps inside, and consumes consecutive choice items until the reader is on something
    /// no alternative accepts. Leftover content is skipped by reading until the depth returns to
    /// the start depth, which is the matching end tag. The final Read moves past that end tag, or
    /// past the self-closing tag in the empty case, so the caller resumes on the next sibling.
    /// </summary>
    public static ValidationObjectRepresentationType Deserialize(XmlReaderEx xr) {
      ValidationObjectRepresentationType o = new ValidationObjectRepresentationType();
      if ((xr.IsEmptyElement == false)) {
        int tmp0_startDepth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        BindingList<__choiceType_0> __choice_0_list = new BindingList<__choiceType_0>();
        // The null name and namespace are not used by the item check, which tests its own fixed
        // element names.
        while (__choiceType_0.CanDeserialize(xr, null, null)) {
          __choice_0_list.Add(__choiceType_0.Deserialize(xr));
        }
        // Assigned through the property so that each parsed item gets this object as its parent.
        o._choice_0 = __choice_0_list;
        if ((xr.NodeType != XmlNodeType.EndElement)) {
          while ((xr.Read() && (xr.Depth != tmp0_startDepth))) {
          }
        }
      }
      else {
        xr.ObjectParsingStart(o);
      }
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }
    
    /// <summary>
    /// True only when the reader is on an element start whose local name and namespace both equal
    /// the arguments exactly.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return ((xr.NamespaceURI == ns) 
                  && ((xr.LocalName == localName) 
                  && (xr.NodeType == XmlNodeType.Element)));
    }
    
    /// <summary>
    /// When a derived type calls this with __calledFromDerived true, the before and final context
    /// hooks are skipped, so they run only once, in the derived call.
    /// </summary>
    public virtual void Validate(ValidationContext @__ctx, string @__path = null, bool @__anonymous = true, bool @__calledFromDerived = false, int? @__index = 0) {
      if ((@__calledFromDerived == false)) {
        @__ctx.OnBeforeValidate(this, __path, __anonymous);
      }
      this.@Validate_choice_0(@__ctx, @__path);
      if ((@__calledFromDerived == false)) {
        @__ctx.Validate(this, @__path, @__anonymous);
      }
    }
    
    /// <summary>
    /// At least one item is required: a null or empty list yields a single "Required" violation at
    /// __path plus the _choice_0 name. Otherwise each item is validated with its zero-based
    /// position, so three items get indices 0, 1 and 2.
    /// </summary>
    public void @Validate_choice_0(ValidationContext @__ctx, string @__path = null) {
      if (((this._choice_0 != null) 
                  && (this._choice_0.Count() > 0))) {
        int @__i = 0;
        foreach (var __item in this._choice_0) {
          __item.Validate(@__ctx, @__path, true, false, __i);
          @__i = (@__i + 1);
        }
      }
      else {
        @__ctx.AddViolation(new SchemaViolation((@__path + "/Q{http://uri.etsi.org/19102/v1.4.1#}_choice_0"), "Required", null, null, null){XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr = 301});
      }
    }
    
    [FieldAttribute(Label = "_choice_0", MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectRepresentationType:_choice_0", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public BindingList<__choiceType_0> _choice_0 {
      get {
        return this.__choice_0;
      }
      set {
        // Assigning the same list instance again does nothing, so no duplicate ListChanged handler
        // is attached and no event is raised.
        if ((value != this.__choice_0)) {
          this.__choice_0 = value;
          if ((value != null)) {
            foreach (var __item in value) {
              __item.@__Parent = this;
            }
            // Keeps parent links for items added later: on ItemAdded, the non-null item at
            // NewIndex gets this object as its parent. Every change type, including removal or
            // reset, also raises a tree notification for _choice_0.
            value.ListChanged += ((sender, e) => {
              if (((e.ListChangedType == ListChangedType.ItemAdded) 
                          && (value[e.NewIndex] != null))) {
                value[e.NewIndex].__Parent = this;
              }
              TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("_choice_0"));
            });
          }
          this.NotifyPropertyChanged("_choice_0");
        }
      }
    }
    
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [XmlIgnore()]
    [FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectRepresentationType:__Parent")]
    public object @__Parent {
      get {
        return this._Parent;
      }
      set {
        this._Parent = value;
      }
    }
    
    /// <summary>
    /// Joins the items' text with ", "; a null item contributes an empty string through
    /// string.Concat. For example, items showing "a" and "b" give "a, b", and a null or empty list
    /// gives "".
    /// </summary>
    public override string ToString() {
      string[] __items = new string[] {
              ((this._choice_0 == null) 
                          ? "" : this._choice_0.Select(__item => string.Concat(__item)).Join(", "))};
      return __items.Where(__item => (__item != "")).Join(", ");
    }
    
    /// <summary>
    /// Creates a default mapping context and node when none are passed. The context remembers the
    /// node built for each object. If this object was already mapped, its children are copied into
    /// __n and the method returns without recursing, so shared or cyclic references are not
    /// expanded again.
    /// </summary>
    public virtual Node ToNode(Node @__n = null, INodeMap @__ctx = null) {
      if ((@__ctx == null)) {
        @__ctx = new MappingContextBase();
      }
      if ((@__n == null)) {
        @__n = new Node {
          Name = "ValidationObjectRepresentationType"};
      }
      Node __typeNode;
      if (@__ctx.TryGetNode(this, out __typeNode)) {
        @__n.AddChildrenFromTypeNode(__typeNode);
        return @__n;
      }
      // Registered before the children are built, so a child that leads back to this object hits
      // the early return above.
      @__ctx.AddNode(this, @__n);
      if ((this._choice_0 != null)) {
        int @__i = 0;
        // Only items implementing ITree become nodes, and OfType drops nulls; Index counts the
        // included items only.
        foreach (var __item in this._choice_0.OfType<ITree>()) {
          @__n.Add(__item.ToNode(new Node {
            Name = "_choice_0", 
            Label = "_choice_0", 
            ValueObj = __item, 
            Index = @__i, 
            MinOccurs = 1, 
            MaxOccurs = int.MaxValue}, @__ctx));
          @__i = (@__i + 1);
        }
      }
      @__n.ValueObj = this;
      return @__n;
    }
    
    [FieldAttribute(NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectRepresentationType:_choice_0", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
    public class __choiceType_0 : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, IChoice {
      
      private PropertyChangedEventHandler __ListenerList;
      
      public event PropertyChangedEventHandler PropertyChanged {
        add {
          PropertyChangedEventHandler handler = this.__ListenerList;
          PropertyChangedEventHandler prevHandler;
          do {
            prevHandler = handler;
            PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(System.Delegate.Combine(prevHandler, value)));
            handler = System.Threading.Interlocked.CompareExchange(ref this.__ListenerList, newHandler, prevHandler);
          }
          while ((handler != prevHandler));
        }
        remove {
          PropertyChangedEventHandler handler = this.__ListenerList;
          PropertyChangedEventHandler prevHandler;
          do {
            prevHandler = handler;
            PropertyChangedEventHandler newHandler = ((PropertyChangedEventHandler)(System.Delegate.Remove(prevHandler, value)));
            handler = System.Threading.Interlocked.CompareExchange(ref this.__ListenerList, newHandler, prevHandler);
          }
          while ((handler != prevHandler));
        }
      }
      
      /// <summary>
      /// Same as in the outer class: subscriber exceptions are traced and swallowed, and the tree
      /// notification always follows.
      /// </summary>
      protected void NotifyPropertyChanged([CallerMemberName()] string propertyName = "") {
        try {
          if ((__ListenerList != null)) {
            __ListenerList(this, new PropertyChangedEventArgs(propertyName));
          }
        }
        catch (Exception ex) {
          Trace.WriteLine(ex.ToString());
        }
        TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
      }
      
      protected object _direct;
      
      protected byte[] _base64;
      
      protected ETSI.http___uri_etsi_org_01903_v1_3_2_.DigestAlgAndValueType _DigestAlgAndValue;
      
      protected string _URI;
      
      private object _Parent;
      
      /// <summary>
      /// Writes each slot as its own element in the namespace, in the fixed order direct, base64,
      /// DigestAlgAndValue, URI.
      /// </summary>
      public virtual void Serialize(XmlWriter xw) {
        if ((this.direct != null)) {
          DeserializerMapper.WriteElementAny(xw, this.direct, "direct", "http://uri.etsi.org/19102/v1.4.1#");
        }
        // A null base64 is omitted.
        if ((this.base64 != null)) {
          XmlUtil.WriteElement(xw, Convert.ToBase64String(this.base64), "base64", "http://uri.etsi.org/19102/v1.4.1#");
        }
        XmlUtil.WriteSerializableElement(xw, this.DigestAlgAndValue, "DigestAlgAndValue", "http://uri.etsi.org/19102/v1.4.1#");
        XmlUtil.WriteElement(xw, this.URI, "URI", "http://uri.etsi.org/19102/v1.4.1#");
      }
      
      public virtual void SerializeAsElement(XmlWriter xw) {
        xw.WriteStartElement("_choice_0", "http://uri.etsi.org/19102/v1.4.1#");
        this.Serialize(xw);
        xw.WriteEndElement();
      }
      
      /// <summary>
      /// Unlike the outer Deserialize, this reads no wrapper because the reader is already on the
      /// alternative's element. Only one of direct, base64 and DigestAlgAndValue is read, tried in
      /// that order. The base64 text is decoded inside xr.Try, which receives the schema file and
      /// line for error reporting. A URI element is then read only when no DigestAlgAndValue was
      /// found.
      /// </summary>
      public static __choiceType_0 Deserialize(XmlReaderEx xr) {
        __choiceType_0 o = new __choiceType_0();
        xr.ObjectParsingStart(o);
        if (DeserializerMapper.CanDeserialize(xr, "direct")) {
          o.direct = DeserializerMapper.Deserialize(xr);
        }
        else {
          // The element is taken as base64 only if SkipNill returns false.
          if ((xr.IsElement(nameof(@base64), "http://uri.etsi.org/19102/v1.4.1#") && (xr.SkipNill() == false))) {
            xr.Try(() => {
              o.base64 = System.Convert.FromBase64String(xr.ReadElementContentAsString());
            }, @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 303);
          }
          else {
            if (ETSI.http___uri_etsi_org_01903_v1_3_2_.DigestAlgAndValueType.CanDeserialize(xr, "DigestAlgAndValue", "http://uri.etsi.org/19102/v1.4.1#")) {
              o.DigestAlgAndValue = ETSI.http___uri_etsi_org_01903_v1_3_2_.DigestAlgAndValueType.Deserialize(xr);
            }
          }
        }
        if ((o.DigestAlgAndValue == null)) {
          if ((xr.IsElement(nameof(@URI), "http://uri.etsi.org/19102/v1.4.1#") && (xr.SkipNill() == false))) {
            xr.Try(() => {
              o.URI = xr.ReadElementContentAsString();
            }, @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", 305);
          }
        }
        xr.ObjectParsingEnd(o);
        return o;
      }
      
      /// <summary>
      /// The localName and ns arguments are ignored. The method returns true when the reader is on
      /// any of the four alternatives, which lets the outer loop stop at the first element none of
      /// them accepts.
      /// </summary>
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return (DeserializerMapper.CanDeserialize(xr, "direct") 
                    || ((xr.IsElement(nameof(@base64), "http://uri.etsi.org/19102/v1.4.1#") && (xr.SkipNill() == false)) 
                    || (ETSI.http___uri_etsi_org_01903_v1_3_2_.DigestAlgAndValueType.CanDeserialize(xr, "DigestAlgAndValue", "http://uri.etsi.org/19102/v1.4.1#") 
                    || ((xr.IsElement(nameof(@URI), "http://uri.etsi.org/19102/v1.4.1#") && (xr.SkipNill() == false))))));
      }
      
      /// <summary>
      /// The checks follow slot order. A direct value is validated only if it implements
      /// IValidatable, and a set base64 ends the checks. Otherwise DigestAlgAndValue is validated,
      /// and when both it and URI are null a NonEmptyChoiceRequired violation is recorded at
      /// __path.
      /// </summary>
      public virtual void Validate(ValidationContext @__ctx, string @__path = null, bool @__anonymous = true, bool @__calledFromDerived = false, int? @__index = 0) {
        if ((@__calledFromDerived == false)) {
          @__ctx.OnBeforeValidate(this, __path, __anonymous);
        }
        if ((this.direct != null)) {
          if ((this.direct is IValidatable)) {
            ((IValidatable)(this.direct)).Validate(@__ctx, @__path, true, false, 0);
          }
        }
        else {
          if ((this.base64 == null)) {
            if ((this.DigestAlgAndValue != null)) {
              // The index becomes a one-based suffix: index 0 gives
              // ".../Q{...}DigestAlgAndValue[1]", and a null index adds no suffix.
              this.DigestAlgAndValue.Validate(@__ctx, ((@__path == null) 
                              ? "" : (@__path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}DigestAlgAndValue" + (@__index.HasValue 
                              ? ("[" + (@__index + 1) + "]") : ""), false, false, 0);
            }
            else {
              if ((this.URI == null)) {
                @__ctx.AddViolation(new SchemaViolation(@__path, "NonEmptyChoiceRequired", null, null, null){XsdPath = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd", XsdLineNr = 305});
              }
            }
          }
        }
        if ((@__calledFromDerived == false)) {
          @__ctx.Validate(this, @__path, @__anonymous);
        }
      }
      
      /// <summary>
      /// Validates the direct value on its own, and only when it is set and implements
      /// IValidatable.
      /// </summary>
      public void @ValidateDirect(ValidationContext @__ctx, string @__path = null) {
        if ((this.direct != null)) {
          if ((this.direct is IValidatable)) {
            ((IValidatable)(this.direct)).Validate(@__ctx, @__path, true, false, 0);
          }
        }
      }
      
      public void @ValidateBase64(ValidationContext @__ctx, string @__path = null) {
        if ((this.base64 != null)) {
        }
      }
      
      /// <summary>
      /// Unlike Validate, this builds a path with no index suffix.
      /// </summary>
      public void @ValidateDigestAlgAndValue(ValidationContext @__ctx, string @__path = null) {
        if ((this.DigestAlgAndValue != null)) {
          this.@DigestAlgAndValue.Validate(@__ctx, ((@__path == null) 
                          ? "" : (@__path + "/")) + "Q{http://uri.etsi.org/19102/v1.4.1#}DigestAlgAndValue", false, false, 0);
        }
      }
      
      public void @ValidateURI(ValidationContext @__ctx, string @__path = null) {
        if ((this.URI != null)) {
        }
      }
      
      [FieldAttribute(Label = "direct", Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectRepresentationType:_choice_0:direct", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
      public object direct {
        get {
          return this._direct;
        }
        // The event is raised only when a different reference is assigned; the same rule applies
        // to base64, DigestAlgAndValue and URI.
        set {
          if ((value != this._direct)) {
            this._direct = value;
            this.NotifyPropertyChanged("direct");
          }
        }
      }
      
      [FieldAttribute(Label = "base64", Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectRepresentationType:_choice_0:base64", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
      public byte[] @base64 {
        get {
          return this._base64;
        }
        set {
          // Arrays are compared by reference, so assigning a new array with equal bytes still
          // raises the event.
          if ((value != this._base64)) {
            this._base64 = value;
            this.NotifyPropertyChanged("base64");
          }
        }
      }
      
      [FieldAttribute(Label = "DigestAlgAndValue", Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectRepresentationType:_choice_0:DigestAlgAndValue", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
      public ETSI.http___uri_etsi_org_01903_v1_3_2_.DigestAlgAndValueType DigestAlgAndValue {
        get {
          return this._DigestAlgAndValue;
        }
        set {
          if ((value != this._DigestAlgAndValue)) {
            this._DigestAlgAndValue = value;
            // Makes this item the parent of the new digest value; the previous value keeps its old
            // parent link.
            if ((value != null)) {
              value.@__Parent = this;
            }
            this.NotifyPropertyChanged("DigestAlgAndValue");
          }
        }
      }
      
      [FieldAttribute(Label = "URI", Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectRepresentationType:_choice_0:URI", XsdFile = @"C:\git\belrolix\Data\xsd\ETSI\ValidationReport\1910202xmlSchema.xsd")]
      public string @URI {
        get {
          return this._URI;
        }
        set {
          if ((value != this._URI)) {
            this._URI = value;
            this.NotifyPropertyChanged("URI");
          }
        }
      }
      
      [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
      [XmlIgnore()]
      [FieldAttribute(Optional = false, NodeUri = "http://uri.etsi.org/19102/v1.4.1#:ValidationObjectRepresentationType:_choice_0:__Parent")]
      public object @__Parent {
        get {
          return this._Parent;
        }
        set {
          this._Parent = value;
        }
      }
      
      /// <summary>
      /// Returns the first non-null slot in the order direct, base64, DigestAlgAndValue, URI, or
      /// null when all slots are empty.
      /// </summary>
      public object GetValue() {
        if ((this.direct != null)) {
          return this.direct;
        }
        else {
          if ((this.base64 != null)) {
            return this.base64;
          }
          else {
            if ((this.DigestAlgAndValue != null)) {
              return this.DigestAlgAndValue;
            }
            else {
              if ((this.URI != null)) {
                return this.URI;
              }
              else {
                return null;
              }
            }
          }
        }
      }
      
      /// <summary>
      /// Uses the same precedence as GetValue and returns null, not an empty string, when no slot
      /// is set.
      /// </summary>
      public override string ToString() {
        if ((this.direct != null)) {
          return this.direct.ToString();
        }
        else {
          if ((this.base64 != null)) {
            return this.base64.ToString();
          }
          else {
            if ((this.DigestAlgAndValue != null)) {
              return this.DigestAlgAndValue.ToString();
            }
            else {
              if ((this.URI != null)) {
                return this.URI.ToString();
              }
              else {
                return null;
              }
            }
          }
        }
      }
      
      /// <summary>
      /// Uses the same mapping-context reuse as the outer ToNode, but returns the node of the set
      /// slot instead of __n; __n is returned only when every slot is null. direct and
      /// DigestAlgAndValue are expanded through their own ToNode, while base64 and URI become leaf
      /// nodes added to the context for this object.
      /// </summary>
      public virtual Node ToNode(Node @__n = null, INodeMap @__ctx = null) {
        if ((@__ctx == null)) {
          @__ctx = new MappingContextBase();
        }
        if ((@__n == null)) {
          @__n = new Node {
            Name = "_choice_0"};
        }
        Node __typeNode;
        if (@__ctx.TryGetNode(this, out __typeNode)) {
          @__n.AddChildrenFromTypeNode(__typeNode);
          return @__n;
        }
        @__ctx.AddNode(this, @__n);
        @__n.ValueObj = this;
        if ((this.direct != null)) {
          return ((ITree)(this.direct)).ToNode(new Node {
            Name = "direct", 
            Label = "direct", 
            ValueObj = this.direct, 
            MinOccurs = 1, 
            MaxOccurs = 1}, @__ctx);
        }
        else {
          if ((this.base64 != null)) {
            return @__ctx.AddNode(this, new Node {
              Name = "base64", 
              Label = "base64", 
              Value = this.base64.ToString(), 
              ValueObj = this.base64, 
              MinOccurs = 1, 
              MaxOccurs = 1});
          }
          else {
            if ((this.DigestAlgAndValue != null)) {
              return ((ITree)(this.DigestAlgAndValue)).ToNode(new Node {
                Name = "DigestAlgAndValue", 
                Label = "DigestAlgAndValue", 
                ValueObj = this.DigestAlgAndValue, 
                MinOccurs = 1, 
                MaxOccurs = 1}, @__ctx);
            }
            else {
              if ((this.URI != null)) {
                return @__ctx.AddNode(this, new Node {
                  Name = "URI", 
                  Label = "URI", 
                  Value = (this.URI ?? ""), 
                  ValueObj = this.URI, 
                  MinOccurs = 1, 
                  MaxOccurs = 1});
              }
              else {
                return @__n;
              }
            }
          }
        }
      }
    }
  }
}
