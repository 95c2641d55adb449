using System;
using System.Xml;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.IO;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using obvaRel.Util;
using static obvaRel.Crypto.Cms;

namespace obvaRel.Xsd.https___ezprava_net_xsd
{
  /// <summary>
  /// One block of a versioned document: the actions and access changes of one step, the hashes of
  /// the blocks it follows, and at run time its links to neighbour and child blocks, the object
  /// it changes and its detached CMS signature.
  /// </summary>
  [Field(NodeUri = "https://belrolix.net/xsd:BlockType", XsdFile = @"C:\git\belrolix\obvaRel.Xsd\src\VersionedDocument\generated\obvaRel.Xsd.xsd")]
  public class BlockType : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
  {
    /// <summary>
    /// State of one replay of block chains (ProcessChain): the blocks already applied.
    /// </summary>
    public class Ctx
    {
      public HashSet<BlockType> Visited = new HashSet<BlockType>();
    }

    public BlockType()
    {
      InitDefaults();
    }

    public BlockType(bool initDefaults)
    {
      if (initDefaults) InitDefaults();
    }

    public virtual void InitDefaults()
    {
      this.Id = Guid.NewGuid();
      this.PrevBlockHashes = new BindingList<byte[]>();
      this.DocumentAction = new BindingList<DocumentActionType>();
      this.AccessControlAction = new BindingList<AccessControlActionType>();
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
      try
      {
        if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
      catch (Exception ex)
      {
        System.Diagnostics.Trace.WriteLine(ex.ToString());
      }

      TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }

    #region schema fields
    [Field(Label = "Id", Required = true, Optional = false, NodeUri = "https://belrolix.net/xsd:BlockType:Id")]
    public Guid Id
    {
      get { return _Id; }
      set { if (value != _Id) { _Id = value; NotifyPropertyChanged(); } }
    }
    protected Guid _Id;

    [Field(Label = "Key", Optional = true, NodeUri = "https://belrolix.net/xsd:BlockType:Key")]
    public string Key
    {
      get { return _Key; }
      set { if (value != _Key) { _Key = value; NotifyPropertyChanged(); } }
    }
    protected string _Key;

    [Field(Label = "Type", Optional = true, NodeUri = "https://belrolix.net/xsd:BlockType:Type")]
    public string Type
    {
      get { return _Type; }
      set { if (value != _Type) { _Type = value; NotifyPropertyChanged(); } }
    }
    protected string _Type;

    [Field(Label = "PrevBlockHashes", Optional = true, NodeUri = "https://belrolix.net/xsd:BlockType:PrevBlockHashes")]
    public BindingList<byte[]> PrevBlockHashes
    {
      get { return _PrevBlockHashes; }
      set { if (value != _PrevBlockHashes) { _PrevBlockHashes = value; NotifyPropertyChanged(); } }
    }
    protected BindingList<byte[]> _PrevBlockHashes;

    [Field(Label = "DocumentAction", Optional = true, NodeUri = "https://belrolix.net/xsd:BlockType:DocumentAction")]
    public BindingList<DocumentActionType> DocumentAction
    {
      get { return _DocumentAction; }
      set
      {
        if (value != _DocumentAction)
        {
          _DocumentAction = value;
          if (value != null) foreach (var o in value) o.__Parent = this;
          NotifyPropertyChanged();
        }
      }
    }
    protected BindingList<DocumentActionType> _DocumentAction;

    [Field(Label = "AccessControlAction", Optional = true, NodeUri = "https://belrolix.net/xsd:BlockType:AccessControlAction")]
    public BindingList<AccessControlActionType> AccessControlAction
    {
      get { return _AccessControlAction; }
      set
      {
        if (value != _AccessControlAction)
        {
          _AccessControlAction = value;
          if (value != null) foreach (var o in value) o.__Parent = this;
          NotifyPropertyChanged();
        }
      }
    }
    protected BindingList<AccessControlActionType> _AccessControlAction;

    [System.ComponentModel.DataAnnotations.Schema.NotMapped, System.Xml.Serialization.XmlIgnore]
    [Field(Required = true, Optional = false, NodeUri = "https://belrolix.net/xsd:BlockType:__Parent")]
    public object __Parent { get; set; }
    #endregion

    #region run-time state
    public string Name;
    public IProcessActions Object;
    public ISqlDb SqlDb;
    public bool Processed;
    public List<BlockType> PrevBlocks = new List<BlockType>();
    public List<BlockType> NextBlocks = new List<BlockType>();
    public List<BlockType> ParentBlocks = new List<BlockType>();
    public List<DocumentActionType> ParentActions = new List<DocumentActionType>();

    /// <summary>
    /// The block as signed (XML form) and its detached CMS signature.
    /// </summary>
    public byte[] SignedData;
    public byte[] CmsSignature;
    public SignatureInfo[] SignatureInfos;

    /// <summary>
    /// DER forms of the block used by the ASN.1 storage, and the reduced hash tree that may stand
    /// in for the signature there.
    /// </summary>
    public byte[] RawData;
    public byte[] RawDataWithoutSignature;
    public byte[][][] ReducedHashtree;

    /// <summary>
    /// SHA-256 of the signed data unless set explicitly (the ASN.1 storage sets its own).
    /// </summary>
    public byte[] Hash
    {
      get
      {
        if (_hash == null && SignedData != null)
          using (var sha = SHA256.Create()) _hash = sha.ComputeHash(SignedData);
        return _hash;
      }
      set { _hash = value; }
    }
    byte[] _hash;

    public string HexHash => Hash == null ? null : ConvertUtil.ByteArrayToHexString(Hash, false, false);

    public DateTime? CreatedAt => SignatureInfos == null || SignatureInfos.Length == 0 ? null : SignatureInfos[0].SigningTime;

    public string Summary => (Name ?? ("" + Id)) + " [" + DocumentAction.Select(o => o.ActionKind + " " + o.Path).Join(", ") + "]";
    #endregion

    #region links
    /// <summary>
    /// Makes block a child of this block under action da. With removeOtherParents its earlier
    /// parent links are dropped first (the block moves here).
    /// </summary>
    public void SetChildBlock(BlockType block, DocumentActionType da, bool removeOtherParents = false)
    {
      if (removeOtherParents)
      {
        block.ParentBlocks.Clear();
        block.ParentActions.Clear();
      }
      if (!da.ChildBlocks.Contains(block)) da.ChildBlocks.Add(block);
      if (!block.ParentBlocks.Contains(this)) block.ParentBlocks.Add(this);
      if (!block.ParentActions.Contains(da)) block.ParentActions.Add(da);
    }

    public void SetChildBlocks(IEnumerable<BlockType> blocks, DocumentActionType da, bool removeOtherParents)
    {
      foreach (var b in blocks.ToArray())
        SetChildBlock(b, da, removeOtherParents);
    }

    /// <summary>
    /// Links the child blocks of every action to this block.
    /// </summary>
    public void SetChildBlocks()
    {
      foreach (var da in DocumentAction)
        SetChildBlocks(da.ChildBlocks, da, false);
    }

    /// <summary>
    /// This block follows blocks; their hashes (null while unsigned) become PrevBlockHashes.
    /// </summary>
    public void SetPrevBlocks(IEnumerable<BlockType> blocks)
    {
      PrevBlocks = blocks.Distinct().ToList();
      foreach (var b in PrevBlocks)
        if (!b.NextBlocks.Contains(this)) b.NextBlocks.Add(this);
      PrevBlockHashes = PrevBlocks.Select(o => o.Hash).ToBindingList();
    }

    public void SetPrevBlock(BlockType block)
    {
      SetPrevBlocks(new[] { block });
    }

    /// <summary>
    /// This block and all blocks that follow it.
    /// </summary>
    public BlockType[] GetChain()
    {
      var result = new List<BlockType>();
      var todo = new Queue<BlockType>();
      todo.Enqueue(this);
      while (todo.Count > 0)
      {
        var b = todo.Dequeue();
        if (result.Contains(b)) continue;
        result.Add(b);
        foreach (var n in b.NextBlocks) todo.Enqueue(n);
      }
      return result.ToArray();
    }

    /// <summary>
    /// The last blocks of the chain starting here (those no block follows yet). path names the
    /// collection the caller attaches to; the chain is the same for all paths.
    /// </summary>
    public BlockType[] GetMainChainLeafBlock(string path = null)
    {
      return GetChain().Where(o => o.NextBlocks.Count == 0).ToArray();
    }

    /// <summary>
    /// Addresses of the identities this block grants access to.
    /// </summary>
    public string[] GetAddresses()
    {
      return AccessControlAction.Where(o => o.Deny != true).SelectMany(o => o.Identity).Select(o => o.Address).Where(o => o != null).Distinct().ToArray();
    }
    #endregion

    #region applying
    /// <summary>
    /// The object of type T this block changes; a new one when the block has none yet.
    /// </summary>
    public T GetEmptyObject<T>() where T : class, IProcessActions
    {
      if (Object == null)
      {
        var o = (T)TypeUtil.CreateInstance(typeof(T));
        o.Block = this;
        Object = o;
      }
      return (T)Object;
    }

    /// <summary>
    /// Applies the document actions to Object, once.
    /// </summary>
    public void ApplyChanges()
    {
      if (Processed || Object == null) return;
      foreach (var da in DocumentAction)
        Object.ProcessDocumentAction(da);
      Processed = true;
    }

    /// <summary>
    /// Applies the access control actions to Object's AccessControl.
    /// </summary>
    public void ProcessAcls()
    {
      if (Object == null) return;
      foreach (var acl in AccessControlAction)
        Object.AccessControl.ProcessAcl(acl);
    }

    /// <summary>
    /// After the access changes of this block were made, they are the base of the next diff.
    /// </summary>
    public void UpdateAccessControlPrev()
    {
      if (Object != null)
        Object.AccessControl.CopyTo(Object.AccessControlPrev, new MappingContext());
    }

    /// <summary>
    /// Sets the processed flag of this chain and of the blocks below its actions.
    /// </summary>
    public void SetProcessed(bool processed)
    {
      var visited = new HashSet<BlockType>();
      var todo = new Stack<BlockType>(GetChain());
      while (todo.Count > 0)
      {
        var b = todo.Pop();
        if (!visited.Add(b)) continue;
        b.Processed = processed;
        foreach (var c in b.DocumentAction.SelectMany(o => o.ChildBlocks)) todo.Push(c);
        foreach (var c in b.NextBlocks) todo.Push(c);
      }
    }

    /// <summary>
    /// Replays this block and the blocks that follow it onto one object of type T and returns it.
    /// In memory a block applied before is not applied again; otherwise (blocks read from
    /// storage) every block of the chain is applied.
    /// </summary>
    public T ProcessChain<T>(Ctx ctx, bool inMemory = true) where T : class, IProcessActions
    {
      if (ctx == null) ctx = new Ctx();
      var o = GetEmptyObject<T>();
      foreach (var b in GetChain())
      {
        if (!ctx.Visited.Add(b)) continue;
        b.Object = o;
        if (inMemory && b.Processed) continue;
        foreach (var da in b.DocumentAction)
        {
          da.Ctx = ctx;
          o.ProcessDocumentAction(da);
        }
        b.ProcessAcls();
        b.Processed = true;
      }
      return o;
    }
    #endregion

    #region signing
    /// <summary>
    /// Signs the block (after the blocks it follows, whose hashes it carries): SignedData is its
    /// XML as a Block element, CmsSignature a detached CMS signature of it.
    /// </summary>
    public void Sign(X509Certificate2 cert)
    {
      foreach (var p in PrevBlocks)
        if (p.SignedData == null) p.Sign(cert);
      if (PrevBlocks.Any())
        PrevBlockHashes = PrevBlocks.Select(o => o.Hash).ToBindingList();
      Hash = null;
      using (var ms = new MemoryStream())
      {
        using (var xw = XmlWriter.Create(ms, new XmlWriterSettings { Indent = true }))
        {
          xw.WriteStartElement("Block", "https://belrolix.net/xsd");
          Serialize(xw);
          xw.WriteEndElement();
        }
        SignedData = ms.ToArray();
      }
      CmsSignature = obvaRel.Crypto.Cms.GetSignedCmsDetached(SignedData, cert);
      SignatureInfos = obvaRel.Crypto.Cms.VerifySignedCmsDetached(SignedData, CmsSignature, null);
    }
    #endregion

    #region html and graph
    public string ToHtml(HtmlContext ctx)
    {
      if (!ctx.Visited.Add(this)) return "";
      var r = new StringBuilder();
      r.AppendLine("<div>");
      if (SignatureInfos != null)
        r.AppendLine("<div>" + SignatureInfos.Select(o => o.SigningTime + " " + (o.SigningCert == null ? "" : o.SigningCert.GetNameInfo(X509NameType.SimpleName, false))).Join(", ") + "</div>");
      r.AppendLine(AccessControlAction.ToHtml());
      r.AppendLine(DocumentAction.ToHtml(ctx));
      r.AppendLine("</div>");
      return r.ToString();
    }

    /// <summary>
    /// Writes this block, its actions and its access changes as Graphviz nodes; map gets the node
    /// id of every block by HexHash (or Id while unsigned).
    /// </summary>
    public void AddToDigraph(StringBuilder sb, Dictionary<string, string> map)
    {
      var key = HexHash ?? ("" + Id);
      if (map.ContainsKey(key)) return;
      var id = "b" + map.Count;
      map[key] = id;
      sb.AppendLine(id + "[shape=box,label=\"" + (Name ?? ("" + Id)) + "\"]");
      var i = 0;
      foreach (var da in DocumentAction)
      {
        var daId = id + "a" + i++;
        da.AddToDigraph(sb, daId, map);
        sb.AppendLine(id + "->" + daId);
      }
      i = 0;
      foreach (var acl in AccessControlAction)
      {
        var aclId = id + "c" + i++;
        acl.AddToDigraph(sb, aclId);
        sb.AppendLine(id + "->" + aclId);
      }
      foreach (var p in PrevBlocks)
        if (map.ContainsKey(p.HexHash ?? ("" + p.Id)))
          sb.AppendLine(map[p.HexHash ?? ("" + p.Id)] + "->" + id + "[style=dashed]");
    }
    #endregion

    #region XML
    public virtual void Serialize(XmlWriter xw)
    {
      xw.WriteElement(XmlConvert.ToString(this.Id), "Id", "https://belrolix.net/xsd");
      xw.WriteElement(this.Key, "Key", "https://belrolix.net/xsd");
      xw.WriteElement(this.Type, "Type", "https://belrolix.net/xsd");
      if (this.PrevBlockHashes != null)
        foreach (var h in this.PrevBlockHashes)
          xw.WriteElement(h == null ? "" : Convert.ToBase64String(h), "PrevBlockHashes", "https://belrolix.net/xsd");
      if (this.DocumentAction != null)
        foreach (var o in this.DocumentAction)
          xw.WriteSerializableElement(o, "DocumentAction", "https://belrolix.net/xsd");
      if (this.AccessControlAction != null)
        foreach (var o in this.AccessControlAction)
          xw.WriteSerializableElement(o, "AccessControlAction", "https://belrolix.net/xsd");
    }

    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("BlockType", "https://belrolix.net/xsd");
      this.Serialize(xw);
      xw.WriteEndElement();
    }

