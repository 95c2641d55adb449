/*
 * Holds one schema element made of six optional string attributes and one optional child element,
 * and carries it between XML, validation reports, change-action lists, other object models and a
 * display tree. Deserialize reads the attributes first and reports any it does not expect, then
 * reads the one allowed child, reporting and skipping anything else up to the end tag. Serialize
 * writes the same parts in the same order. Each of the seven data property setters raises a change
 * notification only when the value changes, and the child setter also points the child's __Parent
 * back at this object. GetActions diffs two versions into actions that ProcessDocumentAction can
 * replay by path, while the CopyTo overloads, Clone and ToNode pass a shared context so an
 * instance already handled is not processed again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
/// <summary>vchz – vycházky</summary>
[DataContract(Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip", Name="vchzType")]
[global::obvaRel.Util.Field(Label="*vchz – vycházky", Description="", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vchzType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
public class vchzType : INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<vchzType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable
{
    /// <summary>
    /// Backing delegate for PropertyChanged. The accessors below change it without a lock, using a
    /// compare-and-swap retry loop.
    /// </summary>
    private PropertyChangedEventHandler _propertyChanged;
    public event PropertyChangedEventHandler PropertyChanged
    {
        add
        {
            // Takes a snapshot of the current delegate. Each loop pass builds a new combined
            // delegate from that snapshot.
            PropertyChangedEventHandler handler= _propertyChanged;
            PropertyChangedEventHandler newHandler;
            do
            {
                newHandler = handler;
                PropertyChangedEventHandler comparand = (PropertyChangedEventHandler)Delegate.Combine(newHandler, value);
                // The swap succeeds only if the field still holds the snapshot. If another thread
                // changed it first, CompareExchange returns that newer value, the loop condition
                // fails, and the combine is retried on it.
                handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, comparand, newHandler);
            }
            while (handler != (object)newHandler);
        }
        remove
        {
            // Same retry loop as add, but with Delegate.Remove. Removing a handler that was never
            // added leaves the list unchanged.
            PropertyChangedEventHandler handler= _propertyChanged;
            PropertyChangedEventHandler newHandler;
            do
            {
                newHandler = handler;
                PropertyChangedEventHandler comparand = (PropertyChangedEventHandler)(Delegate.Remove(newHandler, value));
                handler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, comparand, newHandler);
            }
            while (handler != (object)newHandler);
        }
    }
    /// <summary>
    /// Exceptions thrown by subscribers are written to the trace and swallowed. This way the tree
    /// listener notification that follows still runs after a faulty handler.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
        try
        {
            if (_propertyChanged != null) 
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        catch (Exception ex)
        {
            System.Diagnostics.Trace.WriteLine(ex.ToString());
        }
        ((ITree)this).NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    public vchzType()
    {
        // Runs the overridable defaults hook. The bool constructor below can skip it, which
        // GetActions uses to build a truly blank baseline.
        InitDefaults();
    }

    public vchzType(bool initDefaults)
    {
        if (initDefaults)
            InitDefaults();
    }

    /// <summary>
    /// Empty hook that derived types can override to set initial values for new instances.
    /// </summary>
    public virtual void InitDefaults()
    {
    }

    /// <summary>
    /// Writes only the attributes and the child, not an enclosing element, so the caller must
    /// already have started one. The attributes come before the child element because an XmlWriter
    /// cannot add attributes after content has been written.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw)
    {
        xw.WriteAttribute(vch1_od, "vch1_od", "");
        xw.WriteAttribute(vch1_do, "vch1_do", "");
        xw.WriteAttribute(vch2_od, "vch2_od", "");
        xw.WriteAttribute(vch2_do, "vch2_do", "");
        xw.WriteAttribute(ind_vch_pvl, "ind_vch_pvl", "");
        xw.WriteAttribute(ind_vch_zrs, "ind_vch_zrs", "");
        xw.WriteSerializableElement(dath_od, "dath_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
    }

    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
    {
        // Wraps Serialize in an element named after the type in the schema namespace, for callers
        // that have no element of their own.
        xw.WriteStartElement("vchzType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
        Serialize(xw);
        xw.WriteEndElement();    
    }

    /// <summary>
    /// Expects the reader on the start tag of the element. On return the reader has moved past the
    /// element's end, or past the empty element, so the caller can continue with the next sibling.
    /// </summary>
    public static vchzType Deserialize(XmlReaderEx xr)
    {
        if (xr.MoveToFirstAttribute())
        {
            // Keys use the form namespace + ":" + local name. Expected attributes have no
            // namespace, so a plain vch1_od attribute yields the key ":vch1_od".
            var expAttrs = new HashSet<string> {
                ":vch1_od", ":vch1_do", ":vch2_od", ":vch2_do", ":ind_vch_pvl", ":ind_vch_zrs"
            };
            do
            {
                // Namespace declarations and xsi attributes are always accepted. Any other
                // attribute not in the set is recorded as an exception, but parsing carries on.
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                {
                    xr.AddException(new UnexpectedAttributeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2437});
                }
            }
            while (xr.MoveToNextAttribute());
        }
        var o = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vchzType();
        // Each known attribute is read only if present, and its schema location is passed with the
        // read so any problem can be tied to that attribute.
        if (xr.MoveToAttribute("vch1_od", ""))  xr.Try(() => o.vch1_od = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2441);
        if (xr.MoveToAttribute("vch1_do", ""))  xr.Try(() => o.vch1_do = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2442);
        if (xr.MoveToAttribute("vch2_od", ""))  xr.Try(() => o.vch2_od = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2443);
        if (xr.MoveToAttribute("vch2_do", ""))  xr.Try(() => o.vch2_do = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2444);
        if (xr.MoveToAttribute("ind_vch_pvl", ""))  xr.Try(() => o.ind_vch_pvl = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2445);
        if (xr.MoveToAttribute("ind_vch_zrs", ""))  xr.Try(() => o.ind_vch_zrs = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 2453);
        // Returns the reader from the attributes to the element itself, so IsEmptyElement and
        // Depth below describe the element.
        xr.MoveToElement();
        if (!xr.IsEmptyElement)
        {
            // Remembers the element's depth, so recovery can later skip forward to this element's
            // own end tag.
            var elemDepth = xr.Depth;
            xr.ObjectParsingStart(o);
            xr.Read();
            // The only child accepted is dath_od, and only when the current node is that element
            // in the schema namespace.
            if (dath_xxType.CanDeserialize(xr, "dath_od", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dath_od = (dath_xxType.Deserialize(xr));
            // Anything still left other than the end tag is reported. For example, with the
            // element at depth 3 and an unknown <x/> at depth 4, the reader reads on until it
            // reaches a node at depth 3, which is the end tag.
            if (xr.NodeType != XmlNodeType.EndElement)
            {
                xr.AddException(new UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2437});
                while (xr.Read() && xr.Depth != elemDepth);
            }
        }
        else
        {
            // An empty element has no content to read, but ObjectParsingStart is still called so
            // that it pairs with ObjectParsingEnd below.
            xr.ObjectParsingStart(o);
        }
        xr.Read();
        xr.ObjectParsingEnd(o);

        return o;
    }

    /// <summary>
    /// True only when the current node is an element whose local name and namespace both match.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index = 0)
    {
        // The context hooks are skipped when a derived type calls this, so its own wrapper hooks
        // are not duplicated. The child is validated first, then each attribute.
        if (!calledFromDerived)
            ctx.OnBeforeValidate(this, path, anonymous);
        ValidateDath_od(ctx, path);
        ValidateVch1_od(ctx, path);
        ValidateVch1_do(ctx, path);
        ValidateVch2_od(ctx, path);
        ValidateVch2_do(ctx, path);
        ValidateInd_vch_pvl(ctx, path);
        ValidateInd_vch_zrs(ctx, path);
        if (!calledFromDerived)
            ctx.Validate(this, path, anonymous);
    }

    public void ValidateDath_od(ValidationContext ctx, string path = null)
    {
        if (dath_od!=null)
        {
            // Builds the child's path. With path "p" this gives
            // "p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_od"; with a null path there is no leading
            // slash.
            dath_od.Validate(ctx, (path==null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dath_od", false, false, 0);
        }
    }

    public void ValidateVch1_od(ValidationContext ctx, string path = null)
    {
        // A null attribute is valid because it is optional. A non-null value must be exactly 8
        // characters long, so an empty string fails with length 0. The violation path is the
        // parent path plus "[@vch1_od]".
        if (vch1_od!=null)
        {
            if (!(vch1_od.Length==8))          ctx.AddViolation(new SchemaViolation(path + "[@vch1_od]", "Length", "8", vch1_od.Length, vch1_od) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2441});
        }
    }

    public void ValidateVch1_do(ValidationContext ctx, string path = null)
    {
        if (vch1_do!=null)
        {
            if (!(vch1_do.Length==8))          ctx.AddViolation(new SchemaViolation(path + "[@vch1_do]", "Length", "8", vch1_do.Length, vch1_do) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2442});
        }
    }

    public void ValidateVch2_od(ValidationContext ctx, string path = null)
    {
        if (vch2_od!=null)
        {
            if (!(vch2_od.Length==8))          ctx.AddViolation(new SchemaViolation(path + "[@vch2_od]", "Length", "8", vch2_od.Length, vch2_od) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2443});
        }
    }

    public void ValidateVch2_do(ValidationContext ctx, string path = null)
    {
        if (vch2_do!=null)
        {
            if (!(vch2_do.Length==8))          ctx.AddViolation(new SchemaViolation(path + "[@vch2_do]", "Length", "8", vch2_do.Length, vch2_do) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2444});
        }
    }

    public void ValidateInd_vch_pvl(ValidationContext ctx, string path = null)
    {
        if (ind_vch_pvl!=null)
        {
            // The enumeration and length checks run independently. "A" passes both, "B" fails only
            // the enumeration, and "AN" fails both and yields two violations.
            var ind_vch_pvlExpected = new []{"A", "N"};
            if (!(ind_vch_pvlExpected.Contains( ind_vch_pvl??"")))          
                ctx.AddViolation(new SchemaViolation(path + "[@ind_vch_pvl]", "Enumeration", "new []{\"A\", \"N\"}", ind_vch_pvl, ind_vch_pvl){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2445});
            if (!(ind_vch_pvl.Length==1))          ctx.AddViolation(new SchemaViolation(path + "[@ind_vch_pvl]", "Length", "1", ind_vch_pvl.Length, ind_vch_pvl) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2445});
        }
    }

    public void ValidateInd_vch_zrs(ValidationContext ctx, string path = null)
    {
        if (ind_vch_zrs!=null)
        {
            // Same two independent checks as ind_vch_pvl: membership in {"A","N"} and exact length
            // 1.
            var ind_vch_zrsExpected = new []{"A", "N"};
            if (!(ind_vch_zrsExpected.Contains( ind_vch_zrs??"")))          
                ctx.AddViolation(new SchemaViolation(path + "[@ind_vch_zrs]", "Enumeration", "new []{\"A\", \"N\"}", ind_vch_zrs, ind_vch_zrs){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2453});
            if (!(ind_vch_zrs.Length==1))          ctx.AddViolation(new SchemaViolation(path + "[@ind_vch_zrs]", "Length", "1", ind_vch_zrs.Length, ind_vch_zrs) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", XsdLineNr=2453});
        }
    }

    /// <summary>
    /// Plain storage without change notification. It is excluded from XML and database mapping, and
    /// no copy method here carries it over.
    /// </summary>
    BlockType _Block;

    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public BlockType Block
    {
        get { return _Block; }
        set { _Block = value; }
    }

    AccessControl _AccessControl;

    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public AccessControl AccessControl
    {
        // Created on first read, so callers never get null. There is no setter, so the instance
        // stays for the object's lifetime.
        get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
    }

    AccessControl _AccessControlPrev;

    [System.Xml.Serialization.XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public AccessControl AccessControlPrev
    {
        get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
    }

    public void ProcessDocumentAction(DocumentActionType action)
    {
        // A null Path is treated as empty. Any path that matches no case is ignored silently.
        switch (action.Path??"")
        {
            case "dath_od":
                // The child supports delete, set, and update, where update applies the child
                // blocks to the existing dath_od object. Any other kind throws.
                if (action.ActionKind=="delete") 
                    dath_od = null;
                else 
                if (action.ActionKind=="set") 
                    dath_od = action.GetValue<dath_xxType>();
                else 
                if (action.ActionKind=="update") 
                    UtilIVersioned.ApplyChanges<dath_xxType>(action.ChildBlocks, dath_od);
                else
                    throw new Exception("Invalid action kind: " + action.ActionKind);
                break;
            case "vch1_od":
                // The attribute cases ignore ActionKind and always assign the string carried in
                // the action's value.
                vch1_od = action.Value._choice_0.StringValue;
                break;
            case "vch1_do":
                vch1_do = action.Value._choice_0.StringValue;
                break;
            case "vch2_od":
                vch2_od = action.Value._choice_0.StringValue;
                break;
            case "vch2_do":
                vch2_do = action.Value._choice_0.StringValue;
                break;
            case "ind_vch_pvl":
                ind_vch_pvl = action.Value._choice_0.StringValue;
                break;
            case "ind_vch_zrs":
                ind_vch_zrs = action.Value._choice_0.StringValue;
                break;
        }
    }
    
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
        // Casts to this type, so an object of another type throws InvalidCastException. A null
        // value passes through and is handled by the typed overload.
        return GetActions(ctx, (vchzType)newVersion);
    }
    
    public List<DocumentAction> GetActions(ActionsContext ctx, vchzType newVersion)
    {
        List<DocumentAction> result = new List<DocumentAction>();
        var oldVersion = this;
        // A null newVersion means this object is itself new. The method emits a create action,
        // then diffs a blank instance without defaults against this, so each non-null field comes
        // out as an update.
        if (newVersion == null)
        {
            oldVersion = new vchzType(initDefaults:false);
            newVersion = this;
            result.AddCreateAction(this);
            result.AddRange(oldVersion.GetActions(ctx, newVersion));
            return result;
        }
    
        // The child is diffed whenever either side is non-null. Comparing it is left to
        // AddObjectUpdate.
        if (oldVersion.dath_od!=null || newVersion.dath_od!=null)
            result.AddObjectUpdate(ctx, "dath_od", oldVersion.dath_od, newVersion.dath_od);
        // String != compares values, so equal text in different instances produces no action.
        if (oldVersion.vch1_od != newVersion.vch1_od)
            result.AddUpdate("vch1_od", oldVersion.vch1_od, newVersion.vch1_od);
        if (oldVersion.vch1_do != newVersion.vch1_do)
            result.AddUpdate("vch1_do", oldVersion.vch1_do, newVersion.vch1_do);
        if (oldVersion.vch2_od != newVersion.vch2_od)
            result.AddUpdate("vch2_od", oldVersion.vch2_od, newVersion.vch2_od);
        if (oldVersion.vch2_do != newVersion.vch2_do)
            result.AddUpdate("vch2_do", oldVersion.vch2_do, newVersion.vch2_do);
        if (oldVersion.ind_vch_pvl != newVersion.ind_vch_pvl)
            result.AddUpdate("ind_vch_pvl", oldVersion.ind_vch_pvl, newVersion.ind_vch_pvl);
        if (oldVersion.ind_vch_zrs != newVersion.ind_vch_zrs)
            result.AddUpdate("ind_vch_zrs", oldVersion.ind_vch_zrs, newVersion.ind_vch_zrs);
        return result;
    }


    /// <summary>datum začátku vycházek</summary>
    /// <remarks>poznámka: zrušení povinnosti v DS 3.18.01 a DS 4.09.01 je provizorním řešením chyby portálu ČSSZ</remarks>
    protected dath_xxType _dath_od;
    [global::obvaRel.Util.Field(Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vchzType:dath_od", Label="datum začátku vycházek", Description="poznámka: zrušení povinnosti v DS 3.18.01 a DS 4.09.01 je provizorním řešením chyby portálu ČSSZ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name="dath_od")]
    [System.Xml.Serialization.XmlElement(ElementName="dath_od")]
    public dath_xxType dath_od
    {
        get { return _dath_od; }
        set { 
            // Nothing happens when the same value is assigned again. A new non-null child gets its
            // __Parent set to this object before listeners are notified.
            if (value != _dath_od) { 
                _dath_od = value; 
                if (value!=null) value.__Parent = this; 
                NotifyPropertyChanged("dath_od"); 
            }
        }
    }

    /// <summary>čas začátku první vycházky</summary>
    protected string _vch1_od;
    [global::obvaRel.Util.Field(Length=8, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vchzType:vch1_od", Label="čas začátku první vycházky", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEI.htm#pok01\">01</a>", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name="vch1_od")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="vch1_od")]
    [System.ComponentModel.DataAnnotations.MaxLength(8)]
    public string vch1_od
    {
        get { return _vch1_od; }
        // Equal strings are treated as no change, so reassigning the same text raises no event.
        // The other string properties behave the same way.
        set { if(value!=_vch1_od) { _vch1_od = value; NotifyPropertyChanged("vch1_od"); }}
    }

    /// <summary>čas konce první vycházky</summary>
    protected string _vch1_do;
    [global::obvaRel.Util.Field(Length=8, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vchzType:vch1_do", Label="čas konce první vycházky", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEI.htm#pok01\">01</a>", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name="vch1_do")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="vch1_do")]
    [System.ComponentModel.DataAnnotations.MaxLength(8)]
    public string vch1_do
    {
        get { return _vch1_do; }
        set { if(value!=_vch1_do) { _vch1_do = value; NotifyPropertyChanged("vch1_do"); }}
    }

    /// <summary>čas začátku druhé vycházky</summary>
    protected string _vch2_od;
    [global::obvaRel.Util.Field(Length=8, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vchzType:vch2_od", Label="čas začátku druhé vycházky", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEI.htm#pok01\">01</a>", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name="vch2_od")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="vch2_od")]
    [System.ComponentModel.DataAnnotations.MaxLength(8)]
    public string vch2_od
    {
        get { return _vch2_od; }
        set { if(value!=_vch2_od) { _vch2_od = value; NotifyPropertyChanged("vch2_od"); }}
    }

    /// <summary>čas konce druhé vycházky</summary>
    protected string _vch2_do;
    [global::obvaRel.Util.Field(Length=8, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vchzType:vch2_do", Label="čas konce druhé vycházky", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEI.htm#pok01\">01</a>", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name="vch2_do")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="vch2_do")]
    [System.ComponentModel.DataAnnotations.MaxLength(8)]
    public string vch2_do
    {
        get { return _vch2_do; }
        set { if(value!=_vch2_do) { _vch2_do = value; NotifyPropertyChanged("vch2_do"); }}
    }

    /// <summary>indikátor povolení vycházek</summary>
    protected string _ind_vch_pvl;
    [global::obvaRel.Util.Field(Enumeration=new[]{"A", "N"}, Length=1, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vchzType:ind_vch_pvl", Label="indikátor povolení vycházek", Description="pokyny: pouze HOL při povolení vycházek", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [DataMember(Name="ind_vch_pvl")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="ind_vch_pvl")]
    [System.ComponentModel.DataAnnotations.MaxLength(1)]
    public string ind_vch_pvl
    {
        get { return _ind_vch_pvl; }
        set { if(value!=_ind_vch_pvl) { _ind_vch_pvl = value; NotifyPropertyChanged("ind_vch_pvl"); }}
    }

    /// <summary>indikátor zrušení vycházek</summary>
    protected string _ind_vch_zrs;
    [global::obvaRel.Util.Field(Enumeration=new[]{"A", "N"}, Length=1, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vchzType:ind_vch_zrs", Label="indikátor zrušení vycházek", Description="pokyny: pouze HOL při zrušení vycházek", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="ind_vch_zrs")]
    [System.ComponentModel.DataAnnotations.MaxLength(1)]
    [DataMember(Name="ind_vch_zrs")]
    public string ind_vch_zrs
    {
        get { return _ind_vch_zrs; }
        set { if(value!=_ind_vch_zrs) { _ind_vch_zrs = value; NotifyPropertyChanged("ind_vch_zrs"); }}
    }
    
    /// <summary>
    /// Back-reference to the owning object. The parent's child setter assigns it, and it raises no
    /// notification.
    /// </summary>
    object _Parent;
    
    [global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:vchzType:__Parent")]
    [System.Xml.Serialization.XmlIgnore]
    [DataMember(Name="__Parent")]
    [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
    [global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public object __Parent
    {
        get { return _Parent; }
        set { _Parent = value; }
    }
    
    #region Mapping

    public Dasta4.http___tempuri_org_ds032002.vchz CopyTo(Dasta4.http___tempuri_org_ds032002.vchz dest, MappingContext ctx)
    {
        // Reuses the _vchzType overload through a cast of the same destination, then returns that
        // destination with its original type.
        CopyTo((Dasta4.http___tempuri_org_ds032002._vchzType)dest, ctx);
        return dest;
    }
    public Dasta4.http___tempuri_org_ds032002._vchzType CopyTo(Dasta4.http___tempuri_org_ds032002._vchzType dest, MappingContext ctx)
    {
        try
        {
            // The child goes into a freshly created destination object. When dath_od is null,
            // dest.dath_od is left untouched rather than cleared.
            if (dath_od != null) { dest.dath_od = dath_od.CopyTo(new Dasta4.http___tempuri_org_ds032002.dath_od(), ctx); }
            dest.vch1_od = vch1_od;
            dest.vch1_do = vch1_do;
            dest.vch2_od = vch2_od;
            dest.vch2_do = vch2_do;
            dest.ind_vch_pvl = ind_vch_pvl;
            dest.ind_vch_zrs = ind_vch_zrs;
        } catch (Exception e) {
            ctx.AddException(e);
        }
        return dest;
    }
    public vchzType CopyTo(vchzType dest, MappingContext ctx)
    {
        // DestInstances is a set. If dest was already filled in this context, Add returns false
        // and the method returns at once, which avoids repeated work and endless recursion on
        // cycles.
        if (!ctx.DestInstances.Add(dest)) return dest;
        CopyToAtomic(dest);
        // The child is copied into the instance supplied by the context, so a child shared by
        // several parents maps to one copy. A null child clears the destination's child.
        if (dath_od!=null) dest.dath_od = this.dath_od.CopyTo(ctx.GetInstance(this.dath_od), ctx); else dest.dath_od = null;
        ctx.AfterCopy(this, dest);
        return dest;
    }
    
    public object Clone()
    {
        // A fresh context makes every clone independent, and the child is copied deeply through
        // CopyTo.
        return CopyTo(new vchzType(), new MappingContext());
    }
    #endregion
    
    /// <summary>
    /// Copies only the six string attributes. It does not copy the child, Block, AccessControl or
    /// __Parent.
    /// </summary>
    public vchzType CopyToAtomic(vchzType dest)
    {
        dest.vch1_od = vch1_od;
        dest.vch1_do = vch1_do;
        dest.vch2_od = vch2_od;
        dest.vch2_do = vch2_do;
        dest.ind_vch_pvl = ind_vch_pvl;
        dest.ind_vch_zrs = ind_vch_zrs;
        return dest;
    }

    public override string ToString()
    {
        // Concatenating dath_od with "" gives "" when it is null and the child's ToString
        // otherwise. Empty parts are dropped: with only vch1_od "x" and ind_vch_pvl "A" set, the
        // result is "x, A".
        return new[] { "" + dath_od, vch1_od??"",vch1_do??"",vch2_od??"",vch2_do??"",ind_vch_pvl??"",ind_vch_zrs??""}.Where(o=>o!="").Join(", ");
    }



   public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
        // Defaults a missing context and node, so a caller can start from nothing.
        if (ctx == null)
            ctx = new MappingContextBase();
        if (_n == null) _n = new Node{ Name = "vchzType" };
        Node nd;
        // If this object already has a node in the context, its children are copied into _n
        // instead of being rebuilt. This keeps shared or cyclic references from recursing forever.
        if (ctx.TryGetNode(this, out nd))
        {
            _n.AddChildrenFromTypeNode(nd);
            return _n;
        }
        // Registers this object before its children are built, so a cycle that leads back here
        // finds the node already registered.
        ctx.AddNode(this, _n);
        // Only non-null attributes become child nodes, each marked optional and single. The child
        // element is added last.
        if (vch1_od!=null) _n.Add(new Node{Name="vch1_od", Label="čas začátku první vycházky", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBEI.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEI.htm#pok01\">01</a>", Value=(vch1_od??"")+"", ValueObj=vch1_od, MinOccurs=0, MaxOccurs=1});
        if (vch1_do!=null) _n.Add(new Node{Name="vch1_do", Label="čas konce první vycházky", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBEI.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEI.htm#pok01\">01</a>", Value=(vch1_do??"")+"", ValueObj=vch1_do, MinOccurs=0, MaxOccurs=1});
        if (vch2_od!=null) _n.Add(new Node{Name="vch2_od", Label="čas začátku druhé vycházky", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBEI.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEI.htm#pok01\">01</a>", Value=(vch2_od??"")+"", ValueObj=vch2_od, MinOccurs=0, MaxOccurs=1});
        if (vch2_do!=null) _n.Add(new Node{Name="vch2_do", Label="čas konce druhé vycházky", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBEI.htm", Description="pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/WWBEI.htm#pok01\">01</a>", Value=(vch2_do??"")+"", ValueObj=vch2_do, MinOccurs=0, MaxOccurs=1});
        if (ind_vch_pvl!=null) _n.Add(new Node{Name="ind_vch_pvl", Label="indikátor povolení vycházek", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBEI.htm", Description="pokyny: pouze HOL při povolení vycházek", Value=(ind_vch_pvl??"")+"", ValueObj=ind_vch_pvl, MinOccurs=0, MaxOccurs=1});
        if (ind_vch_zrs!=null) _n.Add(new Node{Name="ind_vch_zrs", Label="indikátor zrušení vycházek", DocUrl="https://www.dastacr.cz/dasta/hypertext/WWBEI.htm", Description="pokyny: pouze HOL při zrušení vycházek", Value=(ind_vch_zrs??"")+"", ValueObj=ind_vch_zrs, MinOccurs=0, MaxOccurs=1});
        // The child receives a node already labelled for its slot here and fills in its own
        // contents through the same context.
        if (dath_od!=null) _n.Add(((ITree)dath_od).ToNode(new Node{Name="dath_od", Label="datum začátku vycházek", Description="poznámka: zrušení povinnosti v DS 3.18.01 a DS 4.09.01 je provizorním řešením chyby portálu ČSSZ", MinOccurs=0, MaxOccurs=1, ValueObj=dath_od}, ctx));
        _n.ValueObj = this;
        return _n;
   }
}
}
