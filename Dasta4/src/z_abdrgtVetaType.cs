/*
 * Holds one record's six XML attributes (four length-limited strings and two optional dates) and
 * moves them between XML, schema validation, change notification, version diffs, copies and a
 * generic node tree. Deserialize reads the attributes from an XmlReaderEx and reports stray
 * attributes or child content as exceptions on the reader instead of throwing, while Serialize
 * writes the same attributes back. Every property setter raises PropertyChanged only on a real
 * change and then forwards to NotifyListener. GetActions turns the differences between two
 * versions into update actions that ProcessDocumentAction can apply one path at a time, and CopyTo
 * and ToNode share a mapping context so an object already handled is not processed twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Diagnostics;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using obvaRel;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using ParsingException = obvaRel.Xsd.ParsingException;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using _a = obvaRel.Xsd.https___ezprava_net_xsd;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
namespace Dasta4
{
/// <summary>
/// Attribute-only type: it has no child elements, and each data member maps to an XML attribute
/// with the same name as the property.
/// </summary>
[obvaRel.Util.FieldAttribute(
	NodeUri = "z_abdrgtVetaType"
	, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
[System.Runtime.Serialization.DataContract(
	Name = "z_abdrgtVetaType"
	, Namespace = "")]
public class z_abdrgtVetaType
    : obvaRel.Util.INativeSerializable, IValidatable, IVersioned<z_abdrgtVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
	/// <summary>
	/// Backing delegate for PropertyChanged, replaced as a whole by the lock-free add and remove
	/// accessors below.
	/// </summary>
	private PropertyChangedEventHandler _propertyChanged;
	public event PropertyChangedEventHandler PropertyChanged
    {
		// Compare-and-swap loop: combine the handler with the delegate last seen and store the
		// result only if no other thread replaced the field in the meantime. Otherwise retry with
		// the newer delegate, so two concurrent subscriptions cannot overwrite each other.
		add
		{
			var a = this._propertyChanged;
			PropertyChangedEventHandler b;
			do
			{
				b = a;
				var d = b + value;
				a = Interlocked.CompareExchange(ref this._propertyChanged, d, b);
			} while (a != (object)b);
		}
		// Same loop for unsubscribing. Removing a handler that is not subscribed leaves the
		// delegate unchanged, so the exchange succeeds on the first pass.
		remove
		{
			var a = this._propertyChanged;
			PropertyChangedEventHandler b;
			do
			{
				b = a;
				var d = b - value;
				a = Interlocked.CompareExchange(ref this._propertyChanged, d, b);
			} while (a != (object)b);
		}
	}
	/// <summary>
	/// The delegate is copied to a local first, so a concurrent unsubscribe between the null check
	/// and the call cannot cause a null invocation. A throwing handler is only traced, and
	/// NotifyListener sits outside the try, so it still runs in that case.
	/// </summary>
	protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
	{
		try
		{
              PropertyChangedEventHandler eh = this._propertyChanged;
              if (eh != null)
                  eh(this, new PropertyChangedEventArgs(propertyName));
		}
		catch(Exception e)
		{
			Trace.WriteLine(e.ToString());
		}
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}
	/// <summary>
	/// Empty hook for subclasses. The parameterless constructor calls it, and the bool constructor
	/// calls it only on request.
	/// </summary>
	public virtual void InitDefaults()
    {
    }
	public z_abdrgtVetaType()
	{
		InitDefaults();
	}
	/// <summary>
	/// Passing false gives an object with every field null; GetActions uses this as the blank
	/// baseline for a new record.
	/// </summary>
	public z_abdrgtVetaType(bool initDefaults)
	{
		if (initDefaults) InitDefaults() ;
	}
	/// <summary>
	/// Writes attributes only, so the caller must already have opened the element;
	/// SerializeAsElement does this. Dates are converted to text with XmlConvertAtomic.
	/// </summary>
	public virtual void Serialize(XmlWriter xw)
    {
    	xw.WriteAttribute(this.klic, "klic", "");
    	xw.WriteAttribute(this.n32, "n32", "");
    	xw.WriteAttribute(this.n55, "n55", "");
    	xw.WriteAttribute(this.poradi, "poradi", "");
    	xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
    	xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
    }
	public virtual void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("z_abdrgtVetaType", "");
		this.Serialize(xw);
		xw.WriteEndElement();
	}
	/// <summary>
	/// Expects the reader on the element's start tag. Each attribute's key is namespace + ":" +
	/// local name, so the no-namespace attribute klic becomes ":klic" and matches the set.
	/// Namespace declarations and xsi attributes are skipped, and any other unknown attribute is
	/// recorded on the reader while parsing continues.
	/// </summary>
	public static z_abdrgtVetaType Deserialize(XmlReaderEx xr)
	{
		{
			var attrPrefixes = new HashSet<string>(){":klic", ":n32", ":n55", ":poradi", ":plati_od", ":plati_do"} ;
			if (xr.MoveToFirstAttribute())
			{
				do
				{
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/"
					&& xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance"
					&& !attrPrefixes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1755}) ;
					}
				}
				while(xr.MoveToNextAttribute());
			}
		}
		// A fresh object with defaults applied; attributes present in the XML overwrite those
		// defaults, and missing ones keep them. Each read is wrapped in xr.Try together with a
		// schema line reference.
		var o = new z_abdrgtVetaType() ;
		if (xr.MoveToAttribute("klic", ""))
			xr.Try(() => o.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1756) ;
		if (xr.MoveToAttribute("n32", ""))
			xr.Try(() => o.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1757) ;
		if (xr.MoveToAttribute("n55", ""))
			xr.Try(() => o.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1758) ;
		if (xr.MoveToAttribute("poradi", ""))
			xr.Try(() => o.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1759) ;
		// Dates arrive as attribute text and are parsed with Date.Parse inside the same Try
		// wrapper.
		if (xr.MoveToAttribute("plati_od", ""))
			xr.Try(() => o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1760) ;
		if (xr.MoveToAttribute("plati_do", ""))
			xr.Try(() => o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 1761) ;
		// Returns from the attribute node to the element, because IsEmptyElement and Depth below
		// must be read on the element itself.
		xr.MoveToElement() ;
		if (xr.IsEmptyElement)
		{
			xr.ObjectParsingStart(o) ;
		}
		else
		{
			// For a start tag with content, the depth is remembered and the reader steps inside.
			// Anything other than the matching end tag is reported once, then skipped until the
			// reader is back at the starting depth, which is the end tag.
			var startDepth = xr.Depth ;
			xr.ObjectParsingStart(o) ;
			xr.Read() ;
			if (xr.NodeType != XmlNodeType.EndElement)
			{
				xr.AddException(new UnexpectedNodeException(xr){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=1755}) ;
				while(xr.Read()) if (xr.Depth==startDepth) break ;
			}
		}
		// Moves past the empty element or the end tag, leaving the reader on whatever follows for
		// the caller.
		xr.Read() ;
		xr.ObjectParsingEnd(o);
		return o ;
	}
	/// <summary>
	/// Only inspects the current node and never moves the reader; a match needs an element with
	/// both the given local name and namespace.
	/// </summary>
	public static Boolean CanDeserialize(XmlReaderEx xr, String localName, String ns)
	{
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element ;
	}
	/// <summary>
	/// When a derived type calls this with calledFromDerived set, the context's before and after
	/// hooks are skipped so they do not fire twice. Attribute checks run in declaration order, so
	/// violations are added in that order.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, String path=null, Boolean anonymous=true, Boolean calledFromDerived=false, Int32? index=0)
	{
		if (! calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous) ;
		this.ValidateKlic(ctx, path) ;
		this.ValidateN32(ctx, path) ;
		this.ValidateN55(ctx, path) ;
		this.ValidatePoradi(ctx, path) ;
		this.ValidatePlati_od(ctx, path) ;
		this.ValidatePlati_do(ctx, path) ;
		if (! calledFromDerived) ctx.Validate(this, path, anonymous) ;
	}
	/// <summary>
	/// klic is the only required attribute: null yields a Required violation. Otherwise the length
	/// must be 1 to 8; for example "" gives MinLength with actual 0, and a 9-character value gives
	/// MaxLength with actual 9.
	/// </summary>
	public void ValidateKlic(ValidationContext ctx, String path=null)
	{
		if (klic != null) {
			if (klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]",  "MinLength", "1", klic.Length, klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1756});
			if (klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]",  "MaxLength", "8", klic.Length, klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1756});
		}
		else ctx.AddViolation(new SchemaViolation(path + "[@klic]",  "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1756});
		}
	/// <summary>
	/// Optional attribute: null passes, while a non-null value must be 1 to 32 characters long.
	/// </summary>
	public void ValidateN32(ValidationContext ctx, String path=null)
	{
		if (n32 != null) {
			if (n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]",  "MinLength", "1", n32.Length, n32) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1757});
			if (n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]",  "MaxLength", "32", n32.Length, n32) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1757});
		}
		}
	/// <summary>
	/// Optional attribute: null passes, while a non-null value must be 1 to 55 characters long.
	/// </summary>
	public void ValidateN55(ValidationContext ctx, String path=null)
	{
		if (n55 != null) {
			if (n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]",  "MinLength", "1", n55.Length, n55) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1758});
			if (n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]",  "MaxLength", "55", n55.Length, n55) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1758});
		}
		}
	/// <summary>
	/// Optional attribute: null passes, while a non-null value must be 1 to 6 characters long.
	/// </summary>
	public void ValidatePoradi(ValidationContext ctx, String path=null)
	{
		if (poradi != null) {
			if (poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]",  "MinLength", "1", poradi.Length, poradi) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1759});
			if (poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]",  "MaxLength", "6", poradi.Length, poradi) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 1759});
		}
		}
	public void ValidatePlati_od(ValidationContext ctx, String path=null)
	{
		if (plati_od != null) {
		}
		}
	public void ValidatePlati_do(ValidationContext ctx, String path=null)
	{
		if (plati_do != null) {
		}
		}
    /// <summary>
    /// Excluded from XmlSerializer and entity mapping; it is not copied, compared or serialized by
    /// this class.
    /// </summary>
    [XmlIgnore()]
    [NotMapped()]
    public _a.BlockType Block
    {
        get
        {
            return _block;
        }
        set
        {
            _block = value;
        }
    }
#pragma warning disable 414
	private _a.BlockType _block;

#pragma warning restore 414
    /// <summary>
    /// Created lazily on first read, so callers never get null. AccessControlPrev below follows the
    /// same pattern.
    /// </summary>
    [XmlIgnore()]
    [NotMapped()]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
    {
        get
        {
			return this._AccessControl == null? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()) : this._AccessControl;
        }
    }
#pragma warning disable 414
	private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
#pragma warning restore 414
    [XmlIgnore()]
    [NotMapped()]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
    {
        get
        {
			return this._AccessControlPrev == null? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()) : this._AccessControlPrev;
        }
    }
#pragma warning disable 414
	private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
#pragma warning restore 414
    /// <summary>
    /// Chooses the field by action.Path, where a null path becomes "" and matches no case. Unknown
    /// paths are ignored without error. Strings come from StringValue and dates from DateValue.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
        switch((action.Path ?? ""))
        {
        case "klic":
            this.klic = action.Value._choice_0.StringValue;
            break;
        case "n32":
            this.n32 = action.Value._choice_0.StringValue;
            break;
        case "n55":
            this.n55 = action.Value._choice_0.StringValue;
            break;
        case "poradi":
            this.poradi = action.Value._choice_0.StringValue;
            break;
        case "plati_od":
            this.plati_od = action.Value._choice_0.DateValue;
            break;
        case "plati_do":
            this.plati_do = action.Value._choice_0.DateValue;
            break;
        }
    }
	/// <summary>
	/// Untyped entry point: a null newVersion passes through to the creation case, and an object of
	/// another type fails the cast.
	/// </summary>
	public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
	{
		return GetActions(ctx, (z_abdrgtVetaType)newVersion);
	}
	/// <summary>
	/// Compares this object, as the old version, with newVersion field by field and emits one
	/// update per differing field. When newVersion is null, this object is treated as newly
	/// created: a create action is added, then a blank object is diffed against it. For example, if
	/// only klic is "A", the result is the create action plus one update of klic from null to "A".
	/// </summary>
	public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, z_abdrgtVetaType newVersion)
	{
		var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
		var oldVersion = this;
		if (newVersion == null)
		{
			oldVersion = new z_abdrgtVetaType(false);
			newVersion = this;
			actions.AddCreateAction(this);
			actions.AddRange(oldVersion.GetActions(ctx, newVersion));
			return actions;
		}
		if (oldVersion.klic != newVersion.klic) {
			actions.AddUpdate("klic", oldVersion.klic, newVersion.klic) ;
		}
		if (oldVersion.n32 != newVersion.n32) {
			actions.AddUpdate("n32", oldVersion.n32, newVersion.n32) ;
		}
		if (oldVersion.n55 != newVersion.n55) {
			actions.AddUpdate("n55", oldVersion.n55, newVersion.n55) ;
		}
		if (oldVersion.poradi != newVersion.poradi) {
			actions.AddUpdate("poradi", oldVersion.poradi, newVersion.poradi) ;
		}
		if (oldVersion.plati_od != newVersion.plati_od) {
			actions.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od) ;
		}
		if (oldVersion.plati_do != newVersion.plati_do) {
			actions.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do) ;
		}
		return actions ;
	}
	/// <summary>
	/// Protected backing field, so a subclass can assign it directly without raising a change
	/// notification.
	/// </summary>
	protected String _klic;
	[XmlAttribute(AttributeName="klic")]
	[MaxLength(8)]
	[System.Runtime.Serialization.DataMember(Name="klic")]
	[obvaRel.Util.FieldAttribute(
		Label="klic"
		, MinLength=1
		, MaxLength=8
		, Required=true
		, Optional=false
		, NodeUri = "z_abdrgtVetaType:klic"
		, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public String klic
	{
		get { return _klic; }
		// Raises the notification only when the value actually changes by string equality;
		// assigning an equal string raises nothing.
		set
		{
			if (value != this._klic)
			{
				this._klic = value;
				NotifyPropertyChanged("klic");
			}
		}
	}
	protected String _n32;
	[XmlAttribute(AttributeName="n32")]
	[MaxLength(32)]
	[System.Runtime.Serialization.DataMember(Name="n32")]
	[obvaRel.Util.FieldAttribute(
		Label="n32"
		, MinLength=1
		, MaxLength=32
		, Optional=true
		, NodeUri = "z_abdrgtVetaType:n32"
		, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public String n32
	{
		get { return _n32; }
		set
		{
			if (value != this._n32)
			{
				this._n32 = value;
				NotifyPropertyChanged("n32");
			}
		}
	}
	protected String _n55;
	[XmlAttribute(AttributeName="n55")]
	[MaxLength(55)]
	[System.Runtime.Serialization.DataMember(Name="n55")]
	[obvaRel.Util.FieldAttribute(
		Label="n55"
		, MinLength=1
		, MaxLength=55
		, Optional=true
		, NodeUri = "z_abdrgtVetaType:n55"
		, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public String n55
	{
		get { return _n55; }
		set
		{
			if (value != this._n55)
			{
				this._n55 = value;
				NotifyPropertyChanged("n55");
			}
		}
	}
	protected String _poradi;
	[XmlAttribute(AttributeName="poradi")]
	[MaxLength(6)]
	[System.Runtime.Serialization.DataMember(Name="poradi")]
	[obvaRel.Util.FieldAttribute(
		Label="poradi"
		, MinLength=1
		, MaxLength=6
		, Optional=true
		, NodeUri = "z_abdrgtVetaType:poradi"
		, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public String poradi
	{
		get { return _poradi; }
		set
		{
			if (value != this._poradi)
			{
				this._poradi = value;
				NotifyPropertyChanged("poradi");
			}
		}
	}
	/// <summary>
	/// Null here means the attribute was absent or never set; Serialize and ToNode receive it as a
	/// nullable value.
	/// </summary>
	protected Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
	[System.Runtime.Serialization.DataMember(Name="plati_od")]
	[obvaRel.Util.FieldAttribute(
		Label="plati_od"
		, Optional=true
		, NodeUri = "z_abdrgtVetaType:plati_od"
		, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od
	{
		get { return _plati_od; }
		set
		{
			if (value != this._plati_od)
			{
				this._plati_od = value;
				NotifyPropertyChanged("plati_od");
			}
		}
	}
	protected Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
	[System.Runtime.Serialization.DataMember(Name="plati_do")]
	[obvaRel.Util.FieldAttribute(
		Label="plati_do"
		, Optional=true
		, NodeUri = "z_abdrgtVetaType:plati_do"
		, XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do
	{
		get { return _plati_do; }
		set
		{
			if (value != this._plati_do)
			{
				this._plati_do = value;
				NotifyPropertyChanged("plati_do");
			}
		}
	}
#pragma warning disable 414
	/// <summary>
	/// Backing field for __Parent; it is not copied by CopyToAtomic and not compared by GetActions.
	/// </summary>
	private object _parent;

#pragma warning restore 414
    /// <summary>
    /// XmlIgnore keeps XmlSerializer from writing this member, even though it also carries an
    /// XmlElement name.
    /// </summary>
    [XmlIgnore()]
    [NotMapped()]
    [obvaRel.Util.FieldAttribute(
        Required=true
        , Optional=false
        , NodeUri = "z_abdrgtVetaType:__Parent")]
    [XmlElement(ElementName="__Parent")]
    [System.Runtime.Serialization.DataMember(Name="__Parent")]
    public object __Parent
    {
        get
        {
            return _parent;
        }
        set
        {
            _parent = value;
        }
    }
	/// <summary>
	/// DestInstances acts as a visited set: if dest was already added in this context, it is
	/// returned as is, which stops repeated or cyclic copying. AfterCopy runs only after the first,
	/// real copy.
	/// </summary>
	public z_abdrgtVetaType CopyTo(z_abdrgtVetaType dest, MappingContext ctx)
	{
		if (! ctx.DestInstances.Add(dest)) return dest ;
		this.CopyToAtomic(dest) ;
		ctx.AfterCopy(this, dest) ;
		return dest ;
	}
	/// <summary>
	/// Uses a new context each time; the new object runs InitDefaults first, and then every field
	/// is overwritten by the copy.
	/// </summary>
	public object Clone()
	{
		return CopyTo(new z_abdrgtVetaType(), new MappingContext());
	}
	/// <summary>
	/// Assigns through the setters, so dest raises PropertyChanged for each field that actually
	/// changes; Block, AccessControl and __Parent are left alone.
	/// </summary>
	public z_abdrgtVetaType CopyToAtomic(z_abdrgtVetaType dest)
	{
		dest.klic = this.klic ;
		dest.n32 = this.n32 ;
		dest.n55 = this.n55 ;
		dest.poradi = this.poradi ;
		dest.plati_od = this.plati_od ;
		dest.plati_do = this.plati_do ;
		return dest ;
	}
/// <summary>
/// Null strings and null dates both become "" and are filtered out; for example, klic "A" and
/// poradi "3" with the rest unset give "A, 3".
/// </summary>
public override string ToString()
{
	String[] items = {
	klic ?? "", n32 ?? "", n55 ?? "", poradi ?? "", "" + plati_od, "" + plati_do}
	; return items.Where( o => o != "").Join(", ") ;
}
/// <summary>
/// Missing arguments are created on the spot. If this object already has a node in the map, its
/// children are copied into _n rather than rebuilt, so shared or cyclic references do not recurse.
/// The object is registered before its children are added.
/// </summary>
public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
{
	if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
	if (_n == null) _n = new obvaRel.Xsd.Node() {Name = "z_abdrgtVetaType" };
	obvaRel.Xsd.Node nn;
	if (ctx.TryGetNode(this, out nn)) {
		_n.AddChildrenFromTypeNode(nn);
		return _n;
	}
	ctx.AddNode(this, _n);
	// klic is always emitted, with MinOccurs 1 and "" when null; the optional attributes are
	// emitted only when non-null.
	_n.Add(new obvaRel.Xsd.Node() {Name = "klic", Label="klic", Value = klic ?? "", ValueObj=klic, MinOccurs = 1, MaxOccurs = 1}) ;
	if (n32 != null) {
		_n.Add(new obvaRel.Xsd.Node() {Name = "n32", Label="n32", Value = n32 ?? "", ValueObj=n32, MinOccurs = 0, MaxOccurs = 1}) ;
	}
	if (n55 != null) {
		_n.Add(new obvaRel.Xsd.Node() {Name = "n55", Label="n55", Value = n55 ?? "", ValueObj=n55, MinOccurs = 0, MaxOccurs = 1}) ;
	}
	if (poradi != null) {
		_n.Add(new obvaRel.Xsd.Node() {Name = "poradi", Label="poradi", Value = poradi ?? "", ValueObj=poradi, MinOccurs = 0, MaxOccurs = 1}) ;
	}
	if (plati_od != null) {
		_n.Add(new obvaRel.Xsd.Node() {Name = "plati_od", Label="plati_od", Value = plati_od.ToString(), ValueObj=plati_od, MinOccurs = 0, MaxOccurs = 1}) ;
	}
	if (plati_do != null) {
		_n.Add(new obvaRel.Xsd.Node() {Name = "plati_do", Label="plati_do", Value = plati_do.ToString(), ValueObj=plati_do, MinOccurs = 0, MaxOccurs = 1}) ;
	}
	// Links the node back to this object so consumers of the tree can reach the original instance.
	_n.ValueObj = this;
	return _n;
}
}

}
