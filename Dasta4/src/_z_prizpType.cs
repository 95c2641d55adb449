/*
 * Holds one record set with nine scalar attributes and a list of VETA child rows. It converts that
 * record set to and from XML, validates it, diffs and patches it, copies it and exports it to a
 * Node tree. Deserialize reads the attributes first and then the VETA children. Parse problems are
 * recorded on the XmlReaderEx instead of thrown, and the stream overload raises them together at
 * the end. Each property setter notifies only on a real change, and the VETA setter links every
 * row's __Parent back to this instance, including rows added to the list later. GetActions turns
 * the differences between two versions into actions, and ProcessDocumentAction applies one such
 * action by matching its path text.
 */
using obvaRel.Util;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading.Tasks;
using Xsd = obvaRel.Xsd;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;

namespace Dasta4 {
	using System.Runtime.Serialization;

	/// <summary> </summary>
	[DataContract(Name = "_z_prizpType", Namespace = "")]
	[Field(NodeUri = "_z_prizpType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class _z_prizpType: INativeSerializable, IValidatable, IVersioned<_z_prizpType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, ICloneable {

		/// <summary>
		/// Creates an empty VETA list before running defaults, so a new instance serializes and
		/// validates without a null list. Assigning through the property also attaches the
		/// ListChanged handler.
		/// </summary>
		public _z_prizpType() {
			VETA = new System.ComponentModel.BindingList<z_prizpVetaType>();
			InitDefaults();
		}

		/// <summary>
		/// Leaves VETA null and runs InitDefaults only when asked. GetActions uses this form with
		/// false to get a blank baseline to diff against.
		/// </summary>
		public _z_prizpType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Empty hook that derived types can override; the parameterless constructor always calls
		/// it, the other one only when initDefaults is true.
		/// </summary>
		public virtual void InitDefaults() {
		}

        /// <summary>
        /// Change notification.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invoke change notifications for composite or collection property.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
            // A subscriber that throws is caught and traced, so the setter that triggered it still
            // completes and NotifyListener below still runs.
            try {
                if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }

            // Runs whether or not PropertyChanged has subscribers.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

		/// <summary>
		/// This function serializes instance to XmlWriter.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			// Attributes are written before any child element, because an XmlWriter cannot add
			// attributes once element content has started. Date and time values go through
			// XmlConvertAtomic to get their text form.
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
			XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
			// String attributes are passed as they are; XmlUtil.WriteAttribute decides what
			// happens to a null value.
			XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
			XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
			XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
			XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
			XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
			XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
			XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
			// A null VETA writes no rows; otherwise each row becomes its own VETA element, in list
			// order.
			if (VETA != null)
				foreach (var o in VETA) {
					XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
				}
		}

		/// <summary>
		/// This function serializes instance to XmlWriter as an element.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			// Serialize writes only attributes and children, so this wrapper adds the start and
			// end tags named after the type around them.
			xw.WriteStartElement("_z_prizpType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// This function deserializes instance from XmlReader.
		/// </summary>
		public static _z_prizpType Deserialize(XmlReaderEx xr) {

			// The parameterless constructor makes VETA an empty list, which is what an empty
			// element leaves in place.
			var o = new _z_prizpType();

			// Every attribute is optional while parsing. xr.Try receives the assignment as a
			// callback, so a malformed value is recorded against the reader instead of ending the
			// parse. Required attributes that are missing are reported only by Validate.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
			if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
			if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
			if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
			// Moves the reader back from the attributes to the element node, so IsEmptyElement and
			// Depth describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Keeps the element's depth so the recovery loop below can skip forward to its
				// matching end tag.
				var _d = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps onto the first child node.
				xr.Read();
				{
					var list = new System.ComponentModel.BindingList<z_prizpVetaType>();
					// Consumes consecutive VETA elements in the empty namespace. The loop stops at
					// the first other node, for example the end tag or an unknown element.
					while (z_prizpVetaType.CanDeserialize(xr, "VETA", "")) {
						list.Add(z_prizpVetaType.Deserialize(xr));
					}
					// Assigning through the property sets each row's __Parent and hooks the list's
					// change events.
					o.VETA = list;
				}
				// Anything other than the end tag at this point is unexpected. It is recorded, and
				// the reader advances until it is back at the element's depth, which is its end
				// tag, so parsing of the siblings can continue.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) {
						XsdLineNr = 841,
						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
					});
					while (xr.Read() && xr.Depth != _d) ;
				}
			}
			else xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the empty element, so the reader rests on the node
			// after this element when the method returns.
			xr.Read();
			// Closes the parsing scope opened by ObjectParsingStart in either branch above.
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// This function deserializes instance from stream.
		/// </summary>
		public static _z_prizpType Deserialize(System.IO.Stream sr, String path = null) {
			// The optional path is handed to XmlReaderEx.Create together with the stream; the
			// reader is disposed when parsing ends.
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				_z_prizpType result = null;
				// An exception thrown while parsing is added to the problems the reader already
				// recorded. ThrowExceptionsIfAny then raises them together; if nothing was
				// recorded, the result is returned.
				try {
					result = Deserialize(xr);
					// If the reader has not reached the end of input after the root element, the
					// trailing content is reported as NotFullyParsedException.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception _ex) {
					xr.AddException(_ex);
				}
				xr.ThrowExceptionsIfAny();
				return result;
			}
		}

		/// <summary>
		/// Deserialize from string
		/// </summary>
		public static _z_prizpType Deserialize(string s) {
			// Encodes the string as UTF-8 bytes and parses it through the stream overload, so the
			// same error collection applies.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// This function deserializes instance from file specified by path.
		/// </summary>
		public static _z_prizpType DeserializeFromFile(String path) {
			// The file stream stays open only for the parse and is disposed afterwards.
			using (var fs = System.IO.File.OpenRead(path)) {
				return Deserialize(fs, null);
			}
		}

		/// <summary>
		/// Reads the whole file into memory asynchronously and then parses synchronously from that
		/// copy, so the file is closed before parsing begins.
		/// </summary>
		public static async Task<_z_prizpType> DeserializeFromFileAsync(String path) {
			using (var ms = new System.IO.MemoryStream()) {
				using (var fs = System.IO.File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				// CopyToAsync leaves the position at the end of the copy, and parsing from there
				// would read nothing, so the copy is rewound first.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// Checks whether XmlReader can deserialize desired element.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, String localName, String ns) {
			// Matches only element nodes with the exact local name and namespace. For example, a
			// closing VETA tag returns false because its node type is EndElement.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// Validates current instance. Current instance is expected to be the instance of type with the same name. Use with types originating from this XSD only.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// calledFromDerived skips the context's before and final callbacks, so a derived type
			// whose Validate also calls this method does not trigger them twice.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// For an anonymous call, the index comes from the context's running count of z_prizp
			// elements and is added to the path one-based. For example, path "root" with a
			// returned index of 0 gives "root/z_prizp[1]". Non-anonymous calls keep the path their
			// caller built.
			if (anonymous) {
				index = ctx.GetCountOfElementAndIncrement("z_prizp");
				path = (path == null ? "" : path + "/") + "z_prizp" + (index != null ? "[" + (index + 1) + "]" : "");
			}
			// Checks the rows first and then the attributes in declaration order. Violations
			// accumulate in ctx instead of stopping at the first one.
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
			// The instance and its final path go to the context once all generated checks have
			// run.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateVETA(ValidationContext ctx, string path = null) {
			// Each row is validated as non-anonymous with its own one-based path. For example, the
			// second row under "root/z_prizp[1]" gets "root/z_prizp[1]/VETA[2]" and index 1.
			if (VETA != null && VETA.Count() > 0) {
				int index = 0;
				foreach (IValidatable child in VETA) {
					child.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (index + 1) + "]", false, false, index++);
				}
			}
		}
		public void ValidateDat_gen(ValidationContext ctx, string path = null) {
			if (dat_gen == null)
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdLineNr = 869, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
		}
		/// <summary>
		/// cas_gen is required in the same way; any non-null time passes.
		/// </summary>
		public void ValidateCas_gen(ValidationContext ctx, string path = null) {
			if (cas_gen == null)
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdLineNr = 870, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
		}
		/// <summary>
		/// Required, with a length of 1 to 8. Null gives Required, "" gives MinLength and a
		/// 9-character value gives MaxLength.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
			if (ver_nclp != null) {
				if (ver_nclp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdLineNr = 871, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
				if (ver_nclp.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdLineNr = 871, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdLineNr = 871, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
		}
		/// <summary>
		/// Same rule as ver_nclp: required, 1 to 8 characters.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx, string path = null) {
			if (ver_ds != null) {
				if (ver_ds.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdLineNr = 872, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
				if (ver_ds.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdLineNr = 872, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdLineNr = 872, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
		}
		/// <summary>
		/// Optional, so null passes and only a present value is length checked (1 to 50); "" still
		/// fails MinLength.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null) {
			if (uzivatel != null) {
				if (uzivatel.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdLineNr = 873, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
				if (uzivatel.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdLineNr = 873, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
			}
		}
		/// <summary>
		/// Optional like uzivatel, with 1 to 50 characters when set.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null) {
			if (cis_klic != null) {
				if (cis_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdLineNr = 874, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
				if (cis_klic.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdLineNr = 874, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
			}
		}
		/// <summary>
		/// Optional, with 1 to 80 characters when set; e_vsname and e_vsverid below follow the same
		/// rule.
		/// </summary>
		public void ValidateE_vsid(ValidationContext ctx, string path = null) {
			if (e_vsid != null) {
				if (e_vsid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdLineNr = 875, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
				if (e_vsid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdLineNr = 875, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
			}
		}
		/// <summary>
		/// Optional, with 1 to 80 characters when set.
		/// </summary>
		public void ValidateE_vsname(ValidationContext ctx, string path = null) {
			if (e_vsname != null) {
				if (e_vsname.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdLineNr = 876, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
				if (e_vsname.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdLineNr = 876, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
			}
		}
		/// <summary>
		/// Optional, with 1 to 80 characters when set.
		/// </summary>
		public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
			if (e_vsverid != null) {
				if (e_vsverid.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdLineNr = 877, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
				if (e_vsverid.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdLineNr = 877, XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd" });
			}
		}

		#region Properties
        /// <summary>
        /// Marked NotMapped and XmlIgnore, and not written by Serialize, so Block is not carried
        /// through XML.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public BlockType Block { get; set; }

        /// <summary>
        /// Created lazily on first read, so the getter never returns null; there is no setter to
        /// replace it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
        AccessControl _AccessControl;

        /// <summary>
        /// Separate lazily created instance with the same behaviour as AccessControl.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Xml.Serialization.XmlIgnore]
        public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
        AccessControl _AccessControlPrev;

		/// <summary>
		/// Process partial update object.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			// A null path is treated as empty and matches no branch, so the action does nothing.
			// Paths are tested character by character after a length check, grouped by shared
			// first letters. For example, "cis_klic" passes the 'c' test, fails the 7-character
			// cas_gen test and matches the 8-character branch.
			var path = action.Path ?? "";
			if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A') {
				// For rows, ActionKind decides what happens. "insert" appends the action's values,
				// "update" applies ChildBlocks to the row with the matching key, and "delete"
				// removes that row. Rows are keyed by klic, with null treated as "". Other kinds
				// are ignored.
				if (action.ActionKind == "insert") {
					VETA.AddRange(action.GetValues<z_prizpVetaType>());


				} else if (action.ActionKind == "update") {
					UtilIVersioned.ApplyChanges<z_prizpVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, x => x.klic ?? ""));
				} else if (action.ActionKind == "delete") {
						var o = VETA.GetValue(action.Key, x => x.klic ?? "");
						VETA.Remove(o);
				}
			}
			 else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
				// Scalar actions read the first choice of action.Value. The date and time branches
				// take .Value of a nullable, so an action without a value there throws
				// InvalidOperationException.
				dat_gen = action.Value._choice_0.DateValue.Value;
			}
			 else if (path.Length >= 1 && path[0] == 'c') {
			 	// After the shared 'c', the length picks the field: 7 characters for cas_gen, 8
			 	// for cis_klic.
			 	if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n') {
					cas_gen = action.Value._choice_0.TimeValue.Value;
				}
				else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c') {
					cis_klic = action.Value._choice_0.StringValue;
				}
			}
			 else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') {
			 	if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p') {
					ver_nclp = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 6 && path[4] == 'd' && path[5] == 's') {
					ver_ds = action.Value._choice_0.StringValue;
				}
			}
			 else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l') {
				uzivatel = action.Value._choice_0.StringValue;
			}
			 else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's') {
			 	if (path.Length == 6 && path[4] == 'i' && path[5] == 'd') {
					e_vsid = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e') {
					e_vsname = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd') {
					e_vsverid = action.Value._choice_0.StringValue;
				}
			}
		}

		/// <summary>
		/// Get whole history changes of specific object.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {			
			// Casts the untyped argument; an object of another type throws InvalidCastException,
			// and null passes through as null.
			return GetActions(ctx, (_z_prizpType)newVersion);
		}

		/// <summary>
		/// Get whole history changes of specific object.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _z_prizpType newVersion) {	
			var actions = new List<DocumentAction>();
			var _z_prizp = this;
			// With no new version, this instance counts as newly created. A create action is
			// emitted, and then a diff from a blank instance (built without defaults) to this one
			// adds actions for every set field and row.
			if (newVersion == null) {
				_z_prizp = new _z_prizpType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(_z_prizp.GetActions(ctx, newVersion));
				return actions;
			}

			// VETA rows of the two versions are compared with klic as the key, with null treated
			// as "".
			actions.AddObjectCollectionUpdate(ctx, "VETA", _z_prizp.VETA, newVersion.VETA, x => x.klic ?? "");
			// Each scalar is compared with !=, which compares strings by value and treats a null
			// date or time as different from a set one. Each changed field produces one update
			// carrying the old and new values.
			if (_z_prizp.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", _z_prizp.dat_gen, newVersion.dat_gen);
			if (_z_prizp.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", _z_prizp.cas_gen, newVersion.cas_gen);
			if (_z_prizp.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", _z_prizp.ver_nclp, newVersion.ver_nclp);
			if (_z_prizp.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", _z_prizp.ver_ds, newVersion.ver_ds);
			if (_z_prizp.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", _z_prizp.uzivatel, newVersion.uzivatel);
			if (_z_prizp.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", _z_prizp.cis_klic, newVersion.cis_klic);
			if (_z_prizp.e_vsid != newVersion.e_vsid) actions.AddUpdate("e_vsid", _z_prizp.e_vsid, newVersion.e_vsid);
			if (_z_prizp.e_vsname != newVersion.e_vsname) actions.AddUpdate("e_vsname", _z_prizp.e_vsname, newVersion.e_vsname);
			if (_z_prizp.e_vsverid != newVersion.e_vsverid) actions.AddUpdate("e_vsverid", _z_prizp.e_vsverid, newVersion.e_vsverid);
			return actions;
		}

		/// <summary>
		/// Reference to separate records (rows).
		/// </summary>
		protected System.ComponentModel.BindingList<z_prizpVetaType> _VETA;
		
		/// <summary>
		/// Reference to separate records (rows).
		/// </summary>
		[Field(Label = "VETA", Optional = true, NodeUri = "_z_prizpType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "VETA")]
		[System.Xml.Serialization.XmlElement(ElementName = "VETA")]
		public System.ComponentModel.BindingList<z_prizpVetaType> VETA {
			get { return _VETA; }
		
			set {
				// Reassigning the same list instance does nothing, so no second ListChanged
				// handler is attached to it.
				if (value != this._VETA) {
					this._VETA = value;
					if (value != null) {
						foreach (var o in value) {
							// Rows already in the new list get this instance as their parent.
							o.__Parent = this;
						}
						// The handler keeps parent links correct for rows added later and forwards
						// every list change to NotifyListener as a VETA change. It captures value,
						// the list it was attached to.
						this._VETA.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => {
							// Added null items are skipped, so the parent assignment never
							// dereferences null.
							if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) {
								value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
						};
					}
					// Also raised when the list is set to null, once for each actual change.
					NotifyPropertyChanged("VETA");
				}
			}
		}

        /// <summary>
        /// Datum generování (3.2.2) 
        /// </summary>
        protected System.Nullable<AtomicTypes.Date> _dat_gen;
		/// <summary>
        /// Datum generování (3.2.2) 
        /// </summary>
		[Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_z_prizpType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "dat_gen")]
		public System.Nullable<AtomicTypes.Date> dat_gen {
			get {
				return _dat_gen;
			}
			set {
				// Nullable comparison: null against a date counts as a change, and equal dates
				// leave the field and listeners untouched.
				if (value != this._dat_gen) {
					this._dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}
		}

        /// <summary>
        /// Час генерування (3.2.3) 
        /// </summary>
        protected System.Nullable<AtomicTypes.Time> _cas_gen;
		/// <summary>
        /// Час генерування (3.2.3) 
        /// </summary>
		[Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_z_prizpType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "cas_gen")]
		public System.Nullable<AtomicTypes.Time> cas_gen {
			get {
				return _cas_gen;
			}
			set {
				// Same change check as dat_gen, applied to the nullable time.
				if (value != this._cas_gen) {
					this._cas_gen = value;
					NotifyPropertyChanged("cas_gen");
				}
			}
		}

        /// <summary>
        /// Версия Národního číselníku Dastapu (3.2.4) 
        /// </summary>
        protected string _ver_nclp;
		/// <summary>
        /// Версия Národního číselníku Dastapu (3.2.4) 
        /// </summary>
		[Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_z_prizpType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "ver_nclp")]
		[System.ComponentModel.DataAnnotations.MaxLength(8) ]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp") ]
		public string ver_nclp {
			get {
				return _ver_nclp;
			}
			set {
				// Strings compare by value, so assigning an equal string raises no notification.
				if (value != this._ver_nclp) {
					this._ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");
				}
			}
		}

        /// <summary>
        /// Версия Číselníku zpráv „Zprávy DASTA4” [11] (3.2.5) 
        /// </summary>
        protected string _ver_ds;
		/// <summary>
        /// Версия Číselníku zpráv „Zprávy DASTA4” [11] (3.2.5) 
        /// </summary>
		[Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_z_prizpType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "ver_ds")]
		[System.ComponentModel.DataAnnotations.MaxLength(8) ]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds") ]
		public string ver_ds {
			get {
				return _ver_ds;
			}
			set {
				// Same value-based change check as ver_nclp.
				if (value != this._ver_ds) {
					this._ver_ds = value;
					NotifyPropertyChanged("ver_ds");
				}
			}
		}

        /// <summary>
        /// uživatel (3.3.1) 
        /// </summary>
        protected string _uzivatel;
		/// <summary>
        /// uživatel (3.3.1) 
        /// </summary>
		[Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_z_prizpType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "uzivatel")]
		[System.ComponentModel.DataAnnotations.MaxLength(50) ]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel") ]
		public string uzivatel {
			get {
				return _uzivatel;
			}
			set {
				// Notifies only when the text actually differs, including a change to or from
				// null.
				if (value != this._uzivatel) {
					this._uzivatel = value;
					NotifyPropertyChanged("uzivatel");
				}
			}
		}

        /// <summary>
        /// Číslo odesílající instituce v rámci systému (3.3.2) 
        /// </summary>
        protected string _cis_klic;
		/// <summary>
        /// Číslo odesílající instituce v rámci systému (3.3.2) 
        /// </summary>
		[Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_z_prizpType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "cis_klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(50) ]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic") ]
		public string cis_klic {
			get {
				return _cis_klic;
			}
			set {
				// Same value-based change check as the other string attributes.
				if (value != this._cis_klic) {
					this._cis_klic = value;
					NotifyPropertyChanged("cis_klic");
				}
			}
		}

        /// <summary>
        /// Identifikace e-komponenty (3.3.3) 
        /// </summary>
        protected string _e_vsid;
		/// <summary>
        /// Identifikace e-komponenty (3.3.3) 
        /// </summary>
		[Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_prizpType:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "e_vsid")]
		[System.ComponentModel.DataAnnotations.MaxLength(80) ]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsid") ]
		public string e_vsid {
			get {
				return _e_vsid;
			}
			set {
				// Same value-based change check as the other string attributes.
				if (value != this._e_vsid) {
					this._e_vsid = value;
					NotifyPropertyChanged("e_vsid");
				}
			}
		}

        /// <summary>
        /// Jméno e-komponenty (3.3.4) 
        /// </summary>
        protected string _e_vsname;
		/// <summary>
        /// Jméno e-komponenty (3.3.4) 
        /// </summary>
		[Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_prizpType:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "e_vsname")]
		[System.ComponentModel.DataAnnotations.MaxLength(80) ]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsname") ]
		public string e_vsname {
			get {
				return _e_vsname;
			}
			set {
				// Same value-based change check as the other string attributes.
				if (value != this._e_vsname) {
					this._e_vsname = value;
					NotifyPropertyChanged("e_vsname");
				}
			}
		}

        /// <summary>
        /// Verze e-komponenty (3.3.5) 
        /// </summary>
        protected string _e_vsverid;
		/// <summary>
        /// Verze e-komponenty (3.3.5) 
        /// </summary>
		[Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_prizpType:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name = "e_vsverid")]
		[System.ComponentModel.DataAnnotations.MaxLength(80) ]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsverid") ]
		public string e_vsverid {
			get {
				return _e_vsverid;
			}
			set {
				// Same value-based change check as the other string attributes.
				if (value != this._e_vsverid) {
					this._e_vsverid = value;
					NotifyPropertyChanged("e_vsverid");
				}
			}
		}

		/// <summary>
		/// Reference to parent node.
		/// </summary>
        [Field(Required = true, Optional = false, NodeUri = "_z_prizpType:__Parent")]
        [DataMember(Name = "__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent { get; set; }

		#endregion


		/// <summary>
		/// Destination instance will copy nested values from this.
		/// </summary>
		public _z_prizpType CopyTo(_z_prizpType dest, MappingContext ctx) {
			// DestInstances holds destinations that have already been filled. If dest is already
			// in it, the copy stops and dest is returned as it is, which ends cycles and avoids
			// copying a shared object twice.
			if (!ctx.DestInstances.Add(dest)) return dest;
			// Scalars are copied first, then the rows.
			CopyToAtomic(dest);

			// Each row is copied into the instance that ctx.GetInstance supplies for it, so a row
			// reached twice maps to the same copy. A null or empty VETA leaves dest.VETA as it
			// was.
			if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<z_prizpVetaType>(o), ctx)).ToBindingList();



			// Notifies the context after this object's own fields and rows have been copied.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Returns deep copy of this instance.
		/// </summary>
		public object Clone() {
			// Starts from a fresh instance and a new mapping context, so the rows are copied too
			// and the clone shares no rows with this instance.
			var dest = new _z_prizpType();
			CopyTo(dest, new MappingContext());
			return dest;
		}

		/// <summary>
		/// Destination instance will copy values from this.
		/// </summary>
		public _z_prizpType CopyToAtomic(_z_prizpType dest) {

			// Assigns through the setters, so dest raises a change notification for each value
			// that differs from its own.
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

		/// <summary>
		/// Validates all keys in universally accessible collection, key value 
		/// has to be unique within the collection.
		/// </summary>
		public static void ValidateKeys() {
			// Checks each klic in Z_PRIZP against the sab_prizp_kod rules of anam_saType. One
			// instance is reused, with a new ValidationContext for each key, so each trace line
			// lists only that key's violations; nothing is thrown or returned.
			var o = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_saType();
			foreach (var i in DataProvider.CiselnikDs.Z_PRIZP.VETA) {
				// Clearing first leaves the collection holding only the current key.
				o.sab_prizp_kod.Clear();
				o.sab_prizp_kod.Add(i.klic);
				var ctx = new ValidationContext();
				o.ValidateSab_prizp_kod(ctx, null);
				// The trace line joins each violation's standalone message with ", " and ends with
				// the klic that caused it.
				if (ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sab_prizp_kod: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (Z_PRIZP.klic: " + i.klic + ")");
			}
		}

        /// <summary>
        /// The output is intended to be useful, not normalized.
        /// </summary>
        override public string ToString() {
            // Null values become "" and are dropped by the filter below. For example, with only
            // dat_gen and ver_ds set, the result is their two texts joined by ", ". Rows
            // contribute their own ToString output, joined first.
            var items = new string[] {
            (VETA == null ? "" : VETA.Select(o => o + "").Join(", ")),
            this.dat_gen + "",
            this.cas_gen + "",
            this.ver_nclp ?? "",
            this.ver_ds ?? "",
            this.uzivatel ?? "",
            this.cis_klic ?? "",
            this.e_vsid ?? "",
            this.e_vsname ?? "",
            this.e_vsverid ?? ""
            };

            return items.Where(o => o != "").Join(", ");
        }



		/// <summary>
		/// Export to a Node.
		/// </summary>
		public virtual Xsd.Node ToNode(Xsd.Node _n = null, Xsd.INodeMap ctx = null) {
			// Missing arguments get defaults: a new mapping context and a node named after the
			// type.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Xsd.Node() { Name = "_z_prizpType" };
			Xsd.Node t;
			// If this instance was already exported in this context, the earlier node's children
			// are copied into _n and the method returns. Shared or cyclic references therefore do
			// not recurse endlessly.
			if (ctx.TryGetNode(this, out t)) { _n.AddChildrenFromTypeNode(t); return _n; }
			// Registers this instance before its children are exported, so a nested reference back
			// to it hits the check above.
			ctx.AddNode(this, _n);
            // On a first visit, each required attribute always gets a node with MinOccurs 1, even
            // when null (Value ""). Optional attributes below get a node only when set, with
            // MinOccurs 0.
            _n.Add(new Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = this.dat_gen + "", ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = this.cas_gen + "", ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = this.ver_nclp ?? "", ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = this.ver_ds ?? "", ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if (this.uzivatel != null) _n.Add(new Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = this.uzivatel ?? "", ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (this.cis_klic != null) _n.Add(new Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = this.cis_klic ?? "", ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsid != null) _n.Add(new Xsd.Node() { Name = "e_vsid", Label = "e_vsid", Value = this.e_vsid ?? "", ValueObj = this.e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsname != null) _n.Add(new Xsd.Node() { Name = "e_vsname", Label = "e_vsname", Value = this.e_vsname ?? "", ValueObj = this.e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsverid != null) _n.Add(new Xsd.Node() { Name = "e_vsverid", Label = "e_vsverid", Value = this.e_vsverid ?? "", ValueObj = this.e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
			// A null VETA adds no row nodes.
			if (this.VETA != null) {
				var i = 0;
				// Only rows implementing ITree are exported, and each gets a zero-based Index that
				// counts only those rows.
				foreach (var o in this.VETA.OfType<ITree>()) {
					_n.Add(o.ToNode(new Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = i++, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
				}
			}
			// Points the finished node at this instance.
			_n.ValueObj = this;
			return _n;
		}
	}

}
