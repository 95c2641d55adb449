/*
 * Holds one record made of nine scalar attributes and a repeated VETA child list, and moves it
 * between XML text, schema validation, a tree of Node objects and lists of change actions.
 * Deserialize reads the attributes first and then the VETA children, and it collects problems on
 * the reader rather than throwing. The stream overload raises those collected problems at the end
 * through ThrowExceptionsIfAny. Property setters raise change notification only when the value
 * really changes, and the VETA setter makes this object the __Parent of every child. GetActions
 * turns the difference between two instances into path-named actions, and ProcessDocumentAction
 * applies such actions by matching the same path strings.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Linq;
using System.Text;
using LC = System.Collections.Generic;
using obvaRel.Xsd.https___ezprava_net_xsd;


namespace Dasta4
{
	/// <summary>
	/// The attributes tie the class to a node of the schema; the interfaces cover XML reading and
	/// writing, validation, version diffs, tree navigation, change notification and cloning.
	/// </summary>
	[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_enoinfoType")]
	[DataContract(Name="_enoinfoType", Namespace="")]
	public class _enoinfoType : INativeSerializable, IValidatable, IVersioned<_enoinfoType>, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		
		/// <summary>
		/// The default constructor starts VETA as an empty list. For a self-closing element,
		/// Deserialize keeps this list; for an element with content, it replaces it.
		/// </summary>
		public _enoinfoType() {
			VETA = new BindingList<enoinfoVetaType>();
			InitDefaults();
		}
		/// <summary>
		/// Passing false leaves VETA null and skips InitDefaults. GetActions uses such a blank
		/// instance as the baseline when it records a creation.
		/// </summary>
		public _enoinfoType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		// default InitDefaults
		public virtual void InitDefaults() {}
		
		#region INotifyPropertyChanged members
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Exceptions thrown by PropertyChanged subscribers are caught and traced, so one failing
		/// handler cannot abort the setter that called this.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "") {
			try {
				// Copying the event into a local keeps the null check and the call on the same
				// delegate, even if a handler unsubscribes in between.
				var d = PropertyChanged;
				if (d != null) d(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e)
			{
				Trace.WriteLine(e.ToString());
			}
			// NotifyListener sits outside the try block, so its exceptions reach the caller. It
			// runs even when no PropertyChanged handler is attached.
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			
		}
		#endregion
		
		
		#region Nativni serializace

		/// <summary>
		/// Writes only attributes and children into an element the caller has already opened.
		/// Attributes must come before the VETA child elements, because XmlWriter cannot add
		/// attributes once content has started.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			xw.WriteAttribute(ver_nclp, "ver_nclp", "");
			xw.WriteAttribute(ver_ds, "ver_ds", "");
			xw.WriteAttribute(uzivatel, "uzivatel", "");
			xw.WriteAttribute(cis_klic, "cis_klic", "");
			xw.WriteAttribute(e_vsid, "e_vsid", "");
			xw.WriteAttribute(e_vsname, "e_vsname", "");
			xw.WriteAttribute(e_vsverid, "e_vsverid", "");
			// A null VETA list writes no children; each item is written as its own VETA element in
			// list order.
			if (VETA != null) foreach (var vVETA in VETA) xw.WriteSerializableElement(vVETA, "VETA", "");
		}
		/// <summary>
		/// Wraps the output of Serialize in an element named after the type, with no namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_enoinfoType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to sit on the start tag. Each attribute is parsed inside xr.Try
		/// together with the schema line of that attribute, which is the same number the matching
		/// Validate method reports. After this call the reader is past the element's end.
		/// </summary>
		public static _enoinfoType Deserialize(XmlReaderEx xr)
		{
			// The default constructor runs here, so InitDefaults applies and VETA starts as an
			// empty list.
			var o = new _enoinfoType();
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(()=>o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(()=>o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=>o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// Returns from the last attribute to the element node; IsEmptyElement is only
			// meaningful on the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// d is the element's own depth. The recovery loop below reads until it comes back
				// to this depth, which lands on the element's end tag.
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Consecutive VETA elements are gathered first, and the list is assigned once, so
				// the setter sets __Parent on all of them together. For example, two VETA children
				// give a list of 2.
				var vVETA = new BindingList<enoinfoVetaType>();
				while (enoinfoVetaType.CanDeserialize(xr, "VETA", "")) vVETA.Add(enoinfoVetaType.Deserialize(xr));
				o.VETA = vVETA;
				// Any other node found where the end tag should be is recorded, and the rest of
				// the element's content is skipped instead of parsed.
				if (xr.NodeType != XmlNodeType.EndElement) { xr.AddException(new UnexpectedNodeException(xr){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 112 }); while (xr.Read() && xr.Depth != d); }
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing element, so the caller's reader
			// sits on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Problems from parsing, including leftover input after the root, go onto the reader. They
		/// are all handed to ThrowExceptionsIfAny before o is returned. o stays null if Deserialize
		/// itself threw.
		/// </summary>
		public static _enoinfoType Deserialize(System.IO.Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				_enoinfoType o = null;
				try
				{
					o = Deserialize(xr);
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception e)
				{
					xr.AddException(e);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		/// <summary>
		/// The text is encoded as UTF-8 bytes before parsing.
		/// </summary>
		public static _enoinfoType Deserialize(string s) { return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)), null); }
		
		public static _enoinfoType DeserializeFromFile(string path) { using (var fs = System.IO.File.OpenRead(path)) return Deserialize(fs, null); }
		/// <summary>
		/// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
		/// synchronously.
		/// </summary>
		public static async System.Threading.Tasks.Task<_enoinfoType> DeserializeFromFileAsync(string path) {
			using (var sm = new System.IO.MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(sm);
				// CopyToAsync leaves the memory stream at its end; without the rewind the parser
				// would find no input.
				sm.Position = 0;
				return Deserialize(sm);
			}
		}
		
		/// <summary>
		/// All three checks must hold: the node is an element, its local name matches, and its
		/// namespace matches, with "" meaning no namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element; }


		#endregion
		
		#region Validation
		/// <summary>
		/// When anonymous, the path gets an "enoinfo" step with a 1-based index taken from the
		/// context counter. For example, path "doc" and a counter returning 0 give
		/// "doc/enoinfo[1]". calledFromDerived skips the before and after hooks, so a derived
		/// Validate can call them once itself.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				// The counter value replaces any index passed in, so the index argument matters
				// only when anonymous is false.
				index = ctx.GetCountOfElementAndIncrement("enoinfo");
				path = (path == null ? "" : path + "/") + "enoinfo" + (index != null ? "[" + (index+1) + "]" : "");
			}
			// Children are checked first and attributes after, so VETA violations come before
			// attribute violations.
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
		/// Each item is validated with path "VETA[n]", where n is 1-based, while the index passed
		/// is 0-based. anonymous is false, so the item uses this path as given instead of appending
		/// its own step.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null) { if (VETA != null && VETA.Count() > 0) { int iVETA=0; foreach (var v in VETA) { v.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (iVETA+1) + "]", anonymous: false, index: iVETA, calledFromDerived: false); iVETA++; } } }
		/// <summary>
		/// The empty branch means a present date passes with no further checks; only a missing
		/// value is reported, as Required.
		/// </summary>
		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			if (dat_gen != null)
			{
			} else ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]","Required",null,null,null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
			

		}
		/// <summary>
		/// Same rule as dat_gen: only absence is a violation.
		/// </summary>
		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			if (cas_gen != null)
			{
			} else ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]","Required",null,null,null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
			

		}
		/// <summary>
		/// A required value of 1 to 8 characters. "" gives MinLength, a 9-character value gives
		/// MaxLength, and null gives Required.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			if (ver_nclp != null)
			{
				if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]","MinLength","1",ver_nclp.Length,ver_nclp){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
	            if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]","MaxLength","8",ver_nclp.Length,ver_nclp){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
			} else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]","Required",null,null,null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
			

		}
		/// <summary>
		/// Same limits as ver_nclp: required, 1 to 8 characters.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			if (ver_ds != null)
			{
				if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]","MinLength","1",ver_ds.Length,ver_ds){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
	            if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]","MaxLength","8",ver_ds.Length,ver_ds){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
			} else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]","Required",null,null,null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
			

		}
		/// <summary>
		/// Optional, so null passes with no violation; a present value must be 1 to 50 characters
		/// long.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			if (uzivatel != null)
			{
				if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]","MinLength","1",uzivatel.Length,uzivatel){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
	            if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]","MaxLength","50",uzivatel.Length,uzivatel){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
			}
			

		}
		/// <summary>
		/// Optional, 1 to 50 characters when present.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			if (cis_klic != null)
			{
				if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]","MinLength","1",cis_klic.Length,cis_klic){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
	            if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]","MaxLength","50",cis_klic.Length,cis_klic){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
			}
			

		}
		/// <summary>
		/// Optional, 1 to 80 characters when present; the next two attributes use the same limits.
		/// </summary>
		public void ValidateE_vsid(ValidationContext ctx, string path = null)
		{
			if (e_vsid != null)
			{
				if (e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]","MinLength","1",e_vsid.Length,e_vsid){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
	            if (e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]","MaxLength","80",e_vsid.Length,e_vsid){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
			}
			

		}
		public void ValidateE_vsname(ValidationContext ctx, string path = null)
		{
			if (e_vsname != null)
			{
				if (e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]","MinLength","1",e_vsname.Length,e_vsname){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
	            if (e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]","MaxLength","80",e_vsname.Length,e_vsname){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
			}
			

		}
		public void ValidateE_vsverid(ValidationContext ctx, string path = null)
		{
			if (e_vsverid != null)
			{
				if (e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]","MinLength","1",e_vsverid.Length,e_vsverid){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
	            if (e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]","MaxLength","80",e_vsverid.Length,e_vsverid){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
			}
			

		}
		#endregion

		#region navigaasdn tree
		/// <summary>
		/// XmlIgnore and NotMapped keep this property out of XML serialization and out of schema
		/// mapping.
		/// </summary>
		[NotMapped]
		[XmlIgnore()]
		public BlockType Block { get; set; }
		
		/// <summary>
		/// Created on first read, so callers never get null.
		/// </summary>
		[NotMapped]
		[XmlIgnore()]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		private AccessControl _AccessControl;

		/// <summary>
		/// Lazily created in the same way as AccessControl, and kept as a separate instance.
		/// </summary>
		[NotMapped]
		[XmlIgnore()]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		private AccessControl _AccessControlPrev;
		
		#endregion
		
		#region IVersion Members
		
		/// <summary>
		/// Dispatches first on path length and first character, then on an exact string match, and
		/// applies the action. A path that matches nothing is ignored without any error.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			// A null path becomes "", which falls to the default case and does nothing because its
			// length is 0.
			var path = action.Path ?? "";
			switch (path.Length){
				case 4:
					if (path == "VETA")  {
						if (action.ActionKind=="insert")
						{
							// An insert appends the action's values at the end of the list; the
							// setter's ListChanged handler sets each new item's __Parent.
							VETA.AddRange(action.GetValues<enoinfoVetaType>());
						}
						else if (action.ActionKind=="delete")
						{
							// A delete identifies the item through the first value of the
							// previous-value payload.
							var val = (enoinfoVetaType)action.PrevValue._choice_0.AnyValue[0];
							// Removes the one item whose diff against that value produces no
							// actions, meaning the content is equal. Single throws if no item
							// matches, or if two equal items both match.
							var v = VETA.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
							VETA.Remove(v);
						}
					}
					break;
				default:
					if (path.Length >= 1) switch (path[0])
					{
						case 'c':
							switch (path.Length){
								case 7:
									if (path == "cas_gen")  {
										// Scalar paths overwrite the property from the typed slot
										// of action.Value; the setter then raises notification if
										// the value changed.
										cas_gen = action.Value._choice_0.TimeValue.Value;
									}
									break;
								case 8:
									if (path == "cis_klic")  {
										cis_klic = action.Value._choice_0.StringValue;
									}
									break;
							}
							break;
						case 'd':
							switch (path.Length){
								case 7:
									if (path == "dat_gen")  {
										dat_gen = action.Value._choice_0.DateValue.Value;
									}
									break;
							}
							break;
						case 'e':
							switch (path.Length){
								case 6:
									if (path == "e_vsid")  {
										e_vsid = action.Value._choice_0.StringValue;
									}
									break;
								case 8:
									if (path == "e_vsname")  {
										e_vsname = action.Value._choice_0.StringValue;
									}
									break;
								case 9:
									if (path == "e_vsverid")  {
										e_vsverid = action.Value._choice_0.StringValue;
									}
									break;
							}
							break;
						case 'u':
							switch (path.Length){
								case 8:
									if (path == "uzivatel")  {
										uzivatel = action.Value._choice_0.StringValue;
									}
									break;
							}
							break;
						case 'v':
							// The fifth character separates the two "ver_" paths: "ver_nclp"[4] is
							// 'n' and "ver_ds"[4] is 'd'.
							if (path.Length >= 5) switch (path[4])
							{
								case 'n':
									switch (path.Length){
										case 8:
											if (path == "ver_nclp")  {
												ver_nclp = action.Value._choice_0.StringValue;
											}
											break;
									}
									break;
								case 'd':
									switch (path.Length){
										case 6:
											if (path == "ver_ds")  {
												ver_ds = action.Value._choice_0.StringValue;
											}
											break;
									}
									break;
							}
							break;
					}
					
					break;
			}
		}
		/// <summary>
		/// The cast throws for any other type. A null argument stays null and leads to the creation
		/// branch.
		/// </summary>
		public LC.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (_enoinfoType)newVersion); }
		/// <summary>
		/// this is the old version. The path strings used here are exactly the ones
		/// ProcessDocumentAction matches, so applying these actions to the old version reproduces
		/// the new one.
		/// </summary>
		public LC.List<DocumentAction> GetActions(ActionsContext ctx, _enoinfoType newVersion) {
			var actions = new LC.List<DocumentAction>();
			var oldVersion = this;
			// With no new version, a creation is recorded, and then a blank instance is diffed
			// against this, so every set scalar appears as an update. If only dat_gen and ver_ds
			// are set, that gives the create action and two updates, plus whatever the VETA
			// comparison of a null list yields.
			if (newVersion == null) {
				oldVersion = new _enoinfoType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			#region VETA
			// Item-level insert and delete actions for VETA come from AddObjectCollectionUpdate.
			actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA);
			#endregion
			#region simple properties
			// Each scalar is compared with !=, and an update carries both the old and the new
			// value.
			if (oldVersion.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
			if (oldVersion.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
			if (oldVersion.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
			if (oldVersion.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
			if (oldVersion.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
			if (oldVersion.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
			if (oldVersion.e_vsid != newVersion.e_vsid) actions.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
			if (oldVersion.e_vsname != newVersion.e_vsname) actions.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
			if (oldVersion.e_vsverid != newVersion.e_vsverid) actions.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
			#endregion

			return actions;
		}
		#endregion

		#region datove prvky
		/// <summary>
		/// The setter acts only when a different list reference is assigned. It sets __Parent on
		/// the items already in the list and subscribes to ListChanged, so later additions also get
		/// this as their parent, and every list change is forwarded to the listener as a VETA
		/// change.
		/// </summary>
		[FieldAttribute(NodeUri="_enoinfoType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label="VETA", Optional=true)]
		[XmlElement(ElementName="VETA")]
		[DataMember(Name="VETA")]
		public BindingList<enoinfoVetaType> VETA
		{ get { return _VETA; } set { if (value != _VETA) { _VETA = value; if (value != null) { foreach (var i in value) i.__Parent = this; value.ListChanged += (sender, e) => { if (e.ListChangedType==ListChangedType.ItemAdded && VETA[e.NewIndex] != null) { VETA[e.NewIndex].__Parent = this; } this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA")); }; } NotifyPropertyChanged("VETA"); } } }
		protected BindingList<enoinfoVetaType> _VETA;

		/// <summary>
		/// Nullable: null means the attribute is absent, and Validate reports that as Required.
		/// </summary>
		[FieldAttribute(NodeUri="_enoinfoType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label="dat_gen", Required=true, Optional=false)]
		[DataMember(Name="dat_gen")]
		public Date? dat_gen
		{ get { return _dat_gen; } set { if (value != _dat_gen) { _dat_gen = value; NotifyPropertyChanged("dat_gen"); } } }
		protected Date? _dat_gen;

		/// <summary>
		/// Required in the same way as dat_gen; Serialize and Deserialize convert it through the
		/// Time type.
		/// </summary>
		[FieldAttribute(NodeUri="_enoinfoType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label="cas_gen", Required=true, Optional=false)]
		[DataMember(Name="cas_gen")]
		public Time? cas_gen
		{ get { return _cas_gen; } set { if (value != _cas_gen) { _cas_gen = value; NotifyPropertyChanged("cas_gen"); } } }
		protected Time? _cas_gen;

		/// <summary>
		/// The attribute limits match the checks in ValidateVer_nclp. The MaxLength attribute
		/// carries only the upper bound, so the lower bound is enforced by Validate alone.
		/// </summary>
		[FieldAttribute(NodeUri="_enoinfoType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false)]
		[XmlAttribute(AttributeName="ver_nclp")]
		[DataMember(Name="ver_nclp")]
		[MaxLength(8)]
		public string ver_nclp
		{ get { return _ver_nclp; } set { if (value != _ver_nclp) { _ver_nclp = value; NotifyPropertyChanged("ver_nclp"); } } }
		protected string _ver_nclp;

		[FieldAttribute(NodeUri="_enoinfoType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false)]
		[XmlAttribute(AttributeName="ver_ds")]
		[DataMember(Name="ver_ds")]
		[MaxLength(8)]
		public string ver_ds
		{ get { return _ver_ds; } set { if (value != _ver_ds) { _ver_ds = value; NotifyPropertyChanged("ver_ds"); } } }
		protected string _ver_ds;

		/// <summary>
		/// Optional, so it is not marked Required, and ToNode adds it only when it is not null.
		/// </summary>
		[FieldAttribute(NodeUri="_enoinfoType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label="uzivatel", MinLength=1, MaxLength=50, Optional=true)]
		[XmlAttribute(AttributeName="uzivatel")]
		[DataMember(Name="uzivatel")]
		[MaxLength(50)]
		public string uzivatel
		{ get { return _uzivatel; } set { if (value != _uzivatel) { _uzivatel = value; NotifyPropertyChanged("uzivatel"); } } }
		protected string _uzivatel;

		[FieldAttribute(NodeUri="_enoinfoType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label="cis_klic", MinLength=1, MaxLength=50, Optional=true)]
		[XmlAttribute(AttributeName="cis_klic")]
		[DataMember(Name="cis_klic")]
		[MaxLength(50)]
		public string cis_klic
		{ get { return _cis_klic; } set { if (value != _cis_klic) { _cis_klic = value; NotifyPropertyChanged("cis_klic"); } } }
		protected string _cis_klic;

		[FieldAttribute(NodeUri="_enoinfoType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label="e_vsid", MinLength=1, MaxLength=80, Optional=true)]
		[XmlAttribute(AttributeName="e_vsid")]
		[DataMember(Name="e_vsid")]
		[MaxLength(80)]
		public string e_vsid
		{ get { return _e_vsid; } set { if (value != _e_vsid) { _e_vsid = value; NotifyPropertyChanged("e_vsid"); } } }
		protected string _e_vsid;

		[FieldAttribute(NodeUri="_enoinfoType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label="e_vsname", MinLength=1, MaxLength=80, Optional=true)]
		[XmlAttribute(AttributeName="e_vsname")]
		[DataMember(Name="e_vsname")]
		[MaxLength(80)]
		public string e_vsname
		{ get { return _e_vsname; } set { if (value != _e_vsname) { _e_vsname = value; NotifyPropertyChanged("e_vsname"); } } }
		protected string _e_vsname;

		[FieldAttribute(NodeUri="_enoinfoType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true)]
		[XmlAttribute(AttributeName="e_vsverid")]
		[DataMember(Name="e_vsverid")]
		[MaxLength(80)]
		public string e_vsverid
		{ get { return _e_vsverid; } set { if (value != _e_vsverid) { _e_vsverid = value; NotifyPropertyChanged("e_vsverid"); } } }
		protected string _e_vsverid;

		/// <summary>
		/// The VETA setter and its list handler assign this instance to each child's __Parent.
		/// Nothing in this class sets its own __Parent.
		/// </summary>
		[FieldAttribute(NodeUri="_enoinfoType:__Parent", Required=true, Optional=false)]
		[XmlElement(ElementName="__Parent")]
		[DataMember(Name="__Parent")]
		[XmlIgnore]
		[NotMapped]
		public Object __Parent
		{ get; set; }
		#endregion
		
		
		#region Clone + CopyTo
		
		/// <summary>
		/// Returns at once when Add reports that dest is already present, so a shared or cyclic
		/// reference is copied only once. VETA items go through ctx.GetInstance, so an item that
		/// appears twice maps to one copy. A null or empty VETA leaves dest.VETA unchanged.
		/// </summary>
		public _enoinfoType CopyTo(_enoinfoType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (this.VETA != null && this.VETA.Any()) dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<enoinfoVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// The new instance comes from the default constructor, so it starts with an empty VETA
		/// list. A fresh context means nothing is shared with earlier copies.
		/// </summary>
		public object Clone() { return CopyTo(new _enoinfoType(), new MappingContext()); }
	
		/// <summary>
		/// Copies only the scalar properties, through their setters, so dest raises change
		/// notification for each value that differs.
		/// </summary>
		public _enoinfoType CopyToAtomic(_enoinfoType dest) {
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
		#endregion
		
		/// <summary>
		/// Joins the non-empty parts with ", ". For example, ver_nclp "A", ver_ds "B", everything
		/// else null and VETA empty gives "A, B".
		/// </summary>
		public override string ToString() { return new string[] { VETA == null ? "" : VETA.Select(o => o + "").Join(", "), dat_gen + "", cas_gen + "", ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "", e_vsid ?? "", e_vsname ?? "", e_vsverid ?? "" }.Where(o => o != "").Join(", "); }
		
		
		#region INodeMap Members
		
		/// <summary>
		/// Builds a Node tree for this object. Required attributes always get a child node,
		/// optional ones only when they are not null, and VETA items get children indexed from 0.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// Without a context a new one is used, so repeated references are detected only within
			// this one call.
			if (ctx == null) ctx = new MappingContextBase();

			if (_n == null) _n = new Node(){ Name="_enoinfoType" };
			// If this object was already mapped in ctx, its existing children are copied into _n
			// instead of being built again, which keeps shared or cyclic objects from expanding
			// twice.
			if (ctx.TryGetNode(this, out var n)) { _n.AddChildrenFromTypeNode(n); return _n; }
			ctx.AddNode(this, _n);
			_n.Add(new Node{ Name="dat_gen", Label="dat_gen", Value=dat_gen + "", ValueObj=dat_gen, MinOccurs=1, MaxOccurs=1 });
			_n.Add(new Node{ Name="cas_gen", Label="cas_gen", Value=cas_gen + "", ValueObj=cas_gen, MinOccurs=1, MaxOccurs=1 });
			_n.Add(new Node{ Name="ver_nclp", Label="ver_nclp", Value=ver_nclp ?? "", ValueObj=ver_nclp, MinOccurs=1, MaxOccurs=1 });
			_n.Add(new Node{ Name="ver_ds", Label="ver_ds", Value=ver_ds ?? "", ValueObj=ver_ds, MinOccurs=1, MaxOccurs=1 });
			if (uzivatel != null) _n.Add(new Node{ Name="uzivatel", Label="uzivatel", Value=uzivatel ?? "", ValueObj=uzivatel, MinOccurs=0, MaxOccurs=1 });
			if (cis_klic != null) _n.Add(new Node{ Name="cis_klic", Label="cis_klic", Value=cis_klic ?? "", ValueObj=cis_klic, MinOccurs=0, MaxOccurs=1 });
			if (e_vsid != null) _n.Add(new Node{ Name="e_vsid", Label="e_vsid", Value=e_vsid ?? "", ValueObj=e_vsid, MinOccurs=0, MaxOccurs=1 });
			if (e_vsname != null) _n.Add(new Node{ Name="e_vsname", Label="e_vsname", Value=e_vsname ?? "", ValueObj=e_vsname, MinOccurs=0, MaxOccurs=1 });
			if (e_vsverid != null) _n.Add(new Node{ Name="e_vsverid", Label="e_vsverid", Value=e_vsverid ?? "", ValueObj=e_vsverid, MinOccurs=0, MaxOccurs=1 });
			if (VETA != null) {
				// Only items implementing ITree get a child node. The index counts only those
				// items, and each one is mapped with the same context.
				var i = 0; foreach (var v in VETA.OfType<ITree>()) { _n.Add(v.ToNode(new Node{ Name="VETA", Label="VETA", ValueObj=v, Index=i, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx)); i++; }
			}
			// The node keeps a reference to this object after its children are added.
			_n.ValueObj = this;
			return _n;
		}
		#endregion
	}
}