    public static BlockType Deserialize(XmlReaderEx xr)
    {
      var o = new BlockType();
      if (!xr.IsEmptyElement)
      {
        var depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        if (xr.IsElement("Id", "https://belrolix.net/xsd"))
          xr.Try(() => o.Id = XmlConvert.ToGuid(xr.ReadElementContentAsString()));
        if (xr.IsElement("Key", "https://belrolix.net/xsd"))
          xr.Try(() => o.Key = xr.ReadElementContentAsString());
        if (xr.IsElement("Type", "https://belrolix.net/xsd"))
          xr.Try(() => o.Type = xr.ReadElementContentAsString());
        var hashes = new BindingList<byte[]>();
        while (xr.IsElement("PrevBlockHashes", "https://belrolix.net/xsd"))
          hashes.Add(Convert.FromBase64String(xr.ReadElementContentAsString()));
        o.PrevBlockHashes = hashes;
        var actions = new BindingList<DocumentActionType>();
        while (DocumentActionType.CanDeserialize(xr, "DocumentAction", "https://belrolix.net/xsd"))
          actions.Add(DocumentActionType.Deserialize(xr));
        o.DocumentAction = actions;
        var acls = new BindingList<AccessControlActionType>();
        while (AccessControlActionType.CanDeserialize(xr, "AccessControlAction", "https://belrolix.net/xsd"))
          acls.Add(AccessControlActionType.Deserialize(xr));
        o.AccessControlAction = acls;
        if (xr.NodeType != XmlNodeType.EndElement)
          while (xr.Read() && xr.Depth != depth) ;
      }
      else
        xr.ObjectParsingStart(o);
      xr.Read();
      xr.ObjectParsingEnd(o);
      return o;
    }

