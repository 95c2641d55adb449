using System;
using System.Linq;
using obvaRel.Xsd;

namespace XMLSchema {
/// <summary> Node URI: ValuesWrapper5  </summary>
[obvaRel.Util.FieldAttribute(NodeUri="ValuesWrapper5")]
public  class ValuesWrapper5 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged  {
   public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

   /// <summary> Node URI: ValuesWrapper5:Values . xs:derivationControl  </summary>
   protected  System.String _Values;
   /// <summary> Node URI: ValuesWrapper5:Values . xs:derivationControl  </summary>
   [obvaRel.Util.FieldAttribute(Label = "xs:derivationControl", Enumeration = new string[]{"extension", "restriction", "list", "union"}, Description = " A utility type, not for public use", Required = true, Optional = false, NodeUri = "ValuesWrapper5:Values")]
   public System.String Values {
      get {
         return _Values;
      }
            set {
      // String inequality compares by value, so assigning an equal string raises no notification.
      // Changing to or from null does notify.
      if (value != _Values) {
         _Values = value;
         NotifyPropertyChanged("Values");
      }
   }
   }

   /// <summary> Node URI: ValuesWrapper5:__Parent  </summary>
   object _X___Parent;
   /// <summary> Node URI: ValuesWrapper5:__Parent  </summary>
   [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "ValuesWrapper5:__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
   public object __Parent {
      // The parent reference is excluded from XML serialization and data mapping, so it has to be
      // set again after Deserialize.
      get => _X___Parent;
      set => _X___Parent = value;
   }

   protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
      // Exceptions from subscribers are written to trace output and swallowed, so a failing
      // handler never stops a property assignment.
      try {
         if(PropertyChanged != null)
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      } catch(System.Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
      // This runs even when a PropertyChanged handler threw, because that exception is caught and
      // only traced above. Listener notification therefore does not depend on subscriber
      // behaviour.
      this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
   }

   /// <summary> Initializes a new instance of the <see cref="ValuesWrapper5"/> class.  </summary>
   public  ValuesWrapper5() {
      // This is a virtual call from the constructor, so a subclass override runs before the
      // subclass's own constructor body.
      InitDefaults();
   }

   /// <summary> Initializes a new instance of the <see cref="ValuesWrapper5"/> class.  </summary>
   /// <param name="initDefaults">set this parameter to <c>true</c> to initialize the instance with default values .</param>
   public  ValuesWrapper5(bool initDefaults) {
      // Passing false skips InitDefaults, so an overriding InitDefaults in a subclass is not
      // called during construction.
      if(initDefaults) InitDefaults();
   }

   /// <summary> Initializes the instance with default values. Any properties set prior to calling this method will be overwritten. Only those properties defined as not mandatory in the schema are initialized with a default value.  </summary>
   public virtual void  InitDefaults() {
   }

   /// <summary> Serializes an instance of ValuesWrapper5 to an XmlWriter  </summary>
   /// <param name="xw"> The XmlWriter to write serialized data into. </param>
   public virtual void Serialize(System.Xml.XmlWriter xw) {
      // The element is written in the XML Schema namespace. Deserialize looks for the same name
      // and namespace, so the two must change together.
      obvaRel.Util.XmlUtil.WriteElement(xw, Values, "Values", "http://www.w3.org/2001/XMLSchema");
   }

   /// <summary> Serializes the instance into a new element in the XmlWriter. So, before that call xw.WriteStartElement  </summary>
   /// <param name="xw"> . </param>
   public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
      // The wrapper element has no namespace, while Serialize writes the Values child in the XML
      // Schema namespace. Readers must match both names.
      xw.WriteStartElement("ValuesWrapper5", "");
      Serialize(xw);
      xw.WriteEndElement();
   }

