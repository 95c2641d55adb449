/*
 * Maps one XML element type to a data object: a list of VETA child records plus six scalar
 * attributes. The object can be read from and written back to XML, checked against schema length
 * and required rules, diffed against a newer version into document actions, changed by applying
 * such actions, and turned into a generic Node tree. Property setters raise change notifications.
 * The VETA setter also links each child record back to this object through __Parent, and it keeps
 * doing so for items added to the list later.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text;
using System.ComponentModel;
using obvaRel.Xsd;
using System.Diagnostics;
using obvaRel.Util;
using System.Xml;
using System.Xml.Linq;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.IO;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using Dasta4.Nclp;

namespace Dasta4.Nclp
{
	
	[FieldAttribute(XsdFile = @"C:\git\ezprava\DastaParser\data\lclppol.xsd", NodeUri = "_lclppolType")]
	[DataContract(Name="_lclppolType", Namespace="")]
	public  class _lclppolType: INativeSerializable, IValidatable, IVersioned<_lclppolType>, INotifyPropertyChanged, obvaRel.Xsd.IProcessActions, ITree
	{
		/// <summary>
		/// Assigns VETA through its setter, so the new empty list is already hooked for parent
		/// linking before InitDefaults runs.
		/// </summary>
		public _lclppolType(  ) { VETA = new BindingList<lclppolVetaType>();  InitDefaults(); }
		/// <summary>
		/// Leaves VETA null and skips InitDefaults when passed false. GetActions relies on this to
		/// get a blank baseline with no fields set.
		/// </summary>
		public _lclppolType(bool initDefaults) { if (initDefaults) InitDefaults(); }
		public virtual void InitDefaults() { }
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Catches and traces any exception thrown by a PropertyChanged handler, so one failing
		/// subscriber cannot stop the NotifyListener call that follows.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") { 
			try { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			this.NotifyListener( new PropertyChangedEventArgs(propertyName));		}
		/// <summary>
		/// Writes all six attributes before any VETA child, because an XmlWriter accepts attributes
		/// only while the start tag is still open. A null VETA list writes no children.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
		   XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
		   XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
		   XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
		   XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
		   XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
		   XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
		   if (VETA != null) foreach (var o in VETA) XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
		}
		/// <summary>
		/// Wraps Serialize in an element named _lclppolType with an empty namespace, for callers
		/// that have not opened the element themselves.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
		   xw.WriteStartElement("_lclppolType", "");
		 	Serialize(xw);
		   xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader to be on this element's start tag. It reads the attributes first,
		/// then the consecutive VETA children, and leaves the reader just past the element's end.
		/// </summary>
		public static _lclppolType Deserialize(XmlReaderEx xr)
		{
			int xr_Depth;
			_lclppolType o = new _lclppolType();
			 
			 // Each attribute read runs inside xr.Try together with a schema line reference, so a
			 // parse failure is recorded against that attribute instead of ending the whole read.
			 if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>{ o.dat_gen = Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", 428);
			 if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>{ o.cas_gen = Time.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", 429);
			 if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>{ o.ver_nclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", 430);
			 if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>{ o.ver_ds = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", 431);
			 if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>{ o.uzivatel = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", 432);
			 if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>{ o.cis_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", 433);
			// Moves back from the last visited attribute to the element node, so that
			// IsEmptyElement and Depth describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Records the element's depth so the skip loop below can tell when it has come
				// back to this element's own end tag.
				xr_Depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				BindingList<lclppolVetaType> lst_VETA = new BindingList<lclppolVetaType>();
				// Collects VETA elements only while they come one after another. The first node
				// that is not a VETA element ends the list, and anything after it is skipped
				// below.
				while (lclppolVetaType.CanDeserialize(xr, "VETA", ""))
				{
					lst_VETA.Add(lclppolVetaType.Deserialize(xr));
				}
				// For a self-closing element this line is never reached, so VETA keeps the empty
				// list made by the constructor.
				o.VETA = lst_VETA;
				// Skips any leftover content until the reader is again at the start depth, which
				// is this element's end tag. The Read that follows then steps past that tag.
				if (xr.NodeType != XmlNodeType.EndElement) while (xr.Read() && xr.Depth != xr_Depth) ; // we want to consume End node
			}
			else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the whole element when it is self-closing, so the
			// caller's reader sits on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Gathers every error in the reader instead of stopping at the first. Content left after
		/// the root element is added as NotFullyParsedException, and all collected errors are
		/// raised together by ThrowExceptionsIfAny.
		/// </summary>
		public static _lclppolType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_lclppolType o = null;
				try
				{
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
		public static _lclppolType Deserialize(string s)
		{
			// Encodes the string as UTF-8 bytes and parses it through the stream overload.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		public static _lclppolType DeserializeFromFile(string path)
		{
			using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) return Deserialize(fs);
		}

		
		 
		/// <summary>
		/// Only the file read is asynchronous. The whole file is buffered in memory, rewound to
		/// position 0, and then parsed synchronously.
		/// </summary>
		public async static Task<_lclppolType> DeserializeFromFileAsync(string path)
		{
		   using (System.IO.MemoryStream memStream = new System.IO.MemoryStream())
		   {
			   using (System.IO.FileStream fs = System.IO.File.OpenRead(path)) 
			   {
					 await fs.CopyToAsync(memStream); 
			   }
			   memStream.Position = 0;
			   return Deserialize(memStream, null);
			}
		}
		
		
		/// <summary>
		/// Matches only an element node whose local name and namespace both equal the given values.
		/// The Deserialize loop uses it as its stop test.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns
				&& xr.LocalName == localName
				&& xr.NodeType == XmlNodeType.Element;
		}
			/// <summary>
			/// When anonymous is true, the path gets an lclppol segment whose index comes from a
			/// per-name counter in the context. For example, the second anonymous call under path
			/// "root" yields "root/lclppol[2]". The before and after hooks run only when this is
			/// not called from a derived type.
			/// </summary>
			public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			   if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			   if (anonymous) { index = ctx.GetCountOfElementAndIncrement("lclppol"); path = (path == null ? "" : path + "/") + "lclppol" + (index != null ? "[" + (index + 1) + "]" : ""); }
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
			/// Validates each VETA item under a 1-based path segment, so the first item is checked
			/// as "…/VETA[1]". Items are passed as non-anonymous so their own indexing is not
			/// applied again.
			/// </summary>
			public void ValidateVETA(ValidationContext ctx, string path = null) { 
		if (VETA != null && VETA.Count() > 0) { 
			int _item_index_VETA=0; 
			foreach (var it in VETA) { 
    			it.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (_item_index_VETA + 1) + "]", false, false, _item_index_VETA);
    			_item_index_VETA++; 
			  }
		}

			}
			/// <summary>
			/// A null dat_gen adds a Required violation. A set value needs no further check here.
			/// </summary>
			public void ValidateDat_gen(ValidationContext ctx, string path = null) { 
if (dat_gen != null)	{

 } else ctx.AddViolation(new SchemaViolation(path + "[@" + "dat_gen" + "]", "Required") { XsdPath = @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", XsdLineNr = 428 });

			}
			public void ValidateCas_gen(ValidationContext ctx, string path = null) { 
if (cas_gen != null)	{

 } else ctx.AddViolation(new SchemaViolation(path + "[@" + "cas_gen" + "]", "Required") { XsdPath = @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", XsdLineNr = 429 });

			}
			/// <summary>
			/// Reports the length bounds 1..8 when set, and Required when null. An empty string
			/// gives one MinLength violation.
			/// </summary>
			public void ValidateVer_nclp(ValidationContext ctx, string path = null) { 
if (ver_nclp != null)	{
	if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_nclp" + "]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
	if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_nclp" + "]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
 } else ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_nclp" + "]", "Required") { XsdPath = @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });

			}
			public void ValidateVer_ds(ValidationContext ctx, string path = null) { 
if (ver_ds != null)	{
	if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_ds" + "]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
	if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_ds" + "]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
 } else ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_ds" + "]", "Required") { XsdPath = @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });

			}
			/// <summary>
			/// This attribute is optional, so null adds no violation. A set value must be 1 to 50
			/// characters long.
			/// </summary>
			public void ValidateUzivatel(ValidationContext ctx, string path = null) { 
if (uzivatel != null)	{
	if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@" + "uzivatel" + "]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
	if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@" + "uzivatel" + "]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
 }

			}
			/// <summary>
			/// Same rule as uzivatel: optional, and 1 to 50 characters when present.
			/// </summary>
			public void ValidateCis_klic(ValidationContext ctx, string path = null) { 
if (cis_klic != null)	{
	if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@" + "cis_klic" + "]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
	if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@" + "cis_klic" + "]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
 }


			}
			
		/// <summary>
		/// Marked ignored for XML and not mapped for persistence, so it is neither serialized nor
		/// stored with the data fields.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
			
			public obvaRel.Xsd.https___ezprava_net_xsd.BlockType  Block { get; set; }
	
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
			 
		/// <summary>
		/// Created on first read and kept afterwards, so this getter never returns null.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return this._AccessControl = this._AccessControl ?? new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl(); } }
	
			 
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return this._AccessControlPrev = this._AccessControlPrev ?? new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl(); } }
	
			
		
		/// <summary>
		/// Picks the target member by comparing the action path character by character. A path that
		/// matches no member is ignored. Scalar paths assign the new value whatever the ActionKind
		/// is.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			var path = action.Path ?? "";
			if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') {
				if (action.ActionKind == "insert") {
					{
						VETA.AddRange(action.GetValues<lclppolVetaType>());
	
					}
				}
				else if (action.ActionKind == "delete") {
					{
						// Takes the first stored previous value as the VETA record to remove.
						var val = (lclppolVetaType)action.PrevValue._choice_0.AnyValue[0];
						// Finds the item whose diff against the removed value yields no actions,
						// meaning it is equal in content. Single throws if no item matches or if
						// more than one does.
						var obj = VETA.Single(o => {
							 return o.GetActions(new ActionsContext(), val).Count() == 0;
						});
						{
							VETA.Remove(obj);
	
						}
					}
				}
			}
			else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
				{
					// Reads the date through Nullable.Value, which throws if the action carries no
					// date value.
					dat_gen = action.Value._choice_0.DateValue.Value;
	
				}
			}
			else if (path.Length >= 1 && path[0] == 'c') {
				if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
					{
						cas_gen = action.Value._choice_0.TimeValue.Value;
	
					}
				}
				else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') {
					{
						cis_klic = action.Value._choice_0.StringValue;
	
					}
				}
			}
			else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') {
				if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') {
					{
						ver_nclp = action.Value._choice_0.StringValue;
	
					}
				}
				else if (path.Length == 6 && path[4] == 'd' && path[5] == 's') {
					{
						ver_ds = action.Value._choice_0.StringValue;
	
					}
				}
			}
			else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') {
				{
					uzivatel = action.Value._choice_0.StringValue;
	
				}
			}
		}
		
			
		/// <summary>
		/// Casts the untyped new version. An object of another type throws InvalidCastException.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (_lclppolType)newVersion); }
		
		/// <summary>
		/// Compares this old version with newVersion and returns the actions needed to turn one
		/// into the other, checking VETA first and then each scalar that changed by its !=
		/// comparison.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _lclppolType newVersion) {
			var lst = new List<DocumentAction>();
			var old = this;
			// A null newVersion means this object is new. The result is a create action followed
			// by the diff from a blank instance to this one, so each set scalar appears as an
			// update from null.
			if (newVersion == null) { old = new  _lclppolType(false); newVersion = this; lst.AddCreateAction(this);
				lst.AddRange(old.GetActions(ctx, newVersion));
				return lst;
			}
			lst.AddObjectCollectionUpdate(ctx, "VETA", old.VETA, newVersion.VETA);
			if (  old.dat_gen !=  newVersion.dat_gen ) lst.AddUpdate("dat_gen", old.dat_gen, newVersion.dat_gen);
			if (  old.cas_gen !=  newVersion.cas_gen ) lst.AddUpdate("cas_gen", old.cas_gen, newVersion.cas_gen);
			if (  old.ver_nclp !=  newVersion.ver_nclp ) lst.AddUpdate("ver_nclp", old.ver_nclp, newVersion.ver_nclp);
			if (  old.ver_ds !=  newVersion.ver_ds ) lst.AddUpdate("ver_ds", old.ver_ds, newVersion.ver_ds);
			if (  old.uzivatel !=  newVersion.uzivatel ) lst.AddUpdate("uzivatel", old.uzivatel, newVersion.uzivatel);
			if (  old.cis_klic !=  newVersion.cis_klic ) lst.AddUpdate("cis_klic", old.cis_klic, newVersion.cis_klic);
			return lst;
		}

		
		/// <summary>
		/// Backing fields. Writing them directly skips change notification and parent linking, both
		/// of which the properties provide.
		/// </summary>
		protected  BindingList<lclppolVetaType>        _VETA;
		protected  Date?        _dat_gen;
		protected  Time?        _cas_gen;
		protected  string        _ver_nclp;
		protected  string        _ver_ds;
		protected  string        _uzivatel;
		protected  string        _cis_klic;
		[XmlElement(ElementName="VETA")]
		[FieldAttribute(Label="VETA", NodeUri="_lclppolType:VETA", Optional=true, XsdFile=@"C:\git\ezprava\DastaParser\data\lclppol.xsd")]
		[DataMember(Name="VETA")]
		public  BindingList<lclppolVetaType>        VETA { get { return _VETA; } set { if (value != _VETA) {  _VETA = value; if (value != null) { foreach (var el in value) el.__Parent = this; value.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded) { if (VETA[e.NewIndex] != null) VETA[e.NewIndex].__Parent = this;   }; this.NotifyListener( new PropertyChangedEventArgs("VETA")); }; } NotifyPropertyChanged("VETA"); }  }}
		[DataMember(Name="dat_gen")]
		[FieldAttribute(Label="dat_gen", NodeUri="_lclppolType:dat_gen", Optional=false, Required=true, XsdFile=@"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd")]
		public  Date?        dat_gen { get { return _dat_gen; } set { if (value != _dat_gen) {  _dat_gen = value;  NotifyPropertyChanged("dat_gen"); }  }}
		[DataMember(Name="cas_gen")]
		[FieldAttribute(Label="cas_gen", NodeUri="_lclppolType:cas_gen", Optional=false, Required=true, XsdFile=@"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd")]
		public  Time?        cas_gen { get { return _cas_gen; } set { if (value != _cas_gen) {  _cas_gen = value;  NotifyPropertyChanged("cas_gen"); }  }}
		[XmlAttribute(AttributeName="ver_nclp")]
		[MaxLength(8)]
		[FieldAttribute(Label="ver_nclp", NodeUri="_lclppolType:ver_nclp", MinLength=1, MaxLength=8, Optional=false, Required=true, XsdFile=@"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name="ver_nclp")]
		public  string        ver_nclp { get { return _ver_nclp; } set { if (value != _ver_nclp) {  _ver_nclp = value;  NotifyPropertyChanged("ver_nclp"); }  }}
		[XmlAttribute(AttributeName="ver_ds")]
		[MaxLength(8)]
		[FieldAttribute(Label="ver_ds", NodeUri="_lclppolType:ver_ds", MinLength=1, MaxLength=8, Optional=false, Required=true, XsdFile=@"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name="ver_ds")]
		public  string        ver_ds { get { return _ver_ds; } set { if (value != _ver_ds) {  _ver_ds = value;  NotifyPropertyChanged("ver_ds"); }  }}
		[XmlAttribute(AttributeName="uzivatel")]
		[MaxLength(50)]
		[FieldAttribute(Label="uzivatel", NodeUri="_lclppolType:uzivatel", MinLength=1, MaxLength=50, Optional=true, XsdFile=@"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name="uzivatel")]
		public  string        uzivatel { get { return _uzivatel; } set { if (value != _uzivatel) {  _uzivatel = value;  NotifyPropertyChanged("uzivatel"); }  }}
		[XmlAttribute(AttributeName="cis_klic")]
		[MaxLength(50)]
		[FieldAttribute(Label="cis_klic", NodeUri="_lclppolType:cis_klic", MinLength=1, MaxLength=50, Optional=true, XsdFile=@"C:\hg\dasta4\ds042702\xsd\nclp-4.01.18.xsd")]
		[DataMember(Name="cis_klic")]
		public  string        cis_klic { get { return _cis_klic; } set { if (value != _cis_klic) {  _cis_klic = value;  NotifyPropertyChanged("cis_klic"); }  }}

		/// <summary>
		/// Holds the containing object. The VETA setter and handler set it on child records, and
		/// serializers ignore it.
		/// </summary>
		private object        _Parent;
		[XmlElement(ElementName="__Parent")]
		[FieldAttribute(NodeUri="_lclppolType:__Parent", Optional=false, Required=true)]
		[NotMapped]
		[DataMember(Name="__Parent")]
		[XmlIgnore]
		public object        __Parent { get { return _Parent; } set { _Parent = value; }}
		/// <summary>
		/// Joins the string forms of all parts but drops empty ones. For example, with only ver_ds
		/// set to "x", the result is "x" with no separators.
		/// </summary>
		public override string ToString() { string[] values = { (VETA == null ? "" : VETA.Select(o => o + "").Join(", ")), dat_gen + "", cas_gen + "", ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? ""
		}; return values.Where(o => o != "").Join(", "); }
		/// <summary>
		/// If the context already maps this object, the returned node only references the existing
		/// node through TypeNode and adds no children. This way an object reached twice is expanded
		/// only once.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new Node() { Name = "_lclppolType" };

			Node node; 	if (ctx.TryGetNode(this, out node)) { _n.TypeNode = node; return _n; } ctx.AddNode(this, _n);
			 // The required attributes always get a child node, even when null. The optional
			 // uzivatel and cis_klic get one only when they are set.
			 _n.Add(new Node() { Name = "dat_gen",  Label ="dat_gen", Value = dat_gen + "", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			 _n.Add(new Node() { Name = "cas_gen",  Label ="cas_gen", Value = cas_gen + "", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			 _n.Add(new Node() { Name = "ver_nclp",  Label ="ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			 _n.Add(new Node() { Name = "ver_ds",  Label ="ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			if (uzivatel != null) _n.Add(new Node() { Name = "uzivatel",  Label ="uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_klic != null) _n.Add(new Node() { Name = "cis_klic",  Label ="cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			// Each VETA item that implements ITree gets a child node with a running Index starting
			// at 0. Items that do not implement it are skipped and do not advance the index.
			if (VETA != null)  { int idx = 0; foreach (var o in VETA.OfType<obvaRel.Xsd.ITree>()) _n.Add(o.ToNode(new Node() { Name = "VETA",  Label ="VETA", ValueObj = o, Index = idx++, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));}
			_n.ValueObj = this;
			return _n;
		}
		}
}
