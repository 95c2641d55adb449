/*
 * Maps one XML element of the `_ezdrroleType` shape, made of nine attributes and a list of `VETA`
 * rows, to a change-notifying object and back. Deserialize reads attributes first and then the
 * child rows, collecting errors in the `XmlReaderEx` instead of throwing at once. Serialize writes
 * in the same order. Validate walks the rows and then the attributes, adding schema violations to
 * a shared context. GetActions and ProcessDocumentAction form a pair: the first diffs two versions
 * into path-keyed actions, the second applies one such action back onto an instance. Cloning and
 * ToNode both carry a context that records visited instances.
 */
using System;
using System.Numerics;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml.Schema;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using ValidationContext = obvaRel.Xsd.ValidationContext;
namespace Dasta4 {
using System = global::System;
	/// <summary>
	/// Definice struktury datového typu _ezdrroleType
	/// .NET class obsahující definici struktury datového typu _ezdrroleType
	/// </summary>
	[Field(NodeUri = "_ezdrroleType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"),]
	[DataContract(Name = "_ezdrroleType", Namespace = ""),]
	public class _ezdrroleType : INativeSerializable,IValidatable,IVersioned<_ezdrroleType>,IVersioned,IProcessActions,ITree,INotifyPropertyChanged,ICloneable {
		#region INotifyPropertyChanged
		/// <summary>
		/// Backing delegate for the PropertyChanged event; it is changed only through the
		/// compare-and-swap loops below.
		/// </summary>
		PropertyChangedEventHandler PropertyChangedEvent;
		public event PropertyChangedEventHandler PropertyChanged {
			// Lock-free subscribe. Read the current delegate, build a combined one, and swap it in
			// only if the field still holds what was read. If another thread changed it meanwhile,
			// CompareExchange returns that newer value and the loop retries from it. Example:
			// thread A reads h1 while thread B installs h2; A's swap fails, gets h2 back, and
			// combines onto h2 so B's handler is not lost.
			add {
				PropertyChangedEventHandler handler = PropertyChangedEvent;
				PropertyChangedEventHandler assumed;
				do {
					assumed = handler;
					PropertyChangedEventHandler desired = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, desired, assumed);
				} while (handler != assumed);
			}
			// Same retry loop as add, using Delegate.Remove. Removing a handler that is not
			// subscribed leaves the delegate unchanged, so the first swap succeeds.
			remove {
				PropertyChangedEventHandler handler = PropertyChangedEvent;
				PropertyChangedEventHandler assumed;
				do {
					assumed = handler;
					PropertyChangedEventHandler desired = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
					handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedEvent, desired, assumed);
				} while (handler != assumed);
			}
		}
		/// <summary>
		/// Raises PropertyChanged and then always calls TreeExtensions.NotifyListener. An exception
		/// from a subscriber is written to Trace and swallowed, so the tree listener still runs and
		/// the property setter that called this does not fail.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") { 
			try {
			if (PropertyChangedEvent != null) PropertyChangedEvent(this,new PropertyChangedEventArgs(propertyName));
			}catch (Exception _x) {
				Trace.WriteLine(_x.ToString());
			}
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion INotifyPropertyChanged
		/// <summary>
		/// Writes only attributes and child elements into an element the caller has already opened;
		/// SerializeAsElement supplies that element. Attributes must come before any VETA child,
		/// because an XmlWriter cannot add attributes once element content has started.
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
			// A null VETA list writes no rows. An empty list writes none either.
			if (VETA != null)
			foreach (INativeSerializable item in VETA) {
					XmlUtil.WriteSerializableElement(xw,item, "VETA", "");
			}
		}
		/// <summary>
		/// Opens an element named after the type in the empty namespace, writes its content, and
		/// closes it.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_ezdrroleType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		#region Constructors
		/// <summary>
		/// The default constructor starts with an empty VETA list, so callers can add rows without
		/// a null check. InitDefaults then runs on the fully prepared instance.
		/// </summary>
		public _ezdrroleType() {
			VETA = new BindingList<ezdrroleVetaType>();
			InitDefaults();
		}
		/// <summary>
		/// This constructor leaves VETA null. GetActions relies on it as a blank baseline, and
		/// defaults are applied only when asked for.
		/// </summary>
		public _ezdrroleType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		#endregion Constructors
		#region METHODS
		#region DESERIALIZATION
		/// <summary>
		/// Expects the reader to be on the element's start tag. It leaves the reader just past the
		/// end tag, or past the empty tag, so a parent's loop can continue. Each attribute parse
		/// goes through xr.Try with a schema path and a line reference. Missing attributes simply
		/// stay unset; Validate reports them later.
		/// </summary>
		public static _ezdrroleType Deserialize(XmlReaderEx xr) {
			const string path = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd";
			// The new instance already holds an empty VETA list. It is replaced below whenever the
			// element has content.
			var o = new _ezdrroleType();
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>o.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString()),path,869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>o.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString()),path,870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(),path,871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>o.ver_ds = xr.ReadContentAsString(),path,872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>o.uzivatel = xr.ReadContentAsString(),path,873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>o.cis_klic = xr.ReadContentAsString(),path,874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(()=>o.e_vsid = xr.ReadContentAsString(),path,875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(()=>o.e_vsname = xr.ReadContentAsString(),path,876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=>o.e_vsverid = xr.ReadContentAsString(),path,877);
			// Returns from the last attribute to the element node. IsEmptyElement and Depth below
			// then describe the element itself and not an attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
			// Remembers the element's depth. After unexpected content, reading stops when the
			// reader is back at this depth, which is the element's own end tag.
			var d = xr.Depth;
				xr.ObjectParsingStart(o);
			xr.Read();
				BindingList<ezdrroleVetaType> array1 = new BindingList<ezdrroleVetaType>();
			// Takes consecutive VETA children in the empty namespace. The first node that is not
			// such an element ends the loop, whether it is the end tag or unexpected content.
			while (ezdrroleVetaType.CanDeserialize(xr, "VETA", "")) {
				array1.Add(ezdrroleVetaType.Deserialize(xr));
			}
			o.VETA = array1;
			
				// Anything other than the end tag at this point is recorded as an
				// UnexpectedNodeException. The loop then skips the remaining content, so one stray
				// node does not derail parsing of the parent.
				if (xr.NodeType!=XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath=path, XsdLineNr=202 });
				
			while (xr.Read() && xr.Depth!=d) {}
				}
			} else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the empty element, before the parse is marked
			// finished.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Top-level entry point. Any exception thrown during parsing is added to the reader's
		/// collected errors instead of escaping directly. Content left after the root element is
		/// reported as NotFullyParsedException. ThrowExceptionsIfAny then decides whether the
		/// collected errors surface, before the object is returned.
		/// </summary>
		public static _ezdrroleType Deserialize(Stream sr, string path = null) {
			using (var xmlReaderEx = XmlReaderEx.Create(sr, null, path)) {

				_ezdrroleType o = null;
                try {
				    o = Deserialize(xmlReaderEx);
					if (!xmlReaderEx.EOF) xmlReaderEx.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xmlReaderEx));
				} catch(Exception x) {
						xmlReaderEx.AddException(x);
				}
				xmlReaderEx.ThrowExceptionsIfAny();                
				return o;
			}                
		}
		/// <summary>
		/// Encodes the text as UTF-8 bytes and parses them as a stream.
		/// </summary>
		public static _ezdrroleType Deserialize(string s) {
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		/// <summary>
		/// The file stream stays open until parsing has finished, and is closed afterwards even if
		/// parsing throws.
		/// </summary>
		public static _ezdrroleType DeserializeFromFile(string path) {
			using (var fs=File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}
		/// <summary>
		/// Only the file copy is asynchronous. The whole file is buffered into memory, rewound to
		/// position 0, and then parsed synchronously.
		/// </summary>
		public static async Task<_ezdrroleType> DeserializeFromFileAsync(string path) {
			using (MemoryStream ms = new MemoryStream()) {
				using (FileStream sourceStream = File.OpenRead(path)) {
					await sourceStream.CopyToAsync(ms);
				}
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		/// <summary>
		/// Matches only an element node with exactly this local name and namespace. The element
		/// types, whitespace and end tags all fail the test, which is how the VETA loop in
		/// Deserialize stops.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		#endregion DESERIALIZATION

		#region VALIDATION
		/// <summary>
		/// When anonymous, the path gets an `ezdrrole` segment with a one-based index from the
		/// context's counter. Example: path "root" with a counter value of 0 gives
		/// "root/ezdrrole[1]"; a null counter value gives no bracket. calledFromDerived suppresses
		/// the before and after context hooks, so a derived validator can wrap this one without
		/// firing them twice.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("ezdrrole");
				path = (path == null ? "" : path + "/") + "ezdrrole" + (index == null ? "" : "[" + (index + 1) + "]");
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
		/// Each row is validated with anonymous set to false. The "VETA[n]" path built here, with n
		/// one-based, is therefore kept as is, while the index passed along stays zero-based. A
		/// null or empty list yields no violations.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null) {
			if (VETA != null  && VETA.Count() > 0) {
				var index = 0;
				foreach (IValidatable item in VETA) {
					item.Validate(ctx, (path==null ? "" : path + "/")+"VETA["+(index+1)+"]", false, false, index);
					index++;
				}
			}}
		public void ValidateDat_gen(ValidationContext ctx, string path = null) {
			if (dat_gen != null) {
			} else ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=869 });
		}
		/// <summary>
		/// Presence check only, the same as dat_gen.
		/// </summary>
		public void ValidateCas_gen(ValidationContext ctx, string path = null) {
			if (cas_gen != null) {
			} else ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=870 });
		}
		/// <summary>
		/// A required string. Null gives Required. Otherwise the length must be 1 to 8, so an empty
		/// string gives MinLength with length 0, and a nine-character value gives MaxLength.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
			if (ver_nclp != null) {
				if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length,ver_nclp) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871 });
				if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length,ver_nclp) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871 });
			} else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871 });
		}
		/// <summary>
		/// Same rule as ver_nclp: required, length 1 to 8.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx, string path = null) {
			if (ver_ds != null) {
				if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length,ver_ds) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872 });
				if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length,ver_ds) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872 });
			} else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872 });
		}
		/// <summary>
		/// Optional: null produces no violation. A value that is present must have 1 to 50
		/// characters.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null) {
			if (uzivatel != null) {
				if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length,uzivatel) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=873 });
				if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length,uzivatel) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=873 });
			}
		}
		/// <summary>
		/// Optional, with a length of 1 to 50 when present.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null) {
			if (cis_klic != null) {
				if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length,cis_klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=874 });
				if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length,cis_klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=874 });
			}
		}
		/// <summary>
		/// Optional, with a length of 1 to 80 when present. e_vsname and e_vsverid below follow the
		/// same rule.
		/// </summary>
		public void ValidateE_vsid(ValidationContext ctx, string path = null) {
			if (e_vsid != null) {
				if (e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length,e_vsid) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=875 });
				if (e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length,e_vsid) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=875 });
			}
		}
		public void ValidateE_vsname(ValidationContext ctx, string path = null) {
			if (e_vsname != null) {
				if (e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length,e_vsname) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=876 });
				if (e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length,e_vsname) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=876 });
			}
		}
		public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
			if (e_vsverid != null) {
				if (e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length,e_vsverid) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=877 });
				if (e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length,e_vsverid) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=877 });
			}
		}
		#endregion VALIDATION
		#region ACTIONS
		/// <summary>
		/// Kept out of XML serialization and out of the data mapping. Nothing in this class reads
		/// or sets it.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public BlockType Block { get; set; }
		
		/// <summary>
		/// Created on first read and then reused, so the getter never returns null. There is no
		/// setter.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl
		{
			get
			{
				return _AccessControl ?? (_AccessControl = new AccessControl());
			}
		}
		
		/// <summary>
		/// Lazily created in the same way as AccessControl, and held in its own separate instance.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev
		{
			get
			{
				return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
			}
		}
		/// <summary>
		/// Applies one action by matching its path character by character against the field names.
		/// A null path is treated as empty and, like any unknown path, does nothing. For VETA, rows
		/// are located by the composite key klic + " " + nazev. Example: klic "A1" with nazev "X"
		/// gives the key "A1 X". This is the same key that GetActions uses.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			var p = action.Path ?? "";
			// Exactly "VETA". The action kind then chooses between inserting rows, applying
			// changes to the matched row, and removing the matched row.
			if (p.Length == 4 && p[0] == 'V' && p[1] == 'E' && p[2] == 'T' && p[3] == 'A') {
				if (action.ActionKind == "insert") {
					VETA.AddRange(action.GetValues<ezdrroleVetaType>());
				}
				else if (action.ActionKind == "update") {
					action.ChildBlocks.ApplyChanges<ezdrroleVetaType>(VETA.GetValue(action.Key, x => x.klic + " " + x.nazev));
				}
				else if (action.ActionKind == "delete") {
					var ch = VETA.GetValue(action.Key, x => x.klic + " " + x.nazev);
					VETA.Remove(ch);
				}
			} else
			if (p.Length == 7 && p[0] == 'd' && p[1] == 'a' && p[2] == 't' && p[3] == '_' && p[4] == 'g' && p[5] == 'e' && p[6] == 'n') {
				// Scalar updates read the value from the action's first choice. The date and time
				// fields take the typed value from it; the string fields take StringValue.
				dat_gen = action.Value._choice_0.DateValue.Value;
			} else
			if (p.Length >= 1 && p[0] == 'c') {
				if (p.Length == 7 && p[1] == 'a' && p[2] == 's' && p[3] == '_' && p[4] == 'g' && p[5] == 'e' && p[6] == 'n') {
					cas_gen = action.Value._choice_0.TimeValue.Value;
				} else
				if (p.Length == 8 && p[1] == 'i' && p[2] == 's' && p[3] == '_' && p[4] == 'k' && p[5] == 'l' && p[6] == 'i' && p[7] == 'c') {
					cis_klic = action.Value._choice_0.StringValue;
				}
			} else
			if (p.Length >= 4 && p[0] == 'v' && p[1] == 'e' && p[2] == 'r' && p[3] == '_') {
				if (p.Length == 8 && p[4] == 'n' && p[5] == 'c' && p[6] == 'l' && p[7] == 'p') {
					ver_nclp = action.Value._choice_0.StringValue;
				} else
				if (p.Length == 6 && p[4] == 'd' && p[5] == 's') {
					ver_ds = action.Value._choice_0.StringValue;
				}
			} else
			if (p.Length == 8 && p[0] == 'u' && p[1] == 'z' && p[2] == 'i' && p[3] == 'v' && p[4] == 'a' && p[5] == 't' && p[6] == 'e' && p[7] == 'l') {
				uzivatel = action.Value._choice_0.StringValue;
			} else
			if (p.Length >= 4 && p[0] == 'e' && p[1] == '_' && p[2] == 'v' && p[3] == 's') {
				if (p.Length == 6 && p[4] == 'i' && p[5] == 'd') {
					e_vsid = action.Value._choice_0.StringValue;
				} else
				if (p.Length == 8 && p[4] == 'n' && p[5] == 'a' && p[6] == 'm' && p[7] == 'e') {
					e_vsname = action.Value._choice_0.StringValue;
				} else
				if (p.Length == 9 && p[4] == 'v' && p[5] == 'e' && p[6] == 'r' && p[7] == 'i' && p[8] == 'd') {
					e_vsverid = action.Value._choice_0.StringValue;
				}
			}

		}
		/// <summary>
		/// Untyped overload. The cast throws InvalidCastException when the object is of another
		/// type; a null object passes through as null.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {return GetActions(ctx, (_ezdrroleType) newVersion);}
		/// <summary>
		/// A null newVersion means this instance is new. The method emits a create action and then
		/// diffs a blank instance, which has a null VETA and no defaults, against this one. Every
		/// field that is set then appears as an update. Otherwise it compares the rows by key and
		/// each attribute with !=, which for strings compares text rather than references.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _ezdrroleType newVersion) {
			var da = new List<DocumentAction>();
			var oldVersion = this;
			if (newVersion==null) {
				oldVersion = new _ezdrroleType(false);
				newVersion = this;
				da.AddCreateAction(this);
				da.AddRange(oldVersion.GetActions(ctx, newVersion));
			} else {
			// Rows are matched by the key klic + " " + nazev. Changing either part of a row
			// therefore appears as a different row and not as an edit of the same one.
			da.AddObjectCollectionUpdate<ezdrroleVetaType,string>(ctx, "VETA", oldVersion.VETA,newVersion.VETA, x => x.klic + " " + x.nazev);
			if (oldVersion.dat_gen != newVersion.dat_gen) da.AddUpdate("dat_gen", oldVersion.dat_gen,newVersion.dat_gen);
			if (oldVersion.cas_gen != newVersion.cas_gen) da.AddUpdate("cas_gen", oldVersion.cas_gen,newVersion.cas_gen);
			if (oldVersion.ver_nclp != newVersion.ver_nclp) da.AddUpdate("ver_nclp", oldVersion.ver_nclp,newVersion.ver_nclp);
			if (oldVersion.ver_ds != newVersion.ver_ds) da.AddUpdate("ver_ds", oldVersion.ver_ds,newVersion.ver_ds);
			if (oldVersion.uzivatel != newVersion.uzivatel) da.AddUpdate("uzivatel", oldVersion.uzivatel,newVersion.uzivatel);
			if (oldVersion.cis_klic != newVersion.cis_klic) da.AddUpdate("cis_klic", oldVersion.cis_klic,newVersion.cis_klic);
			if (oldVersion.e_vsid != newVersion.e_vsid) da.AddUpdate("e_vsid", oldVersion.e_vsid,newVersion.e_vsid);
			if (oldVersion.e_vsname != newVersion.e_vsname) da.AddUpdate("e_vsname", oldVersion.e_vsname,newVersion.e_vsname);
			if (oldVersion.e_vsverid != newVersion.e_vsverid) da.AddUpdate("e_vsverid", oldVersion.e_vsverid,newVersion.e_vsverid);
				
			}
			return da;
		}
		#endregion ACTIONS
		#endregion METHODS
		#region FIELDS
		/// <summary>
		/// Backing field for the lazily created AccessControl.
		/// </summary>
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		/// <summary>
		/// Backing fields for the properties below. Subclasses can reach them without triggering
		/// change notification.
		/// </summary>
		protected BindingList<ezdrroleVetaType> _VETA;
		protected System.Nullable<AtomicTypes.Date> _dat_gen;
		protected System.Nullable<AtomicTypes.Time> _cas_gen;
		protected String _ver_nclp;
		protected String _ver_ds;
		protected String _uzivatel;
		protected String _cis_klic;
		protected String _e_vsid;
		protected String _e_vsname;
		protected String _e_vsverid;
		#endregion FIELDS
		#region PROPERTIES
		/// <summary>
		/// Optional list of rows, serialized as repeated VETA elements.
		/// </summary>
		[DataMember(Name="VETA")][Field(Label="VETA",Optional=true,NodeUri="_ezdrroleType:VETA",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")][XmlElement(ElementName="VETA")]
		public BindingList<ezdrroleVetaType> VETA {
			get {
				return _VETA;
			}
			// A new list reference adopts its items by setting their __Parent to this instance. It
			// also subscribes to the list's ListChanged event, so later additions are parented too
			// and any change notifies the tree listener. Assigning null skips both steps but still
			// raises PropertyChanged. Assigning the same list again does nothing.
			set {
				if (value!=_VETA) {
					_VETA = value;
					if (value != null) {
						foreach (ezdrroleVetaType o in value) {
							o.__Parent=this;
						}
					VETA.ListChanged+= (sender, e) => {
						if (e.ListChangedType==ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
							VETA[e.NewIndex].__Parent = this;
						} TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("VETA"));
					};
					}
					NotifyPropertyChanged("VETA");
				}
			}
		}
		/// <summary>
		/// Required attribute, checked by ValidateDat_gen. The nullable type lets "missing" be
		/// represented until validation runs.
		/// </summary>
		[DataMember(Name="dat_gen")][Field(Label="dat_gen",Required=true,Optional=false,NodeUri="_ezdrroleType:dat_gen",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public System.Nullable<AtomicTypes.Date> dat_gen {
			get {
				return _dat_gen;
			}
			set {
				// Setters below raise PropertyChanged only when the value actually differs.
				// Re-assigning an equal value is silent.
				if (value!=_dat_gen) {
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}
		}
		/// <summary>
		/// Required attribute; the nullable type lets it stay unset until validation reports it.
		/// </summary>
		[DataMember(Name="cas_gen")][Field(Label="cas_gen",Required=true,Optional=false,NodeUri="_ezdrroleType:cas_gen",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		public System.Nullable<AtomicTypes.Time> cas_gen {
			get {
				return _cas_gen;
			}
			set {
				if (value!=_cas_gen) {
					_cas_gen = value;
					NotifyPropertyChanged("cas_gen");
				}
			}
		}
		/// <summary>
		/// Required, with a length of 1 to 8. The MaxLength attribute repeats the upper bound for
		/// data-annotation consumers.
		/// </summary>
		[DataMember(Name="ver_nclp")][Field(Label="ver_nclp",MinLength=1,MaxLength=8,Required=true,Optional=false,NodeUri="_ezdrroleType:ver_nclp",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]	[XmlAttribute(AttributeName="ver_nclp")]	[MaxLength(8)]
		public String ver_nclp {
			get {
				return _ver_nclp;
			}
			set {
				if (value!=_ver_nclp) {
					_ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");
				}
			}
		}
		[DataMember(Name="ver_ds")][Field(Label="ver_ds",MinLength=1,MaxLength=8,Required=true,Optional=false,NodeUri="_ezdrroleType:ver_ds",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]	[XmlAttribute(AttributeName="ver_ds")]	[MaxLength(8)]
		public String ver_ds {
			get {
				return _ver_ds;
			}
			set {
				if (value!=_ver_ds) {
					_ver_ds = value;
					NotifyPropertyChanged("ver_ds");
				}
			}
		}
		/// <summary>
		/// Optional, with a length of 1 to 50 when present.
		/// </summary>
		[DataMember(Name="uzivatel")][Field(Label="uzivatel",MinLength=1,MaxLength=50,Optional=true,NodeUri="_ezdrroleType:uzivatel",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]	[XmlAttribute(AttributeName="uzivatel")]	[MaxLength(50)]
		public String uzivatel {
			get {
				return _uzivatel;
			}
			set {
				if (value!=_uzivatel) {
					_uzivatel = value;
					NotifyPropertyChanged("uzivatel");
				}
			}
		}
		[DataMember(Name="cis_klic")][Field(Label="cis_klic",MinLength=1,MaxLength=50,Optional=true,NodeUri="_ezdrroleType:cis_klic",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]	[XmlAttribute(AttributeName="cis_klic")]	[MaxLength(50)]
		public String cis_klic {
			get {
				return _cis_klic;
			}
			set {
				if (value!=_cis_klic) {
					_cis_klic = value;
					NotifyPropertyChanged("cis_klic");
				}
			}
		}
		/// <summary>
		/// Optional, with a length of 1 to 80 when present.
		/// </summary>
		[DataMember(Name="e_vsid")][Field(Label="e_vsid",MinLength=1,MaxLength=80,Optional=true,NodeUri="_ezdrroleType:e_vsid",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]	[XmlAttribute(AttributeName="e_vsid")]	[MaxLength(80)]
		public String e_vsid {
			get {
				return _e_vsid;
			}
			set {
				if (value!=_e_vsid) {
					_e_vsid = value;
					NotifyPropertyChanged("e_vsid");
				}
			}
		}
		[DataMember(Name="e_vsname")][Field(Label="e_vsname",MinLength=1,MaxLength=80,Optional=true,NodeUri="_ezdrroleType:e_vsname",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]	[XmlAttribute(AttributeName="e_vsname")]	[MaxLength(80)]
		public String e_vsname {
			get {
				return _e_vsname;
			}
			set {
				if (value!=_e_vsname) {
					_e_vsname = value;
					NotifyPropertyChanged("e_vsname");
				}
			}
		}
		[DataMember(Name="e_vsverid")][Field(Label="e_vsverid",MinLength=1,MaxLength=80,Optional=true,NodeUri="_ezdrroleType:e_vsverid",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]	[XmlAttribute(AttributeName="e_vsverid")]	[MaxLength(80)]
		public String e_vsverid {
			get {
				return _e_vsverid;
			}
			set {
				if (value!=_e_vsverid) {
					_e_vsverid = value;
					NotifyPropertyChanged("e_vsverid");
				}
			}
		}
		/// <summary>
		/// Back-reference to the owning object. The parent's VETA setter assigns it, and setting it
		/// raises no change notification.
		/// </summary>
		private Object ___Parent;
		[NotMapped]
		[XmlIgnore]
		[DataMember(Name="__Parent")][XmlElement(ElementName="__Parent")][Field(Required=true,Optional=false,NodeUri="_ezdrroleType:__Parent")]
		public Object __Parent {
			get {
				return ___Parent;
			}
			set {
				___Parent = value;
			}
		}
		#endregion PROPERTIES
		#region INITDEFAULTS
		/// <summary>
		/// Empty hook. It is virtual so that subclasses can supply defaults, which the
		/// parameterless constructor or the constructor called with true applies.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		#endregion INITDEFAULTS
		#region Cloning
		/// <summary>
		/// The first statement stops the copy when the context already holds dest, which keeps a
		/// shared or cyclic graph from being copied twice. Rows are deep-copied through
		/// ctx.GetInstance, so a source row that appears more than once maps to one destination
		/// instance. When the source VETA is null or empty, dest keeps whatever list it already
		/// had.
		/// </summary>
		public _ezdrroleType CopyTo(_ezdrroleType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<ezdrroleVetaType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// A new destination with an empty list and a fresh context. The result is a deep copy of
		/// the rows, not a copy that shares them.
		/// </summary>
		public Object Clone() {
			return CopyTo(new _ezdrroleType(),new MappingContext());
		}
		/// <summary>
		/// Copies only the scalar attributes. It does so through the setters, so dest raises
		/// PropertyChanged for each value that differs.
		/// </summary>
		public _ezdrroleType CopyToAtomic(_ezdrroleType dest) {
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
		#endregion Cloning
		/// <summary>
		/// Goes over every row of the EZDRROLE list from DataProvider.CiselnikDs six times. Each
		/// klic or nazev is assigned to role_klic or role_text on a reused instance of one of three
		/// other types, and that type's validator runs against a fresh context. Any violations are
		/// written to Trace together with the offending key or name; nothing is thrown or returned.
		/// </summary>
		public static void ValidateKeys() {
			var ed4 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType();
			foreach (ezdrroleVetaType item in DataProvider.CiselnikDs.EZDRROLE.VETA) {
			var o = item;
        
			ed4.role_klic = o.klic;
			var ctx = new ValidationContext();
			ed4.ValidateRole_klic(ctx,null);
			if(ctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_type:garant_datType:role_klic: "+ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ")+" (EZDRROLE.klic: "+o.klic+")");
			}
		
			var ed4Text = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType();
			foreach (ezdrroleVetaType item in DataProvider.CiselnikDs.EZDRROLE.VETA) {
			var o = item;
        
			ed4Text.role_text = o.nazev;
			var ctx = new ValidationContext();
			ed4Text.ValidateRole_text(ctx,null);
			if(ctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_type:garant_datType:role_text: "+ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ")+" (EZDRROLE.nazev: "+o.nazev+")");
			}
		
			var ed4bo = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType();
			foreach (ezdrroleVetaType item in DataProvider.CiselnikDs.EZDRROLE.VETA) {
			var o = item;
        
			ed4bo.role_klic = o.klic;
			var ctx = new ValidationContext();
			ed4bo.ValidateRole_klic(ctx,null);
			if(ctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_type:autorType:role_klic: "+ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ")+" (EZDRROLE.klic: "+o.klic+")");
			}
		
			var ed4boText = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType();
			foreach (ezdrroleVetaType item in DataProvider.CiselnikDs.EZDRROLE.VETA) {
			var o = item;
        
			ed4boText.role_text = o.nazev;
			var ctx = new ValidationContext();
			ed4boText.ValidateRole_text(ctx,null);
			if(ctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_type:autorType:role_text: "+ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ")+" (EZDRROLE.nazev: "+o.nazev+")");
			}
		
			var ed4ip = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType();
			foreach (ezdrroleVetaType item in DataProvider.CiselnikDs.EZDRROLE.VETA) {
			var o = item;
        
			ed4ip.role_klic = o.klic;
			var ctx = new ValidationContext();
			ed4ip.ValidateRole_klic(ctx,null);
			if(ctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:role_klic: "+ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ")+" (EZDRROLE.klic: "+o.klic+")");
			}
		
			var ed4ipText = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.pracovnikType();
			foreach (ezdrroleVetaType item in DataProvider.CiselnikDs.EZDRROLE.VETA) {
			var o = item;
        
			ed4ipText.role_text = o.nazev;
			var ctx = new ValidationContext();
			ed4ipText.ValidateRole_text(ctx,null);
			if(ctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:pracovnikType:role_text: "+ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ")+" (EZDRROLE.nazev: "+o.nazev+")");
			}
		
		}
		/// <summary>
		/// Joins the rows and the attributes with ", " and drops the parts that are empty. An unset
		/// date or time becomes "" through the +"" conversion, so it is dropped as well.
		/// </summary>
		public override string ToString() {
			var a = new string[]{VETA == null ? "" : VETA.Select(o => ""+o).Join(", "),dat_gen+"",cas_gen+"",ver_nclp??"",ver_ds??"",uzivatel??"",cis_klic??"",e_vsid??"",e_vsname??"",e_vsverid??""};
			return a.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Both arguments are optional. A fresh context and a root node named after the type are
		/// created when they are not supplied.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() {  Name = "_ezdrroleType" };
			Node type;
			// The context memoizes instances. When this instance was mapped before, its existing
			// children are added to the new node instead of being built again, which also stops
			// recursion on cycles.
			if (ctx.TryGetNode(this, out type))
			{
				_n.AddChildrenFromTypeNode(type);
				return _n;
			}
			else ctx.AddNode(this, _n);
			// The four required attributes are always added, even when unset, with MinOccurs 1.
			// The optional ones are added only when they are non-null.
			_n.Add(new Node { Name = "dat_gen", Label = "dat_gen", Value = dat_gen+"", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "cas_gen", Label = "cas_gen", Value = cas_gen+"", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			if(uzivatel!=null)_n.Add(new Node { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if(cis_klic!=null)_n.Add(new Node { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			if(e_vsid!=null)_n.Add(new Node { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
			if(e_vsname!=null)_n.Add(new Node { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
			if(e_vsverid!=null)_n.Add(new Node { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
			// Each row becomes a child node carrying its zero-based position. OfType skips null
			// entries and any rows that do not implement ITree, and the index counts only the rows
			// that are mapped.
			if(VETA!=null) {
				var index = 0;
				foreach (var o in VETA.OfType<ITree>()) {
					_n.Add(o.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = o, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					index++;
				}
			}
			_n.ValueObj = this;
			return _n;
		}


	}
}