   /// <summary> Reads an instance from an Xml stream  </summary>
   /// <param name="xr"> the stream to read the instance from  </param>
   /// <returns> the desrialized instance  </returns>
   public static  ValuesWrapper5 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
      // This uses the parameterless constructor, so defaults are applied before any content from
      // the stream is assigned.
      ValuesWrapper5 o = new ValuesWrapper5();
      if(!xr.IsEmptyElement) {
         int depth = xr.Depth;
         xr.ObjectParsingStart(o);
      // Depth is captured on the wrapper's start tag so the skip loop below can stop once the
      // reader climbs back to this level. Any unknown or extra children are passed over rather
      // than read.
      xr.Read();
      // Values is read only when it is the first child after the start tag and is not marked nil.
      // Otherwise it stays null. A failure while reading the content is routed through Try instead
      // of aborting the whole parse.
      if(xr.IsElement("Values", "http://www.w3.org/2001/XMLSchema") && !xr.SkipNill())
         xr.Try(() => o.Values = xr.ReadElementContentAsString());
         // If the Values element was consumed, the reader already sits on the wrapper's end tag
         // and no skipping is needed. Otherwise, the loop reads forward until the depth matches
         // the wrapper again. At the end of input, Read returns false and the loop stops.
         if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
            while(xr.Read() && xr.Depth != depth);
      } else xr.ObjectParsingStart(o);
      // In both branches this moves past the wrapper, either its end tag or the self-closing
      // element. This leaves the reader on the next sibling for the caller.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
   }
   /// <summary> checks whether the node and attributes match this object  </summary>
   /// <param name="xr"></param>
   /// <param name="localName"></param>
   /// <param name="ns"></param>
   /// <returns  cref="true">if the xr matches</returns>
   public static  bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
      // This matches only an element node with the exact local name and namespace. Attributes,
      // text and end tags on the reader's position return false.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
   }

   /// <summary> Performs Validate on all its member fields that are met the following criteria:
   ///             {xs}attribute,
   ///             {xs}element with multiplicity 0 to 1,
   ///             {xs}element with multiplicity 1 to 1.
   /// Add violations to the ctx for each failed validation  </summary>
   /// <param name="ctx"> Validation context  </param>
   /// <param name="path"> which is to be appended to all violations. Specifies the simple xpath to the object.  </param>
   /// <param name="anonymous"> whether this object is an inline anonymous type  </param>
   /// <param name="calledFromDerived"> indicates whether this method is invoked from a derived class  </param>
   /// <param name="index"> this is null if this is a standalone local variable, otherwise, if greater than -1, this is the index into the field in its coclass  </param>
   public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 ) {
      // A derived class's Validate passes calledFromDerived = true, so these context hooks fire
      // once, from the outermost call, and not at every level.
      if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateValues(ctx, path);
      // The context's own object-level validation runs after the field checks, so it sees this
      // object's violations already recorded.
      if(!calledFromDerived) ctx.Validate(this, path, anonymous);

   }

   /// <summary>
   /// The enumeration {http://www.w3.org/2001/XMLSchema}derivationControl only accepts the following values: extension, restriction, list, union
   /// Validates the following constraints
   /// </summary>
   public void ValidateValues(obvaRel.Xsd.ValidationContext ctx, string path = null)
   {
      // A null Values means the mandatory element is absent. This yields exactly one Required
      // violation, and the enumeration check is not also reported.
      if(Values != null){
      var values = new []{"extension","restriction","list","union"};
      // Matching is ordinal and case-sensitive. For example, "Extension" or an empty string
      // produces an Enumeration violation, while "list" passes. The null case is handled in the
      // else branch as Required.
      if(!values.Contains(Values ?? ""))
         ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}Values", "Enumeration", "new []{\"extension\", \"restriction\", \"list\", \"union\"}", Values, Values));}
      else
         ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}Values", "Required", null, null, null));
   }
   /// <summary> </summary>
   public override System.String ToString() {
      // Null is mapped to an empty string so the filter below can drop it along with a real empty
      // value.
      var _ss = new []{Values ?? ""};
      // A null or empty Values gives an empty string, never the text "null". A set value such as
      // "union" comes back unchanged.
      return obvaRel.Util.LinqUtil.Join(_ss.Where(o=>o!=""), ", ");
   }

   /// <summary> Adds the node representation of this object to a node. If node is null, then a new node is created.  </summary>
   /// <param name="_n"> The node to add the node properties to  </param>
   /// <param name="ctx"> Used to keep track of the nodes already added, to avoid circular dependency  </param>
   /// <returns> returns the node .  </returns>
   public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
      // Each top-level call without a context gets a fresh map, so cycle detection only spans a
      // single ToNode traversal.
      if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      // When the caller supplies a node, the children are appended to it and its Name is left
      // unchanged.
      if(_n == null) _n = new obvaRel.Xsd.Node{ Name = "ValuesWrapper5" };
      obvaRel.Xsd.Node exists;
      // If this object was already mapped in this context, its existing children are copied
      // instead of rebuilding them. This stops infinite recursion when the object graph has
      // cycles.
      if(ctx.TryGetNode(this, out exists)){ _n.AddChildrenFromTypeNode(exists); return _n; }
      // The node is registered before its children are added, so a reference back to this object
      // reached during this call finds the node.
      ctx.AddNode(this, _n);
      // Value uses an empty string for display while ValueObj keeps the raw value, so a null
      // Values stays distinguishable as null.
      _n.Add(new obvaRel.Xsd.Node{ Name = "Values", Label = "xs:derivationControl", Description = "A utility type, not for public use", Value = Values??"", ValueObj = Values, MinOccurs = 1, MaxOccurs = 1 });

      // The node points back to this instance, so tree consumers can reach the typed object.
      _n.ValueObj = this;
      return _n; }

}
}

