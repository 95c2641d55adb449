/*
 * Holds one XML element type with a list of VETA child records and nine attributes. Deserialize
 * reads it through XmlReaderEx and records parse problems on the reader. Serialize writes it back
 * through XmlWriter, and Validate reports required-field and length violations to a
 * ValidationContext. GetActions compares two versions into DocumentAction lists whose paths
 * ProcessDocumentAction recognises when it applies them. Every property setter raises
 * PropertyChanged and a listener notification, and the VETA setter makes each child point back to
 * this object through __Parent. Copying, ToString and ToNode walk the same attribute set plus
 * VETA.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4 {
	[DataContract(Name="_lztozvType",Namespace="")]
	[Field(NodeUri = "_lztozvType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class _lztozvType : INativeSerializable, IValidatable, IVersioned<_lztozvType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
	{ 
		/// <summary>
		/// Passed with every attribute parse, unexpected-node error and schema violation, together
		/// with a schema location, so each reported problem points back to its schema source.
		/// </summary>
		private const string SchemaFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";

		/// <summary>
		/// Backing list for VETA. The parameterless constructor sets it to an empty list, but the
		/// bool constructor leaves it null, which is why serialization, validation, ToString and
		/// ToNode all guard against null.
		/// </summary>
		protected BindingList<lztozvVetaType> _VETA;
		protected Date? _dat_gen;
		protected Time? _cas_gen;
		protected string _ver_nclp;
		protected string _ver_ds;
		protected string _uzivatel;
		protected string _cis_klic;
		protected string _e_vsid;
		protected string _e_vsname;
		protected string _e_vsverid;

		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }

		/// <summary>
		/// Created lazily on first read, so the AccessControl getter never returns null.
		/// </summary>
		private AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl { 
			get { 
				return _AccessControl ?? (_AccessControl = new AccessControl());
			} 
		}
		/// <summary>
		/// Created lazily in the same way as _AccessControl, so this getter never returns null
		/// either.
		/// </summary>
		private AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev { 
			get { 
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			} 
		}

		#region Constructors
		/// <summary>
		/// Assigns VETA through its property rather than the field, so the ListChanged handler that
		/// sets __Parent is attached from the start.
		/// </summary>
		public _lztozvType()
		{
			VETA = new BindingList<lztozvVetaType>() ; 
			InitDefaults();
		}

		/// <summary>
		/// Leaves VETA null and every attribute unset. GetActions uses this as an empty baseline to
		/// compare a new object against.
		/// </summary>
		public _lztozvType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Empty virtual hook, run by the parameterless constructor and by the bool constructor
		/// when it is passed true.
		/// </summary>
		public virtual void InitDefaults() {
		} 
		#endregion

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Exceptions thrown by PropertyChanged subscribers are traced and swallowed, so
		/// NotifyListener below still runs even when a handler fails.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try {
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		#region Serialization
		/// <summary>
		/// Writes only the element's content, so the caller must already have started the element.
		/// Attributes come first because XmlWriter cannot add attributes after child content has
		/// been written. VETA items follow as repeated VETA elements.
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
				foreach (INativeSerializable item in VETA)
					XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
			}
		}

		/// <summary>
		/// Wraps Serialize in an element named _lztozvType with an empty namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_lztozvType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on this element's start tag. Each attribute is read
		/// only if it is present, and its parse runs through xr.Try with a schema location.
		/// MoveToElement then returns the reader to the element, so that IsEmptyElement and Depth
		/// describe the element and not its last attribute.
		/// </summary>
		public static _lztozvType Deserialize(XmlReaderEx xr) {
			var o = new _lztozvType();
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), SchemaFile, 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), SchemaFile, 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), SchemaFile, 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), SchemaFile, 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), SchemaFile, 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), SchemaFile, 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), SchemaFile, 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), SchemaFile, 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), SchemaFile, 877);
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Saves the element's own depth. The recovery loop below uses it to find this
				// element's end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				var veta = new BindingList<lztozvVetaType>();
				// Collects consecutive VETA child elements. A non-empty element always replaces
				// VETA with this new list, even when it has no VETA children.
				while (lztozvVetaType.CanDeserialize(xr, "VETA", ""))
					veta.Add(lztozvVetaType.Deserialize(xr));
				o.VETA = veta;
				// Any node other than the closing tag is recorded as an error, and the reader
				// skips forward until its depth equals the saved depth. For example, with the
				// element at depth 2 and a stray child at depth 3, reading stops on the depth-2
				// end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = SchemaFile, XsdLineNr = 652 });
					while (xr.Read() && xr.Depth != depth) {
					}
				}
			}
			else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing element. This leaves the reader on
			// the node after this element for the parent's loop.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Collects every error instead of stopping at the first one. A thrown exception is added
		/// to the reader's list, the EOF check flags trailing content, and ThrowExceptionsIfAny
		/// raises whatever was gathered. If parsing threw, result stays null.
		/// </summary>
		public static _lztozvType Deserialize(Stream sr, string path = null) {
			using (var reader = XmlReaderEx.Create(sr, null, path)) {
				_lztozvType result = null;
				try {
					result = Deserialize(reader);
					if (!reader.EOF) reader.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", reader));
				} catch (Exception ex) {
					reader.AddException(ex);
				}
				reader.ThrowExceptionsIfAny();
				return result;
			}
		}

		/// <summary>
		/// Encodes the string as UTF-8 bytes and parses them with the stream overload.
		/// </summary>
		public static _lztozvType Deserialize(string s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
		}

		/// <summary>
		/// The file stream is closed once parsing returns or throws.
		/// </summary>
		public static _lztozvType DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path)) {
				return Deserialize(fs, null);
			}
		}

		/// <summary>
		/// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
		/// synchronously, and Position is reset to 0 so parsing starts at the first byte.
		/// </summary>
		public static async Task<_lztozvType> DeserializeFromFileAsync(string path) {
			using (var ms = new MemoryStream()) {
				using (var fs = File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					return Deserialize(ms, null);
				}
			}
		}

		/// <summary>
		/// Used as a loop test, for example by the VETA loop above. It matches only an element node
		/// with the given local name and namespace.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion

		#region Validation
		/// <summary>
		/// When anonymous is true, the index argument is replaced by a per-context counter, and the
		/// one-based position is appended to the path. For example, path "root" and a counter value
		/// of 0 give "root/lztozv[1]". A null counter value adds no brackets. The before and after
		/// context calls are skipped when calledFromDerived is true, so a derived type's Validate
		/// wraps them only once.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("lztozv");
				path = (path == null ? "" : path + "/") + "lztozv" + (index.HasValue ? "[" + (index + 1) + "]" : "");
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
		/// Each child is validated as non-anonymous with a one-based path and a zero-based index.
		/// For example, the third item gets ".../VETA[3]" and index 2.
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

		/// <summary>
		/// dat_gen is required, so null is the only failure case.
		/// </summary>
		public void ValidateDat_gen(ValidationContext ctx, string path = null) {
			if (!dat_gen.HasValue)
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = SchemaFile, XsdLineNr = 869 });
		}

		/// <summary>
		/// cas_gen is required in the same way as dat_gen.
		/// </summary>
		public void ValidateCas_gen(ValidationContext ctx, string path = null) {
			if (!cas_gen.HasValue)
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = SchemaFile, XsdLineNr = 870 });
		}

		/// <summary>
		/// Required attribute limited to 1 to 8 characters. Null gives Required, and an empty
		/// string gives MinLength with actual length 0.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
			if (ver_nclp != null) {
				if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = SchemaFile, XsdLineNr = 871 });
				if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = SchemaFile, XsdLineNr = 871 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = SchemaFile, XsdLineNr = 871 });
		}

		/// <summary>
		/// Same rules as ver_nclp: required, and 1 to 8 characters.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx, string path = null) {
			if (ver_ds != null) {
				if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = SchemaFile, XsdLineNr = 872 });
				if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = SchemaFile, XsdLineNr = 872 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = SchemaFile, XsdLineNr = 872 });
		}

		/// <summary>
		/// Optional attribute, so null passes. A value must be 1 to 50 characters long.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null) {
			if (uzivatel != null) {
				if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = SchemaFile, XsdLineNr = 873 });
				if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = SchemaFile, XsdLineNr = 873 });
			}
		}

		/// <summary>
		/// Optional attribute. Null passes, and a value must be 1 to 50 characters long.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null) {
			if (cis_klic != null) {
				if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = SchemaFile, XsdLineNr = 874 });
				if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = SchemaFile, XsdLineNr = 874 });
			}
		}

		/// <summary>
		/// Optional attribute. Null passes, and a value must be 1 to 80 characters long. For
		/// example, a 90-character value gives a MaxLength violation with limit "80" and actual 90.
		/// </summary>
		public void ValidateE_vsid(ValidationContext ctx, string path = null) {
			if (e_vsid != null) {
				if (e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = SchemaFile, XsdLineNr = 875 });
				if (e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = SchemaFile, XsdLineNr = 875 });
			}
		}

		/// <summary>
		/// Optional attribute with the same 1 to 80 character rule as e_vsid.
		/// </summary>
		public void ValidateE_vsname(ValidationContext ctx, string path = null) {
			if (e_vsname != null) {
				if (e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = SchemaFile, XsdLineNr = 876 });
				if (e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = SchemaFile, XsdLineNr = 876 });
			}
		}

		/// <summary>
		/// Optional attribute with the same 1 to 80 character rule as e_vsid.
		/// </summary>
		public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
			if (e_vsverid != null) {
				if (e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = SchemaFile, XsdLineNr = 877 });
				if (e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = SchemaFile, XsdLineNr = 877 });
			}
		}
		#endregion

		/// <summary>
		/// Applies one action, choosing the field by comparing action.Path character by character
		/// and grouping paths by their shared first letters. A null path is treated as empty, and a
		/// path that matches no field is ignored.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			var path = action.Path ?? "";
			if(path.Length==4 &&  path[0]=='V' &&  path[1]=='E' &&  path[2]=='T' &&  path[3]=='A'){
				// For VETA, only insert and delete are acted on, and any other ActionKind does
				// nothing. Insert appends the action's values to the end of the list.
				if (action.ActionKind == "insert")
					VETA.AddRange( action.GetValues<lztozvVetaType>());
				else if (action.ActionKind == "delete") {
					// Delete looks for the one item whose comparison with the first previous value
					// produces no actions, meaning the two are equal field by field. Single throws
					// if no item matches or if several match.
					var val = (lztozvVetaType)action.PrevValue._choice_0.AnyValue[0];
					var o = VETA.Single(a => a.GetActions(new ActionsContext(),val).Count == 0);
					VETA.Remove(o);
				}
			}
			else if(path.Length==7 &&  path[0]=='d' &&  path[1]=='a' &&  path[2]=='t' &&  path[3]=='_' &&  path[4]=='g' &&  path[5]=='e' &&  path[6]=='n'){
				dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else if(path.Length>=1 &&  path[0]=='c'){
				if(path.Length==7 &&  path[1]=='a' &&  path[2]=='s' &&  path[3]=='_' &&  path[4]=='g' &&  path[5]=='e' &&  path[6]=='n'){
					cas_gen = action.Value._choice_0.TimeValue.Value;
				}
				else if(path.Length==8 &&  path[1]=='i' &&  path[2]=='s' &&  path[3]=='_' &&  path[4]=='k' &&  path[5]=='l' &&  path[6]=='i' &&  path[7]=='c'){
					cis_klic = action.Value._choice_0.StringValue;
				}
			}
			else if(path.Length>=4 &&  path[0]=='v' &&  path[1]=='e' &&  path[2]=='r' &&  path[3]=='_'){
				if(path.Length==8 &&  path[4]=='n' &&  path[5]=='c' &&  path[6]=='l' &&  path[7]=='p'){
					ver_nclp = action.Value._choice_0.StringValue;
				}
				else if(path.Length==6 &&  path[4]=='d' &&  path[5]=='s'){
					ver_ds = action.Value._choice_0.StringValue;
				}
			}
			else if(path.Length==8 &&  path[0]=='u' &&  path[1]=='z' &&  path[2]=='i' &&  path[3]=='v' &&  path[4]=='a' &&  path[5]=='t' &&  path[6]=='e' &&  path[7]=='l'){
				uzivatel = action.Value._choice_0.StringValue;
			}
			else if(path.Length>=4 &&  path[0]=='e' &&  path[1]=='_' &&  path[2]=='v' &&  path[3]=='s'){
				if(path.Length==6 &&  path[4]=='i' &&  path[5]=='d'){
					e_vsid = action.Value._choice_0.StringValue;
				}
				else if(path.Length==8 &&  path[4]=='n' &&  path[5]=='a' &&  path[6]=='m' &&  path[7]=='e'){
					e_vsname = action.Value._choice_0.StringValue;
				}
				else if(path.Length==9 &&  path[4]=='v' &&  path[5]=='e' &&  path[6]=='r' &&  path[7]=='i' &&  path[8]=='d'){
					e_vsverid = action.Value._choice_0.StringValue;
				}
			}
		}

		/// <summary>
		/// Casts and passes the call to the typed overload. Any other type throws
		/// InvalidCastException, and null passes through as null.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (_lztozvType)newVersion);
		}

		/// <summary>
		/// Each action is named with the same path strings that ProcessDocumentAction matches, so
		/// the returned list can be replayed.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _lztozvType newVersion) {
			var actions = new List<DocumentAction>();
			var old = this;
			// With no new version, this object is treated as newly created. The method adds a
			// create action and then compares an empty baseline against this object, so every set
			// field appears as an update from unset. The inner call gets a non-null argument, so
			// it does not come back into this branch.
			if (newVersion == null) {
				old = new _lztozvType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(old.GetActions(ctx, newVersion));
				return actions;
			}
			// Children are compared by the collection helper. Each scalar field adds an update
			// only when it differs: strings compare by value, and Date? and Time? use lifted
			// comparison.
			UtilIVersioned.AddObjectCollectionUpdate<lztozvVetaType>(actions, ctx, "VETA", old.VETA, newVersion.VETA);
			if (old.dat_gen != newVersion.dat_gen) UtilIVersioned.AddUpdate(actions, "dat_gen", old.dat_gen, newVersion.dat_gen);
			if (old.cas_gen != newVersion.cas_gen) UtilIVersioned.AddUpdate(actions, "cas_gen", old.cas_gen, newVersion.cas_gen);
			if (old.ver_nclp != newVersion.ver_nclp) UtilIVersioned.AddUpdate(actions, "ver_nclp", old.ver_nclp, newVersion.ver_nclp);
			if (old.ver_ds != newVersion.ver_ds) UtilIVersioned.AddUpdate(actions, "ver_ds", old.ver_ds, newVersion.ver_ds);
			if (old.uzivatel != newVersion.uzivatel) UtilIVersioned.AddUpdate(actions, "uzivatel", old.uzivatel, newVersion.uzivatel);
			if (old.cis_klic != newVersion.cis_klic) UtilIVersioned.AddUpdate(actions, "cis_klic", old.cis_klic, newVersion.cis_klic);
			if (old.e_vsid != newVersion.e_vsid) UtilIVersioned.AddUpdate(actions, "e_vsid", old.e_vsid, newVersion.e_vsid);
			if (old.e_vsname != newVersion.e_vsname) UtilIVersioned.AddUpdate(actions, "e_vsname", old.e_vsname, newVersion.e_vsname);
			if (old.e_vsverid != newVersion.e_vsverid) UtilIVersioned.AddUpdate(actions, "e_vsverid", old.e_vsverid, newVersion.e_vsverid);
			return actions;
		}

		#region Properties
		[Field(Label = "VETA", Optional = true, NodeUri = "_lztozvType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "VETA")]
		[XmlElement(ElementName = "VETA")]
		public BindingList<lztozvVetaType> VETA {
			get { return _VETA; }
			set {
				if (value != _VETA) {
					_VETA = value;
					if (value != null) {
						foreach (var item in value)
							item.__Parent = this;
						VETA.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
								VETA[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};
					}
					NotifyPropertyChanged("VETA");
				}
			}
		}

		[DataMember(Name = "dat_gen")]
		[Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_lztozvType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public Date? dat_gen {
			get { return _dat_gen; }
			set {
				if (value != _dat_gen) {
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}
		}

		[Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_lztozvType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "cas_gen")]
		public Time? cas_gen {
			get { return _cas_gen; }
			set {
				if (value != _cas_gen) {
					_cas_gen = value;
					NotifyPropertyChanged("cas_gen");
				}
			}
		}

		[MaxLength(8)]
		[Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lztozvType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "ver_nclp")]
		[XmlAttribute(AttributeName = "ver_nclp")]
		public string ver_nclp {
			get { return _ver_nclp; }
			set {
				if (value != _ver_nclp) {
					_ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");
				}
			}
		}

		[DataMember(Name = "ver_ds")]
		[MaxLength(8)]
		[Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lztozvType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName = "ver_ds")]
		public string ver_ds {
			get { return _ver_ds; }
			set {
				if (value != _ver_ds) {
					_ver_ds = value;
					NotifyPropertyChanged("ver_ds");
				}
			}
		}

		[Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lztozvType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName = "uzivatel")]
		[MaxLength(50)]
		[DataMember(Name = "uzivatel")]
		public string uzivatel {
			get { return _uzivatel; }
			set {
				if (value != _uzivatel) {
					_uzivatel = value;
					NotifyPropertyChanged("uzivatel");
				}
			}
		}

		[DataMember(Name = "cis_klic")]
		[Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lztozvType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName = "cis_klic")]
		[MaxLength(50)]
		public string cis_klic {
			get { return _cis_klic; }
			set {
				if (value != _cis_klic) {
					_cis_klic = value;
					NotifyPropertyChanged("cis_klic");
				}
			}
		}

		[MaxLength(80)]
		[Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lztozvType:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName = "e_vsid")]
		[DataMember(Name = "e_vsid")]
		public string e_vsid {
			get { return _e_vsid; }
			set {
				if (value != _e_vsid) {
					_e_vsid = value;
					NotifyPropertyChanged("e_vsid");
				}
			}
		}

		[XmlAttribute(AttributeName = "e_vsname")]
		[Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lztozvType:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "e_vsname")]
		[MaxLength(80)]
		public string e_vsname {
			get { return _e_vsname; }
			set {
				if (value != _e_vsname) {
					_e_vsname = value;
					NotifyPropertyChanged("e_vsname");
				}
			}
		}

		[DataMember(Name = "e_vsverid")]
		[MaxLength(80)]
		[Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lztozvType:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[XmlAttribute(AttributeName = "e_vsverid")]
		public string e_vsverid {
			get { return _e_vsverid; }
			set {
				if (value != _e_vsverid) {
					_e_vsverid = value;
					NotifyPropertyChanged("e_vsverid");
				}
			}
		}

		/// <summary>
		/// Set by the VETA setter on each child. Serialize never writes it, which keeps the XML
		/// output free of the back reference.
		/// </summary>
		[NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "_lztozvType:__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[DataMember(Name = "__Parent")]
		public object __Parent { get; set; }
		#endregion

		#region Copying
		/// <summary>
		/// If dest is already in DestInstances, the method returns at once. This stops endless
		/// copying when objects are shared or form cycles. Children are deep-copied through
		/// ctx.GetInstance. A null or empty source VETA leaves dest.VETA as it was.
		/// </summary>
		public _lztozvType CopyTo(_lztozvType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (VETA != null && VETA.Any())
				dest.VETA = LinqUtil.ToBindingList(VETA.Select(o => o.CopyTo(ctx.GetInstance<lztozvVetaType>(o), ctx)));
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Deep-copies into a new default instance, starting from a fresh mapping context.
		/// </summary>
		public object Clone() {
			return CopyTo(new _lztozvType(), new MappingContext());
		}

		/// <summary>
		/// Copies only the nine attributes, not VETA. It assigns through the properties, so dest
		/// raises change notifications for each value that differs.
		/// </summary>
		public _lztozvType CopyToAtomic(_lztozvType dest) {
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
		#endregion

		/// <summary>
		/// Puts the VETA items first, then the attributes in declaration order. Null values become
		/// empty strings, and empty parts are dropped before joining, so unset fields leave no
		/// stray ", " separators.
		/// </summary>
		public override string ToString() {
			var parts = new string[] {
				VETA == null ? "" : LinqUtil.Join(VETA.Select(o => string.Concat(o)), ", "),
				string.Concat(dat_gen),
				string.Concat(cas_gen),
				ver_nclp ?? "",
				ver_ds ?? "",
				uzivatel ?? "",
				cis_klic ?? "",
				e_vsid ?? "",
				e_vsname ?? "",
				e_vsverid ?? ""
			};
			return LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}

		/// <summary>
		/// An object already in the map has the existing node's children copied into _n instead of
		/// being walked again. This object is registered before its children are added, so a cycle
		/// back through VETA reaches that early return.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "_lztozvType" };
			Node existing;
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			ctx.AddNode(this, _n);
			// The four required attributes always get a node, with an empty Value when unset. The
			// five optional ones below get a node only when they are non-null.
			_n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = string.Concat(dat_gen), ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = string.Concat(cas_gen), ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			if (uzivatel != null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_klic != null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			if (e_vsid != null) _n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
			if (e_vsname != null) _n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
			if (e_vsverid != null) _n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
			// Only items that implement ITree are included. Each one gets its own VETA node with a
			// zero-based Index and unbounded MaxOccurs.
			if (VETA != null) {
				int i = 0;
				foreach (ITree item in VETA.OfType<ITree>()) {
					_n.Add(item.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					i++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}

	}
}
