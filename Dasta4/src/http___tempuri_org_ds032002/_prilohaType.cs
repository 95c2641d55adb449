/*
 * Maps one XML element type from the ds032002 schema to a class with three string members: the
 * attributes zdroj and typ, and Value, the element's text content. XML flows in through the
 * Deserialize overloads, which all end in the XmlReaderEx reader, and flows out through Serialize
 * and SerializeAsElement. Problems are recorded on the reader or on a ValidationContext rather
 * than thrown at once. Every property setter raises change notification, and the CopyTo, Clone and
 * ToNode methods use context objects to track instances they have already visited.
 */
#pragma warning disable 0108
#pragma warning disable 1591

using obvaRel.Util;
using obvaRel.Xsd;
using System.Linq;
using System.Xml.Serialization;

namespace Dasta4.http___tempuri_org_ds032002 {

  [Field (NodeUri="http://tempuri.org/ds032002:_prilohaType", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
  public class _prilohaType : INativeSerializable, IValidatable, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
  {
    /// <summary>
    /// Backing delegate for PropertyChanged; it is only replaced as a whole by the compare-exchange
    /// loops below.
    /// </summary>
    private System.ComponentModel.PropertyChangedEventHandler __propertyChanged;

    public _prilohaType() {
      InitDefaults();
    }

    public _prilohaType(bool initDefaults) {
      if (initDefaults) InitDefaults();
    }

    public virtual void InitDefaults() {
    }

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
    {
      add { 
        // Lock-free subscribe: it combines against a snapshot and retries whenever another thread
        // swapped the field between the read and the exchange, so no concurrent subscription is
        // lost.
        var tmp0 = __propertyChanged;
        System.ComponentModel.PropertyChangedEventHandler cmp, tmp; do { cmp = tmp0;
          tmp = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine (cmp, value);
          tmp0 = System.Threading.Interlocked.CompareExchange (
             ref __propertyChanged, tmp, cmp);
        } while (tmp0 != cmp); }
      remove { 
        var tmp0 = __propertyChanged;
        System.ComponentModel.PropertyChangedEventHandler cmp, tmp; do { cmp = tmp0;
          tmp = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove (cmp, value);
          tmp0 = System.Threading.Interlocked.CompareExchange (
             ref __propertyChanged, tmp, cmp);
        } while (tmp0 != cmp); }
    }

    protected void NotifyPropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
      // Handler exceptions are traced and swallowed so that NotifyListener still runs after a
      // failing subscriber.
      try {
        if (__propertyChanged != null)
          __propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      } catch (System.Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }

      this.NotifyListener (new System.ComponentModel.PropertyChangedEventArgs (propertyName));
    }

    public virtual string SerializeToString()
    {
      return Value;
    }

    /// <summary>
    /// Writes only attributes and text into an element the caller has already opened; attributes
    /// come first because XmlWriter rejects attributes after content.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw)
    {
      XmlUtil.WriteAttribute(xw, zdroj, "zdroj", "");
      XmlUtil.WriteAttribute(xw, typ, "typ", "");
      XmlUtil.WriteValue(xw, Value);
    }

    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      xw.WriteStartElement("_prilohaType", "http://tempuri.org/ds032002");
      this.Serialize(xw);
      xw.WriteEndElement();
    }

    public static _prilohaType DeserializeFromString(string val, _prilohaType o = null, IExceptionTracker xr = null, object src = null)
    {
      if (o == null) o = new _prilohaType();
      o.Value = val;
      return o;
    }

    public static _prilohaType Deserialize(XmlReaderEx xr)
    {
    var _lg__o = new _prilohaType();

    if (xr.MoveToFirstAttribute()) {
      // Keys are namespace plus ':' plus local name, so the unqualified zdroj attribute becomes
      // ":zdroj".
      var _xns = new System.Collections.Generic.HashSet<string> {":zdroj" /* = zdroj */, ":typ" /* = typ */};

      do {
        // Namespace declarations and xsi attributes are tolerated; any other unknown attribute is
        // recorded and parsing goes on.
        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !_xns.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
          xr.AddException(new UnexpectedAttributeException(xr) {
             XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1506});
        }
      } while(xr.MoveToNextAttribute());
    }

      if(xr.MoveToAttribute(@"zdroj" , "") ) xr.Try(delegate() { _lg__o.zdroj = xr.ReadContentAsString(); } , @"C:\hg\dasta4\ds032002.xsd" , 1510);

      if(xr.MoveToAttribute(@"typ" , "") ) xr.Try(delegate() { _lg__o.typ = xr.ReadContentAsString(); } , @"C:\hg\dasta4\ds032002.xsd" , 1511);
      // Returns to the element node so that IsEmptyElement and the reads below work after the
      // attribute moves.
      xr.MoveToElement();
      if (!xr.IsEmptyElement) {
        var _lg__d = xr.Depth;
        xr.ObjectParsingStart(_lg__o);
        xr.Read();

        // Reads the text content; if a child element or other node stops it before the end tag,
        // that node is reported and skipped.
        _lg__o.Value = xr.ReadContentAsString();
              if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                xr.AddException(new UnexpectedNodeException(xr) {
                   XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1506});

                  // Reads until the depth returns to the element's own depth, which is its end
                  // tag; the Read after the branch then steps past it.
                  while (xr.Read() && xr.Depth != _lg__d)
                  { }
              }
      } else {
        xr.ObjectParsingStart(_lg__o);
      }
      // In both branches this moves the reader past the element, which leaves it on the next
      // sibling.
      xr.Read();
      xr.ObjectParsingEnd(_lg__o);
      return _lg__o;
    }

    public static _prilohaType Deserialize(System.IO.Stream sr, string path = null)
    {
      using (var xr = XmlReaderEx.Create(sr, null, path)) {
      _prilohaType o = null;
        try {
          o = Deserialize(xr);
          // Content remaining after the root element counts as an error; all collected errors are
          // thrown together by ThrowExceptionsIfAny.
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch (System.Exception e) { xr.AddException(e); }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }

    public static _prilohaType Deserialize(string s)
    {
      return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }

    public static _prilohaType DeserializeFromFile(string path)
    {
      using (var xr = System.IO.File.OpenRead(path)) {
        return Deserialize(xr);
      }
    }

    public static async System.Threading.Tasks.Task<_prilohaType> DeserializeFromFileAsync(string path)
    {
      using (var xr = new System.IO.MemoryStream()) {
        using (var xr2 = System.IO.File.OpenRead(path)) {
          // Only the file copy is asynchronous; parsing then runs synchronously from the in-memory
          // buffer.
          await xr2.CopyToAsync(xr);
        }
        xr.Position = 0;
        return Deserialize(xr);
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived) ctx.OnBeforeValidate (this, path, anonymous);
      if (anonymous) { 
        // For an anonymous element the path gets a 1-based position: if the counter returns 0 and
        // the path is "root", the result is "root/" followed by the qualified priloha name and
        // "[1]".
        index = ctx.GetCountOfElementAndIncrement (@"Q{http://tempuri.org/ds032002}priloha");
        path = (path == null ? "" : path + "/") + (@"Q{http://tempuri.org/ds032002}priloha") + (index == null ? "" : "[" + (index + 1) + "]");
      }

      // The checks run in the order zdroj, typ, Value, so violations are added in that order.
      ValidateZdroj(ctx, path);
      ValidateTyp(ctx, path);
      Validate_Value(ctx, path);
      if (!calledFromDerived) ctx.Validate (this, path, anonymous);
    }

    public void ValidateZdroj(ValidationContext ctx, string path = null)
    {
      // Only presence is checked: a null zdroj gives a Required violation at the path with
      // "[@zdroj]" appended, and an empty string passes.
      if (zdroj != null) {
      } else {
      ctx.AddViolation(new SchemaViolation(System.String.Concat(path,"[@zdroj]"), "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1510 });
      }
    }

    public void ValidateTyp(ValidationContext ctx, string path = null)
    {
      // typ is optional, so neither branch records anything.
      if (typ != null) {
      } else {
      }
    }

    public void Validate_Value(ValidationContext ctx, string path = null)
    {
      // A null Value is reported at the element's own path; an empty string counts as present.
      if (Value != null) {
      } else {
      ctx.AddViolation(new SchemaViolation(path, "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 1506 });
      }
    }

    protected string _zdroj;
    [Field (Label="zdroj", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_prilohaType:zdroj", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public string zdroj {
      get {return _zdroj;}
      // String inequality compares by value, so assigning an equal string raises no notification.
      set { if (value != _zdroj) {
      _zdroj = value; NotifyPropertyChanged ();} }
    }

    protected string _typ;
    [Field (Label="typ", Optional=true, NodeUri="http://tempuri.org/ds032002:_prilohaType:typ", XsdFile="C:\\hg\\dasta4\\ds032002.xsd")]
    public string typ {
      get {return _typ;}
      set { if (value != _typ) {
      _typ = value; NotifyPropertyChanged ();} }
    }

    protected string _Value;
    [Field (Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_prilohaType:Value")]
    public string Value {
      get {return _Value;}
      set { if (value != _Value) {
      _Value = value; NotifyPropertyChanged ();} }
    }

    /// <summary>
    /// A back-reference that is kept out of XML serialization and entity mapping.
    /// </summary>
    [XmlIgnore ()]
    [Field (Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_prilohaType:__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public object __Parent {
      get; set;
    }

    /// <summary>
    /// Copies the three strings to the matching type in the ds_type namespace; an exception stops
    /// the remaining assignments and is recorded in ctx instead of being thrown.
    /// </summary>
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType CopyTo (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.prilohaType dest, MappingContext ctx) {
      try {
    dest.zdroj = this.zdroj;
    dest.typ = this.typ;
    dest.Value = this.Value;
      } catch (System.Exception e) { ctx.AddException (e); }
      return dest;
    }


    public _prilohaType CopyTo (_prilohaType dest, MappingContext ctx) {
      // handle cycles
      if (!ctx.DestInstances.Add(dest)) return dest;
    CopyToAtomic(dest);
      ctx.AfterCopy (this, dest);
      return dest;
    }

    public object Clone ()
    {
      // A fresh MappingContext means no earlier copies affect the clone.
      return CopyTo (new _prilohaType (), new MappingContext ());
    }

    public _prilohaType CopyToAtomic (_prilohaType dest) {
    dest.zdroj = this.zdroj;
    dest.typ = this.typ;
    dest.Value = this.Value;
      return dest;
    }

    public override string ToString()
    {
      // Null and empty members are dropped before joining: with zdroj "a", typ null and Value "b",
      // only "a" and "b" are joined.
      return LinqUtil.Join(new [] { zdroj ?? "", typ ?? "", Value ?? "" }.Where(o => o != ""), ", ");
    }

    public virtual Node ToNode (Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null) ctx = new MappingContextBase ();

      if (_n == null) {
        _n = new Node();
        _n.Name = "_prilohaType";
      }

      Node _n2;
      // An object already mapped in this context gives its existing children to the new node
      // instead of being expanded again, which ends cycles and repeated references.
      if (ctx.TryGetNode(this, out _n2))
      {
        _n.AddChildrenFromTypeNode(_n2);
        return _n;
      }
      // The node is registered before its children are added, so any later lookup of this object
      // finds it.
      ctx.AddNode(this, _n);

      _n.Add(new Node () { Name = "zdroj", Label="zdroj", Value=zdroj ?? "", ValueObj=zdroj, MinOccurs = 1, MaxOccurs = 1});

      // typ gets a child only when it is set; zdroj and Value always get one, with an empty string
      // as Value when null.
      if (typ != null) _n.Add(new Node () { Name = "typ", Label="typ", Value=typ ?? "", ValueObj=typ, MinOccurs = 0, MaxOccurs = 1});

      _n.Add(new Node () {Name = "Value", Label = "Value", Value = Value ?? "", ValueObj = Value, MinOccurs = 1, MaxOccurs = 1 } );

      _n.ValueObj = this;
      return _n;
    }
  }
} // Namespace ds032002.