namespace XMLSchema {
/// <summary> Node URI: ValuesWrapper6  </summary>
[obvaRel.Util.FieldAttribute(NodeUri="ValuesWrapper6")]
public  class ValuesWrapper6 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged  {
   public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

   /// <summary> Node URI: ValuesWrapper6:Values . xs:derivationControl  </summary>
   protected  System.String _Values;
   /// <summary> Node URI: ValuesWrapper6:Values . xs:derivationControl  </summary>
   [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "ValuesWrapper6:Values")]
   public System.String Values {
      get {
         return _Values;
      }
            set {
      // String comparison is by value, so assigning an equal string raises no change notification.
      if (value != _Values) {
         _Values = value;
         NotifyPropertyChanged("Values");
      }
   }
   }

   /// <summary> Node URI: ValuesWrapper6:__Parent  </summary>
   object _X___Parent;
   /// <summary> Node URI: ValuesWrapper6:__Parent  </summary>
   [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "ValuesWrapper6:__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
   public object __Parent {
      get => _X___Parent;
      set => _X___Parent = value;
   }

   protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
      try {
         // Subscriber exceptions are traced and swallowed, so the listener call below still runs.
         if(PropertyChanged != null)
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      } catch(System.Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
      this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
   }

   /// <summary> Initializes a new instance of the <see cref="ValuesWrapper6"/> class.  </summary>
   public  ValuesWrapper6() {
      InitDefaults();
   }

   /// <summary> Initializes a new instance of the <see cref="ValuesWrapper6"/> class.  </summary>
   /// <param name="initDefaults">set this parameter to <c>true</c> to initialize the instance with default values .</param>
   public  ValuesWrapper6(bool initDefaults) {
      if(initDefaults) InitDefaults();
   }

   /// <summary> Initializes the instance with default values. Any properties set prior to calling this method will be overwritten. Only those properties defined as not mandatory in the schema are initialized with a default value.  </summary>
   public virtual void  InitDefaults() {
   }

   /// <summary> Serializes an instance of ValuesWrapper6 to an XmlWriter  </summary>
   /// <param name="xw"> The XmlWriter to write serialized data into. </param>
   public virtual void Serialize(System.Xml.XmlWriter xw) {
      obvaRel.Util.XmlUtil.WriteElement(xw, Values, "Values", "http://www.w3.org/2001/XMLSchema");
   }

   /// <summary> Serializes the instance into a new element in the XmlWriter. So, before that call xw.WriteStartElement  </summary>
   /// <param name="xw"> . </param>
   public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
      // The wrapper element is written without a namespace, while the Values child goes into the
      // XML Schema namespace.
      xw.WriteStartElement("ValuesWrapper6", "");
      Serialize(xw);
      xw.WriteEndElement();
   }

