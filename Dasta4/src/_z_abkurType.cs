/*
 * Holds one _z_abkurType record: nine scalar attributes plus a keyed list of z_abkurVetaType
 * children in VETA, and moves it between XML, validation results, change actions, copies and
 * display nodes. Deserialize reads the attributes first and then the VETA children, collecting
 * errors on the XmlReaderEx rather than throwing at once. Serialize writes the same data back in
 * the same order. GetActions compares two versions and emits updates, and ProcessDocumentAction
 * applies such actions by path. The property setters raise change events only on a real change and
 * keep each VETA item's __Parent pointing back to this object.
 */
namespace Dasta4
{
	using System;
	using System.ComponentModel;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Text;
	using System.IO;
	using System.Threading.Tasks;
	using obvaRel.Xsd;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using obvaRel.Util;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel = obvaRel;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	
	[FieldAttribute(NodeUri="_z_abkurType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContractAttribute(Name="_z_abkurType", Namespace="")]
	public class _z_abkurType : INativeSerializable, IValidatable, IVersioned<_z_abkurType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		
		/// <summary>
		/// Created lazily by the AccessControl getter, so it is never null to callers.
		/// </summary>
		private AccessControl _AccessControl;
		
		private AccessControl _AccessControlPrev;
		
		protected BindingList<z_abkurVetaType> _VETA;
		
		protected Nullable<Date> _dat_gen;
		
		protected Nullable<Time> _cas_gen;
		
		protected string _ver_nclp;
		
		protected string _ver_ds;
		
		protected string _uzivatel;
		
		protected string _cis_klic;
		
		protected string _e_vsid;
		
		protected string _e_vsname;
		
		protected string _e_vsverid;
		
		private BlockType _Block;

		/// <summary>
		/// Backing field for __Parent; VETA items point theirs back at this instance through the
		/// VETA setter.
		/// </summary>
		private object _Parent;

		/// <summary>
		/// Starts with an empty VETA list so callers can add children at once; going through the
		/// setter also hooks the parent-tracking ListChanged handler.
		/// </summary>
		public _z_abkurType() {
			VETA = new BindingList<z_abkurVetaType>();
			InitDefaults();
		}
		
		/// <summary>
		/// Unlike the parameterless constructor, this one leaves VETA null. GetActions relies on
		/// that to get a blank baseline for diffing.
		/// </summary>
		public _z_abkurType(bool initDefaults) {
			if (initDefaults)
			InitDefaults();
		}
		public virtual void InitDefaults() {
		}
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// A failing PropertyChanged subscriber is only traced, so the tree listener below is still
		/// notified and the setter that called this does not throw.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged != null) {
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			} catch (Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only attributes and VETA children, not the enclosing element, so a caller or
		/// SerializeAsElement must open the element first. Attributes come before children because
		/// XmlWriter needs that order.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
			XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
			XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
			XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
			XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
			XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
			XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
			if (VETA != null) {
				foreach (INativeSerializable item in VETA) {
					XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
				}
			}
		}
		
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_z_abkurType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the start tag and leaves it on the node after the matching end
		/// tag. Each attribute is optional here; one that is missing or fails to parse leaves its
		/// property unset and is recorded through Try with its schema location, instead of
		/// aborting.
		/// </summary>
		public static _z_abkurType Deserialize(XmlReaderEx xr) {
			_z_abkurType o = new _z_abkurType();
			if (xr.MoveToAttribute("dat_gen", ""))
			xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", ""))
			xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", ""))
			xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", ""))
			xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", ""))
			xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", ""))
			xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", ""))
			xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", ""))
			xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", ""))
			xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// Returns from the attribute nodes to the element so IsEmptyElement and Depth describe
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// The element's own depth; after an unexpected child, reading stops when the
				// reader climbs back to this depth, which is at its end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// Children are gathered into a fresh list and assigned once through the setter, so
				// every parsed item gets its __Parent set and one change notification fires.
				BindingList<z_abkurVetaType> veta = new BindingList<z_abkurVetaType>();
				// Consumes consecutive VETA elements in the empty namespace; the first
				// non-matching node ends the loop.
				while (z_abkurVetaType.CanDeserialize(xr, "VETA", "")) {
					veta.Add(z_abkurVetaType.Deserialize(xr));
				}
				o.VETA = veta;
				// Any node other than this element's end tag is recorded as unexpected, and the
				// rest of the content is skipped without being parsed.
				if (!(xr.NodeType == XmlNodeType.EndElement)) {
					xr.AddException(new UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 778});
					while (xr.Read() && !(xr.Depth == depth)) {
					}

				}
				
			} else
			xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing element in the empty case, so the
			// caller's reader is on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Top-level entry point: all errors, including ones thrown during parsing and leftover
		/// unread input, are collected and then raised together by ThrowExceptionsIfAny. If that
		/// throws nothing, the parsed object is returned; it may be null when parsing threw.
		/// </summary>
		public static _z_abkurType Deserialize(Stream sr, string path = null) {
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
				_z_abkurType o = null;
				try {
					o = Deserialize(xr);
					if (!xr.EOF)
					xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception e) { xr.AddException(e); };
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		
		public static _z_abkurType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes before parsing.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
		}

