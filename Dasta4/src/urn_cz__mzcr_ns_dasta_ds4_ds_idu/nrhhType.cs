/*
 * Holds one record made of four string codes, two optional big-integer counts and a list of
 * nrhiType children, and moves it between XML, validation, change actions, copies and a display
 * tree. Serialize writes the six scalars as attributes and each child as an nrhi element, and
 * Deserialize reads them back, reporting unknown attributes and stray nodes to the reader instead
 * of stopping. Validate checks the children first, then each scalar against required, pattern or
 * digit-count rules. GetActions turns the difference between two instances into actions, and
 * ProcessDocumentAction applies one action by its path, so both must use the same path names. The
 * six attribute setters and the nrhi setter raise change notification only when the value changes.
 */
using System;
using System.Linq;
using System.Xml;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.ComponentModel;
using System.Numerics;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu {
	/// <summary>
	///   Hlavičková věta hlášení hospitalizace.
	/// </summary>
	// url:     urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhhType
	// source:  ds_idu-4.11.03.xsd at 28
	[DataContract(Name = "nrhhType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu")]
	[Field(Label = "*nrh:nrhh – národní registr hospitalizovaných - hlavička", Description = "Hlavičková věta hlášení hospitalizace.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhhType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
	public class nrhhType : INativeSerializable, IValidatable, IVersioned<nrhhType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		#region PropertyChanged

		/// <summary>
		/// Backing delegate for PropertyChanged, changed only through the compare-and-swap loops in
		/// the accessors below.
		/// </summary>
		private PropertyChangedEventHandler _propertyChanged;
		public event PropertyChangedEventHandler PropertyChanged
			{
			add
				{
				PropertyChangedEventHandler orig;
				PropertyChangedEventHandler cmp;
				orig = _propertyChanged;
				do
					{
					cmp = orig;
					// If another thread replaced the delegate after it was read, CompareExchange
					// returns that newer value, the loop repeats and combines with it, so two
					// concurrent subscribers both end up in the list.
					orig = Interlocked.CompareExchange(ref _propertyChanged, Delegate.Combine(cmp, value) as PropertyChangedEventHandler, cmp);
				} while (orig != cmp);
			}
			remove
				{
				PropertyChangedEventHandler orig;
				PropertyChangedEventHandler cmp;
				orig = _propertyChanged;
				do
					{
					cmp = orig;
					// Same retry loop as add, so a concurrent add or remove is not overwritten by
					// this removal.
					orig = Interlocked.CompareExchange(ref _propertyChanged, Delegate.Remove(cmp, value) as PropertyChangedEventHandler, cmp);
				} while (orig != cmp);
			}
		}
		
		/// <summary>
		/// A throwing subscriber is traced and swallowed, so the setter that called this still
		/// completes and the listener call below still runs.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
			try {
				if (_propertyChanged != null) _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			// Runs whether or not the PropertyChanged handlers threw.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		#endregion PropertyChanged
		public nrhhType()
			{
			// Goes through the nrhi setter, so the new empty list is already hooked for parent
			// links and notification before InitDefaults runs.
			nrhi = new System.ComponentModel.BindingList<nrhiType>();
			this.InitDefaults();
		}

		/// <summary>
		/// Leaves nrhi null; GetActions uses this overload to build a blank baseline to compare
		/// against.
		/// </summary>
		public nrhhType(bool initDefaults) {
			if (initDefaults) 
				this.InitDefaults();
		}

		// DEFAULTS
		public virtual void InitDefaults() {
		}

		// FIELDS

		protected System.ComponentModel.BindingList<nrhiType> _nrhi;
		/// <summary>
		/// Backing fields; the counts are nullable so an absent attribute stays null and fails the
		/// Required check instead of reading as zero.
		/// </summary>
		protected System.String _hobd;
		protected System.String _hico;
		protected System.String _hpcz;
		protected System.String _hodd;
		protected System.Nullable<System.Numerics.BigInteger> _hpoch;
		protected System.Nullable<System.Numerics.BigInteger> _hpocv;
		/// <summary>
		/// Created on first read by the AccessControl and AccessControlPrev getters.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		// SERIALIZATION / DESERIALIZATION

		public virtual void Serialize(XmlWriter xw) {
			// Attributes are written before any child, since an XmlWriter accepts attributes only
			// while the start tag is still open; the caller must already have opened the element,
			// as SerializeAsElement does.
			xw.WriteAttribute(hobd, "hobd", string.Empty);
			xw.WriteAttribute(hico, "hico", string.Empty);
			xw.WriteAttribute(hpcz, "hpcz", string.Empty);
			xw.WriteAttribute(hodd, "hodd", string.Empty);
			xw.WriteAttribute(XmlConvertAtomic.ToString(hpoch), "hpoch", string.Empty);
			xw.WriteAttribute(XmlConvertAtomic.ToString(hpocv), "hpocv", string.Empty);
			// Each child becomes its own nrhi element in this namespace; a null list writes no
			// children.
			if (nrhi != null) foreach (var _m in nrhi) xw.WriteSerializableElement(_m, "nrhi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			// Opens and closes the element around Serialize, which writes only the contents.
			xw.WriteStartElement("nrhhType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// The reader must sit on this element's start tag. Known attributes are keyed as namespace
		/// plus ":" plus local name, so an unqualified hobd becomes ":hobd"; namespace declarations
		/// and xsi attributes are skipped, and any other attribute is reported to the reader while
		/// parsing goes on.
		/// </summary>
		public static nrhhType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				var _knownAtts = new HashSet<string>() { ":hobd"
				  , ":hico"
				  , ":hpcz"
				  , ":hodd"
				  , ":hpoch"
				  , ":hpocv"
				};
				do {
					if ((xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance") && !_knownAtts.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 28 });
				} while (xr.MoveToNextAttribute());
			} // eat attributes
			// The default constructor gives an empty nrhi list, which is replaced at the end of
			// child parsing.
			var _o = new nrhhType();
			// Each attribute present is read through xr.Try along with its schema location; an
			// absent attribute leaves its property null.
			if (xr.MoveToAttribute("hobd", "")) xr.Try(() => _o.hobd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 32);
			if (xr.MoveToAttribute("hico", "")) xr.Try(() => _o.hico = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 33);
			if (xr.MoveToAttribute("hpcz", "")) xr.Try(() => _o.hpcz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 34);
			if (xr.MoveToAttribute("hodd", "")) xr.Try(() => _o.hodd = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 35);
			// The counts arrive as text and are parsed into BigInteger.
			if (xr.MoveToAttribute("hpoch", "")) xr.Try(() => _o.hpoch = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 36);
			if (xr.MoveToAttribute("hpocv", "")) xr.Try(() => _o.hpocv = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", 37);
			// Returns from the attributes to the element, so IsEmptyElement and Depth below refer
			// to the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Remembered so error recovery can skip forward to this element's own end tag.
				var _xrInitialDepth = xr.Depth;
				xr.ObjectParsingStart(_o);
				xr.Read();  // eat element start-tag itself
				var _nrhi = new BindingList<nrhiType>();
				// Reads consecutive nrhi elements and stops at the first node that is not an nrhi
				// start tag in this namespace; each nrhiType.Deserialize leaves the reader after
				// its child.
				while (nrhiType.CanDeserialize(xr, "nrhi", "urn:cz-mzcr:ns:dasta:ds4:ds_idu")) {
					_nrhi.Add(nrhiType.Deserialize(xr));
				}
				_o.nrhi = _nrhi;
				// Anything left before the end tag is reported, then the reader skips until it is
				// back at the starting depth, which is this element's end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 28 });
					while (xr.Read() && xr.Depth != _xrInitialDepth) { }
				}
			} else xr.ObjectParsingStart(_o);
			// Consumes the end tag or empty element, leaving the reader on the next sibling as a
			// caller's CanDeserialize loop expects.
			xr.Read();
			xr.ObjectParsingEnd(_o);
			return _o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// True only on a start tag with the given name and namespace; used as the loop test
			// when reading repeated elements.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		// VALIDATION

		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// Skipped when a derived type's Validate calls this, so those context hooks run once
			// per object. Children are checked before the scalars, and violations are added in
			// that order.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateNrhi(ctx, path);
			ValidateHobd(ctx, path);
			ValidateHico(ctx, path);
			ValidateHpcz(ctx, path);
			ValidateHodd(ctx, path);
			ValidateHpoch(ctx, path);
			ValidateHpocv(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// Each child gets a 1-based path step, e.g. path "/r" and index 0 give
		/// "/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nrhi[1]"; a null path drops the leading slash. A
		/// null or empty list adds a single Required violation.
		/// </summary>
		public void ValidateNrhi(ValidationContext ctx, string path = null) {
			if (this.nrhi != null && this.nrhi.Count() > 0) {
				int _index = 0;
				foreach (var _m in this.nrhi) {
					((IValidatable)_m).Validate(ctx, (path == null ? "" : path + "/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nrhi" + "[" + (_index + 1).ToString() + "]", anonymous: false, calledFromDerived: false, index: _index);
					_index++;
				}
			} else ctx.AddViolation(new SchemaViolation(path + @"/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu}nrhi", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 30 });
		}

		// SIMPLE TYPE VALIDATOR

		public void ValidateHobd(ValidationContext ctx, string path = null) {

			// Six characters: 1 or 2, three digits, then 0 or 1 and a digit, so "202305" passes
			// and "2023-05" fails; null is reported as Required.
			if (this.hobd != null) {
			// PATTERN: hobd^([12][0-9]{3}[0-1][0-9])$
			if (!Regex.IsMatch(this.hobd, @"^([12][0-9]{3}[0-1][0-9])$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + @"[@hobd]", "Pattern" , "@\"^([12][0-9]{3}[0-1][0-9])$\"" , this.hobd, this.hobd) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 32 });
			} else ctx.AddViolation(new SchemaViolation(path + @"[@hobd]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 32 });
		}

		// SIMPLE TYPE VALIDATOR

		public void ValidateHico(ValidationContext ctx, string path = null) {

			// Exactly eight digits: "01234567" passes, "1234567" fails.
			if (this.hico != null) {
			// PATTERN: hico^([0-9]{8})$
			if (!Regex.IsMatch(this.hico, @"^([0-9]{8})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + @"[@hico]", "Pattern" , "@\"^([0-9]{8})$\"" , this.hico, this.hico) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 33 });
			} else ctx.AddViolation(new SchemaViolation(path + @"[@hico]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 33 });
		}

		// SIMPLE TYPE VALIDATOR

		public void ValidateHpcz(ValidationContext ctx, string path = null) {

			// Three digits with an optional leading minus: "001" and "-001" pass, "-01" fails.
			if (this.hpcz != null) {
			// PATTERN: hpcz^(-?[0-9]{3})$
			if (!Regex.IsMatch(this.hpcz, @"^(-?[0-9]{3})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + @"[@hpcz]", "Pattern" , "@\"^(-?[0-9]{3})$\"" , this.hpcz, this.hpcz) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 34 });
			} else ctx.AddViolation(new SchemaViolation(path + @"[@hpcz]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 34 });
		}

		// SIMPLE TYPE VALIDATOR

		public void ValidateHodd(ValidationContext ctx, string path = null) {

			// Two digits, then 1-9 or an uppercase letter, then two digits: "12A34" passes,
			// "12034" fails on the 0.
			if (this.hodd != null) {
			// PATTERN: hodd^([0-9]{2}[1-9A-Z][0-9]{2})$
			if (!Regex.IsMatch(this.hodd, @"^([0-9]{2}[1-9A-Z][0-9]{2})$", RegexOptions.Singleline)) ctx.AddViolation(new SchemaViolation(path + @"[@hodd]", "Pattern" , "@\"^([0-9]{2}[1-9A-Z][0-9]{2})$\"" , this.hodd, this.hodd) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 35 });
			} else ctx.AddViolation(new SchemaViolation(path + @"[@hodd]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 35 });
		}

		// SIMPLE TYPE VALIDATOR

		public void ValidateHpoch(ValidationContext ctx, string path = null) {

			// Counts only digit characters of the decimal text, since \D strips the minus sign:
			// -9999 passes with 4 digits, 10000 fails with 5.
			if (this.hpoch != null) {
			// TOTALDIGITS: hpoch[4]
			if (Regex.Replace(this.hpoch.ToString(), @"\D", string.Empty).Length > 4) ctx.AddViolation(new SchemaViolation(path + @"[@hpoch]", "TotalDigits" , "4" , Regex.Replace(this.hpoch.ToString(), @"\D", string.Empty).Length, this.hpoch) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 36 });
			} else ctx.AddViolation(new SchemaViolation(path + @"[@hpoch]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 36 });
		}

		// SIMPLE TYPE VALIDATOR

		public void ValidateHpocv(ValidationContext ctx, string path = null) {

			// Same digit count with a limit of 6: 999999 passes, 1000000 fails.
			if (this.hpocv != null) {
			// TOTALDIGITS: hpocv[6]
			if (Regex.Replace(this.hpocv.ToString(), @"\D", string.Empty).Length > 6) ctx.AddViolation(new SchemaViolation(path + @"[@hpocv]", "TotalDigits" , "6" , Regex.Replace(this.hpocv.ToString(), @"\D", string.Empty).Length, this.hpocv) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 37 });
			} else ctx.AddViolation(new SchemaViolation(path + @"[@hpocv]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd", XsdLineNr = 37 });
		}
		/// <summary>
		/// Excluded from XML and mapping, and not used elsewhere in this class.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set;  }
		
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			get {
				// Created lazily, so the getter never returns null; there is no setter.
				if (_AccessControl == null) _AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return _AccessControl;
			}
		}

		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				// Same lazy creation, kept separate from AccessControl.
				if (_AccessControlPrev == null) _AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return _AccessControlPrev;
			}
		}
		
		/// <summary>
		/// Matches action.Path character by character against the property names; a null path
		/// becomes empty and, like any unmatched path, changes nothing. For "nrhi", insert appends
		/// the carried values, and delete removes the one child whose GetActions against the
		/// previous value yields no actions, i.e. equal content.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			// process child actions
			var nodePath = action.Path ?? "";
			if (nodePath.Length == 4 && nodePath[0] == 'n' && nodePath[1] == 'r' && nodePath[2] == 'h' && nodePath[3] == 'i') {
				if (action.ActionKind == "insert") {
					nrhi.AddRange(action.GetValues<nrhiType>());
				} else if (action.ActionKind == "delete") {
					var _val = (nrhiType)action.PrevValue._choice_0.AnyValue[0];
					// Single throws if no child or more than one child matches, so duplicate equal
					// children cannot be deleted this way.
					var _o = nrhi.Single(x => x.GetActions(new ActionsContext(), _val).Count == 0);
					nrhi.Remove(_o);
				}
			} else if (nodePath.Length >= 1 && nodePath[0] == 'h') {
				if (nodePath.Length >= 2 && nodePath[1] == 'o') {
					if (nodePath.Length == 4 && nodePath[2] == 'b' && nodePath[3] == 'd') {
						hobd = action.Value._choice_0.StringValue; // atomic
					} else if (nodePath.Length == 4 && nodePath[2] == 'd' && nodePath[3] == 'd') {
						hodd = action.Value._choice_0.StringValue; // atomic
					}
				} else if (nodePath.Length == 4 && nodePath[1] == 'i' && nodePath[2] == 'c' && nodePath[3] == 'o') {
					hico = action.Value._choice_0.StringValue; // atomic
				} else if (nodePath.Length >= 2 && nodePath[1] == 'p') {
					if (nodePath.Length == 4 && nodePath[2] == 'c' && nodePath[3] == 'z') {
						hpcz = action.Value._choice_0.StringValue; // atomic
					} else if (nodePath.Length >= 4 && nodePath[2] == 'o' && nodePath[3] == 'c') {
						if (nodePath.Length == 5 && nodePath[4] == 'h') {
							// Nullable.Value throws if the action carries no integer.
							hpoch = action.Value._choice_0.IntegerValue.Value; // atomic
						} else if (nodePath.Length == 5 && nodePath[4] == 'v') {
							hpocv = action.Value._choice_0.IntegerValue.Value; // atomic
						}
					}
				}
			}
		}

		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// Casts the untyped argument; anything other than nrhhType or null throws
			// InvalidCastException.
			return this.GetActions(ctx, (nrhhType)newVersion);
		}
		/// <summary>
		/// Compares this old version with newVersion and adds an update for each scalar that
		/// differs, with old and new values.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, nrhhType newVersion) {
			var _l = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var _o = this;
			// With no new version, emits a create action for this, then diffs a blank instance
			// against this, so each set value appears as an update from null, e.g. hico from null
			// to "12345678".
			if (newVersion == null) {
				_o = new nrhhType(initDefaults: false);
				newVersion = this;
				_l.AddCreateAction(this);
				_l.AddRange(_o.GetActions(ctx, newVersion));
				return _l;
			}
			// Child changes come first in the list; the path names used here are the ones
			// ProcessDocumentAction matches.
			_l.AddObjectCollectionUpdate<nrhiType>(ctx, "nrhi", _o.nrhi, newVersion.nrhi);
			if (_o.hobd != newVersion.hobd) _l.AddUpdate("hobd", _o.hobd, newVersion.hobd);
			if (_o.hico != newVersion.hico) _l.AddUpdate("hico", _o.hico, newVersion.hico);
			if (_o.hpcz != newVersion.hpcz) _l.AddUpdate("hpcz", _o.hpcz, newVersion.hpcz);
			if (_o.hodd != newVersion.hodd) _l.AddUpdate("hodd", _o.hodd, newVersion.hodd);
			// Lifted comparison on nullable BigInteger, so null and 0 count as different.
			if (_o.hpoch != newVersion.hpoch) _l.AddUpdate("hpoch", _o.hpoch, newVersion.hpoch);
			if (_o.hpocv != newVersion.hpocv) _l.AddUpdate("hpocv", _o.hpocv, newVersion.hpocv);
			return _l;
		}

		[Field(Label = "hlášení hosp. - identifikace", MinOccurs = 1, MaxOccurs = int.MaxValue, Description = "", Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhhType:nrhi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
		[System.Xml.Serialization.XmlElement(ElementName = "nrhi")]
		[DataMember(Name = "nrhi")]
		public System.ComponentModel.BindingList<nrhiType> nrhi {
			get {
				return this._nrhi;
			}
			set {
				// Assigning the same list does nothing, so that list is not subscribed twice. A
				// new list gets this object as each item's __Parent and a ListChanged handler;
				// null is allowed and still notifies.
				if (!object.ReferenceEquals(value, this._nrhi)) {
					this._nrhi = value;
					if (value != null) {
						foreach (var i in value) i.__Parent = this;
						this.nrhi.ListChanged += (sender, e) => {
							// Only added items get the parent link; every list change is passed on
							// to the listener.
							if (e.ListChangedType == ListChangedType.ItemAdded && nrhi[e.NewIndex] != null) { nrhi[e.NewIndex].__Parent = this; }
							this.NotifyListener(new PropertyChangedEventArgs(nameof(nrhi)));
						};
					}
					this.NotifyPropertyChanged(nameof(nrhi));
				}
			}
		}

		[DataMember(Name = "hobd")]
		[XmlAttribute(AttributeName = "hobd")]
		[Field(Label = "vykazované období ukončení hospitalizace", Pattern = "^([12][0-9]{3}[0-1][0-9])$", Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhhType:hobd", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
		public System.String hobd {
			get {
				return this._hobd;
			}
			set {
				// String comparison is by value, so assigning an equal string raises nothing.
				if (value != this._hobd) {
					this._hobd = value;
					this.NotifyPropertyChanged(nameof(hobd));
				}
			}
		}

		[Field(Label = "IČ - identifikační číslo zařízení", Pattern = "^([0-9]{8})$", Description = "poznámky: ZdravotnickeZarizeni, položka ICO", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhhType:hico", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
		[DataMember(Name = "hico")]
		[XmlAttribute(AttributeName = "hico")]
		public System.String hico {
			get {
				return this._hico;
			}
			set {
				if (value != this._hico) {
					this._hico = value;
					this.NotifyPropertyChanged(nameof(hico));
				}
			}
		}

		[XmlAttribute(AttributeName = "hpcz")]
		[Field(Label = "PČZ - pořadové číslo zařízení", Pattern = "^(-?[0-9]{3})$", Description = "poznámky: ZdravotnickeZarizeni, položka PCZ", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhhType:hpcz", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
		[DataMember(Name = "hpcz")]
		public System.String hpcz {
			get {
				return this._hpcz;
			}
			set {
				if (value != this._hpcz) {
					this._hpcz = value;
					this.NotifyPropertyChanged(nameof(hpcz));
				}
			}
		}

		[XmlAttribute(AttributeName = "hodd")]
		[DataMember(Name = "hodd")]
		[Field(Label = "oddělení", Pattern = "^([0-9]{2}[1-9A-Z][0-9]{2})$", Description = "pokyny: 1-2. místo: ODDEL 3. místo: 1-9, A-Z 4-5. místo: PRACOV", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhhType:hodd", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
		public System.String hodd {
			get {
				return this._hodd;
			}
			set {
				if (value != this._hodd) {
					this._hodd = value;
					this.NotifyPropertyChanged(nameof(hodd));
				// hodd_RefResolver is computed from hodd, so its observers are told as well.
				this.NotifyPropertyChanged(nameof(hodd_RefResolver));
				}
			}
		}

		[DataMember(Name = "hpoch")]
		[Field(Label = "počet vět typu Identifikace („H“) za oddělení", TotalDigits = 4, Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhhType:hpoch", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
		public System.Nullable<System.Numerics.BigInteger> hpoch {
			get {
				return this._hpoch;
			}
			set {
				// Lifted comparison on the nullable counts, so null to 0 counts as a change.
				if (value != this._hpoch) {
					this._hpoch = value;
					this.NotifyPropertyChanged(nameof(hpoch));
				}
			}
		}

		[DataMember(Name = "hpocv")]
		[Field(Label = "počet vět typu Výkony („V“) za oddělení", TotalDigits = 6, Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhhType:hpocv", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu-4.11.03.xsd")]
		public System.Nullable<System.Numerics.BigInteger> hpocv {
			get {
				return this._hpocv;
			}
			set {
				if (value != this._hpocv) {
					this._hpocv = value;
					this.NotifyPropertyChanged(nameof(hpocv));
				}
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		[DataMember(Name = "hico_ValueSet")]
		[Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhhType:hico_ValueSet")]
		[System.Xml.Serialization.XmlElement(ElementName = "hico_ValueSet")]
		public System.ComponentModel.BindingList<Uzis.ciselnikZdravotnickeZarizeniVetaType> hico_ValueSet {
			get {
				// Returns the shared list from the data provider rather than a per-instance copy;
				// hpcz_ValueSet returns the same list.
				return global::Dasta4.DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		[DataMember(Name = "hpcz_ValueSet")]
		[Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhhType:hpcz_ValueSet")]
		[System.Xml.Serialization.XmlElement(ElementName = "hpcz_ValueSet")]
		public System.ComponentModel.BindingList<Uzis.ciselnikZdravotnickeZarizeniVetaType> hpcz_ValueSet {
			get {
				return global::Dasta4.DataProvider.CiselnikUzis.ZDRAVOTNICKEZARIZENI.VETA;
			}
		}

		[DataMember(Name = "hodd_RefResolver")]
		[NotMapped]
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhhType:hodd_RefResolver")]
		[System.Xml.Serialization.XmlElement(ElementName = "hodd_RefResolver")]
		[System.Xml.Serialization.XmlIgnore]
		public global::Dasta4.Uzis.ciselnikOddeleniVetaType hodd_RefResolver {
			get {
				// Null hodd gives null; otherwise the ODDELENI list is searched by hodd with a
				// selector that trims each entry's kod.
				if (this.hodd == null) return null;
				return DataProvider.CiselnikUzis.ODDELENI.VETA.GetValue(hodd, x => x.kod.TrimOrNull());
			}
		}

		[DataMember(Name = "hodd_ValueSet")]
		[XmlIgnore]
		[Field(MaxOccurs = int.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhhType:hodd_ValueSet")]
		[NotMapped]
		[System.Xml.Serialization.XmlElement(ElementName = "hodd_ValueSet")]
		public System.ComponentModel.BindingList<Uzis.ciselnikOddeleniVetaType> hodd_ValueSet {
			get {
				return global::Dasta4.DataProvider.CiselnikUzis.ODDELENI.VETA;
			}
		}

		/// <summary>
		/// Set by whatever holds this record, in the way the nrhi setter sets it on each child.
		/// </summary>
		[XmlElement(ElementName = "__Parent")]
		[DataMember(Name = "__Parent")]
		[NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhhType:__Parent")]
		public object __Parent { get; set; }

		public nrhhType CopyTo(nrhhType dest, MappingContext ctx) {
			// A dest already in the context has been copied, so shared or cyclic references are
			// copied once and the loop ends.
			if (!ctx.DestInstances.Add(dest)) { 
				// this object has already been mapped
				return dest; 
			}
			CopyToAtomic(dest);

			// children
			if (this.nrhi != null && this.nrhi.Any()) dest.nrhi = this.nrhi.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			// A fresh context per call gives an independent deep copy; the new target already
			// holds an empty nrhi list.
			return this.CopyTo(new nrhhType(), new MappingContext());
		}

		/// <summary>
		/// Copies only the six scalars; strings and BigInteger values are immutable, so sharing
		/// them links nothing between the two objects.
		/// </summary>
		public nrhhType CopyToAtomic(nrhhType dest) {
			dest.hobd = hobd;
			dest.hico = hico;
			dest.hpcz = hpcz;
			dest.hodd = hodd;
			dest.hpoch = hpoch;
			dest.hpocv = hpocv;
			return dest;
		}

		public override String ToString() {
			// Children's text comes first, then the scalars, with empty parts dropped: only hico
			// "12345678" and hpoch 3 set, nrhi null, gives "12345678, 3".
			var s = new[] {
							nrhi == null ? "" : nrhi.Select(o => o + "").Join(", "), hobd + ""
					  , hico + ""
					  , hpcz + ""
					  , hodd + ""
					  , hpoch + ""
					  , hpocv + ""
			}.Where(o => o != "").Join(", ");
			return s;
		}

		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			// The context records objects already converted; a repeat visit copies the children of
			// the existing node instead of walking the object again.
			if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase(); 
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "nrhhType" };
			obvaRel.Xsd.Node _existing;
			if (ctx.TryGetNode(this, out _existing)) {
				_n.AddChildrenFromTypeNode(_existing);
				return _n;
			}
			// Registered before children are visited, so a child leading back here hits the early
			// return above.
			ctx.AddNode(this, _n);

			#region Atomic
			
			// One leaf per scalar, with the text value and the raw value; a null value gives empty
			// text.
			_n.Add(new obvaRel.Xsd.Node() { Name = "hobd", Label = "vykazované období ukončení hospitalizace", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/UZAMM.htm", Value = hobd + "", ValueObj = this.hobd, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "hico", Label = "IČ - identifikační číslo zařízení", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/UZAMM.htm", Description = "poznámky: ZdravotnickeZarizeni, položka ICO", Value = hico + "", ValueObj = this.hico, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "hpcz", Label = "PČZ - pořadové číslo zařízení", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/UZAMM.htm", Description = "poznámky: ZdravotnickeZarizeni, položka PCZ", Value = hpcz + "", ValueObj = this.hpcz, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "hodd", Label = "oddělení", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/UZAMM.htm", Description = "pokyny: 1-2. místo: ODDEL 3. místo: 1-9, A-Z 4-5. místo: PRACOV", Value = hodd + "", ValueObj = this.hodd, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "hpoch", Label = "počet vět typu Identifikace („H“) za oddělení", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/UZAMM.htm", Value = hpoch + "", ValueObj = this.hpoch, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node() { Name = "hpocv", Label = "počet vět typu Výkony („V“) za oddělení", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/UZAMM.htm", Value = hpocv + "", ValueObj = this.hpocv, MinOccurs = 1, MaxOccurs = 1 });
			#endregion Atomic

			#region Complex Types
			
			if (nrhi != null) {
				int _nrhiIndex = 0;
				// Only children that implement ITree are added, and Index counts just those.
				foreach (var m in nrhi.OfType<obvaRel.Xsd.ITree>()) {
					_n.Add(m.ToNode(new obvaRel.Xsd.Node() { Name = "nrhi", Label = "hlášení hosp. - identifikace", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/UZAMN.htm", ValueObj = m, Index = _nrhiIndex, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx)); ;
					_nrhiIndex++;
				}
			}
			// The resolver node is added only when the lookup finds an entry; each read of
			// hodd_RefResolver repeats the lookup.
			if (hodd_RefResolver != null) _n.Add(hodd_RefResolver.ToNode(new obvaRel.Xsd.Node() { Name = "hodd_RefResolver", Label = "hodd_RefResolver", ValueObj = hodd_RefResolver, MinOccurs = 1, MaxOccurs = 1 }, ctx));;
			
			#endregion Complex Types
			// Set last, so the node points at this object even when a caller passed its own node
			// in.
			_n.ValueObj = this;
			return _n;
		}
	}
}
