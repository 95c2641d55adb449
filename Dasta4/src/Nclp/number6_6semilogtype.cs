/*
 * Holds one value of a three-way union: a decimal (Value0) with at most 12 digits, at most 6
 * fraction digits and a magnitude under 1000000, or a string in exponent form such as "5E10"
 * (Value1) or "1.5E-20" (Value2). DeserializeFromString picks the branch by trying the decimal
 * first and then each pattern. Serialization, validation, GetValue and ToNode all read the first
 * non-null branch in that same order. Property setters raise PropertyChanged only on a real
 * change, and GetActions and ProcessDocumentAction move those per-branch changes between versions
 * as named actions.
 */
namespace Dasta4.Nclp
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using obvaRel.Util;
	using FieldAttribute = obvaRel.Util.FieldAttribute;
    using obvaRel.Xsd;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using BlockType = obvaRel.Xsd.https___ezprava_net_xsd.BlockType;
	using Dasta4.Nclp;
	#pragma warning disable 108, 649

	[DataContract(Name="number6.6semilogtype", Namespace="")]
	[Field(NodeUri = "number6.6semilogtype", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	public class number6_6semilogtype : INativeSerializable, IValidatable, IVersioned<number6_6semilogtype>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, IChoice
	{
		#region Constructors

		/// <summary>
		/// Runs InitDefaults, which sets nothing in this class, so all three branches start null
		/// and the object reads as an empty choice until one is assigned.
		/// </summary>
		public number6_6semilogtype()
		{
			InitDefaults();
		} // number6.6semilogtype

		/// <summary>
		/// Passing false skips the virtual InitDefaults call; with this class's empty InitDefaults,
		/// both constructors yield the same state.
		/// </summary>
		public number6_6semilogtype(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		} // number6.6semilogtype


		public virtual void InitDefaults()
		{
		} // InitDefaults

		#endregion // Constructors


		#region NotifyPropertyChanged

		//====================================================================
		public event PropertyChangedEventHandler PropertyChanged;

		//--------------------------------------------------------------------
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			// A throwing subscriber is caught and traced, so its exception does not leave the
			// property setter, and the listener notification below still runs.
			try
			{
				if (PropertyChanged != null)
					PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}

			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		} // NotifyPropertyChanged

		#endregion // NotifyPropertyChanged


		#region Serialize/Deserialize

		//--------------------------------------------------------------------
		public virtual string SerializeToString()
		{
			// Branches are read in priority order Value0, Value1, Value2, so when more than one is
			// set only the first is written. The decimal goes out through XmlConvert, which
			// formats invariantly. With no branch set, null is returned.
			if (Value0.HasValue) return Value0.HasValue ? XmlConvert.ToString(Value0.Value) : null;
			else if (Value1 != null) return Value1;
			else if (Value2 != null) return Value2;
			else return null;
		} // SerializeToString

		//--------------------------------------------------------------------
		public virtual void Serialize(XmlWriter xw)
		{
			// Writes the chosen branch as the text content of the current element; the caller owns
			// the surrounding element unless SerializeAsElement is used.
			XmlUtil.WriteValue(xw, SerializeToString());
		} // Serialize

		//--------------------------------------------------------------------
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("number6.6semilogtype", "");
			Serialize(xw);
			xw.WriteEndElement();
		} // SerializeAsElement

		//--------------------------------------------------------------------
		public static number6_6semilogtype DeserializeFromString(string val, number6_6semilogtype o = null, IExceptionTracker xr = null, object src = null)
		{
			// A passed instance is filled in place, which lets Deserialize register the object
			// with the reader before parsing. Branches of a reused instance that are not matched
			// here keep their old values.
			if (o == null)
				o = new number6_6semilogtype();

			decimal d0;
			// The decimal branch is tried first, and NumberStyles.Any accepts exponents, so "5E-3"
			// becomes Value0 = 0.005 and never reaches the string patterns. Digits are counted on
			// the decimal's text with sign and separator stripped, and a leading zero counts: 0.5
			// counts 2. "5E10" parses but fails the range (50000000000 >= 1000000), and "1.5E-20"
			// parses but has more than 12 digits, so both fall through.
			if (decimal.TryParse(val, NumberStyles.Any, CultureInfo.InvariantCulture, out d0) && (Regex.Replace((d0).ToString(), @"\D", String.Empty)).Length <= 12 && TypeUtil.GetFractionalDigits(d0) <= 6 && d0 < 1000000 && d0 > -1000000) {
				o.Value0 = d0;
				return o;
			}

			// Reached only by text that failed the decimal checks. "5E10" matches here (one
			// nonzero digit, E, then a signed exponent of one or two digits) and is kept verbatim
			// as Value1.
			if (Regex.IsMatch(val ?? "", "^(-?[1-9]{1}E-?[0-9]{1,2})$", RegexOptions.Singleline)) {
				o.Value1 = val;
				return o;
			}

			// A mantissa with one to four fraction digits, such as "1.5E-20", is stored verbatim
			// as Value2. A null val is matched as empty text, so it falls through to the tracker
			// below.
			if (Regex.IsMatch(val ?? "", "^(-?[1-9]{1}.[0-9]{1,4}E-?[0-9]{1,2})$", RegexOptions.Singleline)) {
				o.Value2 = val;
				return o;
			}

			// When nothing matches, the exception goes to the tracker and the returned object has
			// no branch set. Validate will later report it as NonEmptyChoiceRequired. When no
			// tracker is passed, the failure is not recorded.
			xr?.AddException(new UnionParseException(val, xr as XmlReaderEx, o, src) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1307 });
			return o;
		} // DeserializeFromString

		//--------------------------------------------------------------------
		public static number6_6semilogtype Deserialize(XmlReaderEx xr)
		{
			// The reader doubles as the exception tracker, so a value that matches no branch is
			// recorded against the reader rather than thrown. ObjectParsingStart and
			// ObjectParsingEnd bracket the read of the element content.
			var o = new number6_6semilogtype();
			xr.ObjectParsingStart(o);
			DeserializeFromString(xr.ReadElementContentAsString(), o, xr);
			xr.ObjectParsingEnd(o);
			return o;
		} // Deserialize

		//--------------------------------------------------------------------
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Only inspects the reader's current node and does not advance the reader.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		} // CanDeserialize

		#endregion // Serialize/Deserialize


		#region Validation

		//--------------------------------------------------------------------
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived type that passes calledFromDerived as true takes over the before and after
			// context hooks, so they run once per object.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			// Only the first non-null branch is checked, in the same order as serialization, so a
			// set Value0 hides whatever Value1 or Value2 hold. Both range bounds are exclusive:
			// 999999.999999 passes, while 1000000 is reported as MaxExclusive.
			if (Value0 != null) {
				if  ((Regex.Replace((Value0).ToString(), @"\D", String.Empty)).Length > 12)
					ctx.AddViolation(new SchemaViolation(path, "TotalDigits", "12", (Regex.Replace((Value0).ToString(), @"\D", String.Empty)).Length, Value0) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1307 });

				if (TypeUtil.GetFractionalDigits(Value0) > 6)
					ctx.AddViolation(new SchemaViolation(path, "FractionDigits", "6", TypeUtil.GetFractionalDigits(Value0), Value0) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1307 });

				if (Value0 >= 1000000) ctx.AddViolation(new SchemaViolation(path, "MaxExclusive", "1000000", Value0, Value0) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1307 });
				if (Value0 <= -1000000) ctx.AddViolation(new SchemaViolation(path, "MinExclusive", "-1000000", Value0, Value0) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1307 });
			} else if (Value1 != null) {
				if (!Regex.IsMatch(Value1 ?? "", @"^(-?[1-9]{1}E-?[0-9]{1,2})$", RegexOptions.Singleline))
					ctx.AddViolation(new SchemaViolation(path, "Pattern", "@\"^(-?[1-9]{1}E-?[0-9]{1,2})$\"", Value1, Value1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1307 });
			} else if (Value2 != null) {
				if (!Regex.IsMatch(Value2 ?? "", @"^(-?[1-9]{1}.[0-9]{1,4}E-?[0-9]{1,2})$", RegexOptions.Singleline))
					ctx.AddViolation(new SchemaViolation(path, "Pattern", "@\"^(-?[1-9]{1}.[0-9]{1,4}E-?[0-9]{1,2})$\"", Value2, Value2) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1307 });
			} else ctx.AddViolation(new SchemaViolation(path, "NonEmptyChoiceRequired", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1307 });

			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		} // Validate

		//--------------------------------------------------------------------
		public void ValidateValue0(ValidationContext ctx, string path = null)
		{
			// Checks Value0 alone against the same facets as Validate, without the empty-choice
			// rule or the context hooks; a null Value0 reports nothing.
			if (Value0 != null) {
				if  ((Regex.Replace((Value0).ToString(), @"\D", String.Empty)).Length > 12)
					ctx.AddViolation(new SchemaViolation(path, "TotalDigits", "12", (Regex.Replace((Value0).ToString(), @"\D", String.Empty)).Length, Value0) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1307 });

				if (TypeUtil.GetFractionalDigits(Value0) > 6)
					ctx.AddViolation(new SchemaViolation(path, "FractionDigits", "6", TypeUtil.GetFractionalDigits(Value0), Value0) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1307 });

				if (Value0 >= 1000000) ctx.AddViolation(new SchemaViolation(path, "MaxExclusive", "1000000", Value0, Value0) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1307 });
				if (Value0 <= -1000000) ctx.AddViolation(new SchemaViolation(path, "MinExclusive", "-1000000", Value0, Value0) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1307 });
			}
		} // ValidateValue0


		//--------------------------------------------------------------------
		public void ValidateValue1(ValidationContext ctx, string path = null)
		{
			// Uses the same pattern the parser tries for Value1. A null value reports nothing
			// here, so an empty choice is caught only through Validate.
			if (Value1 != null) {
				if (!Regex.IsMatch(Value1 ?? "", @"^(-?[1-9]{1}E-?[0-9]{1,2})$", RegexOptions.Singleline))
					ctx.AddViolation(new SchemaViolation(path, "Pattern", "@\"^(-?[1-9]{1}E-?[0-9]{1,2})$\"", Value1, Value1) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1307 });
			}
		} // ValidateValue1


		//--------------------------------------------------------------------
		public void ValidateValue2(ValidationContext ctx, string path = null)
		{
			// Same pattern as the Value2 branch of the parser; a null value reports nothing.
			if (Value2 != null) {
				if (!Regex.IsMatch(Value2 ?? "", @"^(-?[1-9]{1}.[0-9]{1,4}E-?[0-9]{1,2})$", RegexOptions.Singleline))
					ctx.AddViolation(new SchemaViolation(path, "Pattern", "@\"^(-?[1-9]{1}.[0-9]{1,4}E-?[0-9]{1,2})$\"", Value2, Value2) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 1307 });
			}
		} // ValidateValue2

		#endregion // Validation
		#region Block/AccessControl

		private BlockType _Block;
		[NotMapped, XmlIgnore]
		public BlockType Block { get => _Block; set => _Block = value; }

		/// <summary>
		/// Created on first read and never replaced, because there is no setter; callers change the
		/// returned instance itself.
		/// </summary>
		private AccessControl _AccessControl;
		[NotMapped, XmlIgnore]
		public AccessControl AccessControl { get => _AccessControl ?? (_AccessControl = new AccessControl()); }

		/// <summary>
		/// Lazily created in the same way as AccessControl, but kept as a separate instance.
		/// </summary>
		private AccessControl _AccessControlPrev;
		[NotMapped, XmlIgnore]
		public AccessControl AccessControlPrev { get => _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }

		#endregion // Block/AccessControl

		#region ProcessDocumentActions/GetActions

		//--------------------------------------------------------------------
		public void ProcessDocumentAction(DocumentActionType action)
		{
			// A missing path becomes empty text and is ignored. Only the exact paths Value0,
			// Value1 and Value2 are applied, matched character by character; a longer name such as
			// Value10 fails the length check. Value0 reads the decimal of the action value's first
			// choice, and the other two read its string.
			string path = action.Path ?? "";
			if (path.Length >= 5 && path[4] == 'e' && path[3] == 'u' && path[2] == 'l' && path[1] == 'a' && path[0] == 'V') {
				// An action that carries no decimal sets Value0 back to null.
				if (path.Length == 6 && path[5] == '0') Value0 = action.Value._choice_0.DecimalValue;
				else if (path.Length == 6 && path[5] == '1') Value1 = action.Value._choice_0.StringValue;
				else if (path.Length == 6 && path[5] == '2') Value2 = action.Value._choice_0.StringValue;
			}
		} // ProcessDocumentAction

		//--------------------------------------------------------------------
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// The cast throws InvalidCastException for a non-null object of another type; null
			// passes through and means creation.
			return GetActions(ctx, (number6_6semilogtype)newVersion);
		} // GetActions

		//--------------------------------------------------------------------
		public List<DocumentAction> GetActions(ActionsContext ctx, number6_6semilogtype newVersion)
		{
			var actions = new List<DocumentAction>();
			var oldVersion = this;

			// With no new version, the current object is treated as newly created: a create action
			// comes first, followed by the updates from a fresh empty instance to this one, so
			// each non-null branch yields one update. The nested call passes a non-null version
			// and so does not recurse again.
			if (newVersion == null) {
				oldVersion = new number6_6semilogtype();
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
			} else {
				// Decimal comparison ignores scale, so 1.0 and 1.00 produce no update.
				if (oldVersion.Value0 != newVersion.Value0) actions.AddUpdate("Value0", oldVersion.Value0, newVersion.Value0);
				if (oldVersion.Value1 != newVersion.Value1) actions.AddUpdate("Value1", oldVersion.Value1, newVersion.Value1);
				if (oldVersion.Value2 != newVersion.Value2) actions.AddUpdate("Value2", oldVersion.Value2, newVersion.Value2);
			}
			return actions;
		} // GetActions


		#endregion // ProcessDocumentActions/GetActions


		#region Fields

		/// <summary>
		/// Setters compare before storing, so assigning an equal value raises no notification. For
		/// Value0 this also means that assigning 1.00 over 1.0 keeps the stored 1.0.
		/// </summary>
		protected decimal? _Value0;
		[Field(Label = "xs:decimal", TotalDigits = 12, FractionDigits = 6, MaxExclusive = 1000000, MinExclusive = -1000000, Optional = false, NodeUri = "number6.6semilogtype:Value0")]
		[DataMember(Name="Value0")]
		[System.Xml.Serialization.XmlElement(ElementName="Value0")]
		public decimal? Value0
		{
			get {
				return this._Value0;
			} set
			{
				if (_Value0 != value) { this._Value0 = value; NotifyPropertyChanged(); }
			}
		}

		protected string _Value1;
		[DataMember(Name="Value1")]
		[Field(Label = "xs:string", Pattern = @"^(-?[1-9]{1}E-?[0-9]{1,2})$", Optional = false, NodeUri = "number6.6semilogtype:Value1")]
		[System.Xml.Serialization.XmlElement(ElementName="Value1")]
		public string Value1
		{
			get {
				return this._Value1;
			} set
			{
				if (_Value1 != value) { this._Value1 = value; NotifyPropertyChanged(); }
			}
		}

		protected string _Value2;
		[Field(Label = "xs:string", Pattern = @"^(-?[1-9]{1}.[0-9]{1,4}E-?[0-9]{1,2})$", Optional = false, NodeUri = "number6.6semilogtype:Value2")]
		[DataMember(Name="Value2")]
		[System.Xml.Serialization.XmlElement(ElementName="Value2")]
		public string Value2
		{
			get {
				return this._Value2;
			} set
			{
				if (_Value2 != value) { this._Value2 = value; NotifyPropertyChanged(); }
			}
		}

		/// <summary>
		/// Plain reference to the owning object; assigning it raises no change notification.
		/// </summary>
		private object _parent;
		[DataMember(Name="__Parent")]
		[NotMapped]
		[XmlIgnore]
		[Field(Optional = false, NodeUri = "number6.6semilogtype:__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		public object __Parent
		{
			get {
				return _parent;
			} set
			{
				this._parent = value;
			}
		}

		#endregion // Fields


		/// <summary>
		/// Returns the first non-null branch, in the same priority as serialization, boxed as a
		/// decimal or a string, or null when the choice is empty.
		/// </summary>
		public object GetValue()
		{
			if (Value0 != null) return Value0;
			else if (Value1 != null) return Value1;
			else if (Value2 != null) return Value2;
			else return null;
		} // GetValue


		//--------------------------------------------------------------------
		public override string ToString()
		{
			// A null Value0 formats as empty text, so empty branches drop out and the set ones are
			// joined with ", " in branch order. Unlike GetValue, this shows every set branch.
			var l = new[] {Value0.ToString() ?? "", Value1 ?? "", Value2 ?? ""};
			return l.Where(o => o != "").Join(", ");
		} // ToString


		#region ToNode

		//--------------------------------------------------------------------
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// The context records the instances already mapped. On a repeat visit, children are
			// copied from the earlier node and the method returns without setting ValueObj or
			// Value on the new node.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "number6.6semilogtype" };

			Node typeNode;
			if (ctx.TryGetNode(this, out typeNode)) {
				_n.AddChildrenFromTypeNode(typeNode);
				return _n;
			} else ctx.AddNode(this, _n);

			_n.ValueObj = this;

			// Value follows the same first-non-null order. With nothing set, the node keeps
			// whatever Value it already had.
			if (Value0 != null) _n.Value = Value0.ToString();
			else if (Value1 != null) _n.Value = Value1 ?? "";
			else if (Value2 != null) _n.Value = Value2 ?? "";
			return _n;
		} // ToNode 

		#endregion // ToNode
	} // number6_6semilogtype
} // Dasta4.Nclp