		public static _z_abkurType DeserializeFromFile(string path) {
			using (FileStream fs = File.OpenRead(path)) {
				return Deserialize(fs, null);
			}
		}
		
		
		/// <summary>
		/// Only the file copy into memory is asynchronous; the parse then runs synchronously on the
		/// buffered copy.
		/// </summary>
		public async static Task<_z_abkurType> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream()) {
				using (var fs = File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}
		
		/// <summary>
		/// All three checks must hold; for example, an element named VETA in another namespace, or
		/// a text node, returns false.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns
			     && xr.LocalName == localName
			     && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// When anonymous, the path gets a counted segment: path "doc" with context index 0 becomes
		/// "doc/z_abkur[1]". A derived type passes calledFromDerived = true so the before and after
		/// context hooks run only once, from the derived call.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, Nullable<int> index = 0) {
			if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("z_abkur");
				path = (path == null ? "" : path + "/") + "z_abkur" + (index == null ? "" : "[" + (index+1) + "]");
			}
			
			// Children are validated before the attributes, so their violations come first in the
			// context.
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
			if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Each child is validated non-anonymously with a 1-based path segment and its 0-based
		/// index. For example, the second item under path "p" gets "p/VETA[2]" and index 1.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null) {
			if (VETA != null && VETA.Count() > 0) {
				int i = 0;
				foreach (IValidatable item in VETA) {
					item.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i + 1) + "]", false, false, i);
					i++;
				}
			}
		}
		
		public void ValidateDat_gen(ValidationContext ctx, string path = null) {
			if (dat_gen.HasValue) {
			} else
			ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869});
		}
		
		public void ValidateCas_gen(ValidationContext ctx, string path = null) {
			if (cas_gen.HasValue) {
			} else
			ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870});
		}
		
		/// <summary>
		/// Required and limited to 1–8 characters: null gives Required, "" gives MinLength, and a
		/// 9-character value gives MaxLength.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
			if (ver_nclp != null) {
				if (ver_nclp.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
				if (ver_nclp.Length > 8)
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
			} else
			ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
		}
		
		public void ValidateVer_ds(ValidationContext ctx, string path = null) {
			if (ver_ds != null) {
				if (ver_ds.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
				if (ver_ds.Length > 8)
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
			} else
			ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
		}
		
		/// <summary>
		/// Optional: null adds no violation, but a present value must be 1–50 characters, so ""
		/// still fails MinLength.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null) {
			if (uzivatel != null) {
				if (uzivatel.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
				if (uzivatel.Length > 50)
				ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
			}
		}
		
		public void ValidateCis_klic(ValidationContext ctx, string path = null) {
			if (cis_klic != null) {
				if (cis_klic.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
				if (cis_klic.Length > 50)
				ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
			}
		}
		
		/// <summary>
		/// Optional, with a present value limited to 1–80 characters. The e_vsname and e_vsverid
		/// checks below use the same rule.
		/// </summary>
		public void ValidateE_vsid(ValidationContext ctx, string path = null) {
			if (e_vsid != null) {
				if (e_vsid.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
				if (e_vsid.Length > 80)
				ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
			}
		}
		
		public void ValidateE_vsname(ValidationContext ctx, string path = null) {
			if (e_vsname != null) {
				if (e_vsname.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
				if (e_vsname.Length > 80)
				ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
			}
		}
		
		public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
			if (e_vsverid != null) {
				if (e_vsverid.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
				if (e_vsverid.Length > 80)
				ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
			}
		}
		
		[XmlIgnore]
		[NotMapped]
		public BlockType Block {
			get {	return _Block; }
			set { _Block = value; }
		}
		
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			get {
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}
		
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get {
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}
		
		/// <summary>
		/// Dispatches on the action path by comparing it character by character. For example,
		/// "cis_klic" has length 8 and starts with 'c', so it takes the 'c' branch and then the
		/// length-8 test. A path that matches nothing, including an empty one, is ignored.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			string path = action.Path ?? "";
			if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') {
				// VETA items are found by klic for update and delete, with a null klic matched as
				// "". This is the same key GetActions uses when diffing the collection.
				if (action.ActionKind == "insert") {
					LinqUtil.AddRange<z_abkurVetaType>(VETA, UtilIVersioned.GetValues<z_abkurVetaType>(action));
				} else if (action.ActionKind == "update") {
					UtilIVersioned.ApplyChanges<z_abkurVetaType>(action.ChildBlocks, LinqUtil.GetValue<z_abkurVetaType, string>(VETA, action.Key, x => x.klic ?? ""));
				} else if (action.ActionKind == "delete") {
					z_abkurVetaType item = LinqUtil.GetValue<z_abkurVetaType, string>(VETA, action.Key, x => x.klic ?? "");
					VETA.Remove(item);
				}
			} else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
				dat_gen = action.Value._choice_0.DateValue.Value;
			} else if (path.Length >= 1 && path[0] == 'c') {
				if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
					cas_gen = action.Value._choice_0.TimeValue.Value;
				} else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') {
					cis_klic = action.Value._choice_0.StringValue;
				}
			} else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') {
				if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') {
					ver_nclp = action.Value._choice_0.StringValue;
				} else if (path.Length == 6 && path[4] == 'd' && path[5] == 's') {
					ver_ds = action.Value._choice_0.StringValue;
				}
			} else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') {
				uzivatel = action.Value._choice_0.StringValue;
			} else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's') {
				if (path.Length == 6 && path[4] == 'i' && path[5] == 'd') {
					e_vsid = action.Value._choice_0.StringValue;
				} else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e') {
					e_vsname = action.Value._choice_0.StringValue;
				} else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd') {
					e_vsverid = action.Value._choice_0.StringValue;
				}
			}
		}
		
		/// <summary>
		/// Untyped overload for callers holding only an object. The cast throws if newVersion is
		/// some other type.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return this.GetActions(ctx, (_z_abkurType)newVersion);
		}
		
		/// <summary>
		/// Builds the list of changes that turns this version into newVersion. With a null
		/// newVersion it records a create action and then diffs a blank instance against this one,
		/// so every non-null attribute becomes an update.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _z_abkurType newVersion) {
			List<DocumentAction> res = new List<DocumentAction>();
			_z_abkurType old = this;
			if (newVersion == null) {
				old = new _z_abkurType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(res, this);
				res.AddRange(old.GetActions(ctx, newVersion));
				return res;
			} else {
			// Collection changes come first and are matched by klic (null treated as ""), so a
			// renamed key shows up as a delete plus an insert, not an update.
			UtilIVersioned.AddObjectCollectionUpdate<z_abkurVetaType, string>(res, ctx, "VETA", old.VETA, newVersion.VETA, x => x.klic ?? "");
			Nullable<Date> old_dat_gen = old.dat_gen;
			Nullable<Date> new_dat_gen = newVersion.dat_gen;
			// Differs when exactly one side has a value, or both have values that are not equal;
			// two nulls count as unchanged.
			if ((old_dat_gen.HasValue != new_dat_gen.HasValue) || (old_dat_gen.HasValue && old_dat_gen.GetValueOrDefault() != new_dat_gen.GetValueOrDefault()))
			UtilIVersioned.AddUpdate(res, "dat_gen", old.dat_gen, newVersion.dat_gen);
			Nullable<Time> old_cas_gen = old.cas_gen;
			Nullable<Time> new_cas_gen = newVersion.cas_gen;
			if ((old_cas_gen.HasValue != new_cas_gen.HasValue) || (old_cas_gen.HasValue && old_cas_gen.GetValueOrDefault() != new_cas_gen.GetValueOrDefault()))
			UtilIVersioned.AddUpdate(res, "cas_gen", old.cas_gen, newVersion.cas_gen);
			// String != compares contents, so equal text in separate instances emits no update.
			if (old.ver_nclp != newVersion.ver_nclp)
			UtilIVersioned.AddUpdate(res, "ver_nclp", old.ver_nclp, newVersion.ver_nclp);
			if (old.ver_ds != newVersion.ver_ds)
			UtilIVersioned.AddUpdate(res, "ver_ds", old.ver_ds, newVersion.ver_ds);
			if (old.uzivatel != newVersion.uzivatel)
			UtilIVersioned.AddUpdate(res, "uzivatel", old.uzivatel, newVersion.uzivatel);
			if (old.cis_klic != newVersion.cis_klic)
			UtilIVersioned.AddUpdate(res, "cis_klic", old.cis_klic, newVersion.cis_klic);
			if (old.e_vsid != newVersion.e_vsid)
			UtilIVersioned.AddUpdate(res, "e_vsid", old.e_vsid, newVersion.e_vsid);
			if (old.e_vsname != newVersion.e_vsname)
			UtilIVersioned.AddUpdate(res, "e_vsname", old.e_vsname, newVersion.e_vsname);
			if (old.e_vsverid != newVersion.e_vsverid)
			UtilIVersioned.AddUpdate(res, "e_vsverid", old.e_vsverid, newVersion.e_vsverid);
			return res;
			}
		}

		[FieldAttribute(Label="VETA", Optional=true, NodeUri="_z_abkurType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name="VETA")]
		[XmlElement(ElementName="VETA")]
		public BindingList<z_abkurVetaType> VETA {
			get {
				return this._VETA;
			}
			// The list is compared by reference, so assigning the same instance again re-hooks
			// nothing and raises no notification.
			set {
				if ((value != this._VETA)) {
					this._VETA = value;
					if (value != null) {
						// Items already in the new list are adopted here; items added later are
						// adopted by the ListChanged handler below.
						foreach (z_abkurVetaType item in value) {
							item.__Parent = this;
						}
						// Items added later also get this object as parent, and every list change,
						// not only additions, is reported to the tree listener as a VETA change.
						VETA.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
								VETA[e.NewIndex].__Parent = this;
							}
							TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("VETA"));
						};
					}
					this.NotifyPropertyChanged("VETA");
				}
			}
		}
		
		[FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_z_abkurType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name="dat_gen")]
		public Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
			get {
				return this._dat_gen;
			}
			set {
				Nullable<obvaRel.Xsd.AtomicTypes.Date> new_value = value;
				Nullable<obvaRel.Xsd.AtomicTypes.Date> old = this._dat_gen;
				// Same change test as in GetActions, so setting an equal date, or null over null,
				// raises no event.
				if ((new_value.HasValue != old.HasValue) || (new_value.HasValue && new_value.GetValueOrDefault() != old.GetValueOrDefault())) {
					this._dat_gen = value;
					this.NotifyPropertyChanged("dat_gen");
				}
			}
		}
		
		[FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_z_abkurType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMemberAttribute(Name="cas_gen")]
		public Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
			get {
				return this._cas_gen;
			}
			set {
				Nullable<obvaRel.Xsd.AtomicTypes.Time> new_value = value;
				Nullable<obvaRel.Xsd.AtomicTypes.Time> old = this._cas_gen;
				if ((new_value.HasValue != old.HasValue) || (new_value.HasValue && new_value.GetValueOrDefault() != old.GetValueOrDefault())) {
					this._cas_gen = value;
					this.NotifyPropertyChanged("cas_gen");
				}
			}
		}
		
		[FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_z_abkurType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="ver_nclp")]
		[DataMemberAttribute(Name="ver_nclp")]
		[MaxLength(8)]
		public string ver_nclp {
			get {
				return this._ver_nclp;
			}
			set {
				// Event raised only when the text actually differs; setting null over null does
				// nothing.
				if ((value != this._ver_nclp)) {
					this._ver_nclp = value;
					this.NotifyPropertyChanged("ver_nclp");
				}
			}
		}
		
		[FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_z_abkurType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="ver_ds")]
		[DataMemberAttribute(Name="ver_ds")]
		[MaxLength(8)]
		public string ver_ds {
			get {
				return this._ver_ds;
			}
			set {
				if ((value != this._ver_ds)) {
					this._ver_ds = value;
					this.NotifyPropertyChanged("ver_ds");
				}
			}
		}
		
		[FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_z_abkurType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="uzivatel")]
		[DataMemberAttribute(Name="uzivatel")]
		[MaxLength(50)]
		public string uzivatel {
			get {
				return this._uzivatel;
			}
			set {
				if ((value != this._uzivatel)) {
					this._uzivatel = value;
					this.NotifyPropertyChanged("uzivatel");
				}
			}
		}
		
		[FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_z_abkurType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="cis_klic")]
		[DataMemberAttribute(Name="cis_klic")]
		[MaxLength(50)]
		public string cis_klic {
			get {
				return this._cis_klic;
			}
			set {
				if ((value != this._cis_klic)) {
					this._cis_klic = value;
					this.NotifyPropertyChanged("cis_klic");
				}
			}
		}
		
		[FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_z_abkurType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="e_vsid")]
		[DataMemberAttribute(Name="e_vsid")]
		[MaxLength(80)]
		public string e_vsid {
			get {
				return this._e_vsid;
			}
			set {
				if ((value != this._e_vsid)) {
					this._e_vsid = value;
					this.NotifyPropertyChanged("e_vsid");
				}
			}
		}
		
		[FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_z_abkurType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="e_vsname")]
		[DataMemberAttribute(Name="e_vsname")]
		[MaxLength(80)]
		public string e_vsname {
			get {
				return this._e_vsname;
			}
			set {
				if ((value != this._e_vsname)) {
					this._e_vsname = value;
					this.NotifyPropertyChanged("e_vsname");
				}
			}
		}
		
		[FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_z_abkurType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName="e_vsverid")]
		[DataMemberAttribute(Name="e_vsverid")]
		[MaxLength(80)]
		public string e_vsverid {
			get {
				return this._e_vsverid;
			}
			set {
				if ((value != this._e_vsverid)) {
					this._e_vsverid = value;
					this.NotifyPropertyChanged("e_vsverid");
				}
			}
		}
		
		[DataMemberAttribute(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[FieldAttribute(Required=true, Optional=false, NodeUri="_z_abkurType:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent {
			get {
				return this._Parent;
			}
			set {
				this._Parent = value;
			}
		}
		
		/// <summary>
		/// Copies into dest using ctx to track visited targets. A dest that is already registered
		/// is returned as is, which stops endless recursion on shared or cyclic graphs. Each VETA
		/// item is copied into the instance ctx supplies for it.
		/// </summary>
		public _z_abkurType CopyTo(_z_abkurType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) {
				return dest;
			}
			CopyToAtomic(dest);
			// A null or empty source list leaves dest.VETA as it was; it is not cleared.
			if (VETA != null && VETA.Any())
			dest.VETA = LinqUtil.ToBindingList(VETA.Select(o => o.CopyTo(ctx.GetInstance<z_abkurVetaType>(o), ctx)));
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Deep copy through CopyTo with a fresh mapping context. Because the parameterless
		/// constructor is used, the clone starts with an empty VETA list, which any source items
		/// then replace.
		/// </summary>
		public object Clone() {
			return CopyTo(new _z_abkurType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the nine scalar attributes, through the setters, so dest raises change
		/// events for values that differ; VETA is not touched.
		/// </summary>
		public _z_abkurType CopyToAtomic(_z_abkurType dest) {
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
		
		/// <summary>
		/// Checks each klic in DataProvider.CiselnikDs.Z_ABKUR.VETA against the abk_stav_kod rule
		/// of anam_abkType. It uses a fresh validation context per key, so every failure is
		/// reported on its own. Failures are only written to trace output; nothing is thrown or
		/// returned.
		/// </summary>
		public static void ValidateKeys() {
			var target = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_abkType();
			foreach (z_abkurVetaType item in DataProvider.CiselnikDs.Z_ABKUR.VETA) {
				target.abk_stav_kod = item.klic;
				ValidationContext vctx = new ValidationContext();
				target.ValidateAbk_stav_kod(vctx, null);
				if (vctx.Violations.Any())
				System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_abkType:abk_stav_kod: " + LinqUtil.Join(vctx.Violations.Select(o => o.MappedStandaloneMessage), ", ") + " (Z_ABKUR.klic: " + item.klic + ")");
			}
		}
		
		/// <summary>
		/// Joins the non-empty parts with ", ". For example, only ver_nclp "A" and ver_ds "B" set
		/// gives "A, B", and VETA items are rendered with their own ToString.
		/// </summary>
		public override string ToString() {
			var arr = new[] {
				(VETA == null ? "" : String.Join(", ", VETA.Select(o => "" + o))),
				(dat_gen == null ? "" : dat_gen.ToString()),
				(cas_gen == null ? "" : cas_gen.ToString()),
				ver_nclp ?? "",
				ver_ds ?? "",
				uzivatel ?? "",
				cis_klic ?? "",
				e_vsid ?? "",
				e_vsname ?? "",
				e_vsverid ?? "",};
			return String.Join(", ", arr.Where(o => o != ""));
		}
		/// <summary>
		/// When ctx already maps this object, the earlier node's children are copied into _n
		/// instead of being rebuilt. The object is registered before its children are added, so a
		/// cycle back to it finds that entry and stops.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) { ctx = new MappingContextBase(); }
			if (_n == null) { _n = new obvaRel.Xsd.Node(){ Name = "_z_abkurType"}; }
			obvaRel.Xsd.Node typeNode;
			if (ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			}
			ctx.AddNode(this, _n);
			// Required attributes are always added with MinOccurs 1 and an empty Value when unset.
			// The optional ones below are added only when non-null.
			_n.Add(new obvaRel.Xsd.Node(){Name="dat_gen", Label="dat_gen", Value=dat_gen == null ? "" : dat_gen.ToString(), ValueObj=dat_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new obvaRel.Xsd.Node(){Name="cas_gen", Label="cas_gen", Value=cas_gen == null ? "" : cas_gen.ToString(), ValueObj=cas_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new obvaRel.Xsd.Node(){Name="ver_nclp", Label="ver_nclp", Value=ver_nclp ?? "", ValueObj=ver_nclp, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new obvaRel.Xsd.Node(){Name="ver_ds", Label="ver_ds", Value=ver_ds ?? "", ValueObj=ver_ds, MinOccurs = 1, MaxOccurs = 1});
			if (uzivatel != null) {
				_n.Add(new obvaRel.Xsd.Node(){Name="uzivatel", Label="uzivatel", Value=uzivatel ?? "", ValueObj=uzivatel, MinOccurs = 0, MaxOccurs = 1});
			}
			if (cis_klic != null) {
				_n.Add(new obvaRel.Xsd.Node(){Name="cis_klic", Label="cis_klic", Value=cis_klic ?? "", ValueObj=cis_klic, MinOccurs = 0, MaxOccurs = 1});
			}
			if (e_vsid != null) {
				_n.Add(new obvaRel.Xsd.Node(){Name="e_vsid", Label="e_vsid", Value=e_vsid ?? "", ValueObj=e_vsid, MinOccurs = 0, MaxOccurs = 1});
			}
			if (e_vsname != null) {
				_n.Add(new obvaRel.Xsd.Node(){Name="e_vsname", Label="e_vsname", Value=e_vsname ?? "", ValueObj=e_vsname, MinOccurs = 0, MaxOccurs = 1});
			}
			if (e_vsverid != null) {
				_n.Add(new obvaRel.Xsd.Node(){Name="e_vsverid", Label="e_vsverid", Value=e_vsverid ?? "", ValueObj=e_vsverid, MinOccurs = 0, MaxOccurs = 1});
			}
			// VETA nodes are indexed from 0 in list order. Only items implementing ITree are
			// included, and each is expanded through its own ToNode with the shared ctx.
			if (VETA != null) {
				int i = 0;
				foreach (ITree item in VETA.OfType<ITree>()) {
					_n.Add(item.ToNode(new obvaRel.Xsd.Node(){Name="VETA", Label="VETA", ValueObj=item, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
					i++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}
	}
}
