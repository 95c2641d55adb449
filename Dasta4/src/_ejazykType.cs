/*
 * Holds one EJAZYK code-list document: a BindingList of VETA records plus the generation date and
 * time, two required version strings and several optional identifying attributes. Data comes in
 * through Deserialize, which reads the XML attributes first and then the repeated VETA child
 * elements, or through ProcessDocumentAction, which replays the actions that GetActions produced
 * when it compared this instance with a newer one. Both match VETA records by the key "klic
 * nazev". Setters raise PropertyChanged and the listener notification only when the value really
 * changes, and the VETA setter makes this object the __Parent of its records. Validate, Serialize,
 * CopyTo/Clone and ToNode give schema checks, XML output, deep copies and a tree view, while the
 * static ValidateKeys checks the shared DataProvider list and only traces problems.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.@https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;

#pragma warning disable 1591

namespace Dasta4
{
	/// <summary>
	/// VĂ˝ÄŤet z ÄŤĂ­selnĂ­ku DS: EJAZYK.  Informace o pouĹľitĂ­ DS v NCLP.
	/// </summary>
	[DataContract(Name="_ejazykType", Namespace="")]
	[global::obvaRel.Util.Field(NodeUri="_ejazykType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	public class _ejazykType : INativeSerializable, IValidatable, IVersioned<_ejazykType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		
		
public event PropertyChangedEventHandler PropertyChanged;
/// <summary>
/// Exceptions thrown by PropertyChanged subscribers are caught and traced, so a failing handler
/// cannot break the setter that called this; NotifyListener still runs after the event either way.
/// </summary>
protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
{
try { var ev = PropertyChanged; if (ev != null) ev.Invoke(this, new PropertyChangedEventArgs(propertyName)); }
catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
this.NotifyListener(new PropertyChangedEventArgs(propertyName));
}

/// <summary>
/// Starts with an empty VETA list rather than null, so Deserialize, Clone and insert actions can
/// add records at once; assigning through the property also hooks the list's change event.
/// </summary>
public _ejazykType()
{
VETA = new BindingList<ejazykVetaType>();InitDefaults();
}

/// <summary>
/// With this overload VETA stays null; GetActions uses new _ejazykType(false) as an empty previous
/// version so that every set field of the real object shows up as a change.
/// </summary>
public _ejazykType(bool initDefaults) { if(initDefaults) InitDefaults(); }

/// <summary>
/// Called by the parameterless constructor and by the bool constructor only when its argument is
/// true; virtual so a derived type can supply defaults.
/// </summary>
public virtual void InitDefaults()
{
}
		
		

/// <summary>
/// One dummy instance per target type is reused and only the field under test is overwritten for
/// each record, while a fresh ValidationContext per record keeps violations from piling up across
/// records. Nothing is thrown or returned, so callers learn of problems only through Trace output.
/// </summary>
public static void ValidateKeys()
{
Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType check_jazyk_klic_Dummy_jazykType = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType();
// First pass: every EJAZYK klic must satisfy the jazykType.jazyk_klic rules.
foreach (var jazyk_klic_Iter in DataProvider.CiselnikDs.EJAZYK.VETA)
{
var jazyk_klic_Proxy0 = jazyk_klic_Iter;
check_jazyk_klic_Dummy_jazykType.jazyk_klic = jazyk_klic_Proxy0.klic;
var check_jazyk_klic_Dummy_jazykType_ctx = new ValidationContext();
check_jazyk_klic_Dummy_jazykType.ValidateJazyk_klic(check_jazyk_klic_Dummy_jazykType_ctx);
if (check_jazyk_klic_Dummy_jazykType_ctx.Violations.Any())
{
// The violation messages are joined with ", " and followed by the offending value, for example
// "...:jazyk_klic: msgA, msgB (EJAZYK.klic: K1)".
Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:jazyk_klic: " + check_jazyk_klic_Dummy_jazykType_ctx.Violations.Select(o=>o.MappedStandaloneMessage).Join(", ") + " (EJAZYK.klic: " + jazyk_klic_Proxy0.klic + ")");
}
}
// Second pass: every nazev must satisfy the jazykType.jazyk_text rules.
Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType check_jazyk_text_Dummy_jazykType = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazykType();
foreach (var jazyk_text_Iter in DataProvider.CiselnikDs.EJAZYK.VETA)
{
var jazyk_text_Proxy0 = jazyk_text_Iter;
check_jazyk_text_Dummy_jazykType.jazyk_text = jazyk_text_Proxy0.nazev;
var check_jazyk_text_Dummy_jazykType_ctx = new ValidationContext();
check_jazyk_text_Dummy_jazykType.ValidateJazyk_text(check_jazyk_text_Dummy_jazykType_ctx);
if (check_jazyk_text_Dummy_jazykType_ctx.Violations.Any())
{
Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazykType:jazyk_text: " + check_jazyk_text_Dummy_jazykType_ctx.Violations.Select(o=>o.MappedStandaloneMessage).Join(", ") + " (EJAZYK.nazev: " + jazyk_text_Proxy0.nazev + ")");
}
}
// Third pass checks the same klic values again, this time against jazyk_dokType.jazyk_orig.
Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazyk_dokType check_jazyk_orig_Dummy_jazyk_dokType = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.jazyk_dokType();
foreach (var jazyk_orig_Iter in DataProvider.CiselnikDs.EJAZYK.VETA)
{
var jazyk_orig_Proxy0 = jazyk_orig_Iter;
check_jazyk_orig_Dummy_jazyk_dokType.jazyk_orig = jazyk_orig_Proxy0.klic;
var check_jazyk_orig_Dummy_jazyk_dokType_ctx = new ValidationContext();
check_jazyk_orig_Dummy_jazyk_dokType.ValidateJazyk_orig(check_jazyk_orig_Dummy_jazyk_dokType_ctx);
if (check_jazyk_orig_Dummy_jazyk_dokType_ctx.Violations.Any())
{
Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:jazyk_dokType:jazyk_orig: " + check_jazyk_orig_Dummy_jazyk_dokType_ctx.Violations.Select(o=>o.MappedStandaloneMessage).Join(", ") + " (EJAZYK.klic: " + jazyk_orig_Proxy0.klic + ")");
}
}
}
		

		/// <summary>
		/// Excluded from XML and from database mapping by the attributes on Block; it is only read
		/// and written by outside code.
		/// </summary>
		private BlockType _Block;
		
		/// <summary>
		/// Block tohoto objektu v pĹŻvodnĂ­m dokumentu (v novĂ©m po aplikaci akcĂ­). TĂ­mhle Ĺ™ĂˇdkovĂ˝m blokem se dĂˇ rolovat v editoru v pĹŻvodnĂ­m dokumentu i v novĂ©m dokumentu.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public BlockType Block
		{
			get
			{
				return _Block;
			}
			set
			{
				_Block = value;
			}
		}
		

		private AccessControl  _AccessControl;
		
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl
		{
			get
			{
				// Created lazily on first read and never exposed through a setter, so callers
				// always get a non-null instance that stays the same for this object.
				return _AccessControl == null ? (_AccessControl = new AccessControl()) : _AccessControl;
			}
		}
		
		private AccessControl  _AccessControlPrev;
		
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev
		{
			get
			{
				// Same lazy creation as AccessControl, held separately for the previous version.
				return _AccessControlPrev == null ? (_AccessControlPrev = new AccessControl()) : _AccessControlPrev;
			}
		}
		
		/// <summary>
		/// Dispatches on action.Path, with null treated as ""; an unknown path does nothing. VETA
		/// actions locate their record by the same "klic nazev" key that GetActions uses, so a
		/// record with klic "K1" and nazev "N" is found under key "K1 N".
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			string path = action.Path ?? "";
			if(path == "VETA")
			{
				if(action.ActionKind == "insert")
				{
					// Insert appends the records carried by the action; VETA must not be null,
					// which holds for instances built with the parameterless constructor.
					VETA.AddRange(UtilIVersioned.GetValues<ejazykVetaType>(action));
				}
				else if(action.ActionKind == "update")
				{
					// Update applies the action's child blocks to the existing record matched by
					// key, so the record keeps its identity and parent.
					UtilIVersioned.ApplyChanges<ejazykVetaType>(action.ChildBlocks, VETA.GetValue<ejazykVetaType, string>(action.Key, x=>x.klic+" "+x.nazev));
				}
				else if(action.ActionKind == "delete")
				{
					ejazykVetaType toDeleteVETA = VETA.GetValue<ejazykVetaType, string>(action.Key, x=>x.klic+" "+x.nazev);
					// Delete looks the record up by key and removes that instance from the list.
					VETA.Remove(toDeleteVETA);
				}
			}
			else if(path == "dat_gen")
			{
				// Scalar paths take their new value from action.Value._choice_0: the date and time
				// fields unwrap .Value, and the string fields take StringValue directly.
				dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else if(path == "cas_gen")
			{
				cas_gen = action.Value._choice_0.TimeValue.Value;
			}
			else if(path == "ver_nclp")
			{
				ver_nclp = action.Value._choice_0.StringValue;
			}
			else if(path == "ver_ds")
			{
				ver_ds = action.Value._choice_0.StringValue;
			}
			else if(path == "uzivatel")
			{
				uzivatel = action.Value._choice_0.StringValue;
			}
			else if(path == "cis_klic")
			{
				cis_klic = action.Value._choice_0.StringValue;
			}
			else if(path == "e_vsid")
			{
				e_vsid = action.Value._choice_0.StringValue;
			}
			else if(path == "e_vsname")
			{
				e_vsname = action.Value._choice_0.StringValue;
			}
			else if(path == "e_vsverid")
			{
				e_vsverid = action.Value._choice_0.StringValue;
			}
		}
		
		/// <summary>
		/// Untyped entry point used through IVersioned; the explicit cast throws
		/// InvalidCastException when the argument is a different type.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (_ejazykType)newVersion);
		}
		
		/// <summary>
		/// A null newVersion means this object is new: a create action is emitted, followed by a
		/// diff from an empty instance to this one, so every set field appears as an update.
		/// Otherwise the VETA list is diffed by key, then each scalar gets one update action when
		/// it differs, in a fixed field order.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _ejazykType newVersion)
		{
			var tmp = new List<DocumentAction>();
			var prevVersion = this;
			if(newVersion == null)
			{
				prevVersion = new _ejazykType(false);
				newVersion = this;
				tmp.AddCreateAction(this);
				tmp.AddRange(prevVersion.GetActions(ctx, newVersion));
				return tmp;
			}
			// Records are matched by klic and nazev joined with a space, so changing a record's
			// nazev makes it look like a delete plus an insert rather than an update.
			tmp.AddObjectCollectionUpdate<ejazykVetaType, string>(ctx, "VETA", prevVersion.VETA, newVersion.VETA, x=>x.klic+" "+x.nazev);
			// Unchanged fields, including two nulls, produce no action; old and new values are
			// both passed so the action can be applied or shown.
			if(prevVersion.dat_gen != newVersion.dat_gen) tmp.AddUpdate("dat_gen", prevVersion.dat_gen, newVersion.dat_gen);
			if(prevVersion.cas_gen != newVersion.cas_gen) tmp.AddUpdate("cas_gen", prevVersion.cas_gen, newVersion.cas_gen);
			if(prevVersion.ver_nclp != newVersion.ver_nclp) tmp.AddUpdate("ver_nclp", prevVersion.ver_nclp, newVersion.ver_nclp);
			if(prevVersion.ver_ds != newVersion.ver_ds) tmp.AddUpdate("ver_ds", prevVersion.ver_ds, newVersion.ver_ds);
			if(prevVersion.uzivatel != newVersion.uzivatel) tmp.AddUpdate("uzivatel", prevVersion.uzivatel, newVersion.uzivatel);
			if(prevVersion.cis_klic != newVersion.cis_klic) tmp.AddUpdate("cis_klic", prevVersion.cis_klic, newVersion.cis_klic);
			if(prevVersion.e_vsid != newVersion.e_vsid) tmp.AddUpdate("e_vsid", prevVersion.e_vsid, newVersion.e_vsid);
			if(prevVersion.e_vsname != newVersion.e_vsname) tmp.AddUpdate("e_vsname", prevVersion.e_vsname, newVersion.e_vsname);
			if(prevVersion.e_vsverid != newVersion.e_vsverid) tmp.AddUpdate("e_vsverid", prevVersion.e_vsverid, newVersion.e_vsverid);
			return tmp;
		}
		
		/// <summary>
		/// VĂ˝ÄŤet hodnot katalogu.
		/// </summary>
		protected BindingList<ejazykVetaType> _VETA;
		/// <summary>
		/// Optional repeated element; its XML name matches the Path value "VETA" used by the
		/// actions.
		/// </summary>
		[global::obvaRel.Util.Field(NodeUri="_ejazykType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Label="VETA", Optional=true)]
		[DataMember(Name="VETA")]
		[XmlElement(ElementName="VETA")]
		public BindingList<ejazykVetaType> VETA 
		{
			get
			{
				return _VETA;
			}
			set
			{
				// Returning early when the same list is assigned again avoids hooking a second
				// ListChanged handler on it.
				if(value == _VETA) return;
// Every record already in the list gets this object as __Parent; afterwards the handler gives
// records added later the same parent and reports any list change to the listener under the name
// "VETA".
_VETA = value;if(value != null) { foreach(var child in value) { child.__Parent=this; } value.ListChanged += new ListChangedEventHandler((o,arg)=>{if(arg.ListChangedType == ListChangedType.ItemAdded&&VETA[arg.NewIndex] != null){VETA[arg.NewIndex].__Parent=this;} this.NotifyListener(new PropertyChangedEventArgs("VETA"));}); }
				NotifyPropertyChanged("VETA");
			}
		}
		
/// <summary>
/// Each record is validated under a 1-based path segment, for example path "ejazyk[1]" and the
/// third record give "ejazyk[1]/VETA[3]". It passes anonymous=false so the record keeps this path,
/// and the 0-based index i.
/// </summary>
public void ValidateVETA(ValidationContext ctx, string path = null)
{
if(VETA != null && VETA.Count() > 0)
{
int i = 0;
foreach(var item in VETA)
{
item.Validate(ctx, (path == null? "": path + "/") + "VETA" + "[" + (i + 1) + "]", false, false, i);
i++;
}
}
}
		
		/// <summary>
		/// Datum generovĂˇnĂ­ ÄŤĂ­selnĂ­ku
		/// </summary>
		protected Nullable<global::obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
		[DataMember(Name="dat_gen")]
		[global::obvaRel.Util.Field(NodeUri="_ejazykType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Label="dat_gen", Optional=false, Required=true)]
		public Nullable<global::obvaRel.Xsd.AtomicTypes.Date> dat_gen 
		{
			get
			{
				return _dat_gen;
			}
			set
			{
				if(value == _dat_gen) return;
_dat_gen = value;
				NotifyPropertyChanged("dat_gen");
			}
		}
		
public void ValidateDat_gen(ValidationContext ctx, string path = null)
{
// dat_gen is required: null adds a "Required" violation at path + "[@dat_gen]", for example
// "ejazyk[1][@dat_gen]".
if(dat_gen == null) ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=869});
}
		
		/// <summary>
		/// ÄŚas generovĂˇnĂ­ ÄŤĂ­selnĂ­ku
		/// </summary>
		protected Nullable<global::obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
		[global::obvaRel.Util.Field(NodeUri="_ejazykType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Label="cas_gen", Optional=false, Required=true)]
		[DataMember(Name="cas_gen")]
		public Nullable<global::obvaRel.Xsd.AtomicTypes.Time> cas_gen 
		{
			get
			{
				return _cas_gen;
			}
			set
			{
				if(value == _cas_gen) return;
_cas_gen = value;
				NotifyPropertyChanged("cas_gen");
			}
		}
		
public void ValidateCas_gen(ValidationContext ctx, string path = null)
{
// Same required check for cas_gen.
if(cas_gen == null) ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=870});
}
		
		/// <summary>
		/// String vÄ›rze NCLP systĂ©mu ve tvaru [VERZE NCLP][BUILD NCLP]
		/// </summary>
		protected string _ver_nclp;
		[DataMember(Name="ver_nclp")]
		[MaxLength(8)]
		[global::obvaRel.Util.Field(NodeUri="_ejazykType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Label="ver_nclp", Optional=false, Required=true, MinLength=1, MaxLength=8)]
		[XmlAttribute(AttributeName="ver_nclp")]
		public string ver_nclp 
		{
			get
			{
				return _ver_nclp;
			}
			set
			{
				if(value == _ver_nclp) return;
_ver_nclp = value;
				NotifyPropertyChanged("ver_nclp");
			}
		}
		
public void ValidateVer_nclp(ValidationContext ctx, string path = null)
{
if(ver_nclp != null)
{
// Length is checked only when the value is non-null. An empty string fails MinLength, and a
// 9-character value fails MaxLength, recorded with limit "8", actual length 9 and the value.
// Because ver_nclp is required, null gives a "Required" violation instead.
if(ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=871});
if(ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=871});
}
else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=871});
}
		
		/// <summary>
		/// String verze ÄŤĂ­selnĂ­ku ve tvaru [VERZE ÄŚĂŤSELNĂŤKU][VERZE DATABĂZE] (verze databĂˇze ÄŤĂ­selnĂ­ku je verze ÄŤĂ­selnĂ­ku MENĂŤ 1)
		/// </summary>
		protected string _ver_ds;
		[DataMember(Name="ver_ds")]
		[MaxLength(8)]
		[global::obvaRel.Util.Field(NodeUri="_ejazykType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Label="ver_ds", Optional=false, Required=true, MinLength=1, MaxLength=8)]
		[XmlAttribute(AttributeName="ver_ds")]
		public string ver_ds 
		{
			get
			{
				return _ver_ds;
			}
			set
			{
				if(value == _ver_ds) return;
_ver_ds = value;
				NotifyPropertyChanged("ver_ds");
			}
		}
		
public void ValidateVer_ds(ValidationContext ctx, string path = null)
{
if(ver_ds != null)
{
// Same 1–8 length rule and required check as ver_nclp.
if(ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=872});
if(ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=872});
}
else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null){ XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=872});
}
		
		/// <summary>
		/// UĹľivatelskĂ© jmĂ©no osoby, pod kterou je program, co vytvĂˇĹ™Ă­ ÄŤĂ­selnĂ­k. MĹŻĹľe jĂ­t o technickou osobu - zĂˇleĹľĂ­ na poĹ™izovateli.
		/// </summary>
		protected string _uzivatel;
		[DataMember(Name="uzivatel")]
		[obvaRel.Util.Field(Label="uzivatel",MinLength=1,MaxLength=50,Optional=true, NodeUri="_ejazykType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[MaxLength(50)]
		[XmlAttribute(AttributeName="uzivatel")]
		public string uzivatel 
		{
			get
			{
				return _uzivatel;
			}
			set
			{
				if(value == _uzivatel) return;
_uzivatel = value;
				NotifyPropertyChanged("uzivatel");
			}
		}
		
public void ValidateUzivatel(ValidationContext ctx, string path = null)
{
// uzivatel is optional: null passes silently, and a non-null value must have 1 to 50 characters.
if(uzivatel != null)
{
if(uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=873});
if(uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=873});
}
}
		
		/// <summary>
		/// ÄŚĂ­slo/kĂłd ÄŤĂ­selnĂ­ku
		/// </summary>
		protected string _cis_klic;
		[MaxLength(50)]
		[DataMember(Name="cis_klic")]
		[global::obvaRel.Util.Field(NodeUri="_ejazykType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Label="cis_klic", Optional=true, MinLength=1, MaxLength=50)]
		[XmlAttribute(AttributeName="cis_klic")]
		public string cis_klic 
		{
			get
			{
				return _cis_klic;
			}
			set
			{
				if(value == _cis_klic) return;
_cis_klic = value;
				NotifyPropertyChanged("cis_klic");
			}
		}
		
public void ValidateCis_klic(ValidationContext ctx, string path = null)
{
// Optional like uzivatel; a non-null cis_klic must have 1 to 50 characters.
if(cis_klic != null)
{
if(cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=874});
if(cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=874});
}
}
		
		/// <summary>
		/// StruÄŤnĂ˝ identifikaÄŤnĂ­ Ĺ™etÄ›zec verze.
		/// </summary>
		protected string _e_vsid;
		[DataMember(Name="e_vsid")]
		[MaxLength(80)]
		[obvaRel.Util.Field(Label="e_vsid",MinLength=1,MaxLength=80,Optional=true, NodeUri="_ejazykType:e_vsid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="e_vsid")]
		public string e_vsid 
		{
			get
			{
				return _e_vsid;
			}
			set
			{
				if(value == _e_vsid) return;
_e_vsid = value;
				NotifyPropertyChanged("e_vsid");
			}
		}
		
public void ValidateE_vsid(ValidationContext ctx, string path = null)
{
// Optional; a non-null value must have 1 to 80 characters.
if(e_vsid != null)
{
if(e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=875});
if(e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=875});
}
}
		
		/// <summary>
		/// Popis verze.
		/// </summary>
		protected string _e_vsname;
		[DataMember(Name="e_vsname")]
		[MaxLength(80)]
		[global::obvaRel.Util.Field(NodeUri="_ejazykType:e_vsname", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Label="e_vsname", Optional=true, MinLength=1, MaxLength=80)]
		[XmlAttribute(AttributeName="e_vsname")]
		public string e_vsname 
		{
			get
			{
				return _e_vsname;
			}
			set
			{
				if(value == _e_vsname) return;
_e_vsname = value;
				NotifyPropertyChanged("e_vsname");
			}
		}
		
public void ValidateE_vsname(ValidationContext ctx, string path = null)
{
// Optional; a non-null value must have 1 to 80 characters.
if(e_vsname != null)
{
if(e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=876});
if(e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=876});
}
}
		
		/// <summary>
		/// StruÄŤnĂ˝ identifikaÄŤnĂ­ Ĺ™etÄ›zec verze.
		/// </summary>
		protected string _e_vsverid;
		[DataMember(Name="e_vsverid")]
		[MaxLength(80)]
		[global::obvaRel.Util.Field(NodeUri="_ejazykType:e_vsverid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", Label="e_vsverid", Optional=true, MinLength=1, MaxLength=80)]
		[XmlAttribute(AttributeName="e_vsverid")]
		public string e_vsverid 
		{
			get
			{
				return _e_vsverid;
			}
			set
			{
				if(value == _e_vsverid) return;
_e_vsverid = value;
				NotifyPropertyChanged("e_vsverid");
			}
		}
		
public void ValidateE_vsverid(ValidationContext ctx, string path = null)
{
// Optional; a non-null value must have 1 to 80 characters.
if(e_vsverid != null)
{
if(e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=877});
if(e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=877});
}
}
		
		/// <summary>
		/// Back-reference to the containing object, assigned from outside this class; Serialize
		/// does not write it.
		/// </summary>
		private object _Parent;
		
		[DataMember(Name="__Parent")]
		[NotMapped]
		[obvaRel.Util.Field(NodeUri="_ejazykType:__Parent", Required=true, Optional=false)]
		[XmlElement(ElementName="__Parent")]
		[XmlIgnore]
		public object __Parent
		{
			get
			{
				return _Parent;
			}
			set
			{
				_Parent = value;
			}
		}

		/// <summary>
		/// Writes only the attributes and VETA children into an element the caller has already
		/// started; SerializeAsElement supplies that element. The attributes come first, as
		/// XmlWriter requires, then one VETA element per record in list order.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteAttribute(global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			xw.WriteAttribute(global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			xw.WriteAttribute(ver_nclp, "ver_nclp", "");
			xw.WriteAttribute(ver_ds, "ver_ds", "");
			xw.WriteAttribute(uzivatel, "uzivatel", "");
			xw.WriteAttribute(cis_klic, "cis_klic", "");
			xw.WriteAttribute(e_vsid, "e_vsid", "");
			xw.WriteAttribute(e_vsname, "e_vsname", "");
			xw.WriteAttribute(e_vsverid, "e_vsverid", "");
if(VETA != null)
{
		foreach(var item in VETA)
		{
			xw.WriteSerializableElement(item, "VETA", "");
		}
}
		}
		
		/// <summary>
		/// Wraps Serialize in an element named "_ejazykType" with an empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_ejazykType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// The reader must be positioned on this object's start element. Each attribute is read
		/// only when present, so absent ones keep the null from the constructor; parse errors go
		/// through xr.Try together with their schema location.
		/// </summary>
		public static _ejazykType Deserialize(XmlReaderEx xr)
		{
			var tmp=new _ejazykType();
if(xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>tmp.dat_gen=global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
if(xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>tmp.cas_gen=global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>tmp.ver_nclp=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
if(xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>tmp.ver_ds=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
if(xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>tmp.uzivatel=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
if(xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>tmp.cis_klic=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
if(xr.MoveToAttribute("e_vsid", "")) xr.Try(()=>tmp.e_vsid=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
if(xr.MoveToAttribute("e_vsname", "")) xr.Try(()=>tmp.e_vsname=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=>tmp.e_vsverid=xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			xr.MoveToElement();
			// For a non-empty element the depth is saved first, so the skip below can return
			// exactly to this element's level.
			if(!xr.IsEmptyElement)
			{
				int number_of_levels=xr.Depth;
				xr.ObjectParsingStart(tmp);
				xr.Read(); // go to content
{
			// Reads consecutive VETA elements and stops at the first node that is not one; VETA is
			// replaced even when no record was read, leaving an empty list.
			var list=new BindingList<ejazykVetaType>(); while (ejazykVetaType.CanDeserialize(xr, "VETA", "")){
			    list.Add(ejazykVetaType.Deserialize(xr));}
			    tmp.VETA = list;}
		// Any other content before the end tag is recorded as an UnexpectedNodeException, and the
		// reader skips forward until it is back at this element's depth.
		if(xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=85}); while(xr.Read() && !(xr.Depth==number_of_levels)){} }
			}
			else xr.ObjectParsingStart(tmp);
			// Moves past the end tag, or past the empty element, so the caller's reader continues
			// after this object.
			xr.Read();
			xr.ObjectParsingEnd(tmp);
			return tmp;
		}

		/// <summary>
		/// Errors are collected on the reader, including content left unread after the root, and
		/// are thrown together by ThrowExceptionsIfAny; the reader is disposed by the using block
		/// either way.
		/// </summary>
		public static _ejazykType Deserialize(Stream sr, String path=null)
		{
			using(XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				_ejazykType tmp = null;
				try
				{
					tmp = Deserialize(xr);
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return tmp;
			}
		}

		public static _ejazykType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before parsing.
			return _ejazykType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		public static _ejazykType DeserializeFromFile(string path)
		{
			using(FileStream sr = File.OpenRead(path))
			{
				return _ejazykType.Deserialize(sr);
			}
		}

		/// <summary>
		/// Only the file copy is asynchronous; parsing then runs synchronously on the in-memory
		/// copy.
		/// </summary>
		public static async Task<_ejazykType> DeserializeFromFileAsync(string path)
		{
			using(MemoryStream sr = new MemoryStream())
			{
				using(FileStream fs = File.OpenRead(path))
				{
					await fs.CopyToAsync(sr);
				}
				// Rewinds the copy, otherwise the reader would start at the end of the stream and
				// find no content.
				sr.Position=0;
				return _ejazykType.Deserialize(sr);
			}
		}

		/// <summary>
		/// True only when the reader is on a start element whose local name and namespace both
		/// match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		
/// <summary>
/// When anonymous, the path gets an "ejazyk[n]" segment, with n taken from the context's per-name
/// counter: with a null path the first call validates "ejazyk[1]" and the next one "ejazyk[2]". A
/// derived type passes calledFromDerived=true so the before and after hooks run only once.
/// </summary>
public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0)
{
if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
if(anonymous) {
index = ctx.GetCountOfElementAndIncrement("ejazyk"); 
path = (path == null ? "" : path + "/") + "ejazyk" + (index == null ? "": "[" + (index + 1) + "]");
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
if(!calledFromDerived) ctx.Validate(this, path, anonymous);
}

		
		/// <summary>
		/// DestInstances guards against visiting the same destination twice: a dest already in the
		/// set is returned unchanged, which stops loops on shared references. Records map through
		/// ctx.GetInstance so one source record yields one copy; a null or empty VETA leaves dest's
		/// own list untouched.
		/// </summary>
		public _ejazykType CopyTo(_ejazykType dest, MappingContext ctx)
		{
			if(!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
if(VETA != null && VETA.Any()) dest.VETA = VETA.Select(o=>o.CopyTo(ctx.GetInstance<ejazykVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		public object Clone()
		{
			// A fresh MappingContext makes this a deep copy that shares no records with the
			// source.
			return CopyTo(new _ejazykType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the scalar fields, through the setters, so change notifications fire on
		/// dest; VETA is handled by CopyTo.
		/// </summary>
		public _ejazykType CopyToAtomic(_ejazykType dest)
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
		
		public override string ToString()
		{
			// Null values become "" and are then dropped, so if only dat_gen and ver_nclp are set
			// the result is just those two values joined by ", ".
			string[] tmp = { VETA == null ? "": VETA.Select(o=>o+"").Join(", "), dat_gen+"", cas_gen+"", ver_nclp+"", ver_ds+"", uzivatel+"", cis_klic+"", e_vsid+"", e_vsname+"", e_vsverid+""};
			return tmp.Where(o=>o != "").Join(", ");
		}
		
		/// <summary>
		/// The context remembers the nodes it has built; if this object already has one, its
		/// children are copied into _n instead of walking the object again, which avoids endless
		/// recursion on shared or cyclic references. The required fields are always added with
		/// MinOccurs 1, even when null, and the optional ones only when non-null.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if(ctx == null) ctx = new MappingContextBase();
			if(_n == null) _n=new Node{Name="_ejazykType"};
			Node origNode;
			if(ctx.TryGetNode(this, out origNode)) {
			_n.AddChildrenFromTypeNode(origNode);
			return _n; }
			ctx.AddNode(this, _n);
			_n.Add(new Node{ Name="dat_gen", Label="dat_gen", Value=dat_gen+"", ValueObj=dat_gen, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node{ Name="cas_gen", Label="cas_gen", Value=cas_gen+"", ValueObj=cas_gen, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node{ Name="ver_nclp", Label="ver_nclp", Value=ver_nclp+"", ValueObj=ver_nclp, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node{ Name="ver_ds", Label="ver_ds", Value=ver_ds+"", ValueObj=ver_ds, MinOccurs=1, MaxOccurs=1});
if(uzivatel != null) _n.Add(new Node{ Name="uzivatel", Label="uzivatel", Value=uzivatel+"", ValueObj=uzivatel, MinOccurs=0, MaxOccurs=1});
if(cis_klic != null) _n.Add(new Node{ Name="cis_klic", Label="cis_klic", Value=cis_klic+"", ValueObj=cis_klic, MinOccurs=0, MaxOccurs=1});
if(e_vsid != null) _n.Add(new Node{ Name="e_vsid", Label="e_vsid", Value=e_vsid+"", ValueObj=e_vsid, MinOccurs=0, MaxOccurs=1});
if(e_vsname != null) _n.Add(new Node{ Name="e_vsname", Label="e_vsname", Value=e_vsname+"", ValueObj=e_vsname, MinOccurs=0, MaxOccurs=1});
if(e_vsverid != null) _n.Add(new Node{ Name="e_vsverid", Label="e_vsverid", Value=e_vsverid+"", ValueObj=e_vsverid, MinOccurs=0, MaxOccurs=1});
if(VETA != null)
{
	int _i=0;
	foreach(var item in VETA.OfType<ITree>())
	{
		// Each record node carries its 0-based position as Index; records that do not implement
		// ITree are skipped.
		_n.Add(item.ToNode(new Node{ Name="VETA", Label="VETA", ValueObj=item, Index=_i, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
		_i++;
	}
}
// ValueObj points back to this object, so a consumer of the tree can reach the data behind the
// node.
_n.ValueObj = this;
			return _n;
		}
	}
}
#pragma warning restore 1591
