/*
 * Represents an XML element that has four string attributes (nazev, jm_sb, encode, typ) and string
 * text content held in Value. It moves that data between XML, plain strings, schema validation,
 * copies and a display tree. Deserialize checks and reads the attributes, then the text content,
 * and records problems on the reader with AddException; the Stream overload then calls
 * ThrowExceptionsIfAny. Serialize writes into an element that is already open. Every property
 * setter raises change notification only when the value differs, so copying and deserializing
 * raise one event per changed field.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Text;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4 {
namespace http___tempuri_org_ds032002 {
    [FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_int_prilType", XsdFile = @"C:\hg\dasta4\ds032002.xsd")]
    public class _int_prilType : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
      /// <summary>
      /// Backing delegate for PropertyChanged, read and written only through the add/remove loops
      /// and NotifyPropertyChanged.
      /// </summary>
      private System.ComponentModel.PropertyChangedEventHandler PropertyChanged__Event;
      public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged { 
        // Lock-free subscribe: combine onto a snapshot, then CompareExchange publishes it only if
        // no other thread changed the field meanwhile. If two threads add at once, one exchange
        // fails and returns the other's list, and the loop combines again, so neither handler is
        // lost.
        add {
          System.ComponentModel.PropertyChangedEventHandler current = PropertyChanged__Event;
          System.ComponentModel.PropertyChangedEventHandler previous;
          do {
            previous = current;
            var combined = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref PropertyChanged__Event, combined, previous);
          } while (current != previous);
        }
        // Same retry loop for unsubscribing; removing a handler that is not subscribed yields the
        // same list, so the exchange succeeds on the first pass.
        remove {
          System.ComponentModel.PropertyChangedEventHandler current = PropertyChanged__Event;
          System.ComponentModel.PropertyChangedEventHandler previous;
          do {
            previous = current;
            var removed = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref PropertyChanged__Event, removed, previous);
          } while (current != previous);
        }
      }

      /// <summary>
      /// A handler that throws is logged to Trace and swallowed, so a property setter never fails
      /// because of a subscriber. The tree listener is notified afterwards in either case. From a
      /// setter, CallerMemberName supplies the property's own name.
      /// </summary>
      protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "") {
        try {
          PropertyChanged__Event?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        catch (System.Exception ex) {
          System.Diagnostics.Trace.WriteLine(ex.ToString());
        }
        TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }

      /// <summary>
      /// Deserialize and Clone create instances through this constructor, so InitDefaults runs for
      /// them.
      /// </summary>
      public _int_prilType() {
        this.InitDefaults();
      }

      /// <summary>
      /// Passing false leaves every field at its language default.
      /// </summary>
      public _int_prilType(bool initDefaults) {
        if (initDefaults) this.InitDefaults();
      }

      /// <summary>
      /// Empty here; derived types can override it to preset fields before the constructor returns.
      /// </summary>
      public virtual void InitDefaults() {
      }

      /// <summary>
      /// Required attribute: ValidateNazev reports null, and ToNode always emits a node for it.
      /// </summary>
      [Field(Label="nazev", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_int_prilType:nazev", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
      public string nazev { 
        get {
          return _nazev;
        }
        set {
          // String != compares contents, so assigning an equal string raises no event.
          if (value != _nazev) {
            _nazev = value;
            NotifyPropertyChanged();
          }
        }
      }
      protected string _nazev;

      [Field(Label="jm_sb", Optional=true, NodeUri="http://tempuri.org/ds032002:_int_prilType:jm_sb", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
      public string jm_sb { 
        get {
          return _jm_sb;
        }
        set {
          if (value != _jm_sb) {
            _jm_sb = value;
            NotifyPropertyChanged();
          }
        }
      }
      protected string _jm_sb;

      /// <summary>
      /// Only ValidateEncode enforces the two allowed values; the setter accepts any string.
      /// </summary>
      [Field(Label="encode", Enumeration=new string[] {"NONE", "Base64"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_int_prilType:encode", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
      public string encode { 
        get {
          return _encode;
        }
        set {
          if (value != _encode) {
            _encode = value;
            NotifyPropertyChanged();
          }
        }
      }
      protected string _encode;

      [Field(Label="typ", Optional=true, NodeUri="http://tempuri.org/ds032002:_int_prilType:typ", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
      public string typ { 
        get {
          return _typ;
        }
        set {
          if (value != _typ) {
            _typ = value;
            NotifyPropertyChanged();
          }
        }
      }
      protected string _typ;

      /// <summary>
      /// Element text content rather than an attribute; written last by Serialize and read after
      /// the attributes by Deserialize.
      /// </summary>
      [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_int_prilType:Value")]
      public string Value { 
        get {
          return _Value;
        }
        set {
          if (value != _Value) {
            _Value = value;
            NotifyPropertyChanged();
          }
        }
      }
      protected string _Value;

      /// <summary>
      /// Returns only the text content; a round trip through DeserializeFromString restores Value
      /// alone.
      /// </summary>
      public virtual string SerializeToString() {
        return (this.Value);
      }

      /// <summary>
      /// Attributes are written before the value because XmlWriter accepts attributes only before
      /// any content of the current element.
      /// </summary>
      public virtual void Serialize(XmlWriter xw) {
        XmlUtil.WriteAttribute(xw, this.nazev, "nazev", "");
        XmlUtil.WriteAttribute(xw, this.jm_sb, "jm_sb", "");
        XmlUtil.WriteAttribute(xw, this.encode, "encode", "");
        XmlUtil.WriteAttribute(xw, this.typ, "typ", "");
        XmlUtil.WriteValue(xw, this.Value);
      }

      /// <summary>
      /// Wraps Serialize in an element with a fixed name and namespace.
      /// </summary>
      public virtual void SerializeAsElement(XmlWriter xw) {
        xw.WriteStartElement("_int_prilType", "http://tempuri.org/ds032002");
        Serialize(xw);
        xw.WriteEndElement();
      }

      /// <summary>
      /// When o is supplied, only its Value is replaced and its attributes are kept.
      /// </summary>
      public static _int_prilType DeserializeFromString(string val, _int_prilType o = null, IExceptionTracker xr = null, object src=null) {
        if (o == null)
          o = new _int_prilType();
        o.Value = val;
        return (o);
      }

      /// <summary>
      /// Expects the reader on the element's start tag and leaves it on the node after the element.
      /// </summary>
      public static _int_prilType Deserialize(XmlReaderEx xr) {
        if (xr.MoveToFirstAttribute()) {
          // Keys are namespace, colon, local name; these attributes are unqualified, so their
          // namespace is empty and the key is ":nazev".
          var known = new HashSet<string>() {
              ":nazev", 
              ":jm_sb", 
              ":encode", 
              ":typ"
            };
          do {
            // Namespace declarations and xsi attributes are skipped; any other unknown attribute
            // is recorded and parsing continues.
            if (xr.NamespaceURI!="http://www.w3.org/2000/xmlns/" && xr.NamespaceURI!="http://www.w3.org/2001/XMLSchema-instance" && !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
              xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1516 });
          } while (xr.MoveToNextAttribute());
        }
        var o = new _int_prilType(); 
        // Each attribute is read inside xr.Try with a schema line number so a failure is located.
        if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1520);
        if (xr.MoveToAttribute("jm_sb", "")) xr.Try(() => o.jm_sb = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1521);
        if (xr.MoveToAttribute("encode", "")) xr.Try(() => o.encode = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1522);
        if (xr.MoveToAttribute("typ", "")) xr.Try(() => o.typ = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd", 1530);
        // Returns from the attribute nodes to the element before IsEmptyElement is checked.
        xr.MoveToElement();
        if (!xr.IsEmptyElement) {
          // Element depth, used to find the matching end tag if unexpected content must be
          // skipped.
          var n = xr.Depth;
          xr.ObjectParsingStart(o);
          xr.Read();
          // ReadContentAsString concatenates text and stops at the first node that is not text,
          // such as an end tag or a child element.
          o.Value= xr.ReadContentAsString();
          // Stopping on anything else, for example a child element, is reported; the loop then
          // reads until depth returns to n, which is this element's end tag.
          if (xr.NodeType != XmlNodeType.EndElement) {
            xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1516 });
            while (xr.Read() && xr.Depth != n) {
            }
          }
        }
        else
          xr.ObjectParsingStart(o);
        // Moves past the end tag, or past an empty element like <_int_prilType encode="NONE"/>,
        // where Value stays null.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return (o);
      }

      /// <summary>
      /// Exceptions thrown while parsing are collected with the reader's other problems, so they
      /// all surface together through ThrowExceptionsIfAny.
      /// </summary>
      public static _int_prilType Deserialize(Stream sr, string path=null) {
        using (var xr = XmlReaderEx.Create(sr, null, path)) {
          _int_prilType res = null;
          try {
            res = Deserialize(xr);
            // Not at EOF means nodes remain after the element, for example a second root element.
            if (!xr.EOF)
              xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
          }
          catch (Exception ex) {
            xr.AddException(ex);
          }
          xr.ThrowExceptionsIfAny();
          return (res);
        }
      }

      /// <summary>
      /// Encodes the text as UTF-8 bytes before parsing.
      /// </summary>
      public static _int_prilType Deserialize(string s) {
        return(Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s))));
      }

      public static _int_prilType DeserializeFromFile(string path) {
        using (var fs = System.IO.File.OpenRead(path)) {
          return (Deserialize(fs));
        }
      }

      /// <summary>
      /// Only the file read is asynchronous; the whole file is buffered in memory and then parsed
      /// synchronously.
      /// </summary>
      public static async Task<_int_prilType> DeserializeFromFileAsync(string path) {
        using (var ms = new MemoryStream()) {
          using (var fs = System.IO.File.OpenRead(path)) {
            await fs.CopyToAsync(ms);
          }
          // CopyToAsync leaves the stream at its end, so it is rewound before parsing.
          ms.Position = 0;
          return (Deserialize(ms));
        }
      }

      /// <summary>
      /// True only for an element start node whose name and namespace both match.
      /// </summary>
      public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
      }

      /// <summary>
      /// calledFromDerived skips the before and after hooks so a derived Validate can run them once
      /// around its own checks. When anonymous, the context counts this element and the path gets a
      /// 1-based index, so a returned index of 0 yields "[1]".
      /// </summary>
      public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        if (anonymous) {
          index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}int_pril");
          path = (path == null ? "" : path + "/")+ "Q{http://tempuri.org/ds032002}int_pril" + (index==null?"" : "[" + (index+1) + "]");
        }
        ValidateNazev(ctx, path);
        ValidateJm_sb(ctx, path);
        ValidateEncode(ctx, path);
        ValidateTyp(ctx, path);
        Validate_Value(ctx, path);
        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
      }
      
      /// <summary>
      /// Checks presence only; any non-null string passes.
      /// </summary>
      public void ValidateNazev(ValidationContext ctx, string path=null) {
        if (nazev != null) {
        }
        else
          ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1520 });
      }

      public void ValidateJm_sb(ValidationContext ctx, string path=null) {
        if (jm_sb != null) {
        }
      }

      public void ValidateEncode(ValidationContext ctx, string path=null) {
        if (encode != null) {
          // Contains uses ordinal string equality, so "base64" is reported as an Enumeration
          // violation.
          if (!new string[] {"NONE", "Base64"}.Contains(encode ?? ""))
            ctx.AddViolation(new SchemaViolation(path + "[@encode]", "Enumeration", "new []{\"NONE\", \"Base64\"}", encode, encode) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1522 });
        }
        else
          ctx.AddViolation(new SchemaViolation(path + "[@encode]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1522 });
      }

      public void ValidateTyp(ValidationContext ctx, string path=null) {
        if (typ != null) {
        }
      }

      /// <summary>
      /// The violation uses the element path without an attribute suffix because Value is text
      /// content.
      /// </summary>
      public void Validate_Value(ValidationContext ctx, string path=null) {
        if (Value != null) {
        }
        else
          ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1516 });
      }

      /// <summary>
      /// Parent back-reference, excluded from XmlSerializer output and from database mapping.
      /// </summary>
      [System.Xml.Serialization.XmlIgnore]  
      [Field(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_int_prilType:__Parent")]
      [System.ComponentModel.DataAnnotations.Schema.NotMapped]public object __Parent { get; set; }
      /// <summary>
      /// Setter exceptions are recorded in ctx instead of propagating, and dest is returned even if
      /// the copy stopped partway.
      /// </summary>
      public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.int_prilType dest, MappingContext ctx) {
        try {
          dest.nazev = nazev;
          dest.encode = encode;
          dest.typ = typ;
          dest.Value = Value;
        }
        catch (Exception ex) {
          ctx.AddException(ex);
        }
        return (dest);
      }
      public _int_prilType CopyTo(_int_prilType dest, MappingContext ctx) {
        // Add returns false when dest was already filled in this context, so shared or cyclic
        // references are copied once.
        if (!ctx.DestInstances.Add(dest)) return dest;
        CopyToAtomic(dest);
        ctx.AfterCopy(this, dest);
        return (dest);
      }
      /// <summary>
      /// Uses a fresh context, so the copy always runs; the strings are shared because they are
      /// immutable.
      /// </summary>
      public object Clone() => CopyTo(new _int_prilType(), new MappingContext());

      /// <summary>
      /// Goes through the setters, so dest raises PropertyChanged for each field that differs.
      /// </summary>
      public _int_prilType CopyToAtomic(_int_prilType dest) {
        dest.nazev = nazev;
        dest.jm_sb = jm_sb;
        dest.encode = encode;
        dest.typ = typ;
        dest.Value = Value;
        return (dest);
      }
      /// <summary>
      /// Null and empty fields are dropped: nazev "a", encode "NONE", Value "QQ==" gives "a, NONE,
      /// QQ==".
      /// </summary>
      public override string ToString() {
        var fs = new string[] {
          this.nazev ?? "", 
          this.jm_sb ?? "", 
          this.encode ?? "", 
          this.typ ?? "", 
          this.Value ?? ""
        };
        return (fs.Where(o=>o!="").Join(", "));
      }
      public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new Node() { Name = "_int_prilType" };
        // An object already mapped in ctx reuses the earlier node's children instead of being
        // walked again.
        if (ctx.TryGetNode(this, out var _pn)) {
          _n.AddChildrenFromTypeNode(_pn);
          return (_n);
        }
        // Registered before the children are added, so a later lookup of this object finds the
        // node.
        ctx.AddNode(this, _n);
        // Required fields always get a node, with "" shown for null; optional fields appear only
        // when non-null.
        _n.Add(new Node() { Name = "nazev", Label = "nazev", Value = this.nazev ?? "", ValueObj = this.nazev, MinOccurs = 1, MaxOccurs = 1 });
        if (this.jm_sb != null) _n.Add(new Node() { Name = "jm_sb", Label = "jm_sb", Value = this.jm_sb ?? "", ValueObj = this.jm_sb, MinOccurs = 0, MaxOccurs = 1 });
        _n.Add(new Node() { Name = "encode", Label = "encode", Value = this.encode ?? "", ValueObj = this.encode, MinOccurs = 1, MaxOccurs = 1 });
        if (this.typ != null) _n.Add(new Node() { Name = "typ", Label = "typ", Value = this.typ ?? "", ValueObj = this.typ, MinOccurs = 0, MaxOccurs = 1 });
        _n.Add(new Node() { Name = "Value", Label = "Value", Value = this.Value ?? "", ValueObj = this.Value, MinOccurs = 1, MaxOccurs = 1 });
        _n.ValueObj = this;
        return (_n);
      }
    }
}
}
