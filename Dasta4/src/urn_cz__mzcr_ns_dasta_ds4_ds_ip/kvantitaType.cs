/*
 * Represents a quantity whose value is the element text, plus a required one-character priznak
 * attribute that keys into the LMPHKN code list. The text is held as a union.
 * DeserializeFromString stores an invariant-culture number in Value0 and any other non-null text
 * in Value1, and SerializeToString writes back the first of Value0, Value1 and Value2 that is set.
 * Deserialize reads the attribute first and then the text through that parser. Validate requires
 * priznak to have length 1 and at least one union member to be set. Besides the usual copy, diff
 * and tree support, one CopyTo overload flattens the quantity to priznak plus text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	/// <summary>
	/// Quantity with a flag (element kvantita, e.g. the minimal inhibitory concentration in vrkpa/vrac):
	/// the value is the element text (a number, Value0, or one of two text forms, Value1/Value2), priznak comes from the code list LMPHKN.
	/// Written from its callers (vrkpaType, tempuri _kvantitaType.CopyTo, _lmphknType.ValidateKeys); no piece held it.
	/// </summary>
	[DataContract(Name = "kvantitaType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(Label = "kvantita", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:kvantitaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public class kvantitaType : INativeSerializable, IValidatable, IVersioned<kvantitaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		/// <summary>
		/// Runs the virtual InitDefaults, empty here, before Deserialize or a caller fills the
		/// instance.
		/// </summary>
		public kvantitaType() {
			InitDefaults();
		}

		public kvantitaType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}

		public virtual void InitDefaults() {
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// A subscriber's exception is traced and swallowed, so NotifyListener still receives the
		/// change.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception exc) {
				Trace.WriteLine(exc.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Backing fields; Value0, Value1 and Value2 are the three forms of the element text, and
		/// null marks an unset member.
		/// </summary>
		protected string _priznak;
		protected decimal? _Value0;
		protected string _Value1;
		protected string _Value2;

		/// <summary>
		/// Writes priznak as an attribute and then the union text as element content; when no
		/// member is set, no text is written.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, this.priznak, "priznak", "");
			var text = SerializeToString();
			if (text != null) XmlUtil.WriteValue(xw, text);
		}

		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement("kvantitaType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// The element content: the first member of the union that is set.
		/// </summary>
		public virtual string SerializeToString() {
			// XmlConvert produces culture-independent output, so 0.5 becomes "0.5" on any machine.
			// Because Value0 is checked first, an instance with both Value0 and Value1 set writes
			// only the number.
			if (Value0 != null) return (Value0 == null ? null : XmlConvert.ToString(Value0.Value));
			if (Value1 != null) return Value1;
			if (Value2 != null) return Value2;
			return null;
		}

		/// <summary>
		/// Tries the number form first, using NumberStyles.Number and the invariant culture. So
		/// "12.5", "-3" and " 1,000 " parse into Value0 (the last as 1000), while text such as
		/// "&gt;64" goes to Value1 unchanged. Value2 is never set here. Only a null val reaches the
		/// UnionParseException, which is reported through xr when one is given. Passing o fills an
		/// existing instance instead of a new one.
		/// </summary>
		public static kvantitaType DeserializeFromString(string val, kvantitaType o = null, IExceptionTracker xr = null, object src = null) {
			if (o == null) o = new kvantitaType();
			decimal tmp_Value0;
			if (decimal.TryParse(val, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out tmp_Value0)) {
				o.Value0 = tmp_Value0;
				return o;
			}
			if (val != null) {
				o.Value1 = val;
				return o;
			}
			xr?.AddException(new UnionParseException(val, xr as XmlReaderEx, o, src) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2440 });
			return o;
		}

		/// <summary>
		/// Only ":priznak" is expected among the attributes. The element text is then read by
		/// ReadElementContentAsString, which also moves past the end tag, so no extra Read follows.
		/// An empty element yields "", which does not parse as a number and so lands in Value1.
		/// </summary>
		public static kvantitaType Deserialize(XmlReaderEx xr) {
			if (xr.MoveToFirstAttribute()) {
				var expected = new HashSet<string> { ":priznak" };
				do {
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(xr.NamespaceURI + ":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2440 });
				} while (xr.MoveToNextAttribute());
			}
			kvantitaType o = new kvantitaType();
			if (xr.MoveToAttribute("priznak", "")) xr.Try(() => o.priznak = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2440);
			xr.MoveToElement();
			xr.ObjectParsingStart(o);
			DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Beyond the per-field checks, at least one union member must be set; an instance with
		/// none gives a NonEmptyChoiceRequired violation at path itself.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidatePriznak(ctx, path);
			ValidateValue0(ctx, path);
			ValidateValue1(ctx, path);
			ValidateValue2(ctx, path);
			// The empty string counts as set here, so a parsed empty element passes this check.
			if (Value0 == null && Value1 == null && Value2 == null) ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2440 });
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// priznak must be present and exactly one character long: null gives Required, "" gives
		/// MinLength and "AB" gives MaxLength. Whether the key exists in LMPHKN is not checked
		/// here.
		/// </summary>
		public void ValidatePriznak(ValidationContext ctx, string path = null) {
			if (priznak != null) {
				if (priznak.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@priznak]", "MinLength", "1", priznak.Length, priznak) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2440 });
				if (priznak.Length > 1) ctx.AddViolation(new SchemaViolation(path + "[@priznak]", "MaxLength", "1", priznak.Length, priznak) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2440 });
			} else ctx.AddViolation(new SchemaViolation(path + "[@priznak]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2440 });
		}

		public void ValidateValue0(ValidationContext ctx, string path = null) {
		}

		public void ValidateValue1(ValidationContext ctx, string path = null) {
		}

		public void ValidateValue2(ValidationContext ctx, string path = null) {
		}

		[XmlIgnore]
		[NotMapped]
		public BlockType Block { get; set; }

		AccessControl _AccessControl;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControl {
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}

		AccessControl _AccessControlPrev;
		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev {
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}

		/// <summary>
		/// Value0 is replayed from the action's decimal value, and the other members from its
		/// string value.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action) {
			switch (action.Path ?? "") {
				case "priznak":
					priznak = action.Value._choice_0.StringValue;
					break;
				case "Value0":
					Value0 = action.Value._choice_0.DecimalValue;
					break;
				case "Value1":
					Value1 = action.Value._choice_0.StringValue;
					break;
				case "Value2":
					Value2 = action.Value._choice_0.StringValue;
					break;
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (kvantitaType)newVersion);
		}

		/// <summary>
		/// Diffs all four members, with the union parts compared separately. Value0 compares as a
		/// nullable decimal, so null against 0 is a change, while 1.0 against 1.00 is equal and
		/// produces no update.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, kvantitaType newVersion) {
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			if (newVersion == null) {
				oldVersion = new kvantitaType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			if (oldVersion.priznak != newVersion.priznak) actions.AddUpdate("priznak", oldVersion.priznak, newVersion.priznak);
			if (oldVersion.Value0 != newVersion.Value0) actions.AddUpdate("Value0", oldVersion.Value0, newVersion.Value0);
			if (oldVersion.Value1 != newVersion.Value1) actions.AddUpdate("Value1", oldVersion.Value1, newVersion.Value1);
			if (oldVersion.Value2 != newVersion.Value2) actions.AddUpdate("Value2", oldVersion.Value2, newVersion.Value2);
			return actions;
		}

		[Field(Label = "příznak kvantity", MinLength = 1, MaxLength = 1, Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:kvantitaType:priznak", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "priznak")]
		[XmlAttribute(AttributeName = "priznak")]
		public string priznak {
			get { return _priznak; }
			set {
				if (value != _priznak) {
					_priznak = value;
					NotifyPropertyChanged("priznak");
					// Also notifies the resolver, since it is computed from priznak.
					NotifyPropertyChanged("priznak_RefResolver");
				}
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:kvantitaType:priznak_RefResolver")]
		public lmphknVetaType priznak_RefResolver {
			// Matches priznak against the trimmed klic of each LMPHKN entry; a null priznak
			// returns null straight away.
			get {
				if (priznak == null) return null;
				return LinqUtil.GetValue(DataProvider.CiselnikDs.LMPHKN.VETA, priznak, x => StringUtil.TrimOrNull(x.klic));
			}
		}

		[XmlIgnore]
		[NotMapped]
		[Field(MaxOccurs = Int32.MaxValue, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:kvantitaType:priznak_ValueSet")]
		public BindingList<lmphknVetaType> priznak_ValueSet {
			// Returns the same list the resolver searches, offered as choices.
			get { return DataProvider.CiselnikDs.LMPHKN.VETA; }
		}

		/// <summary>
		/// Union members are not XML attributes; they reach XML only through SerializeToString,
		/// which emits one of them.
		/// </summary>
		[Field(Label = "Value0", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:kvantitaType:Value0")]
		[DataMember(Name = "Value0")]
		public decimal? Value0 {
			get { return _Value0; }
			set { if (value != _Value0) { _Value0 = value; NotifyPropertyChanged("Value0"); } }
		}

		[Field(Label = "Value1", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:kvantitaType:Value1")]
		[DataMember(Name = "Value1")]
		public string Value1 {
			get { return _Value1; }
			set { if (value != _Value1) { _Value1 = value; NotifyPropertyChanged("Value1"); } }
		}

		[Field(Label = "Value2", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:kvantitaType:Value2")]
		[DataMember(Name = "Value2")]
		public string Value2 {
			get { return _Value2; }
			set { if (value != _Value2) { _Value2 = value; NotifyPropertyChanged("Value2"); } }
		}

		[Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:kvantitaType:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get; set; }

		/// <summary>
		/// Maps to the DS3 kvantita: priznak and the value text.
		/// </summary>
		public Dasta4.http___tempuri_org_ds032002.kvantita CopyTo(Dasta4.http___tempuri_org_ds032002.kvantita dest, MappingContext ctx) {
			// The union collapses to its text form, so Value1 and Value2 are not carried over when
			// Value0 is set. Any exception from the destination setters is recorded in ctx, and
			// the partly filled dest is still returned.
			try {
				dest.priznak = priznak;
				dest.Value = SerializeToString();
			} catch (Exception ex) {
				ctx.AddException(ex);
			}
			return dest;
		}

		/// <summary>
		/// The visited set stops a dest that was already filled in this pass from being filled
		/// again.
		/// </summary>
		public kvantitaType CopyTo(kvantitaType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone() {
			return CopyTo(new kvantitaType(), new MappingContext());
		}

		/// <summary>
		/// Copies all four union members as they are, so dest serializes with the same precedence
		/// as the source.
		/// </summary>
		public kvantitaType CopyToAtomic(kvantitaType dest) {
			dest.priznak = priznak;
			dest.Value0 = Value0;
			dest.Value1 = Value1;
			dest.Value2 = Value2;
			return dest;
		}

		public override string ToString() {
			// Unlike SerializeToString, Value0 here goes through plain concatenation, which
			// formats it with the current culture.
			return new string[] { priznak + "", Value0 + "", Value1 + "", Value2 + "" }.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Only priznak and its resolved code-list entry become child nodes. The union appears as
		/// the node's own Value, which is the serialized text or "" when nothing is set.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "kvantitaType" };
			Node existing;
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			ctx.AddNode(this, _n);
			if (priznak != null) _n.Add(new Node { Name = "priznak", Label = "příznak kvantity", Value = priznak + "", ValueObj = priznak, MinOccurs = 1, MaxOccurs = 1 });
			if (priznak_RefResolver != null) _n.Add(((ITree)priznak_RefResolver).ToNode(new Node { Name = "priznak_RefResolver", Label = "priznak_RefResolver", ValueObj = priznak_RefResolver, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			_n.Value = SerializeToString() ?? "";
			_n.ValueObj = this;
			return _n;
		}
	}
}
