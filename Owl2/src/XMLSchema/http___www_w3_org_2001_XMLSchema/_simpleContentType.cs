/*
 * Holds the content of an XML Schema simpleContent element: an id, any extra attributes, an
 * optional annotation and a required choice between a restriction and an extension, which the
 * nested choice class holds. The static Deserialize overloads turn string, file and stream input
 * into calls to the reader-based method. That method reads the id attribute, then an annotation,
 * then the choice, and skips anything left. Serialize writes the base fields and then the choice,
 * Validate walks the same structure and reports to a ValidationContext, and ToNode builds a node
 * tree. Property setters set each new child's __Parent and raise PropertyChanged.
 */
namespace XMLSchema.http___www_w3_org_2001_XMLSchema {

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using SchemaAttributes = System.ComponentModel.DataAnnotations.Schema;

[Field(NodeUri = "http://www.w3.org/2001/XMLSchema:_simpleContentType", XsdFile = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd")]
public class _simpleContentType : annotated, INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, obvaRel.Xsd.AtomicTypes.IOpenAttrs
{

   /// <summary>
   /// Models the restriction-or-extension choice as two separate fields. Deserialization fills at
   /// most one of them, but the setters allow both. When both are set, Validate, GetValue, ToString
   /// and ToNode use restriction first. A violation is reported only when neither is set.
   /// </summary>
   [Field(NodeUri = "http://www.w3.org/2001/XMLSchema:_simpleContentType:_choice_0")]
   public class __choiceType_0 : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable, IChoice
   {
      /// <summary>
      /// Backing delegate for the PropertyChanged event, replaced as a whole by the
      /// compare-exchange loops in the event accessors.
      /// </summary>
      private System.ComponentModel.PropertyChangedEventHandler _propertyChangedImpl;
      ///<summary>Notifies listeners about changes to a property</summary><param name="propertyName">Name of the property that has changed.</param>
      protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
         // Exceptions thrown by handlers are traced and swallowed, so NotifyListener still runs
         // and the setter that raised the change completes.
         try {
            _propertyChangedImpl?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
         } catch (Exception x) { System.Diagnostics.Trace.WriteLine(x.ToString()); }
         this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
      ///<summary>Event to listen to, to register for change notifications for this object's properties.</summary>
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
         // Reads the current delegate, builds the combined one and publishes it only if the field
         // still holds what was read; otherwise it retries with the newer value, so concurrent
         // subscriptions are not lost without a lock.
         add  { var t = _propertyChangedImpl; System.ComponentModel.PropertyChangedEventHandler a, b; do { a = t; b = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(a, value); t = System.Threading.Interlocked.CompareExchange(ref _propertyChangedImpl, b, a); } while (t != a); }
         remove { var t = _propertyChangedImpl; System.ComponentModel.PropertyChangedEventHandler a, b; do { a = t; b = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(a, value); t = System.Threading.Interlocked.CompareExchange(ref _propertyChangedImpl, b, a); } while (t != a); }
      }
      [Field(Label="restriction", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_simpleContentType:_choice_0:restriction")]
      protected simpleRestrictionType _restriction;
      [Field(Label="restriction", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_simpleContentType:_choice_0:restriction")]
      public simpleRestrictionType restriction {
         get => _restriction;
         // Nothing happens when the value equals the current one, so reassigning the same child
         // raises no notification. A new non-null child gets this choice as __Parent; assigning
         // null only clears the field.
         set{ if(value != _restriction) {
            _restriction = value;
            if(value != null)
               value.__Parent = this;
            NotifyPropertyChanged();
         } }
      }
      [Field(Label="extension", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_simpleContentType:_choice_0:extension")]
      protected simpleExtensionType _extension;
      [Field(Label="extension", Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_simpleContentType:_choice_0:extension")]
      public simpleExtensionType @extension {
         get => _extension;
         set{ if(value != _extension) {
            _extension = value;
            if(value != null)
               value.__Parent = this;
            NotifyPropertyChanged();
         } }
      }
      /// <summary>
      /// Back-reference to the owning object, set by the owner's property setter and excluded from
      /// XML serialization and mapping.
      /// </summary>
      [Field(Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_simpleContentType:_choice_0:__Parent")]
      [NotMapped]
      [XmlIgnore]
      public object __Parent { get; set; }
      /// <summary>
      /// Writes restriction then extension with no wrapper element; the outer type embeds this
      /// output through the opaque writer.
      /// </summary>
      public virtual void Serialize(XmlWriter xw) {
         // Anonymous choice _choice_0 (restriction|extension)
         XmlUtil.WriteSerializableElement(xw, restriction, "restriction", "http://www.w3.org/2001/XMLSchema");
         XmlUtil.WriteSerializableElement(xw, @extension, "extension", "http://www.w3.org/2001/XMLSchema");
      }
      /// <summary>
      /// Wraps the same content in a _choice_0 element, for standalone output.
      /// </summary>
      public virtual void SerializeAsElement(XmlWriter xw) {
         xw.WriteStartElement("_choice_0", "http://www.w3.org/2001/XMLSchema");
         this.Serialize(xw);
         xw.WriteEndElement();
      }
      public static __choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
         __choiceType_0 o = new __choiceType_0();
         xr.ObjectParsingStart(o);
         // Restriction is tried first.
         if (simpleRestrictionType.CanDeserialize(xr, "restriction", "http://www.w3.org/2001/XMLSchema")) // Deserialize choiceOp from concrete sub-types of simpleRestrictionType
            o.restriction = simpleRestrictionType.Deserialize(xr);
         // Extension is tried only when no restriction was read, so at most one branch is filled
         // from XML.
         if (o.restriction == null && simpleExtensionType.CanDeserialize(xr, "extension", "http://www.w3.org/2001/XMLSchema")) // Deserialize choiceOp from concrete sub-types of simpleExtensionType
            o.@extension = simpleExtensionType.Deserialize(xr);
         xr.ObjectParsingEnd(o);
         return o;
      }
      /// <summary>
      /// Ignores its localName and ns arguments; it returns true when the reader sits on either a
      /// restriction or an extension element.
      /// </summary>
      public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
         return (simpleRestrictionType.CanDeserialize(xr, "restriction", "http://www.w3.org/2001/XMLSchema") || simpleExtensionType.CanDeserialize(xr, "extension", "http://www.w3.org/2001/XMLSchema"));
      }
      public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
         if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
         // Anonymous choice _choice_0 (restriction|extension)
         if(this.restriction != null) {
            this.restriction.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}restriction" + (index.HasValue ? "[" + (index + 1) + "]" : ""), false, false, 0);
         }
         else if(this.@extension != null) {
            this.@extension.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}extension" + (index.HasValue ? "[" + (index + 1) + "]" : ""), false, false, 0);
         }
         else {
            // The violation is reported at the choice's own path, with no branch segment appended.
            ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired"));
         }
         if(!calledFromDerived) ctx.Validate(this, path, anonymous);
      }
      /// <summary>
      /// Unlike Validate, adds no index suffix and reports nothing when the member is null.
      /// </summary>
      public void ValidateRestriction(ValidationContext ctx, string path = null) {
         if(this.restriction != null) {
            this.restriction.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}restriction", false, false, 0);
         }
      }
      public void ValidateExtension(ValidationContext ctx, string path = null) {
         if(this.@extension != null) {
            this.@extension.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}extension", false, false, 0);
         }
      }
      /// <summary>
      /// Assigns the same restriction and extension objects to dest rather than copying them, so
      /// both choices share them. The dest setters then set the shared objects' __Parent to dest.
      /// </summary>
      public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
         // Composite choice member restriction (restriction|extension)
         if(this.restriction != null) dest.restriction = this.restriction; else dest.restriction = null;
         // Composite choice member extension (restriction|extension)
         if(this.@extension != null) dest.@extension = this.@extension; else dest.@extension = null;
         ctx.AfterCopy(this, dest);
         return dest;
      }
      public object Clone() {
         return CopyTo(new __choiceType_0(), new MappingContext());
      }
      /// <summary>
      /// The choice has no atomic fields, so dest is returned untouched.
      /// </summary>
      public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
         return dest;
      }
      public object GetValue() {
         if(this.restriction != null) return this.restriction;
         else if(this.@extension != null) return this.@extension;
         else return null;
      }
      public override string ToString() {
         if(this.restriction != null) return this.restriction.ToString();
         else if(this.@extension != null) return this.@extension.ToString();
         else return null;
      }
      /// <summary>
      /// If this object is already in ctx, the earlier node's children are copied into _n.
      /// Otherwise _n is registered first, so cycles end there. When a branch is set, the node
      /// built for that branch is returned instead of _n.
      /// </summary>
      public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
         if(ctx == null) { ctx = new obvaRel.Util.MappingContextBase(); }
         if(_n == null) { _n = new obvaRel.Xsd.Node { Name = "_choice_0" }; }
         obvaRel.Xsd.Node _prevNode;
         if(ctx.TryGetNode(this, out _prevNode)) { _n.AddChildrenFromTypeNode(_prevNode); return _n; }
         ctx.AddNode(this, _n);
         _n.ValueObj = this;
         if (this.restriction != null) {
            return ((obvaRel.Xsd.ITree)this.restriction).ToNode(new obvaRel.Xsd.Node { Name = "restriction", Label = "restriction", ValueObj = this.restriction, MinOccurs = 1, MaxOccurs = 1 }, ctx);
         }
         else if (this.@extension != null) {
            return ((obvaRel.Xsd.ITree)this.@extension).ToNode(new obvaRel.Xsd.Node { Name = "extension", Label = "extension", ValueObj = this.@extension, MinOccurs = 1, MaxOccurs = 1 }, ctx);
         }
         return _n;
      }
   } // end class __choiceType_0

   /// <summary>
   /// Backing field for the required choice; InitDefaults fills it with an empty choice.
   /// </summary>
   protected _simpleContentType.__choiceType_0 __choice_0;
   [Field(Label="_choice_0", Required=true, Optional=false, NodeUri="http://www.w3.org/2001/XMLSchema:_simpleContentType:_choice_0")]
   public _simpleContentType.__choiceType_0 _choice_0 {
      get => __choice_0;
      // Same pattern as the choice setters: unchanged values are ignored and a new choice gets
      // this object as __Parent before notification.
      set{ if(value != __choice_0) {
         __choice_0 = value;
         if(value != null)
            value.__Parent = this;
         NotifyPropertyChanged();
      } }
   }
   /// <summary>
   /// The default constructor runs InitDefaults, so _choice_0 starts as an empty choice rather than
   /// null.
   /// </summary>
   public _simpleContentType() { InitDefaults(); }
   /// <summary>
   /// Passing false skips InitDefaults and leaves _choice_0 null, so Validate reports Required
   /// instead of NonEmptyChoiceRequired.
   /// </summary>
   public _simpleContentType(bool initDefaults)
   {
      if (initDefaults) this.InitDefaults();
   }
   /// <summary>
   /// Creates the empty choice before the base class sets its own defaults.
   /// </summary>
   public override void InitDefaults() {
      this._choice_0 = new _simpleContentType.__choiceType_0();
      base.InitDefaults();
   }
   /// <summary>
   /// The base fields are written before the choice, matching the order Deserialize reads them in.
   /// </summary>
   public override void Serialize(XmlWriter xw)
   {
      base.Serialize(xw);
      // Anonymous sequence element _choice_0 {Q{http://www.w3.org/2001/XMLSchema}_choice_0}; minOccurs=1, maxOccurs=1
      XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
   }
   public override void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("_simpleContentType", "http://www.w3.org/2001/XMLSchema");
      this.Serialize(xw);
      xw.WriteEndElement();
   }

   /// <summary>
   /// Expects the reader on the simpleContent start element and leaves it just past that element.
   /// </summary>
   public static _simpleContentType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
   {
      _simpleContentType o = new _simpleContentType();
         // The id is read inside xr.Try, so a read failure goes to the reader's handling and does
         // not end parsing. MoveToElement always runs, so the IsEmptyElement and Depth checks
         // below refer to the element and not the attribute.
         if(xr.MoveToAttribute("id", "")) xr.Try(() => o.id = xr.ReadContentAsString(), null); xr.MoveToElement();

      // An empty element has no children, so the object keeps its constructor defaults, including
      // an empty choice.
      if(!xr.IsEmptyElement) {
         var xru__dp = xr.Depth;
         // Deserialize xml children elements into o
         xr.ObjectParsingStart(o);
         // fields from xs:simpleContent, fields: [annotation, _choice_0]
         xr.Read();
         // The annotation is optional and must come before the choice.
         if (annotation.CanDeserialize(xr, "annotation", "http://www.w3.org/2001/XMLSchema")) // annotation
            o.annotation = annotation.Deserialize(xr);
         // If no restriction or extension follows, o keeps the empty default choice, which later
         // fails validation as NonEmptyChoiceRequired.
         if (__choiceType_0.CanDeserialize(xr, "_choice_0", "http://www.w3.org/2001/XMLSchema")) // _choice_0
            o._choice_0 = __choiceType_0.Deserialize(xr);
         // fields from xs:simpleContent - end
         if(xr.NodeType != XmlNodeType.EndElement) { while(xr.Read() && xr.Depth != xru__dp) { } } // Skip remaining content up to the end tag of this element
      } else
         // Deserialize xml children elements into o
         xr.ObjectParsingStart(o);

      // Moves past the end tag or empty element, so the caller's reader is on the next node.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
   }
   /// <summary>
   /// Exceptions raised while parsing are collected in the reader rather than propagated directly,
   /// and the finally step raises whatever was collected.
   /// </summary>
   public static _simpleContentType Deserialize(System.IO.Stream sr, string path = null) {
      using(var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, path: path)) {
         try {
            var ret = _simpleContentType.Deserialize(xr);
            // Content left after the root element counts as an error even when the object parsed.
            if(!xr.EOF)
               xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
            return ret;
         } catch(Exception x) { xr.AddException(x); }
         finally { xr.ThrowExceptionsIfAny(); }
         // Reached only after an exception was caught and the finally step did not throw.
         return null;
      }
   }
   /// <summary>
   /// The string is encoded as UTF-8 bytes before parsing.
   /// </summary>
   public static _simpleContentType Deserialize(string s) {
      return _simpleContentType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
   }
   public static _simpleContentType DeserializeFromFile(string path) {
      using(var fs = System.IO.File.OpenRead(path))
         return _simpleContentType.Deserialize(fs, null);
   }
   /// <summary>
   /// Only the file read is asynchronous; the file is buffered in memory and then parsed
   /// synchronously.
   /// </summary>
   public static async System.Threading.Tasks.Task<_simpleContentType> DeserializeFromFileAsync(string path) {
      using(var ms = new MemoryStream())
      using(var fs = System.IO.File.OpenRead(path)) {
         await fs.CopyToAsync(ms);
         ms.Position = 0;
         return _simpleContentType.Deserialize(ms, null);
      }
   }

