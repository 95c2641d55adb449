/*
 * Maps one XML element type to an object and back. Deserialize reads two attributes and then up to
 * four child elements, in a fixed order, into a new instance, and Serialize writes the same
 * members out. Validate records required-value and enumeration violations in a ValidationContext.
 * Property setters raise change notifications, and the setters for child objects also point the
 * child's __Parent at this instance. The stream, string and file overloads of Deserialize wrap the
 * reader-based one and call ThrowExceptionsIfAny once parsing ends. CopyTo and ToNode use a
 * context to reuse instances and nodes they have already visited.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002 {
  [Field(NodeUri="http://tempuri.org/ds032002:_uaType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
  public class _uaType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable {
    public event PropertyChangedEventHandler PropertyChanged = null;
    /// <summary>
    /// Exceptions thrown by PropertyChanged subscribers are caught and traced, so a failing handler
    /// cannot stop NotifyListener from running or break the setter that called this.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
      try {
        if(PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      } catch(Exception ex) { Trace.WriteLine(ex.ToString()); }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// The parameterless constructor always runs InitDefaults, while the bool overload lets callers
    /// skip it. InitDefaults is empty here but virtual, so derived types can fill in defaults.
    /// </summary>
    public _uaType() {
      InitDefaults();
    }

    public _uaType(bool initDefaults) {
      if(initDefaults) InitDefaults();
    }

    public virtual void InitDefaults() {
    }

    /// <summary>
    /// Attributes are written before any child element because an XmlWriter accepts attributes only
    /// until content starts. This method therefore writes only the inner content and must follow a
    /// WriteStartElement, as SerializeAsElement does.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
      xw.WriteAttribute(dat_ab, "dat_ab");
      xw.WriteAttribute(ind_oprav_sd, "ind_oprav_sd");
      xw.WriteElement(u_al, "u_al", "http://tempuri.org/ds032002");
      xw.WriteSerializableElement(this.autor, "autor", "http://tempuri.org/ds032002");
      xw.WriteSerializableElement(this.dat_du, "dat_du", "http://tempuri.org/ds032002");
      xw.WriteSerializableElement(this.dat_ak, "dat_ak", "http://tempuri.org/ds032002");
    }

    public virtual void SerializeAsElement(XmlWriter xw) {
      xw.WriteStartElement("_uaType", "http://tempuri.org/ds032002");
      Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader to be positioned on the element's start tag. Errors are recorded on the
    /// reader rather than thrown, and the reader is left just past the element's end.
    /// </summary>
    public static _uaType Deserialize(XmlReaderEx xr) {
      if(xr.MoveToFirstAttribute()) {
        // Keys are namespace plus ":" plus local name, so the two unqualified attributes appear as
        // ":dat_ab" and ":ind_oprav_sd". A qualified attribute with the same local name builds a
        // different key and is reported as unexpected.
        var known = new System.Collections.Generic.HashSet<string>
{
":dat_ab",
":ind_oprav_sd"
};
        do {
          if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
&& !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            xr.AddException(new UnexpectedAttributeException(xr) {XsdPath=@"C:\hg\dasta4\ds032002.xsd",XsdLineNr=867});
        } while(xr.MoveToNextAttribute());
      }
      var o = new _uaType();
      // Passing an empty namespace matches only unqualified attributes. Try records a failed read
      // without stopping the parse.
      if(xr.MoveToAttribute("dat_ab", "")) xr.Try(() => o.dat_ab = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd",875);
      if(xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds032002.xsd",876);
      // Moves back from the attributes to the element itself, so that IsEmptyElement and Depth
      // describe the element.
      xr.MoveToElement();
      if(!xr.IsEmptyElement) {
        // The element's depth is saved so the recovery loop below can skip forward to this
        // element's own end tag.
        int depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // Each child is consumed only if the current node matches it, so the children must arrive
        // in this order. A child that is out of order or unknown is left unread and falls into the
        // unexpected-node branch.
        if(xr.IsElement("u_al", "http://tempuri.org/ds032002") && !xr.SkipNill()) xr.Try(() => o.u_al = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds032002.xsd",2997);
        if(autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002")) o.autor = autor.Deserialize(xr);
        if(dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) o.dat_du = dat_du.Deserialize(xr);
        if(dat_ak.CanDeserialize(xr, "dat_ak", "http://tempuri.org/ds032002")) o.dat_ak = dat_ak.Deserialize(xr);
        // For example, an extra element after dat_ak leaves the reader on that element's start
        // tag. An error is recorded, and the loop reads until the depth returns to the saved
        // value, which is this element's end tag.
        if(!((xr.NodeType ==  XmlNodeType.EndElement)))
        {
          xr.AddException(new UnexpectedNodeException(xr) {XsdPath=@"C:\hg\dasta4\ds032002.xsd",XsdLineNr=867});
          while(xr.Read() && xr.Depth != depth) ;
        }
      } else xr.ObjectParsingStart(o);
      // Steps past the end tag, or past the empty element, so the caller's reader sits on the next
      // sibling.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Exceptions thrown while parsing are added to the reader's list along with the recorded ones.
    /// Content left after the root element is recorded as not fully parsed.
    /// </summary>
    public static _uaType Deserialize(Stream sr, string path = null) {
      using(var xr = XmlReaderEx.Create(sr, null, path)) {
        _uaType o = null;
        try {
          o = Deserialize(xr);
          if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        } catch(Exception e) { xr.AddException(e); }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }

    /// <summary>
    /// The string is encoded as UTF-8 before it is parsed.
    /// </summary>
    public static _uaType Deserialize(string s) {
      return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }

    public static _uaType DeserializeFromFile(string path) {
      using(var f = File.OpenRead(path))
        return Deserialize(f);
    }

    /// <summary>
    /// Copies the whole file into memory asynchronously and then parses it synchronously from the
    /// start of that buffer.
    /// </summary>
    public static async Task<_uaType> DeserializeFromFileAsync(string path) {
      using(var ms = new MemoryStream())
      using(var f = File.OpenRead(path)) {
        await f.CopyToAsync(ms);
        ms.Position = 0;
        return Deserialize(ms);
      }
    }

    /// <summary>
    /// Checks only the node type, the local name and the namespace; it does not look at attributes
    /// or content.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
      return ((xr.NamespaceURI == ns
&& xr.LocalName == localName)
&& (xr.NodeType == XmlNodeType.Element));
    }

    /// <summary>
    /// When anonymous, the path gets the qualified ua name and a 1-based index taken from the
    /// context's counter. For example, a counter value of 2 with path "root" gives
    /// "root/Q{...}ua[3]". calledFromDerived skips the before and after hooks so that a derived
    /// Validate can call this one without running them twice.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
      if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      if(anonymous) {
        index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}ua");
        path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}ua" + (index != null ? "[" + (index + 1) + "]" : "");
      }
      ValidateU_al(ctx, path);
      ValidateAutor(ctx, path);
      ValidateDat_du(ctx, path);
      ValidateDat_ak(ctx, path);
      ValidateDat_ab(ctx, path);
      ValidateInd_oprav_sd(ctx, path);
      if(!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Only null breaks the Required rule, so an empty string passes.
    /// </summary>
    public void ValidateU_al(ValidationContext ctx, string path = null) {
      if(u_al != null);
      else ctx.AddViolation(new SchemaViolation(path + "/Q{http://tempuri.org/ds032002}u_al", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2997 });
    }

    /// <summary>
    /// Optional children are validated only when present, with the path extended by the child's
    /// qualified name.
    /// </summary>
    public void ValidateAutor(ValidationContext ctx, string path = null) {
      if(autor != null)
        autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}autor", anonymous:false, calledFromDerived:false, index:0);
    }

    public void ValidateDat_du(ValidationContext ctx, string path = null) {
      if(dat_du != null)
        dat_du.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_du", anonymous:false, calledFromDerived:false, index:0);
    }

    public void ValidateDat_ak(ValidationContext ctx, string path = null) {
      if(dat_ak != null)
        dat_ak.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}dat_ak", anonymous:false, calledFromDerived:false, index:0);
    }

    public void ValidateDat_ab(ValidationContext ctx, string path = null) {
      if(dat_ab != null);
    }

    /// <summary>
    /// The check is case-sensitive and takes exactly the five listed values. For example, "n" gives
    /// an Enumeration violation and null gives a Required violation.
    /// </summary>
    public void ValidateInd_oprav_sd(ValidationContext ctx, string path = null) {
      if(ind_oprav_sd != null) {
        if(new []{"N", "E", "S", "U", "Z"}.Contains(ind_oprav_sd ?? "")) ;
        else ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\"}", ind_oprav_sd, ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 876 });
      }
      else ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 876 });
    }

    protected string _u_al;
    [Field(Label="u_al", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_uaType:u_al", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public string u_al {
      get { return _u_al; }
      // String setters compare by value and notify only on a real change, so assigning an equal
      // string raises no event.
      set { if(value != _u_al) { _u_al = value; NotifyPropertyChanged(); } }
    }

    protected autor _autor;
    [Field(Label="autor", Optional=true, NodeUri="http://tempuri.org/ds032002:_uaType:autor", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public autor autor {
      get { return _autor; }
      // Child setters compare by reference, and they set __Parent only on a non-null new value.
      set { if(!(ReferenceEquals(value, _autor))) { _autor = value;
      if(value != null) value.__Parent = this;
      NotifyPropertyChanged(); } }
    }

    protected dat_du _dat_du;
    [Field(Label="dat_du", Optional=true, NodeUri="http://tempuri.org/ds032002:_uaType:dat_du", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public dat_du dat_du {
      get { return _dat_du; }
      set { if(!(ReferenceEquals(value, _dat_du))) { _dat_du = value;
      if(value != null) value.__Parent = this;
      NotifyPropertyChanged(); } }
    }

    protected dat_ak _dat_ak;
    [Field(Label="dat_ak", Optional=true, NodeUri="http://tempuri.org/ds032002:_uaType:dat_ak", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public dat_ak dat_ak {
      get { return _dat_ak; }
      set { if(!(ReferenceEquals(value, _dat_ak))) { _dat_ak = value;
      if(value != null) value.__Parent = this;
      NotifyPropertyChanged(); } }
    }

    protected string _dat_ab;
    [Field(Label="dat_ab", Optional=true, NodeUri="http://tempuri.org/ds032002:_uaType:dat_ab", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public string dat_ab {
      get { return _dat_ab; }
      set { if(value != _dat_ab) { _dat_ab = value; NotifyPropertyChanged(); } }
    }

    protected string _ind_oprav_sd;
    [Field(Label="ind_oprav_sd", Enumeration = new string[] {"N", "E", "S", "U", "Z"}, Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_uaType:ind_oprav_sd", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
    public string ind_oprav_sd {
      get { return _ind_oprav_sd; }
      set { if(value != _ind_oprav_sd) { _ind_oprav_sd = value; NotifyPropertyChanged(); } }
    }

    /// <summary>
    /// Kept out of XML serialization and EF mapping by its attributes. The owners' child setters
    /// assign it.
    /// </summary>
    object _Parent;
    [XmlIgnore] [NotMapped] [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_uaType:__Parent")]
    public object __Parent { get { return _Parent; } set { _Parent = value; } }

    /// <summary>
    /// Converts into a different type. dat_ab is a string here and is parsed into a date-time. Any
    /// exception goes into ctx, and dest is returned as far as it was filled.
    /// </summary>
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.uaType dest, MappingContext ctx) {
      try {
        if(this.autor != null) dest.autor = autor.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType(), ctx);
        if(this.dat_du != null) dest.dat_du = dat_du.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_duType(), ctx);
        if(this.dat_ab != null) dest.dat_ab = TypeParser.ParseDateTime(this.dat_ab);
        dest.ind_oprav_sd = this.ind_oprav_sd;
      } catch(Exception e) { ctx.AddException(e); }
      return dest;
    }

    public _uaType CopyTo(_uaType dest, MappingContext ctx) {
      // DestInstances works as a visited set: if dest was already added, the copy stops there.
      // This keeps shared or cyclic references from being copied again.
      if(!ctx.DestInstances.Add(dest)) return dest;
      CopyToAtomic(dest);
      // Each child's destination instance comes from ctx. A missing child clears the matching
      // member on dest.
      if(this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance<autor>(this.autor), ctx); else dest.autor = null;
      if(this.dat_du != null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance<dat_du>(this.dat_du), ctx); else dest.dat_du = null;
      if(this.dat_ak != null) dest.dat_ak = this.dat_ak.CopyTo(ctx.GetInstance<dat_ak>(this.dat_ak), ctx); else dest.dat_ak = null;
      ctx.AfterCopy(this, dest);
      return dest;
    }

    /// <summary>
    /// A fresh context makes this a full deep copy into a new instance.
    /// </summary>
    public object Clone() { return CopyTo(new _uaType(), new MappingContext()); }

    /// <summary>
    /// Copies only the string members and leaves the child objects on dest unchanged.
    /// </summary>
    public _uaType CopyToAtomic(_uaType dest) {
      dest.u_al = u_al;
      dest.dat_ab = dat_ab;
      dest.ind_oprav_sd = ind_oprav_sd;
      return dest;
    }

    /// <summary>
    /// Null and empty members are dropped. For example, u_al "A" and ind_oprav_sd "N" with
    /// everything else null give "A, N".
    /// </summary>
    public override string ToString() {
      var values = new[]{u_al ?? ""
, "" + autor, "" + dat_du, "" + dat_ak, dat_ab ?? ""
, ind_oprav_sd ?? ""
        }.Where(o => o != "");
      return String.Join(", ", values);
    }
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
      if(ctx == null) ctx = new MappingContextBase();
      if(_n == null) _n = new Node() {Name = "_uaType"};
      Node typeNode;
      // If this object already has a node in ctx, its children are copied from that node instead
      // of being rebuilt. This covers references that are shared.
      if(ctx.TryGetNode(this, out typeNode)) {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
      }
      // The node is registered before any children are added, so a cycle back to this object finds
      // it instead of recursing without end.
      ctx.AddNode(this, _n);
      if(this.dat_ab != null) _n.Add(new Node{Name = "dat_ab", Label = "dat_ab", Value = "" + dat_ab, ValueObj = this.dat_ab, MinOccurs = 0, MaxOccurs = 1});
      // Required members are always added, with Value "" when null, while optional members are
      // added only when they are non-null.
      _n.Add(new Node{Name = "ind_oprav_sd", Label = "ind_oprav_sd", Value = "" + ind_oprav_sd, ValueObj = this.ind_oprav_sd, MinOccurs = 1, MaxOccurs = 1});
      _n.Add(new Node{Name = "u_al", Label = "u_al", Value = "" + u_al, ValueObj = this.u_al, MinOccurs = 1, MaxOccurs = 1});
      if(this.autor != null) _n.Add(((ITree) this.autor).ToNode(new Node{Name = "autor", Label = "autor", ValueObj = this.autor, MinOccurs = 0, MaxOccurs = 1}, ctx));
      if(this.dat_du != null) _n.Add(((ITree) this.dat_du).ToNode(new Node{Name = "dat_du", Label = "dat_du", ValueObj = this.dat_du, MinOccurs = 0, MaxOccurs = 1}, ctx));
      if(this.dat_ak != null) _n.Add(((ITree) this.dat_ak).ToNode(new Node{Name = "dat_ak", Label = "dat_ak", ValueObj = this.dat_ak, MinOccurs = 0, MaxOccurs = 1}, ctx));
      _n.ValueObj = this;
      return _n;
    }
  }
}
