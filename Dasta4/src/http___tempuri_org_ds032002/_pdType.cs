/*
 * Maps one XML element of the ds032002 schema to an object and back, with `id_soubor` and `stav`
 * as attributes and `chyba_pd`, `as`, `dat_os` and `dat_ps` as child elements. The static
 * `Deserialize` overloads funnel streams, strings and files into one reader-based parser that
 * collects problems on the reader instead of stopping. `Validate` walks the same members and
 * records schema violations on a `ValidationContext`. Property setters link children back through
 * `__Parent` and raise change notifications. `CopyTo`, `Clone` and `ToNode` walk the object graph
 * and use a context so that shared or repeated objects are handled once.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{
    [Field(NodeUri = "http://tempuri.org/ds032002:_pdType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
  public class _pdType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
  {
    private const string XsdFile = "C:\\hg\\dasta4\\ds032002.xsd";

    #region INotifyPropertyChanged members
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Exceptions thrown by `PropertyChanged` subscribers are traced and swallowed, so
    /// `NotifyListener` is still reached after a failing handler.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
      try
      {
        if (PropertyChanged != null)
          PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
        System.Diagnostics.Trace.WriteLine(ex.ToString());
      }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    #endregion //INotifyPropertyChanged members

    /// <summary>
    /// The parameterless constructor starts with an empty `chyba_pd` list and default `as` and
    /// `dat_ps` children, while `dat_os` stays null.
    /// </summary>
    public _pdType()
    {
      chyba_pd = new BindingList<chyba_pd>();
      InitDefaults();
    }
    /// <summary>
    /// With `false`, every child and the `chyba_pd` list stay null.
    /// </summary>
    public _pdType(bool initDefaults)
    {
      if (initDefaults) InitDefaults();
    }
    /// <summary>
    /// `dat_os` is not created here, so it stays null until it is set or parsed.
    /// </summary>
    public virtual void InitDefaults()
    {
      @as = new @as();

///ORIG: <xs:element name="dat_ps" type="ds:dat_xxType" minOccurs="1"/>
      dat_ps = new dat_ps();

    }

    #region Serializace
    /// <summary>
    /// Writes the attributes first and then the child elements in the order `Deserialize` expects
    /// them. A null `chyba_pd` list writes no `chyba_pd` elements.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw)
    {
      xw.WriteAttribute(id_soubor, "id_soubor", "");
      xw.WriteAttribute(stav, "stav", "");
      if (_chyba_pd != null)
        foreach (var o in _chyba_pd)
          xw.WriteSerializableElement(o, "chyba_pd", "http://tempuri.org/ds032002");
      xw.WriteSerializableElement(@as, "as", "http://tempuri.org/ds032002");
      xw.WriteSerializableElement(_dat_os, "dat_os", "http://tempuri.org/ds032002");
      xw.WriteSerializableElement(_dat_ps, "dat_ps", "http://tempuri.org/ds032002");
    }

    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
    {
      xw.WriteStartElement("_pdType", "http://tempuri.org/ds032002");
      this.Serialize(xw);
      xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this element's start tag and leaves it on the node after the element's
    /// end tag.
    /// </summary>
    public static _pdType Deserialize(XmlReaderEx xr)
    {
      if (xr.MoveToFirstAttribute())
      {
        // Attributes here have an empty namespace, so the key is the namespace plus ":" plus the
        // local name, for example ":stav". Any other attribute outside the xmlns and
        // XMLSchema-instance namespaces is recorded as unexpected, and parsing continues.
        var exceptions = new HashSet<string>() { ":id_soubor", ":stav" };
        do
        {
          if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
              && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
              && !exceptions.Contains(xr.NamespaceURI + ":" + xr.LocalName))
            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = XsdFile, XsdLineNr = 123 });
        }
        while (xr.MoveToNextAttribute());
      }

      // The parameterless constructor fills in default `as` and `dat_ps` objects. If those
      // elements are missing from the XML, the defaults stay in place, so `Validate` will not
      // report them as Required.
      var o = new _pdType();

      if (xr.MoveToAttribute("id_soubor", "")) xr.Try(() =>
        o.id_soubor = xr.ReadContentAsString(),
        XsdFile, 131);

      if (xr.MoveToAttribute("stav", "")) xr.Try(() =>
        o.stav = xr.ReadContentAsString(),
        XsdFile, 132);

      // Returns the reader from the attributes to the element itself, so that `IsEmptyElement` and
      // `Depth` describe the element.
      xr.MoveToElement();

      if (!xr.IsEmptyElement)
      {
        // The depth of the start tag is used below to skip leftover content until the reader is
        // back at this element's end tag.
        var depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();

        var items = new BindingList<chyba_pd>();
        // Children must appear in this order: any number of `chyba_pd` elements, then `as`,
        // `dat_os` and `dat_ps`. Each check is made only once, so an element out of order is left
        // unread and ends up reported as an unexpected node.
        while (Dasta4.http___tempuri_org_ds032002.chyba_pd.CanDeserialize(xr, "chyba_pd", "http://tempuri.org/ds032002"))
          items.Add(Dasta4.http___tempuri_org_ds032002.chyba_pd.Deserialize(xr));
        o.chyba_pd = items;

        if (Dasta4.http___tempuri_org_ds032002.@as.CanDeserialize(xr, "as", "http://tempuri.org/ds032002")) o.@as = Dasta4.http___tempuri_org_ds032002.@as.Deserialize(xr);
        if (Dasta4.http___tempuri_org_ds032002.dat_os.CanDeserialize(xr, "dat_os", "http://tempuri.org/ds032002")) o.dat_os = Dasta4.http___tempuri_org_ds032002.dat_os.Deserialize(xr);
        if (Dasta4.http___tempuri_org_ds032002.dat_ps.CanDeserialize(xr, "dat_ps", "http://tempuri.org/ds032002")) o.dat_ps = Dasta4.http___tempuri_org_ds032002.dat_ps.Deserialize(xr);

        // Any node still waiting at this point is recorded once, and the rest of the content is
        // skipped rather than parsed.
        if (xr.NodeType != XmlNodeType.EndElement)
        {
          xr.AddException(new UnexpectedNodeException(xr) { XsdPath = XsdFile, XsdLineNr = 123 });
          while (xr.Read() && xr.Depth != depth) ;
        }
      }
      else xr.ObjectParsingStart(o);
      // Moves past the end tag, or past the self-closing element in the empty case.
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    /// <summary>
    /// Every problem, whether recorded during parsing or thrown, is gathered on the reader and
    /// raised together by `ThrowExceptionsIfAny`. Content left after the root element counts as not
    /// fully parsed.
    /// </summary>
    public static _pdType Deserialize(System.IO.Stream sr, string path = null)
    {
      using (var xr = XmlReaderEx.Create(sr, null, path))
      {
        _pdType o = null;
        try
        {
          o = Deserialize(xr);
          if (!xr.EOF)
            xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception ex)
        {
          xr.AddException(ex);
        }
        xr.ThrowExceptionsIfAny();
        return o;
      }
    }

    public static _pdType Deserialize(string s) { return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }

    public static _pdType DeserializeFromFile(string path)
    {
      using (var file = System.IO.File.OpenRead(path))
        return Deserialize(file);
    }

    /// <summary>
    /// The whole file is copied into memory asynchronously, and the parse itself then runs
    /// synchronously on that copy.
    /// </summary>
    public static async Task<_pdType> DeserializeFromFileAsync(string path)
    {
      using (var ms = new System.IO.MemoryStream())
      using (var file = System.IO.File.OpenRead(path))
      {
        await file.CopyToAsync(ms);
        ms.Position = 0;
        return Deserialize(ms);
      }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      return xr.NamespaceURI == ns
        && xr.LocalName == localName
        && xr.NodeType == XmlNodeType.Element;
    }
    #endregion //Serializace

    #region Validace

    /// <summary>
    /// When `anonymous` is true, the element's own path step is built here. For example, with path
    /// "root" and a returned index of 0, the path becomes "root/Q{ns}pd[1]". A null index leaves
    /// out the bracket.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      if (anonymous)
      {
        index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}pd");
        path = (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}pd" + (index == null ? "" : "[" + (index + 1) + "]");
      }

      ValidateChyba_pd(ctx, path);
      Validate_as(ctx, path);
      ValidateDat_os(ctx, path);
      ValidateDat_ps(ctx, path);

      ValidateId_soubor(ctx, path);
      ValidateStav(ctx, path);

      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Each item gets a 1-based position in its path and a 0-based index. An empty or null list
    /// adds no violations, since the element is optional.
    /// </summary>
    public void ValidateChyba_pd(ValidationContext ctx, string path = null)
    {
      if (_chyba_pd != null && _chyba_pd.Count() > 0)
      {
        var i = 0;
        foreach (var v in _chyba_pd)
        {
          v.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}chyba_pd" + "[" + ((int?)(i + 1)) + "]", false, false, i);
          i++;
        }
      }
    }

    public void Validate_as(ValidationContext ctx, string path = null)
    {
      // When `path` is null, the concatenation still gives "/Q{…}as", because a null string
      // concatenates as empty.
      if (@as != null) @as.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}as", false, false, 0);
      else ctx.AddViolation(new SchemaViolation(path + @"/Q{http://tempuri.org/ds032002}as", "Required")
        { XsdPath = XsdFile, XsdLineNr = 207 });
    }

    /// <summary>
    /// `dat_os` is optional, so a null value adds no violation.
    /// </summary>
    public void ValidateDat_os(ValidationContext ctx, string path = null)
    {
      if (_dat_os != null) _dat_os.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dat_os", false, false, 0);
    }

    public void ValidateDat_ps(ValidationContext ctx, string path = null)
    {
      if (_dat_ps != null) _dat_ps.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dat_ps", false, false, 0);
      else ctx.AddViolation(new SchemaViolation(path + @"/Q{http://tempuri.org/ds032002}dat_ps", "Required")
        { XsdPath = XsdFile, XsdLineNr = 408 });
    }

    public void ValidateId_soubor(ValidationContext ctx, string path = null)
    {
      if (id_soubor == null) ctx.AddViolation(new SchemaViolation(path + @"[@id_soubor]", "Required")
        { XsdPath = XsdFile, XsdLineNr = 131 });
    }

    /// <summary>
    /// A null `stav` is reported as Required. A value outside "A", "N" and "O", such as "X", is
    /// reported as an Enumeration violation that carries the bad value.
    /// </summary>
    public void ValidateStav(ValidationContext ctx, string path = null)
    {
      if (stav != null)
      {
        var valid = new[] { "A", "N", "O" };
        if (!valid.Contains(stav ?? ""))
          ctx.AddViolation(new SchemaViolation(path + @"[@stav]", "Enumeration", "new []{\"A\", \"N\", \"O\"}", stav, stav)
            { XsdPath = XsdFile, XsdLineNr = 132 });
      }
      else ctx.AddViolation(new SchemaViolation(path + @"[@stav]", "Required")
        { XsdPath = XsdFile, XsdLineNr = 132 });
    }
    #endregion //Validace

    #region Properties
    /// <summary>
    /// The list is read through the property in `Serialize`, `Validate` and `ToNode`, and a null
    /// list is treated like an empty one.
    /// </summary>
    protected BindingList<chyba_pd> _chyba_pd;
    [Field(Label = "chyba_pd", Optional = true, NodeUri = "http://tempuri.org/ds032002:_pdType:chyba_pd", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public BindingList<chyba_pd> chyba_pd
    {
      get { return _chyba_pd; }
      set
      {
        // Existing items receive this object as their parent. A `ListChanged` handler then gives
        // later-added items the same parent and forwards every list change as a "chyba_pd"
        // notification.
        if (value != _chyba_pd)
        {
          _chyba_pd = value;
          if (value != null)
          {
            foreach (var ti in value)
              ti.__Parent = this;
            chyba_pd.ListChanged += (sender, e) =>
            {
              if (e.ListChangedType == ListChangedType.ItemAdded && chyba_pd[e.NewIndex] != null)
                chyba_pd[e.NewIndex].__Parent = this;
              this.NotifyListener(new PropertyChangedEventArgs("chyba_pd"));
            };
          }
          NotifyPropertyChanged("chyba_pd");
        }
      }
    }

    protected @as __as;
    [Field(Label = "as", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_pdType:as", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public @as @as
    {
      get { return __as; }
      set
      {
        // Reassigning the same instance does nothing and raises no notification.
        if (value != __as)
        {
          __as = value;
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged("as");
        }
      }
    }

    protected dat_os _dat_os;
    [Field(Label = "dat_os", Optional = true, NodeUri = "http://tempuri.org/ds032002:_pdType:dat_os", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public dat_os dat_os
    {
      get { return _dat_os; }
      set
      {
        if (value != _dat_os)
        {
          _dat_os = value;
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged("dat_os");
        }
      }
    }

    protected dat_ps _dat_ps;
    [Field(Label = "dat_ps", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_pdType:dat_ps", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public dat_ps dat_ps
    {
      get { return _dat_ps; }
      set
      {
        if (value != _dat_ps)
        {
          _dat_ps = value;
          if (value != null) value.__Parent = this;
          NotifyPropertyChanged("dat_ps");
        }
      }
    }

    protected string _id_soubor;
    [Field(Label = "id_soubor", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_pdType:id_soubor", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string id_soubor
    {
      get { return _id_soubor; }
      set
      {
        // String `!=` compares by value, so assigning an equal string raises no notification.
        if (value != _id_soubor)
        {
          _id_soubor = value;
          NotifyPropertyChanged("id_soubor");
        }
      }
    }

    protected string _stav;
    [Field(Label = "stav", Enumeration = new[] { "A", "N", "O" }, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_pdType:stav", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
    public string stav
    {
      get { return _stav; }
      set
      {
        if (value != _stav)
        {
          _stav = value;
          NotifyPropertyChanged("stav");
        }
      }
    }
    #endregion //Properties

    #region Base members
    [Field(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_pdType:__Parent")]
    [System.Xml.Serialization.XmlIgnore]
    [NotMapped]
    public object __Parent { get; set; }

    #region CopyTo
    /// <summary>
    /// Maps this object onto the type in the other namespace by creating a fresh destination object
    /// for each child. If anything throws, the exception is recorded on `ctx` and the partly filled
    /// `dest` is still returned.
    /// </summary>
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.pdType CopyTo(
        Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.pdType dest, MappingContext ctx)
    {
      try
      {
        if (chyba_pd != null && chyba_pd.Any())
          dest.chyba_pd = chyba_pd
            .Select(o => o.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.chyba_pdType(), ctx)).ToBindingList();
        if (@as != null)
          dest.@as = @as.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.asType(), ctx);
        if (dat_os != null)
          dest.dat_os = dat_os.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
        if (dat_ps != null)
          dest.dat_ps = dat_ps.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType(), ctx);
        dest.id_soubor = id_soubor;
        dest.stav = stav;
      }
      catch (Exception ex)
      {
        ctx.AddException(ex);
      }
      return dest;
    }
    /// <summary>
    /// If `dest` is already in `ctx.DestInstances`, it is returned unchanged. This keeps a
    /// destination that is reached twice in the graph from being filled again.
    /// </summary>
    public _pdType CopyTo(_pdType dest, MappingContext ctx)
    {
      if(!ctx.DestInstances.Add(dest))
        return dest;
      CopyToAtomic(dest);
      // A null or empty source list leaves `dest.chyba_pd` as it was. The single children, by
      // contrast, are set to null in `dest` when they are null in the source.
      if (chyba_pd != null && chyba_pd.Any())
        dest.chyba_pd = chyba_pd
          .Select(o => o.CopyTo(ctx.GetInstance<chyba_pd>(o), ctx)).ToBindingList();
      if (@as != null)
        dest.@as = @as.CopyTo(ctx.GetInstance<@as>(@as), ctx);
      else dest.@as = null;
      if (dat_os != null)
        dest.dat_os = dat_os.CopyTo(ctx.GetInstance<dat_os>(dat_os), ctx);
      else dest.dat_os = null;
      if (dat_ps != null)
        dest.dat_ps = dat_ps.CopyTo(ctx.GetInstance<dat_ps>(dat_ps), ctx);
      else dest.dat_ps = null;

      ctx.AfterCopy(this, dest);
      return dest;
    }

    /// <summary>
    /// The fresh copy starts with the constructor defaults, which `CopyTo` then overwrites with the
    /// source values or with null.
    /// </summary>
    public object Clone() { return CopyTo(new _pdType(), new MappingContext()); }

    /// <summary>
    /// Copies only the two string attributes and leaves the child objects alone.
    /// </summary>
    public _pdType CopyToAtomic(_pdType dest)
    {
      dest.id_soubor = id_soubor;
      dest.stav = stav;
      return dest;
    }
    #endregion //CopyTo

    /// <summary>
    /// Joins the non-empty renderings with ", ". For example, with `id_soubor` "7", `stav` "A" and
    /// children that render as empty, the result is "7, A".
    /// </summary>
    public override string ToString()
    {
      return new string[] {
    chyba_pd == null ? "" : chyba_pd.Select(o => String.Concat(o)).Join(", "),
    String.Concat(@as),
    String.Concat(dat_os),
    String.Concat(dat_ps),
    id_soubor ?? "",
    stav ?? ""
        }.Where(o => o != "").Join(", ");
    }

    #region Tree
    /// <summary>
    /// If `ctx` already holds a node for this object, that node's children are copied instead of
    /// walking the object again, which also stops repeated or cyclic references from growing
    /// without end.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null) ctx = new MappingContextBase();
      if (_n == null) _n = new Node() { Name = "_pdType" };
      Node typeNode;
      if (ctx.TryGetNode(this, out typeNode))
      {
        _n.AddChildrenFromTypeNode(typeNode);
        return _n;
      }
      else ctx.AddNode(this, _n);

      _n.Add(new Node() { Name = "id_soubor", Label = "id_soubor", Value = id_soubor ?? "", ValueObj = id_soubor, MinOccurs = 1, MaxOccurs = 1 });
      _n.Add(new Node() { Name = "stav", Label = "stav", Value = stav ?? "", ValueObj = stav, MinOccurs = 1, MaxOccurs = 1 });
      if (chyba_pd != null)
      {
        var index = 0;
        // List items that do not implement `ITree` are skipped, and `index` counts only the items
        // that are added.
        foreach (var o in chyba_pd.OfType<ITree>())
        {
          _n.Add(o.ToNode(new Node() { Name = "chyba_pd", Label = "chyba_pd", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
          index++;
        }
      }
      if (@as != null) _n.Add(((ITree)@as).ToNode(new Node() { Name = "as", Label = "as", ValueObj = @as, MinOccurs = 1, MaxOccurs = 1 }, ctx));
      if (dat_os != null) _n.Add(((ITree)dat_os).ToNode(new Node() { Name = "dat_os", Label = "dat_os", ValueObj = dat_os, MinOccurs = 0, MaxOccurs = 1 }, ctx));
      if (dat_ps != null) _n.Add(((ITree)dat_ps).ToNode(new Node() { Name = "dat_ps", Label = "dat_ps", ValueObj = dat_ps, MinOccurs = 1, MaxOccurs = 1 }, ctx));

      _n.ValueObj = this;
      return _n;
    }
    #endregion //Tree
    #endregion //Base members
  }
}
