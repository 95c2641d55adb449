/*
 * Holds one XML element whose only content is the string field typ_platby, which must be one of
 * four fixed codes. Deserialize reads it from an XmlReaderEx and records unexpected attributes or
 * nodes on the reader instead of throwing, while Serialize writes the child back out. Validate
 * checks presence and the allowed codes, GetActions turns differences between two versions into
 * update actions, and ProcessDocumentAction applies such an action back to the field. The setter
 * raises PropertyChanged only on a real change, and CopyTo, Clone and ToNode use a context object
 * so an instance already handled is not processed again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading;
using System.Diagnostics;
using obvaRel.Util;
using System.Runtime.CompilerServices;
using System.Numerics;
using System.Xml.Schema;


using obvaRel.Xsd;

using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
[DataContract(Name = "samoplatceType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
[obvaRel.Util.Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:samoplatceType", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
/// <summary>
/// C{urn:cz-mzcr:ns:dasta:ds4:ds_ip}samoplatceType
/// </summary>
public class samoplatceType: obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<samoplatceType>, System.ICloneable, obvaRel.Xsd.IProcessActions
, System.ComponentModel.INotifyPropertyChanged, obvaRel.Xsd.ITree {
    /// <summary>
    /// Backing delegate for PropertyChanged; the accessors below update it without taking a lock.
    /// </summary>
    PropertyChangedEventHandler _propertyChanged;
    /// <summary>
    /// Event raised when simple child property changes or if 
    /// DefaultSignature is changed
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
        add {
            PropertyChangedEventHandler comparand;
            PropertyChangedEventHandler value2;
            PropertyChangedEventHandler value3 = _propertyChanged;
            // Combine the handler with a snapshot, then CompareExchange stores the result only if
            // the field still holds that snapshot; if another thread changed it meanwhile, the
            // returned value differs and the loop retries from that newer value.
            do {
                comparand = value3;
                value2 = (PropertyChangedEventHandler)Delegate.Combine(comparand, value);
                value3 = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, value2, comparand);
            } while (value3 != comparand);
        }
        remove{
            PropertyChangedEventHandler comparand;
            PropertyChangedEventHandler value2;
            PropertyChangedEventHandler value3 = _propertyChanged;
            // Same retry loop for removal; removing a handler that was never added leaves the
            // delegate unchanged.
            do {
                comparand = value3;
                value2 = (PropertyChangedEventHandler)Delegate.Remove(comparand, value);
                value3 = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, value2, comparand);
            } while (value3 != comparand);
        }
    }
    
    /// <summary>
    /// C#UI friendly event listener. Note that if false == 
    /// *IsServerSide,* you should make sure that events are
    /// registered on the GUI thread, otherwise you will get a
    /// "Cross-thread operation not valid" message.
    /// </summary>
    /// <param name="propertyName"></param>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
        try{
            // Read into a local so a concurrent remove between the null check and the call cannot
            // lead to invoking null.
            PropertyChangedEventHandler t = _propertyChanged;
            if (t != null) 
                t(this, new PropertyChangedEventArgs(propertyName));
        } catch (Exception ex) {
            // Handler exceptions are traced, not rethrown, so a failing listener cannot abort the
            // setter; the tree notification below still runs.
            System.Diagnostics.Trace.WriteLine(ex.ToString());
        }
        TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
    }

    public samoplatceType() {
        InitDefaults();
    }

    /// <summary>
    /// Passing false skips InitDefaults; GetActions uses this to get an empty baseline to diff
    /// against.
    /// </summary>
    public samoplatceType(bool initDefaults) {
        if(initDefaults)
            InitDefaults();
    }
    
    public virtual void InitDefaults() {
    }
    
    /// <summary>
    /// Writes only the child element, with no wrapper; the caller supplies the enclosing element,
    /// as SerializeAsElement does.
    /// </summary>
    public virtual void Serialize(XmlWriter xw) {
        XmlUtil.WriteElement(xw, typ_platby, "typ_platby", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }
    
    public virtual void SerializeAsElement(XmlWriter xw) {
        xw.WriteStartElement("samoplatceType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        Serialize(xw);
        xw.WriteEndElement();
    }
    
    /// <summary>
    /// Expects the reader on this element's start tag and leaves it past the matching end; problems
    /// are added to the reader, so a partly filled object is still returned.
    /// </summary>
    public static samoplatceType Deserialize(XmlReaderEx xr) {
        var o = new samoplatceType();
        if(xr.MoveToFirstAttribute())
        {
            // Only the first attribute is inspected: namespace declarations and xsi attributes are
            // allowed, anything else is recorded as unexpected.
            if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance")
                xr.AddException(new UnexpectedAttributeException(xr)
                {XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 505});
        }
        // Returns from the attribute to the element node so IsEmptyElement and Depth describe the
        // element itself.
        xr.MoveToElement();
        if(!xr.IsEmptyElement)
        {
            // Saved so the skip loop below can stop once it is back at this element's end tag.
            var depth = xr.Depth;
            xr.ObjectParsingStart(o);
            xr.Read();
            // The single child is read only if it is named typ_platby in this namespace and is not
            // nil; the read runs through xr.Try together with the schema location.
            if(xr.IsElement("typ_platby", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(()=> o.typ_platby = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", 507);
            // Anything still ahead of the end tag, such as an unknown or repeated child, is
            // reported once and then skipped by reading until the depth returns to the saved
            // value.
            if(xr.NodeType != XmlNodeType.EndElement)
            {
                xr.AddException(new UnexpectedNodeException(xr)
                {XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 505});
                while(xr.Read() && xr.Depth != depth){}
            }
        } else {
            // An empty element still gets ObjectParsingStart so it pairs with ObjectParsingEnd
            // below.
            xr.ObjectParsingStart(o);
        }
        // Consumes the end tag, or the empty element itself.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
    }
    
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        // Attributes and content are not examined, only the current node's kind, name and
        // namespace.
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        // calledFromDerived suppresses the context hooks so a derived type can run them once
        // around its own checks.
        if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        ValidateTyp_platby(ctx, path);
        if(!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    
    public void ValidateTyp_platby(ValidationContext ctx, string path=null) {
        if(typ_platby != null)
        {
            // C{urn:cz-mzcr:ns:dasta:ds4:ds_ip}samoplatceType/@typ_platby
            var typ_platbyPredicate=new[]{"HO", "PK", "FA", "KU"};
            // Match is exact and case sensitive: "HO" passes, while "ho" or "" is reported as an
            // Enumeration violation; a null value is reported as Required instead.
            if(!(typ_platbyPredicate).Contains((typ_platby ?? "")))
                ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typ_platby", "Enumeration", @"new []{""HO"", ""PK"", ""FA"", ""KU""}", this.typ_platby, typ_platby){XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 507});
            
        } else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typ_platby", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042702\xsd\ds_ip-4.15.05.xsd", XsdLineNr = 507});
    }
    
    /// <summary>
    /// F*IWI*_*Block*
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlIgnore]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
        get;
        set;
    }
    /// <summary>
    /// Created on first read of AccessControl, so that getter never returns null.
    /// </summary>
    obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
    
    /// <summary>
    /// Infrastructure for row level access
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    [XmlIgnore]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
        get{
            return (_AccessControl == null ? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()) : _AccessControl);
        }
    }
    /// <summary>
    /// Also created lazily on first read, like AccessControl.
    /// </summary>
    obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    /// <summary>
    /// Previous state of AccessControl for efficient storing back to DB
    /// </summary>
    [NotMapped]
    [XmlIgnore]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
        get{
            return (_AccessControlPrev == null ? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()) : _AccessControlPrev);
        }
    }
    
    /// <summary>
    /// Called in Actions for each DocumentActionType (through
    /// ApplyActions(src.AccessControlPrev, dest.AccessControl))
    /// </summary>
    /// <param name="action"></param>
    public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
        // A null path is treated as empty and matches nothing; only the exact path typ_platby,
        // compared character by character, updates the field, and every other path is ignored.
        var path = action.Path ?? "";
        if(path.Length == 10 && path[0]=='t' && path[1]=='y' && path[2]=='p' && path[3]=='_' && path[4]=='p' && path[5]=='l' && path[6]=='a' && path[7]=='t' && path[8]=='b' && path[9]=='y') {
            // Goes through the setter, so a changed value raises PropertyChanged.
            typ_platby = action.Value._choice_0.StringValue;
        }
    }
    
    /// <summary>
    /// Get changes of all properties which are not equal in
    /// `newVersion` and this.
    /// </summary>
    /// <param name="ctx"></param>
    /// <param name="newVersion"></param>
    /// <returns></returns>
    public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
        // Throws InvalidCastException if newVersion is another type; null passes through and
        // yields creation actions.
        return GetActions(ctx, (samoplatceType)newVersion);
    }
    
    /// <summary>
    /// Get changes of all properties which are not equal in
    /// `newVersion` and this.
    /// </summary>
    /// <param name="ctx"></param>
    /// <param name="newVersion"></param>
    /// <returns></returns>
    public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, samoplatceType newVersion) {
        var l = new List<https___ezprava_net_xsd.DocumentAction>();
        var prev = this;
        // A null newVersion means this object is being created: a create action is added, then an
        // empty instance is diffed against this, so typ_platby "PK" gives a create plus an update
        // from null to "PK".
        if(newVersion == null) {
            prev = new samoplatceType(false);
            newVersion = this;
            l.AddCreateAction(this);
            l.AddRange(prev.GetActions(ctx, newVersion));
            return l;
        }
        // String inequality compares content, so only a changed value produces an action.
        if(prev.typ_platby != newVersion.typ_platby) l.AddUpdate("typ_platby", prev.typ_platby, newVersion.typ_platby);
        
        return l;
    }
    protected string _typ_platby;
    [global::System.Xml.Serialization.XmlElement(ElementName = "typ_platby")]
    [global::System.Runtime.Serialization.DataMember(Name = "typ_platby")]
    [obvaRel.Util.Field(Label = "typ_platby", Enumeration = new string[] { "HO", "PK", "FA", "KU"}, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:samoplatceType:typ_platby", XsdFile = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
    /// <summary>
    /// typ_platby {'HO','PK','FA','KU'}
    /// </summary>
    public string typ_platby {
        get
        {
            return _typ_platby;
        }
        set {
            // Assigning the current value raises no event.
            if(value != _typ_platby)
            {
                _typ_platby = value;
                NotifyPropertyChanged("typ_platby");
            }
        }
    }
    
    
    /// <summary>
    /// Reference to a parent node in a tree.
    /// </summary>
    [XmlIgnore]
    [NotMapped]
    [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:samoplatceType:__Parent")]
    [DataMember(Name="__Parent")]
    [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
    public object __Parent {
        get; set;
    }
    /// <summary>
    /// ICloneable interface implenetation
    /// </summary>
    /// <param name="dest"></param>
    /// <param name="ctx"></param>
    public samoplatceType CopyTo(samoplatceType dest, MappingContext ctx) {
        // If dest was already added to this context it is returned unchanged, so an object graph
        // with shared or cyclic references is not copied repeatedly.
        if(!ctx.DestInstances.Add(dest)) return dest;
        this.CopyToAtomic(dest);
        ctx.AfterCopy(this, dest);
        return dest;
    }
    
    /// <summary>
    /// ICloneable interface implenetation
    /// </summary>
    public object Clone() {
        // A fresh MappingContext keeps the clone independent; the new instance runs InitDefaults
        // before the copy overwrites the field.
        return this.CopyTo(new samoplatceType(), new MappingContext());
    }
    
    /// <summary>
    /// ICloneable interface implenetation for nonrecursive copying
    /// </summary>
    /// <param name="dest"></param>
    public samoplatceType CopyToAtomic(samoplatceType dest) {
        // Only typ_platby is copied; Block, AccessControl and __Parent stay as they are on dest.
        dest.typ_platby = this.typ_platby;
        return dest;
    }
    
    /// <summary>
    /// Converts attributes and elements to a hierarchical string.
    /// </summary>
    public override string ToString() {
        // A null or empty value is filtered out, so the result is then "".
        var l = new[]{this.typ_platby ?? ""};
        return LinqUtil.Join(
            l.Where(o => o != ""), ", ");
    }
    /// <summary>
    /// Converts attributes and elements to an hierarchical object.
    /// </summary>
    /// <param name="_n"></param>
    public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
        ctx = ctx ?? new MappingContextBase();
        _n = _n ?? new Node{Name = "samoplatceType"};
        Node tn;
        // If this instance is already mapped in ctx, the node only points to the existing one
        // through TypeNode instead of repeating children, which stops recursion on shared
        // references.
        if(ctx.TryGetNode(this, out tn)){
            _n.TypeNode = tn;
            return _n;
        }
        ctx.AddNode(this, _n);
        
        // Value shows "" for null while ValueObj keeps null; MinOccurs and MaxOccurs of 1 match
        // the required single field.
        _n.Add(new Node{Name="typ_platby", Label="typ_platby", Value = this.typ_platby ?? "", ValueObj = this.typ_platby, MinOccurs=1, MaxOccurs=1});
        _n.ValueObj = this;
        return _n;
    }
    
}}
