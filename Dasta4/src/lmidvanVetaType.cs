/*
 * Holds six attributes of one XML element (four length-limited strings and two optional dates) and
 * moves them between XML, validation, change actions, copies and a Node tree. Deserialize reads
 * attributes into a new instance through the property setters, and Serialize writes them back.
 * Validate runs one check per field and collects each problem in the ValidationContext instead of
 * throwing. GetActions treats this instance as the previous version and emits an update for each
 * field that differs in the new one. ProcessDocumentAction replays such an action by matching its
 * path against the same field names.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
/// <summary>
/// The element carries only attributes. Any child content is reported as unexpected when read and
/// is never written.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Name=@"lmidvanVetaType", Namespace=@"")]
[Field(NodeUri=@"lmidvanVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
public class lmidvanVetaType: INativeSerializable, IValidatable, obvaRel.Xsd.IVersioned<lmidvanVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
{
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Exceptions from PropertyChanged subscribers are caught and traced, so a failing handler
    /// cannot abort a setter. NotifyListener runs outside the try, so it still runs after a handler
    /// throws, and its own exceptions reach the setter.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName= "")
    {
        try
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        catch (Exception ex)
        {
            System.Diagnostics.Trace.WriteLine(ex.ToString());
        }
        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }

    public lmidvanVetaType()
    {
        InitDefaults();
    }

    /// <summary>
    /// Passing false skips InitDefaults. GetActions uses this to build a blank baseline to compare
    /// against.
    /// </summary>
    public lmidvanVetaType(bool initDefaults)
    {
        if (initDefaults)
            InitDefaults();
    }

    /// <summary>
    /// Empty here. It is virtual so that a subclass can supply starting values that both the
    /// default constructor and the true overload apply.
    /// </summary>
    public virtual void InitDefaults()
    {
    }

    /// <summary>
    /// Writes attributes only, so the caller must already have opened the element, as
    /// SerializeAsElement does. The dates are turned into strings by XmlConvertAtomic before
    /// writing.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
        XmlUtil.WriteAttribute(xw, klic, "klic", "");
        XmlUtil.WriteAttribute(xw, n32, "n32", "");
        XmlUtil.WriteAttribute(xw, n55, "n55", "");
        XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
    }

    public virtual void SerializeAsElement(XmlWriter xw)
    {
        xw.WriteStartElement("lmidvanVetaType", "");

        Serialize(xw);

        xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the element's start tag. The first pass checks every attribute against
    /// the allowed set, keyed as namespace plus ":" plus local name. Unqualified attributes have an
    /// empty namespace, so "klic" becomes ":klic". Namespace declarations and XML Schema instance
    /// attributes are exempt. Unknown attributes are recorded on the reader rather than thrown, so
    /// parsing continues.
    /// </summary>
    public static lmidvanVetaType Deserialize(XmlReaderEx xr)
    {
        if (xr.MoveToFirstAttribute())
        {
            var allowedAttrs = new HashSet<string> { ":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do" };
            while (true)
            {
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
                        && !allowedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                    xr.AddException(new UnexpectedAttributeException(xr){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1275 });
                if (!xr.MoveToNextAttribute())
                    break;
            }
        }
        // Each attribute is read inside xr.Try. A bad value, such as a date that Date.Parse
        // rejects, is recorded with its schema location and leaves that property null while the
        // other attributes still load.
        var o = new lmidvanVetaType();
        if (xr.MoveToAttribute("klic", ""))
            xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1276);
        if (xr.MoveToAttribute("n32", ""))
            xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1277);
        if (xr.MoveToAttribute("n55", ""))
            xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1278);
        if (xr.MoveToAttribute("poradi", ""))
            xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1279);
        if (xr.MoveToAttribute("plati_od", ""))
            xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1280);
        if (xr.MoveToAttribute("plati_do", ""))
            xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1281);
        // Moves back from the attribute to the element so that IsEmptyElement and Depth refer to
        // the element itself.
        xr.MoveToElement();
        // The element may not contain anything. For <lmidvanVetaType
        // klic="A"><x/></lmidvanVetaType>, Read lands on <x/> one level deeper, which is not an
        // EndElement, so one exception is recorded. The loop then reads until depth returns to dn,
        // at the end tag.
        if (!xr.IsEmptyElement)
        {
            var dn = xr.Depth;
            xr.ObjectParsingStart(o);
            xr.Read();
            if (xr.NodeType != XmlNodeType.EndElement)
            {
                xr.AddException(new UnexpectedNodeException(xr){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1275 });
                while (xr.Read() && xr.Depth != dn) ;
            }
        }
        else
            xr.ObjectParsingStart(o);
        // Steps past the end tag, or past the self-closing element, so the caller's reader sits on
        // the following node when ObjectParsingEnd runs.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
    }

    /// <summary>
    /// Lets a caller check that the reader is on a start element with the expected name and
    /// namespace before calling Deserialize.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType==XmlNodeType.Element;
    }

    /// <summary>
    /// When calledFromDerived is true, the context hooks before and after are skipped. A subclass
    /// can then run these field checks inside its own validation without the hooks firing twice for
    /// one object.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
    {
        if (!calledFromDerived)
            ctx.OnBeforeValidate(this, path, anonymous);
        ValidateKlic(ctx, path);
        ValidateN32(ctx, path);
        ValidateN55(ctx, path);
        ValidatePoradi(ctx, path);
        ValidatePlati_od(ctx, path);
        ValidatePlati_do(ctx, path);
        if (!calledFromDerived)
            ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// klic is the only required attribute, and its length must be exactly 1. Null gives a Required
    /// violation, "" gives MinLength, and "AB" gives MaxLength with the actual length 2.
    /// </summary>
    public void ValidateKlic(ValidationContext ctx, string path=null)
    {
        if (klic != null)
        {
            if (klic.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1276 });
            if (klic.Length > 1)
                ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "1", klic.Length, klic){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1276 });
        }
        else
            ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1276 });
    }

    /// <summary>
    /// Optional: null adds nothing. A present value must be 1 to 32 characters, so an empty string
    /// is a MinLength violation.
    /// </summary>
    public void ValidateN32(ValidationContext ctx, string path=null)
    {
        if (n32 != null)
        {
            if (n32.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", n32.Length, n32){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1277 });
            if (n32.Length > 32)
                ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", n32.Length, n32){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1277 });
        }
    }

    /// <summary>
    /// Same rule as n32, with an upper limit of 55 characters.
    /// </summary>
    public void ValidateN55(ValidationContext ctx, string path=null)
    {
        if (n55 != null)
        {
            if (n55.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", n55.Length, n55){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1278 });
            if (n55.Length > 55)
                ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", n55.Length, n55){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1278 });
        }
    }

    /// <summary>
    /// Same rule, with an upper limit of 6 characters. For example, "1234567" reports MaxLength
    /// with actual length 7.
    /// </summary>
    public void ValidatePoradi(ValidationContext ctx, string path=null)
    {
        if (poradi != null)
        {
            if (poradi.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1279 });
            if (poradi.Length > 6)
                ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1279 });
        }
    }

    /// <summary>
    /// The date has no facet to check, so no value, null included, adds a violation here or in
    /// ValidatePlati_do.
    /// </summary>
    public void ValidatePlati_od(ValidationContext ctx, string path=null)
    {
        if (plati_od != null)
        {
        }
    }

    public void ValidatePlati_do(ValidationContext ctx, string path=null)
    {
        if (plati_do != null)
        {
        }
    }

    [XmlIgnore()][System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

    /// <summary>
    /// Created on first read, so the getter never returns null. XmlIgnore and NotMapped keep it out
    /// of XML and mapping output.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
    [XmlIgnore()][System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
    {
        get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
    }
    /// <summary>
    /// Kept as a separate instance from AccessControl and created on demand in the same way.
    /// </summary>
    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [XmlIgnore()]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
    {
        get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
    }

    /// <summary>
    /// Compares the path character by character with the field names. A null path becomes "" and
    /// matches nothing, and any unknown path is silently ignored. For "plati_do": the first
    /// character 'p' is not followed by "oradi", the characters "lati_" match, the length is 8 and
    /// the last two characters are 'd','o', so plati_do is set from DateValue. String fields take
    /// StringValue instead. The change goes through the setter and therefore raises
    /// PropertyChanged.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
        var path = action.Path ?? "";
        if (path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c')
        {
            klic = action.Value._choice_0.StringValue;
        }
        else if (path.Length >= 1 && path[0] == 'n')
        {
            if (path.Length == 3 && path[1] == '3' && path[2] == '2')
            {
                n32 = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 3 && path[1] == '5' && path[2] == '5')
            {
                n55 = action.Value._choice_0.StringValue;
            }
        }
        else if (path.Length >= 1 && path[0] == 'p')
        {
            if (path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i')
            {
                poradi = action.Value._choice_0.StringValue;
            }
            else if (path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
            {
                if (path.Length == 8 && path[6] == 'o' && path[7] == 'd')
                {
                    plati_od = action.Value._choice_0.DateValue;
                }
                else if (path.Length == 8 && path[6] == 'd' && path[7] == 'o')
                {
                    plati_do = action.Value._choice_0.DateValue;
                }
            }
        }
    }

    /// <summary>
    /// A null argument casts to null and takes the creation path. Any other type throws
    /// InvalidCastException.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
        return GetActions(ctx, (lmidvanVetaType) newVersion);
    }

    /// <summary>
    /// If newVersion is null, this instance is treated as newly created. The result is a create
    /// action plus updates from a blank instance built without defaults, so each non-null field
    /// produces one update. For example, klic="A" with the rest null gives a create action and a
    /// single update for klic.
    /// </summary>
    public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, lmidvanVetaType newVersion)
    {
        var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
        var prevVersion = this;
        if (newVersion == null)
        {
            prevVersion = new lmidvanVetaType(false);
            newVersion = this;
            actions.AddCreateAction(this);
            actions.AddRange(prevVersion.GetActions(ctx, newVersion));
            return actions;
        }
        if (prevVersion.klic != newVersion.klic)
            actions.AddUpdate("klic", prevVersion.klic, newVersion.klic);	// leaf
        if (prevVersion.n32 != newVersion.n32)
            actions.AddUpdate("n32", prevVersion.n32, newVersion.n32);	// leaf
        if (prevVersion.n55 != newVersion.n55)
            actions.AddUpdate("n55", prevVersion.n55, newVersion.n55);	// leaf
        if (prevVersion.poradi != newVersion.poradi)
            actions.AddUpdate("poradi", prevVersion.poradi, newVersion.poradi);	// leaf
        if (prevVersion.plati_od != newVersion.plati_od)
            actions.AddUpdate("plati_od", prevVersion.plati_od, newVersion.plati_od);	// leaf
        if (prevVersion.plati_do != newVersion.plati_do)
            actions.AddUpdate("plati_do", prevVersion.plati_do, newVersion.plati_do);	// leaf
        return actions;
    }

    /// <summary>
    /// The backing fields are protected, and writing them directly bypasses the setters, so no
    /// PropertyChanged is raised. Each setter notifies only when the new value differs from the
    /// stored one.
    /// </summary>
    protected string _klic;
    [System.ComponentModel.DataAnnotations.MaxLength(1)][XmlAttribute("klic")][System.Runtime.Serialization.DataMemberAttribute(Name=@"klic")]
    [Field(Label="klic", MinLength=1, MaxLength=1, Required=true, Optional=false, NodeUri=@"lmidvanVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string klic { get { return _klic; } set { if (value != _klic) { _klic = value; NotifyPropertyChanged("klic"); } } }

    protected string _n32;
    [System.ComponentModel.DataAnnotations.MaxLength(32)][XmlAttribute("n32")][System.Runtime.Serialization.DataMemberAttribute(Name=@"n32")]
    [Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri=@"lmidvanVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string n32 { get { return _n32; } set { if (value != _n32) { _n32 = value; NotifyPropertyChanged("n32"); } } }

    protected string _n55;
    [System.ComponentModel.DataAnnotations.MaxLength(55)][XmlAttribute("n55")][System.Runtime.Serialization.DataMemberAttribute(Name=@"n55")]
    [Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri=@"lmidvanVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string n55 { get { return _n55; } set { if (value != _n55) { _n55 = value; NotifyPropertyChanged("n55"); } } }

    protected string _poradi;
    [System.ComponentModel.DataAnnotations.MaxLength(6)][XmlAttribute("poradi")][System.Runtime.Serialization.DataMemberAttribute(Name=@"poradi")]
    [Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri=@"lmidvanVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string poradi { get { return _poradi; } set { if (value != _poradi) { _poradi = value; NotifyPropertyChanged("poradi"); } } }

    /// <summary>
    /// The nullable dates use null for an absent attribute. ToNode omits them in that case.
    /// </summary>
    protected Date? _plati_od;
    [System.Runtime.Serialization.DataMemberAttribute(Name=@"plati_od")]
    [Field(Label="plati_od", Optional=true, NodeUri=@"lmidvanVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public Date? plati_od { get { return _plati_od; } set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged("plati_od"); } } }

    protected Date? _plati_do;
    [System.Runtime.Serialization.DataMemberAttribute(Name=@"plati_do")]
    [Field(Label="plati_do", Optional=true, NodeUri=@"lmidvanVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public Date? plati_do { get { return _plati_do; } set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged("plati_do"); } } }

    /// <summary>
    /// Not compared by GetActions and not copied by CopyToAtomic, so a copy keeps no link to this
    /// parent. Its setter raises no notification.
    /// </summary>
    private object _Parent;
    [XmlIgnore()][System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [XmlElement("__Parent")][System.Runtime.Serialization.DataMemberAttribute(Name=@"__Parent")]
    [Field(Required=true, Optional=false, NodeUri=@"lmidvanVetaType:__Parent")]
    public object __Parent { get { return _Parent; } set { _Parent = value; } }

    /// <summary>
    /// DestInstances records the destinations already filled. If dest was already added, it is
    /// returned untouched, so an object reached twice through one context is copied only once.
    /// AfterCopy runs after the fields are set.
    /// </summary>
    public lmidvanVetaType CopyTo(lmidvanVetaType dest, MappingContext ctx)
    {
        if (!ctx.DestInstances.Add(dest))
            return dest;
        CopyToAtomic(dest);
        ctx.AfterCopy(this, dest);
        return dest;
    }

    /// <summary>
    /// Uses a fresh context each time, so nothing is shared with earlier copies. The new instance
    /// runs InitDefaults first and then receives the six fields.
    /// </summary>
    public object Clone()
    {
        return CopyTo(new lmidvanVetaType(), new MappingContext());
    }

    /// <summary>
    /// Assigns through the properties, so dest raises PropertyChanged for each field whose value
    /// changes.
    /// </summary>
    public lmidvanVetaType CopyToAtomic(lmidvanVetaType dest)
    {
        dest.klic = klic;
        dest.n32 = n32;
        dest.n55 = n55;
        dest.poradi = poradi;
        dest.plati_od = plati_od;
        dest.plati_do = plati_do;
        return dest;
    }

    /// <summary>
    /// Joins the non-empty values with ", ". Null fields and empty strings are dropped, and dates
    /// appear through their own string form. For example, klic="A", poradi="3" with the rest null
    /// gives "A, 3".
    /// </summary>
    public override string ToString()
    {
        return string.Join(", ", new[]{
                                    klic ?? "",
                                    n32 ?? "",
                                    n55 ?? "",
                                    poradi ?? "",
                                    "" + plati_od,
                                    "" + plati_do,
                                  }.Where(o => o != ""));
    }

    /// <summary>
    /// The context remembers which objects have already been mapped. When this instance was mapped
    /// before, its children are copied from the earlier node instead of being rebuilt.
    /// </summary>
    public virtual Node ToNode(Node _n=null, INodeMap ctx = null)
    {
        if (ctx == null)
            ctx = new MappingContextBase();
        if (_n == null)
            _n = new Node { Name = "lmidvanVetaType" };

        Node foundNode;
        if (ctx.TryGetNode(this, out foundNode))
        {
            _n.AddChildrenFromTypeNode(foundNode);
            return _n;
        }

        // Registered before the children are added, so a later lookup for this object finds this
        // node.
        ctx.AddNode(this, _n);
        // klic is always added, as required, with Value "" when it is null. The optional fields
        // below get a node only when they are non-null.
        _n.Add(new Node{
               Name = "klic",
               Label = "klic",
               Value = (klic ?? ""),
               ValueObj = klic,
               MinOccurs = 1,
               MaxOccurs = 1,
               });
        if (n32 != null)
            _n.Add(new Node{
               Name = "n32",
               Label = "n32",
               Value = (n32 ?? ""),
               ValueObj = n32,
               MinOccurs = 0,
               MaxOccurs = 1,
               });
        if (n55 != null)
            _n.Add(new Node{
               Name = "n55",
               Label = "n55",
               Value = (n55 ?? ""),
               ValueObj = n55,
               MinOccurs = 0,
               MaxOccurs = 1,
               });
        if (poradi != null)
            _n.Add(new Node{
               Name = "poradi",
               Label = "poradi",
               Value = (poradi ?? ""),
               ValueObj = poradi,
               MinOccurs = 0,
               MaxOccurs = 1,
               });
        if (plati_od != null)
            _n.Add(new Node{
               Name = "plati_od",
               Label = "plati_od",
               Value = "" + plati_od,
               ValueObj = plati_od,
               MinOccurs = 0,
               MaxOccurs = 1,
               });
        if (plati_do != null)
            _n.Add(new Node{
               Name = "plati_do",
               Label = "plati_do",
               Value = "" + plati_do,
               ValueObj = plati_do,
               MinOccurs = 0,
               MaxOccurs = 1,
               });
        // Links the node back to this instance so that a consumer of the tree can reach the source
        // object.
        _n.ValueObj = this;
        return _n;
    }
}}
