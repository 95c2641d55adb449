using System;
#if !WINDOWS_UWP
using System.Diagnostics;
#endif
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

using c = System.Char;
using d = System.DateTime;
using i = System.Int32;
using o = System.Object;
using s = System.String;
using x = obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{
[Field(XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", NodeUri="_lvvisaType")]
[DataContract(Name="_lvvisaType", Namespace="")]
public class _lvvisaType : INativeSerializable, IValidatable, IVersioned<_lvvisaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{
#region Fields and Properties
	protected BindingList<lvvisaVetaType> _VETA;
	protected x.Date? _dat_gen;
	protected x.Time? _cas_gen;
	protected s _ver_nclp;
	protected s _ver_ds;
	protected s _uzivatel;
	protected s _cis_klic;
	protected s _e_vsid;
	protected s _e_vsname;
	protected s _e_vsverid;

public _lvvisaType()
{
	VETA = new BindingList<lvvisaVetaType>();
	InitDefaults();
}

public _lvvisaType(bool initDefaults)
{
	if (initDefaults) InitDefaults();
}

public virtual void InitDefaults()
{
}

PropertyChangedEventHandler __propertyChanged;
public event PropertyChangedEventHandler PropertyChanged { add { while (true) { PropertyChangedEventHandler current = __propertyChanged; PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(current, value); if (current == System.Threading.Interlocked.CompareExchange(ref __propertyChanged, combined, current)) break; } } remove { while (true) { PropertyChangedEventHandler current = __propertyChanged; PropertyChangedEventHandler removed = (PropertyChangedEventHandler)Delegate.Remove(current, value); if (current == System.Threading.Interlocked.CompareExchange(ref __propertyChanged, removed, current)) break; } } }
protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
{
	try
	{
		if (__propertyChanged != null) {
			__propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
	catch (Exception ex)
	{
		Trace.WriteLine(ex.ToString());
	}
	this.NotifyListener(new PropertyChangedEventArgs(propertyName));
}
#endregion

#region Serialization


public virtual void Serialize(XmlWriter xw)
{
	xw.WriteAttribute(x.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
	xw.WriteAttribute(x.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
	xw.WriteAttribute(ver_nclp, "ver_nclp", "");
	xw.WriteAttribute(ver_ds, "ver_ds", "");
	xw.WriteAttribute(uzivatel, "uzivatel", "");
	xw.WriteAttribute(cis_klic, "cis_klic", "");
	xw.WriteAttribute(e_vsid, "e_vsid", "");
	xw.WriteAttribute(e_vsname, "e_vsname", "");
	xw.WriteAttribute(e_vsverid, "e_vsverid", "");
	if (VETA != null) {
		foreach (var item in VETA) {
			xw.WriteSerializableElement(item, "VETA", "");
		}
	}
}

public virtual void SerializeAsElement(XmlWriter xw)
{
	xw.WriteStartElement("_lvvisaType", "");
	Serialize(xw);
	xw.WriteEndElement();
}

public static _lvvisaType Deserialize(XmlReaderEx xr)
{
	var o = new _lvvisaType();
	if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => { o.dat_gen = x.Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
	if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => { o.cas_gen = x.Time.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
	if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => { o.ver_nclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
	if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => { o.ver_ds = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
	if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => { o.uzivatel = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
	if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => { o.cis_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
	if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => { o.e_vsid = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
	if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => { o.e_vsname = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
	if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => { o.e_vsverid = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
	xr.MoveToElement();
	if (!xr.IsEmptyElement) {
		var originalDepth = xr.Depth;
		xr.ObjectParsingStart(o);
		xr.Read();
		var VETAList = new BindingList<lvvisaVetaType>();
		while (lvvisaVetaType.CanDeserialize(xr, "VETA", ""))
		{
			VETAList.Add(lvvisaVetaType.Deserialize(xr));
		}
		o.VETA = VETAList;
		if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=616 }); while (xr.Read() && xr.Depth != originalDepth) ; }
	}
	else xr.ObjectParsingStart(o);
	xr.Read();
	xr.ObjectParsingEnd(o);
	return o;
}

public static _lvvisaType Deserialize(System.IO.Stream sr, string path = null)
{
	using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
		_lvvisaType o = null;
		try {
			o = Deserialize(xr);
			if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
		}
		catch (Exception ex)
		{
			xr.AddException(ex);
		}
		xr.ThrowExceptionsIfAny();
		return o;
	}
}

public static _lvvisaType Deserialize(string s)
{
	return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
}

public static _lvvisaType DeserializeFromFile(string path)
{
	using (var fs = System.IO.File.OpenRead(path)) return Deserialize(fs);
}

public static async Task<_lvvisaType> DeserializeFromFileAsync(string path)
{
	using (var ms = new System.IO.MemoryStream())
	using (var fs = System.IO.File.OpenRead(path))
	{
		await fs.CopyToAsync(ms);
		ms.Position = 0;
		return Deserialize(ms);
	}
}

public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
{
	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}

#endregion

#region Validation
public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
{
	if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
	if (anonymous)
	{
		index = ctx.GetCountOfElementAndIncrement("lvvisa");
		path = (path==null?"":path+"/") + "lvvisa" + (index==null?"":"["+(index+1)+"]");
	}
	ValidateVETA(ctx, path);
	ValidateDat_gen(ctx, path);
	ValidateCas_gen(ctx, path);
	ValidateVer_nclp(ctx, path);
	ValidateVer_ds(ctx, path);
	ValidateUzivatel(ctx, path);
	ValidateCis_klic(ctx, path);
	ValidateE_vsid(ctx, path);
	ValidateE_vsname(ctx, path);
	ValidateE_vsverid(ctx, path);
	if (!calledFromDerived) ctx.Validate(this, path, anonymous);
}
public void ValidateVETA(ValidationContext ctx, string path = null)
{
	if (VETA != null && VETA.Count()>0) {
		var i = 0;
		foreach (var item in VETA)
		{
			item.Validate(ctx, ((path==null?"":path+"/") + "VETA" + "[" + (i+1) + "]"), false, index:i);
			i++;
		}
	}
}
public void ValidateDat_gen(ValidationContext ctx, string path = null)
{
	if (!dat_gen.HasValue) ctx.AddViolation(new SchemaViolation(path+"[@dat_gen]", "Required", null, null, null)
	{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=869});
}
public void ValidateCas_gen(ValidationContext ctx, string path = null)
{
	if (!cas_gen.HasValue) ctx.AddViolation(new SchemaViolation(path+"[@cas_gen]", "Required", null, null, null)
	{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=870});
}
public void ValidateVer_nclp(ValidationContext ctx, string path = null)
{
	if (ver_nclp != null) {
		if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "MinLength","1", ver_nclp.Length, ver_nclp)
		{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=871});
		if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "MaxLength","8", ver_nclp.Length, ver_nclp)
		{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=871});
	}
	else ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "Required", null, null, null)
	{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=871});
}
public void ValidateVer_ds(ValidationContext ctx, string path = null)
{
	if (ver_ds != null) {
		if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "MinLength","1", ver_ds.Length, ver_ds)
		{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=872});
		if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "MaxLength","8", ver_ds.Length, ver_ds)
		{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=872});
	}
	else ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "Required", null, null, null)
	{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=872});
}
public void ValidateUzivatel(ValidationContext ctx, string path = null)
{
	if (uzivatel != null) {
		if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]", "MinLength","1", uzivatel.Length, uzivatel)
		{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=873});
		if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]", "MaxLength","50", uzivatel.Length, uzivatel)
		{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=873});
	}
}
public void ValidateCis_klic(ValidationContext ctx, string path = null)
{
	if (cis_klic != null) {
		if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]", "MinLength","1", cis_klic.Length, cis_klic)
		{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=874});
		if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]", "MaxLength","50", cis_klic.Length, cis_klic)
		{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=874});
	}
}
public void ValidateE_vsid(ValidationContext ctx, string path = null)
{
	if (e_vsid != null) {
		if (e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@e_vsid]", "MinLength","1", e_vsid.Length, e_vsid)
		{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=875});
		if (e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path+"[@e_vsid]", "MaxLength","80", e_vsid.Length, e_vsid)
		{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=875});
	}
}
public void ValidateE_vsname(ValidationContext ctx, string path = null)
{
	if (e_vsname != null) {
		if (e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@e_vsname]", "MinLength","1", e_vsname.Length, e_vsname)
		{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=876});
		if (e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path+"[@e_vsname]", "MaxLength","80", e_vsname.Length, e_vsname)
		{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=876});
	}
}
public void ValidateE_vsverid(ValidationContext ctx, string path = null)
{
	if (e_vsverid != null) {
		if (e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@e_vsverid]", "MinLength","1", e_vsverid.Length, e_vsverid)
		{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=877});
		if (e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path+"[@e_vsverid]", "MaxLength","80", e_vsverid.Length, e_vsverid)
		{XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=877});
	}
}
#endregion


