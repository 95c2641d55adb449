/*
 * Models an element with three required strings, jmeno, prijmeni and dar_id, and moves it between
 * XML, a validation report, a list of document actions and a node tree. Deserialize fills the
 * properties from a reader, and Serialize writes them back in the same order. Validate checks the
 * schema length limits. GetActions and ProcessDocumentAction are the two halves of a
 * diff-and-apply cycle. All writes go through property setters, so each real change raises
 * PropertyChanged and NotifyListener.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;

#pragma warning disable 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
[DataContract(Name="darType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
[obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:darType")]
public class darType : INativeSerializable,IValidatable,IVersioned<darType>,IProcessActions,ITree,INotifyPropertyChanged,ICloneable {


/// <summary>
/// Runs the virtual InitDefaults, which is empty here. GetActions uses the bool overload to get a
/// blank instance without it.
/// </summary>
public darType() {
    InitDefaults();
}

public darType(bool initDefaults) {
    if(initDefaults)
        InitDefaults();
}

public virtual void InitDefaults() {
}

/// <summary>
/// Backing delegate for the event. The NonSerialized attribute on the field keeps it out of
/// serialization, and the accessors update it with Interlocked instead of a lock.
/// </summary>
[field: NonSerialized]
PropertyChangedEventHandler _propertyChanged;
#region INotifyPropertyChanged Members
/// <summary>
/// Occurs when a property value changes.
/// </summary>
public event PropertyChangedEventHandler PropertyChanged {
    // Lock-free subscribe: combine with a snapshot, publish with CompareExchange, and retry if
    // another thread replaced the field in between, so concurrent adds are never lost.
    add {
        var current = _propertyChanged;
        PropertyChangedEventHandler previous;
        do {
            previous = current;
            var combined = (PropertyChangedEventHandler)Delegate.Combine(previous, value);
            current = Interlocked.CompareExchange(ref _propertyChanged, combined, previous);
        } while (current != (object)previous);
    }
    // Same retry loop for unsubscribe. Removing a handler that is not in the list leaves the
    // delegate unchanged, so the loop ends after one pass.
    remove {
        var current = _propertyChanged;
        PropertyChangedEventHandler previous;
        do {
            previous = current;
            var removed = (PropertyChangedEventHandler)Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange(ref _propertyChanged, removed, previous);
        } while (current != (object)previous);
    }
}

/// <summary>
/// Raises the PropertyChanged event.
/// </summary>
/// <param name="propertyName">Name of the property.</param>
protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
    // A throwing subscriber is only traced, so it cannot abort the setter that called this, and
    // NotifyListener still runs afterwards.
    try
    {
        // Local copy, so an unsubscribe between the null check and the call cannot cause a call
        // through null.
        var h = _propertyChanged;
        if(h != null)
            h(this, new PropertyChangedEventArgs(propertyName));
    }
    catch(Exception ex)
    {
        Trace.WriteLine(ex.ToString());
    }
    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
}
#endregion
/// <summary>
/// Writes only the three children, in schema order, without a wrapper. The caller supplies the
/// enclosing element, as SerializeAsElement does.
/// </summary>
public virtual void Serialize(XmlWriter xw) {
    XmlUtil.WriteElement(xw, jmeno, "jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    XmlUtil.WriteElement(xw, prijmeni, "prijmeni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    XmlUtil.WriteElement(xw, dar_id, "dar_id", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
}

public virtual void SerializeAsElement(XmlWriter xw) {
    xw.WriteStartElement("darType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    Serialize(xw);
    xw.WriteEndElement();
}

/// <summary>
/// Expects the reader on the start of the element. Problems are recorded with AddException rather
/// than thrown, so the returned object may be only partly filled.
/// </summary>
public static darType Deserialize(XmlReaderEx xr) {
    var o = new darType() ;
    // When using this call, you *MUST* ensure that XmlReader is positioned on an Element, not on the Document itself nor %&!#..
    // If this method/action is moved to upper level of the type hierarchy, this check can/should be removed.
    if (xr.MoveToFirstAttribute()) {
        // Only the first attribute is inspected. Anything but a namespace declaration or an XML
        // Schema instance attribute is recorded as unexpected.
        if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
            xr.AddException(new UnexpectedAttributeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1078 });
    }
    // Return from the attribute to the element, so IsEmptyElement and Depth describe the element
    // itself.
    xr.MoveToElement();
    if (!xr.IsEmptyElement) {
        // The element's depth is kept so the recovery loop can skip to its own closing tag.
        var depth = xr.Depth;
        xr.ObjectParsingStart(o);
        xr.Read();
        // Children are matched in fixed order. A missing child leaves its property null. A child
        // out of order no longer matches and falls through to the unexpected-node branch.
        if (xr.IsElement("jmeno", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
            xr.Try(() => o.jmeno = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1080);
        if (xr.IsElement("prijmeni", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
            xr.Try(() => o.prijmeni = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1081);
        if (xr.IsElement("dar_id", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
            xr.Try(() => o.dar_id = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1082);
        // After the three known children the reader must be on the closing tag. Any extra content
        // is reported and then skipped.
        if (xr.NodeType != XmlNodeType.EndElement) {
            xr.AddException(new UnexpectedNodeException(xr) { XsdPath="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1078 });
            // Dont let incompletely parsed data damage our logic -> seek to end element
            while (xr.Read() && xr.Depth != depth) {}
        }
    } else {
        // An empty element still gets ObjectParsingStart, so every start is paired with the
        // ObjectParsingEnd below.
        xr.ObjectParsingStart(o);
    }
    // Steps past the end tag or the empty element, leaving the caller on the following node.
    xr.Read();
    xr.ObjectParsingEnd(o);
    return o;
}

#region IValidatable Members
/// <summary>
/// True only when the reader is on an element start whose name and namespace both match. Attribute,
/// text and end nodes give false.
/// </summary>
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
    return xr.NamespaceURI == ns && xr.LocalName == localName && (xr.NodeType == XmlNodeType.Element);
}

/// <summary>
/// With calledFromDerived set, a subclass can reuse these field checks without the before and after
/// hooks on ctx firing twice.
/// </summary>
public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
    if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
    ValidateJmeno(ctx, path);
    ValidatePrijmeni(ctx, path);
    ValidateDar_id(ctx, path);
    if (!calledFromDerived) ctx.Validate(this, path, anonymous);
}
/// <summary>
/// Null gives a Required violation; otherwise the length must be 1 to 40. For example, "" reports
/// MinLength with length 0, and a 41-character value reports MaxLength with 41. The field step is
/// appended to path, so a null path yields just "/Q{...}jmeno".
/// </summary>
public void ValidateJmeno(ValidationContext ctx, string path = null) {
    if (jmeno != null) {
        if (jmeno.Length < 1)
            ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jmeno","MinLength","1",jmeno.Length,jmeno) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1080});
        if (jmeno.Length > 40)
            ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jmeno","MaxLength","40",jmeno.Length,jmeno) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1080});
    } else {
        ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}jmeno","Required",null,null,null) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1080});
    }
}
/// <summary>
/// Same rule as jmeno: required, with a length of 1 to 40.
/// </summary>
public void ValidatePrijmeni(ValidationContext ctx, string path = null) {
    if (prijmeni != null) {
        if (prijmeni.Length < 1)
            ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijmeni","MinLength","1",prijmeni.Length,prijmeni) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1081});
        if (prijmeni.Length > 40)
            ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijmeni","MaxLength","40",prijmeni.Length,prijmeni) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1081});
    } else {
        ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}prijmeni","Required",null,null,null) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1081});
    }
}
/// <summary>
/// Required, with a length of 1 to 10. An 11-character id reports MaxLength with 11.
/// </summary>
public void ValidateDar_id(ValidationContext ctx, string path = null) {
    if (dar_id != null) {
        if (dar_id.Length < 1)
            ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dar_id","MinLength","1",dar_id.Length,dar_id) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1082});
        if (dar_id.Length > 10)
            ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dar_id","MaxLength","10",dar_id.Length,dar_id) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1082});
    } else {
        ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dar_id","Required",null,null,null) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr=1082});
    }
}
#endregion

private BlockType _block;
[NotMapped()]
[XmlIgnore()]
public BlockType Block {
    get { return _block; }
    set { _block = value; }
}

/// <summary>
/// Created on first read and never replaced, so the getter never returns null; there is no setter.
/// </summary>
private AccessControl _AccessControl;
[NotMapped()]
[XmlIgnore()]
public AccessControl AccessControl {
    get {
        return _AccessControl ?? (_AccessControl = new AccessControl());
    }
}

/// <summary>
/// A separate lazily created instance, independent of AccessControl.
/// </summary>
private AccessControl _AccessControlPrev;
[XmlIgnore()]
[NotMapped()]
public AccessControl AccessControlPrev {
    get {
        return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
    }
}

/// <summary>
/// Applies one update action by comparing Path character by character with the three field names.
/// Any other path is ignored, including the empty one used when Path is null. The value goes
/// through the setter, so listeners are notified.
/// </summary>
public void ProcessDocumentAction(DocumentActionType action) {
    var path = action.Path ?? "";
    if (path.Length == 5 && path[0] == 'j' && path[1] == 'm' && path[2] == 'e' && path[3] == 'n' && path[4] == 'o') {
        this.jmeno = action.Value._choice_0.StringValue;
    } else if (path.Length == 8 && path[0] == 'p' && path[1] == 'r' && path[2] == 'i' && path[3] == 'j' && path[4] == 'm' && path[5] == 'e' && path[6] == 'n' && path[7] == 'i') {
        this.prijmeni = action.Value._choice_0.StringValue;
    } else if (path.Length == 6 && path[0] == 'd' && path[1] == 'a' && path[2] == 'r' && path[3] == '_' && path[4] == 'i' && path[5] == 'd') {
        this.dar_id = action.Value._choice_0.StringValue;
    }
}

/// <summary>
/// Casts the argument, so a non-null object of another type throws InvalidCastException.
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
    return GetActions(ctx, (darType)newVersion);
}
/// <summary>
/// Emits one update for each field whose value differs, by ordinal string comparison. With
/// newVersion null, it adds a create action for this and then diffs a blank instance against this.
/// For example, jmeno "A" with the other two null gives a create plus one update for jmeno from
/// null to "A".
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, darType newVersion) {
    var al = new List<DocumentAction>();
    var currentVersion = this;
    if (newVersion == null) {
        currentVersion = new darType(initDefaults: false);
        newVersion = this;
        al.AddCreateAction(this);
        al.AddRange(currentVersion.GetActions(ctx, newVersion));
        return al;
    }
    if (currentVersion.jmeno != newVersion.jmeno) al.AddUpdate("jmeno", currentVersion.jmeno, newVersion.jmeno);
    if (currentVersion.prijmeni != newVersion.prijmeni) al.AddUpdate("prijmeni", currentVersion.prijmeni, newVersion.prijmeni);
    if (currentVersion.dar_id != newVersion.dar_id) al.AddUpdate("dar_id", currentVersion.dar_id, newVersion.dar_id);
    return al;
}
protected string _jmeno;
[XmlElement(ElementName="jmeno")]
[DataMember(Name="jmeno")]
[obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:darType:jmeno", Label="jmeno", Required=true, Optional=false, MinLength=1, MaxLength=40)]
[MaxLength(40)]
public string jmeno {
    get { return _jmeno; }
    set {
        // Value comparison of strings: assigning an equal string raises no notification.
        if (value != _jmeno) {
            _jmeno = value;
            NotifyPropertyChanged();
        }
    }
}

protected string _prijmeni;
[XmlElement(ElementName="prijmeni")]
[DataMember(Name="prijmeni")]
[obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:darType:prijmeni", Label="prijmeni", Required=true, Optional=false, MinLength=1, MaxLength=40)]
[MaxLength(40)]
public string prijmeni {
    get { return _prijmeni; }
    set {
        // Same change-only notification as jmeno.
        if (value != _prijmeni) {
            _prijmeni = value;
            NotifyPropertyChanged();
        }
    }
}

protected string _dar_id;
[XmlElement(ElementName="dar_id")]
[DataMember(Name="dar_id")]
[obvaRel.Util.Field(XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:darType:dar_id", Label="dar_id", Required=true, Optional=false, MinLength=1, MaxLength=10)]
[MaxLength(10)]
public string dar_id {
    get { return _dar_id; }
    set {
        // Same change-only notification as jmeno.
        if (value != _dar_id) {
            _dar_id = value;
            NotifyPropertyChanged();
        }
    }
}

/// <summary>
/// Parent link. Serialize does not write it, and CopyToAtomic does not copy it.
/// </summary>
private object _parent;
[XmlElement(ElementName="__Parent")]
[DataMember(Name="__Parent")]
[NotMapped()]
[XmlIgnore()]
[obvaRel.Util.Field(XsdFile=null, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:darType:__Parent", Required=true, Optional=false)]
public object __Parent {
    get { return _parent; }
    set { _parent = value; }
}

/// <summary>
/// DestInstances works as a visited set. A destination already copied into is returned at once,
/// which stops cycles in object graphs.
/// </summary>
public darType CopyTo(darType dest, MappingContext ctx) {
    if (!ctx.DestInstances.Add(dest)) return dest; // avoid recursion
    CopyToAtomic(dest);
    ctx.AfterCopy(this, dest);
    return dest;
}

/// <summary>
/// Uses a fresh context each time. Only the three strings are copied; subscribers, parent, Block
/// and access controls are not.
/// </summary>
public object Clone() {
     return CopyTo(new darType(), new MappingContext());
}

/// <summary>
/// Assigns through the setters, so the destination raises PropertyChanged for each value that
/// changes. There is no visited check here.
/// </summary>
public darType CopyToAtomic(darType dest) {
    dest.jmeno = jmeno;
    dest.prijmeni = prijmeni;
    dest.dar_id = dar_id;
    return dest;
}
/// <summary>
/// Nulls and empty strings are dropped, and the rest are joined with ", ". For example, "A", null,
/// "7" gives "A, 7".
/// </summary>
public override string ToString() {
    string[] s = new string[]{jmeno ?? "", prijmeni ?? "", dar_id ?? ""};
    return LinqUtil.Join(s.Where(o => o != ""), ", ");
}

/// <summary>
/// Builds a node with three leaf children. If ctx already mapped this instance, the node only
/// points to that earlier node through TypeNode and gets no children, so shared references are
/// expanded once.
/// </summary>
public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
    if (ctx == null) ctx = new MappingContextBase();
    if (_n == null) _n = new Node { Name = "darType" };
    
    Node extN;
    if (ctx.TryGetNode(this, out extN)) {
        _n.TypeNode = extN;
        return _n;
    }
    
    // Registered before the children are added, so any re-entry for this instance finds the node.
    ctx.AddNode(this, _n);
    // Value turns null into "" while ValueObj keeps the null, so consumers can tell a missing
    // value from an empty one.
    _n.Add(new Node { Name = "jmeno", Label = "jmeno", Value = jmeno ?? "", ValueObj = jmeno, MinOccurs = 1, MaxOccurs = 1 });
    _n.Add(new Node { Name = "prijmeni", Label = "prijmeni", Value = prijmeni ?? "", ValueObj = prijmeni, MinOccurs = 1, MaxOccurs = 1 });
    _n.Add(new Node { Name = "dar_id", Label = "dar_id", Value = dar_id ?? "", ValueObj = dar_id, MinOccurs = 1, MaxOccurs = 1 });
    _n.ValueObj = this;
    return _n;
}
}
} // namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
#pragma warning restore 1591