   /// <summary> Reads an instance from an Xml stream  </summary>
   /// <param name="xr"> the stream to read the instance from  </param>
   /// <returns> the desrialized instance  </returns>
   public static  ValuesWrapper6 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
      ValuesWrapper6 o = new ValuesWrapper6();
      if(!xr.IsEmptyElement) {
         int depth = xr.Depth;
         xr.ObjectParsingStart(o);
      // The depth is captured before this Read, so the skip loop below returns to the wrapper's
      // level, not the child's level.
      xr.Read();
      if(xr.IsElement("Values", "http://www.w3.org/2001/XMLSchema") && !xr.SkipNill())
         xr.Try(() => o.Values = xr.ReadElementContentAsString());
         // The reader is already on the wrapper's end tag when Values was consumed. Otherwise,
         // content is skipped until the depth matches the wrapper again.
         if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
            while(xr.Read() && xr.Depth != depth);
      } else xr.ObjectParsingStart(o);
      // This moves past the wrapper's end tag or the self-closing element, leaving the reader on
      // the next sibling for the caller.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
   }
   /// <summary> checks whether the node and attributes match this object  </summary>
   /// <param name="xr"></param>
   /// <param name="localName"></param>
   /// <param name="ns"></param>
   /// <returns  cref="true">if the xr matches</returns>
   public static  bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
   }

   /// <summary> Performs Validate on all its member fields that are met the following criteria:
   ///             {http://www.w3.org/2001/XMLSchema}attribute,
   ///             {http://www.w3.org/2001/XMLSchema}element with multiplicity 0 to 1,
   ///             {http://www.w3.org/2001/XMLSchema}element with multiplicity 1 to 1.
   /// Add violations to the ctx for each failed validation  </summary>
   /// <param name="ctx"> Validation context  </param>
   /// <param name="path"> which is to be appended to all violations. Specifies the simple xpath to the object.  </param>
   /// <param name="anonymous"> whether this object is an inline anonymous type  </param>
   /// <param name="calledFromDerived"> indicates whether this method is invoked from a derived class  </param>
   /// <param name="index"> this is null if this is a standalone local variable, otherwise, if greater than -1, this is the index into the field in its coclass  </param>
   public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 ) {
      // The context hooks are skipped when a derived class calls in, so they fire only once per
      // object.
      if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateValues(ctx, path);
      if(!calledFromDerived) ctx.Validate(this, path, anonymous);

   }

   /// <summary>
   /// Validates the following constraints
   /// </summary>
   public void ValidateValues(obvaRel.Xsd.ValidationContext ctx, string path = null)
   {
      // Any non-null string, including an empty one, passes here. Only null produces the Required
      // violation.
      if(Values != null){
      }else
         ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}Values", "Required", null, null, null));
   }
   /// <summary> </summary>
   public override System.String ToString() {
      // Null becomes an empty string and is then filtered out, so the result is empty rather than
      // "null".
      var _ss = new []{Values ?? ""};
      return obvaRel.Util.LinqUtil.Join(_ss.Where(o=>o!=""), ", ");
   }

   /// <summary> Adds the node representation of this object to a node. If node is null, then a new node is created.  </summary>
   /// <param name="_n"> The node to add the node properties to  </param>
   /// <param name="ctx"> Used to keep track of the nodes already added, to avoid circular dependency  </param>
   /// <returns> returns the node .  </returns>
   public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
      if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      if(_n == null) _n = new obvaRel.Xsd.Node{ Name = "ValuesWrapper6" };
      obvaRel.Xsd.Node exists;
      // An object already mapped in this context reuses its existing children, which prevents
      // endless recursion on cycles.
      if(ctx.TryGetNode(this, out exists)){ _n.AddChildrenFromTypeNode(exists); return _n; }
      // The node is registered before the children are added, so back-references to this object
      // reached later resolve to it.
      ctx.AddNode(this, _n);
      _n.Add(new obvaRel.Xsd.Node{ Name = "Values", Label = "Values", Value = Values??"", ValueObj = Values, MinOccurs = 1, MaxOccurs = 1 });

      _n.ValueObj = this;
      return _n; }

}
}

namespace XMLSchema {
/// <summary> Node URI: ValuesWrapper7  </summary>
[obvaRel.Util.FieldAttribute(NodeUri="ValuesWrapper7")]
public  class ValuesWrapper7 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged  {
   public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

   /// <summary> Node URI: ValuesWrapper7:Values . xs:derivationControl  </summary>
   protected  System.String _Values;
   /// <summary> Node URI: ValuesWrapper7:Values . xs:derivationControl  </summary>
   [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "ValuesWrapper7:Values")]
   public System.String Values {
      get {
         return _Values;
      }
            set {
      // Assigning an equal string is a no-op with no notification.
      if (value != _Values) {
         _Values = value;
         NotifyPropertyChanged("Values");
      }
   }
   }

