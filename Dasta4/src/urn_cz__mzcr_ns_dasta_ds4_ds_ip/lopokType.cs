/*
 * Holds one order-specification record with three string attributes and an optional any-type
 * child, and moves it between XML, validation, version diffs, copies and a display tree.
 * Deserialize builds an instance from an XmlReaderEx and records problems on the reader instead of
 * throwing; Validate then reports missing or out-of-range values into a ValidationContext. Every
 * property setter raises change notifications only when the value really changes. GetActions emits
 * paths such as "lopokAny" and "obj_mv_kod" that ProcessDocumentAction matches when it replays
 * them, so the two must keep the same path spellings.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	#region Type class lopokType

	/// <summary>
	/// The namespace in DataContract is repeated literally in Serialize, SerializeAsElement,
	/// Deserialize and ValidateLopokAny, so changing it means changing all of them.
	/// </summary>
	[DataContract(Name = "lopokType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopokType", Label = "*lopok - specifikace objednávky mikrobiologického vyšetření", Description = "Specifikace objednávky mikrobiologického vyšetření.")]
	public class lopokType : INativeSerializable, IValidatable, IVersioned<lopokType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

		/// <summary>
		/// Backing delegate for the PropertyChanged event; it is read directly by
		/// NotifyPropertyChanged rather than through the event.
		/// </summary>
		private PropertyChangedEventHandler _PropertyChanged;
		/// <summary>
		/// Created lazily by the AccessControl getter, so callers never see null there.
		/// </summary>
		private AccessControl _AccessControl;
		private AccessControl _AccessControlPrev;
		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _lopokAny;
		protected String _obj_mv_kod;
		protected String _obj_mv_text;
		protected String _upresneni;
		private BlockType _Block;
		/// <summary>
		/// Set through __Parent; the lopokAny setter stores this instance in the child's __Parent.
		/// </summary>
		private Object _Parent;

		public lopokType() {
			// InitDefaults is empty here but virtual, so a derived type can seed values from the
			// default constructor.
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to get a blank baseline to diff
		/// against.
		/// </summary>
		public lopokType(bool initDefaults) {
			if (initDefaults)
				InitDefaults();
		}

		public virtual void InitDefaults() {
		}
		#region INotifyPropertyChanged impl.

		public event PropertyChangedEventHandler PropertyChanged {
			// Lock-free add: it combines the handler with a snapshot and installs the result only
			// if the field still equals that snapshot. Otherwise it retries with the newer value,
			// so concurrent subscribers do not overwrite each other.
			add {
				PropertyChangedEventHandler a = this._PropertyChanged;
				PropertyChangedEventHandler b;
				do {
					b = a;
					PropertyChangedEventHandler c = (PropertyChangedEventHandler)Delegate.Combine(b, value);
					a = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, c, b);
				} while (a != b);
			}

			// Same compare-and-retry loop as add, using Delegate.Remove.
			remove {
				PropertyChangedEventHandler a = this._PropertyChanged;
				PropertyChangedEventHandler b;
				do {
					b = a;
					PropertyChangedEventHandler c = (PropertyChangedEventHandler)Delegate.Remove(b, value);
					a = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, c, b);
				} while (a != b);
			}
		}

		/// <summary>
		/// A throwing subscriber is caught and traced so it cannot break a setter. NotifyListener
		/// runs after the try block, so its own exceptions still propagate to the setter.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
			try {
				if (_PropertyChanged != null)
					_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion INotifyPropertyChanged impl.

		/// <summary>
		/// Writes only the attributes and the child, not the enclosing element, so the caller must
		/// have started an element, as SerializeAsElement does. Attributes go first because
		/// XmlWriter accepts attributes only before element content.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, obj_mv_kod, "obj_mv_kod", "");
			XmlUtil.WriteAttribute(xw, obj_mv_text, "obj_mv_text", "");
			XmlUtil.WriteAttribute(xw, upresneni, "upresneni", "");
			XmlUtil.WriteSerializableElement(xw, lopokAny, "lopokAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("lopokType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopokType Deserialize(XmlReaderEx xr) {
			// First pass over the attributes: any whose "namespace:localName" key is unknown is
			// recorded and parsing continues. Namespace declarations and xsi attributes are
			// skipped. Known keys begin with ":" because these attributes have an empty namespace,
			// e.g. obj_mv_kod gives ":obj_mv_kod".
			if (xr.MoveToFirstAttribute()) {
				System.Collections.Generic.HashSet<string> known = new System.Collections.Generic.HashSet<string>() { ":obj_mv_kod", ":obj_mv_text", ":upresneni" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !known.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) {
							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
							XsdLineNr = 1376
						});
				} while (xr.MoveToNextAttribute());
			}
			var o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopokType();
			// Each read is wrapped in xr.Try with its schema location, so a failing read is
			// recorded instead of aborting the whole parse.
			if (xr.MoveToAttribute("obj_mv_kod", "")) xr.Try(() => {
				o.obj_mv_kod = xr.ReadContentAsString();
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1380);
			if (xr.MoveToAttribute("obj_mv_text", "")) xr.Try(() => {
				o.obj_mv_text = xr.ReadContentAsString();
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1381);
			if (xr.MoveToAttribute("upresneni", "")) xr.Try(() => {
				o.upresneni = xr.ReadContentAsString();
			}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", 1382);
			// Moves the reader back from the last attribute to the element, so IsEmptyElement and
			// Depth below describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Depth is kept so the recovery loop can skip forward to this element's own end
				// tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				// The only child accepted is lopokAny, read at most once and only as the first
				// child.
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "lopokAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					o.lopokAny = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
				// Any other content is reported once, and then the reader skips ahead until it is
				// back at the element's depth, discarding the rest of the content.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) {
						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
						XsdLineNr = 1376
					});
					while (xr.Read() && (xr.Depth != depth)) { }
				}
			} else
				xr.ObjectParsingStart(o);
			// ObjectParsingStart runs in both branches, so it always pairs with ObjectParsingEnd.
			// This final Read steps past the end tag or empty element, leaving the caller on the
			// next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// Matches only a start element with the given local name and namespace; the type's own
			// name plays no part.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Validates the child first and then the attributes. With calledFromDerived true the
		/// context's before and after hooks are skipped, so a derived type can run this for
		/// inherited members inside its own hooks.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateLopokAny(ctx, path);
			ValidateObj_mv_kod(ctx, path);
			ValidateObj_mv_text(ctx, path);
			ValidateUpresneni(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}

		public void ValidateLopokAny(ValidationContext ctx, string path = null) {
			if (lopokAny != null) {
				// Path example: a null path gives "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lopokAny", and
				// path "a" gives "a/Q{…}lopokAny". The child is validated as non-anonymous.
				lopokAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}lopokAny", false, false, 0);
			}
		}

		/// <summary>
		/// obj_mv_kod is required: null gives a Required violation. Otherwise it must exactly
		/// match, case-sensitively, one of the eight listed codes, so "" or "mbc" gives an
		/// Enumeration violation.
		/// </summary>
		public void ValidateObj_mv_kod(ValidationContext ctx, string path = null) {
			if (obj_mv_kod != null) {
				string[] allowedValues__ = new string[] { "AUTOBJ", "ATBKVANT", "ATBKVALI", "MBC", "AUTOVAKC", "KMENDOUR", "STERAUTO", "KONTSTER" };
				if (!allowedValues__.Contains(obj_mv_kod ?? ""))
					ctx.AddViolation(new SchemaViolation(path + "[@obj_mv_kod]", "Enumeration", "new []{\"AUTOBJ\", \"ATBKVANT\", \"ATBKVALI\", \"MBC\", \"AUTOVAKC\", \"KMENDOUR\", \"STERAUTO\", \"KONTSTER\"}", obj_mv_kod, obj_mv_kod) {
						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
						XsdLineNr = 1380
					});
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@obj_mv_kod]", "Required", null, null, null) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
					XsdLineNr = 1380
				});
		}

		/// <summary>
		/// Optional: null adds nothing. Otherwise the length must be 1 to 55, so "" reports
		/// MinLength and a 56-character string reports MaxLength; a single value can break at most
		/// one of these.
		/// </summary>
		public void ValidateObj_mv_text(ValidationContext ctx, string path = null) {
			if (obj_mv_text != null) {
				if (obj_mv_text.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@obj_mv_text]", "MinLength", "1", obj_mv_text.Length, obj_mv_text) {
						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
						XsdLineNr = 1381
					});
				if (obj_mv_text.Length > 55)
					ctx.AddViolation(new SchemaViolation(path + "[@obj_mv_text]", "MaxLength", "55", obj_mv_text.Length, obj_mv_text) {
						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
						XsdLineNr = 1381
					});
			}
		}

		/// <summary>
		/// Same optional 1-to-55 length rule as obj_mv_text.
		/// </summary>
		public void ValidateUpresneni(ValidationContext ctx, string path = null) {
			if (upresneni != null) {
				if (upresneni.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@upresneni]", "MinLength", "1", upresneni.Length, upresneni) {
						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
						XsdLineNr = 1382
					});
				if (upresneni.Length > 55)
					ctx.AddViolation(new SchemaViolation(path + "[@upresneni]", "MaxLength", "55", upresneni.Length, upresneni) {
						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd",
						XsdLineNr = 1382
					});
			}
		}

		/// <summary>
		/// Plain storage; it is excluded from XML and persistence mapping.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public BlockType Block {
			get {
				return _Block;
			}
			set {
				_Block = value;
			}
		}

		/// <summary>
		/// Lazily created on first read, with no setter, so the instance stays the same once
		/// created.
		/// </summary>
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

		public void ProcessDocumentAction(DocumentActionType action) {
			// A null path becomes "", which matches no branch. Paths are compared character by
			// character, and any unmatched path is ignored silently.
			string p = action.Path ?? "";
			// Only "lopokAny" interprets ActionKind: delete clears, set replaces, update applies
			// child blocks to the existing child, and any other kind throws.
			if (p.Length == 8 && p[0] == 'l' && p[1] == 'o' && p[2] == 'p' && p[3] == 'o' && p[4] == 'k' && p[5] == 'A' && p[6] == 'n' && p[7] == 'y') {
				if (action.ActionKind == "delete")
					lopokAny = null;
				else if (action.ActionKind == "set")
					lopokAny = UtilIVersioned.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action);
				else if (action.ActionKind == "update")
					UtilIVersioned.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, lopokAny);
				else
					throw new Exception("Invalid action kind: " + action.ActionKind);
			} else if (p.Length >= 7 && p[0] == 'o' && p[1] == 'b' && p[2] == 'j' && p[3] == '_' && p[4] == 'm' && p[5] == 'v' && p[6] == '_') {
				// After the shared "obj_mv_" prefix, length picks the field: 10 for "obj_mv_kod"
				// and 11 for "obj_mv_text". The string fields take Value._choice_0.StringValue
				// whatever the ActionKind.
				if (p.Length == 10 && p[7] == 'k' && p[8] == 'o' && p[9] == 'd') {
					obj_mv_kod = action.Value._choice_0.StringValue;
				} else if (p.Length == 11 && p[7] == 't' && p[8] == 'e' && p[9] == 'x' && p[10] == 't') {
					obj_mv_text = action.Value._choice_0.StringValue;
				}
			} else if (p.Length == 9 && p[0] == 'u' && p[1] == 'p' && p[2] == 'r' && p[3] == 'e' && p[4] == 's' && p[5] == 'n' && p[6] == 'e' && p[7] == 'n' && p[8] == 'i') {
				upresneni = action.Value._choice_0.StringValue;
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			// The cast throws if newVersion is some other type; null passes through and selects
			// the create path.
			return GetActions(ctx, (lopokType) newVersion);
		}

		/// <summary>
		/// Diffs this (the old version) against newVersion. A null newVersion means this object is
		/// new: the method emits a create action and then diffs a blank instance against this, so
		/// each non-null field becomes an update from null.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, lopokType newVersion) {
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			if (newVersion == null) {
				oldVersion = new lopokType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// The child is diffed whenever either side has one. The strings use String equality,
			// so only changed values produce updates.
			if (oldVersion.lopokAny != null || newVersion.lopokAny != null)
				UtilIVersioned.AddObjectUpdate<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(actions, ctx, "lopokAny", oldVersion.lopokAny, newVersion.lopokAny);
			if (oldVersion.obj_mv_kod != newVersion.obj_mv_kod)
				actions.AddUpdate("obj_mv_kod", oldVersion.obj_mv_kod, newVersion.obj_mv_kod);
			if (oldVersion.obj_mv_text != newVersion.obj_mv_text)
				actions.AddUpdate("obj_mv_text", oldVersion.obj_mv_text, newVersion.obj_mv_text);
			if (oldVersion.upresneni != newVersion.upresneni)
				actions.AddUpdate("upresneni", oldVersion.upresneni, newVersion.upresneni);
			return actions;
		}

		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopokType:lopokAny", Optional = true, Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Label = "firemní blok")]
		[XmlElement(ElementName = "lopokAny")]
		[DataMember(Name = "lopokAny")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType lopokAny {
			get {
				return _lopokAny;
			}
			set {
				// The comparison is by reference. The new child's __Parent is set to this
				// instance; a replaced child's __Parent is left as it was.
				if (value != _lopokAny) {

					_lopokAny = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}

		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopokType:obj_mv_kod", Required = true, Optional = false, Enumeration = new string[] { "AUTOBJ", "ATBKVANT", "ATBKVALI", "MBC", "AUTOVAKC", "KMENDOUR", "STERAUTO", "KONTSTER" }, Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACO.htm#spozn01\">01</a>", Label = "specifikace objednávky mikrobiologického vyšetření - kód")]
		[XmlAttribute(AttributeName = "obj_mv_kod")]
		[DataMember(Name = "obj_mv_kod")]
		public String obj_mv_kod {
			get {
				return _obj_mv_kod;
			}
			set {
				if (value != _obj_mv_kod) {
					_obj_mv_kod = value;
					NotifyPropertyChanged();
					// obj_mv_kod_RefResolver is computed from this code, so its change is
					// announced as well.
					NotifyPropertyChanged("obj_mv_kod_RefResolver");
				}
			}
		}

		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopokType:obj_mv_text", Optional = true, MinLength = 1, MaxLength = 55, Description = "pokyny: text je svázaný s kódem; poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACO.htm#spozn01\">01</a>", Label = "specifikace objednávky mikrobiologického vyšetření - text")]
		[XmlAttribute(AttributeName = "obj_mv_text")]
		[DataMember(Name = "obj_mv_text")]
		[MaxLength(55)]
		public String obj_mv_text {
			get {
				return _obj_mv_text;
			}
			set {
				if (value != _obj_mv_text) {

					_obj_mv_text = value;
					NotifyPropertyChanged();
				}
			}
		}

		[Field(XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_ip-4.15.02.xsd", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopokType:upresneni", Optional = true, MinLength = 1, MaxLength = 55, Description = "poznámky: fakultativní", Label = "sdělení upřesňující specifikaci objednávky")]
		[XmlAttribute(AttributeName = "upresneni")]
		[DataMember(Name = "upresneni")]
		[MaxLength(55)]
		public String upresneni {
			get {
				return _upresneni;
			}
			set {
				if (value != _upresneni) {

					_upresneni = value;
					NotifyPropertyChanged();
				}
			}
		}

		/// <param>quick access to the nclpStructure structure of the term on the code from field: obj_mv_kod</param>
		[Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopokType:obj_mv_kod_RefResolver", Required = true, Optional = false)]
		[NotMapped]
		[DataMember(Name = "obj_mv_kod_RefResolver")]
		[XmlElement(ElementName = "obj_mv_kod_RefResolver")]
		[XmlIgnore]
		public Dasta4.Nclp.ncmpobjkVetaType obj_mv_kod_RefResolver {
			get {
				// A null code returns null without a lookup. Otherwise the code list is asked for
				// the entry whose key, passed through TrimOrNull, matches obj_mv_kod.
				if (obj_mv_kod == null) return null;
				return DataProvider.CiselnikNclp.NCMPOBJK.VETA.GetValue(obj_mv_kod, x => x.klic.TrimOrNull());
			}
		}

		/// <param>quick access to the term set from field: obj_mv_kod</param>
		[Field(Optional = false, MaxOccurs = 2147483647, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopokType:obj_mv_kod_ValueSet")]
		[NotMapped]
		[DataMember(Name = "obj_mv_kod_ValueSet")]
		[XmlElement(ElementName = "obj_mv_kod_ValueSet")]
		[XmlIgnore]
		public BindingList<Dasta4.Nclp.ncmpobjkVetaType> obj_mv_kod_ValueSet {
			// Returns the code list from DataProvider directly; obj_mv_text_ValueSet returns the
			// same list.
			get { return DataProvider.CiselnikNclp.NCMPOBJK.VETA; }
		}

		/// <param>quick access to the term set from field: obj_mv_text</param>
		[Field(Optional = false, MaxOccurs = 2147483647, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopokType:obj_mv_text_ValueSet")]
		[NotMapped]
		[DataMember(Name = "obj_mv_text_ValueSet")]
		[XmlElement(ElementName = "obj_mv_text_ValueSet")]
		[XmlIgnore]
		public BindingList<Dasta4.Nclp.ncmpobjkVetaType> obj_mv_text_ValueSet {
			get { return DataProvider.CiselnikNclp.NCMPOBJK.VETA; }
		}

		[Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopokType:__Parent", Required = true, Optional = false)]
		[NotMapped]
		[DataMember(Name = "__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		public global::System.Object __Parent {
			get {
				return _Parent;
			}
			set {
				_Parent = value;
			}
		}

		public Dasta4.http___tempuri_org_ds032002.lopok CopyTo(Dasta4.http___tempuri_org_ds032002.lopok dest, MappingContext ctx) {
			// Fills dest through the _lopokType overload and returns the dest that was passed in.
			CopyTo((Dasta4.http___tempuri_org_ds032002._lopokType) dest, ctx);
			return dest;
		}

		/// <summary>
		/// Copies only the three strings; lopokAny has no counterpart here. Exceptions from the
		/// assignments are recorded in ctx, and dest may be partly filled.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002._lopokType CopyTo(Dasta4.http___tempuri_org_ds032002._lopokType dest, MappingContext ctx) {
			try {
				dest.obj_mv_kod = obj_mv_kod;
				dest.obj_mv_text = obj_mv_text;
				dest.upresneni = upresneni;
			} catch (Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}

		public lopokType CopyTo(lopokType dest, MappingContext ctx) {
			// If dest is already in DestInstances, it was filled earlier in this copy, so the
			// method returns at once; this stops cycles and repeated work.
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			// The child is copied into the instance ctx maps to it, so a shared child yields a
			// single copy. A null child clears dest's child.
			if (lopokAny != null) dest.lopokAny = this.lopokAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(lopokAny), ctx); else dest.lopokAny = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			// Deep copy with a fresh MappingContext, so nothing is shared with earlier copies.
			return this.CopyTo(new lopokType(), new MappingContext());
		}

		/// <summary>
		/// Assigns through the setters, so dest raises change notifications for each value that
		/// differs.
		/// </summary>
		public lopokType CopyToAtomic(lopokType dest) {
			dest.obj_mv_kod = obj_mv_kod;
			dest.obj_mv_text = obj_mv_text;
			dest.upresneni = upresneni;
			return dest;
		}

		public override string ToString() {
			// Empty parts are dropped: code "MBC", null text, upresneni "x" and no child give
			// "MBC, x". A null child concatenates to "".
			string[] columns = new string[] { "" + lopokAny, obj_mv_kod ?? "", obj_mv_text ?? "", upresneni ?? "" };
			return LinqUtil.Join(columns.Where(o => o != ""), ", ");
		}

		#region ITree impl.

		/// <summary>
		/// If ctx already holds a node for this instance, that node's children are copied instead
		/// of rebuilt, so shared or cyclic references do not recurse forever. obj_mv_kod is always
		/// added, with Value "" when null; the other fields are added only when non-null.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, INodeMap ctx = null) {
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new obvaRel.Xsd.Node() {
					Name = "lopokType"
				};
			obvaRel.Xsd.Node prev;
			if (ctx.TryGetNode(this, out prev)) {
				_n.AddChildrenFromTypeNode(prev);
				return _n;
			} else {
				ctx.AddNode(this, _n);
				_n.Add(new obvaRel.Xsd.Node() {
					Name = "obj_mv_kod",
					Label = "specifikace objednávky mikrobiologického vyšetření - kód",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACO.htm",
					Description = "poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACO.htm#spozn01\">01</a>",
					Value = this.obj_mv_kod ?? "",
					ValueObj = obj_mv_kod,
					MinOccurs = 1,
					MaxOccurs = 1,
				});
				if (obj_mv_text != null)
					_n.Add(new obvaRel.Xsd.Node() {
					Name = "obj_mv_text",
					Label = "specifikace objednávky mikrobiologického vyšetření - text",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACO.htm",
					Description = "pokyny: text je svázaný s kódem; poznámky: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACO.htm#spozn01\">01</a>",
					Value = this.obj_mv_text ?? "",
					ValueObj = obj_mv_text,
					MinOccurs = 0,
					MaxOccurs = 1,
				});
				if (upresneni != null)
					_n.Add(new obvaRel.Xsd.Node() {
					Name = "upresneni",
					Label = "sdělení upřesňující specifikaci objednávky",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACO.htm",
					Description = "poznámky: fakultativní",
					Value = this.upresneni ?? "",
					ValueObj = upresneni,
					MinOccurs = 0,
					MaxOccurs = 1,
				});
				if (lopokAny != null)
					_n.Add(this.lopokAny.ToNode(new obvaRel.Xsd.Node() {
					Name = "lopokAny",
					Label = "firemní blok",
					DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",
					Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>",
					ValueObj = lopokAny,
					MinOccurs = 0,
					MaxOccurs = 1,
				}, ctx));
				// When the code lookup finds an entry, it is added as its own subtree under the
				// same ctx.
				if (obj_mv_kod_RefResolver != null)
					_n.Add(obj_mv_kod_RefResolver.ToNode(new obvaRel.Xsd.Node() {
						Name = "obj_mv_kod_RefResolver",
						Label = "obj_mv_kod_RefResolver",
						ValueObj = obj_mv_kod_RefResolver,
						MinOccurs = 1,
						MaxOccurs = 1,
					}, ctx));
				// The node keeps a reference to this instance, so tree consumers can reach the
				// live object.
				_n.ValueObj = this;
				return _n;
			}
		}
		#endregion ITree impl.
	}
	#endregion Type class lopokType
}
