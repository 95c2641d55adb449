/*
 * Holds a required, repeatable list of nrpatvDiagnozaType entries for one XML element. It moves
 * this list between XML, schema validation, version diffs, deep copies and a display node tree.
 * Deserialize reads consecutive "diagnoza" children and Serialize writes them back in list order.
 * GetActions turns the differences between two versions into document actions, and
 * ProcessDocumentAction applies insert or delete actions back onto the list. Items in a list
 * assigned through the diagnoza setter, and items added to it later, get this object as __Parent.
 */
using obvaRel.Xsd;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using obvaRel.Util;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Xml;


namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrpatv {
[System.Runtime.Serialization.DataContractAttribute(Name = "seznam_diagnozType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv")]
[obvaRel.Util.FieldAttribute(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:seznam_diagnozType", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd")]
public class seznam_diagnozType : INativeSerializable, IValidatable, IVersioned<seznam_diagnozType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable  {

/// <summary>
/// Assigns the empty list through the property setter, so the ListChanged hook is attached from the
/// start, and only then runs InitDefaults.
/// </summary>
public seznam_diagnozType()               {
this.diagnoza = new BindingList<nrpatvDiagnozaType>();
InitDefaults();
}

/// <summary>
/// Leaves diagnoza null and attaches no hook. GetActions uses it with false to build an empty old
/// version for comparison.
/// </summary>
public seznam_diagnozType(bool initDefaults)               {
if (initDefaults) InitDefaults();
}

public virtual void InitDefaults() {
}

private System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
/// <summary>
/// Add and remove combine the delegate into a new one and swap it in with CompareExchange, retrying
/// if another thread changed _PropertyChanged in between, so concurrent subscriptions are not lost.
/// </summary>
public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
add {
     System.ComponentModel.PropertyChangedEventHandler handler2;
     System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
     do {
         handler2 = handler;
         System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(handler2, value);
         handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref _PropertyChanged, handler3, handler2);
     }
     while (handler != handler2);
}
remove {
     System.ComponentModel.PropertyChangedEventHandler handler2;
     System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
     do {
         handler2 = handler;
         System.ComponentModel.PropertyChangedEventHandler handler3 = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(handler2, value);
         handler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref _PropertyChanged, handler3, handler2);
     }
     while (handler != handler2);
}
}

/// <summary>
/// A subscriber's exception is written to Trace and swallowed, so the tree listener below is still
/// notified.
/// </summary>
protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
{
    try
    {
        if (_PropertyChanged != null) _PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }
    catch (Exception exc)
    {
        System.Diagnostics.Trace.WriteLine(exc.ToString());
    }
    TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
}

/// <summary>
/// Writes only the content, one "diagnoza" element per item. The enclosing element comes from
/// SerializeAsElement or the caller. A null list writes nothing.
/// </summary>
public virtual void Serialize(System.Xml.XmlWriter xw)
  {
    if (diagnoza != null)

    {
        foreach(INativeSerializable o in diagnoza)
        {
            XmlUtil.WriteSerializableElement(xw, o, "diagnoza", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
        }
    }
  }

public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
  {
    xw.WriteStartElement("seznam_diagnozType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv");
    Serialize(xw);
    xw.WriteEndElement();
  }

public static seznam_diagnozType Deserialize(XmlReaderEx xr)   {
    // Only the first attribute is checked. One outside the xmlns and XML Schema instance
    // namespaces is recorded on the reader rather than thrown.
    if (xr.MoveToFirstAttribute())
    {
        if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
            && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
        xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 314});
    }
    // Created with the default constructor, so even an empty element yields an empty list, not
    // null.
    var objInst = new seznam_diagnozType();
    xr.MoveToElement();
    if (!xr.IsEmptyElement)
    {
        // The element's own depth is kept so unexpected content can be skipped up to its end tag.
        var entryDepth = xr.Depth;
        xr.ObjectParsingStart(objInst);
        xr.Read();
        var diagnozaColl = new BindingList<nrpatvDiagnozaType>();

        // Reads matching siblings until the first node that is not a "diagnoza" element in this
        // namespace. The finished list is assigned once through the setter, which sets every
        // item's parent.
        while (nrpatvDiagnozaType.CanDeserialize(xr, "diagnoza", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv"))
        {
            diagnozaColl.Add(nrpatvDiagnozaType.Deserialize(xr));
        }
        objInst.diagnoza = diagnozaColl;

        // Any other node after the items is reported, then skipped by reading until the depth
        // falls back to entryDepth, which is the end tag.
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
        {
            xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 314});
            while (xr.Read() && xr.Depth != entryDepth)
            { /* go to the end element */ }
        }
    }
    else
        xr.ObjectParsingStart(objInst);
    // Steps past the end tag, or past the empty element, so the caller's reader sits on the next
    // node.
    xr.Read();
    xr.ObjectParsingEnd(objInst);
    return objInst;
  }