   /// <summary> Node URI: ValuesWrapper7:__Parent  </summary>
   object _X___Parent;
   /// <summary> Node URI: ValuesWrapper7:__Parent  </summary>
   [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "ValuesWrapper7:__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
   public object __Parent {
      get => _X___Parent;
      set => _X___Parent = value;
   }

   protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
      try {
         // Handler exceptions are traced and swallowed so that NotifyListener always runs.
         if(PropertyChanged != null)
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      } catch(System.Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
      this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
   }

   /// <summary> Initializes a new instance of the <see cref="ValuesWrapper7"/> class.  </summary>
   public  ValuesWrapper7() {
      InitDefaults();
   }

   /// <summary> Initializes a new instance of the <see cref="ValuesWrapper7"/> class.  </summary>
   /// <param name="initDefaults">set this parameter to <c>true</c> to initialize the instance with default values .</param>
   public  ValuesWrapper7(bool initDefaults) {
      if(initDefaults) InitDefaults();
   }

   /// <summary> Initializes the instance with default values. Any properties set prior to calling this method will be overwritten. Only those properties defined as not mandatory in the schema are initialized with a default value.  </summary>
   public virtual void  InitDefaults() {
   }

   /// <summary> Serializes an instance of ValuesWrapper7 to an XmlWriter  </summary>
   /// <param name="xw"> The XmlWriter to write serialized data into. </param>
   public virtual void Serialize(System.Xml.XmlWriter xw) {
      obvaRel.Util.XmlUtil.WriteElement(xw, Values, "Values", "http://www.w3.org/2001/XMLSchema");
   }

   /// <summary> Serializes the instance into a new element in the XmlWriter. So, before that call xw.WriteStartElement  </summary>
   /// <param name="xw"> . </param>
   public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
      xw.WriteStartElement("ValuesWrapper7", "");
      Serialize(xw);
      xw.WriteEndElement();
   }

   /// <summary> Reads an instance from an Xml stream  </summary>
   /// <param name="xr"> the stream to read the instance from  </param>
   /// <returns> the desrialized instance  </returns>
   public static  ValuesWrapper7 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
      ValuesWrapper7 o = new ValuesWrapper7();
      if(!xr.IsEmptyElement) {
         int depth = xr.Depth;
         xr.ObjectParsingStart(o);
      // Depth was taken on the wrapper's start tag, so the skip loop below can find the wrapper's
      // end again.
      xr.Read();
      if(xr.IsElement("Values", "http://www.w3.org/2001/XMLSchema") && !xr.SkipNill())
         xr.Try(() => o.Values = xr.ReadElementContentAsString());
         // When Values was read, the reader is already on the end tag. Otherwise, unread content
         // is skipped down to the wrapper's depth.
         if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
            while(xr.Read() && xr.Depth != depth);
      } else xr.ObjectParsingStart(o);
      // This steps past the wrapper in both branches, leaving the reader on the following node.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
   }
   /// <summary> checks whether the node and attributes match this object  </summary>
   /// <param name="xr"></param>
   /// <param name="localName"></param>
   /// <param name="ns"></param>
   /// <returns  cref="true">if the xr matches</returns>
   public static  bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
   }

   /// <summary> Performs Validate on all its member fields that are met the following criteria:
   ///             {http://www.w3.org/2001/XMLSchema}attribute,
   ///             {http://www.w3.org/2001/XMLSchema}element with multiplicity 0 to 1,
   ///             {http://www.w3.org/2001/XMLSchema}element with multiplicity 1 to 1.
   /// Add violations to the ctx for each failed validation  </summary>
   /// <param name="ctx"> Validation context  </param>
   /// <param name="path"> which is to be appended to all violations. Specifies the simple xpath to the object.  </param>
   /// <param name="anonymous"> whether this object is an inline anonymous type  </param>
   /// <param name="calledFromDerived"> indicates whether this method is invoked from a derived class  </param>
   /// <param name="index"> this is null if this is a standalone local variable, otherwise, if greater than -1, this is the index into the field in its coclass  </param>
   public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 ) {
      // The context hooks fire only on the outermost call, never from a derived class's call into
      // this method.
      if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateValues(ctx, path);
      if(!calledFromDerived) ctx.Validate(this, path, anonymous);

   }

   /// <summary>
   /// Validates the following constraints
   /// </summary>
   public void ValidateValues(obvaRel.Xsd.ValidationContext ctx, string path = null)
   {
      // Only null is reported, as Required. Any other string, including an empty one, is accepted
      // here.
      if(Values != null){
      }else
         ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}Values", "Required", null, null, null));
   }
   /// <summary> </summary>
   public override System.String ToString() {
      var _ss = new []{Values ?? ""};
      return obvaRel.Util.LinqUtil.Join(_ss.Where(o=>o!=""), ", ");
   }

   /// <summary> Adds the node representation of this object to a node. If node is null, then a new node is created.  </summary>
   /// <param name="_n"> The node to add the node properties to  </param>
   /// <param name="ctx"> Used to keep track of the nodes already added, to avoid circular dependency  </param>
   /// <returns> returns the node .  </returns>
   public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
      if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      if(_n == null) _n = new obvaRel.Xsd.Node{ Name = "ValuesWrapper7" };
      obvaRel.Xsd.Node exists;
      // Already-mapped objects reuse their existing node's children, which prevents recursion on
      // cycles.
      if(ctx.TryGetNode(this, out exists)){ _n.AddChildrenFromTypeNode(exists); return _n; }
      // Registering before adding children lets self-references found during this call resolve to
      // this node.
      ctx.AddNode(this, _n);
      _n.Add(new obvaRel.Xsd.Node{ Name = "Values", Label = "Values", Value = Values??"", ValueObj = Values, MinOccurs = 1, MaxOccurs = 1 });

      _n.ValueObj = this;
      return _n; }

}
}

