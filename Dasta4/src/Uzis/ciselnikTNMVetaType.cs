/*
 * Holds one row of the TNM classification code list as six XML attributes (kod, popis, plati_od,
 * plati_do, poradi, patkod), and each property setter raises a change notification. Deserialize
 * reads these attributes from an XmlReaderEx and skips any child content, while Serialize writes
 * them back as attributes only. Validate checks presence and length limits and records each
 * problem in a ValidationContext instead of throwing. GetActions diffs two instances into
 * per-field update actions, and ProcessDocumentAction applies actions by field name, so the two
 * form a change round trip. ToNode builds a display tree and uses its mapping context to reuse
 * nodes for instances it has already visited.
 */
#pragma warning disable 109, 114, 219, 429, 168, 162
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using obvaRel.Xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.Uzis {
/// <summary>
///  Typ pro položku klasifikace TNM
/// </summary>
[obvaRel.Util.Field(NodeUri = "ciselnikTNMVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
[DataContract(Name = "ciselnikTNMVetaType", Namespace = "")]
public class ciselnikTNMVetaType : INativeSerializable, IValidatable, obvaRel.Xsd.IVersioned<ciselnikTNMVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Exceptions thrown by subscribers are caught and traced, so a failing handler cannot abort
    /// the property setter that called this method.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute] string propertyName = "")
    {
        try
        {
            if( PropertyChanged != null )
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        catch( Exception exc )
        {
            System.Diagnostics.Trace.WriteLine(exc.ToString());
        }
        // NotifyListener is called even when there are no subscribers or a subscriber threw.
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Deserialize uses this constructor, so InitDefaults runs before any attribute is read.
    /// </summary>
    public ciselnikTNMVetaType()
    {
        InitDefaults();
    }

    /// <summary>
    /// Passing false gives a completely blank instance, which GetActions uses as the empty baseline
    /// when an object is reported as newly created.
    /// </summary>
    public ciselnikTNMVetaType(bool initDefaults)
    {
        if( initDefaults )
            InitDefaults();
    }

    /// <summary>
    /// Empty at this level; it is virtual, so a derived type can supply defaults that both
    /// constructors pick up.
    /// </summary>
    public virtual void InitDefaults()
    {
    }
    #region Serialize & Deserialize
    /// <summary>
    /// Writes attributes only, with no start or end tag, so the caller must already have opened the
    /// element; SerializeAsElement is the self-contained variant. plati_od and plati_do go through
    /// XmlConvertAtomic.ToString before they are written.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
        XmlUtil.WriteAttribute(xw, this.kod, "kod", "");
        XmlUtil.WriteAttribute(xw, this.popis, "popis", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
        XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
        XmlUtil.WriteAttribute(xw, this.patkod, "patkod", "");
    }

    public virtual void SerializeAsElement(XmlWriter xw)
    {
        // node name
        xw.WriteStartElement("ciselnikTNMVetaType", ""/*tns*/);
        // serialize attributes
        Serialize(xw);
        // node end
        xw.WriteEndElement();
    }

    /// <summary>
    /// The reader must be positioned on the element start. Each attribute that is present is read
    /// inside xr.Try, which is given the schema file and line for error reporting, and the dates
    /// are parsed with Date.Parse. MoveToElement then returns the reader from the attributes to the
    /// element itself.
    /// </summary>
    public static ciselnikTNMVetaType Deserialize(XmlReaderEx xr)
    {
        var o = new ciselnikTNMVetaType();
        if( xr.MoveToAttribute("kod", "") )
            xr.Try(() => o.kod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 177);
        if( xr.MoveToAttribute("popis", "") )
            xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 182);
        if( xr.MoveToAttribute("plati_od", "") )
            xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 187);
        if( xr.MoveToAttribute("plati_do", "") )
            xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 192);
        if( xr.MoveToAttribute("poradi", "") )
            xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 193);
        if( xr.MoveToAttribute("patkod", "") )
            xr.Try(() => o.patkod = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 224);
        int _d;
        xr.MoveToElement();
        // For a non-empty element, the loop reads until the depth returns to the element's own
        // depth, which discards all child content. Example: a start tag at depth 2 containing <a/>
        // reads <a/> at depth 3, then stops on the end tag at depth 2. An empty pair such as
        // <x></x> lands on EndElement immediately and skips the loop.
        if( !xr.IsEmptyElement ) {
            _d = xr.Depth;           // typical loop 
            xr.ObjectParsingStart(o);  // node context management function 
            xr.Read();                 // read first value in object 
            if( xr.NodeType != XmlNodeType.EndElement ) { while( xr.Read() && xr.Depth != _d ); } // skip everything inside node 
        } else
            xr.ObjectParsingStart(o);  // node context management function 
        // This moves past the end tag or the empty element, leaving the reader on the next node
        // for the caller.
        xr.Read(); // read end, next; or read empty element, next 
        // ObjectParsingStart is called in both branches above, so every object is bracketed by a
        // start and an end call.
        xr.ObjectParsingEnd(o);
        return o;
    }

    /// <summary>
    /// Only inspects the current node and does not move the reader; it matches only on an element
    /// start, never on an end tag or an attribute.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    #endregion
    #region Validations

    /// <summary>
    /// When calledFromDerived is true, OnBeforeValidate and ctx.Validate are skipped so that a
    /// derived Validate can make those calls exactly once itself. The index argument is not used
    /// here. The fields are checked in declaration order, so violations are added in attribute
    /// order.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
        if( !calledFromDerived )
            ctx.OnBeforeValidate(this, path, anonymous);
        ValidateKod(ctx, path);
        ValidatePopis(ctx, path);
        ValidatePlati_od(ctx, path);
        ValidatePlati_do(ctx, path);
        ValidatePoradi(ctx, path);
        ValidatePatkod(ctx, path);
        if( !calledFromDerived )
            ctx.Validate(this, path, anonymous);
    }


    public void ValidateKod(ValidationContext ctx, string path = null)
    {
        if( kod != null ) {
            if( this.kod.Length < 1 )
                ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", this.kod.Length, this.kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 });
            if( this.kod.Length > 30 )
                ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "30", this.kod.Length, this.kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 });
         }
         else ctx.AddViolation(new SchemaViolation(path + "[@kod]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 177 });
    }


    /// <summary>
    /// Same pattern as kod, with a required value and a length of 1 to 255.
    /// </summary>
    public void ValidatePopis(ValidationContext ctx, string path = null)
    {
        if( popis != null ) {
            if( this.popis.Length < 1 )
                ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", this.popis.Length, this.popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 });
            if( this.popis.Length > 255 )
                ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", this.popis.Length, this.popis) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 });
         }
         else ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 182 });
    }


    /// <summary>
    /// Only presence is checked, so any date value passes.
    /// </summary>
    public void ValidatePlati_od(ValidationContext ctx, string path = null)
    {
        if( plati_od.HasValue ) {
        }
         else ctx.AddViolation(new SchemaViolation(path + "[@plati_od]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 187 });
    }


    /// <summary>
    /// plati_do is optional and has no constraints, so this method never adds a violation.
    /// </summary>
    public void ValidatePlati_do(ValidationContext ctx, string path = null)
    {
        if( plati_do.HasValue ) {
        }
    }

    /// <summary>
    /// Optional, so null passes. Otherwise the length must be 1 to 6; for example, "1234567" gives
    /// a MaxLength violation reporting 7.
    /// </summary>
    public void ValidatePoradi(ValidationContext ctx, string path = null)
    {
        if( poradi != null ) {
            if( this.poradi.Length < 1 )
                ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 193 });
            if( this.poradi.Length > 6 )
                ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 193 });
        }
    }


    /// <summary>
    /// Optional, with a length of 1 to 5 when present.
    /// </summary>
    public void ValidatePatkod(ValidationContext ctx, string path = null)
    {
        if( patkod != null ) {
            if( this.patkod.Length < 1 )
                ctx.AddViolation(new SchemaViolation(path + "[@patkod]", "MinLength", "1", this.patkod.Length, this.patkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 224 });
            if( this.patkod.Length > 5 )
                ctx.AddViolation(new SchemaViolation(path + "[@patkod]", "MaxLength", "5", this.patkod.Length, this.patkod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 224 });
        }
    }

    #endregion
    [NotMapped]
    [XmlIgnore]
    public BlockType Block { get; set; }

    /// <summary>
    /// Created lazily on first read, and there is no setter, so the property never returns null.
    /// </summary>
    private AccessControl _AccessControl;

    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControl
    {
        get
        {
            return _AccessControl ?? ( _AccessControl = new AccessControl() );
        }
    }

    /// <summary>
    /// Same lazy pattern as _AccessControl, kept as a separate instance.
    /// </summary>
    private AccessControl _AccessControlPrev;

    [NotMapped]
    [XmlIgnore]
    public AccessControl AccessControlPrev
    {
        get
        {
            return _AccessControlPrev ?? ( _AccessControlPrev = new AccessControl() );
        }
    }

    /// <summary>
    /// The action path is matched against the field names. A null path becomes "", which, like any
    /// unknown path, changes nothing. Assignments go through the setters, so they raise change
    /// notifications. plati_od reads DateValue.Value, which throws when the date is null, whereas
    /// plati_do accepts null.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action)
    {
        switch( action.Path ?? "" ) {
            case "kod":
                this.kod = action.Value._choice_0.StringValue;
                break;
            case "popis":
                this.popis = action.Value._choice_0.StringValue;
                break;
            case "plati_od":
                this.plati_od = action.Value._choice_0.DateValue.Value;
                break;
            case "plati_do":
                this.plati_do = action.Value._choice_0.DateValue;
                break;
            case "poradi":
                this.poradi = action.Value._choice_0.StringValue;
                break;
            case "patkod":
                this.patkod = action.Value._choice_0.StringValue;
                break;
        }
    }

    /// <summary>
    /// The cast throws InvalidCastException for an object of another type, while null passes
    /// through and takes the creation path.
    /// </summary>
    public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
    {
        return GetActions(ctx, (ciselnikTNMVetaType)newVersion);
    }

    /// <summary>
    /// A null newVersion means this object is new. The method adds a create action, then diffs a
    /// blank instance against this, so every non-null field becomes an update from null. Example:
    /// only kod = "C50" gives a create action plus an update of kod from null to "C50". Otherwise,
    /// this is the old version, and each field that differs adds one update.
    /// </summary>
    public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ciselnikTNMVetaType newVersion)
    {
        List<DocumentAction> list = new List<DocumentAction>();
        ciselnikTNMVetaType oldVersion = this;
        if( ReferenceEquals(newVersion, null) ) {
            oldVersion = new ciselnikTNMVetaType(initDefaults: false);
            newVersion = this;
            UtilIVersioned.AddCreateAction(list, this);
            list.AddRange(oldVersion.GetActions(ctx, newVersion));
            return list;
        }
        // Strings are compared by value and nullable dates with lifted equality, so two nulls
        // count as unchanged. Updates are added in field order.
        if( oldVersion.kod != newVersion.kod )
            UtilIVersioned.AddUpdate(list, "kod", oldVersion.kod, newVersion.kod);
        if( oldVersion.popis != newVersion.popis )
            UtilIVersioned.AddUpdate(list, "popis", oldVersion.popis, newVersion.popis);
        if( oldVersion.plati_od != newVersion.plati_od )
            UtilIVersioned.AddUpdate(list, "plati_od", oldVersion.plati_od, newVersion.plati_od);
        if( oldVersion.plati_do != newVersion.plati_do )
            UtilIVersioned.AddUpdate(list, "plati_do", oldVersion.plati_do, newVersion.plati_do);
        if( oldVersion.poradi != newVersion.poradi )
            UtilIVersioned.AddUpdate(list, "poradi", oldVersion.poradi, newVersion.poradi);
        if( oldVersion.patkod != newVersion.patkod )
            UtilIVersioned.AddUpdate(list, "patkod", oldVersion.patkod, newVersion.patkod);
        return list;
    }

    /// <summary>
    /// Kód položky
    /// </summary>
    [MaxLength(30)]
    [XmlAttribute(AttributeName = "kod")]
    [DataMember(Name = "kod")]
    [Field(Label = "kod", Description = @"Kód položky", MinLength = 1, MaxLength = 30, Required = true, Optional = false, NodeUri = "ciselnikTNMVetaType:kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public string kod
    {
        get { return _kod; }
        // Notification fires only on a real change, so assigning an equal string raises nothing.
        set { if( value != _kod ) { _kod = value; NotifyPropertyChanged("kod"); } }
    }
    /// <summary>
    /// The protected backing field lets a derived type set the value without raising a
    /// notification.
    /// </summary>
    protected string _kod;
    /// <summary>
    /// Popis položky
    /// </summary>
    [MaxLength(255)]
    [XmlAttribute(AttributeName = "popis")]
    [DataMember(Name = "popis")]
    [Field(Label = "popis", Description = @"Popis položky", MinLength = 1, MaxLength = 255, Required = true, Optional = false, NodeUri = "ciselnikTNMVetaType:popis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public string popis
    {
        get { return _popis; }
        set { if( value != _popis ) { _popis = value; NotifyPropertyChanged("popis"); } }
    }
    protected string _popis;
    /// <summary>
    /// Platnost od
    /// </summary>
    [DataMember(Name = "plati_od")]
    [Field(Label = "plati_od", Description = @"Platnost od", Required = true, Optional = false, NodeUri = "ciselnikTNMVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public Date? plati_od
    {
        get { return _plati_od; }
        // Nullable comparison: setting null over null, or an equal date, raises no event.
        set { if( value != _plati_od ) { _plati_od = value; NotifyPropertyChanged("plati_od"); } }
    }
    protected Date? _plati_od;
    /// <summary>
    /// Platnost do
    /// </summary>
    [DataMember(Name = "plati_do")]
    [Field(Label = "plati_do", Optional = true, NodeUri = "ciselnikTNMVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public Date? plati_do
    {
        get { return _plati_do; }
        set { if( value != _plati_do ) { _plati_do = value; NotifyPropertyChanged("plati_do"); } }
    }
    protected Date? _plati_do;
    /// <summary>
    /// Logické pořadí
    /// </summary>
    [MaxLength(6)]
    [XmlAttribute(AttributeName = "poradi")]
    [DataMember(Name = "poradi")]
    [Field(Label = "poradi", Description = @"Logické pořadí", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "ciselnikTNMVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public string poradi
    {
        get { return _poradi; }
        set { if( value != _poradi ) { _poradi = value; NotifyPropertyChanged("poradi"); } }
    }
    protected string _poradi;
    /// <summary>
    /// --Uplný kód klasifikace pro patologickou zprávu
    /// </summary>
    [MaxLength(5)]
    [XmlAttribute(AttributeName = "patkod")]
    [DataMember(Name = "patkod")]
    [Field(Label = "patkod", Description = @"--Uplný kód klasifikace pro patologickou zprávu", MinLength = 1, MaxLength = 5, Optional = true, NodeUri = "ciselnikTNMVetaType:patkod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public string patkod
    {
        get { return _patkod; }
        set { if( value != _patkod ) { _patkod = value; NotifyPropertyChanged("patkod"); } }
    }
    protected string _patkod;
    /// <summary>
    /// Do not use!! Ignore!! Special API attribute.
    /// </summary>
    [NotMapped]
    [XmlElement(ElementName="__Parent")]
    [XmlIgnore]
    [Field(Required = true, Optional = false, NodeUri="ciselnikTNMVetaType:__Parent")]
    [DataMember(Name = "__Parent")]
    public object __Parent { get; set; }

    /// <summary>
    /// Null strings become "", and null dates become "" through concatenation, then all empty parts
    /// are dropped. Example: kod "T1", popis "Tumor" and everything else null gives "T1, Tumor".
    /// </summary>
    public override string ToString()
    {
        string[] strs = new string[]{
            this.kod ?? "",
            this.popis ?? "",
            "" + this.plati_od,
            "" + this.plati_do,
            this.poradi ?? "",
            this.patkod ?? ""
        };
        return strs.Where(o => o != "").Join(", ");
    }


    /// <summary>
    /// A missing context or root node is created here. If this instance is already in the context,
    /// the children of its existing node are copied into _n, and the fields are not mapped again.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
        if( ReferenceEquals(ctx, null) )
            ctx = new MappingContextBase();
        if( ReferenceEquals(_n, null) )
            _n = new Node() { Name = "ciselnikTNMVetaType" };
        Node node;
        if( ctx.TryGetNode( this, out node ) ) {
            _n.AddChildrenFromTypeNode( node ); // reference
            return _n;
        }
        // Registering before the children are built means a later reference back to this instance
        // finds the node instead of recursing.
        ctx.AddNode( this, _n );
        // Required fields are always added with MinOccurs 1, even when null; a null string then
        // shows Value "".
        _n.Add(new Node() { Name = "kod", Label = @"kod", Description = @"Kód položky", Value = this.kod ?? "", ValueObj = this.kod, MinOccurs = 1, MaxOccurs = 1 });
        _n.Add(new Node() { Name = "popis", Label = @"popis", Description = @"Popis položky", Value = this.popis ?? "", ValueObj = this.popis, MinOccurs = 1, MaxOccurs = 1 });
        _n.Add(new Node() { Name = "plati_od", Label = @"plati_od", Description = @"Platnost od", Value = "" + this.plati_od, ValueObj = this.plati_od, MinOccurs = 1, MaxOccurs = 1 });
        // Optional fields are added only when set, with MinOccurs 0.
        if( this.plati_do.HasValue ) _n.Add(new Node() { Name = "plati_do", Label = @"plati_do", Value = "" + this.plati_do, ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 });
        if( this.poradi != null ) _n.Add(new Node() { Name = "poradi", Label = @"poradi", Description = @"Logické pořadí", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 });
        if( this.patkod != null ) _n.Add(new Node() { Name = "patkod", Label = @"patkod", Description = @"--Uplný kód klasifikace pro patologickou zprávu", Value = this.patkod ?? "", ValueObj = this.patkod, MinOccurs = 0, MaxOccurs = 1 });
         // Links the node back to this instance so tree consumers can reach the object.
         _n.ValueObj = this;
        return _n;
    }
}
}
#pragma warning restore 109, 114, 219, 429, 168, 162