/// <summary>
/// Only inspects the current node; the reader is not advanced.
/// </summary>
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
    return xr.NamespaceURI == ns
        && xr.LocalName == localName
        && xr.NodeType == System.Xml.XmlNodeType.Element;
}
/// <summary>
/// When calledFromDerived is true, the context's before and after hooks are left to the derived
/// type so they run once.
/// </summary>
public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
ValidateDiagnoza(ctx, path);
if (!calledFromDerived) ctx.Validate(this, path, anonymous);
}

public void ValidateDiagnoza(obvaRel.Xsd.ValidationContext ctx, string path = null) {

// A null or empty list gives one "Required" violation. Otherwise, for example, two items under
// path "p" are validated as "p/Q{...}diagnoza[1]" and "[2]" with itemIdx 0 and 1.
if (diagnoza != null && diagnoza.Count() > 0)

{
    int itemIdx = 0;

    foreach (var item in diagnoza)
    {
        item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}diagnoza[" + (itemIdx+1) + "]"
            , false, false, itemIdx); itemIdx++;
    }
}

else

  ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv}diagnoza", "Required") {XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd", XsdLineNr = 316});

}

#region ITree helpers
private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
[NotMapped]
[XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
{
   get { return _Block; }
   set { _Block = value; }
}

private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
[NotMapped]
[XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
{
   get
   {
        // Created lazily on first read. Like AccessControlPrev, it is excluded from XML and
        // mapping.
        if (_AccessControl == null) _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
        return _AccessControl;
   }
}

private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
[XmlIgnore]
[NotMapped]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
{
        get
        {
            if (_AccessControlPrev == null) _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
            return _AccessControlPrev;
        }
}

public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
    var field = action.Path ?? "";
    // Compares the path with "diagnoza" one character at a time. Any other path, including null
    // (turned into ""), is ignored.
    if (field.Length == 8 && 
        field[0] == 'd' &&
        field[1] == 'i' &&
        field[2] == 'a' &&
        field[3] == 'g' &&
        field[4] == 'n' &&
        field[5] == 'o' &&
        field[6] == 'z' &&
        field[7] == 'a') {
    if (action.ActionKind == "insert") {
        // Insert appends the action's values to the end of the list.
        LinqUtil.AddRange<nrpatvDiagnozaType>(diagnoza, UtilIVersioned.GetValues<nrpatvDiagnozaType>(action));
}
else if (action.ActionKind == "delete") {
    // Delete takes the first previous value and removes the single item that GetActions finds no
    // differences from. Single throws if no item or more than one item matches.
    var val = (nrpatvDiagnozaType)(action.PrevValue._choice_0.AnyValue[0]);
    var item = (diagnoza.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0));
    diagnoza.Remove(item);
}
}
}

public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
    return GetActions(ctx, (seznam_diagnozType)newVersion);
}

public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, seznam_diagnozType newVersion) {
    var res = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
    var oldVersion = this;

    // A null new version means creation. It emits a create action, then diffs an empty instance
    // against this one, so the current items are reported as changes from an empty list.
    if (newVersion == null)
    {
        oldVersion = new seznam_diagnozType(false);
        newVersion = this;
        UtilIVersioned.AddCreateAction(res, this);
        res.AddRange(oldVersion.GetActions(ctx, newVersion));
        return res;
    }

    UtilIVersioned.AddObjectCollectionUpdate<nrpatvDiagnozaType>(res, ctx, "diagnoza", oldVersion.diagnoza, newVersion.diagnoza);
    return res;
}