namespace XMLSchema {
/// <summary> Node URI: ValuesWrapper8  </summary>
[obvaRel.Util.FieldAttribute(NodeUri="ValuesWrapper8")]
public  class ValuesWrapper8 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged  {
   public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

   /// <summary> Node URI: ValuesWrapper8:Values . xs:derivationControl  </summary>
   protected  System.String _Values;
   /// <summary> Node URI: ValuesWrapper8:Values . xs:derivationControl  </summary>
   [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "ValuesWrapper8:Values")]
   public System.String Values {
      get {
         return _Values;
      }
            set {
      // Equal strings cause no assignment side effects and no notification.
      if (value != _Values) {
         _Values = value;
         NotifyPropertyChanged("Values");
      }
   }
   }

   /// <summary> Node URI: ValuesWrapper8:__Parent  </summary>
   object _X___Parent;
   /// <summary> Node URI: ValuesWrapper8:__Parent  </summary>
   [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "ValuesWrapper8:__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [System.Xml.Serialization.XmlIgnore]
   public object __Parent {
      get => _X___Parent;
      set => _X___Parent = value;
   }

   protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
      try {
         // Handler exceptions are traced and swallowed, so the listener notification still
         // follows.
         if(PropertyChanged != null)
            PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      } catch(System.Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
      this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
   }

   /// <summary> Initializes a new instance of the <see cref="ValuesWrapper8"/> class.  </summary>
   public  ValuesWrapper8() {
      InitDefaults();
   }

   /// <summary> Initializes a new instance of the <see cref="ValuesWrapper8"/> class.  </summary>
   /// <param name="initDefaults">set this parameter to <c>true</c> to initialize the instance with default values .</param>
   public  ValuesWrapper8(bool initDefaults) {
      if(initDefaults) InitDefaults();
   }

   /// <summary> Initializes the instance with default values. Any properties set prior to calling this method will be overwritten. Only those properties defined as not mandatory in the schema are initialized with a default value.  </summary>
   public virtual void  InitDefaults() {
   }

   /// <summary> Serializes an instance of ValuesWrapper8 to an XmlWriter  </summary>
   /// <param name="xw"> The XmlWriter to write serialized data into. </param>
   public virtual void Serialize(System.Xml.XmlWriter xw) {
      obvaRel.Util.XmlUtil.WriteElement(xw, Values, "Values", "http://www.w3.org/2001/XMLSchema");
   }

   /// <summary> Serializes the instance into a new element in the XmlWriter. So, before that call xw.WriteStartElement  </summary>
   /// <param name="xw"> . </param>
   public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
      xw.WriteStartElement("ValuesWrapper8", "");
      Serialize(xw);
      xw.WriteEndElement();
   }