    public static BlockType Deserialize(Stream sr, string path = null)
    {
      using (var xr = XmlReaderEx.Create(sr, null, path))
      {
        BlockType result = null;
        try
        {
          result = Deserialize(xr);
          if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception ex) { xr.AddException(ex); }
        xr.ThrowExceptionsIfAny();
        return result;
      }
    }

    public static BlockType Deserialize(string s) { using (var sr = new MemoryStream(Encoding.UTF8.GetBytes(s))) return Deserialize(sr); }

    public static BlockType DeserializeFromFile(string path)
    {
      using (var fs = File.OpenRead(path))
        return Deserialize(fs);
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == XmlNodeType.Element)); }
    #endregion

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
      var i = 0;
      foreach (var o in DocumentAction)
        o.Validate(ctx, (path == null ? "" : path + "/") + "Q{https://belrolix.net/xsd}DocumentAction[" + (++i) + "]", false, false, i - 1);
      i = 0;
      foreach (var o in AccessControlAction)
        o.Validate(ctx, (path == null ? "" : path + "/") + "Q{https://belrolix.net/xsd}AccessControlAction[" + (++i) + "]", false, false, i - 1);
      if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
    }

    #region copy
    public BlockType CopyTo(BlockType dest, MappingContext ctx)
    {
      CopyToAtomic(dest);
      dest.DocumentAction = DocumentAction.Select(o => o.CopyTo(ctx.GetInstance<DocumentActionType>(o), ctx)).ToBindingList();
      dest.AccessControlAction = AccessControlAction.Select(o => o.CopyTo(ctx.GetInstance<AccessControlActionType>(o), ctx)).ToBindingList();
      ctx.AfterCopy(this, dest);
      return dest;
    }

    public object Clone()
    {
      return CopyTo(new BlockType(), new MappingContext());
    }

    /// <summary>
    /// Copies the plain fields and the signature of the block.
    /// </summary>
    public BlockType CopyToAtomic(BlockType dest)
    {
      dest.Id = Id;
      dest.Key = Key;
      dest.Type = Type;
      dest.Name = Name;
      dest.PrevBlockHashes = PrevBlockHashes.Select(o => o).ToBindingList();
      dest.SignedData = SignedData;
      dest.CmsSignature = CmsSignature;
      dest.SignatureInfos = SignatureInfos;
      dest.Hash = _hash;
      return dest;
    }

    /// <summary>
    /// Gives dest the same place in the chain as this block.
    /// </summary>
    public void CopyChain(BlockType dest)
    {
      dest.SetPrevBlocks(PrevBlocks);
      foreach (var n in NextBlocks)
        n.SetPrevBlocks(n.PrevBlocks.Concat(new[] { dest }));
    }
    #endregion

    public override string ToString()
    {
      return Summary;
    }

    public Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      if (ctx == null) ctx = new MappingContextBase();
      Node n;
      if (ctx.TryGetNode(this, out n))
        return n;
      if (_n == null) _n = new Node { Name = "BlockType" };
      _n.Add(new Node { Name = "Id", Label = "Id", Value = "" + Id, ValueObj = Id, MinOccurs = 1, MaxOccurs = 1 });
      if (Key != null) _n.Add(new Node { Name = "Key", Label = "Key", Value = Key, ValueObj = Key, MinOccurs = 0, MaxOccurs = 1 });
      if (Type != null) _n.Add(new Node { Name = "Type", Label = "Type", Value = Type, ValueObj = Type, MinOccurs = 0, MaxOccurs = 1 });
      if (PrevBlockHashes.Any()) _n.Add(new Node { Name = "PrevBlockHashes", Label = "PrevBlockHashes", Value = PrevBlockHashes.Select(o => o == null ? "" : Convert.ToBase64String(o)).Join(", "), ValueObj = PrevBlockHashes, MinOccurs = 0, MaxOccurs = int.MaxValue });
      var i = 0;
      foreach (var o in DocumentAction)
        _n.Add(o.ToNode(new Node { Name = "DocumentAction", Label = "DocumentAction", ValueObj = o, Index = i++, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
      i = 0;
      foreach (var o in AccessControlAction)
        _n.Add(o.ToNode(new Node { Name = "AccessControlAction", Label = "AccessControlAction", ValueObj = o, Index = i++, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
      _n.ValueObj = this;
      return ctx.AddNode(this, _n);
    }
  }
}
