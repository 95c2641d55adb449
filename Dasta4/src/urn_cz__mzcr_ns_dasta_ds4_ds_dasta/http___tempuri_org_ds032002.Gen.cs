/*
 * Models one DASTA container block as an object tree that can be read from and written to XML,
 * validated against schema rules, diffed and patched as document actions, deep-copied, and shown
 * as a Node tree. Deserialize reads the attributes first and then the child elements in a fixed
 * sequence, and it records problems on the reader instead of stopping. Validate walks the same
 * members and records violations in a ValidationContext. The property setters raise
 * PropertyChanged, and those of child objects also set __Parent, so the tree can be observed and
 * walked upward. The nested __choiceType_0 holds the either-or content: a list of is entries or a
 * single pd. Before the first child element is written, Serialize calls a hook that registers,
 * once per writer, a handler that fills reference data into a vendor item inside dastaAny.
 */
using System.Linq;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta {
	/// <summary>
	/// formální kontejner pro jeden blok DASTA, popisuje strukturu binárních datových bloků, obsažených v souboru
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name = "_dastaType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")]
	[obvaRel.Util.FieldAttribute(
		NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType",
		XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
	)]
	public class _dastaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_dastaType>
		, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
		, System.ICloneable {

		/// <summary>
		/// Initializes this instance with default values.
		/// </summary>
		public _dastaType() {
			// The parameterless constructor builds zdroj_is, pm and the choice, so a new instance
			// already carries its three required children. Deserialization avoids this path by
			// using the bool overload.
			InitDefaults();
		}

		/// <param name="initDefaults">Specifies whether to call the InitDefaults method.</param>
		public _dastaType(bool initDefaults) {
			// Passing false leaves every field null. Deserialize and GetActions rely on this, so
			// that content missing from the XML, or a blank baseline, stays null instead of
			// becoming an empty default object.
			if (initDefaults) InitDefaults(); 
		}

		/// <summary>
		/// Invoked internally by the constructor. InitDefaults is invoked on nested
		/// composed objects and the default constructors are invoked
		/// on nested dependent objects.
		/// </summary>
		public virtual void InitDefaults() {
			// Only the required children are created here; garant_dat and dastaAny stay null
			// because they are optional. Each child is assigned through its property, which sets
			// its __Parent to this instance and raises PropertyChanged. The nested children get
			// their own defaults through InitDefaults, while the choice is built with its plain
			// constructor and so starts with neither is nor pd.
			zdroj_is = new zdroj_isType();
			zdroj_is.InitDefaults();
			pm = new pmType();
			pm.InitDefaults();
			_choice_0 = new __choiceType_0();
		}

		#region INotifyPropertyChanged
		/// <summary>
		/// Backing delegate for PropertyChanged. It is read and replaced only through the lock-free
		/// accessors below and read again in NotifyPropertyChanged.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
		/// <summary>
		/// Raised when a property on this object has a new value.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			// Adds a handler without a lock. It combines the current delegate with the new one and
			// publishes the result with CompareExchange only if no other thread changed the field
			// in the meantime; otherwise it retries with the fresh value. Without the loop, two
			// concurrent subscriptions could overwrite each other and one handler would be lost.
			add {
				System.ComponentModel.PropertyChangedEventHandler oldHandler;
				System.ComponentModel.PropertyChangedEventHandler currentHandler = _propertyChanged;
				do {
					oldHandler = currentHandler;
					System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(oldHandler, value);
					currentHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, oldHandler);
				} while (currentHandler != (object)oldHandler);
			}

			// Mirror of add: it removes the handler from a snapshot and retries until the swap
			// succeeds, so a concurrent add or remove is never undone.
			remove {
				System.ComponentModel.PropertyChangedEventHandler oldHandler;
				System.ComponentModel.PropertyChangedEventHandler currentHandler = _propertyChanged;
				do {
					oldHandler = currentHandler;
					System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(oldHandler, value);
					currentHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, oldHandler);
				} while (currentHandler != (object)oldHandler);
			}
		}

		/// <summary>
		/// Raises the PropertyChanged event (see PropertyChanged). 
		/// </summary>
		/// <param name="propertyName">The property name is emitted together with the event.</param>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			// A throwing subscriber is caught and written to the trace. This lets the tree
			// listener notification below still run, and the property assignment that triggered
			// the event is not aborted.
			try {
				if (_propertyChanged != null)
					_propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch (System.Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			// This call sits outside the try, so it runs when there are no subscribers and also
			// after a subscriber has failed.
			obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		#endregion

		/// <summary>
		/// Not part of the XML or of the mapped data; the value is stored and returned as given.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
			get {
				return _block;
			}
			set {
				_block = value;
			}
		}

		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			// Created lazily on the first read and then kept, so callers always get the same
			// non-null instance; there is no setter.
			get { return _AccessControl ?? ( _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			// Same lazy pattern as AccessControl, but kept as a separate object.
			get { return _AccessControlPrev ?? ( _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		/// <summary>
		/// Used internally in XmlUtil.WriteSerializableElement.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw) {
			// All nine attributes have to be written before any child element, which is why they
			// come first. Each is passed with the empty namespace, which matches the
			// empty-namespace lookups in Deserialize.
			obvaRel.Util.XmlUtil.WriteAttribute(xw, id_soubor, "id_soubor", @"");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, verze_ds, "verze_ds", @"");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, verze_nclp, "verze_nclp", @"");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, bin_priloha, "bin_priloha", @"");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, ur, "ur", @"");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, typ_odesm, "typ_odesm", @"");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, ozn_soub, "ozn_soub", @"");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, potvrzeni, "potvrzeni", @"");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, dat_vb, "dat_vb", @"");
			// The hook runs after the attributes and before the first child element. The cast
			// requires the caller to pass an XmlWriterEx; a plain XmlWriter makes this cast throw
			// InvalidCastException.
			OnBeforeSerializePartial((obvaRel.Xsd.XmlWriterEx) xw); 
			// Child elements are written in the same order that Deserialize expects them:
			// zdroj_is, pm, garant_dat, the choice content, then dastaAny.
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, zdroj_is, "zdroj_is", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, pm, "pm", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, garant_dat, "garant_dat", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
			// The choice has no element name of its own here. Its is or pd elements belong
			// directly under this element, which is also where __choiceType_0.Deserialize reads
			// them.
			obvaRel.Util.XmlUtil.WriteOpaqueSerializableElement(xw, _choice_0);
			obvaRel.Util.XmlUtil.WriteSerializableElement(xw, dastaAny, "dastaAny", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
		}
		/// <summary>
		/// Serializes the current instance to an XmlWriter.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
			// Wraps the attributes and children in a start and end element. Serialize itself
			// writes only the content, so it can be used when the caller has already opened the
			// element.
			xw.WriteStartElement("_dastaType", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Parses the element the reader is on and leaves the reader just past its end. Problems
		/// are added to the reader through AddException rather than thrown, so parsing continues
		/// and the stream overload decides when to raise them.
		/// </summary>
		public static _dastaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
			_dastaType o;

			if (xr.MoveToFirstAttribute()) {
				// Keys are the namespace, a colon and the local name. These attributes have no
				// namespace, so an unqualified id_soubor gives the key ":id_soubor". Namespace
				// declarations and schema-instance attributes are skipped, and any other attribute
				// is reported as unexpected but otherwise tolerated.
				System.Collections.Generic.HashSet<string> knownAttrs = new System.Collections.Generic.HashSet<string> { ":id_soubor", ":verze_ds", ":verze_nclp", ":bin_priloha", ":ur", ":typ_odesm", ":ozn_soub", ":potvrzeni", ":dat_vb" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !(knownAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))) {
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 9 });
					}
				} while (xr.MoveToNextAttribute());
			}

			// InitDefaults is skipped. A missing zdroj_is, pm or choice in the XML therefore
			// stays null, and the Required checks in Validate report it.
			o = new _dastaType(false);

			// Each attribute read is wrapped in Try together with its schema location. A bad value
			// then records an error and leaves that field unset, while the remaining attributes
			// are still read.
			if (xr.MoveToAttribute("id_soubor", "")) xr.Try(delegate { o.id_soubor = xr.ReadContentAsString(); }
				, @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 21);

			if (xr.MoveToAttribute("verze_ds", "")) xr.Try(delegate { o.verze_ds = xr.ReadContentAsString(); }
				, @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 22);

			if (xr.MoveToAttribute("verze_nclp", "")) xr.Try(delegate { o.verze_nclp = xr.ReadContentAsString(); }
				, @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 23);

			if (xr.MoveToAttribute("bin_priloha", "")) xr.Try(delegate { o.bin_priloha = xr.ReadContentAsString(); }
				, @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 24);

			if (xr.MoveToAttribute("ur", "")) xr.Try(delegate { o.ur = xr.ReadContentAsString(); }
				, @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 32);

			if (xr.MoveToAttribute("typ_odesm", "")) xr.Try(delegate { o.typ_odesm = xr.ReadContentAsString(); }
				, @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 48);

			if (xr.MoveToAttribute("ozn_soub", "")) xr.Try(delegate { o.ozn_soub = xr.ReadContentAsString(); }
				, @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 49);

			if (xr.MoveToAttribute("potvrzeni", "")) xr.Try(delegate { o.potvrzeni = xr.ReadContentAsString(); }
				, @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 50);

			// dat_vb is the only attribute that is converted on read. TypeParser.ParseDateTime
			// turns the text into the nullable DateTime field.
			if (xr.MoveToAttribute("dat_vb", "")) xr.Try(delegate { o.dat_vb = obvaRel.Xsd.TypeParser.ParseDateTime(xr.ReadContentAsString()); }
				, @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", 58);

			// Returns the reader from the last attribute to the element node; IsEmptyElement and
			// Depth are only meaningful there.
			xr.MoveToElement(); 
			if (!xr.IsEmptyElement) {
				// The element's depth is remembered so the recovery loop below can skip unknown
				// content until the reader is back at this level.
				int parentDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves onto the first child. Each following check consumes a child only when it
				// has the expected name at that position. Children in another order are therefore
				// not matched and end up in the unexpected-node branch.
				xr.Read();
				if (zdroj_isType.CanDeserialize(xr, "zdroj_is", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.zdroj_is = zdroj_isType.Deserialize(xr);
				if (pmType.CanDeserialize(xr, "pm", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.pm = pmType.Deserialize(xr);
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType.CanDeserialize(xr, "garant_dat", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.garant_dat = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType.Deserialize(xr);
				// The choice has no name of its own. Its CanDeserialize looks for an is or pd
				// element and ignores the null name and namespace passed here.
				if (__choiceType_0.CanDeserialize(xr, null, null)) o._choice_0 = __choiceType_0.Deserialize(xr);
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "dastaAny", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.dastaAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
				// After the known children, the reader should be on this element's end tag.
				// Anything else is reported once, and the loop then reads forward until the depth
				// is back at the element's level, discarding the rest of the content.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 9 });
					while (xr.Read() && xr.Depth != parentDepth) ; // jump out
				}
			}
			else xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element itself, so the caller continues with the
			// next sibling. ObjectParsingEnd is called only after this read.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Top-level entry point. It creates the extended reader over the stream and parses one
		/// root element. Errors, including exceptions thrown during parsing, are collected on the
		/// reader and raised together by ThrowExceptionsIfAny; only when none were collected is the
		/// parsed object returned.
		/// </summary>
		public static _dastaType Deserialize(System.IO.Stream sr, string path = null) {
			using(var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
				_dastaType o = null;
				try {
					o = _dastaType.Deserialize(xr);
					// Anything left after the root element, such as a second element, is recorded
					// as an error rather than ignored.
					if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				} catch(System.Exception ex) {
					xr.AddException(ex); 
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}
		/// <param name="s">An XML string.</param>
		public static _dastaType Deserialize(string s) {
			_dastaType retVal;
			// The string is encoded as UTF-8 bytes and parsed through the stream overload, so it
			// goes through the same checks as a file.
			using (var ms = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s))) {
				retVal = Deserialize(ms);
			}
			return retVal;
		}
		/// <param name="path">A path to an XML file.</param>
		public static _dastaType DeserializeFromFile(string path) {
			_dastaType retVal;
			// Opens the file read-only and parses it through the stream overload. The using block
			// closes the file when parsing ends, including when it throws.
			using (var fs = System.IO.File.OpenRead(path)) {
				retVal = Deserialize(fs);
			}
			return retVal;
		}
		/// <param name="path">A path to an XML file.</param>
		public async static System.Threading.Tasks.Task<_dastaType> DeserializeFromFileAsync(string path) {
			// Only the file read is asynchronous: the whole file is copied into memory and then
			// parsed synchronously, so memory use grows with file size. Position is reset to zero
			// because the copy leaves the memory stream at its end.
			using (var ms = new System.IO.MemoryStream()) {
				using (var fs = System.IO.File.OpenRead(path)) {
					await fs.CopyToAsync(ms);
				}
				ms.Position = 0;
				return Deserialize(ms);
			}
		}

		/// <summary>
		/// Determines whether the XmlReader is positioned on an element that this class can deserialize.
		/// </summary>
		/// <param name="xr">The XmlReader being checked.</param>
		/// <param name="localName">The expected name of the current node.</param>
		/// <param name="ns">The expected namespace of the current node.</param>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			// Matches only when the reader is on a start element with exactly this local name and
			// namespace; an end tag or text node with the same name does not count.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}

		/// <summary>
		/// Validates this element instance and sets any violations found in the passed instance of the ValidationContext.
		/// </summary>
		/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
		/// <param name="path">A string that is set as the Path property on a violation found.</param>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// OnBeforeValidate and the final ctx.Validate run only for the outermost call. A
			// derived type that validates through this method passes calledFromDerived, so the
			// context sees the object once rather than twice.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous) {
				// For an anonymous call, the context supplies a count for this element name and
				// the path gets a one-based position. Example: if the context returns 0 and path
				// is null, the path becomes "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}dasta[1]"; a
				// return of 1 gives "...dasta[2]".
				index = ctx.GetCountOfElementAndIncrement("Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}" + "dasta");
				path = (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}" + "dasta" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			// Children are checked before attributes. No check stops the ones after it, so one
			// pass reports every problem found.
			ValidateZdroj_is(ctx, path);
			ValidatePm(ctx, path);
			ValidateGarant_dat(ctx, path);
			Validate_choice_0(ctx, path);
			ValidateDastaAny(ctx, path);
			ValidateId_soubor(ctx, path);
			ValidateVerze_ds(ctx, path);
			ValidateVerze_nclp(ctx, path);
			ValidateBin_priloha(ctx, path);
			ValidateUr(ctx, path);
			ValidateTyp_odesm(ctx, path);
			ValidateOzn_soub(ctx, path);
			ValidatePotvrzeni(ctx, path);
			ValidateDat_vb(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// Validates the content of the zdroj_is element 
		/// </summary>
		/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
		/// <param name="path">The actual string path to this element instance for identification in a Violation list.</param>
		public void ValidateZdroj_is(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// zdroj_is is required: a null value is recorded as a Required violation. Otherwise
			// the child validates itself under this path extended with its qualified name, passing
			// anonymous false so it keeps that path.
			if (zdroj_is != null) {
				zdroj_is.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}" + "zdroj_is", anonymous: false, calledFromDerived: false, index: 0);
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}" + "zdroj_is", "Required", null, null, null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 12 });
		}

		/// <summary>
		/// Validates the content of the pm element 
		/// </summary>
		/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
		/// <param name="path">The actual string path to this element instance for identification in a Violation list.</param>
		public void ValidatePm(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// Same rule as zdroj_is: pm must be present, or a Required violation is added.
			if (pm != null) {
				pm.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}" + "pm", anonymous: false, calledFromDerived: false, index: 0);
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}" + "pm", "Required", null, null, null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 13 });
		}

		/// <summary>
		/// Validates the content of the garant_dat element 
		/// </summary>
		/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
		/// <param name="path">The actual string path to this element instance for identification in a Violation list.</param>
		public void ValidateGarant_dat(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// garant_dat is optional, so null adds nothing and only a present value is validated.
			if (garant_dat != null) {
				garant_dat.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}" + "garant_dat", anonymous: false, calledFromDerived: false, index: 0);
			}
		}

		/// <summary>
		/// Validates the content of the _choice_0 element 
		/// </summary>
		/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
		/// <param name="path">The actual string path to this element instance for identification in a Violation list.</param>
		public void Validate_choice_0(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// The choice gets the parent's path unchanged because it adds no element of its own;
			// its children extend the path themselves. A null choice is recorded as Required.
			if (_choice_0 != null) {
				_choice_0.Validate(ctx, path);
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}" + "_choice_0", "Required", null, null, null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 15 });
		}

		/// <summary>
		/// Validates the content of the dastaAny element 
		/// </summary>
		/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
		/// <param name="path">The actual string path to this element instance for identification in a Violation list.</param>
		public void ValidateDastaAny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// Optional like garant_dat: no violation is added when dastaAny is null.
			if (dastaAny != null) {
				dastaAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}" + "dastaAny", anonymous: false, calledFromDerived: false, index: 0);
			}
		}

		/// <summary>
		/// Validates the value of the id_soubor attribute 
		/// </summary>
		/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
		/// <param name="path">The actual string path to this element instance for identification in a Violation list.</param>
		public void ValidateId_soubor(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// Required string whose length must be between 1 and 40 inclusive. Example: "" gives a
			// MinLength violation, a 41-character value gives a MaxLength violation, and null
			// gives a Required violation. Each violation carries the actual length and the value.
			if (this.id_soubor != null) {
				if (this.id_soubor.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@id_soubor]", "MinLength", "1", this.id_soubor.Length, this.id_soubor){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 21 }); 
				if (this.id_soubor.Length > 40) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@id_soubor]", "MaxLength", "40", this.id_soubor.Length, this.id_soubor){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 21 }); 
			} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@id_soubor]", "Required"){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 21 });
		}

		/// <summary>
		/// Validates the value of the verze_ds attribute 
		/// </summary>
		/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
		/// <param name="path">The actual string path to this element instance for identification in a Violation list.</param>
		public void ValidateVerze_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.verze_ds != null) {
				// The pattern wants one or two digits, a dot, two digits, a dot and two digits,
				// with nothing before or after. Example: "4.16.01" and "04.16.01" match, while
				// "04.6.01" and "004.16.01" do not. Null is reported as Required rather than as a
				// pattern mismatch.
				if (!System.Text.RegularExpressions.Regex.IsMatch(this.verze_ds ?? "", @"^([0-9]{1,2}\.\d{2}\.\d{2})$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@verze_ds]","Pattern", "@\"^([0-9]{1,2}\\.\\d{2}\\.\\d{2})$\"", this.verze_ds, this.verze_ds){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 22 }); 
			} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@verze_ds]", "Required"){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 22 });
		}

		/// <summary>
		/// Validates the value of the verze_nclp attribute 
		/// </summary>
		/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
		/// <param name="path">The actual string path to this element instance for identification in a Violation list.</param>
		public void ValidateVerze_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.verze_nclp != null) {
				// Same pattern and rules as verze_ds, reported under the verze_nclp attribute
				// path.
				if (!System.Text.RegularExpressions.Regex.IsMatch(this.verze_nclp ?? "", @"^([0-9]{1,2}\.\d{2}\.\d{2})$", System.Text.RegularExpressions.RegexOptions.Singleline)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@verze_nclp]","Pattern", "@\"^([0-9]{1,2}\\.\\d{2}\\.\\d{2})$\"", this.verze_nclp, this.verze_nclp){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 23 }); 
			} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@verze_nclp]", "Required"){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 23 });
		}

		/// <summary>
		/// Validates the value of the bin_priloha attribute 
		/// </summary>
		/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
		/// <param name="path">The actual string path to this element instance for identification in a Violation list.</param>
		public void ValidateBin_priloha(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.bin_priloha != null) {
				// The comparison is exact and case-sensitive: "T" and "B" pass, while "t" or "TB"
				// give an Enumeration violation. The permitted list is rebuilt on each call.
				var permitted = obvaRel.Util.LinqUtil.ToBindingList<string>(new[] { "T", "B"}); 
				if (!permitted.Contains(this.bin_priloha ?? ""))  ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@bin_priloha]", "Enumeration", "new []{\"T\", \"B\"}", this.bin_priloha, this.bin_priloha){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 24 }); 
			} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@bin_priloha]", "Required"){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 24 });
		}

		/// <summary>
		/// Validates the value of the ur attribute 
		/// </summary>
		/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
		/// <param name="path">The actual string path to this element instance for identification in a Violation list.</param>
		public void ValidateUr(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (this.ur != null) {
				// The same exact membership check, here with ten single-letter codes. These are
				// the codes ur_RefResolver has a text for; it returns null for anything else.
				var permitted = obvaRel.Util.LinqUtil.ToBindingList<string>(new[] { "R", "S", "U", "V", "O", "B", "C", "H", "T", "N"}); 
				if (!permitted.Contains(this.ur ?? ""))  ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ur]", "Enumeration", "new []{\"R\", \"S\", \"U\", \"V\", \"O\", \"B\", \"C\", \"H\", \"T\", \"N\"}", this.ur, this.ur){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 32 }); 
			} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ur]", "Required"){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 32 });
		}

		/// <summary>
		/// Validates the value of the typ_odesm attribute 
		/// </summary>
		/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
		/// <param name="path">The actual string path to this element instance for identification in a Violation list.</param>
		public void ValidateTyp_odesm(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// Only presence is checked, so any non-null string passes, including an empty one. The
			// typ_odesm_RefResolver lookup is not consulted here.
			if (this.typ_odesm != null) {
			} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ_odesm]", "Required"){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 48 });
		}

		/// <summary>
		/// Validates the value of the ozn_soub attribute 
		/// </summary>
		/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
		/// <param name="path">The actual string path to this element instance for identification in a Violation list.</param>
		public void ValidateOzn_soub(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// Optional: null adds nothing, but a present value must still be 1 to 50 characters
			// long.
			if (this.ozn_soub != null) {
				if (this.ozn_soub.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ozn_soub]", "MinLength", "1", this.ozn_soub.Length, this.ozn_soub){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 49 }); 
				if (this.ozn_soub.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ozn_soub]", "MaxLength", "50", this.ozn_soub.Length, this.ozn_soub){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 49 }); 
			}
		}

		/// <summary>
		/// Validates the value of the potvrzeni attribute 
		/// </summary>
		/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
		/// <param name="path">The actual string path to this element instance for identification in a Violation list.</param>
		public void ValidatePotvrzeni(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// Optional enumeration: null passes, and any present value other than "N" or "P" is an
			// Enumeration violation.
			if (this.potvrzeni != null) {
				var permitted = obvaRel.Util.LinqUtil.ToBindingList<string>(new[] { "N", "P"}); 
				if (!permitted.Contains(this.potvrzeni ?? ""))  ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@potvrzeni]", "Enumeration", "new []{\"N\", \"P\"}", this.potvrzeni, this.potvrzeni){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 50 }); 
			}
		}

		/// <summary>
		/// Validates the value of the dat_vb attribute 
		/// </summary>
		/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
		/// <param name="path">The actual string path to this element instance for identification in a Violation list.</param>
		public void ValidateDat_vb(obvaRel.Xsd.ValidationContext ctx, string path = null) {
			// Only presence is checked; the DateTime value itself has no range rule.
			if (this.dat_vb != null) {
			} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_vb]", "Required"){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 58 });
		}

		#region Events
		/// <summary>
		/// Process a simple update action defined by the DocumentAction class.
		/// </summary>
		/// <param name="action">The action to process.</param>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			// Applies one action addressed by its Path. The path is compared character by
			// character, by length and leading letters, so each branch matches exactly one member
			// name. A null path becomes "" and, like any unknown name, changes nothing. For child
			// objects, ActionKind selects delete, set or update, and any other kind throws;
			// attribute values are assigned whatever the kind.
			string subPath = action.Path ?? "";
			if (subPath.Length == 8 && subPath[0] == 'z' && subPath[1] == 'd' && subPath[2] == 'r' && subPath[3] == 'o' && subPath[4] == 'j' && subPath[5] == '_' && subPath[6] == 'i' && subPath[7] == 's') {
				// delete clears the child, set replaces it with the value carried by the action,
				// and update applies the action's child blocks to the existing object in place.
				if (action.ActionKind == "delete") zdroj_is = null;
				else if (action.ActionKind == "set") zdroj_is = obvaRel.Xsd.UtilIVersioned.GetValue<zdroj_isType>(action);
				else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<zdroj_isType>(action.ChildBlocks, zdroj_is);
				else throw new System.Exception("Invalid action kind: " + action.ActionKind);
			} else if (subPath.Length >= 1 && subPath[0] == 'p') {
				// Two names start with 'p': "pm" is told apart from "potvrzeni" by its length, 2
				// against 9.
				if (subPath.Length == 2 && subPath[1] == 'm') {
					if (action.ActionKind == "delete") pm = null;
					else if (action.ActionKind == "set") pm = obvaRel.Xsd.UtilIVersioned.GetValue<pmType>(action);
					else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<pmType>(action.ChildBlocks, pm);
					else throw new System.Exception("Invalid action kind: " + action.ActionKind);
				} else if (subPath.Length == 9 && subPath[1] == 'o' && subPath[2] == 't' && subPath[3] == 'v' && subPath[4] == 'r' && subPath[5] == 'z' && subPath[6] == 'e' && subPath[7] == 'n' && subPath[8] == 'i') {
					// Attribute actions take the new value from the action's value choice as a
					// string, with no enumeration check; Validate reports a bad value later.
					potvrzeni = action.Value._choice_0.StringValue;
				}
			} else if (subPath.Length == 10 && subPath[0] == 'g' && subPath[1] == 'a' && subPath[2] == 'r' && subPath[3] == 'a' && subPath[4] == 'n' && subPath[5] == 't' && subPath[6] == '_' && subPath[7] == 'd' && subPath[8] == 'a' && subPath[9] == 't') {
				if (action.ActionKind == "delete") garant_dat = null;
				else if (action.ActionKind == "set") garant_dat = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType>(action);
				else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType>(action.ChildBlocks, garant_dat);
				else throw new System.Exception("Invalid action kind: " + action.ActionKind);
			} else if (subPath.Length == 9 && subPath[0] == '_' && subPath[1] == 'c' && subPath[2] == 'h' && subPath[3] == 'o' && subPath[4] == 'i' && subPath[5] == 'c' && subPath[6] == 'e' && subPath[7] == '_' && subPath[8] == '0') {
				if (action.ActionKind == "delete") _choice_0 = null;
				else if (action.ActionKind == "set") _choice_0 = obvaRel.Xsd.UtilIVersioned.GetValue<__choiceType_0>(action);
				else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<__choiceType_0>(action.ChildBlocks, _choice_0);
				else throw new System.Exception("Invalid action kind: " + action.ActionKind);
			} else if (subPath.Length >= 2 && subPath[0] == 'd' && subPath[1] == 'a') {
				// "dastaAny" and "dat_vb" share the prefix "da" and are split by length, 8 against
				// 6.
				if (subPath.Length == 8 && subPath[2] == 's' && subPath[3] == 't' && subPath[4] == 'a' && subPath[5] == 'A' && subPath[6] == 'n' && subPath[7] == 'y') {
					if (action.ActionKind == "delete") dastaAny = null;
					else if (action.ActionKind == "set") dastaAny = obvaRel.Xsd.UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
					else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, dastaAny);
					else throw new System.Exception("Invalid action kind: " + action.ActionKind);
				} else if (subPath.Length == 6 && subPath[2] == 't' && subPath[3] == '_' && subPath[4] == 'v' && subPath[5] == 'b') {
					// Reads DateTimeValue from the action's value choice and assigns its Value to
					// the nullable field.
					dat_vb = action.Value._choice_0.DateTimeValue.Value;
				}
			} else if (subPath.Length == 9 && subPath[0] == 'i' && subPath[1] == 'd' && subPath[2] == '_' && subPath[3] == 's' && subPath[4] == 'o' && subPath[5] == 'u' && subPath[6] == 'b' && subPath[7] == 'o' && subPath[8] == 'r') {
				id_soubor = action.Value._choice_0.StringValue;
			} else if (subPath.Length >= 6 && subPath[0] == 'v' && subPath[1] == 'e' && subPath[2] == 'r' && subPath[3] == 'z' && subPath[4] == 'e' && subPath[5] == '_') {
				// "verze_ds" and "verze_nclp" share the "verze_" prefix and are split by length, 8
				// against 10.
				if (subPath.Length == 8 && subPath[6] == 'd' && subPath[7] == 's') {
					verze_ds = action.Value._choice_0.StringValue;
				} else if (subPath.Length == 10 && subPath[6] == 'n' && subPath[7] == 'c' && subPath[8] == 'l' && subPath[9] == 'p') {
					verze_nclp = action.Value._choice_0.StringValue;
				}
			} else if (subPath.Length == 11 && subPath[0] == 'b' && subPath[1] == 'i' && subPath[2] == 'n' && subPath[3] == '_' && subPath[4] == 'p' && subPath[5] == 'r' && subPath[6] == 'i' && subPath[7] == 'l' && subPath[8] == 'o' && subPath[9] == 'h' && subPath[10] == 'a') {
				bin_priloha = action.Value._choice_0.StringValue;
			} else if (subPath.Length == 2 && subPath[0] == 'u' && subPath[1] == 'r') {
				ur = action.Value._choice_0.StringValue;
			} else if (subPath.Length == 9 && subPath[0] == 't' && subPath[1] == 'y' && subPath[2] == 'p' && subPath[3] == '_' && subPath[4] == 'o' && subPath[5] == 'd' && subPath[6] == 'e' && subPath[7] == 's' && subPath[8] == 'm') {
				typ_odesm = action.Value._choice_0.StringValue;
			} else if (subPath.Length == 8 && subPath[0] == 'o' && subPath[1] == 'z' && subPath[2] == 'n' && subPath[3] == '_' && subPath[4] == 's' && subPath[5] == 'o' && subPath[6] == 'u' && subPath[7] == 'b') {
				ozn_soub = action.Value._choice_0.StringValue;
			}
		}

		/// <summary>
		/// Produces a list of DocumentActions (the difference) between an older version of this element and a new version.
		/// </summary>
		/// <param name="ctx">A context holding reference to the older version of the whole document and the path to this element on that path. Is used to build an access data on DocumentAction.</param>
		/// <param name="newVersion">A new version of this element used to end up with a diff.</param>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
			// Entry point for callers that hold the new version as object; a value of another type
			// makes the cast throw InvalidCastException.
			return GetActions(ctx, (_dastaType) newVersion);
		}
		/// <summary>
		/// Produces a list of DocumentActions (the difference) between an older version of this element and a new version.
		/// </summary>
		/// <param name="ctx">A context holding reference to the older version of the whole document and the path to this element on that path. Is used to build an access data on DocumentAction.</param>
		/// <param name="newVersion">A new version of this element used to end up with a diff.</param>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _dastaType newVersion) {
			// Builds the list of actions that turn this instance into newVersion. A null
			// newVersion means this instance is new: a create action is added, followed by the
			// diff from a blank instance to this one. The blank is built without defaults, and its
			// required children are explicitly null, so every member that is set shows up as a
			// change.
			var retVal = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			_dastaType prev = this;
			if (newVersion == null) {
				prev = new _dastaType(false);
				prev.zdroj_is = null;
				prev.pm = null;
				prev._choice_0 = null;
				newVersion = this;
				obvaRel.Xsd.UtilIVersioned.AddCreateAction(retVal, this);
				retVal.AddRange(prev.GetActions(ctx, newVersion));
				return retVal;
			}
			// Child objects are compared only when at least one side exists, and AddObjectUpdate
			// receives both sides to derive the actions. Two nulls produce nothing.
			if (prev.zdroj_is != null || newVersion.zdroj_is != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(retVal, ctx, "zdroj_is", prev.zdroj_is, newVersion.zdroj_is);
			if (prev.pm != null || newVersion.pm != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(retVal, ctx, "pm", prev.pm, newVersion.pm);
			if (prev.garant_dat != null || newVersion.garant_dat != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(retVal, ctx, "garant_dat", prev.garant_dat, newVersion.garant_dat);
			if (prev._choice_0 != null || newVersion._choice_0 != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(retVal, ctx, "_choice_0", prev._choice_0, newVersion._choice_0);
			if (prev.dastaAny != null || newVersion.dastaAny != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(retVal, ctx, "dastaAny", prev.dastaAny, newVersion.dastaAny);
			// Strings are compared by value, and an action is added only when they differ,
			// including a change to or from null.
			if (prev.id_soubor != newVersion.id_soubor) obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "id_soubor", prev.id_soubor, newVersion.id_soubor);
			if (prev.verze_ds != newVersion.verze_ds) obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "verze_ds", prev.verze_ds, newVersion.verze_ds);
			if (prev.verze_nclp != newVersion.verze_nclp) obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "verze_nclp", prev.verze_nclp, newVersion.verze_nclp);
			if (prev.bin_priloha != newVersion.bin_priloha) obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "bin_priloha", prev.bin_priloha, newVersion.bin_priloha);
			if (prev.ur != newVersion.ur) obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "ur", prev.ur, newVersion.ur);
			if (prev.typ_odesm != newVersion.typ_odesm) obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "typ_odesm", prev.typ_odesm, newVersion.typ_odesm);
			if (prev.ozn_soub != newVersion.ozn_soub) obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "ozn_soub", prev.ozn_soub, newVersion.ozn_soub);
			if (prev.potvrzeni != newVersion.potvrzeni) obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "potvrzeni", prev.potvrzeni, newVersion.potvrzeni);
			// Nullable DateTime comparison: two nulls, or two equal values, count as unchanged, so
			// a change from null to a value is still recorded.
			if (prev.dat_vb != newVersion.dat_vb) obvaRel.Xsd.UtilIVersioned.AddUpdate(retVal, "dat_vb", prev.dat_vb, newVersion.dat_vb);
			return retVal;
		}
		#endregion Events

		/// <summary>
		/// The backing fields are protected, so derived types can reach them. Writing a field
		/// directly skips the __Parent link and the change notification that the property setter
		/// provides.
		/// </summary>
		protected zdroj_isType _zdroj_is;
		[System.Xml.Serialization.XmlElement(ElementName = "zdroj_is")]
		[obvaRel.Util.FieldAttribute(
			Label = @"informace o firmě a jejím programu nebo IS, kterým byl soubor vytvořen",
			Description = @"poznámky: specifikuje: kod_firmy, kod_prog, verze_prog;",
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:zdroj_is",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
		)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "zdroj_is")]
		public zdroj_isType zdroj_is {
			get {
				return _zdroj_is;
			}
			set {
				// Reference comparison: assigning the same object again does nothing, while an
				// equal but distinct object counts as a change. A non-null new child gets this
				// instance as its __Parent; the replaced child keeps whatever __Parent it had.
				if (!object.ReferenceEquals(value, _zdroj_is)) {
					_zdroj_is = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}

		protected pmType _pm;
		[System.Xml.Serialization.XmlElement(ElementName = "pm")]
		[obvaRel.Util.FieldAttribute(
			Label = @"příjmové místo souboru (=komu je soubor určen)",
			Description = @"poznámky: je vždy jen jedno",
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:pm",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
		)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "pm")]
		public pmType pm {
			get {
				return _pm;
			}
			set {
				// Same reference-based rule as zdroj_is.
				if (!object.ReferenceEquals(value, _pm)) {
					_pm = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}

		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType _garant_dat;
		[System.Xml.Serialization.XmlElement(ElementName = "garant_dat")]
		[obvaRel.Util.FieldAttribute(
			Label = @"garant odesílaných dat",
			Description = @"pokyny: 1. garantuje všechna data odesílaná v rámci celého bloku DASTA 2. sděluje se, jen pokud to vyžaduje příjemce! poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#garant_dat_pozn"">garant_dat - poznámky</a>",
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:garant_dat",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
		)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "garant_dat")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType garant_dat {
			get {
				return _garant_dat;
			}
			set {
				// Same reference rule; null is a normal value here because garant_dat is optional.
				if (!object.ReferenceEquals(value, _garant_dat)) {
					_garant_dat = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}

		protected __choiceType_0 __choice_0;
		[obvaRel.Util.FieldAttribute(
			Label = @"_choice_0",
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:_choice_0",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
		)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "_choice_0")]
		[System.Xml.Serialization.XmlElement(ElementName = "_choice_0")]
		public __choiceType_0 _choice_0 {
			get {
				return __choice_0;
			}
			set {
				// Same pattern. The choice gets this instance as its __Parent, and its own is and
				// pd setters point their items at the choice.
				if (!object.ReferenceEquals(value, __choice_0)) {
					__choice_0 = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}

		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _dastaAny;
		[obvaRel.Util.FieldAttribute(
			Label = @"firemní blok",
			Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>",
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:dastaAny",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
		)]
		[System.Xml.Serialization.XmlElement(ElementName = "dastaAny")]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "dastaAny")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType dastaAny {
			get {
				return _dastaAny;
			}
			set {
				// Same pattern. The initializer in the partial code region replaces this property
				// with a new AnyType and so sets that object's __Parent through this setter.
				if (!object.ReferenceEquals(value, _dastaAny)) {
					_dastaAny = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}

		protected string _id_soubor;
		[obvaRel.Util.FieldAttribute(
			Label = @"jednoznačná vnitřní identifikace souboru v rámci firmy a jejího programu nebo informačního systému",
			MinLength = 1,
			MaxLength = 40,
			Description = @"pokyny: 1. povinný 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#id_soubor_pok"">id_soubor - pokyny</a>",
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:id_soubor",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
		)]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "id_soubor")]
		[System.ComponentModel.DataAnnotations.MaxLength(40)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "id_soubor")]
		public string id_soubor {
			get { return _id_soubor; }
			set {
				// Strings are compared by value, so assigning an equal string raises no event.
				if (value != _id_soubor) {
					_id_soubor = value;
					NotifyPropertyChanged();
				}
			}
		}

		protected string _verze_ds;
		[obvaRel.Util.FieldAttribute(
			Label = @"verze datové struktury",
			Pattern = @"^([0-9]{1,2}\.\d{2}\.\d{2})$",
			Description = @"pokyny: 1. ve formátu xx.xx.xx, viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAEB.htm"">verze datového standardu</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#verze_ds_pok"">verze_ds - pokyny</a> poznámky: 1. například: ”04.16.01” 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#verze_ds_pozn"">verze_ds - poznámky</a>",
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:verze_ds",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
		)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "verze_ds")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "verze_ds")]
		public string verze_ds {
			get { return _verze_ds; }
			set {
				// Besides its own name, the setter also announces verze_ds_RefResolver, because
				// that lookup is derived from this value and bound views would otherwise show a
				// stale row.
				if (value != _verze_ds) {
					_verze_ds = value;
					NotifyPropertyChanged();
					NotifyPropertyChanged("verze_ds_RefResolver");
				}
			}
		}

		protected string _verze_nclp;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "verze_nclp")]
		[obvaRel.Util.FieldAttribute(
			Label = @"verze používaného NČLP (a dalších číselníků DASTA)",
			Pattern = @"^([0-9]{1,2}\.\d{2}\.\d{2})$",
			Description = @"pokyny: 1. ve formátu xx.xx.xx 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#verze_nclp_pok"">verze_nclp - pokyny</a> poznámky: například: ”02.58.01” viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFZ.htm"">verze číselníků DASTA</a>",
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:verze_nclp",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
		)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "verze_nclp")]
		public string verze_nclp {
			get { return _verze_nclp; }
			set {
				// As with verze_ds, the dependent verze_nclp_RefResolver is announced as well.
				if (value != _verze_nclp) {
					_verze_nclp = value;
					NotifyPropertyChanged();
					NotifyPropertyChanged("verze_nclp_RefResolver");
				}
			}
		}

		protected string _bin_priloha;
		[obvaRel.Util.FieldAttribute(
			Label = @"binární datové bloky",
			Enumeration = new string[] { "T", "B" },
			Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACV.htm"">priloha</a> poznámky: nejčastěji bude = T",
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:bin_priloha",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
		)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "bin_priloha")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "bin_priloha")]
		public string bin_priloha {
			get { return _bin_priloha; }
			set {
				// Also announces bin_priloha_RefResolver, whose text is derived from this code.
				if (value != _bin_priloha) {
					_bin_priloha = value;
					NotifyPropertyChanged();
					NotifyPropertyChanged("bin_priloha_RefResolver");
				}
			}
		}

		protected string _ur;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "ur")]
		[obvaRel.Util.FieldAttribute(
			Label = @"určení; typ přenášených dat (v případě pacientských dat též urgentnost sdělení nebo zpracování souboru)",
			Enumeration = new string[] { "R", "S", "U", "V", "O", "B", "C", "H", "T", "N" },
			Description = @"pokyny: 1. viz blok is a též viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAEC.htm"">název souboru</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#ur_pok"">ur - pokyny</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#spok01"">01</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#ur_pozn"">ur - poznámky</a>",
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:ur",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
		)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "ur")]
		public string ur {
			get { return _ur; }
			set {
				// Also announces ur_RefResolver, whose text is derived from this code.
				if (value != _ur) {
					_ur = value;
					NotifyPropertyChanged();
					NotifyPropertyChanged("ur_RefResolver");
				}
			}
		}

		protected string _typ_odesm;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "typ_odesm")]
		[obvaRel.Util.FieldAttribute(
			Label = @"typ odesílajícího místa",
			Description = @"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAEC.htm"">název souboru</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#typ_odesm_pok"">typ_odesm - pokyny</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#spok01"">01</a>",
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:typ_odesm",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
		)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "typ_odesm")]
		public string typ_odesm {
			get { return _typ_odesm; }
			set {
				// Also announces typ_odesm_RefResolver, whose lookup is derived from this code.
				if (value != _typ_odesm) {
					_typ_odesm = value;
					NotifyPropertyChanged();
					NotifyPropertyChanged("typ_odesm_RefResolver");
				}
			}
		}

		protected string _ozn_soub;
		[System.ComponentModel.DataAnnotations.MaxLength(50)]
		[obvaRel.Util.FieldAttribute(
			Label = @"doplňující označení odesílaného souboru",
			MinLength = 1,
			MaxLength = 50,
			Description = @"pokyny: viz též <a href=""https://www.dastacr.cz/dasta/hypertext/DSAEC.htm"">název souboru</a>",
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:ozn_soub",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
		)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "ozn_soub")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "ozn_soub")]
		public string ozn_soub {
			get { return _ozn_soub; }
			set {
				// ozn_soub has no derived property, so only its own change is raised.
				if (value != _ozn_soub) {
					_ozn_soub = value;
					NotifyPropertyChanged();
				}
			}
		}

		protected string _potvrzeni;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "potvrzeni")]
		[obvaRel.Util.FieldAttribute(
			Label = @"požadavek na potvrzení přijetí souboru",
			Enumeration = new string[] { "N", "P" },
			Description = @"pokyny: implicitní hodnota = N",
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:potvrzeni",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
		)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "potvrzeni")]
		public string potvrzeni {
			get { return _potvrzeni; }
			set {
				// Also announces potvrzeni_RefResolver, whose text is derived from this code.
				if (value != _potvrzeni) {
					_potvrzeni = value;
					NotifyPropertyChanged();
					NotifyPropertyChanged("potvrzeni_RefResolver");
				}
			}
		}

		protected System.DateTime? _dat_vb;
		[obvaRel.Util.FieldAttribute(
			Label = @"datum a čas vytvoření bloku dasta tj.datum a čas vytvoření souboru",
			Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#dat_vb_pok"">dat_vb - pokyny</a>",
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:dat_vb",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
		)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "dat_vb")]
		[System.Xml.Serialization.XmlAttribute(AttributeName = "dat_vb")]
		public System.DateTime? dat_vb {
			get { return _dat_vb; }
			set {
				// Lifted comparison on DateTime?: setting null over null, or a value over an equal
				// value, raises nothing.
				if(value != _dat_vb) {
					_dat_vb = value;
					NotifyPropertyChanged();
				}
			}
		}

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[obvaRel.Util.FieldAttribute(
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:bin_priloha_RefResolver"
		)]
		[System.Xml.Serialization.XmlElement(ElementName = "bin_priloha_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "bin_priloha_RefResolver")]
		public string bin_priloha_RefResolver {
			get {
				// Read-only text for the bin_priloha code, computed from the backing field on each
				// read. Only the exact codes "T" and "B" have a text; anything else, including
				// null, gives null.
				if (_bin_priloha == "T") return "v\u00A0souboru není odkazováno na žádné binární bloky, jedná se pouze o běžný text (běžná varianta)";
				else if (_bin_priloha == "B") return "v\u00A0souboru je odkazováno na binární datové bloky (libovolného obsahu)";
				else return null;
			}
		}

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "ur_RefResolver")]
		[obvaRel.Util.FieldAttribute(
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:ur_RefResolver"
		)]
		[System.Xml.Serialization.XmlElement(ElementName = "ur_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		public string ur_RefResolver {
			get {
				if (_ur == "R") return "pacientská data - rutinní zpracování";
				else if (_ur == "S") return "pacientská data\u00A0 - statimové zpracování = indikace, že má být tento soubor příjemcem zpracován přednostně před ”R”";
				else if (_ur == "U") return "výkazy a zprávy pro ÚZIS ČR";
				else if (_ur == "V") return "vitální indikace = indikace, že má být tento soubor příjemcem zpracován přednostně před ”S” - volí se i pro urgentní storna";
				else if (_ur == "O") return "obálka pro data obecná (nevázaná k\u00A0pacientovi, ÚZIS, IHE, ČSSZ, číselníkům z\u00A0bloků „B“ a „C“)";
				else if (_ur == "B") return "laboratorní bloky dat - Laboratorní příručka, profily pro externí zpracování atd.";
				else if (_ur == "C") return "číselníky";
				else if (_ur == "H") return "hlášení a zprávy z oblasti \"hygiena a epidemiologie\" - je využíváno v\u00A0paralelním nástroji pro vyšetřování pitné vody „pivo“";
				else if (_ur == "T") return "technická (testovací) data - přenáší se bloky, jejichž struktura je domluvena pouze mezi příjemcem a odesílatelem";
				else if (_ur == "N") return "data pro Českou správu sociálního zabezpečení (zatím HPN - hlášení pracovní neschopnosti)";
				else return null;
			}
		}

		[System.Xml.Serialization.XmlElement(ElementName = "potvrzeni_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "potvrzeni_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[obvaRel.Util.FieldAttribute(
			Optional = true,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:potvrzeni_RefResolver"
		)]
		public string potvrzeni_RefResolver {
			get {
				// Text for "N" and "P"; any other value, including null, gives null, and in that
				// case ToNode leaves the node out.
				if (_potvrzeni == "N") return "nepotvrzovat (implicitní varianta)";
				else if (_potvrzeni == "P") return "potvrdit, že soubor byl doručen a přijat";
				else return null;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[obvaRel.Util.FieldAttribute(
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:verze_ds_RefResolver"
		)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "verze_ds_RefResolver")]
		[System.Xml.Serialization.XmlElement(ElementName = "verze_ds_RefResolver")]
		public v_dsVetaType verze_ds_RefResolver {
			get {
				// Finds the row of the verze_ds code table whose key, after TrimOrNull, equals the
				// attribute value. The table is read on every access. A null attribute returns
				// null without touching the table.
				if (verze_ds == null) return null;
				return obvaRel.Util.LinqUtil.GetValue<v_dsVetaType, string>(DataProvider.CiselnikDs.V_DS.VETA, verze_ds, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
			}
		}

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "verze_ds_ValueSet")]
		[System.Xml.Serialization.XmlElement(ElementName = "verze_ds_ValueSet")]
		[System.Xml.Serialization.XmlIgnore]
		[obvaRel.Util.FieldAttribute(
			MaxOccurs = 2147483647,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:verze_ds_ValueSet"
		)]
		public System.ComponentModel.BindingList<v_dsVetaType> verze_ds_ValueSet {
			// Exposes the verze_ds code table from DataProvider as the set of values to choose
			// from; it is read on each access.
			get { return DataProvider.CiselnikDs.V_DS.VETA; }
		}

		[System.Xml.Serialization.XmlIgnore]
		[obvaRel.Util.FieldAttribute(
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:verze_nclp_RefResolver"
		)]
		[System.Xml.Serialization.XmlElement(ElementName = "verze_nclp_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "verze_nclp_RefResolver")]
		public v_nclpVetaType verze_nclp_RefResolver {
			get {
				// Same lookup as verze_ds_RefResolver, against the V_NCLP table.
				if (verze_nclp == null) return null;
				return obvaRel.Util.LinqUtil.GetValue<v_nclpVetaType, string>(DataProvider.CiselnikDs.V_NCLP.VETA, verze_nclp, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
			}
		}

		[System.Runtime.Serialization.DataMemberAttribute(Name = "verze_nclp_ValueSet")]
		[obvaRel.Util.FieldAttribute(
			MaxOccurs = 2147483647,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:verze_nclp_ValueSet"
		)]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[System.Xml.Serialization.XmlElement(ElementName = "verze_nclp_ValueSet")]
		public System.ComponentModel.BindingList<v_nclpVetaType> verze_nclp_ValueSet {
			// The verze_nclp choice list, read from DataProvider on each access.
			get { return DataProvider.CiselnikDs.V_NCLP.VETA; }
		}

		[obvaRel.Util.FieldAttribute(
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:typ_odesm_RefResolver"
		)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "typ_odesm_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlElement(ElementName = "typ_odesm_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		public tab_toVetaType typ_odesm_RefResolver {
			get {
				// Same lookup, against the TAB_TO table. ValidateTyp_odesm does not use it, so a
				// code missing from the table simply resolves to null here.
				if (typ_odesm == null) return null;
				return obvaRel.Util.LinqUtil.GetValue<tab_toVetaType, string>(DataProvider.CiselnikDs.TAB_TO.VETA, typ_odesm, x => obvaRel.Util.StringUtil.TrimOrNull(x.klic));
			}
		}

		[obvaRel.Util.FieldAttribute(
			MaxOccurs = 2147483647,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:typ_odesm_ValueSet"
		)]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "typ_odesm_ValueSet")]
		[System.Xml.Serialization.XmlElement(ElementName = "typ_odesm_ValueSet")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public System.ComponentModel.BindingList<tab_toVetaType> typ_odesm_ValueSet {
			// The typ_odesm choice list, read from DataProvider on each access.
			get { return DataProvider.CiselnikDs.TAB_TO.VETA; }
		}

		/// <summary>
		/// Upward link, set by whoever assigns this object as a child; it is not written to XML.
		/// </summary>
		private object _parent;
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
		[obvaRel.Util.FieldAttribute(
			Required = true,
			Optional = false,
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:__Parent"
		)]
		public object __Parent {
			get { return _parent; }
			set {
				_parent = value;
			}
		}

		/// <summary>
		/// Maps this instance onto the other generation's dasta root by treating it as that
		/// generation's _dastaType and copying into it.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.dasta CopyTo(Dasta4.http___tempuri_org_ds032002.dasta dest, MappingContext ctx) {
			CopyTo((Dasta4.http___tempuri_org_ds032002._dastaType) dest, ctx);
			return dest;
		}

		/// <summary>
		/// INTERNAL. Updates attribute and element values in dest to match this instance.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._dastaType CopyTo(Dasta4.http___tempuri_org_ds032002._dastaType dest, MappingContext ctx) {
			// Copies into the other generation's types. Each present child is mapped into a new
			// destination object, while a null child leaves dest's value untouched. dastaAny is
			// not carried over. Any exception is added to ctx instead of thrown, so dest may come
			// back partly filled.
			try {
				if (zdroj_is != null) {
					dest.zdroj_is = zdroj_is.CopyTo(new Dasta4.http___tempuri_org_ds032002.zdroj_is(), ctx);
				}
				if (pm != null) {
					dest.pm = pm.CopyTo(new Dasta4.http___tempuri_org_ds032002.pm(), ctx);
				}
				if (garant_dat != null) {
					dest.garant_dat = garant_dat.CopyTo(new Dasta4.http___tempuri_org_ds032002.garant_dat(), ctx);
				}
				if (_choice_0 != null) {
					dest._choice_0 = _choice_0.CopyTo(new Dasta4.http___tempuri_org_ds032002._dastaType.__choiceType_0(), ctx);
				}
				// Attributes are copied as they stand; CopyToPartial later overwrites the two
				// version attributes.
				dest.id_soubor = id_soubor;
				dest.verze_ds = verze_ds;
				dest.verze_nclp = verze_nclp;
				dest.bin_priloha = bin_priloha;
				dest.ur = ur;
				dest.typ_odesm = typ_odesm;
				dest.ozn_soub = ozn_soub;
				dest.potvrzeni = potvrzeni;
				if (dat_vb.HasValue) {
					// dat_vb is converted to its XML text form with XmlConvert; a null date leaves
					// dest.dat_vb unchanged.
					dest.dat_vb = System.Xml.XmlConvert.ToString(dat_vb.Value);
				}
				// Runs last so that its fixed version strings replace the values copied above.
				CopyToPartial(dest, ctx);
			} catch (System.Exception ex) { ctx.AddException(ex); }
			return dest;
		}

		public _dastaType CopyTo(_dastaType dest, MappingContext ctx) {
			// DestInstances records the destinations already being filled. When dest was seen
			// before, the method returns at once, which stops endless recursion on shared or
			// cyclic graphs.
			if (!ctx.DestInstances.Add(dest)) return dest;
			// Simple values are copied first, then the children. For each source child,
			// GetInstance supplies the destination object from the context.
			CopyToAtomic(dest);
			// Unlike the cross-generation copy, a null child here also clears dest's child, so
			// dest ends up mirroring the source.
			if (zdroj_is != null) dest.zdroj_is = zdroj_is.CopyTo(ctx.GetInstance<zdroj_isType>(zdroj_is), ctx);
			else dest.zdroj_is = null;
			if (pm != null) dest.pm = pm.CopyTo(ctx.GetInstance<pmType>(pm), ctx);
			else dest.pm = null;
			if (garant_dat != null) dest.garant_dat = garant_dat.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.garant_datType>(garant_dat), ctx);
			else dest.garant_dat = null;
			if (_choice_0 != null) dest._choice_0 = _choice_0.CopyTo(ctx.GetInstance<__choiceType_0>(_choice_0), ctx);
			else dest._choice_0 = null;
			if (dastaAny != null) dest.dastaAny = dastaAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(dastaAny), ctx);
			else dest.dastaAny = null;
			// AfterCopy is told about the pair once both the simple values and the children are in
			// place.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Creates a deep copy of this instance.
		/// </summary>
		public object Clone() { return CopyTo(new _dastaType(), new MappingContext()); }

		/// <summary>
		/// INTERNAL. Copies value types to dest.
		/// </summary>
		/// <param name="dest">Copy of this instance to copy attribute and simple element values to.</param>
		public _dastaType CopyToAtomic(_dastaType dest) {
			// Plain assignment of the strings and the nullable date. Strings are immutable, so
			// sharing them does not tie the two instances together.
			dest.id_soubor = id_soubor;
			dest.verze_ds = verze_ds;
			dest.verze_nclp = verze_nclp;
			dest.bin_priloha = bin_priloha;
			dest.ur = ur;
			dest.typ_odesm = typ_odesm;
			dest.ozn_soub = ozn_soub;
			dest.potvrzeni = potvrzeni;
			dest.dat_vb = dat_vb;
			return dest;
		}

		public override string ToString() {
			// Each child contributes its own ToString through concatenation with "", and a null
			// child gives "". Empty entries are dropped before joining. Example: with only
			// id_soubor "A1" and ur "R" set and every child null, the result is "A1, R".
			string[] fields = new string[] { "" + zdroj_is, "" + pm, "" + garant_dat, "" + _choice_0, "" + dastaAny, id_soubor ?? "", verze_ds ?? "", verze_nclp ?? "", bin_priloha ?? "", ur ?? "", typ_odesm ?? "", ozn_soub ?? "", potvrzeni ?? "", "" + dat_vb };
			return obvaRel.Util.LinqUtil.Join(fields.Where(o => o != ""), ", ");
		}

		/// <param name="_n">An instance of Node having the same type as this instance.</param>
		/// <param name="ctx">An instance of MappingContext used to avoid cyclic references.</param>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			// A fresh context and root node are created when the caller passes none, so a plain
			// ToNode() call works.
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase() ;
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_dastaType" } ;
			obvaRel.Xsd.Node inf ;
			// If this instance was already mapped in ctx, the earlier node's children are copied
			// into _n and mapping stops there. Cyclic or shared objects are therefore expanded
			// only once.
			if (ctx.TryGetNode(this, out inf)) { // cycle
				_n.AddChildrenFromTypeNode(inf); 
				return _n;
			} else ctx.AddNode(this, _n) ;
			// id_soubor, verze_ds, verze_nclp, typ_odesm and dat_vb always get a node, even when
			// their value is null, in which case Value is "". The other attributes below are added
			// only when they are set.
			_n.Add(new obvaRel.Xsd.Node { Name = "id_soubor", Label = @"jednoznačná vnitřní identifikace souboru v rámci firmy a jejího programu nebo informačního systému", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm", Description = @"pokyny: 1. povinný 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#id_soubor_pok"">id_soubor - pokyny</a>", Value = "" + id_soubor, ValueObj = id_soubor, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = "verze_ds", Label = @"verze datové struktury", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm", Description = @"pokyny: 1. ve formátu xx.xx.xx, viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAEB.htm"">verze datového standardu</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#verze_ds_pok"">verze_ds - pokyny</a> poznámky: 1. například: ”04.16.01” 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#verze_ds_pozn"">verze_ds - poznámky</a>", Value = "" + verze_ds, ValueObj = verze_ds, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = "verze_nclp", Label = @"verze používaného NČLP (a dalších číselníků DASTA)", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm", Description = @"pokyny: 1. ve formátu xx.xx.xx 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#verze_nclp_pok"">verze_nclp - pokyny</a> poznámky: například: ”02.58.01” viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFZ.htm"">verze číselníků DASTA</a>", Value = "" + verze_nclp, ValueObj = verze_nclp, MinOccurs = 1, MaxOccurs = 1 });
			if (bin_priloha != null) {
				string qu_bin_priloha;
				qu_bin_priloha = bin_priloha;
				// bin_priloha and ur are required but are added only when non-null; their text
				// appears separately as resolver nodes further down.
				_n.Add(new obvaRel.Xsd.Node { Name = "bin_priloha", Label = @"binární datové bloky", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSACV.htm"">priloha</a> poznámky: nejčastěji bude = T", Value = "" + qu_bin_priloha, ValueObj = qu_bin_priloha ?? (object) "", MinOccurs = 1, MaxOccurs = 1 });
			}
			if (ur != null) {
				string qu_ur;
				qu_ur = ur;
				_n.Add(new obvaRel.Xsd.Node { Name = "ur", Label = @"určení; typ přenášených dat (v případě pacientských dat též urgentnost sdělení nebo zpracování souboru)", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm", Description = @"pokyny: 1. viz blok is a též viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAEC.htm"">název souboru</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#ur_pok"">ur - pokyny</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#spok01"">01</a> poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#ur_pozn"">ur - poznámky</a>", Value = "" + qu_ur, ValueObj = qu_ur ?? (object) "", MinOccurs = 1, MaxOccurs = 1 });
			}
			_n.Add(new obvaRel.Xsd.Node { Name = "typ_odesm", Label = @"typ odesílajícího místa", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm", Description = @"pokyny: 1. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAEC.htm"">název souboru</a> 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#typ_odesm_pok"">typ_odesm - pokyny</a> 3. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#spok01"">01</a>", Value = "" + typ_odesm, ValueObj = typ_odesm, MinOccurs = 1, MaxOccurs = 1 });
			if (ozn_soub != null) _n.Add(new obvaRel.Xsd.Node { Name = "ozn_soub", Label = @"doplňující označení odesílaného souboru", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm", Description = @"pokyny: viz též <a href=""https://www.dastacr.cz/dasta/hypertext/DSAEC.htm"">název souboru</a>", Value = "" + ozn_soub, ValueObj = ozn_soub, MinOccurs = 0, MaxOccurs = 1 });
			if (potvrzeni != null) {
				string qu_potvrzeni;
				qu_potvrzeni = potvrzeni;
				_n.Add(new obvaRel.Xsd.Node { Name = "potvrzeni", Label = @"požadavek na potvrzení přijetí souboru", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm", Description = @"pokyny: implicitní hodnota = N", Value = "" + qu_potvrzeni, ValueObj = qu_potvrzeni ?? (object) "", MinOccurs = 0, MaxOccurs = 1 });
			}
			// Value formats the nullable date with the default conversion, and a null date gives
			// "". ValueObj keeps the raw nullable value.
			_n.Add(new obvaRel.Xsd.Node { Name = "dat_vb", Label = @"datum a čas vytvoření bloku dasta tj.datum a čas vytvoření souboru", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBFE.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#dat_vb_pok"">dat_vb - pokyny</a>", Value = "" + dat_vb, ValueObj = dat_vb, MinOccurs = 1, MaxOccurs = 1 });
			// Each present child builds its own subtree into the supplied node. They all share
			// ctx, so cycles anywhere in the tree are detected.
			if (zdroj_is != null) _n.Add(zdroj_is.ToNode(new obvaRel.Xsd.Node { Name = "zdroj_is", Label = @"informace o firmě a jejím programu nebo IS, kterým byl soubor vytvořen", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAB.htm", Description = @"poznámky: specifikuje: kod_firmy, kod_prog, verze_prog;", ValueObj = zdroj_is, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (pm != null) _n.Add(pm.ToNode(new obvaRel.Xsd.Node { Name = "pm", Label = @"příjmové místo souboru (=komu je soubor určen)", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAD.htm", Description = @"poznámky: je vždy jen jedno", ValueObj = pm, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (garant_dat != null) _n.Add(garant_dat.ToNode(new obvaRel.Xsd.Node { Name = "garant_dat", Label = @"garant odesílaných dat", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBEC.htm", Description = @"pokyny: 1. garantuje všechna data odesílaná v rámci celého bloku DASTA 2. sděluje se, jen pokud to vyžaduje příjemce! poznámky: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#garant_dat_pozn"">garant_dat - poznámky</a>", ValueObj = garant_dat, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (_choice_0 != null) _n.Add(_choice_0.ToNode(new obvaRel.Xsd.Node { Name = "_choice_0", Label = @"_choice_0", ValueObj = _choice_0, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (dastaAny != null) _n.Add(dastaAny.ToNode(new obvaRel.Xsd.Node { Name = "dastaAny", Label = @"firemní blok", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", ValueObj = dastaAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			// The two resolver text nodes are added unconditionally, with null text when the code
			// is unknown. The other resolver nodes are added only when a value resolves.
			_n.Add(new obvaRel.Xsd.Node { Name = "bin_priloha_RefResolver", Label = @"bin_priloha_RefResolver", Value = "" + bin_priloha_RefResolver, ValueObj = bin_priloha_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = "ur_RefResolver", Label = @"ur_RefResolver", Value = "" + ur_RefResolver, ValueObj = ur_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
			if (potvrzeni_RefResolver != null) _n.Add(new obvaRel.Xsd.Node { Name = "potvrzeni_RefResolver", Label = @"potvrzeni_RefResolver", Value = "" + potvrzeni_RefResolver, ValueObj = potvrzeni_RefResolver, MinOccurs = 0, MaxOccurs = 1 });
			// Resolver properties are recomputed on each read, so each of these lines queries its
			// code table twice.
			if (verze_ds_RefResolver != null) _n.Add(verze_ds_RefResolver.ToNode(new obvaRel.Xsd.Node { Name = "verze_ds_RefResolver", Label = @"verze_ds_RefResolver", ValueObj = verze_ds_RefResolver, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (verze_nclp_RefResolver != null) _n.Add(verze_nclp_RefResolver.ToNode(new obvaRel.Xsd.Node { Name = "verze_nclp_RefResolver", Label = @"verze_nclp_RefResolver", ValueObj = verze_nclp_RefResolver, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (typ_odesm_RefResolver != null) _n.Add(typ_odesm_RefResolver.ToNode(new obvaRel.Xsd.Node { Name = "typ_odesm_RefResolver", Label = @"typ_odesm_RefResolver", ValueObj = typ_odesm_RefResolver, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			// The node carries the object itself as its value, set after all the children have
			// been added.
			_n.ValueObj = this; 
			return _n; 
		}

		/// <summary>
		/// INTERNAL. Sets the fixed version values on dest after copying.
		/// </summary>
		private void CopyToPartial(Dasta4.http___tempuri_org_ds032002._dastaType dest, MappingContext ctx) {
			// Overwrites the versions copied by CopyTo with fixed strings for the destination
			// generation, whatever the source values were.
			dest.verze_ds = "03.19.01"; 
			dest.verze_nclp = "02.55.01"; 
		}

		#region PartialCode
		public obroVel.https___obrovel_net_ds4.Obrovel obroVelData {
			get {
				// Returns the first item of dastaAny.any that has the expected vendor type. It
				// gives null when dastaAny, its list or such an item is missing. Each call
				// searches again.
				if (dastaAny != null && dastaAny.any != null) return dastaAny.any.OfType<obroVel.https___obrovel_net_ds4.Obrovel>().FirstOrDefault();
				return null;
			}
		}

		/// <summary>
		/// Creates the vendor data only when none is found. It replaces dastaAny as a whole, so any
		/// other items already in dastaAny.any are dropped.
		/// </summary>
		public void Init_obroVelData() {
			if (obroVelData == null) {
				var p = new obroVel.https___obrovel_net_ds4.Obrovel();
				dastaAny = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType() {
					any = new System.ComponentModel.BindingList<object>() { p }
				};
			}
		}

		private void OnBeforeSerializePartial(obvaRel.Xsd.XmlWriterEx xw) {
			// The Inited flag on the writer makes the setup below run once per writer, so later
			// Serialize calls on the same writer do not attach the handler again.
			if (xw.Inited) return;
			// init reference resolver to store reference when writing on obroVelData.Reference property
			var data = obroVelData;
			// The handler runs before each start element is written. It acts only when the local
			// name is "Obrovel", so the reference list is rebuilt just before that vendor element
			// goes out and holds the references resolved at that moment.
			xw.OnBeforeWriteStartElement += (prefix, localName, ns) => {
				if (localName == "Obrovel") {
					// ResolveReferences collects the references for this root. Each one is copied
					// into a new __ReferenceType with the same Src and Dest, and the resulting
					// list replaces data.Reference.
					var refs = xw.ResolveReferences(this);
					data.Reference = obvaRel.Util.LinqUtil.ToBindingList(refs.Select(o => 
						new obvaRel.Xsd.https___ezprava_net_xsd.__ReferenceType { Dest = o.Dest, Src = o.Src })
					);
				}
			};
			// Set only after the handler has been attached.
			xw.Inited = true;
		}

		#endregion
		/// <summary>
		/// formální kontejner odesílatelů a dalších bloků (viz záložka poznámky) !!!FORMA OBB DTD!!!
		/// </summary>
		[System.Runtime.Serialization.DataContractAttribute(Name = "_choice_0", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_dasta")]
		[obvaRel.Util.FieldAttribute(
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:_choice_0",
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
		)]
		public class __choiceType_0 : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<__choiceType_0>
			, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
			, System.ICloneable, obvaRel.Xsd.IChoice {

			/// <summary>
			/// The nested choice holds either a non-empty list of is entries or a single pd, and it
			/// has no element of its own in XML. Unlike the outer type it has no defaults, so a new
			/// choice starts with both members null.
			/// </summary>
			public __choiceType_0() {
			}

			#region INotifyPropertyChanged
			/// <summary>
			/// Same lock-free event storage as the outer type.
			/// </summary>
			private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
			/// <summary>
			/// Raised when a property on this object has a new value.
			/// </summary>
			public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
				// Compare-and-swap loop that retries until the combined delegate is published over
				// an unchanged field.
				add {
					System.ComponentModel.PropertyChangedEventHandler oldHandler;
					System.ComponentModel.PropertyChangedEventHandler currentHandler = _propertyChanged;
					do {
						oldHandler = currentHandler;
						System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(oldHandler, value);
						currentHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, oldHandler);
					} while (currentHandler != (object)oldHandler);
				}

				// Removal uses the same retry loop, so a concurrent subscription is not lost.
				remove {
					System.ComponentModel.PropertyChangedEventHandler oldHandler;
					System.ComponentModel.PropertyChangedEventHandler currentHandler = _propertyChanged;
					do {
						oldHandler = currentHandler;
						System.ComponentModel.PropertyChangedEventHandler newHandler = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(oldHandler, value);
						currentHandler = System.Threading.Interlocked.CompareExchange(ref _propertyChanged, newHandler, oldHandler);
					} while (currentHandler != (object)oldHandler);
				}
			}

			/// <summary>
			/// Raises the PropertyChanged event (see PropertyChanged). 
			/// </summary>
			/// <param name="propertyName">The property name is emitted together with the event.</param>
			protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
				// Subscriber exceptions are traced and swallowed, and the tree listener below is
				// notified in every case.
				try {
					if (_propertyChanged != null)
						_propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
				} catch (System.Exception ex) {
					System.Diagnostics.Trace.WriteLine(ex.ToString());
				}
				obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			#endregion

			/// <summary>
			/// Not serialized; the value is stored and returned as given.
			/// </summary>
			private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[System.Xml.Serialization.XmlIgnore]
			public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
				get {
					return _block;
				}
				set {
					_block = value;
				}
			}

			private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
			[System.Xml.Serialization.XmlIgnore]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
				// Created lazily once and then reused.
				get { return _AccessControl ?? ( _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
			}

			private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
			[System.Xml.Serialization.XmlIgnore]
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
				// Created lazily once, separately from AccessControl.
				get { return _AccessControlPrev ?? ( _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
			}

			/// <summary>
			/// Used internally in XmlUtil.WriteSerializableElement.
			/// </summary>
			public virtual void Serialize(System.Xml.XmlWriter xw) {
				// Each is item is written as its own element directly in the parent's content,
				// followed by pd. Both are attempted, so whichever members are set get written.
				if (@is != null) foreach (var el_is in @is) {
					obvaRel.Util.XmlUtil.WriteSerializableElement(xw, el_is, "is", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
				}
				obvaRel.Util.XmlUtil.WriteSerializableElement(xw, pd, "pd", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
			}
			/// <summary>
			/// Serializes the current instance to an XmlWriter.
			/// </summary>
			public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
				// Writes the choice content inside a _choice_0 element of this namespace.
				xw.WriteStartElement("_choice_0", "urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
				Serialize(xw);
				xw.WriteEndElement();
			}

			/// <summary>
			/// The reader is already on the parent's first candidate child, since the choice has no
			/// element of its own. Consecutive is elements are collected first, and pd is tried
			/// only when no is element was found. For content with both, the choice keeps the is
			/// list and leaves pd for the parent to report as unexpected.
			/// </summary>
			public static __choiceType_0 Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
				var o = new __choiceType_0();
				xr.MoveToElement();
				xr.ObjectParsingStart(o);
				// Items are collected in a temporary list, so o.@is stays null when no is element
				// occurs instead of becoming an empty list.
				var is_rslt = new System.ComponentModel.BindingList<isType>();
				while (isType.CanDeserialize(xr, "is", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) {
					is_rslt.Add(isType.Deserialize(xr));
				}
				if (is_rslt.Count > 0) {
					// Assigned through the setter, which sets each item's __Parent and subscribes
					// to the list's changes.
					o.@is = obvaRel.Util.LinqUtil.ToBindingList(is_rslt);
				} else {
					if (pdType.CanDeserialize(xr, "pd", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta")) o.pd = pdType.Deserialize(xr);
				}
				xr.ObjectParsingEnd(o);
				return o;
			}
			/// <summary>
			/// Determines whether the XmlReader is positioned on an element that this class can deserialize.
			/// </summary>
			/// <param name="xr">The XmlReader being checked.</param>
			/// <param name="localName">The expected name of the current node.</param>
			/// <param name="ns">The expected namespace of the current node.</param>
			public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
				// Accepts the position when the reader is on an is or pd element of this
				// namespace. The name and namespace arguments are not used, which lets the parent
				// pass nulls.
				return isType.CanDeserialize(xr, "is", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta") || pdType.CanDeserialize(xr, "pd", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
			}

			/// <summary>
			/// Validates this element instance and sets any violations found in the passed instance of the ValidationContext.
			/// </summary>
			/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
			/// <param name="path">A string that is set as the Path property on a violation found.</param>
			public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
				if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
				// is takes precedence: when the list has items, each one is validated with a
				// one-based position in its path, and pd is not checked at all. Only when both are
				// empty is NonEmptyChoiceRequired recorded, at the parent's path. Example: two
				// items give the paths ".../Q{ns}is[1]" and ".../Q{ns}is[2]" with index 0 and 1.
				if (@is != null && @is.Count() > 0) {
					int qu_is = 0;
					foreach (var qu_is_coll in @is) {
						qu_is_coll.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}" + "is[" + (qu_is + 1) + "]", anonymous: false, calledFromDerived: false, index: qu_is);
						qu_is++;
					}
				} else
				if (pd != null) {
					// The pd path takes a position from index, which defaults to 0; called from
					// the parent, this gives "pd[1]". A null index drops the suffix.
					pd.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}" + "pd" + (index == null ? "" : "[" + (index + 1) + "]"), anonymous: false, calledFromDerived: false, index: 0);
				} else
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path, "NonEmptyChoiceRequired"){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd", XsdLineNr = 17 });
				// Context hook, skipped for calls from a derived type, as in the outer Validate.
				if (!calledFromDerived) ctx.Validate(this, path, anonymous);
			}

			/// <summary>
			/// Validates the content of the is element 
			/// </summary>
			/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
			/// <param name="path">The actual string path to this element instance for identification in a Violation list.</param>
			public void Validate_is(obvaRel.Xsd.ValidationContext ctx, string path = null) {
				// Checks the list on its own: unlike Validate, a null or empty list adds no
				// violation here.
				if (@is != null && @is.Count() > 0) {
					int qu_is = 0;
					foreach (var qu_is_coll in @is) {
						qu_is_coll.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}" + "is[" + (qu_is + 1) + "]", anonymous: false, calledFromDerived: false, index: qu_is);
						qu_is++;
					}
				}
			}

			/// <summary>
			/// Validates the content of the pd element 
			/// </summary>
			/// <param name="ctx">An instance of ValidationContext used to accumulate all violations in a recursive Validate process.</param>
			/// <param name="path">The actual string path to this element instance for identification in a Violation list.</param>
			public void ValidatePd(obvaRel.Xsd.ValidationContext ctx, string path = null) {
				// Checks pd on its own: unlike Validate, the path has no position suffix and a
				// null pd is not reported.
				if (pd != null) {
					pd.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}" + "pd", anonymous: false, calledFromDerived: false, index: 0);
				}
			}

			#region Events
			/// <summary>
			/// Process a simple update action defined by the DocumentAction class.
			/// </summary>
			/// <param name="action">The action to process.</param>
			public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
				string subPath = action.Path ?? "";
				// Both member names are two characters long, so a path of any other length is
				// ignored before the characters are compared.
				const int minPathLen = /* is, pd */2;
				const int maxPathLen = /* is, pd */2;
				if (subPath.Length >= minPathLen && subPath.Length <= maxPathLen) {
					if (subPath[0] == 'i' && subPath[1] == 's') {
						// Creating the list through the setter attaches the change handler first,
						// so the items appended by AddRange also get this choice as __Parent.
						if (action.ActionKind == "insert") {
							if (@is == null) @is = new System.ComponentModel.BindingList<isType>();
							obvaRel.Util.LinqUtil.AddRange(@is, obvaRel.Xsd.UtilIVersioned.GetValues<isType>(action));
						} else if (action.ActionKind == "delete") {
							// The item to delete is found by content. The action's previous value
							// is compared with each item through GetActions, and the item that
							// yields no differences is removed. Single requires exactly one match;
							// no match, or several, makes it throw InvalidOperationException. Any
							// other ActionKind for is is ignored.
							var val = (isType) action.PrevValue._choice_0.AnyValue[0];
							var elem = @is.Single(o => o.GetActions(new obvaRel.Xsd.ActionsContext(), val).Count == 0); // elements are uniquely compared with minimal number of fields
							@is.Remove(elem);
						}
					} else if (subPath[0] == 'p' && subPath[1] == 'd') {
						// pd follows the same delete, set and update rules as the outer children,
						// and any other kind throws.
						if (action.ActionKind == "delete") pd = null;
						else if (action.ActionKind == "set") pd = obvaRel.Xsd.UtilIVersioned.GetValue<pdType>(action);
						else if (action.ActionKind == "update") obvaRel.Xsd.UtilIVersioned.ApplyChanges<pdType>(action.ChildBlocks, pd);
						else throw new System.Exception("Invalid action kind: " + action.ActionKind);
					}
				}
			}

			/// <summary>
			/// Produces a list of DocumentActions (the difference) between an older version of this element and a new version.
			/// </summary>
			/// <param name="ctx">A context holding reference to the older version of the whole document and the path to this element on that path. Is used to build an access data on DocumentAction.</param>
			/// <param name="newVersion">A new version of this element used to end up with a diff.</param>
			public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
				// Cast entry point; a value of another type throws InvalidCastException.
				return GetActions(ctx, (__choiceType_0) newVersion);
			}
			/// <summary>
			/// Produces a list of DocumentActions (the difference) between an older version of this element and a new version.
			/// </summary>
			/// <param name="ctx">A context holding reference to the older version of the whole document and the path to this element on that path. Is used to build an access data on DocumentAction.</param>
			/// <param name="newVersion">A new version of this element used to end up with a diff.</param>
			public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, __choiceType_0 newVersion) {
				var retVal = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
				__choiceType_0 prev = this;
				// A null newVersion means creation: a create action, followed by the diff from an
				// empty choice to this one.
				if (newVersion == null) {
					prev = new __choiceType_0();
					prev.pd = null;
					newVersion = this;
					obvaRel.Xsd.UtilIVersioned.AddCreateAction(retVal, this);
					retVal.AddRange(prev.GetActions(ctx, newVersion));
					return retVal;
				}
				// The is lists are handed to AddObjectCollectionUpdate even when both are null; pd
				// is compared only when one side exists.
				obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(retVal, ctx, "is", prev.@is, newVersion.@is);
				if (prev.pd != null || newVersion.pd != null) obvaRel.Xsd.UtilIVersioned.AddObjectUpdate(retVal, ctx, "pd", prev.pd, newVersion.pd);
				return retVal;
			}
			#endregion Events

			/// <summary>
			/// Backing field for the list. The property setter wires up parent links and change
			/// notification, which a direct write to this field skips.
			/// </summary>
			protected System.ComponentModel.BindingList<isType> __is;
			/// <summary>
			/// poznámky: 1. tito odesílatelé se podílejí na souboru 2. viz <a href="https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#is_pozn">is - poznámky</a>
			/// </summary>
			[obvaRel.Util.FieldAttribute(
				Label = @"odesilatel (odesílatelé) souboru (varianta pro DS4)",
				MinOccurs = 1,
				MaxOccurs = 2147483647,
				Description = @"pokyny: pokud ur=""N"", musí být použit element ""is"" právě jedenkrát poznámky: 1. tito odesílatelé se podílejí na souboru 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#is_pozn"">is - poznámky</a>",
				Optional = false,
				NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:_choice_0:is",
				XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
			)]
			[System.Xml.Serialization.XmlElement(ElementName = "is")]
			[System.Runtime.Serialization.DataMemberAttribute(Name = "is")]
			public System.ComponentModel.BindingList<isType> @is {
				get {
					return __is;
				}
				set {
					// Reference comparison on lists: assigning the same list again does nothing.
					if(value != __is) {
						__is = value;
						// Every item in the list at assignment time gets this choice as its
						// parent; the handler below covers items added later.
						if (value != null) foreach (var obj in value) { obj.__Parent = this; }
						if (value != null) value.ListChanged += (sender, e) => {
							// For an added item, the element at NewIndex gets this choice as its
							// parent. Every list change, including removals and resets, notifies
							// the tree listener under the name "@is".
							if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && @is[e.NewIndex] != null) {
								@is[e.NewIndex].__Parent = this; 
							}
							obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("@is"));
						}; 
						NotifyPropertyChanged();
					}
				}
			}
			protected pdType _pd;
			[obvaRel.Util.FieldAttribute(
				Label = @"potvrzení doručení souboru (=zpětné hlášení)",
				Description = @"pokyny: <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#pd_pok"">viz pd - pokyny</a>",
				Optional = false,
				NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:_choice_0:pd",
				XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd"
			)]
			[System.Xml.Serialization.XmlElement(ElementName = "pd")]
			[System.Runtime.Serialization.DataMemberAttribute(Name = "pd")]
			public pdType pd {
				get {
					return _pd;
				}
				set {
					// Reference-based change check; a new pd gets this choice as its parent.
					if (!object.ReferenceEquals(value, _pd)) {
						_pd = value;
						if (value != null) value.__Parent = this;
						NotifyPropertyChanged();
					}
				}
			}
			/// <summary>
			/// Upward link to the owning object, set by the _dastaType._choice_0 setter.
			/// </summary>
			private object _parent;
			[System.ComponentModel.DataAnnotations.Schema.NotMapped]
			[obvaRel.Util.FieldAttribute(
				Optional = false,
				NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:_choice_0:__Parent"
			)]
			[System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
			[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
			[System.Xml.Serialization.XmlIgnore]
			public object __Parent {
				get { return _parent; }
				set {
					_parent = value;
				}
			}
			/// <summary>
			/// INTERNAL. Updates element values in dest to match this instance.
			/// </summary>
			public Dasta4.http___tempuri_org_ds032002._dastaType.__choiceType_0 CopyTo(Dasta4.http___tempuri_org_ds032002._dastaType.__choiceType_0 dest, MappingContext ctx) {
				// Cross-generation copy: a non-empty is list is mapped item by item into new
				// destination objects, and pd into a new destination pd. A null member or an empty
				// list leaves dest as it was. Exceptions go to ctx instead of being thrown.
				try {
					if (@is != null && @is.Any()) {
						dest.@is = obvaRel.Util.LinqUtil.ToBindingList(@is.Select(o => o.CopyTo(new Dasta4.http___tempuri_org_ds032002.@is(), ctx) ));
					}
					if (pd != null) {
						dest.pd = pd.CopyTo(new Dasta4.http___tempuri_org_ds032002.pd(), ctx);
					}
				} catch (System.Exception ex) { ctx.AddException(ex); }
				return dest;
			}
			public __choiceType_0 CopyTo(__choiceType_0 dest, MappingContext ctx) {
				// Same visited check as the outer CopyTo. A null or empty is list leaves dest.@is
				// untouched, while a null pd clears dest.pd.
				if (!ctx.DestInstances.Add(dest)) return dest;
				if (@is != null && @is.Any()) 
					dest.@is = obvaRel.Util.LinqUtil.ToBindingList(@is.Select(o => o.CopyTo(ctx.GetInstance<isType>(o), ctx)));
				if (pd != null)  dest.pd = pd.CopyTo(ctx.GetInstance<pdType>(pd), ctx);
				else dest.pd = null;
				ctx.AfterCopy(this, dest);
				return dest;
			}

			/// <summary>
			/// Creates a deep copy of this instance.
			/// </summary>
			public object Clone() { return CopyTo(new __choiceType_0(), new MappingContext()); }
			/// <summary>
			/// INTERNAL. Copies value types to dest.
			/// </summary>
			/// <param name="dest">Copy of this instance to copy attribute and simple element values to.</param>
			public __choiceType_0 CopyToAtomic(__choiceType_0 dest) {
				// The choice has no attributes or simple values, so there is nothing to copy.
				return dest;
			}

			public object GetValue() {
				// Returns whichever member is set, checking is first; an empty is list still
				// counts as set here.
				if (@is != null) return @is;
				if (pd != null) return pd;
				return null;
			}
			public override string ToString() {
				// Uses the list's own ToString, not that of its items, and returns null when
				// neither member is set.
				if (@is != null) return @is.ToString();
				if (pd != null) return pd.ToString();
				return null;
			}
			/// <param name="_n">An instance of Node having the same type as this instance.</param>
			/// <param name="ctx">An instance of MappingContext used to avoid cyclic references.</param>
			public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
				// A fresh context and node are used when none are given.
				if (ctx == null) ctx = new obvaRel.Util.MappingContextBase() ;
				if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_choice_0" } ;
				obvaRel.Xsd.Node inf ;
				// Already mapped: the earlier node's children are reused and mapping stops here.
				if (ctx.TryGetNode(this, out inf)) { // cycle
					_n.AddChildrenFromTypeNode(inf); 
					return _n;
				} else ctx.AddNode(this, _n) ;
				// When is exists, each item becomes a child node with its zero-based Index, and _n
				// is returned even if the list is empty.
				_n.ValueObj = this; 
				if (@is != null) {
					int qu_is_ind = 0;
					foreach (var col_is in @is) {
						_n.Add(col_is.ToNode(new obvaRel.Xsd.Node { Name = "is", Label = @"odesilatel (odesílatelé) souboru (varianta pro DS4)", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBFD.htm", Description = @"pokyny: pokud ur=""N"", musí být použit element ""is"" právě jedenkrát poznámky: 1. tito odesílatelé se podílejí na souboru 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#is_pozn"">is - poznámky</a>", ValueObj = col_is, Index = qu_is_ind, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
						qu_is_ind++;
					}
					return _n ;
				}
				else
				if (pd != null) {
					// With only pd set, the pd subtree is returned in place of _n. The parent
					// therefore adds the pd node directly under itself, while _n stays registered
					// in ctx but is not returned.
					return pd.ToNode(new obvaRel.Xsd.Node { Name = "pd", Label = @"potvrzení doručení souboru (=zpětné hlášení)", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAF.htm", Description = @"pokyny: <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFE.htm#pd_pok"">viz pd - pokyny</a>", ValueObj = pd, MinOccurs = 1, MaxOccurs = 1 }, ctx);
				}
				else return _n ;
			}
		}
	}
}