[NotMapped]
[XmlIgnore]
public BlockType Block { get; set; }

AccessControl __accessControl;
[NotMapped]
[XmlIgnore]
public AccessControl AccessControl { get {
	return __accessControl ?? (__accessControl = new AccessControl());
} }

AccessControl __accessControlPrev;
[NotMapped]
[XmlIgnore]
public AccessControl AccessControlPrev { get {
	return __accessControlPrev ?? (__accessControlPrev = new AccessControl());
} }

public void ProcessDocumentAction(DocumentActionType action)
{
	switch ((action.Path ?? ""))
	{
	case "VETA" when action.ActionKind=="insert":
		VETA.AddRange(UtilIVersioned.GetValues<lvvisaVetaType>(action));
		break;
	case "VETA" when action.ActionKind=="delete":
		var val = (lvvisaVetaType)action.PrevValue._choice_0.AnyValue[0];
		var itemToRemove = VETA.Single(o => o.GetActions(new ActionsContext(), val).Count==0);
		VETA.Remove(itemToRemove);
		break;
	case "dat_gen":
		dat_gen = action.Value._choice_0.DateValue.Value;
		break;
	case "cas_gen":
		cas_gen = action.Value._choice_0.TimeValue.Value;
		break;
	case "ver_nclp":
		ver_nclp = action.Value._choice_0.StringValue;
		break;
	case "ver_ds":
		ver_ds = action.Value._choice_0.StringValue;
		break;
	case "uzivatel":
		uzivatel = action.Value._choice_0.StringValue;
		break;
	case "cis_klic":
		cis_klic = action.Value._choice_0.StringValue;
		break;
	case "e_vsid":
		e_vsid = action.Value._choice_0.StringValue;
		break;
	case "e_vsname":
		e_vsname = action.Value._choice_0.StringValue;
		break;
	case "e_vsverid":
		e_vsverid = action.Value._choice_0.StringValue;
		break;
	}
}