[obvaRel.Util.FieldAttribute(Label = "diagnoza", MinOccurs = 1, MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:seznam_diagnozType:diagnoza", XsdFile = @"C:\hg\dasta4\ds042702\xsd\ds_idu_nrpatv-4.08.02.xsd")]
[DataMember(Name="diagnoza")]
[XmlElement(ElementName="diagnoza")]
public System.ComponentModel.BindingList<nrpatvDiagnozaType> diagnoza {
   get { return _diagnoza; }
   // Assigning the same list reference does nothing. Assigning null still raises PropertyChanged.
   set { if (value != _diagnoza) { _diagnoza = value;if (value != null) { foreach (var o in value) {o.__Parent = this;}
            diagnoza.ListChanged += (sender, e) =>
            { if (e.ListChangedType == ListChangedType.ItemAdded && diagnoza[e.NewIndex] != null)
            {
                diagnoza[e.NewIndex].__Parent = this;
            }
            // Every kind of list change, not only additions, notifies the tree listener.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("diagnoza"));
            };
        }
        NotifyPropertyChanged("diagnoza");
    } } }
protected System.ComponentModel.BindingList<nrpatvDiagnozaType> _diagnoza;

[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrpatv:seznam_diagnozType:__Parent")]
[XmlElement(ElementName = "__Parent")]
[NotMapped]
[DataMember(Name="__Parent")]
[XmlIgnore]
public object __Parent {
   get { return ___Parent; }
   set { ___Parent = value; }
}
private object ___Parent;
#endregion
public seznam_diagnozType CopyTo(seznam_diagnozType dest, MappingContext ctx) {
// DestInstances works as a visited set: a destination already filled in this context is returned
// at once, which stops repeated or cyclic copying.
if (!ctx.DestInstances.Add(dest)) return dest;

// Each item is copied into the instance ctx hands out for it, so an item reached twice maps to one
// copy. A null or empty source leaves dest's list as it is.
if (diagnoza != null && diagnoza.Any()) dest.diagnoza = diagnoza.Select(o => o.CopyTo(ctx.GetInstance<nrpatvDiagnozaType>(o), ctx)).ToBindingList();

ctx.AfterCopy(this, dest);
return dest;
}
public object Clone()
{
    // A fresh context makes this a full deep copy into a new instance.
    return CopyTo(new seznam_diagnozType(), new MappingContext());
}

/// <summary>
/// Copies nothing and returns dest unchanged.
/// </summary>
public seznam_diagnozType CopyToAtomic(seznam_diagnozType dest) {
return dest;
}

public override string ToString() {
    // Items are formatted and joined with ", ", and empty parts are dropped from the result.
    var parts = new string[] {
    diagnoza == null ? "" : System.String.Join(", ", diagnoza.Select(o => string.Format("{0}", o))),
};
    return System.String.Join(", ", parts.Where(o => o != ""));
}
public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
    if (ctx == null) ctx = new MappingContextBase();
    if (_n == null) _n = new Node() {Name = "seznam_diagnozType"};
    Node typeNode;
    // If this object already has a node in ctx, the given node only points to it through TypeNode
    // instead of expanding again, which stops cycles.
    if (ctx.TryGetNode(this, out typeNode))
    {
       _n.TypeNode = typeNode;
       return _n;
    }
    ctx.AddNode(this, _n);
    if (diagnoza!= null) {
    var idx = 0;
    // Only items that implement ITree get child nodes, and idx counts only those.
    foreach (var ch in diagnoza.OfType<ITree>())
    { _n.Add(ch.ToNode(new Node() {Name="diagnoza", Label="diagnoza", ValueObj=ch, Index=idx, MinOccurs=1, MaxOccurs=Int32.MaxValue}, ctx)); idx++; }
    }
    _n.ValueObj = this;
    return _n;
}
}
}
