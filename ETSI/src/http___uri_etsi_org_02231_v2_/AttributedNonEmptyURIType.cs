namespace ETSI.http___uri_etsi_org_02231_v2_ {
   using System.Linq;

   /// <summary>
   /// A string value of an attribute of type anyURI, indicating the data object form, the mime type or an OID.
   /// </summary>
   [obvaRel.Util.FieldAttribute(NodeUri = "http://uri.etsi.org/02231/v2#:AttributedNonEmptyURIType", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
   public class AttributedNonEmptyURIType  : obvaRel.Util.INativeSerializable,obvaRel.Xsd.IValidatable,obvaRel.Xsd.ITree,System.ComponentModel.INotifyPropertyChanged   {
      #region Constructors
      /// <summary>
      /// InitDefaults is virtual, so a derived class's override runs from here, before the derived
      /// constructor body.
      /// </summary>
      public AttributedNonEmptyURIType() {
         InitDefaults();
      }
      /// <summary>
      /// Passing false skips InitDefaults and leaves both strings null.
      /// </summary>
      public AttributedNonEmptyURIType(bool initDefaults) {
         if (initDefaults) InitDefaults();
      }
      #endregion Constructors
      
      #region Methods
      /// <summary>
      /// Initialize optional elements with their default values
      /// </summary>
      public virtual void InitDefaults() {
      }
      #endregion
      
      #region Properties
      [obvaRel.Util.FieldAttribute(Label = "type", Optional = true, NodeUri = "http://uri.etsi.org/02231/v2#:AttributedNonEmptyURIType:type", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
      public string type {
         get { return _type; }
         // The setter stores and notifies only when the text differs (string equality), so
         // assigning the same text again raises no event.
         set { if (value != _type) { 
            _type = value;
            NotifyPropertyChanged();
         }}
      }
      protected string _type;
      [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:AttributedNonEmptyURIType:Value")]
      public string Value {
         get { return _Value; }
         set { if (value != _Value) { 
            _Value = value;
            NotifyPropertyChanged();
         }}
      }
      protected string _Value;
      // ~~~~~~~~~~ ITree implementation ~~~~~~~~~~
      [System.Xml.Serialization.XmlIgnore]
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:AttributedNonEmptyURIType:__Parent")]
      public object __Parent {
         get { return __Parent_field; }
         // Unlike type and Value, setting the parent raises no change notification, and its
         // attributes keep it out of XML serialization and database mapping.
         set { __Parent_field = value; }
      }
      private object __Parent_field;
      public override string ToString() {
         // Nulls become "" and empty entries are dropped, so type "a" with Value "b" gives "a, b",
         // while type null with Value "b" gives just "b".
         string[] strings  = { type ?? "" , Value ?? "" } ;
         return obvaRel.Util.LinqUtil.Join(strings.Where(o => o != ""), ", ") ;
      }
      
      public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null,obvaRel.Xsd.INodeMap ctx = null) {
         // With no context passed in, a new one is made, so repeat detection only covers this
         // single call.
         if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
         if (_n == null) _n = new obvaRel.Xsd.Node {Name = "AttributedNonEmptyURIType"};
         obvaRel.Xsd.Node node;
         // An object already mapped in this context is not expanded again: the earlier node is
         // handed to AddChildrenFromTypeNode instead.
         if (ctx.TryGetNode(this, out node)) {
             _n.AddChildrenFromTypeNode(node);
             return _n;
         }
         // The object is registered before its children are added, so any later lookup during the
         // same mapping finds it.
         ctx.AddNode(this,_n);
         
         // The type child is added only when type is set, matching MinOccurs 0; the Value child is
         // always added and shows "" for null.
         if (type != null) _n.Add(new obvaRel.Xsd.Node {
            Name = "type",
            Label = "type",
            Value = type ?? "",
            ValueObj = type, MinOccurs = 0, MaxOccurs = 1
         });
         _n.Add(new obvaRel.Xsd.Node {
            Name = "Value",
            Label = "Value",
            Value = Value ?? "",
            ValueObj = Value, MinOccurs = 1, MaxOccurs = 1
         });
         // ValueObj lets tree consumers get from the node back to this instance.
         _n.ValueObj = this;
         return _n;
      }
      #endregion
      #region Serialization
      public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
         xw.WriteStartElement("AttributedNonEmptyURIType", "http://uri.etsi.org/02231/v2#");
         Serialize(xw);
         xw.WriteEndElement();
      }
      
      public virtual string SerializeToString() {
         // The string form keeps only Value, and DeserializeFromString sets only Value, so type
         // does not survive a round trip through a string.
         return Value;
      }
      public static AttributedNonEmptyURIType DeserializeFromString(string val, AttributedNonEmptyURIType o = null, obvaRel.Xsd.IExceptionTracker xr = null, object src = null) {
         // When an existing object is passed in, only its Value is overwritten and its type is
         // kept.
         if (o == null) o = new AttributedNonEmptyURIType();
            o.Value = val;
         return o;
      }
      public virtual void Serialize(System.Xml.XmlWriter xw) {
         // The attribute must come before the text, because XmlWriter accepts attributes only
         // while the start tag is still open.
         obvaRel.Util.XmlUtil.WriteAttribute(xw, type, "type", "");
         obvaRel.Util.XmlUtil.WriteValue(xw, Value);
      }
      public static AttributedNonEmptyURIType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
         var o = new AttributedNonEmptyURIType ();
         // The reader starts on the start element; the attribute read is wrapped in xr.Try, which
         // also receives the schema file and line number.
         if (xr.MoveToAttribute("type","")) xr.Try(() => o.type = xr.ReadContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", 126);
         // IsEmptyElement and Depth describe the element only once the reader is back on it rather
         // than on the attribute.
         xr.MoveToElement();
         if (!xr.IsEmptyElement) {
            // The start element's depth marks where its end tag lies, for the skip loop below.
            var depth = xr.Depth;
            xr.ObjectParsingStart(o);
            xr.Read();
            // ReadContentAsString joins text content and stops at the first other node; for
            // <X>abc</X> it returns "abc" and leaves the reader on the end tag.
            o.Value = xr.ReadContentAsString();
            // If reading stopped on something other than the end tag, such as a child element, the
            // loop reads forward until depth returns to the start element's level, discarding what
            // it passes.
            if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
               for (; xr.Read() && xr.Depth != depth; ) {

               }
            }
         } else {
            // An empty element such as <X type="t"/> leaves Value null, which Validate later
            // reports as Required.
            xr.ObjectParsingStart(o);
         }

         // Both branches leave the reader on the end tag or on the empty start tag; this Read
         // moves past it so the caller continues with the next node.
         xr.Read();
         xr.ObjectParsingEnd(o);

         return o;
      }
      /// <summary>
      /// True only for a start element whose local name and namespace both match the caller's
      /// values.
      /// </summary>
      public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
         return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
      }
      #endregion

       #region Validation
      /// <summary>
      /// When a derived class calls this with calledFromDerived true, the OnBeforeValidate and
      /// ctx.Validate hooks are skipped here.
      /// </summary>
      public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
         if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
         ValidateType(ctx, path);
         Validate_Value(ctx, path);
         if (!calledFromDerived)  ctx.Validate(this, path, anonymous);
      }
      public void ValidateType(obvaRel.Xsd.ValidationContext ctx, string path = null) {
         // type is optional and no rule is checked, so this records nothing.
         if (_type != null) {
         }
      }
      public void Validate_Value(obvaRel.Xsd.ValidationContext ctx, string path = null) {
         // Only null counts as missing; an empty string passes this check.
         if (_Value != null) {
         } else ctx.AddViolation (new obvaRel.Xsd.SchemaViolation(path, "Required") {XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", XsdLineNr=123});
      }
   #endregion
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      /// <summary>
      /// CallerMemberName supplies the calling property's name, for example "Value" when called
      /// from the Value setter.
      /// </summary>
      protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
         // Exceptions from handlers are caught and traced so a failing subscriber does not break
         // the setter, and NotifyListener still runs afterwards.
         try {
            if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
         } catch (System.Exception e) {
            System.Diagnostics.Trace.WriteLine(e.ToString());
         }
         obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
  } 
  /// <summary>
   /// A string accompanied by a language code.
   /// </summary>
   [obvaRel.Util.FieldAttribute(NodeUri = "http://uri.etsi.org/02231/v2#:NonEmptyMultiLangURIType", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd")]
   public class NonEmptyMultiLangURIType  : obvaRel.Util.INativeSerializable,obvaRel.Xsd.IValidatable,obvaRel.Xsd.ITree,System.ComponentModel.INotifyPropertyChanged   {
      #region Constructors
      /// <summary>
      /// Same construction as the first class: InitDefaults runs unless the other constructor is
      /// given false.
      /// </summary>
      public NonEmptyMultiLangURIType() {
         InitDefaults();
      }
      public NonEmptyMultiLangURIType(bool initDefaults) {
         if (initDefaults) InitDefaults();
      }
      #endregion Constructors
      
      #region Methods
      /// <summary>
      /// Initialize optional elements with their default values
      /// </summary>
      public virtual void InitDefaults() {
      }
      #endregion
      
      #region Properties
      /// <summary>
      /// In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible
      /// values . . .
      /// </summary>
      [obvaRel.Util.FieldAttribute(Description = "In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .", Label = "xml:lang", Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:NonEmptyMultiLangURIType:lang", XsdFile = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xml.xsd")]
      public string lang {
         get { return _lang; }
         // Like Value, lang notifies only when the new text differs from the stored text.
         set { if (value != _lang) { 
            _lang = value;
            NotifyPropertyChanged();
         }}
      }
      protected string _lang;
      [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:NonEmptyMultiLangURIType:Value")]
      public string Value {
         get { return _Value; }
         set { if (value != _Value) { 
            _Value = value;
            NotifyPropertyChanged();
         }}
      }
      protected string _Value;
      // ~~~~~~~~~~ ITree implementation ~~~~~~~~~~
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]
      [System.Xml.Serialization.XmlIgnore]
      [obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://uri.etsi.org/02231/v2#:NonEmptyMultiLangURIType:__Parent")]
      public object __Parent {
         get { return __Parent_field; }
         set { __Parent_field = value; }
      }
      private object __Parent_field;
      public override string ToString() {
         // Same joining as the first class: "en" and "x" give "en, x", and a null lang gives just
         // "x".
         string[] strings  = { lang ?? "" , Value ?? "" } ;
         return obvaRel.Util.LinqUtil.Join(strings.Where(o => o != ""), ", ") ;
      }
      
      public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null,obvaRel.Xsd.INodeMap ctx = null) {
         if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
         if (_n == null) _n = new obvaRel.Xsd.Node {Name = "NonEmptyMultiLangURIType"};
         obvaRel.Xsd.Node node;
         if (ctx.TryGetNode(this, out node)) {
             _n.AddChildrenFromTypeNode(node);
             return _n;
         }
         ctx.AddNode(this,_n);
         
         // lang is always added with MinOccurs 1, even when null, in which case it shows as "".
         _n.Add(new obvaRel.Xsd.Node {
            Name = "lang",
            Label = "xml:lang",
            Description = "In due course, we should install the relevant ISO 2- and 3-letter codes as the enumerated possible values . . .",
            Value = lang ?? "",
            ValueObj = lang, MinOccurs = 1, MaxOccurs = 1
         });
         _n.Add(new obvaRel.Xsd.Node {
            Name = "Value",
            Label = "Value",
            Value = Value ?? "",
            ValueObj = Value, MinOccurs = 1, MaxOccurs = 1
         });
         _n.ValueObj = this;
         return _n;
      }
      #endregion
      #region Serialization
      public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
         xw.WriteStartElement("NonEmptyMultiLangURIType", "http://uri.etsi.org/02231/v2#");
         Serialize(xw);
         xw.WriteEndElement();
      }
      
      /// <summary>
      /// The string form drops lang, so DeserializeFromString returns an object whose lang is null.
      /// </summary>
      public virtual string SerializeToString() {
         return Value;
      }
      public static NonEmptyMultiLangURIType DeserializeFromString(string val, NonEmptyMultiLangURIType o = null, obvaRel.Xsd.IExceptionTracker xr = null, object src = null) {
         if (o == null) o = new NonEmptyMultiLangURIType();
            o.Value = val;
         return o;
      }
      public virtual void Serialize(System.Xml.XmlWriter xw) {
         // The attribute is written in the XML namespace, so it appears as xml:lang and not as a
         // plain lang attribute.
         obvaRel.Util.XmlUtil.WriteAttribute(xw, lang, "lang", "http://www.w3.org/XML/1998/namespace");
         obvaRel.Util.XmlUtil.WriteValue(xw, Value);
      }
      public static NonEmptyMultiLangURIType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
         var o = new NonEmptyMultiLangURIType ();
         // Only lang in the XML namespace is read; a lang attribute with no namespace is not
         // picked up and leaves lang null.
         if (xr.MoveToAttribute("lang","http://www.w3.org/XML/1998/namespace")) xr.Try(() => o.lang = xr.ReadContentAsString(), "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xml.xsd", 88);
         xr.MoveToElement();
         if (!xr.IsEmptyElement) {
            var depth = xr.Depth;
            xr.ObjectParsingStart(o);
            xr.Read();
            // As in the first class, this reads the text and normally stops on the end tag.
            o.Value = xr.ReadContentAsString();
            if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
               for (; xr.Read() && xr.Depth != depth; ) {

               }
            }
         } else {
            xr.ObjectParsingStart(o);
         }

         // Moves past the end tag or empty start tag so the caller's reader sits on the following
         // node.
         xr.Read();
         xr.ObjectParsingEnd(o);

         return o;
      }
      public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
         return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
      }
      #endregion

       #region Validation
      public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
         if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
         ValidateLang(ctx, path);
         Validate_Value(ctx, path);
         if (!calledFromDerived)  ctx.Validate(this, path, anonymous);
      }
      public void ValidateLang(obvaRel.Xsd.ValidationContext ctx, string path = null) {
         // The "[@lang]" suffix points the violation at the attribute, so path "/a/b" is reported
         // as "/a/b[@lang]".
         if (lang != null) {
         } else ctx.AddViolation (new obvaRel.Xsd.SchemaViolation(path+"[@lang]", "Required") {XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\xml.xsd", XsdLineNr=88});
      }
      public void Validate_Value(obvaRel.Xsd.ValidationContext ctx, string path = null) {
         // As with the first class, only a null Value is reported and an empty string passes.
         if (_Value != null) {
         } else ctx.AddViolation (new obvaRel.Xsd.SchemaViolation(path, "Required") {XsdPath = "C:\\git\\belrolix\\Test_XsdTool\\bin\\Debug\\tmp\\ts_119612v020201_201601xsd.xsd", XsdLineNr=136});
      }
   #endregion
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
      protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
         try {
            if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
         } catch (System.Exception e) {
            System.Diagnostics.Trace.WriteLine(e.ToString());
         }
         obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
  } 
}
