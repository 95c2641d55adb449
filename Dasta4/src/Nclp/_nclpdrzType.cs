#pragma warning disable 1591
#pragma warning disable 2023

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;


namespace Dasta4.Nclp {

	/// <summary>
	///		string, Trace jen
	/// </summary>
	[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd",NodeUri="_nclpdrzType")]
	[DataContract(Namespace="",Name="_nclpdrzType")]
	public /* partial */ class _nclpdrzType : INativeSerializable, IValidatable, IVersioned<_nclpdrzType>, IProcessActions, ITree, INotifyPropertyChanged {
		public _nclpdrzType() {
			/* override_template: Ctor end */
			VETA = new System.ComponentModel.BindingList<nclpdrzVetaType>();
			InitDefaults();
		}

		/// <summary>
		/// Skips the list allocation as well as the defaults, so VETA stays null until assigned;
		/// Serialize, Validate and ToNode each check VETA for null before use.
		/// </summary>
		public _nclpdrzType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		///		Prida defaultni hodnotu do nepovinnych atributu pseudo-nodu
		/// </summary>
		public virtual void InitDefaults() {
		}

		/* override_template: Custom code */
		[field: NonSerialized]
		event PropertyChangedEventHandler PropertyChangedImpl;

		public event PropertyChangedEventHandler PropertyChanged {
			add {
				PropertyChangedEventHandler handler = PropertyChangedImpl;
				PropertyChangedEventHandler newHandler;
				// Lock-free subscribe: retry until no other thread has swapped the delegate
				// between the read and the CompareExchange, so concurrent adds are never lost.
				do {
					newHandler = handler;
					PropertyChangedEventHandler newHandlerToAdd = (PropertyChangedEventHandler) Delegate.Combine(newHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedImpl, newHandlerToAdd, newHandler);
				} while (handler != newHandler);
			}
			remove {
				PropertyChangedEventHandler handler = PropertyChangedImpl;
				PropertyChangedEventHandler newHandler;
				// Same retry loop as add; Delegate.Remove returns null once the last handler is
				// gone, which NotifyPropertyChanged treats as no subscribers.
				do {
					newHandler = handler;
					PropertyChangedEventHandler newHandlerToRemove = (PropertyChangedEventHandler) Delegate.Remove(newHandler, value);
					handler = System.Threading.Interlocked.CompareExchange(ref PropertyChangedImpl, newHandlerToRemove, newHandler);
				} while (handler != newHandler);
			}
		}

		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			// A throwing subscriber is only traced, so a UI handler fault cannot abort the setter
			// that raised the event.
			try {
				if (PropertyChangedImpl != null) {
					PropertyChangedImpl(this, new PropertyChangedEventArgs(propertyName));
				}
			} catch (Exception exc) {
				Trace.WriteLine(exc.ToString());
			}
			// Runs even when the event had no subscribers or a subscriber threw.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/* override_template: Custom code */

		/// <summary>
		///		Ztahrne atributy pseudo-nodu do XmlWriter, elementy uzlu by mely byt zapisany v override metode
		/// </summary>
		/// <param name="xw">Misto, kde se ma serializovat</param>
		public virtual void Serialize(XmlWriter xw) {
			// Attributes must be written before any child element; XmlWriter rejects attributes
			// once element content has started.
			xw.WriteAttribute(/* dattype: */XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
			xw.WriteAttribute(/* dattype: */XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
			xw.WriteAttribute(/* dattype: */ver_nclp, "ver_nclp", "");
			xw.WriteAttribute(/* dattype: */ver_ds, "ver_ds", "");
			xw.WriteAttribute(/* dattype: */uzivatel, "uzivatel", "");
			xw.WriteAttribute(/* dattype: */cis_klic, "cis_klic", "");
			// Each record is written as its own VETA element in list order; a null list writes no
			// elements.
			if (VETA != null) {
				foreach(INativeSerializable item in VETA) {
					xw.WriteSerializableElement(item, "VETA", "");
				}
			}
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("_nclpdrzType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		///		Nacte XmlReader jako novou instanci tridy
		/// </summary>
		/// <param name="xr">XmlReader cteny metodou <see cref="_nclpdrzType.Deserialize(Stream)"/></param>
		/// <returns>Pseudo-node</returns>
		public static _nclpdrzType Deserialize(XmlReaderEx xr) {
			// The parameterless constructor is used, so VETA starts as an empty list and is
			// replaced below only when the element has content.
			var o = new _nclpdrzType();
			/* policko 'C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd':428 */
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
			/* policko 'C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd':429 */
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
			/* policko 'C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd':430 */
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
			/* policko 'C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd':431 */
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
			/* policko 'C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd':432 */
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
			/* policko 'C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd':433 */
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);

			// Returns from the attribute node to the element so IsEmptyElement and Depth refer to
			// the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				var startDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				/* property: */// C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd:427
				var VETA = new BindingList<nclpdrzVetaType>();
				// Reads consecutive VETA elements only; the first element with another name ends
				// the list.
				while (nclpdrzVetaType.CanDeserialize(xr, "VETA", "")) {
					/* foreach: */VETA.Add(nclpdrzVetaType.Deserialize(xr));
				}
				o.VETA = VETA;
				// nextelement Will be done by .Deserialize()
				if (xr.NodeType != XmlNodeType.EndElement) {
					while (xr.Read() && xr.Depth != startDepth) { /* nop */ }
				}
			} else
				xr.ObjectParsingStart(o);
			// Consumes the end tag (or the empty element), leaving the reader on the next sibling
			// for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);

			return o;
		}

		/// <summary>
		///		Deserializes XML from a provided stream. Then pseudo-node is asigned the values from the XML.
		/// </summary>
		/// <param name="sr">Stream to decode XML from.</param>
		/// <param name="path">Can be null. If XML file is opened form a disk, path could point to physical file</param>
		/// <returns>Pseudo-node</returns>
		public static _nclpdrzType Deserialize(Stream sr, string path = null) {
			using (var xr = XmlReaderEx.Create(sr, null, path)) {
				_nclpdrzType o = null;
				try {
					o = Deserialize(xr);
					// Trailing content after the root is reported, not silently ignored.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch (Exception exc) {
					xr.AddException(exc);
				}
				// All collected errors, including ones caught from parsing, surface here together;
				// otherwise the possibly partial object is returned.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		///		Deserializes XML from a provided stream. Then pseudo-node is asigned the values from the XML.
		/// </summary>
		/// <param name="s">Stream to decode XML from.</param>
		/// <returns>Pseudo-node</returns>
		public static _nclpdrzType Deserialize(string s) {
			// The string is encoded as UTF-8 bytes; an XML declaration naming another encoding
			// would disagree with these bytes.
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		///		Deserializes XML from a provided file path. Then pseudo-node is asigned the values from the XML.
		/// </summary>
		/// <param name="path">String that has a connection to XML file.</param>
		/// <returns>Pseudo-node</returns>
		public static _nclpdrzType DeserializeFromFile(string path) {
			using (var fs = File.OpenRead(path)) {
				return Deserialize(fs);
			}
		}

		/// <summary>
		///		Deserializes XML from a provided file path. Then pseudo-node is asigned the values
		///		from the XML. Asynchronous version.
		/// </summary>
		/// <param name="path">String that has a connection to XML file.</param>
		/// <returns>Pseudo-node</returns>
		public static async Task<_nclpdrzType> DeserializeFromFileAsync(string path) {
			// The whole file is copied into memory first, so the file handle is released before
			// the synchronous parse runs on the buffer.
			using (var ms = new MemoryStream()) {
				using (var fs = File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
					ms.Position = 0;
					return Deserialize(ms);
				}
			}
		}

		/// <summary>
		///		Returns true if in xr is element xr.nodetype='element' and 
		///		xr.namespace = provided ns and xr.localName=provided name
		/// </summary>
		/// <param name="xr"></param>
		/// <param name="localName"></param>
		/// <param name="ns"></param>
		/// <returns></returns>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		///		Validace.
		/// </summary>
		/// <param name="anonymous">Jedine child-element root je ValidationContext OnCreated</param>
		/// <param name="calledFromDerived">Is someone parrents method, do not call OnCreated etc. just validate</param>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// The before/after context hooks run only for the outermost call; a derived class
			// calling base passes calledFromDerived to skip them.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				// Anonymous elements get a running per-context counter, so paths read nclpdrz[1],
				// nclpdrz[2]; the index is shown 1-based.
				index = ctx.GetCountOfElementAndIncrement("nclpdrz");
				path = (path == null ? "" : path + "/") + "nclpdrz" + (index == null ? "" : $"[{index + 1}]");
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

		/* override_template:  */
		/* validationMMFunc: */public void ValidateVETA(ValidationContext ctx, string path = null) {
			/* validationMMCycle: */if (VETA != null && VETA.Count() > 0) {
				int lastIndex = 0;
				foreach(IValidatable item in VETA) {
					// Record paths are 1-based, for example the third record under nclpdrz[1]
					// reports as nclpdrz[1]/VETA[3].
					item.Validate(ctx, (path == null ? "" : path + "/") + $"VETA[{lastIndex + 1}]", calledFromDerived: false, anonymous: false, index: lastIndex);
					lastIndex++;
				}
			}
		}
		/* override_template: */
		/* validationSingleFunc: */public void ValidateDat_gen(ValidationContext ctx, string path = null) {
			/* basicDatatype: */if (dat_gen == null) ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 428 }); else {
			} // custom atomic type, basicDatatype
		}
		/* override_template: */
		/* validationSingleFunc: */public void ValidateCas_gen(ValidationContext ctx, string path = null) {
			/* basicDatatype: */if (cas_gen == null) ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 429 }); else {
			} // custom atomic type, basicDatatype
		}
		/* override_template: */
		/* validationSingleFunc: */public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
			/* basicDatatype: */if (ver_nclp == null) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 }); else {
				// An empty string is present but fails MinLength; null instead fails Required
				// above.
				var minlength = 1;
				if (ver_nclp.Length < minlength) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", $"{minlength}", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
				var maxlength = 8;
				if (ver_nclp.Length > maxlength) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", $"{maxlength}", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 430 });
			} // custom atomic type, basicDatatype
		}
		/* override_template: */
		/* validationSingleFunc: */public void ValidateVer_ds(ValidationContext ctx, string path = null) {
			/* basicDatatype: */if (ver_ds == null) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 }); else {
				var minlength = 1;
				if (ver_ds.Length < minlength) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", $"{minlength}", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
				var maxlength = 8;
				if (ver_ds.Length > maxlength) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", $"{maxlength}", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 431 });
			} // custom atomic type, basicDatatype
		}
		/* override_template: */
		/* validationSingleFunc: */public void ValidateUzivatel(ValidationContext ctx, string path = null) {
			/* basicDatatype: */if (uzivatel != null) {
				// uzivatel is optional: null is accepted, but an empty string still fails
				// MinLength 1.
				var minlength = 1;
				if (uzivatel.Length < minlength) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", $"{minlength}", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
				var maxlength = 50;
				if (uzivatel.Length > maxlength) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", $"{maxlength}", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 432 });
			} // custom atomic type, basicDatatype
		}
		/* override_template: */
		/* validationSingleFunc: */public void ValidateCis_klic(ValidationContext ctx, string path = null) {
			/* basicDatatype: */if (cis_klic != null) {
				// cis_klic is optional like uzivatel: null passes, length must be 1 to 50
				// otherwise.
				var minlength = 1;
				if (cis_klic.Length < minlength) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", $"{minlength}", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
				var maxlength = 50;
				if (cis_klic.Length > maxlength) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", $"{maxlength}", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr = 433 });
			} // custom atomic type, basicDatatype
		}

		/// <summary>
		///		Block, ktery obsahuje implementaci teto tridy. Tento block je vytvoren v metode Deserialize
		///		a odkazuje typicky na udaje v metadokumentu SOURBOR
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

		AccessControl _AccessControl;

		/// <summary>
		///		Role a uzivatele, kteri mohou cist, zapisovat obsah:
		///		AccessControl škálovatelné na 35 miliard rolí a 85 miliard uživatelů
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			// Created lazily on first read, so the getter never returns null.
			get => _AccessControl ?? (_AccessControl = new AccessControl());
		}

		AccessControl _AccessControlPrev;

		/// <summary>
		///		Role a uzivatele, kteri mohou cist a zapisovat.
		///		AccessControl škálovatelné na 35 miliard rolí a 85 miliard uživatelů
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get => _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
		}

		/* override_template: */
		/// <summary>
		///		Dokumentove akce. Podrobnosti v -dapi-actions.xsd
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			// Paths are matched character by character on the property name; an unknown path or a
			// null path (treated as empty) changes nothing.
			string path = action.Path ?? "";
			if (path.Length == 4 &&
				path[0] == 'V' &&
				path[1] == 'E' &&
				path[2] == 'T' &&
				path[3] == 'A') {
				if (action.ActionKind == "insert") {
					// insert appends all supplied records after existing ones.
					VETA.AddRange(/* Multiple */action.GetValues<nclpdrzVetaType>());
				} else if (action.ActionKind == "update") {
					/* Multiple */action.ChildBlocks.ApplyChanges<nclpdrzVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
				} else if (action.ActionKind == "delete") {
					// delete finds the record by klic, with a null klic matched as an empty key.
					var obj = VETA.GetValue(action.Key, x => x.klic ?? "");
					VETA.Remove(obj);
				}
			} else if (path.Length == 7 &&
				path[0] == 'd' &&
				path[1] == 'a' &&
				path[2] == 't' &&
				path[3] == '_' &&
				path[4] == 'g' &&
				path[5] == 'e' &&
				path[6] == 'n') {
				// Dereferences the value without a null check, so a date action must carry a date
				// value.
				dat_gen = /* atomicDAPIActionProcess: */action.Value._choice_0.DateValue.Value;
			} else if (path.Length >= 1 &&
				path[0] == 'c') {
				if (path.Length == 7 &&
					path[1] == 'a' &&
					path[2] == 's' &&
					path[3] == '_' &&
					path[4] == 'g' &&
					path[5] == 'e' &&
					path[6] == 'n') {
					cas_gen = /* atomicDAPIActionProcess: */action.Value._choice_0.TimeValue.Value;
				} else if (path.Length == 8 &&
					path[1] == 'i' &&
					path[2] == 's' &&
					path[3] == '_' &&
					path[4] == 'k' &&
					path[5] == 'l' &&
					path[6] == 'i' &&
					path[7] == 'c') {
					cis_klic = /* basicDAPIActionProcess: */action.Value._choice_0.StringValue;
				}
			} else if (path.Length >= 4 &&
				path[0] == 'v' &&
				path[1] == 'e' &&
				path[2] == 'r' &&
				path[3] == '_') {
				if (path.Length == 8 &&
					path[4] == 'n' &&
					path[5] == 'c' &&
					path[6] == 'l' &&
					path[7] == 'p') {
					ver_nclp = /* basicDAPIActionProcess: */action.Value._choice_0.StringValue;
				} else if (path.Length == 6 &&
					path[4] == 'd' &&
					path[5] == 's') {
					ver_ds = /* basicDAPIActionProcess: */action.Value._choice_0.StringValue;
				}
			} else if (path.Length == 8 &&
				path[0] == 'u' &&
				path[1] == 'z' &&
				path[2] == 'i' &&
				path[3] == 'v' &&
				path[4] == 'a' &&
				path[5] == 't' &&
				path[6] == 'e' &&
				path[7] == 'l') {
				uzivatel = /* basicDAPIActionProcess: */action.Value._choice_0.StringValue;
			}
		}
		/* override_template: */

		/// <summary>
		///		Ziska dokumentove operace, ktere je potreba udelat na teto instanci this, aby se zmenila na 'neco jineho'
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="newVersion"></param>
		/// <returns></returns>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			// Throws InvalidCastException if newVersion is not an _nclpdrzType; null passes
			// through to the create branch.
			return GetActions(ctx, (_nclpdrzType)newVersion);
		}

		/// <summary>
		///		Ziska dokumentove operace, ktere je potreba udelat na teto instanci this, aby se zmenila na 'neco jineho'
		/// </summary>
		/// <param name="ctx"></param>
		/// <param name="newVersion"></param>
		/// <returns></returns>
		public List<DocumentAction> GetActions(ActionsContext ctx, _nclpdrzType newVersion) {
			var actions = new List<DocumentAction>();
			var thisOld = this;
			// A null newVersion means this object is new: a create action is emitted, followed by
			// the updates that turn an empty, default-free instance into this one.
			if (newVersion == null) {
				thisOld = new _nclpdrzType(false); newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(thisOld.GetActions(ctx, newVersion));
				return actions;
			}
			// Records are matched between versions by klic, null treated as an empty key.
			actions.AddObjectCollectionUpdate(ctx,"VETA", /* old/new */thisOld.VETA, /* old/new */newVersion.VETA, x => x.klic ?? "");
			// Each attribute produces an update only when old and new differ, so equal versions
			// yield an empty list apart from record changes.
			if (thisOld.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", /* old/new */thisOld.dat_gen, newVersion.dat_gen);
			if (thisOld.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", /* old/new */thisOld.cas_gen, newVersion.cas_gen);
			if (thisOld.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", /* old/new */thisOld.ver_nclp, newVersion.ver_nclp);
			if (thisOld.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", /* old/new */thisOld.ver_ds, newVersion.ver_ds);
			if (thisOld.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", /* old/new */thisOld.uzivatel, newVersion.uzivatel);
			if (thisOld.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", /* old/new */thisOld.cis_klic, newVersion.cis_klic);
			return actions;
		}

		protected BindingList<nclpdrzVetaType> _VETA;
		/// <summary>
		///		aggregation/collection/ SEZNAM
		/// </summary>
		[XmlElement("VETA")]
		[DataMember(Name="VETA")]
		[Field(Label="VETA",Optional=true,NodeUri="_nclpdrzType:VETA",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		public BindingList<nclpdrzVetaType> VETA {
			get {
				return _VETA; /* override_template: Getter */
			}
			set {
				// Assigning the same list instance does nothing, which avoids attaching a second
				// ListChanged handler.
				if (value != _VETA) {
					_VETA = value;
					if (value != null) {
						foreach(var itr in value)
							itr.__Parent = this;
						// Newly added records get this object as parent; the handler stays
						// attached to the list even if it is later replaced.
						VETA.ListChanged += (sender, e) => {
							if (e.ListChangedType == ListChangedType.ItemAdded)
								if (VETA[e.NewIndex] != null)
									VETA[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};
					}
					NotifyPropertyChanged("VETA");
				}
			}
		}

		protected Date? _dat_gen;
		/// <summary>
		///		Datum a čas (generování)
		/// </summary>
		[Field(Label="dat_gen",Required=true,Optional=false,NodeUri="_nclpdrzType:dat_gen",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name="dat_gen")]
		public	Date? dat_gen {
			get {
				return _dat_gen; /* override_template: Getter */
			}
			set {
				// Setters raise PropertyChanged only on a real change, so reassigning an equal
				// value is silent.
				if (value != _dat_gen) {
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}
		}

		protected Time? _cas_gen;
		/// <summary>
		///		Datum a čas (generování)
		/// </summary>
		[Field(Label="cas_gen",Required=true,Optional=false,NodeUri="_nclpdrzType:cas_gen",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name="cas_gen")]
		public	Time? cas_gen {
			get {
				return _cas_gen; /* override_template: Getter */
			}
			set {
				if (value != _cas_gen) {
					_cas_gen = value;
					NotifyPropertyChanged("cas_gen");
				}
			}
		}


		protected string _ver_nclp;
		/// <summary>Číslo verze NK ČR pro kontrolu</summary>
		[XmlAttribute("ver_nclp")]
		[MaxLength(8)]
		[Field(Label="ver_nclp",MinLength=1,MaxLength=8,Required=true,Optional=false,NodeUri="_nclpdrzType:ver_nclp",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name="ver_nclp")]
		public string ver_nclp {
			get {
				return _ver_nclp; /* override_template: Getter */
			}
			set {
				if (value != _ver_nclp) {
					_ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");
				}
			}
		}

		protected string _ver_ds;
		/// <summary>Číslo aktuální verze Dasty</summary>
		[XmlAttribute("ver_ds")]
		[MaxLength(8)]
		[Field(Label="ver_ds",MinLength=1,MaxLength=8,Required=true,Optional=false,NodeUri="_nclpdrzType:ver_ds",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name="ver_ds")]
		public string ver_ds {
			get {
				return _ver_ds; /* override_template: Getter */
			}
			set {
				if (value != _ver_ds) {
					_ver_ds = value;
					NotifyPropertyChanged("ver_ds");
				}
			}
		}

		protected string _uzivatel;
		/// <summary>Identifikace uživatele</summary>
		[XmlAttribute("uzivatel")]
		[MaxLength(50)]
		[Field(Label="uzivatel",MinLength=1,MaxLength=50,Optional=true,NodeUri="_nclpdrzType:uzivatel",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name="uzivatel")]
		public string uzivatel {
			get {
				return _uzivatel; /* override_template: Getter */
			}
			set {
				if (value != _uzivatel) {
					_uzivatel = value;
					NotifyPropertyChanged("uzivatel");
				}
			}
		}

		protected string _cis_klic;
		/// <summary>Klíč číselníku</summary>
		[XmlAttribute("cis_klic")]
		[MaxLength(50)]
		[Field(Label="cis_klic",MinLength=1,MaxLength=50,Optional=true,NodeUri="_nclpdrzType:cis_klic",XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
		[DataMember(Name="cis_klic")]
		public string cis_klic {
			get {
				return _cis_klic; /* override_template: Getter */
			}
			set {
				if (value != _cis_klic) {
					_cis_klic = value;
					NotifyPropertyChanged("cis_klic");
				}
			}
		}

		/// <summary>
		///      Parent of model object, can be even MoveSendItem event or etc.
		/// </summary>
		[NotMapped]
		[XmlIgnore]
		[XmlElement("__Parent")]
		[DataMember(Name="__Parent")]
		[Field(Required=true,Optional=false,NodeUri="_nclpdrzType:__Parent")]
		public object __Parent { get; set; }


		public static void ValidateKeys() {
			var or_VETA = new nclpskalVetaType();
            ValidationContext ctx;
			// Checks every record key of the loaded NCLPDRZ codebook against the druhz field rules
			// of a scale record; failures are only traced.
			foreach (var VETA in DataProvider.CiselnikNclp.NCLPDRZ.VETA) {
				or_VETA.druhz = VETA.klic;
				// A fresh context per key, so each trace line lists only that key's violations.
				ctx = new ValidationContext();
				or_VETA.ValidateDruhz(ctx);
				if (ctx.Violations.Any())
					Trace.WriteLine("nclpskalVetaType:druhz: " + string.Join(", ", ctx.Violations.Select(o => o.MappedStandaloneMessage)) + " (NCLPDRZ.klic: " + VETA.klic + ")");
			}
		}


		public override string ToString() {
			// Empty parts are dropped, so missing attributes leave no blank entries between
			// commas.
			return string.Join(", ", new[] { VETA == null ? "" : string.Join(", ", VETA.Select(o => $"{o}")), $"{dat_gen}", $"{cas_gen}", ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "" }.Where(o => o != ""));
		}

		/// <summary>
		///		Gets node version of the structure. If _n and ctx is not provided, creates them.
		///		Fills them with own data.
		/// </summary>
		/// <param name="_n"></param>
		/// <param name="ctx"></param>
		/// <returns>Node of data</returns>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node() { Name = "_nclpdrzType" };

			// An object already in the map is not expanded again; its children are copied, which
			// stops endless recursion on shared or cyclic references.
			if (ctx.TryGetNode(this, out Node typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n; // Returns original type & copies type's children
			}
			// Registered before the children are built so references back to this object hit the
			// branch above.
			ctx.AddNode(this, _n);
			_n.Add(new Node() { /* dattype: */Name = "dat_gen", Label = "dat_gen", Value = $"{/* dattype: */dat_gen}", ValueObj = /* dattype: */dat_gen, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node() { /* dattype: */Name = "cas_gen", Label = "cas_gen", Value = $"{/* dattype: */cas_gen}", ValueObj = /* dattype: */cas_gen, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node() { /* dattype: */Name = "ver_nclp", Label = "ver_nclp", Value = /* dattype: */ver_nclp ?? "", ValueObj = /* dattype: */ver_nclp, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node() { /* dattype: */Name = "ver_ds", Label = "ver_ds", Value = /* dattype: */ver_ds ?? "", ValueObj = /* dattype: */ver_ds, MinOccurs=1, MaxOccurs=1});
			// Optional attributes are omitted from the tree when null, while required ones always
			// appear, empty when null.
			if (uzivatel != null)
				_n.Add(new Node() { /* dattype: */Name = "uzivatel", Label = "uzivatel", Value = /* dattype: */uzivatel ?? "", ValueObj = /* dattype: */uzivatel, MinOccurs=0, MaxOccurs=1});
			if (cis_klic != null)
				_n.Add(new Node() { /* dattype: */Name = "cis_klic", Label = "cis_klic", Value = /* dattype: */cis_klic ?? "", ValueObj = /* dattype: */cis_klic, MinOccurs=0, MaxOccurs=1});
			/* agg_multiple: */
			if (VETA != null) {
				int index = 0;
				foreach (ITree item in VETA.OfType<ITree>()) {
					// The same map is passed down so records reached twice reuse their nodes;
					// Index counts only items that implement ITree.
					_n.Add(item.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = item, Index = index, MinOccurs=0,MaxOccurs=int.MaxValue}, ctx: ctx));
					index++;
				}
			}
			_n.ValueObj = this;
			return _n;
		} /* agg_multiple */
	} /* class */
} /* namespace */
#pragma warning restore 1591
#pragma warning restore 2023