public List<DocumentAction> GetActions(ActionsContext ctx, o newVersion)
{
	return GetActions(ctx, (_lvvisaType)newVersion);
}

public List<DocumentAction> GetActions(ActionsContext ctx, _lvvisaType newVersion)
{
	var actions = new List<DocumentAction>();
	var o = this;
	if (newVersion==null) {
		o = new _lvvisaType(false);
		newVersion = this;
		actions.AddCreateAction(this);
		actions.AddRange(o.GetActions(ctx, newVersion));
		return actions;
	}
	actions.AddObjectCollectionUpdate(ctx, "VETA", o.VETA, newVersion.VETA);
	if (o.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", o.dat_gen, newVersion.dat_gen);
	if (o.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", o.cas_gen, newVersion.cas_gen);
	if (o.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", o.ver_nclp, newVersion.ver_nclp);
	if (o.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", o.ver_ds, newVersion.ver_ds);
	if (o.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", o.uzivatel, newVersion.uzivatel);
	if (o.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", o.cis_klic, newVersion.cis_klic);
	if (o.e_vsid != newVersion.e_vsid) actions.AddUpdate("e_vsid", o.e_vsid, newVersion.e_vsid);
	if (o.e_vsname != newVersion.e_vsname) actions.AddUpdate("e_vsname", o.e_vsname, newVersion.e_vsname);
	if (o.e_vsverid != newVersion.e_vsverid) actions.AddUpdate("e_vsverid", o.e_vsverid, newVersion.e_vsverid);
	return actions;
}

#region Properties
[Field(Label="VETA", Optional=true, NodeUri="_lvvisaType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
[XmlElement(ElementName="VETA")]
[DataMember(Name="VETA")]
public BindingList<lvvisaVetaType> VETA
{
	get
	{
		return _VETA;
	}
	set
	{
		if (value != _VETA)
		{
			this._VETA = value;
			if (value != null) { foreach (lvvisaVetaType c in value) { c.__Parent = this; } value.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) { VETA[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("VETA")); }; }
			NotifyPropertyChanged("VETA");
		}
	}
}
[Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_lvvisaType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
[DataMember(Name="dat_gen")]
public x.Date? dat_gen
{
	get
	{
		return _dat_gen;
	}
	set
	{
		if (value != _dat_gen)
		{
			this._dat_gen = value;
			NotifyPropertyChanged("dat_gen");
		}
	}
}
[Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_lvvisaType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
[DataMember(Name="cas_gen")]
public x.Time? cas_gen
{
	get
	{
		return _cas_gen;
	}
	set
	{
		if (value != _cas_gen)
		{
			this._cas_gen = value;
			NotifyPropertyChanged("cas_gen");
		}
	}
}
[Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lvvisaType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
[XmlAttribute(AttributeName="ver_nclp")]
[DataMember(Name="ver_nclp")]
[MaxLength(8)]
public s ver_nclp
{
	get
	{
		return _ver_nclp;
	}
	set
	{
		if (value != _ver_nclp)
		{
			this._ver_nclp = value;
			NotifyPropertyChanged("ver_nclp");
		}
	}
}
[Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lvvisaType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
[XmlAttribute(AttributeName="ver_ds")]
[DataMember(Name="ver_ds")]
[MaxLength(8)]
public s ver_ds
{
	get
	{
		return _ver_ds;
	}
	set
	{
		if (value != _ver_ds)
		{
			this._ver_ds = value;
			NotifyPropertyChanged("ver_ds");
		}
	}
}
[Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lvvisaType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
[XmlAttribute(AttributeName="uzivatel")]
[DataMember(Name="uzivatel")]
[MaxLength(50)]
public s uzivatel
{
	get
	{
		return _uzivatel;
	}
	set
	{
		if (value != _uzivatel)
		{
			this._uzivatel = value;
			NotifyPropertyChanged("uzivatel");
		}
	}
}
[Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lvvisaType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
[XmlAttribute(AttributeName="cis_klic")]
[DataMember(Name="cis_klic")]
[MaxLength(50)]
public s cis_klic
{
	get
	{
		return _cis_klic;
	}
	set
	{
		if (value != _cis_klic)
		{
			this._cis_klic = value;
			NotifyPropertyChanged("cis_klic");
		}
	}
}
[Field(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lvvisaType:e_vsid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
[XmlAttribute(AttributeName="e_vsid")]
[DataMember(Name="e_vsid")]
[MaxLength(80)]
public s e_vsid
{
	get
	{
		return _e_vsid;
	}
	set
	{
		if (value != _e_vsid)
		{
			this._e_vsid = value;
			NotifyPropertyChanged("e_vsid");
		}
	}
}
[Field(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lvvisaType:e_vsname", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
[XmlAttribute(AttributeName="e_vsname")]
[DataMember(Name="e_vsname")]
[MaxLength(80)]
public s e_vsname
{
	get
	{
		return _e_vsname;
	}
	set
	{
		if (value != _e_vsname)
		{
			this._e_vsname = value;
			NotifyPropertyChanged("e_vsname");
		}
	}
}
[Field(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lvvisaType:e_vsverid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
[XmlAttribute(AttributeName="e_vsverid")]
[DataMember(Name="e_vsverid")]
[MaxLength(80)]
public s e_vsverid
{
	get
	{
		return _e_vsverid;
	}
	set
	{
		if (value != _e_vsverid)
		{
			this._e_vsverid = value;
			NotifyPropertyChanged("e_vsverid");
		}
	}
}
#endregion

#region Extended Properties
o ___Parent;
[Field(Required=true, Optional=false, NodeUri="_lvvisaType:__Parent")]
[XmlElement(ElementName="__Parent")]
[NotMapped]
[XmlIgnore]
[DataMember(Name="__Parent")]
public o __Parent
{
	get
	{
		return ___Parent;
	}

	set
	{
		this.___Parent = value;
	}
}
#endregion

public _lvvisaType CopyTo(_lvvisaType dest, MappingContext ctx)
{
	if (!ctx.DestInstances.Add(dest)) return dest;

	CopyToAtomic(dest);

	if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lvvisaVetaType>(o), ctx)).ToBindingList();

	ctx.AfterCopy(this, dest);
	return dest;
}

public o Clone()
{
	return CopyTo(new _lvvisaType(), new MappingContext());
}

public _lvvisaType CopyToAtomic(_lvvisaType dest)
{
	dest.dat_gen = dat_gen;
	dest.cas_gen = cas_gen;
	dest.ver_nclp = ver_nclp;
	dest.ver_ds = ver_ds;
	dest.uzivatel = uzivatel;
	dest.cis_klic = cis_klic;
	dest.e_vsid = e_vsid;
	dest.e_vsname = e_vsname;
	dest.e_vsverid = e_vsverid;
	return dest;

}

#region ToString
public override string ToString()
{
	var values = new s[] {
	VETA == null ? "" : VETA.Select(o => o + "").Join(", "),
	dat_gen + "",
	cas_gen + "",
	ver_nclp ?? "",
	ver_ds ?? "",
	uzivatel ?? "",
	cis_klic ?? "",
	e_vsid ?? "",
	e_vsname ?? "",
	e_vsverid ?? ""
	};
	return values.Where(o => o!="").Join(", ");
}
#endregion

public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
{
	if (ctx == null) ctx = new MappingContextBase();
	if (_n == null) _n = new Node() { Name = "_lvvisaType" };
	Node __n;
	if (ctx.TryGetNode(this, out __n))
	{
		_n.AddChildrenFromTypeNode(__n);
		return _n;
	}
	ctx.AddNode(this, _n);

	_n.Add(new Node() { Name = "dat_gen", Label="dat_gen", Value = dat_gen == null ? "" : dat_gen + "", ValueObj=dat_gen, MinOccurs=1, MaxOccurs=1 });
	_n.Add(new Node() { Name = "cas_gen", Label="cas_gen", Value = cas_gen == null ? "" : cas_gen + "", ValueObj=cas_gen, MinOccurs=1, MaxOccurs=1 });
	_n.Add(new Node() { Name = "ver_nclp", Label="ver_nclp", Value = ver_nclp == null ? "" : ver_nclp + "", ValueObj=ver_nclp, MinOccurs=1, MaxOccurs=1 });
	_n.Add(new Node() { Name = "ver_ds", Label="ver_ds", Value = ver_ds == null ? "" : ver_ds + "", ValueObj=ver_ds, MinOccurs=1, MaxOccurs=1 });
	if (uzivatel != null) { _n.Add(new Node() { Name = "uzivatel", Label="uzivatel", Value = uzivatel == null ? "" : uzivatel + "", ValueObj=uzivatel, MinOccurs=0, MaxOccurs=1 }); }
	if (cis_klic != null) { _n.Add(new Node() { Name = "cis_klic", Label="cis_klic", Value = cis_klic == null ? "" : cis_klic + "", ValueObj=cis_klic, MinOccurs=0, MaxOccurs=1 }); }
	if (e_vsid != null) { _n.Add(new Node() { Name = "e_vsid", Label="e_vsid", Value = e_vsid == null ? "" : e_vsid + "", ValueObj=e_vsid, MinOccurs=0, MaxOccurs=1 }); }
	if (e_vsname != null) { _n.Add(new Node() { Name = "e_vsname", Label="e_vsname", Value = e_vsname == null ? "" : e_vsname + "", ValueObj=e_vsname, MinOccurs=0, MaxOccurs=1 }); }
	if (e_vsverid != null) { _n.Add(new Node() { Name = "e_vsverid", Label="e_vsverid", Value = e_vsverid == null ? "" : e_vsverid + "", ValueObj=e_vsverid, MinOccurs=0, MaxOccurs=1 }); }
	if (VETA != null) {
		int i = 0;
		foreach (var n in VETA.OfType<ITree>()) {
			_n.Add(n.ToNode(new Node() { Name="VETA", Label="VETA", ValueObj=n, Index=i++, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
		}
	}
	_n.ValueObj=this;
	return _n;
}
}
}
