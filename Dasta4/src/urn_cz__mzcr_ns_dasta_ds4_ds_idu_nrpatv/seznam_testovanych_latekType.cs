/*
 * Holds a list of tested-substance groups under the "skupina" element and moves it between XML,
 * validation paths, a node tree, deep copies and change actions. Deserialize collects child
 * elements for as long as they match "skupina" in the namespace, and Serialize writes each item
 * back the same way. GetActions compares this instance with a newer one, matching items by kod.
 * ProcessDocumentAction applies insert, update and delete actions for the path "skupina" back onto
 * the list. The skupina setter makes this object the __Parent of every item, including items added
 * later through the list.
 */
#pragma warning disable 
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.https___ezprava_net_xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv {
using obvaRel.Util;

/// <summary>
/// <para>NAME: Seznam testovaných látek [seznam_testovanych_latekType]</para>
/// <para>LABEL: Seznam testovaných látek</para>
/// <para>The following classes are automatically generated based on ds_idu_nrpatv-4.08.02.xsd</para>
/// </summary>
[DataContract(Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv", Name = "seznam_testovanych_latekType")]
[Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:seznam_testovanych_latekType", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd")]
public class seznam_testovanych_latekType : INativeSerializable, IValidatable, IVersioned<seznam_testovanych_latekType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
    public event PropertyChangedEventHandler PropertyChanged;
    //This method is called by the Set accessor of each property. The CallerMemberName attribute that is applied to the optional propertyName parameter causes the property name of the caller to be substituted as an argument.
    public seznam_testovanych_latekType()
    {
      // The list is assigned through the setter, so the parent-tracking handler is attached. The
      // bool constructor skips this and leaves skupina null.
      skupina = new BindingList<nrpatvTestovanaSkupinaLatekType>();
      InitDefaults();
    }
    public seznam_testovanych_latekType(bool initDefaults) { if (initDefaults) InitDefaults(); }
    public virtual void InitDefaults() 
    {
    }
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
      // Exceptions thrown by handlers are written to the trace and swallowed, so NotifyListener
      // still runs afterwards.
      try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception x) { System.Diagnostics.Trace.WriteLine(x.ToString()); }
      this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    public virtual void Serialize(XmlWriter xw)
    {
      // A null list writes nothing. Each item is written as its own "skupina" element in the
      // namespace.
      if (skupina != null) foreach (INativeSerializable x in skupina) xw.WriteSerializableElement(x, "skupina", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");;
    }
    public virtual void SerializeAsElement(XmlWriter xw)
    {
      xw.WriteStartElement("seznam_testovanych_latekType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
      Serialize(xw);
      xw.WriteEndElement();
    }
    public static seznam_testovanych_latekType Deserialize(XmlReaderEx xr)
    {
      ///Attributes
      if (xr.MoveToFirstAttribute())
      if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 299 });
      /*Body node:Skupina testovaných látek, obsahující jeden nebo více záznamů skupin testovaných látek.*/;
      seznam_testovanych_latekType x = new seznam_testovanych_latekType();
      // Returns the reader from the attribute to the element itself, so IsEmptyElement and Read
      // act on the element.
      xr.MoveToElement();
      if (!xr.IsEmptyElement)
      {
        // The start depth is recorded so that the recovery loop below can skip forward to this
        // element's end tag.
        var __xr_depth1 = xr.Depth;
        xr.ObjectParsingStart(x);
        xr.Read();
        // The items are gathered in a new list and then assigned through the setter, which gives
        // each of them this object as its parent.
        var f = new BindingList<nrpatvTestovanaSkupinaLatekType>();
        while (nrpatvTestovanaSkupinaLatekType.CanDeserialize(xr, "skupina", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")) f.Add(nrpatvTestovanaSkupinaLatekType.Deserialize(xr));x.skupina = f;;
        // For example, a foreign child element after the groups is recorded as an
        // UnexpectedNodeException. Reading then continues until the depth matches the start depth
        // again, which is this element's end tag.
        if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 299 }); while (xr.Read() && xr.Depth != __xr_depth1); }
      }
      else
        xr.ObjectParsingStart(x);
      // Consumes the end tag or the empty element, so the caller's reader sits on the next node.
      xr.Read();
      xr.ObjectParsingEnd(x);
      return x;
    }
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
      // Only element nodes match. Text, whitespace and end tags return false.
      return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
      // When a derived type calls this, calledFromDerived is true and the before and after hooks
      // are skipped, so they run only once.
      if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
      ValidateSkupina(ctx, path);
      if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    public void ValidateSkupina(ValidationContext ctx, string path = null)
    {
      if (skupina != null && skupina.Count() > 0)
      {
        int __idx = 0;
        // With path "doc", the second item gets
        // "doc/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}skupina[2]". The path uses a 1-based
        // position, while the index argument is 0-based.
        foreach (IValidatable x in skupina) { x.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}skupina[" + (__idx + 1) + "]", false, false, __idx); ++__idx; }
      }
    }
    [XmlIgnore]
    [NotMapped]
    public https___ezprava_net_xsd.BlockType Block { get; set; }
    private https___ezprava_net_xsd.AccessControl _AccessControl;
    [XmlIgnore]
    [NotMapped]
    public https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
    private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    [XmlIgnore]
    [NotMapped]
    public https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
    public void ProcessDocumentAction(DocumentActionType action)
    {
      var __path = action.Path ?? "";
      // Matches only the exact path "skupina". Update and delete find the item whose kod equals
      // action.Key, with a null kod treated as "". Any other path or action kind is ignored.
      if (__path.Length == 7 && __path[0] == 's' && __path[1] == 'k' && __path[2] == 'u' && __path[3] == 'p' && __path[4] == 'i' && __path[5] == 'n' && __path[6] == 'a') { if (action.ActionKind == "insert") skupina.AddRange(UtilIVersioned.GetValues<nrpatvTestovanaSkupinaLatekType>(action)); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<nrpatvTestovanaSkupinaLatekType>(action.ChildBlocks, skupina.GetValue(action.Key, x => x.kod ?? "")); else if (action.ActionKind == "delete") { var __o = skupina.GetValue(action.Key, x => x.kod ?? ""); skupina.Remove(__o); } };
    }
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
      // A non-null argument of another type throws InvalidCastException here. Null passes through
      // and is treated as a new object.
      return GetActions(ctx, (seznam_testovanych_latekType) newVersion);
    }
    public List<DocumentAction> GetActions(ActionsContext ctx, seznam_testovanych_latekType newVersion)
    {
      List<DocumentAction> res = new List<DocumentAction>();
      seznam_testovanych_latekType @this = this;
      if (newVersion == null)
      {
        // A null newVersion means this object is being created. A create action is recorded, then
        // an empty baseline (whose skupina is null) is compared with this object, which yields the
        // actions that fill in its content.
        @this = new seznam_testovanych_latekType(false); newVersion = this;
        UtilIVersioned.AddCreateAction(res, this);
        res.AddRange(@this.GetActions(ctx, newVersion));
        return res;
      }
      // Items are paired by kod, with null treated as "", to decide which ones were inserted,
      // updated or removed.
      res.AddObjectCollectionUpdate<nrpatvTestovanaSkupinaLatekType,string>(ctx, "skupina", @this.skupina, newVersion.skupina, __x => __x.kod ?? "");;;
      return res;
    }
    protected BindingList<nrpatvTestovanaSkupinaLatekType> _skupina;
    [DataMember(Name = "skupina")]
    [Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:seznam_testovanych_latekType:skupina", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_idu_nrpatv-4.08.02.xsd", Label = "skupina", Optional = true)]
    [XmlElement(ElementName = "skupina")]
    public BindingList<nrpatvTestovanaSkupinaLatekType> skupina
    {
      get { return _skupina; }
      // Assigning the same list reference does nothing and raises no event.
      set { if (value != _skupina)
      {
        _skupina = value;
        // On ItemAdded, the new item gets this object as its parent. Every change to the list, of
        // any type, is reported to the listener as "skupina".
        if (value != null) { foreach (nrpatvTestovanaSkupinaLatekType x in value) x.__Parent = this; value.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded && skupina[e.NewIndex] != null) skupina[e.NewIndex].__Parent = this; this.NotifyListener(new PropertyChangedEventArgs("skupina")); }; };NotifyPropertyChanged("skupina"); };
      }
    }
    [XmlIgnore]
    [NotMapped]
    [Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:seznam_testovanych_latekType:__Parent")]
    [DataMember(Name = "__Parent")]
    [XmlElement(ElementName = "__Parent")]
    public object __Parent { get; set; }
   
    public seznam_testovanych_latekType CopyTo(seznam_testovanych_latekType dest, MappingContext ctx)
    {
      // If dest was already copied into within this context, it is returned at once, which stops
      // cycles from recursing.
      if (!ctx.DestInstances.Add(dest)) return dest;
      // Each source item is copied into the instance that the context supplies for it. A null or
      // empty source leaves dest.skupina untouched.
      if (this.skupina != null && skupina.Any()) dest.skupina = (skupina.Select(o => o.CopyTo(ctx.GetInstance<nrpatvTestovanaSkupinaLatekType>(o), ctx)).ToBindingList());
      ctx.AfterCopy(this, dest);
      return dest;
    }
    public object Clone()
    {
      // Each clone uses a fresh context, so instances are never shared between separate Clone
      // calls.
      return this.CopyTo(new seznam_testovanych_latekType(), new MappingContext());
    }
    public seznam_testovanych_latekType CopyToAtomic(seznam_testovanych_latekType dest)
    {
      // Copies no values and returns dest unchanged.
      return dest;
    }
    public override string ToString()
    {
      // Items are joined with ", " and empty results are dropped. A null list gives "".
      string[] __s={skupina == null ? "" : LinqUtil.Join(skupina.Select(o => o + ""), ", ")};return LinqUtil.Join(__s.Where(o => o != ""), ", ");
    }
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
      ctx = ctx ?? new MappingContextBase();
      _n = _n ?? new Node() { Name = "seznam_testovanych_latekType" };
      Node _n2;
      // An object that is already mapped gets a node that only refers to the existing one through
      // TypeNode, instead of being walked again.
      if (ctx.TryGetNode(this, out _n2)) {
        _n.TypeNode = _n2;
        return _n;
      }
      ctx.AddNode(this, _n);
      if (skupina != null)
      {
        int __idx =0;
        // Only items that implement ITree get child nodes, and Index counts just those items.
        foreach (ITree x in skupina.OfType<ITree>()) { _n.Add(x.ToNode(new Node { Name = "skupina", Label = "skupina", ValueObj = x, Index = __idx, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); ++__idx; };
      };
      _n.ValueObj = this;
      return _n;
    }
}

}
