/*
 * Maps one XML element type to an observable object: it holds six attributes and a list of VETA
 * child records, and it supports reading, writing, validation, change tracking and tree display.
 * Parsing reads the attributes first and then the consecutive VETA children, and it skips any
 * other child content. Validation reports missing or wrongly sized attributes into a shared
 * ValidationContext under an XPath-like path. GetActions and ProcessDocumentAction are paired: the
 * first diffs two versions into actions, and the second replays one action onto an instance. Every
 * property setter raises change notifications, and the VETA setter also links each child back to
 * this object through __Parent.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Numerics;
using System.IO;

using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;

using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.Threading.Tasks;

namespace Dasta4.Nclp {
[DataContract(Name="_nclppolType", Namespace=@"")]
[Field(NodeUri="_nclppolType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd") ]
public class _nclppolType : INativeSerializable , IValidatable , IVersioned<_nclppolType> , IVersioned , INotifyPropertyChanged , IProcessActions , ITree {
	public event PropertyChangedEventHandler PropertyChanged;

	/// <summary>
	/// Errors thrown by PropertyChanged subscribers are traced and swallowed, so NotifyListener
	/// still runs for every change even when a subscriber fails.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
		try {
			var ev = PropertyChanged;
			ev?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		} catch (Exception ex) {
			System.Diagnostics.Trace.WriteLine(ex.ToString());
		}
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}

	/// <summary>
	/// Assigning through the VETA setter rather than the field attaches the ListChanged handler, so
	/// items added later also get their parent set.
	/// </summary>
	public _nclppolType() {
		VETA = new BindingList<nclppolVetaType>();
		InitDefaults();
		return ;
	}

	/// <summary>
	/// With this overload VETA stays null and InitDefaults may be skipped, so the instance is
	/// blank; GetActions uses it as the empty baseline when diffing against a brand-new object.
	/// </summary>
	public _nclppolType(bool initDefaults) {
		if (initDefaults) InitDefaults();
	}
	
	public virtual void InitDefaults() {
		return ;
	}

	/// <summary>
	/// Writes the attributes before any VETA child, because XmlWriter only accepts attributes
	/// before element content. The caller must already have opened the enclosing element, as
	/// SerializeAsElement does.
	/// </summary>
	public virtual void Serialize(XmlWriter xw) {
		xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
		xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
		xw.WriteAttribute(ver_nclp, "ver_nclp", "");
		xw.WriteAttribute(ver_ds, "ver_ds", "");
		xw.WriteAttribute(uzivatel, "uzivatel", "");
		xw.WriteAttribute(cis_klic, "cis_klic", "");
		if (VETA!=null) {
		 foreach (var item in VETA) {
		xw.WriteSerializableElement(item, "VETA", "");
		}
		}
	}

	public virtual void SerializeAsElement(XmlWriter xw) {
		xw.WriteStartElement("_nclppolType", "");
		Serialize(xw);
		xw.WriteEndElement();
	}
	
	/// <summary>
	/// Expects the reader to be on this type's start element. It reads each attribute that is
	/// present, returns to the element, and collects the run of VETA children. It then skips
	/// anything else up to the matching end tag. Parse errors in attributes go through xr.Try,
	/// which is given the schema location so the error can be reported there.
	/// </summary>
	public static _nclppolType Deserialize(XmlReaderEx xr) {
		var o = new _nclppolType();
		if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
		if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
		if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
		if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
		if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
		if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
		// Returns from the last attribute to the element node, so the IsEmptyElement and Depth
		// checks below refer to the element itself.
		xr.MoveToElement();
		if (!xr.IsEmptyElement) {
			// Records the element's depth, so the skip loop can later find its matching end tag.
			int depth = xr.Depth;
			xr.ObjectParsingStart(o); 
			xr.Read();
			var veta_list4 = new BindingList<nclppolVetaType>();
			// Only consecutive VETA elements are taken. For example, with VETA, VETA, foo, VETA,
			// the list gets two items, and foo and the last VETA are passed over by the skip loop.
			while (nclppolVetaType.CanDeserialize(xr, "VETA", "")) { 
				veta_list4.Add(nclppolVetaType.Deserialize(xr));
			}
			// Replaces the list that the constructor created, through the setter, so the parsed
			// items get __Parent set to this object.
			o.VETA = veta_list4;
			// On return, the reader rests on this element's end tag. Any unknown children in
			// between are read past and ignored.
			if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read()) {
				if (xr.Depth == depth) { break; }
			}
		} else xr.ObjectParsingStart(o);
		// Moves past the end tag, or past the self-closing element, so that the caller's reader is
		// on the next sibling.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	/// <summary>
	/// Gathers every parse problem in the reader instead of failing at the first one, and hands
	/// them to ThrowExceptionsIfAny before returning. If that call returns normally after an
	/// exception, the result is null.
	/// </summary>
	public static _nclppolType Deserialize(Stream sr, string path = null) {
		using (var xr = XmlReaderEx.Create(sr, null, path)) {
			_nclppolType k5 = null;
			try {
				k5 = Deserialize(xr);
				// Content left after the root element counts as a problem in its own right, even
				// when the root element parsed correctly.
				if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			} catch (Exception ex) {
				xr.AddException(ex);
			}
			xr.ThrowExceptionsIfAny();
			return k5;
		}
	}
	
	/// <summary>
	/// The string is encoded as UTF-8 before parsing, so the reader sees bytes that match that
	/// encoding.
	/// </summary>
	public static _nclppolType Deserialize(string s) {
		return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
	}

	public static _nclppolType DeserializeFromFile(string path) {
		using (var fileStream = File.OpenRead(path)) {
			return Deserialize(fileStream);
		}
	}
	
	/// <summary>
	/// Only the file read is asynchronous: the file is copied whole into memory and then parsed
	/// synchronously. Position is reset to 0 so that parsing starts at the first byte rather than
	/// at the end of the copy.
	/// </summary>
	public static async Task<_nclppolType> DeserializeFromFileAsync(string path) {
		using (var ms = new MemoryStream()) {
			using (var fs = File.OpenRead(path)) {
				await fs.CopyToAsync(ms);
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
	}
	
	
	/// <summary>
	/// All three checks must hold. An end tag named VETA, or an element with the same name in
	/// another namespace, does not match, and that is what ends the VETA loop in Deserialize.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;
	}
	
	/// <summary>
	/// When anonymous, the element name and a per-context counter are appended to the path. For
	/// example, path "root" and a first occurrence give "root/nclppol[1]", and a null index gives
	/// "root/nclppol". The hooks on ctx are skipped when calledFromDerived is set, so a derived
	/// class calling base does not run them twice.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index = 0) {
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		if (anonymous) {
			index = ctx.GetCountOfElementAndIncrement("nclppol");
				path = (path == null ? "" : path + "/") + "nclppol" + (index.HasValue ? "[" + (index + 1) + "]" : "");
		}
		ValidateVETA(ctx, path);
		ValidateDat_gen(ctx, path);
		ValidateCas_gen(ctx, path);
		ValidateVer_nclp(ctx, path);
		ValidateVer_ds(ctx, path);
		ValidateUzivatel(ctx, path);
		ValidateCis_klic(ctx, path);
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
	}

	/// <summary>
	/// Each child gets a 1-based positional path such as "root/nclppol[1]/VETA[2]" and is passed
	/// anonymous=false, so it does not append its own name again. A null or empty list adds no
	/// violations.
	/// </summary>
	public void ValidateVETA(ValidationContext ctx, string path = null) {
		if (this.VETA != null && VETA.Count()>0) {
			int i = 0;
			foreach (var item in VETA) {
				item.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i+1) + "]", false, false, i);
				i = i + 1;
			}
		}
	}
	
	/// <summary>
	/// dat_gen is required, so only absence is reported; a value that is present is not checked
	/// further here.
	/// </summary>
	public void ValidateDat_gen(ValidationContext ctx, string path = null) { 
		if (dat_gen!=null) {
		} else ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 428});
	}
	
	public void ValidateCas_gen(ValidationContext ctx, string path = null) { 
		if (cas_gen!=null) {
		} else ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 429});
	}
	
	/// <summary>
	/// A required string gets one of three outcomes: null gives Required, "" gives MinLength, and a
	/// 9-character value gives MaxLength with limit 8. A string of length 1 to 8 passes.
	/// </summary>
	public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
		if (ver_nclp != null) {
			if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430});
			if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430});
		} else {
			ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430});
		}
	}
	
	public void ValidateVer_ds(ValidationContext ctx, string path = null) {
		if (ver_ds != null) {
			if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431});
			if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431});
		} else {
			ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431});
		}
	}
	
	/// <summary>
	/// Unlike the version fields, uzivatel is optional: null adds no violation, and only present
	/// values are checked against the 1 to 50 length range.
	/// </summary>
	public void ValidateUzivatel(ValidationContext ctx, string path = null) {
		if (uzivatel != null) {
			if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432});
			if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432});
		}
	}
	
	public void ValidateCis_klic(ValidationContext ctx, string path = null) {
		if (cis_klic != null) {
			if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433});
			if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) {XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433});
		}
	}

	[XmlIgnore][NotMapped]
	public https___ezprava_net_xsd.BlockType Block { get; set; }

	
	/// <summary>
	/// Created lazily on first read, so this getter never returns null; the same applies to
	/// AccessControlPrev.
	/// </summary>
	[XmlIgnore][NotMapped]
	public https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl()); } }
	private https___ezprava_net_xsd.AccessControl _AccessControl;
	[XmlIgnore][NotMapped]
	public https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl()); } }
	private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
	
	/// <summary>
	/// Applies one diff action by its path. An empty or unknown path changes nothing. VETA children
	/// are matched by klic, with a null klic treated as "", which is the same key rule that
	/// GetActions uses. Attribute paths take their value from the action's _choice_0.
	/// </summary>
	public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
		var path = action.Path ?? "";
		switch (path) { 
			case "VETA":
				if (action.ActionKind == "insert") {
					VETA.AddRange(action.GetValues<nclppolVetaType>()); 
				} else if (action.ActionKind == "update") {
					// Finds the existing child with the action's key, then applies the nested
					// child-block changes to that child in place.
					action.ChildBlocks.ApplyChanges<nclppolVetaType>(VETA.GetValue(action.Key, ox => ox.klic ?? ""));
				} else if (action.ActionKind == "delete") {
					var old = VETA.GetValue(action.Key, ox => ox.klic ?? "");
					VETA.Remove(old);
				}
				break;
			case "dat_gen":
				dat_gen=action.Value._choice_0.DateValue.Value;
				break;
			case "cas_gen":
				cas_gen=action.Value._choice_0.TimeValue.Value;
				break;
			case "ver_nclp":
				ver_nclp=action.Value._choice_0.StringValue;
				break;
			case "ver_ds":
				ver_ds=action.Value._choice_0.StringValue;
				break;
			case "uzivatel":
				uzivatel=action.Value._choice_0.StringValue;
				break;
			case "cis_klic":
				cis_klic=action.Value._choice_0.StringValue;
				break;
		}
	}

	public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
		return GetActions(ctx, (_nclppolType)newVersion);
	}

	/// <summary>
	/// With a null newVersion, a create action is emitted, followed by the diff of a blank instance
	/// against this one, so every set field shows up as an update. Otherwise the VETA lists are
	/// compared by klic key and each attribute by !=, and an update is added only where the values
	/// differ.
	/// </summary>
	public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _nclppolType newVersion) {
		var result = new List<https___ezprava_net_xsd.DocumentAction>();
		var old = this;
		if (newVersion == null) {
			old = new _nclppolType(false);
			newVersion = this;
			result.AddCreateAction(this);
			result.AddRange(old.GetActions(ctx, newVersion)); // porovnat proti prazdnemu
			return result;
		} else {
			result.AddObjectCollectionUpdate<nclppolVetaType, string>(ctx, "VETA", old.VETA, newVersion.VETA, ox => ox.klic ?? "");
			if (old.dat_gen!=newVersion.dat_gen) result.AddUpdate("dat_gen", old.dat_gen, newVersion.dat_gen);
			if (old.cas_gen!=newVersion.cas_gen) result.AddUpdate("cas_gen", old.cas_gen, newVersion.cas_gen);
			if (old.ver_nclp!=newVersion.ver_nclp) result.AddUpdate("ver_nclp", old.ver_nclp, newVersion.ver_nclp);
			if (old.ver_ds!=newVersion.ver_ds) result.AddUpdate("ver_ds", old.ver_ds, newVersion.ver_ds);
			if (old.uzivatel!=newVersion.uzivatel) result.AddUpdate("uzivatel", old.uzivatel, newVersion.uzivatel);
			if (old.cis_klic!=newVersion.cis_klic) result.AddUpdate("cis_klic", old.cis_klic, newVersion.cis_klic);
			return result;
		}
	}

	[DataMember(Name="VETA")][XmlElement(ElementName="VETA")]
	[Field(NodeUri="_nclppolType:VETA", Optional=true, Label="VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd") ]
	public BindingList<nclppolVetaType> VETA  {
		get { return _VETA; }
		set {
			// For a list this is a reference comparison, so assigning the same instance again does
			// nothing and adds no second handler.
			if (value != VETA) {
				_VETA = value;
				if (value != null) { 
					foreach (var o in value) {
						o.__Parent = this;
					}
					// Items added to the list later get their parent set too, and any list change,
					// including a removal or a reset, notifies the listener under the name "VETA".
					VETA.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) { VETA[e.NewIndex].__Parent = this; } this.NotifyListener(new PropertyChangedEventArgs("VETA")); };
				} 
				NotifyPropertyChanged();
			}
		}
	}
	protected BindingList<nclppolVetaType> _VETA;
	
	[DataMember(Name="dat_gen")]
	[Field(NodeUri="_nclppolType:dat_gen", Required=true, Optional=false, Label="dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd") ]
	public Date? dat_gen  {
		get { return _dat_gen; }
		set {
			if (value != dat_gen) {
				_dat_gen = value;
				NotifyPropertyChanged();
			}
		}
	}
	protected Date? _dat_gen;

	[DataMember(Name="cas_gen")]
	[Field(NodeUri="_nclppolType:cas_gen", Required=true, Optional=false, Label="cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd") ]
	public Time? cas_gen  {
		get { return _cas_gen; }
		set {
			if (value != cas_gen) {
				_cas_gen = value;
				NotifyPropertyChanged();
			}
		}
	}
	protected Time? _cas_gen;

	[XmlAttribute(AttributeName="ver_nclp") ]
	[DataMember(Name="ver_nclp")]
	[MaxLength(8)]
	[Field(NodeUri="_nclppolType:ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, Label="ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd") ]
	public string ver_nclp  {
		get { return _ver_nclp; }
		set {
			if (value != ver_nclp) {
				_ver_nclp = value;
				NotifyPropertyChanged();
			}
		}
	}
	protected string _ver_nclp;

	[XmlAttribute(AttributeName="ver_ds") ]
	[DataMember(Name="ver_ds")]
	[MaxLength(8)]
	[Field(NodeUri="_nclppolType:ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, Label="ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd") ]
	public string ver_ds  {
		get { return _ver_ds; }
		set {
			if (value != ver_ds) {
				_ver_ds = value;
				NotifyPropertyChanged();
			}
		}
	}
	protected string _ver_ds;

	[XmlAttribute(AttributeName="uzivatel") ]
	[DataMember(Name="uzivatel")]
	[MaxLength(50)]
	[Field(NodeUri="_nclppolType:uzivatel", MinLength=1, MaxLength=50, Optional=true, Label="uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd") ]
	public string uzivatel  {
		get { return _uzivatel; }
		set {
			if (value != uzivatel) {
				_uzivatel = value;
				NotifyPropertyChanged();
			}
		}
	}
	protected string _uzivatel;

	[XmlAttribute(AttributeName="cis_klic") ]
	[DataMember(Name="cis_klic")]
	[MaxLength(50)]
	[Field(NodeUri="_nclppolType:cis_klic", MinLength=1, MaxLength=50, Optional=true, Label="cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd") ]
	public string cis_klic  {
		get { return _cis_klic; }
		set {
			if (value != cis_klic) {
				_cis_klic = value;
				NotifyPropertyChanged();
			}
		}
	}
	protected string _cis_klic;

	
	/// <summary>
	/// Holds the owning object. This class never sets its own value here; the VETA setter sets it
	/// on the children it holds.
	/// </summary>
	[DataMember(Name="__Parent")]
	[NotMapped][XmlIgnore][XmlElement(ElementName="__Parent")]
	[Field(NodeUri="_nclppolType:__Parent", Optional = false, Required = true)]
	public object __Parent { get; set; } 
	
	
	/// <summary>
	/// Checks every record in the shared code list against other types that refer to it. Each
	/// record's klic is put into one field of each referring type, and that field's validator is
	/// run. Violations are only traced, together with the offending key. One instance per type is
	/// reused, but each check gets a fresh ValidationContext, so violations never carry over from
	/// one record to the next.
	/// </summary>
	public static void ValidateKeys() {
		var kladvaz = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType();
		foreach (var o in DataProvider.CiselnikNclp.NCLPPOL.VETA) {
			{ 
				var item = o;
				kladvaz.klic_nclp = item.klic;
				var ctx = new ValidationContext();
				kladvaz.ValidateKlic_nclp(ctx);
				if (ctx.Violations.Any()) Trace.WriteLine($"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:klic_nclp: {ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ")} (NCLPPOL.klic: {item.klic})");
			}
		}
		var kk1 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType();
		foreach (var o in DataProvider.CiselnikNclp.NCLPPOL.VETA) {
			{ 
				var item = o;
				kk1.klic_nclp_o = item.klic;
				var ctx = new ValidationContext();
				kk1.ValidateKlic_nclp_o(ctx);
				if (ctx.Violations.Any()) Trace.WriteLine($"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:klic_nclp_o: {ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ")} (NCLPPOL.klic: {item.klic})");
			}
		}
		var koduzem = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.sciType();
		foreach (var o in DataProvider.CiselnikNclp.NCLPPOL.VETA) {
			{ 
				var item = o;
				koduzem.klic_nclp = item.klic;
				var ctx = new ValidationContext();
				koduzem.ValidateKlic_nclp(ctx);
				if (ctx.Violations.Any()) Trace.WriteLine($"urn:cz-mzcr:ns:dasta:ds4:ds_ip:sciType:klic_nclp: {ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ")} (NCLPPOL.klic: {item.klic})");
			}
		}
		var ods = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lipType();
		foreach (var o in DataProvider.CiselnikNclp.NCLPPOL.VETA) {
			{ 
				var item = o;
				ods.klic_nclp = item.klic;
				var ctx = new ValidationContext();
				ods.ValidateKlic_nclp(ctx);
				if (ctx.Violations.Any()) Trace.WriteLine($"urn:cz-mzcr:ns:dasta:ds4:ds_ip:lipType:klic_nclp: {ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ")} (NCLPPOL.klic: {item.klic})");
			}
		}
		var kk = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lodType();
		foreach (var o in DataProvider.CiselnikNclp.NCLPPOL.VETA) {
			{ 
				var item = o;
				kk.klic_nclp = item.klic;
				var ctx = new ValidationContext();
				kk.ValidateKlic_nclp(ctx);
				if (ctx.Violations.Any()) Trace.WriteLine($"urn:cz-mzcr:ns:dasta:ds4:ds_ip:lodType:klic_nclp: {ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ")} (NCLPPOL.klic: {item.klic})");
			}
		}
		var kk2 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopType();
		foreach (var o in DataProvider.CiselnikNclp.NCLPPOL.VETA) {
			{ 
				var item = o;
				kk2.klic_nclp = item.klic;
				var ctx = new ValidationContext();
				kk2.ValidateKlic_nclp(ctx);
				if (ctx.Violations.Any()) Trace.WriteLine($"urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopType:klic_nclp: {ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ")} (NCLPPOL.klic: {item.klic})");
			}
		}
		var kk3 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopkType();
		foreach (var o in DataProvider.CiselnikNclp.NCLPPOL.VETA) {
			{ 
				var item = o;
				kk3.klic_nclp = item.klic;
				var ctx = new ValidationContext();
				kk3.ValidateKlic_nclp(ctx);
				if (ctx.Violations.Any()) Trace.WriteLine($"urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:klic_nclp: {ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ")} (NCLPPOL.klic: {item.klic})");
			}
		}
		var nclpvaz = new nclpvazbVetaType();
		foreach (var o in DataProvider.CiselnikNclp.NCLPPOL.VETA) {
			{ 
				var item = o;
				nclpvaz.klicv = item.klic;
				var ctx = new ValidationContext();
				nclpvaz.ValidateKlicv(ctx);
				if (ctx.Violations.Any()) Trace.WriteLine($"nclpvazbVetaType:klicv: {ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ")} (NCLPPOL.klic: {item.klic})");
			}
		}
	}

/// <summary>
/// Empty parts are dropped before joining. For example, with an empty VETA list, dat_gen null and
/// ver_nclp "x", the result is just "x".
/// </summary>
public override string ToString() {
	var ret = new[] {
	VETA == null ? "" : VETA.Select(o => ""+o).Join(", "), 
dat_gen+"", 
cas_gen+"", 
ver_nclp??"", 
ver_ds??"", 
uzivatel??"", 
cis_klic??"", 
};
return ret.Where(o => o != "").Join(", ");
}

/// <summary>
/// ctx maps objects to the nodes already built for them. If this object was mapped before, its
/// children are copied from that node instead of being built again, which keeps shared or cyclic
/// references from recursing without end.
/// </summary>
public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
	if (ctx == null) ctx = new MappingContextBase();
	if (_n == null) _n = new Node() { Name = "_nclppolType" };
	Node typeNode;
	if (ctx.TryGetNode(this, out typeNode))
	{ // reference the node created somewhere else
	_n.AddChildrenFromTypeNode(typeNode);
	return _n;
	}
	// Registered before the children are built, so that a child that refers back to this object
	// finds this node.
	ctx.AddNode(this, _n);
	_n.Add(new Node() { Name = "dat_gen", Label="dat_gen", Value=dat_gen+"", ValueObj=dat_gen, MinOccurs = 1, MaxOccurs = 1 });
	_n.Add(new Node() { Name = "cas_gen", Label="cas_gen", Value=cas_gen+"", ValueObj=cas_gen, MinOccurs = 1, MaxOccurs = 1 });
	_n.Add(new Node() { Name = "ver_nclp", Label="ver_nclp", Value=ver_nclp??"", ValueObj=ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
	_n.Add(new Node() { Name = "ver_ds", Label="ver_ds", Value=ver_ds??"", ValueObj=ver_ds, MinOccurs = 1, MaxOccurs = 1 });
	// Optional attributes become nodes only when set, while required ones are always added, even
	// with an empty Value.
	if (uzivatel!=null) _n.Add(new Node() { Name = "uzivatel", Label="uzivatel", Value=uzivatel??"", ValueObj=uzivatel, MinOccurs = 0, MaxOccurs = 1 });
	if (cis_klic!=null) _n.Add(new Node() { Name = "cis_klic", Label="cis_klic", Value=cis_klic??"", ValueObj=cis_klic, MinOccurs = 0, MaxOccurs = 1 });
	if (VETA != null) {
		var i = 0;
		// Only children implementing ITree are mapped. The index i counts only those children, so
		// positions can differ from list indices if any are skipped.
		foreach (var o in VETA.OfType<ITree>()) {
			_n.Add(o.ToNode(new Node() { Name = "VETA", Label="VETA", ValueObj=o, Index = i, MinOccurs=0, MaxOccurs=Int32.MaxValue }, ctx));
			i++;
		}
	
	}
	_n.ValueObj = this;
	return _n;
	}
	/// <summary>
	/// The key selector uses klic as it stands, without the ?? "" fallback used in
	/// ProcessDocumentAction and GetActions.
	/// </summary>
	public nclppolVetaType VratVetuPodleKlice(string klic) {
		return VETA.GetValue(klic, o => o.klic); 
	}

	/// <summary>
	/// True when the lookup returns a record that is not null.
	/// </summary>
	public bool ExistujeKlic(string klic) { return VratVetuPodleKlice(klic) != null; }
}
}
