/*
 * Represents a record with two required generation stamps (date and time), two required short
 * version strings, two optional strings and a list of VETA child records, and converts it to and
 * from XML. Deserialize reads the attributes first and then the VETA children, while Serialize
 * writes them in the same order. Validate adds required-field and length violations to a shared
 * ValidationContext. GetActions works out the changes between two instances, and
 * ProcessDocumentAction applies such changes back. Each VETA item gets its __Parent set to this
 * instance, and every setter that changes a value raises PropertyChanged and calls the listener.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Text;
using System.Xml.Serialization;

namespace Dasta4.Nclp
{
[Field(NodeUri="_nclpktvType",XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
[DataContract(Name="_nclpktvType",Namespace="")]
public class _nclpktvType : INativeSerializable, IValidatable, IVersioned<_nclpktvType>, IVersioned, INotifyPropertyChanged, IProcessActions, ITree
{

	public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// The parameterless constructor creates an empty VETA list, so parsed and default-built
	/// instances never have a null VETA.
	/// </summary>
	public _nclpktvType() {
		VETA=new BindingList<nclpktvVetaType>();
		InitDefaults();
	}

	/// <summary>
	/// This constructor leaves VETA null and runs InitDefaults only on request. GetActions uses it
	/// with false to get a blank baseline for comparison.
	/// </summary>
	public _nclpktvType(bool initDefaults) {
		if (initDefaults) InitDefaults();
	}

	public virtual void InitDefaults() {
	}

	/// <summary>
	/// An exception thrown by a PropertyChanged handler is caught and traced, so a setter never
	/// fails because of a subscriber. NotifyListener still runs afterwards in every case.
	/// </summary>
	protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
		try {
			// Copying the event to a local keeps a handler that unsubscribes between the null
			// check and the call from causing a null dereference.
			var eh = PropertyChanged;
			if (eh!=null) eh(this, new PropertyChangedEventArgs(propertyName));
		} catch (Exception __e) {
			System.Diagnostics.Trace.WriteLine(__e.ToString());
		}
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}

	/// <summary>
	/// Writes only attributes and child elements, so the caller must already have started the
	/// enclosing element. Attributes must be written before any child element, which is why VETA
	/// comes last.
	/// </summary>
	public virtual void Serialize(System.Xml.XmlWriter xw) {
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
		XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
		XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
		XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
		XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
		if (VETA!=null) foreach (var el in VETA) {
			XmlUtil.WriteSerializableElement(xw, el, "VETA", "");
		}
	}

	/// <summary>
	/// Wraps Serialize in an element named after the type, for use when no outer element has been
	/// written.
	/// </summary>
	public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
		xw.WriteStartElement("_nclpktvType","");
		Serialize(xw);
		xw.WriteEndElement();
	}
	/// <summary>
	/// Expects the reader on this type's start element. It leaves the reader just past the matching
	/// end element, or past the element itself when it is empty.
	/// </summary>
	public static _nclpktvType Deserialize(XmlReaderEx xr) {
		var __v=new _nclpktvType();
		// Each attribute is parsed inside xr.Try together with the schema line number, so a bad
		// value is reported against its schema rule.
		if(xr.MoveToAttribute("dat_gen","")) xr.Try(()=>__v.dat_gen=Date.Parse(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",428);
		if(xr.MoveToAttribute("cas_gen","")) xr.Try(()=>__v.cas_gen=Time.Parse(xr.ReadContentAsString()),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",429);
		if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>__v.ver_nclp=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",430);
		if(xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>__v.ver_ds=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",431);
		if(xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>__v.uzivatel=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",432);
		if(xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>__v.cis_klic=xr.ReadContentAsString(),@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",433);
		// Moves back from the attributes to the element, so that IsEmptyElement and Depth refer to
		// the element itself.
		xr.MoveToElement();
		if(!xr.IsEmptyElement) {
			// Records the element's own depth, so any unexpected trailing content can be skipped
			// until the reader returns to this depth, which is the end tag.
			var nodeDepth=xr.Depth;
			xr.ObjectParsingStart(__v);
			xr.Read();
			{
				// VETA elements are read only while they are consecutive and match by name and
				// namespace. The first element that does not match stops the loop. A non-empty
				// element with no VETA children still replaces VETA with a new empty list.
				var items=new BindingList<nclpktvVetaType>();
				while(nclpktvVetaType.CanDeserialize(xr, "VETA", "")) items.Add(nclpktvVetaType.Deserialize(xr));
				__v.VETA=items;
			}
			// Skips any remaining unrecognised nodes up to this element's end tag, so the
			// following Read moves past it.
			if (xr.NodeType != System.Xml.XmlNodeType.EndElement) { while (xr.Read() && xr.Depth != nodeDepth) { } }
		}else xr.ObjectParsingStart(__v);
		xr.Read();
		xr.ObjectParsingEnd(__v);
		return __v;
	}
	
	/// <summary>
	/// Parse errors are handed to the reader instead of being thrown directly. Content left after
	/// the root element is recorded as a NotFullyParsedException. ThrowExceptionsIfAny then
	/// decides, all at once, whether the call throws or returns v, which can be null after a
	/// failure.
	/// </summary>
	public static _nclpktvType Deserialize(System.IO.Stream sr, string path=null) {
		using (var xr=XmlReaderEx.Create(sr,null,path)) {
			_nclpktvType v=null;
			try {
    			v=Deserialize(xr);
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
			} catch (Exception e) {
			    xr.AddException(e);
			}
			xr.ThrowExceptionsIfAny();
			return v;
		}
	}
	
	/// <summary>
	/// The string is encoded as UTF-8 and then parsed like any stream.
	/// </summary>
	public static _nclpktvType Deserialize(String s) {
	    return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
	}	
	
	public static _nclpktvType DeserializeFromFile(string path) {
		using (var fs=System.IO.File.OpenRead(path)) {
			return Deserialize(fs);
		}
	}
	
	/// <summary>
	/// Only the file copy is asynchronous. The whole file is first buffered in memory and is then
	/// parsed synchronously from position zero.
	/// </summary>
	public static async System.Threading.Tasks.Task<_nclpktvType> DeserializeFromFileAsync(string path) {
		using(var ms=new System.IO.MemoryStream()) {
			using(var fs=System.IO.File.OpenRead(path)) await fs.CopyToAsync(ms);
			ms.Position=0;
			return Deserialize(ms);
		}
	}
	
	/// <summary>
	/// Used as a loop guard. The current node must be an element whose local name and namespace
	/// both match exactly.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==System.Xml.XmlNodeType.Element;
	}

	/// <summary>
	/// When anonymous is true, the path gets an indexed nclpktv segment from a per-context counter.
	/// For example, path "root" with counter value 0 becomes "root/nclpktv[1]". When the call comes
	/// from a derived type, the before and after hooks on the context are skipped.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
		if (!calledFromDerived) ctx.OnBeforeValidate(this,path,anonymous);
		if (anonymous) {
			index=ctx.GetCountOfElementAndIncrement("nclpktv");
			path=((path==null) ? "" : path+"/")+"nclpktv"+((index==null) ? "" : "["+(index+1)+"]");
		}
		// Children are validated first and attributes afterwards, so violations appear in this
		// order in the context.
		ValidateVETA(ctx,path);
		ValidateDat_gen(ctx,path);
		ValidateCas_gen(ctx,path);
		ValidateVer_nclp(ctx,path);
		ValidateVer_ds(ctx,path);
		ValidateUzivatel(ctx,path);
		ValidateCis_klic(ctx,path);
		if (!calledFromDerived) ctx.Validate(this,path,anonymous);
	}
	
	public void ValidateVETA(ValidationContext ctx, string path=null) {
		if(VETA!=null && VETA.Count()>0) { 
			var i=0;
			foreach (var v in VETA) {
				// Each child gets a 1-based indexed path such as "p/VETA[2]" and is passed
				// anonymous=false, so it does not add its own name segment.
				v.Validate(ctx,(path==null ? "" : path+"/")+"VETA["+(i+1)+"]",false,false,i);
				++i;
			}
		}
    
	}

	public void ValidateDat_gen(ValidationContext ctx, string path=null) { 
		if (dat_gen!=null) {}
		else ctx.AddViolation(new SchemaViolation(path+"[@dat_gen]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=428});
	}

	public void ValidateCas_gen(ValidationContext ctx, string path=null) { 
		if (cas_gen!=null) {}
		else ctx.AddViolation(new SchemaViolation(path+"[@cas_gen]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=429});
	}

	/// <summary>
	/// ver_nclp is required and must be 1 to 8 characters long. An empty string gives a MinLength
	/// violation rather than Required, and a 9-character value gives MaxLength.
	/// </summary>
	public void ValidateVer_nclp(ValidationContext ctx, string path=null) { 
		if(ver_nclp!=null) {
			if (ver_nclp.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "MinLength", "1",ver_nclp.Length,ver_nclp){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=430});
			if (ver_nclp.Length>8) ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "MaxLength", "8",ver_nclp.Length,ver_nclp){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=430});
		} else ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=430});
	}

	public void ValidateVer_ds(ValidationContext ctx, string path=null) { 
		if(ver_ds!=null) {
			if (ver_ds.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "MinLength", "1",ver_ds.Length,ver_ds){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=431});
			if (ver_ds.Length>8) ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "MaxLength", "8",ver_ds.Length,ver_ds){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=431});
		} else ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "Required", null, null, null){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=431});
	}

	/// <summary>
	/// uzivatel is optional, so null passes. A non-null value must be 1 to 50 characters long,
	/// which means an empty string is still reported.
	/// </summary>
	public void ValidateUzivatel(ValidationContext ctx, string path=null) { 
		if(uzivatel!=null) {
			if (uzivatel.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]", "MinLength", "1",uzivatel.Length,uzivatel){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=432});
			if (uzivatel.Length>50) ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]", "MaxLength", "50",uzivatel.Length,uzivatel){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=432});
		}
	}

	public void ValidateCis_klic(ValidationContext ctx, string path=null) { 
		if(cis_klic!=null) {
			if (cis_klic.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]", "MinLength", "1",cis_klic.Length,cis_klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=433});
			if (cis_klic.Length>50) ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]", "MaxLength", "50",cis_klic.Length,cis_klic){XsdPath=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd",XsdLineNr=433});
		}
	}

	private BlockType _Block;
	
	[XmlIgnore]
	[NotMapped]
	public BlockType Block { get { return _Block; } set { _Block=value; } }



	/// <summary>
	/// Created on first read, so this getter never returns null. The same applies to
	/// AccessControlPrev below.
	/// </summary>
	private AccessControl _AccessControl;
	[NotMapped,XmlIgnore]
	public AccessControl AccessControl { get {
		return _AccessControl??(_AccessControl=new AccessControl()); }}

	private AccessControl _AccessControlPrev;
	[NotMapped]
	[XmlIgnore]
	public AccessControl AccessControlPrev { get { return _AccessControlPrev??(_AccessControlPrev=new AccessControl()); }}

	/// <summary>
	/// Dispatches on action.Path. An unknown path is silently ignored, and a null path is treated
	/// as "" and also ignored.
	/// </summary>
	public void ProcessDocumentAction(DocumentActionType action) {
		var path=action.Path??"";
		if (path=="VETA") {
			if (action.ActionKind=="insert") {
				VETA.AddRange(action.GetValues<nclpktvVetaType>());
			} else if (action.ActionKind=="update") {
				// Update and delete find the VETA item by its klic key, with a null klic compared
				// as "". The matched item's child blocks receive the nested changes.
				action.ChildBlocks.ApplyChanges<nclpktvVetaType>(VETA.GetValue(action.Key, x => x.klic??""));
			} else if (action.ActionKind=="delete") {
				nclpktvVetaType obj;
				obj=VETA.GetValue(action.Key, x => x.klic??"");
				VETA.Remove(obj);
			}
		} else if (path=="dat_gen") {
			this.dat_gen=action.Value._choice_0.DateValue.Value;
		} else if (path=="cas_gen") {
			this.cas_gen=action.Value._choice_0.TimeValue.Value;
		} else if (path=="ver_nclp") {
			this.ver_nclp=action.Value._choice_0.StringValue;
		} else if (path=="ver_ds") {
			this.ver_ds=action.Value._choice_0.StringValue;
		} else if (path=="uzivatel") {
			this.uzivatel=action.Value._choice_0.StringValue;
		} else if (path=="cis_klic") {
			this.cis_klic=action.Value._choice_0.StringValue;
		}
	}

	/// <summary>
	/// The untyped overload casts and forwards. A newVersion of another type makes the cast throw
	/// InvalidCastException.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion) {
		return GetActions(ctx, (_nclpktvType)newVersion);
	}

	public List<DocumentAction> GetActions(ActionsContext ctx, _nclpktvType newVersion) {
		var ret=new List<DocumentAction>();
		var old=this;
		// A null newVersion means creation. The method emits a create action, then compares a
		// blank instance with this one, so every field that is set comes out as an update from
		// empty.
		if (newVersion==null) {
			old=new _nclpktvType(false);
			newVersion=this;
			ret.AddCreateAction(this);
			ret.AddRange(old.GetActions(ctx,newVersion));
			return ret;
		}
		// VETA items are matched between versions by klic, with null treated as "". The attributes
		// are then compared one by one, and each field that differs adds an update carrying the
		// old and new values.
		ret.AddObjectCollectionUpdate<nclpktvVetaType,string>(ctx, "VETA", old.VETA, newVersion.VETA, x=>x.klic??"");
		if (old.dat_gen!=newVersion.dat_gen) ret.AddUpdate("dat_gen",old.dat_gen,newVersion.dat_gen);
		if (old.cas_gen!=newVersion.cas_gen) ret.AddUpdate("cas_gen",old.cas_gen,newVersion.cas_gen);
		if (old.ver_nclp!=newVersion.ver_nclp) ret.AddUpdate("ver_nclp",old.ver_nclp,newVersion.ver_nclp);
		if (old.ver_ds!=newVersion.ver_ds) ret.AddUpdate("ver_ds",old.ver_ds,newVersion.ver_ds);
		if (old.uzivatel!=newVersion.uzivatel) ret.AddUpdate("uzivatel",old.uzivatel,newVersion.uzivatel);
		if (old.cis_klic!=newVersion.cis_klic) ret.AddUpdate("cis_klic",old.cis_klic,newVersion.cis_klic);
		return ret;
	}

	/// <summary>
	/// Backing list for the VETA children. The property setter takes ownership of the items by
	/// pointing their __Parent at this instance.
	/// </summary>
	protected BindingList<nclpktvVetaType> _VETA;
	[XmlElement(ElementName="VETA")][DataMember(Name="VETA")]
	[Field(Label="VETA",Optional=true,NodeUri="_nclpktvType:VETA",XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	public BindingList<nclpktvVetaType> VETA { get {
		return _VETA; } set {
		// Assigning the same list instance does nothing, so no handler is added twice to the same
		// list.
		if (value==_VETA) return;
		_VETA=value;
		if (value!=null) {
			foreach (nclpktvVetaType o in value) o.__Parent=this;
			// Items added to the list later also get their __Parent set, and every list change is
			// passed to the listener as a VETA property change.
			this.VETA.ListChanged+=(sender,e) => {
			if (e.ListChangedType==ListChangedType.ItemAdded && VETA[e.NewIndex]!=null) VETA[e.NewIndex].__Parent=this;
			this.NotifyListener(new PropertyChangedEventArgs("VETA"));
		};}
		// Raised even when the new list is null.
		NotifyPropertyChanged("VETA"); }}
	protected Date? _dat_gen;
	[DataMember(Name="dat_gen")]
	[Field(Label="dat_gen",Required=true,Optional=false,NodeUri="_nclpktvType:dat_gen",XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	public Date? dat_gen { get {
		return _dat_gen; } set {
		// The event fires only when exactly one of the old and new values is null, or when both
		// are set and differ. For example, null to null fires nothing, null to a date fires, and
		// d1 to an equal d1 fires nothing.
		if (value.HasValue != _dat_gen.HasValue && !(value.HasValue && _dat_gen.HasValue) || (value.HasValue && _dat_gen.HasValue && value.GetValueOrDefault()!=_dat_gen.GetValueOrDefault())) { _dat_gen=value;NotifyPropertyChanged("dat_gen");}}}
	protected Time? _cas_gen;
	[DataMember(Name="cas_gen")]
	[Field(Label="cas_gen",Required=true,Optional=false,NodeUri="_nclpktvType:cas_gen",XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	public Time? cas_gen { get {
		return _cas_gen; } set {
		if (value.HasValue != _cas_gen.HasValue && !(value.HasValue && _cas_gen.HasValue) || (value.HasValue && _cas_gen.HasValue && value.GetValueOrDefault()!=_cas_gen.GetValueOrDefault())) { _cas_gen=value;NotifyPropertyChanged("cas_gen");}}}
	protected String _ver_nclp;
	[XmlAttribute(AttributeName="ver_nclp")][DataMember(Name="ver_nclp")]
	[Field(Label="ver_nclp",MinLength=1,MaxLength=8,Required=true,Optional=false,NodeUri="_nclpktvType:ver_nclp",XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	[MaxLength(8)]
	public String ver_nclp { get {
		return _ver_nclp; } set {
		// Strings are compared by content, so assigning an equal string raises no notification.
		if (value==_ver_nclp) return;
		_ver_nclp=value;
		NotifyPropertyChanged("ver_nclp"); }}
	protected String _ver_ds;
	[XmlAttribute(AttributeName="ver_ds")][DataMember(Name="ver_ds")]
	[Field(Label="ver_ds",MinLength=1,MaxLength=8,Required=true,Optional=false,NodeUri="_nclpktvType:ver_ds",XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	[MaxLength(8)]
	public String ver_ds { get {
		return _ver_ds; } set {
		if (value==_ver_ds) return;
		_ver_ds=value;
		NotifyPropertyChanged("ver_ds"); }}
	protected String _uzivatel;
	[XmlAttribute(AttributeName="uzivatel")][DataMember(Name="uzivatel")]
	[Field(Label="uzivatel",MinLength=1,MaxLength=50,Optional=true,NodeUri="_nclpktvType:uzivatel",XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	[MaxLength(50)]
	public String uzivatel { get {
		return _uzivatel; } set {
		if (value==_uzivatel) return;
		_uzivatel=value;
		NotifyPropertyChanged("uzivatel"); }}
	protected String _cis_klic;
	[XmlAttribute(AttributeName="cis_klic")][DataMember(Name="cis_klic")]
	[Field(Label="cis_klic",MinLength=1,MaxLength=50,Optional=true,NodeUri="_nclpktvType:cis_klic",XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	[MaxLength(50)]
	public String cis_klic { get {
		return _cis_klic; } set {
		if (value==_cis_klic) return;
		_cis_klic=value;
		NotifyPropertyChanged("cis_klic"); }}
	/// <summary>
	/// Holds the owning object. The VETA setter sets it on child items; on this type it is set by
	/// whoever owns the instance.
	/// </summary>
	[NotMapped]
	[XmlIgnore]
	[XmlElement(ElementName="__Parent")]
	[Field(Required=true,Optional=false,NodeUri="_nclpktvType:__Parent")]
	[DataMember(Name="__Parent")]
	public Object __Parent { get; set; }
	/// <summary>
	/// Checks every key in the global NCLPKTV list against the kvalv rule of nclpvazbVetaType,
	/// reusing one probe object. Violations are only traced, together with the key that caused
	/// them, and nothing is thrown.
	/// </summary>
	public static void ValidateKeys() {
		var nclpvazbVetaType = new nclpvazbVetaType();
		foreach (var nclpktvVetaType in DataProvider.CiselnikNclp.NCLPKTV.VETA) {
			nclpvazbVetaType.kvalv=nclpktvVetaType.klic;
			// A new context for each key keeps violations from earlier keys out of this key's
			// message.
			var context = new ValidationContext();
			nclpvazbVetaType.ValidateKvalv(context);
			if (context.Violations.Any()) System.Diagnostics.Trace.WriteLine("nclpvazbVetaType:kvalv: "+context.Violations.Select(o=>o.MappedStandaloneMessage).Join(", ")+" (NCLPKTV.klic: "+nclpktvVetaType.klic+")");
		}
	}
	/// <summary>
	/// Joins the non-empty parts with ", ", and null values drop out. For example, with only
	/// ver_nclp "1" set and an empty VETA list, the result is "1".
	/// </summary>
	public override string ToString() {
var ret=new string[] { VETA==null ? "" : VETA.Select(o=>o+"").Join(", "),""+dat_gen,""+cas_gen,ver_nclp??"",ver_ds??"",uzivatel??"",cis_klic??""};
return ret.Where(o=>o!="").Join(", ");
	}

	/// <summary>
	/// Builds a display tree. ctx maps objects to nodes, so an object that has already been mapped
	/// only copies the children of its existing node. This prevents duplicate or cyclic expansion.
	/// </summary>
	public virtual Node ToNode(Node _n=null,INodeMap ctx=null) {
		if (ctx==null) ctx=new MappingContextBase();
		if (_n==null) _n=new Node() { Name="_nclpktvType", };
		Node node;
		if (ctx.TryGetNode(this, out node)) {
			_n.AddChildrenFromTypeNode(node);
			return _n;
		}
		ctx.AddNode(this, _n);
		// The four required attributes are always added, even when null, and then show an empty
		// Value. The optional ones are added only when they are set.
		_n.Add(new Node() { Name="dat_gen", Label="dat_gen", Value=""+dat_gen, ValueObj=dat_gen, MinOccurs=1, MaxOccurs=1 });
		_n.Add(new Node() { Name="cas_gen", Label="cas_gen", Value=""+cas_gen, ValueObj=cas_gen, MinOccurs=1, MaxOccurs=1 });
		_n.Add(new Node() { Name="ver_nclp", Label="ver_nclp", Value=ver_nclp??"", ValueObj=ver_nclp, MinOccurs=1, MaxOccurs=1 });
		_n.Add(new Node() { Name="ver_ds", Label="ver_ds", Value=ver_ds??"", ValueObj=ver_ds, MinOccurs=1, MaxOccurs=1 });
		if (uzivatel!=null) _n.Add(new Node() { Name="uzivatel", Label="uzivatel", Value=uzivatel??"", ValueObj=uzivatel, MinOccurs=0, MaxOccurs=1 });
		if (cis_klic!=null) _n.Add(new Node() { Name="cis_klic", Label="cis_klic", Value=cis_klic??"", ValueObj=cis_klic, MinOccurs=0, MaxOccurs=1 });
		if (VETA!=null) {
			var i=0;
			// Only items that implement ITree are included, and Index counts only those items,
			// starting at 0.
			foreach (var e in VETA.OfType<ITree>()) {
				_n.Add(e.ToNode(new Node() { Name="VETA", Label="VETA", ValueObj=e, Index=i, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
				++i;
			}
		}
		_n.ValueObj=this;
		return _n;
	} }
}