   /// <summary> Reads an instance from an Xml stream  </summary>
   /// <param name="xr"> the stream to read the instance from  </param>
   /// <returns> the desrialized instance  </returns>
   public static  ValuesWrapper8 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
      ValuesWrapper8 o = new ValuesWrapper8();
      if(!xr.IsEmptyElement) {
         int depth = xr.Depth;
         xr.ObjectParsingStart(o);
      // Depth was recorded on the wrapper, so the skip loop stops back at its end tag.
      xr.Read();
      if(xr.IsElement("Values", "http://www.w3.org/2001/XMLSchema") && !xr.SkipNill())
         xr.Try(() => o.Values = xr.ReadElementContentAsString());
         // If Values was not consumed, the remaining content is skipped until the reader returns
         // to the wrapper's depth.
         if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
            while(xr.Read() && xr.Depth != depth);
      } else xr.ObjectParsingStart(o);
      // This moves past the wrapper in both branches, leaving the reader on the next sibling.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
   }
   /// <summary> checks whether the node and attributes match this object  </summary>
   /// <param name="xr"></param>
   /// <param name="localName"></param>
   /// <param name="ns"></param>
   /// <returns  cref="true">if the xr matches</returns>
   public static  bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
   }

   /// <summary> Performs Validate on all its member fields that are met the following criteria:
   ///             {http://www.w3.org/2001/XMLSchema}attribute,
   ///             {http://www.w3.org/2001/XMLSchema}element with multiplicity 0 to 1,
   ///             {http://www.w3.org/2001/XMLSchema}element with multiplicity 1 to 1.
   /// Add violations to the ctx for each failed validation  </summary>
   /// <param name="ctx"> Validation context  </param>
   /// <param name="path"> which is to be appended to all violations. Specifies the simple xpath to the object.  </param>
   /// <param name="anonymous"> whether this object is an inline anonymous type  </param>
   /// <param name="calledFromDerived"> indicates whether this method is invoked from a derived class  </param>
   /// <param name="index"> this is null if this is a standalone local variable, otherwise, if greater than -1, this is the index into the field in its coclass  </param>
   public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0 ) {
      // The hooks run once, from the outermost caller, and are skipped for derived-class calls.
      if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateValues(ctx, path);
      if(!calledFromDerived) ctx.Validate(this, path, anonymous);

   }

   /// <summary>
   /// Validates the following constraints
   /// </summary>
   public void ValidateValues(obvaRel.Xsd.ValidationContext ctx, string path = null)
   {
      // Only null is flagged, as Required. An empty string passes this check.
      if(Values != null){
      }else
         ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{http://www.w3.org/2001/XMLSchema}Values", "Required", null, null, null));
   }
   /// <summary> </summary>
   public override System.String ToString() {
      var _ss = new []{Values ?? ""};
      return obvaRel.Util.LinqUtil.Join(_ss.Where(o=>o!=""), ", ");
   }

   /// <summary> Adds the node representation of this object to a node. If node is null, then a new node is created.  </summary>
   /// <param name="_n"> The node to add the node properties to  </param>
   /// <param name="ctx"> Used to keep track of the nodes already added, to avoid circular dependency  </param>
   /// <returns> returns the node .  </returns>
   public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
      if(ctx == null) ctx = new obvaRel.Util.MappingContextBase();
      if(_n == null) _n = new obvaRel.Xsd.Node{ Name = "ValuesWrapper8" };
      obvaRel.Xsd.Node exists;
      // Already-mapped objects copy their existing children, which avoids endless recursion.
      if(ctx.TryGetNode(this, out exists)){ _n.AddChildrenFromTypeNode(exists); return _n; }
      // Registering before adding children lets cyclic references find this node.
      ctx.AddNode(this, _n);
      _n.Add(new obvaRel.Xsd.Node{ Name = "Values", Label = "Values", Value = Values??"", ValueObj = Values, MinOccurs = 1, MaxOccurs = 1 });

      _n.ValueObj = this;
      return _n; }

}
}
