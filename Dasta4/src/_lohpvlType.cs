/*
 * Maps one XML element type to a bindable object: nine scalar attributes plus a list of
 * lohpvlVetaType children held in VETA, with change notification and a parent link set on each
 * child. The same fields are handled in parallel by several paths: change-action replay
 * (ProcessDocumentAction) and diffing (GetActions), deep and shallow copy, schema validation that
 * adds violations to a ValidationContext, conversion to a Node tree, and hand-written XML writing
 * and parsing. A change to any one field has to be mirrored in every one of these paths, or
 * round-trips, diffs and validation will drift apart.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.IO;
using System.Xml;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using xsd = obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4
{
	/// <summary>
	/// Bindable model of the _lohpvlType element, serialized by its own Serialize and Deserialize
	/// methods; the XML and DataContract attributes describe the same field names.
	/// </summary>
	[Field(NodeUri = "_lohpvlType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
	[DataContract(Name = "_lohpvlType", Namespace = "")]
	public class _lohpvlType : INativeSerializable, IValidatable, IVersioned<_lohpvlType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// The default constructor is the only place VETA gets an empty list, so parsed, cloned and
		/// newly created objects start with a non-null collection.
		/// </summary>
		public _lohpvlType()
		{
			VETA = new BindingList<lohpvlVetaType>();
			InitDefaults();
		}
		/// <summary>
		/// With this overload VETA stays null and defaults are set only on request; GetActions uses
		/// it with false to get a bare baseline to diff against.
		/// </summary>
		public _lohpvlType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		/// <summary>
		/// Initializes default values for this type
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Exceptions thrown by subscribers are written to Trace and swallowed, so one failing
		/// handler cannot stop the NotifyListener call below or abort the setter that raised the
		/// change.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try
			{
				var handler = PropertyChanged;
				if (handler != null) handler(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex) { Trace.WriteLine(ex.ToString()); }
			// The listener is notified even when no PropertyChanged subscriber exists, because
			// this call sits outside the null check and the try block.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#region Properties
		/// <summary>
		/// Backing list for VETA; every item it holds is expected to have __Parent pointing at this
		/// object.
		/// </summary>
		protected BindingList<lohpvlVetaType> _VETA;
		/// <summary>1..n, VETA, elem, Minimal, noNs, noNs, limit: 0, 4294967295</summary>
		[XmlElement(ElementName = "VETA")]
		[DataMember(Name = "VETA")]
		[Field(Label = "VETA", Optional = true, NodeUri = "_lohpvlType:VETA",
		XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public BindingList<lohpvlVetaType> VETA
		{
			get { return _VETA; }
			// The setter runs only when a different list instance is assigned; assigning the same
			// list again does not re-link its items or raise a notification.
			set { 
				if (value != _VETA)
				{
					_VETA = value;
					if (value != null)
					{
						// Items already in the assigned list are linked to this parent at once,
						// while items added later are linked by the ListChanged handler below.
						foreach (var item in value) item.__Parent = this;
						// Only ItemAdded sets a parent, and a null item is skipped; any list
						// change, removals included, still notifies the listener under the name
						// "VETA".
						VETA.ListChanged += (sender, e) => 
							{ 
								if (e.ListChangedType == ListChangedType.ItemAdded)
									if (VETA[e.NewIndex] != null) 
										VETA[e.NewIndex].__Parent = this;
								this.NotifyListener(new PropertyChangedEventArgs("VETA"));
							};
					}
					NotifyPropertyChanged(propertyName: "VETA"); 
				}
			}
		}
		/// <summary>
		/// Nullable, so a missing required attribute stays null and ValidateDat_gen can report it
		/// instead of a default date passing silently.
		/// </summary>
		protected Date? _dat_gen;
		/// <summary>1..1, dat_gen, att, Minimal, noNs, noNs, default: , fixed: , form: , use:required</summary>
		[DataMember(Name = "dat_gen")]
		[Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_lohpvlType:dat_gen",
		XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public Date? dat_gen
		{
			get { return _dat_gen; }
			set { 
				// The != comparison means assigning an equal value raises no notification; for
				// strings this compares text, not references.
				if (value != _dat_gen)
				{
					_dat_gen = value;
					NotifyPropertyChanged(propertyName: "dat_gen"); 
				}
			}
		}
		protected Time? _cas_gen;
		/// <summary>1..1, cas_gen, att, Minimal, noNs, noNs, default: , fixed: , form: , use:required</summary>
		[DataMember(Name = "cas_gen")]
		[Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_lohpvlType:cas_gen",
		XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public Time? cas_gen
		{
			get { return _cas_gen; }
			set { 
				if (value != _cas_gen)
				{
					_cas_gen = value;
					NotifyPropertyChanged(propertyName: "cas_gen"); 
				}
			}
		}
		protected string _ver_nclp;
		/// <summary>1..1, ver_nclp, att, Minimal, noNs, noNs, default: , fixed: , form: , use:required</summary>
		[XmlAttribute(AttributeName = "ver_nclp")]
		[DataMember(Name = "ver_nclp")]
		[MaxLength(8)]
		[Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false,
		NodeUri = "_lohpvlType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string ver_nclp
		{
			get { return _ver_nclp; }
			set { 
				if (value != _ver_nclp)
				{
					_ver_nclp = value;
					NotifyPropertyChanged(propertyName: "ver_nclp"); 
				}
			}
		}
		protected string _ver_ds;
		/// <summary>1..1, ver_ds, att, Minimal, noNs, noNs, default: , fixed: , form: , use:required</summary>
		[XmlAttribute(AttributeName = "ver_ds")]
		[DataMember(Name = "ver_ds")]
		[MaxLength(8)]
		[Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false,
		NodeUri = "_lohpvlType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string ver_ds
		{
			get { return _ver_ds; }
			set { 
				if (value != _ver_ds)
				{
					_ver_ds = value;
					NotifyPropertyChanged(propertyName: "ver_ds"); 
				}
			}
		}
		protected string _uzivatel;
		/// <summary>0..1, uzivatel, att, Minimal, noNs, noNs, default: , fixed: , form: , use:optional</summary>
		[XmlAttribute(AttributeName = "uzivatel")]
		[DataMember(Name = "uzivatel")]
		[MaxLength(50)]
		[Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lohpvlType:uzivatel",
		XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string uzivatel
		{
			get { return _uzivatel; }
			set { 
				if (value != _uzivatel)
				{
					_uzivatel = value;
					NotifyPropertyChanged(propertyName: "uzivatel"); 
				}
			}
		}
		protected string _cis_klic;
		/// <summary>0..1, cis_klic, att, Minimal, noNs, noNs, default: , fixed: , form: , use:optional</summary>
		[XmlAttribute(AttributeName = "cis_klic")]
		[DataMember(Name = "cis_klic")]
		[MaxLength(50)]
		[Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lohpvlType:cis_klic",
		XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string cis_klic
		{
			get { return _cis_klic; }
			set { 
				if (value != _cis_klic)
				{
					_cis_klic = value;
					NotifyPropertyChanged(propertyName: "cis_klic"); 
				}
			}
		}
		protected string _e_vsid;
		/// <summary>0..1, e_vsid, att, Minimal, noNs, noNs, default: , fixed: , form: , use:optional</summary>
		[XmlAttribute(AttributeName = "e_vsid")]
		[DataMember(Name = "e_vsid")]
		[MaxLength(80)]
		[Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lohpvlType:e_vsid",
		XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string e_vsid
		{
			get { return _e_vsid; }
			set { 
				if (value != _e_vsid)
				{
					_e_vsid = value;
					NotifyPropertyChanged(propertyName: "e_vsid"); 
				}
			}
		}
		protected string _e_vsname;
		/// <summary>0..1, e_vsname, att, Minimal, noNs, noNs, default: , fixed: , form: , use:optional</summary>
		[XmlAttribute(AttributeName = "e_vsname")]
		[DataMember(Name = "e_vsname")]
		[MaxLength(80)]
		[Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lohpvlType:e_vsname",
		XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string e_vsname
		{
			get { return _e_vsname; }
			set { 
				if (value != _e_vsname)
				{
					_e_vsname = value;
					NotifyPropertyChanged(propertyName: "e_vsname"); 
				}
			}
		}
		protected string _e_vsverid;
		/// <summary>0..1, e_vsverid, att, Minimal, noNs, noNs, default: , fixed: , form: , use:optional</summary>
		[XmlAttribute(AttributeName = "e_vsverid")]
		[DataMember(Name = "e_vsverid")]
		[MaxLength(80)]
		[Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lohpvlType:e_vsverid",
		XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
		public string e_vsverid
		{
			get { return _e_vsverid; }
			set { 
				if (value != _e_vsverid)
				{
					_e_vsverid = value;
					NotifyPropertyChanged(propertyName: "e_vsverid"); 
				}
			}
		}
		[NotMapped]
		[XmlIgnore]
		public xsd.BlockType Block { get; set; }
		/// <summary>
		/// Created on first read and kept afterwards, so the AccessControl getter never returns
		/// null.
		/// </summary>
		private xsd.AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public xsd.AccessControl AccessControl { get { return _AccessControl = _AccessControl ?? new xsd.AccessControl(); } }
		private xsd.AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev = _AccessControlPrev ?? new xsd.AccessControl(); } }
		/// <summary>0..1, __Parent, elem, Minimal, noNs, noNs, limit: 0, 1</summary>
		[NotMapped]
		[XmlIgnore]
		[XmlElement(ElementName = "__Parent")]
		[DataMember(Name = "__Parent")]
		[Field(Required = true, Optional = false, NodeUri = "_lohpvlType:__Parent")]
		public object __Parent { get; set; }
		#endregion
		#region Methods
		/// <summary>
		/// Applies one change action to the named field by matching action.Path character by
		/// character, grouped by first letter. A null path becomes "" and matches nothing, and any
		/// unknown path is ignored without error. For example, "e_vsname" passes the "e_vs" prefix
		/// test, then the length-8 branch, and sets e_vsname.
		/// </summary>
		public void ProcessDocumentAction(xsd.DocumentActionType action)
		{
			var actionPath = action.Path ?? "";
			if (actionPath.Length == 4 &&
				actionPath[0] == 'V' &&
				actionPath[1] == 'E' &&
				actionPath[2] == 'T' &&
				actionPath[3] == 'A')
			{
				// For VETA only "insert" and "delete" are handled; any other ActionKind leaves the
				// list unchanged.
				if (action.ActionKind == "insert")
				{
					VETA.AddRange(action.GetValues<lohpvlVetaType>());
				}
				else if (action.ActionKind == "delete")
				{
					// The deleted item is taken from the first value in the action's previous
					// value. The item to remove is the one whose diff against that value yields no
					// actions, that is, the one equal to it field by field. Single throws when no
					// item or more than one item matches.
					var val = (lohpvlVetaType)action.PrevValue._choice_0.AnyValue[0];
					var item = VETA.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
					VETA.Remove(item);
				}
			}
			else if (actionPath.Length == 7 &&
				actionPath[0] == 'd' &&
				actionPath[1] == 'a' &&
				actionPath[2] == 't' &&
				actionPath[3] == '_' &&
				actionPath[4] == 'g' &&
				actionPath[5] == 'e' &&
				actionPath[6] == 'n')
			{
				// Nullable .Value throws if the action carries no date, so a date action must
				// always hold a value.
				dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else if (actionPath.Length >= 1 &&
				actionPath[0] == 'c')
			{
				if (actionPath.Length == 7 &&
					actionPath[1] == 'a' &&
					actionPath[2] == 's' &&
					actionPath[3] == '_' &&
					actionPath[4] == 'g' &&
					actionPath[5] == 'e' &&
					actionPath[6] == 'n')
				{
					// Same rule as dat_gen: the action must carry a time value or .Value throws.
					cas_gen = action.Value._choice_0.TimeValue.Value;
				}
				else if (actionPath.Length == 8 &&
					actionPath[1] == 'i' &&
					actionPath[2] == 's' &&
					actionPath[3] == '_' &&
					actionPath[4] == 'k' &&
					actionPath[5] == 'l' &&
					actionPath[6] == 'i' &&
					actionPath[7] == 'c')
				{
					cis_klic = action.Value._choice_0.StringValue;
				}
			}
			else if (actionPath.Length >= 4 &&
				actionPath[0] == 'v' &&
				actionPath[1] == 'e' &&
				actionPath[2] == 'r' &&
				actionPath[3] == '_')
			{
				if (actionPath.Length == 8 &&
					actionPath[4] == 'n' &&
					actionPath[5] == 'c' &&
					actionPath[6] == 'l' &&
					actionPath[7] == 'p')
				{
					ver_nclp = action.Value._choice_0.StringValue;
				}
				else if (actionPath.Length == 6 &&
					actionPath[4] == 'd' &&
					actionPath[5] == 's')
				{
					ver_ds = action.Value._choice_0.StringValue;
				}
			}
			else if (actionPath.Length == 8 &&
				actionPath[0] == 'u' &&
				actionPath[1] == 'z' &&
				actionPath[2] == 'i' &&
				actionPath[3] == 'v' &&
				actionPath[4] == 'a' &&
				actionPath[5] == 't' &&
				actionPath[6] == 'e' &&
				actionPath[7] == 'l')
			{
				uzivatel = action.Value._choice_0.StringValue;
			}
			else if (actionPath.Length >= 4 &&
				actionPath[0] == 'e' &&
				actionPath[1] == '_' &&
				actionPath[2] == 'v' &&
				actionPath[3] == 's')
			{
				if (actionPath.Length == 6 &&
					actionPath[4] == 'i' &&
					actionPath[5] == 'd')
				{
					e_vsid = action.Value._choice_0.StringValue;
				}
				else if (actionPath.Length == 8 &&
					actionPath[4] == 'n' &&
					actionPath[5] == 'a' &&
					actionPath[6] == 'm' &&
					actionPath[7] == 'e')
				{
					e_vsname = action.Value._choice_0.StringValue;
				}
				else if (actionPath.Length == 9 &&
					actionPath[4] == 'v' &&
					actionPath[5] == 'e' &&
					actionPath[6] == 'r' &&
					actionPath[7] == 'i' &&
					actionPath[8] == 'd')
				{
					e_vsverid = action.Value._choice_0.StringValue;
				}
			}
		}
		/// <summary>
		/// Untyped entry point for IVersioned; the cast throws if newVersion is a different type,
		/// and null passes through to the deleted case.
		/// </summary>
		public List<xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (_lohpvlType)newVersion);
		}
		/// <summary>
		/// Builds the list of actions that turn this object into newVersion: one collection diff
		/// for VETA, then one update for each scalar field whose values differ, in declaration
		/// order.
		/// </summary>
		public List<xsd.DocumentAction> GetActions(ActionsContext ctx, _lohpvlType newVersion)
		{
			var actions = new List<xsd.DocumentAction>();
			_lohpvlType oldVersion = this;
			// A null newVersion produces a create action for this object, followed by a diff from
			// an empty instance to this one. Every non-null field therefore comes out as an update
			// from null.
			if (newVersion == null) // This object has been deleted
			{
				oldVersion = new _lohpvlType(false); // We compare to empty element
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// VETA is diffed as an object collection, so changes inside items are detected through
			// their own GetActions and not by reference.
			actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA);
			if (oldVersion.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
			if (oldVersion.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
			if (oldVersion.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
			if (oldVersion.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
			if (oldVersion.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
			if (oldVersion.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
			if (oldVersion.e_vsid != newVersion.e_vsid) actions.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
			if (oldVersion.e_vsname != newVersion.e_vsname) actions.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
			if (oldVersion.e_vsverid != newVersion.e_vsverid) actions.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
			return actions;
		}
		#endregion
		/// <summary>
		/// DestInstances records each destination already filled. A second visit to the same dest
		/// returns it at once, which keeps shared or cyclic graphs from being copied twice or
		/// looping forever.
		/// </summary>
		public _lohpvlType CopyTo(_lohpvlType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			// Children are copied only when VETA has items, and each child comes from
			// ctx.GetInstance so shared children map to one copy. When VETA is null or empty, dest
			// keeps the list it already had.
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lohpvlVetaType>(o), ctx)).ToBindingList();
			// AfterCopy runs only after scalars and children are in place on dest.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Deep copy into a fresh object built by the default constructor, so the copy has an empty
		/// VETA list even when the source's VETA is null.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new _lohpvlType(), new MappingContext());
		}
		/// <summary>
		/// Copies only simple properties to already existing destination object.
		/// </summary>
		/// <param name="dest">Destination object</param>
		/// <returns>Destination object</returns>
		public _lohpvlType CopyToAtomic(_lohpvlType dest)
		{
			// These go through the property setters, so dest raises a change notification for each
			// field that actually changes.
			dest.dat_gen = this.dat_gen; 
			dest.cas_gen = this.cas_gen; 
			dest.ver_nclp = this.ver_nclp; 
			dest.ver_ds = this.ver_ds; 
			dest.uzivatel = this.uzivatel; 
			dest.cis_klic = this.cis_klic; 
			dest.e_vsid = this.e_vsid; 
			dest.e_vsname = this.e_vsname; 
			dest.e_vsverid = this.e_vsverid; 
			return dest;
		}
		#region Validation methods
		/// <summary>
		/// Checks children first and then each attribute in declaration order, adding violations to
		/// ctx rather than throwing. When anonymous is true, the path gains this element's name and
		/// a 1-based index taken from a per-name counter in ctx. For example, with path "root" and
		/// a counter value of 2, the path becomes "root/lohpvl[3]".
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// Both the before hook and ctx.Validate are skipped when a derived type calls this
			// method, so derived classes can run them once around their own checks.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("lohpvl");
				path = (path == null ? "" : path + "/") + "lohpvl" + (index.HasValue ? "[" + (index + 1) + "]" : "");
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
		/// <summary>
		/// Each child gets the path ".../VETA[n]" with n counting from 1, and anonymous is false so
		/// the child does not add its own name a second time. A null or empty list adds no
		/// violation, even though the field's comment gives a minimum of 1.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
			if (VETA != null && VETA.Count() > 0)
			{
				int i = 0;
				foreach (IValidatable item in VETA)
				{
					item.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i + 1) + "]", false, false, i);
					i++;
				}
			}
		}
		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			// Only presence is checked here; the date value itself was already parsed or rejected
			// when it was deserialized.
			if (!dat_gen.HasValue) ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869 });
		}
		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			if (!cas_gen.HasValue) ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870 });
		}
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			// Required string attribute: null gives "Required", "" gives "MinLength", and more
			// than 8 characters gives "MaxLength". For example, "123456789" is reported with limit
			// "8" and actual length 9.
			if (ver_nclp != null)
			{
				if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
				if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
		}
		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			if (ver_ds != null)
			{
				if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
				if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
		}
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			// Optional attribute: null adds no violation, and only the 1 to 50 length bounds are
			// checked when a value is present.
			if (uzivatel != null)
			{
				if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
				if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
			}
		}
		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			if (cis_klic != null)
			{
				if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
				if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
			}
		}
		public void ValidateE_vsid(ValidationContext ctx, string path = null)
		{
			// Same optional pattern with an upper bound of 80 characters; this holds for e_vsname
			// and e_vsverid as well.
			if (e_vsid != null)
			{
				if (e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
				if (e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
			}
		}
		public void ValidateE_vsname(ValidationContext ctx, string path = null)
		{
			if (e_vsname != null)
			{
				if (e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
				if (e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
			}
		}
		public void ValidateE_vsverid(ValidationContext ctx, string path = null)
		{
			if (e_vsverid != null)
			{
				if (e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
				if (e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
			}
		}
		#endregion
		#region Helper methods
		/// <summary>
		/// Joins the VETA items and all scalar values with ", " and drops empty parts. For example,
		/// an object with only ver_ds "A" and uzivatel "B" set prints "A, B".
		/// </summary>
		public override string ToString()
		{
			var elems = new string[] {
					VETA == null ? "" : VETA.Select(o => "" + o).Join(", "),
					"" + dat_gen,
					"" + cas_gen,
					ver_nclp ?? "",
					ver_ds ?? "",
					uzivatel ?? "",
					cis_klic ?? "",
					e_vsid ?? "",
					e_vsname ?? "",
					e_vsverid ?? ""
				};
			return elems.Where(o => o != "").Join(", ");
		}
		/// <summary>
		/// Builds a display tree node for this object. ctx maps each object to its node; if this
		/// object was already mapped, the existing node's children are copied in rather than
		/// rebuilt, which stops recursion on repeated or cyclic references. Required attributes
		/// always get a child node, while optional ones get one only when non-null.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			ctx = ctx ?? new MappingContextBase();
			_n = _n ?? new Node() { Name = "_lohpvlType" };
			
			Node typeNode;
			if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }
			// The object is registered before its children are built, so a child that refers back
			// to this object finds the node instead of recursing.
			ctx.AddNode(this, _n);
			_n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = "" + ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = "" + ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1});
			if (uzivatel != null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = "" + uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1});
			if (cis_klic != null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = "" + cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1});
			if (e_vsid != null) _n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = "" + e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1});
			if (e_vsname != null) _n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = "" + e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1});
			if (e_vsverid != null) _n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = "" + e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1});
			if (VETA != null)
			{
				int index = 0;
				// Items that do not implement ITree are skipped, and index counts only the items
				// that are added.
				foreach (ITree item in VETA.OfType<ITree>())
				{
					_n.Add(item.ToNode(new Node() { 
						Name = "VETA", Label = "VETA", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					index++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}
		#endregion
		#region Serialization methods
		/// <summary>
		/// Attributes are written first because XmlWriter accepts attributes only before any child
		/// content; the VETA elements come after them.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
			XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
			XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
			XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
			XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
			XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
			XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
			if (VETA != null)
			{
				foreach (INativeSerializable item in VETA) XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
			}
		}
		/// <summary>
		/// Writes a complete element named "_lohpvlType" around the attributes and children written
		/// by Serialize.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_lohpvlType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		#endregion
		#region Parsing methods
		/// <summary>
		/// Reads an object from a reader positioned on its start element. Each attribute is parsed
		/// inside xr.Try, which is given an XSD path and line number for error reports. The
		/// children are then read as a run of VETA elements, and the reader is left just past the
		/// element's end.
		/// </summary>
		public static _lohpvlType Deserialize(XmlReaderEx xr)
		{
			var o = new _lohpvlType();
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
			// Returns the reader from the last attribute to the element itself, so that
			// IsEmptyElement and Depth refer to the element.
			xr.MoveToElement();
			// A self-closing element has no content or end tag, so VETA keeps the empty list from
			// the constructor.
			if (xr.IsEmptyElement) { xr.ObjectParsingStart(o); }
			else
			{ 
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var VETA = new BindingList<lohpvlVetaType>();
				while (lohpvlVetaType.CanDeserialize(xr, "VETA", "")) VETA.Add(lohpvlVetaType.Deserialize(xr));
				o.VETA = VETA;
				// Anything other than the end tag after the VETA run is recorded as an unexpected
				// node. Reading then skips forward until the reader is back at the element's own
				// depth, that is, at its end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 373});
					while (xr.Read() && xr.Depth != depth);
				}
			}
			// Moves past the end tag, or past the self-closing element, so the caller's reader
			// sits on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Deserialize from the IO Stream.
		/// </summary>
		/// <param name="sr">Input stream for the XML representation.</param>
		/// <param name="path">This type of document URI</param>
		public static _lohpvlType Deserialize(Stream sr, string path = null)
		{
			// Errors thrown while parsing are collected on the reader together with any recorded
			// ones, and ThrowExceptionsIfAny raises them after parsing. Content left after the
			// root element is also recorded as an error.
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_lohpvlType o = null;
				try
				{
					o = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex) { xr.AddException(ex); }
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		/// <summary>
		/// Deserialize from the string.
		/// </summary>
		/// <param name="s">String with the XML representation.</param>
		public static _lohpvlType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes in memory before parsing.
			return _lohpvlType.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static _lohpvlType DeserializeFromFile(string path)
		{
			using (var file = File.OpenRead(path))
			{
				return _lohpvlType.Deserialize(file);
			}
		}

		/// <summary>Deserializes the object from the file.</summary>
		/// <param name="path">The path.</param>
		/// <returns>Instance of the object.</returns>
		public async static Task<_lohpvlType> DeserializeFromFileAsync(string path)
		{
			// Only the file read is asynchronous: the whole file is buffered into memory, rewound
			// to position 0, and then parsed synchronously.
			using (var ms = new MemoryStream())
			{
				using (var file = File.OpenRead(path))
				{
					await file.CopyToAsync(ms);
				}
				ms.Position = 0;
				return _lohpvlType.Deserialize(ms);
			}
		}

		/// <summary>
		/// True only when the reader sits on a start element with the given local name and
		/// namespace; the parse loop uses this to decide when the VETA run ends.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion
	}
}