   /// <summary>
   /// Requires an exact match of namespace, local name and element node type.
   /// </summary>
   public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
      return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element);
   }

   public override void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      // Passing calledFromDerived as true stops the base class from running the before and after
      // hooks, so they run once, here.
      base.Validate(ctx, path, anonymous, true);
      if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      if(anonymous) {
         index = ctx.GetCountOfElementAndIncrement("Q{http://www.w3.org/2001/XMLSchema}simpleContent");
         path = (path == null ? "" : path + "/") + "Q{http://www.w3.org/2001/XMLSchema}simpleContent" + (index.HasValue ? "[" + (index + 1) + "]" : "");
      }
      {
         // Required field _choice_0

         // Anonymous choice _choice_0 (restriction|extension)
           this.Validate_choice_0(ctx, path);
      }
      if(!calledFromDerived) ctx.Validate(this, path, anonymous);
   }
   /// <summary>
   /// The choice is validated as anonymous with index 0, so its branch path always ends in "[1]".
   /// </summary>
   public void Validate_choice_0(ValidationContext ctx, string path = null) {
      if(this._choice_0 != null) {
         this._choice_0.Validate(ctx, path, true, false, 0);
      }
      else {
         // Reported only when the choice is null, which happens after the false constructor or an
         // explicit null assignment.
         ctx.AddViolation(new SchemaViolation(path + "/" + "Q{http://www.w3.org/2001/XMLSchema}_choice_0", "Required") { XsdPath = @"C:\git\ezprava\Data\xsd\XMLSchema.xsd", XsdLineNr=600 });
      }
   }

   /// <summary>
   /// Copies id and anyAttribute first. The annotation object is shared with the source, but the
   /// choice is copied into an instance obtained from the mapping context for the source choice.
   /// That choice copy in turn shares its restriction or extension objects.
   /// </summary>
   public _simpleContentType CopyTo(_simpleContentType dest, MappingContext ctx) {
      this.CopyToAtomic(dest);
      // Singular element annotation
      if(this.annotation != null) dest.annotation = this.annotation; else dest.annotation = null;
      // Singular element _choice_0
      if(this._choice_0 != null) dest._choice_0 = this._choice_0.CopyTo(ctx.GetInstance<_simpleContentType.__choiceType_0>(_choice_0), ctx); else dest._choice_0 = null;

      ctx.AfterCopy(this, dest);
      return dest;
   }

   public object Clone() {
      return this.CopyTo(new _simpleContentType(), new MappingContext());
   }

   // Atomic type AttributeGroup attrs : annotated -> AttributeGroup attrs
   public _simpleContentType CopyToAtomic(_simpleContentType dest) {
      // Copies only the attribute-level values; elements are handled in CopyTo.
      dest.anyAttribute = this.anyAttribute;
      dest.id = this.id;
      return dest;
   }

   /// <summary>
   /// Values that turn into empty strings are dropped, null ones included. With only id "a" set,
   /// and an empty choice whose ToString returns null, the result is "a".
   /// </summary>
   public override string ToString() {
      var fields = new[] {
         "" + this.anyAttribute,
         "" + this.annotation,
         this.id != null ? ""+this.id : "" ,
         "" + this._choice_0
      };
      return fields.Where(o => o != "").Join(", ");
   }

   /// <summary>Returns a tree of objects starting from this object along its properties/fields.</summary>
   public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
      // Uses the same guard as the choice: an object already mapped in ctx adds the earlier node's
      // children and returns. Registering before recursing stops cycles.
      if(ctx == null) { ctx = new obvaRel.Util.MappingContextBase(); }
      if(_n == null) { _n = new obvaRel.Xsd.Node { Name = "_simpleContentType" }; }
      obvaRel.Xsd.Node _prevNode;
      if(ctx.TryGetNode(this, out _prevNode)) { _n.AddChildrenFromTypeNode(_prevNode); return _n; }
      ctx.AddNode(this, _n);
      // The id node is added only when an id is set. The anyAttribute node below is always added,
      // even when its value is empty.
      if(this.id != null) _n.Add(new obvaRel.Xsd.Node { Name = "id", Label = "id", Value = ""+this.id, ValueObj = this.id, MinOccurs = 0, MaxOccurs = 1 });
      // Anonymous field anyAttribute {"##other":[]??}
      _n.Add(new obvaRel.Xsd.Node { Name = "anyAttribute", Label = "anyAttribute", Value = ""+this.anyAttribute, ValueObj = this.anyAttribute, MinOccurs = 1, MaxOccurs = 1 });
      // Anonymous field annotation {annotation}?;
      if(this.annotation != null) _n.Add(((obvaRel.Xsd.ITree)this.annotation).ToNode(new obvaRel.Xsd.Node { Name = "annotation", Label = "xs:annotation", ValueObj = this.annotation, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      // Anonymous field _choice_0 {Q{http://www.w3.org/2001/XMLSchema}_choice_0}; minOccurs=1, maxOccurs=1
      if(this._choice_0 != null) _n.Add(((obvaRel.Xsd.ITree)this._choice_0).ToNode(new obvaRel.Xsd.Node { Name = "_choice_0", Label = "_choice_0", ValueObj = this._choice_0, MinOccurs = 1, MaxOccurs = 1 }, ctx));
      // ValueObj is set only after all children have been added.
      _n.ValueObj = this;
      return _n;
   }
} // end class _simpleContentType
}
