/*
 * Holds one parsed `_laplcType` record: a list of `laplcVetaType` items in `VETA` plus nine
 * attributes, two of them typed as `Date?` and `Time?`. The class reads the record from XML with
 * `XmlReaderEx` and writes it back with `XmlWriter`, then checks it against schema limits through
 * a `ValidationContext`. It also diffs two versions into `DocumentAction` lists and replays
 * actions onto an instance. It copies an instance deeply and maps it into a `Node` tree. Every
 * setter and the `VETA` list raise change notifications, and every `VETA` item is kept pointing
 * back to its owner through `__Parent`.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
using obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4 {
	[Field(NodeUri = "_laplcType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[DataContract(Name = "_laplcType", Namespace = "")]
	public class _laplcType: INativeSerializable, IValidatable, IVersioned<_laplcType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Backing delegate for `PropertyChanged`; the custom accessors below change it without a
		/// lock.
		/// </summary>
		private PropertyChangedEventHandler __PropChanged;
		/// <summary>
		/// Add and remove use a compare-and-swap loop: each builds a new combined delegate from the
		/// value it last read and retries if another thread replaced the field meanwhile, so
		/// concurrent subscriptions are not lost.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler __TempPropChanged;
				PropertyChangedEventHandler __TempPropChanged2;
				__TempPropChanged = this.__PropChanged;
				do {
					__TempPropChanged2 = __TempPropChanged;
					PropertyChangedEventHandler __TempPropChanged3 = (PropertyChangedEventHandler) Delegate.Combine(__TempPropChanged2, value);
					// `CompareExchange` returns the field's value before the swap; if that differs
					// from the snapshot, the swap did not happen and the loop runs again with the
					// newer value.
					__TempPropChanged = Interlocked.CompareExchange(ref this.__PropChanged, __TempPropChanged3, __TempPropChanged2);
				} while ((__TempPropChanged != __TempPropChanged2));
			}
			remove {
				PropertyChangedEventHandler __TempPropChanged;
				PropertyChangedEventHandler __TempPropChanged2;
				__TempPropChanged = this.__PropChanged;
				do {
					__TempPropChanged2 = __TempPropChanged;
					PropertyChangedEventHandler __TempPropChanged3 = (PropertyChangedEventHandler) Delegate.Remove(__TempPropChanged2, value);
					__TempPropChanged = Interlocked.CompareExchange(ref this.__PropChanged, __TempPropChanged3, __TempPropChanged2);
				} while ((__TempPropChanged != __TempPropChanged2));
			}
		}
		/// <summary>
		/// Raises `PropertyChanged` and then always calls `NotifyListener`, even when no handler is
		/// attached or a handler throws.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
			// A handler exception is written to the trace and swallowed, so a faulty subscriber
			// cannot interrupt a setter halfway.
			try{if (__PropChanged != null) __PropChanged(this, new PropertyChangedEventArgs(propertyName)); }catch(Exception ex){ System.Diagnostics.Trace.WriteLine(ex.ToString()); }
		
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// The parameterless constructor starts with an empty `VETA` list, which `Clone` and
		/// `Deserialize` rely on.
		/// </summary>
		public _laplcType () {
			VETA = new BindingList<laplcVetaType>();
			InitDefaults();
		}
		/// <summary>
		/// This overload never creates `VETA`, so the list stays null; `GetActions` uses it as a
		/// blank baseline to diff against.
		/// </summary>
		public _laplcType (Boolean initDefaults) {
			if (initDefaults)
				InitDefaults();
		}
		
		/// <summary>
		/// Hook for subclasses; it does nothing here.
		/// </summary>
		public virtual void InitDefaults () {}
		
		/// <summary>
		/// Writes only attributes and child elements. The caller must already have opened the
		/// element, as `SerializeAsElement` does.
		/// </summary>
		public virtual void Serialize (System.Xml.XmlWriter xw) {
			// sequence
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			// Attributes are written before any `VETA` child element, because XML attributes must
			// come before element content.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
			XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
			XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
			XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
			XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
			XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
			XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
			// A null `VETA` writes no children, and an empty list writes none either.
			if (VETA != null)
				foreach (INativeSerializable x in VETA)
					XmlUtil.WriteSerializableElement(xw, x, "VETA", "");
			
		}
		/// <summary>
		/// Wraps `Serialize` in a `_laplcType` element with no namespace.
		/// </summary>
		public virtual void SerializeAsElement (System.Xml.XmlWriter xw) {
			xw.WriteStartElement("_laplcType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Not serialized or mapped; this state lives only in memory.
		/// </summary>
		[NotMapped, XmlIgnore]
		public BlockType Block {
			get;
			set;
		}
		
		/// <summary>
		/// Created lazily on first read, so the getter never returns null.
		/// </summary>
		[XmlIgnore, NotMapped]
		public AccessControl AccessControl {
			get {
				if (_AccessControl == null)
					_AccessControl = new AccessControl();
				return _AccessControl;
			}
		}
		/// <summary>
		/// Stays null until `AccessControl` is first read.
		/// </summary>
		private AccessControl _AccessControl;
		
		/// <summary>
		/// Same lazy pattern as `AccessControl`, kept as a separate instance.
		/// </summary>
		[XmlIgnore, NotMapped]
		public AccessControl AccessControlPrev {
			get {
				if (_AccessControlPrev == null)
					_AccessControlPrev = new AccessControl();
				return _AccessControlPrev;
			}
		}
		private AccessControl _AccessControlPrev;
		
		/// <summary>
		/// Expects the reader to be positioned on the element start. Returns with the reader moved
		/// past the element's end tag, or past the element itself when it is empty.
		/// </summary>
		public static _laplcType Deserialize (XmlReaderEx xr) {
			_laplcType o = new _laplcType();
			// Each attribute is read only if present, and its parse runs inside `xr.Try` along
			// with a schema reference. Missing attributes leave the property null; `Validate`
			// reports this later.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => { o.dat_gen = Date.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => { o.cas_gen = Time.Parse(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => { o.ver_nclp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => { o.ver_ds = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => { o.uzivatel = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => { o.cis_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => { o.e_vsid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => { o.e_vsname = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => { o.e_vsverid = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// Goes back from the last attribute to the element node, so `IsEmptyElement` and
			// `Read` act on the element itself.
			xr.MoveToElement();
			
			// A self-closing element has no children, so `VETA` keeps the empty list created by
			// the constructor.
			if (!xr.IsEmptyElement) {
				// The element's depth is saved so that unexpected content can be skipped up to
				// this element's end tag.
				int d = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves from the start tag to the first child node.
				xr.Read();
				// sequence
				{
					// Collects consecutive `VETA` elements until the first node that is not one.
					// The result replaces the list even when it is empty.
					BindingList<laplcVetaType> col = new BindingList<laplcVetaType>();
					while (laplcVetaType.CanDeserialize(xr, "VETA", ""))
						col.Add(laplcVetaType.Deserialize(xr));
					o.VETA = col;
				}
				// After the `VETA` run only the end tag should remain. Anything else is recorded
				// as an error instead of being thrown.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 238 });
					// Skips nodes until the reader returns to the saved depth, which is this
					// element's end tag. Parsing then goes on with the next sibling rather than
					// failing outright.
					while (xr.Read() && xr.Depth != d) {}
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the self-closing element, leaving the reader on the
			// following node.
			xr.Read();
			
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// All errors are collected on the reader and raised together by `ThrowExceptionsIfAny`.
		/// The returned object can still hold partial data if that call does not throw.
		/// </summary>
		public static _laplcType Deserialize (Stream sr, String path = null) {
			using ( XmlReaderEx xr = XmlReaderEx.Create(sr, null, path)) {
				_laplcType o = null;
				try {
					o = Deserialize(xr);
					// Content left after the root element counts as an error, even when the root
					// itself parsed cleanly.
					if (!(xr.EOF))
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(Exception ex) {
					xr.AddException(ex);
				}
				// Raises whatever the reader gathered, from `xr.Try`, from unexpected nodes, from
				// leftover content, or from the exception caught just above.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		/// <summary>
		/// The string is encoded as UTF-8 bytes before parsing.
		/// </summary>
		public static _laplcType Deserialize (String s) { return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))); }
		/// <summary>
		/// The file stream is disposed once parsing returns or throws.
		/// </summary>
		public static _laplcType DeserializeFromFile (String path) { using(FileStream fs = File.OpenRead(path)){ return Deserialize(fs); } }
		/// <summary>
		/// Only the file read is asynchronous: the file is copied into memory first, then parsed
		/// synchronously.
		/// </summary>
		public async static Task<_laplcType> DeserializeFromFileAsync (String path) {
			using(MemoryStream ms = new MemoryStream())
			using(FileStream fs = File.OpenRead(path)) {
				await fs.CopyToAsync(ms);
				// Rewinds the memory stream after the copy; otherwise the parser would start at
				// the end and read nothing.
				ms.Position = 0;
				return Deserialize(ms);
			};
		}
		/// <summary>
		/// True only when the reader sits on an element start with exactly this local name and
		/// namespace. The `VETA` loop in `Deserialize` uses the same kind of check on
		/// `laplcVetaType` to know when to stop.
		/// </summary>
		public static Boolean CanDeserialize (XmlReaderEx xr, String localName, String ns) { return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element); }
		
		/// <summary>
		/// Runs every field check and adds violations to `ctx` instead of throwing. A derived class
		/// passes `calledFromDerived` so that the context's before and after hooks run only once,
		/// around the derived validation.
		/// </summary>
		public virtual void Validate (ValidationContext ctx, String path = null, Boolean anonymous = true, Boolean calledFromDerived = false, Int32? index = 0) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			// For an anonymous call, the element name and a counter are appended to the path. For
			// example, with path "root" and a counter value of 0, the path becomes
			// "root/laplc[1]".
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("laplc");
				// The `[n]` suffix is left off only when the counter returns null. The index is
				// 1-based in the path.
				path = (path == null ? "" : path + "/") + "laplc" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			// Children are validated first, so their violations come before this element's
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
			// The whole-object check on the context runs after all field checks.
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// Each item is named explicitly with `anonymous: false`, so it does not build its own path
		/// segment. For example, the third item gets "root/laplc[1]/VETA[3]" and index 2.
		/// </summary>
		public void ValidateVETA (ValidationContext ctx, String path = null) {
			if (VETA != null && VETA.Count() > 0) {
				Int32 i = 0;
				foreach (IValidatable x in VETA) {
					// The item is typed as `IValidatable` here, so the call goes through the
					// interface.
					x.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i + 1) + "]", anonymous: false, index: i);
					i++;
				}
			}
		}
		/// <summary>
		/// A required date: the only possible violation is absence. Any non-null value passes.
		/// </summary>
		public void ValidateDat_gen (ValidationContext ctx, String path = null) {
			if (dat_gen != null) {
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
		}
		public void ValidateCas_gen (ValidationContext ctx, String path = null) {
			if (cas_gen != null) {
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
		}
		/// <summary>
		/// Required string of 1 to 8 characters. An empty string gives a MinLength violation, a
		/// 9-character value gives MaxLength, and null gives Required.
		/// </summary>
		public void ValidateVer_nclp (ValidationContext ctx, String path = null) {
			if (ver_nclp != null) {
				// A non-null string can break at most one of the two length bounds, because both
				// cannot fail at once.
				if (ver_nclp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
				if (ver_nclp.Length > 8) 
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
		}
		public void ValidateVer_ds (ValidationContext ctx, String path = null) {
			if (ver_ds != null) {
				if (ver_ds.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
				if (ver_ds.Length > 8) 
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
		}
		/// <summary>
		/// Optional: null is accepted silently and only the length range of 1 to 50 is checked.
		/// `cis_klic` below follows the same rule.
		/// </summary>
		public void ValidateUzivatel (ValidationContext ctx, String path = null) {
			if (uzivatel != null) {
				if (uzivatel.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
				if (uzivatel.Length > 50) 
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
			}
		}
		public void ValidateCis_klic (ValidationContext ctx, String path = null) {
			if (cis_klic != null) {
				if (cis_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
				if (cis_klic.Length > 50) 
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
			}
		}
		/// <summary>
		/// Optional with a limit of 80 characters. `e_vsname` and `e_vsverid` use the same checks.
		/// </summary>
		public void ValidateE_vsid (ValidationContext ctx, String path = null) {
			if (e_vsid != null) {
				if (e_vsid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
				if (e_vsid.Length > 80) 
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
			}
		}
		public void ValidateE_vsname (ValidationContext ctx, String path = null) {
			if (e_vsname != null) {
				if (e_vsname.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
				if (e_vsname.Length > 80) 
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
			}
		}
		public void ValidateE_vsverid (ValidationContext ctx, String path = null) {
			if (e_vsverid != null) {
				if (e_vsverid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
				if (e_vsverid.Length > 80) 
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
			}
		}
		
		/// <summary>
		/// Applies one action produced by `GetActions`, chosen by the path that action names. A
		/// null path is treated as an empty string and matches no branch, so the action is ignored.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			// `VETA` items are matched by the key "klic n55", formed from the two fields joined by
			// a space. This is the same key `GetActions` uses, so an update or delete finds the
			// item that the diff named.
			if (((action.Path == null ? "" : action.Path) == "VETA")) {
				// Insert appends the action's values to the existing list, which must not be null.
				if (action.ActionKind == "insert")
					this.VETA.AddRange(action.GetValues<laplcVetaType>());
				else if (action.ActionKind == "update")
					action.ChildBlocks.ApplyChanges<laplcVetaType>(this.VETA.GetValue<laplcVetaType, string>(action.Key, x => x.klic + " " + x.n55));
				else if (action.ActionKind == "delete") {
					// Delete looks up the item by key and removes that item.
					laplcVetaType o = this.VETA.GetValue<laplcVetaType, string>(action.Key, x => x.klic + " " + x.n55);
					// `BindingList` change events fire here too, so listeners see the removal.
					this.VETA.Remove(o);
				}
			}
			else if (((action.Path == null ? "" : action.Path) == "dat_gen"))
				dat_gen = action.Value._choice_0.DateValue.Value;
			else if (((action.Path == null ? "" : action.Path) == "cas_gen"))
				cas_gen = action.Value._choice_0.TimeValue.Value;
			else if (((action.Path == null ? "" : action.Path) == "ver_nclp"))
				ver_nclp = action.Value._choice_0.StringValue;
			else if (((action.Path == null ? "" : action.Path) == "ver_ds"))
				ver_ds = action.Value._choice_0.StringValue;
			else if (((action.Path == null ? "" : action.Path) == "uzivatel"))
				uzivatel = action.Value._choice_0.StringValue;
			else if (((action.Path == null ? "" : action.Path) == "cis_klic"))
				cis_klic = action.Value._choice_0.StringValue;
			else if (((action.Path == null ? "" : action.Path) == "e_vsid"))
				e_vsid = action.Value._choice_0.StringValue;
			else if (((action.Path == null ? "" : action.Path) == "e_vsname"))
				e_vsname = action.Value._choice_0.StringValue;
			else if (((action.Path == null ? "" : action.Path) == "e_vsverid"))
				e_vsverid = action.Value._choice_0.StringValue;
		}
		
		/// <summary>
		/// Untyped entry point for the versioning interface; it casts and forwards to the typed
		/// overload.
		/// </summary>
		public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (_laplcType) newVersion);
		}
		/// <summary>
		/// Diffs this instance (the old version) against `newVersion` and returns the changes.
		/// `VETA` is compared by key, and each scalar produces an update only when its value
		/// differs.
		/// </summary>
		public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, _laplcType newVersion) {
			System.Collections.Generic.List<DocumentAction> res = new System.Collections.Generic.List<DocumentAction>();
			
			_laplcType _oldVersion = this;
			// A null new version means this object is being created: a create action is emitted,
			// followed by the diff from an empty baseline to this instance.
			if (newVersion == null) {
				// The baseline is built without defaults and has a null `VETA`, so every field set
				// on this object shows up as an update.
				_oldVersion = new _laplcType(false);
				newVersion = this;
				
				res.AddCreateAction(this);
				// The recursive call gets a non-null argument, so it takes the normal diff path
				// and cannot recurse again.
				res.AddRange(_oldVersion.GetActions(ctx, newVersion));
				return res;
			}
			
			// The key must stay in step with `ProcessDocumentAction`, otherwise the updates
			// produced here could not be applied.
			res.AddObjectCollectionUpdate(ctx, "VETA", _oldVersion.VETA, newVersion.VETA, x => x.klic + " " + x.n55);
			// Strings compare by value here. `Date?` and `Time?` compare through the lifted `!=`
			// operator, so two nulls count as equal.
			if (_oldVersion.dat_gen != newVersion.dat_gen)
				res.AddUpdate("dat_gen", _oldVersion.dat_gen, newVersion.dat_gen);
			if (_oldVersion.cas_gen != newVersion.cas_gen)
				res.AddUpdate("cas_gen", _oldVersion.cas_gen, newVersion.cas_gen);
			if (_oldVersion.ver_nclp != newVersion.ver_nclp)
				res.AddUpdate("ver_nclp", _oldVersion.ver_nclp, newVersion.ver_nclp);
			if (_oldVersion.ver_ds != newVersion.ver_ds)
				res.AddUpdate("ver_ds", _oldVersion.ver_ds, newVersion.ver_ds);
			if (_oldVersion.uzivatel != newVersion.uzivatel)
				res.AddUpdate("uzivatel", _oldVersion.uzivatel, newVersion.uzivatel);
			if (_oldVersion.cis_klic != newVersion.cis_klic)
				res.AddUpdate("cis_klic", _oldVersion.cis_klic, newVersion.cis_klic);
			if (_oldVersion.e_vsid != newVersion.e_vsid)
				res.AddUpdate("e_vsid", _oldVersion.e_vsid, newVersion.e_vsid);
			if (_oldVersion.e_vsname != newVersion.e_vsname)
				res.AddUpdate("e_vsname", _oldVersion.e_vsname, newVersion.e_vsname);
			if (_oldVersion.e_vsverid != newVersion.e_vsverid)
				res.AddUpdate("e_vsverid", _oldVersion.e_vsverid, newVersion.e_vsverid);
			
			return res;
		}
		
		/// <summary>
		/// Setting the list re-parents its items and subscribes to its changes. Reading returns the
		/// stored list as it is.
		/// </summary>
		[XmlElement(ElementName = "VETA"), Field(Label = "VETA", Optional = true, NodeUri = "_laplcType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"), DataMember(Name = "VETA")]
		public BindingList<laplcVetaType> VETA {
			get {
				return _VETA;
			}
			set {
				// Assigning the same instance again does nothing: no re-subscription and no
				// notification.
				if (value != _VETA) {
					_VETA = value;
					if (value != null) {
						// Items already in the new list get this object as `__Parent` before the
						// change handler is attached.
						foreach (laplcVetaType x in value) {
							x.__Parent = this;
						}
						// The handler is attached to each newly assigned list. It sets the parent
						// of items added later and reports every kind of list change under "VETA".
						VETA.ListChanged += (sender, e) => {
							// Only additions need re-parenting. The null check lets null entries
							// exist in the list.
							if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
								VETA[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};
					}
					// Raised after the items are re-parented, so handlers see a consistent tree.
					// It is raised for a null assignment as well.
					NotifyPropertyChanged("VETA");
				}
			}
		}
		/// <summary>
		/// Protected so that subclasses can reach it, but assigning it directly skips the parenting
		/// and notification done by the setter.
		/// </summary>
		protected BindingList<laplcVetaType> _VETA;
		/// <summary>
		/// Required on validation. The setter raises `PropertyChanged` only when the value actually
		/// changes, and all the scalar properties below use the same guard.
		/// </summary>
		[Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_laplcType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"), DataMember(Name = "dat_gen")]
		public Date? dat_gen {
			get {
				return _dat_gen;
			}
			set {
				if (value != _dat_gen) {
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}
		}
		protected Date? _dat_gen;
		[Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_laplcType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"), DataMember(Name = "cas_gen")]
		public Time? cas_gen {
			get {
				return _cas_gen;
			}
			set {
				if (value != _cas_gen) {
					_cas_gen = value;
					NotifyPropertyChanged("cas_gen");
				}
			}
		}
		protected Time? _cas_gen;
		/// <summary>
		/// The `Field` and `MaxLength` attributes repeat the limits enforced in `ValidateVer_nclp`.
		/// The setter itself accepts any length.
		/// </summary>
		[Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_laplcType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"), MaxLength(8), XmlAttribute(AttributeName = "ver_nclp"), DataMember(Name = "ver_nclp")]
		public String ver_nclp {
			get {
				return _ver_nclp;
			}
			set {
				if (value != _ver_nclp) {
					_ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");
				}
			}
		}
		protected String _ver_nclp;
		[Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_laplcType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"), MaxLength(8), XmlAttribute(AttributeName = "ver_ds"), DataMember(Name = "ver_ds")]
		public String ver_ds {
			get {
				return _ver_ds;
			}
			set {
				if (value != _ver_ds) {
					_ver_ds = value;
					NotifyPropertyChanged("ver_ds");
				}
			}
		}
		protected String _ver_ds;
		/// <summary>
		/// Marked optional, so `ToNode` leaves it out and validation does not report it when it is
		/// null.
		/// </summary>
		[Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_laplcType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"), MaxLength(50), XmlAttribute(AttributeName = "uzivatel"), DataMember(Name = "uzivatel")]
		public String uzivatel {
			get {
				return _uzivatel;
			}
			set {
				if (value != _uzivatel) {
					_uzivatel = value;
					NotifyPropertyChanged("uzivatel");
				}
			}
		}
		protected String _uzivatel;
		[Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_laplcType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"), MaxLength(50), XmlAttribute(AttributeName = "cis_klic"), DataMember(Name = "cis_klic")]
		public String cis_klic {
			get {
				return _cis_klic;
			}
			set {
				if (value != _cis_klic) {
					_cis_klic = value;
					NotifyPropertyChanged("cis_klic");
				}
			}
		}
		protected String _cis_klic;
		[Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_laplcType:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"), MaxLength(80), XmlAttribute(AttributeName = "e_vsid"), DataMember(Name = "e_vsid")]
		public String e_vsid {
			get {
				return _e_vsid;
			}
			set {
				if (value != _e_vsid) {
					_e_vsid = value;
					NotifyPropertyChanged("e_vsid");
				}
			}
		}
		protected String _e_vsid;
		[Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_laplcType:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"), MaxLength(80), XmlAttribute(AttributeName = "e_vsname"), DataMember(Name = "e_vsname")]
		public String e_vsname {
			get {
				return _e_vsname;
			}
			set {
				if (value != _e_vsname) {
					_e_vsname = value;
					NotifyPropertyChanged("e_vsname");
				}
			}
		}
		protected String _e_vsname;
		[Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_laplcType:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"), MaxLength(80), XmlAttribute(AttributeName = "e_vsverid"), DataMember(Name = "e_vsverid")]
		public String e_vsverid {
			get {
				return _e_vsverid;
			}
			set {
				if (value != _e_vsverid) {
					_e_vsverid = value;
					NotifyPropertyChanged("e_vsverid");
				}
			}
		}
		protected String _e_vsverid;
		
		/// <summary>
		/// Points to whatever object owns this one. The `VETA` setter fills it in for child items;
		/// nothing here sets it on this object.
		/// </summary>
		[XmlIgnore, NotMapped, Field(Required = true, Optional = false, NodeUri = "_laplcType:__Parent"), XmlElement(ElementName = "__Parent"), DataMember(Name = "__Parent")]
		public Object __Parent {
			get;
			set;
		}
		
		/// <summary>
		/// The `DestInstances` set makes each destination get filled only once. A destination seen
		/// again is returned as it is, which stops endless recursion on shared or cyclic
		/// references.
		/// </summary>
		public _laplcType CopyTo(_laplcType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest))
				return dest;
			
			// Scalars are copied first, then the children are copied deeply.
			dest = CopyToAtomic(dest);
			// An empty or null `VETA` is not copied, so the destination keeps whatever list it
			// already had.
			if (VETA != null && VETA.Any())
				dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
			 
			// Lets the context run its post-copy hook once both scalars and children are in place.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// A deep copy into a fresh default instance with a new mapping context, so nothing is
		/// shared with earlier copies.
		/// </summary>
		public object Clone() {
			return CopyTo(new _laplcType(), new MappingContext());
		}
		/// <summary>
		/// Copies the nine scalar values and nothing from `VETA`. Strings are reference types but
		/// immutable, so sharing them is harmless.
		/// </summary>
		public _laplcType CopyToAtomic(_laplcType dest) {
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
		/// Checks every `VETA` record of the shared `LAPLC` data against the validators of four
		/// fields elsewhere that take these values. Problems are only written to the trace; nothing
		/// is thrown or returned.
		/// </summary>
		public static void ValidateKeys () {
			// One holder object is reused for each loop. Only the field under test is set before
			// its validator runs.
			davkaType davka = new davkaType();
			foreach (laplcVetaType o in DataProvider.CiselnikDs.LAPLC.VETA) {
				davka.apl_cesta_klic = o.klic;
				// A fresh context for each record keeps violations from one record out of the next
				// record's report.
				ValidationContext ctx = new ValidationContext();
				davka.ValidateApl_cesta_klic(ctx);
				// The trace line names the target field, the joined violation messages, and the
				// offending source value.
				if (ctx.Violations.Any()) {
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:apl_cesta_klic: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (LAPLC.klic: " + o.klic + ")");
				}
			}
			// The second pass checks `n55` against the text field in the same way that `klic` was
			// checked against the key field.
			davkaType davka2 = new davkaType();
			foreach (laplcVetaType o in DataProvider.CiselnikDs.LAPLC.VETA) {
				davka2.apl_cesta_text = o.n55;
				ValidationContext ctx = new ValidationContext();
				davka2.ValidateApl_cesta_text(ctx);
				if (ctx.Violations.Any()) {
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:davkaType:apl_cesta_text: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (LAPLC.n55: " + o.n55 + ")");
				}
			}
			// The same two checks run again against `leType._lezType`, a second type with the same
			// pair of fields.
			leType._lezType lez = new leType._lezType();
			foreach (laplcVetaType o in DataProvider.CiselnikDs.LAPLC.VETA) {
				lez.apl_cesta_klic = o.klic;
				ValidationContext ctx = new ValidationContext();
				lez.ValidateApl_cesta_klic(ctx);
				if (ctx.Violations.Any()) {
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:apl_cesta_klic: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (LAPLC.klic: " + o.klic + ")");
				}
			}
			leType._lezType lez2 = new leType._lezType();
			foreach (laplcVetaType o in DataProvider.CiselnikDs.LAPLC.VETA) {
				lez2.apl_cesta_text = o.n55;
				ValidationContext ctx = new ValidationContext();
				lez2.ValidateApl_cesta_text(ctx);
				if (ctx.Violations.Any()) {
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:leType:_lezType:apl_cesta_text: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (LAPLC.n55: " + o.n55 + ")");
				}
			}
		}
		/// <summary>
		/// Joins the non-empty text of each part with ", ", leaving out nulls and empty values.
		/// </summary>
		public override string ToString() {
			// `VETA` is rendered as a single nested, comma-joined part, so the item separators
			// look the same as the top-level ones.
			String[] os = new String[] { VETA == null ? "" : VETA.Select(o => "" + o).Join(", "), "" + dat_gen, "" + cas_gen, ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "", e_vsid ?? "", e_vsname ?? "", e_vsverid ?? "" };
			// Empty parts are removed only after conversion, so an empty `VETA` list also
			// disappears from the output.
			return os.Where(o => o != "").Join(", ");
		}
		
		/// <summary>
		/// Builds a display tree of `Node` objects. The context remembers nodes already built, so
		/// an object reached twice reuses its earlier node instead of being rebuilt.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			// Default context and root node are created when not supplied, so the method can be
			// called with no arguments.
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null) 
				_n = new Node() { Name = "_laplcType" };
			 
			Node _t;
			// For an object already mapped, the children of its existing node are attached to the
			// node passed in, and the object's fields are not walked again.
			if (ctx.TryGetNode(this, out _t)) {
				_n.AddChildrenFromTypeNode(_t);
				return _n;
			}
			else {
				// The node is registered before its children are built, so a cycle back to this
				// object finds it instead of recursing forever.
				ctx.AddNode(this, _n);
				// Required attributes are always added, even when null. `MinOccurs` set to 1 marks
				// them as mandatory.
				_n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
				_n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
				_n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
				_n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
				// Optional attributes appear only when set, with `MinOccurs` set to 0.
				if(uzivatel != null)
					_n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
				if(cis_klic != null)
					_n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
				if(e_vsid != null)
					_n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
				if(e_vsname != null)
					_n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
				if(e_vsverid != null)
					_n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
				// Each `VETA` item gets its own child node carrying a 0-based `Index`. Items that
				// do not implement `ITree` are skipped, and the index counts only the items that
				// are kept.
				if (VETA != null)  {
					Int32 i = 0;
					foreach (ITree o in VETA.OfType<ITree>()) {
						// The item fills a node that is already named and indexed, and the same
						// context is passed on so nodes are shared across the whole tree.
						_n.Add(o.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
						i++;
					}
				}
				// `ValueObj` is set last, so it points to this object whether the root node came
				// from the caller or was created here.
				_n.ValueObj = this;
				return _n;
			}
		}
	}
}
