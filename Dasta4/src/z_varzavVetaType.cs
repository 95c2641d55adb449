/*
 * Holds one record of six XML attributes: four length-limited strings (klic, n32, n55, poradi) and
 * two optional dates (plati_od, plati_do). Deserialize reads the record from an XmlReaderEx,
 * Serialize writes it back, and Validate reports schema violations to a ValidationContext instead
 * of throwing. Every property setter goes through NotifyPropertyChanged, so the parser,
 * CopyToAtomic and ProcessDocumentAction all raise change notifications as they assign. GetActions
 * turns the difference between two versions into update actions keyed by attribute name, and
 * ProcessDocumentAction applies one such action back by the same name. CopyTo, Clone, ToString and
 * ToNode give copies, a text summary and a tree view of the same six values.
 */
using System.Linq;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;
using System.ComponentModel;
using System;
using System.Xml.Serialization;
using obvaRel.Util;
using System.Runtime.Serialization;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;


namespace Dasta4
{
#region z_varzavVetaType


[FieldAttribute(NodeUri = "z_varzavVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
[DataContract(Name = "z_varzavVetaType", Namespace = "")]
public class z_varzavVetaType: INativeSerializable, IValidatable, IVersioned<z_varzavVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
    /// <summary>
    /// Created lazily by the AccessControl property, so this stays null until that property is
    /// first read.
    /// </summary>
    private AccessControl _AccessControl;
    private AccessControl _AccessControlPrev;
    /// <summary>
    /// Backing fields for the six attributes; the setters compare against these before they assign
    /// or notify.
    /// </summary>
    protected string _klic;
    protected string _n32;
    protected string _n55;
    protected string _poradi;
    protected Date? _plati_od;
    protected Date? _plati_do;

    public z_varzavVetaType()
    {
        InitDefaults();
    }

    /// <summary>
    /// Passing false skips InitDefaults; GetActions uses this to get a blank instance to diff
    /// against.
    /// </summary>
    public z_varzavVetaType(bool initDefaults)
    {
        if (initDefaults)
            InitDefaults();
    }

    public virtual void InitDefaults()
    {
    }

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Exceptions from PropertyChanged subscribers are caught and traced so that a failing handler
    /// does not abort the setter. NotifyListener runs after the try block, so it is called even
    /// when a handler throws, and its own exceptions are not caught here.
    /// </summary>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
        try
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        catch (Exception ex)
        {
            Trace.WriteLine(ex.ToString());
        }
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    /// <summary>
    /// Writes only attributes, so the caller must already have opened the element;
    /// SerializeAsElement does that.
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
        xw.WriteStartElement("z_varzavVetaType", "");
        Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the element's start tag. A first pass over the attributes checks each
    /// one against EXPECTED_ATTRS, keyed as namespace plus ":" plus local name, so unqualified
    /// attributes appear as ":klic" and so on. Namespace declarations and xsi attributes are let
    /// through. Any other attribute is recorded with AddException and reading continues.
    /// </summary>
    public static z_varzavVetaType Deserialize(XmlReaderEx xr)
    {
        var __invokeTarget = xr;
        #region parseAttrs
        if (xr.MoveToFirstAttribute())
        {
            var EXPECTED_ATTRS = new HashSet<string>{
                ":klic",
                ":n32",
                ":n55",
                ":poradi",
                ":plati_od",
                ":plati_do"
            };
            do
            {
                if (!(xr.NamespaceURI == "http://www.w3.org/2000/xmlns/" || xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance" || EXPECTED_ATTRS.Contains(xr.NamespaceURI + ":" + xr.LocalName)))
                {
                    var ex = new UnexpectedAttributeException(xr);
                    ex.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";
                    ex.XsdLineNr = 1836;
                    __invokeTarget.AddException(ex);
                }
            }while (xr.MoveToNextAttribute());
        }
        #endregion
        // Built with the default constructor, so InitDefaults runs before any attribute is
        // assigned.
        var o = new z_varzavVetaType();
        #region attrs

        // Each attribute is located by name and read inside xr.Try, which is given the schema file
        // and line for that attribute. An attribute that is absent leaves its property null.
        if (xr.MoveToAttribute("klic", ""))
             xr.Try (()=>
            o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1837);

        if (xr.MoveToAttribute("n32", ""))
             xr.Try (()=>
            o.n32 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1838);

        if (xr.MoveToAttribute("n55", ""))
             xr.Try (()=>
            o.n55 = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1839);

        if (xr.MoveToAttribute("poradi", ""))
             xr.Try (()=>
            o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1840);

        if (xr.MoveToAttribute("plati_od", ""))
             xr.Try (()=>
            o.plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1841);

        if (xr.MoveToAttribute("plati_do", ""))
             xr.Try (()=>
            o.plati_do = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1842);

        // Moves the reader from the last attribute back to the element, so IsEmptyElement and
        // Depth below describe the element itself.
        xr.MoveToElement();
        #endregion
        #region elements

        // The type allows no child content. For a non-empty element, any node after the start tag
        // other than its end tag is reported. The loop then reads until the depth returns to the
        // element's own depth. Example: for an element at depth 2 holding a child at depth 3, the
        // child is reported and the loop stops at the end tag at depth 2.
        if (!xr.IsEmptyElement)
        {
            var depth = xr.Depth;
            xr.ObjectParsingStart(o);
            xr.Read();
            if (!(xr.NodeType == XmlNodeType.EndElement))
            {
                var ex = new UnexpectedNodeException(xr);
                ex.XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";
                ex.XsdLineNr = 1836;
                xr.AddException(ex);
                while (xr.Read() && xr.Depth != depth)
                {
                }
            }
        }
        else
        {
            // ObjectParsingStart is called in both branches, before content is examined.
            xr.ObjectParsingStart(o);
        }

        #endregion

        // Steps past the end tag, or past the empty element, so the caller's reader sits on the
        // following node before ObjectParsingEnd is called.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
    }

    /// <summary>
    /// Only inspects the current node; the reader is not moved.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// All six checks run whatever earlier checks found. When calledFromDerived is true, the
    /// OnBeforeValidate and ctx.Validate calls are skipped and only the attribute checks run.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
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
    /// klic is the only required attribute: null gives a Required violation. Otherwise its length
    /// must be 1 to 8, so "" gives MinLength with length 0, and a 9-character value gives MaxLength
    /// with length 9.
    /// </summary>
    public void ValidateKlic(ValidationContext ctx, string path = null)
    {
        var value = klic;

        if (value != null)
        {
            if (value.Length < 1)

                ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1837 });
            if (value.Length > 8)

                ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1837 });
        }
        else
        {
            ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1837 });
        }
    }

    /// <summary>
    /// Optional attribute: null passes. A present value must be 1 to 32 characters, so an empty
    /// string is still a violation.
    /// </summary>
    public void ValidateN32(ValidationContext ctx, string path = null)
    {
        var value = n32;

        if (value != null)
        {
            if (value.Length < 1)

                ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1838 });
            if (value.Length > 32)

                ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1838 });
        }
    }

    /// <summary>
    /// Same rule as n32, with an upper bound of 55.
    /// </summary>
    public void ValidateN55(ValidationContext ctx, string path = null)
    {
        var value = n55;

        if (value != null)
        {
            if (value.Length < 1)

                ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1839 });
            if (value.Length > 55)

                ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1839 });
        }
    }

    /// <summary>
    /// Same rule as n32, with an upper bound of 6.
    /// </summary>
    public void ValidatePoradi(ValidationContext ctx, string path = null)
    {
        var value = poradi;

        if (value != null)
        {
            if (value.Length < 1)

                ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1840 });
            if (value.Length > 6)

                ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", value.Length, value) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1840 });
        }
    }

    public void ValidatePlati_od(ValidationContext ctx, string path = null)
    {
        if (plati_od != null)
        {
        }
    }

    public void ValidatePlati_do(ValidationContext ctx, string path = null)
    {
        if (plati_do != null)
        {
        }
    }
    /// <summary>
    /// Not mapped or serialized as XML; nothing else in this class reads or writes it.
    /// </summary>
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[XmlIgnore]
    public BlockType Block { get;set; }

    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[XmlIgnore]
    public AccessControl AccessControl
    {
        get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
    }

    [XmlIgnore]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped]
    public AccessControl AccessControlPrev
    {
        get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
    }

	/// <summary>
	/// Matches action.Path character by character against the six attribute names. A null path
	/// becomes "", which matches nothing, and any unmatched path leaves the object unchanged.
	/// String attributes take StringValue and dates take DateValue from _choice_0, and all
	/// assignments go through the setters. Example: "plati_do" has length 8, starts with 'p', has
	/// "lati_" at positions 1 to 5 and "do" at 6 and 7, so it sets plati_do.
	/// </summary>
	public void ProcessDocumentAction(DocumentActionType action)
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
	/// The cast throws InvalidCastException for any other type; a null argument stays null and goes
	/// down the creation path.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
	    return GetActions(ctx, (z_varzavVetaType)newVersion);
	}

	/// <summary>
	/// A null newVersion means this object is new. The method emits a create action, then diffs a
	/// blank instance built without defaults against this object, so each attribute whose value
	/// differs from that blank instance becomes an update. Otherwise each pair of values compared
	/// with != adds one update, named as ProcessDocumentAction expects.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, z_varzavVetaType newVersion)
	{
	    var result = new List<DocumentAction>();
	    var oldVersion = this;

	    if (newVersion == null)
	    {
	        oldVersion = new z_varzavVetaType(false);
	        newVersion = this;
	        UtilIVersioned.AddCreateAction(result, this);
	        result.AddRange(oldVersion.GetActions(ctx, newVersion));
	        return result;
	    }

	    
    // Updates are added in declaration order: klic, n32, n55, poradi, plati_od, plati_do.
    if (oldVersion.klic != newVersion.klic) UtilIVersioned.AddUpdate(result, "klic", oldVersion.klic, newVersion.klic);

    if (oldVersion.n32 != newVersion.n32) UtilIVersioned.AddUpdate(result, "n32", oldVersion.n32, newVersion.n32);

    if (oldVersion.n55 != newVersion.n55) UtilIVersioned.AddUpdate(result, "n55", oldVersion.n55, newVersion.n55);

    if (oldVersion.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(result, "poradi", oldVersion.poradi, newVersion.poradi);

    if (oldVersion.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(result, "plati_od", oldVersion.plati_od, newVersion.plati_od);

    if (oldVersion.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(result, "plati_do", oldVersion.plati_do, newVersion.plati_do);


	    return result;
	}
	
    
	
	
	
	
	[FieldAttribute(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "z_varzavVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "klic")]
	[System.ComponentModel.DataAnnotations.MaxLength(8)]
	[DataMember(Name = "klic")]
	public string klic { get { return _klic; }
		set {
		// Assigning the current value does nothing, so no notification is raised for it.
		if (value != _klic)
		{
			_klic = value;
			NotifyPropertyChanged("klic");
		}
	 } }
	
	
	[FieldAttribute(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "z_varzavVetaType:n32", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "n32")]
	[System.ComponentModel.DataAnnotations.MaxLength(32)]
	[DataMember(Name = "n32")]
	public string n32 { get { return _n32; }
		set {
		if (value != _n32)
		{
			_n32 = value;
			NotifyPropertyChanged("n32");
		}
	 } }
	
	
	[FieldAttribute(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "z_varzavVetaType:n55", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "n55")]
	[System.ComponentModel.DataAnnotations.MaxLength(55)]
	[DataMember(Name = "n55")]
	public string n55 { get { return _n55; }
		set {
		if (value != _n55)
		{
			_n55 = value;
			NotifyPropertyChanged("n55");
		}
	 } }
	
	
	[FieldAttribute(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "z_varzavVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
	[System.ComponentModel.DataAnnotations.MaxLength(6)]
	[DataMember(Name = "poradi")]
	public string poradi { get { return _poradi; }
		set {
		if (value != _poradi)
		{
			_poradi = value;
			NotifyPropertyChanged("poradi");
		}
	 } }
	
	
	[FieldAttribute(Label = "plati_od", Optional = true, NodeUri = "z_varzavVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[DataMember(Name = "plati_od")]
	public Date? plati_od { get { return _plati_od; }
		set {
		if (value != _plati_od)
		{
			_plati_od = value;
			NotifyPropertyChanged("plati_od");
		}
	 } }
	
	
	[FieldAttribute(Label = "plati_do", Optional = true, NodeUri = "z_varzavVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[DataMember(Name = "plati_do")]
	public Date? plati_do { get { return _plati_do; }
		set {
		if (value != _plati_do)
		{
			_plati_do = value;
			NotifyPropertyChanged("plati_do");
		}
	 } }
	/// <summary>
	/// Excluded from XML by XmlIgnore; it is neither copied by CopyToAtomic nor compared in
	/// GetActions.
	/// </summary>
	[FieldAttribute(Required = true,Optional = false,NodeUri = "z_varzavVetaType:__Parent")]
    [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]

    [XmlIgnore]
	[DataMember(Name = "__Parent")]
	public object __Parent { get; set; }
	
	/// <summary>
	/// DestInstances.Add returns false when dest was already filled within this context, and the
	/// copy is then skipped, so a destination reached twice is filled only once. AfterCopy runs
	/// after the attribute values are in place.
	/// </summary>
	public z_varzavVetaType CopyTo(z_varzavVetaType dest, MappingContext ctx)
	{
	    if (!ctx.DestInstances.Add(dest)) return dest;
	    CopyToAtomic(dest);
	    ctx.AfterCopy(this, dest);
    	
	    return dest;
	}
	
	/// <summary>
	/// Uses a fresh MappingContext, so the new instance is always filled. Its constructor runs
	/// InitDefaults before the six values overwrite it.
	/// </summary>
	public object Clone()
	{
	    return CopyTo(new z_varzavVetaType(), new MappingContext());
	}
	
	/// <summary>
	/// Copies the six attribute values through the setters, so dest raises notifications for the
	/// values that change. Block, AccessControl and __Parent are not copied.
	/// </summary>
	public z_varzavVetaType CopyToAtomic(z_varzavVetaType dest)
	{
	    dest.klic = this.klic;
	    dest.n32 = this.n32;
	    dest.n55 = this.n55;
	    dest.poradi = this.poradi;
	    dest.plati_od = this.plati_od;
	    dest.plati_do = this.plati_do;
	    return dest;
	}
	

	
	/// <summary>
	/// Null strings become "" and dates are turned to text by concatenation, then all empty entries
	/// are dropped. Example: klic "A1", poradi "3" and the rest null give "A1, 3".
	/// </summary>
	public override string ToString()
	{
	    return new string[]{
	        (klic??""),
	        (n32??""),
	        (n55??""),
	        (poradi??""),
	        (plati_od+""),
	        (plati_do+"")}.Where(o => o != "").Join(", ");
	}
	
	/// <summary>
	/// ctx maps objects to the nodes already built for them. If this object already has a node, its
	/// children are added to _n and the method returns without rebuilding. Otherwise this object is
	/// registered before its children are added.
	/// </summary>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
	{
	    if (ctx == null) ctx = new MappingContextBase();
	    if (_n == null) _n = new Node{ Name = "z_varzavVetaType" };

	    if (ctx.TryGetNode(this, out var _node))
	    {
	        _n.AddChildrenFromTypeNode(_node);
	        return _n;

	    }

	    ctx.AddNode(this, _n);

		// klic is always added, with MinOccurs 1, even when null; Value is then "". The other
		// attributes are added only when they are non-null.
		_n.Add(new Node{ Name = "klic", Label = "klic", Value = (klic??""), ValueObj = klic, MinOccurs = 1, MaxOccurs = 1});
		if (n32 != null) _n.Add(new Node{ Name = "n32", Label = "n32", Value = (n32??""), ValueObj = n32, MinOccurs = 0, MaxOccurs = 1});
		if (n55 != null) _n.Add(new Node{ Name = "n55", Label = "n55", Value = (n55??""), ValueObj = n55, MinOccurs = 0, MaxOccurs = 1});
		if (poradi != null) _n.Add(new Node{ Name = "poradi", Label = "poradi", Value = (poradi??""), ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1});
		if (plati_od != null) _n.Add(new Node{ Name = "plati_od", Label = "plati_od", Value = (plati_od+""), ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1});
		if (plati_do != null) _n.Add(new Node{ Name = "plati_do", Label = "plati_do", Value = (plati_do+""), ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1});
		// Points the node back at this object.
		_n.ValueObj = this;
		return _n;
	}
}

#endregion z_varzavVetaType

}
