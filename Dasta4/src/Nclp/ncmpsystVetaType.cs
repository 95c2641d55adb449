/*
 * Holds one record of twelve attributes, nine strings, a big integer and two dates, and moves it
 * between XML, schema checks, change actions and a display tree. Deserialize reads the attributes
 * into a new instance through the property setters, and Serialize writes them back in a fixed
 * order. Validate runs one length or presence check per attribute into a shared ValidationContext.
 * GetActions diffs two instances into per-attribute updates whose path names are the same names
 * ProcessDocumentAction accepts, so actions produced on one copy can be replayed on another. Each
 * setter that changes a value raises PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Numerics;


using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;

using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Dasta4.Nclp
{
	[DataContract(Name = "ncmpsystVetaType", Namespace = "")]
	[Field(NodeUri = "ncmpsystVetaType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
	public class ncmpsystVetaType: INativeSerializable, IValidatable, IVersioned<ncmpsystVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged 
	{
		/// <summary>
		/// Schema file reference shared by the Field attributes, by the Try calls in Deserialize
		/// and by every SchemaViolation this class reports.
		/// </summary>
		const string XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd";

		/// <summary>
		/// Runs from the parameterless constructor before any attribute is read, so deserialized
		/// values always override whatever a subclass sets here.
		/// </summary>
		public virtual void InitDefaults() {}

		public ncmpsystVetaType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions relies on this to get a blank baseline
		/// whose properties are all null.
		/// </summary>
		public ncmpsystVetaType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// The event is raised inside a try so a failing handler is only traced, and the same event
		/// args then go to NotifyListener outside the try, so an exception from the listener is not
		/// caught here.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
			try
			{
				// Copying the delegate to a local means a handler removed on another thread
				// between the null check and the call cannot leave a null to invoke.
				var handler = PropertyChanged;
				if (handler != null)
					handler(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		#region Serialization

		/// <summary>
		/// Serialize to open XmlWriter.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// Attributes are written in the same order as the properties are declared, each with
			// an empty namespace; the nullable big integer and dates are converted to text through
			// XmlConvertAtomic.ToString first.
			xw.WriteAttribute(klic, "klic", "");
			xw.WriteAttribute(kod, "kod", "");
			xw.WriteAttribute(n24, "n24", "");
			xw.WriteAttribute(n32, "n32", "");
			xw.WriteAttribute(n55, "n55", "");
			xw.WriteAttribute(poradi, "poradi", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(indsp), "indsp", "");
			xw.WriteAttribute(kodl, "kodl", "");
			xw.WriteAttribute(n32l, "n32l", "");
			xw.WriteAttribute(n55l, "n55l", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		}

		/// <summary>
		/// Serialize including wrapping &lt;ncmpsystVetaType> root element.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// Wraps the attributes in an element of the type's own name in the empty namespace;
			// Serialize alone writes only attributes, so the caller must already have an element
			// open.
			xw.WriteStartElement("ncmpsystVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Deserialize instance of ncmpsystVetaType from XmlReader.
		/// </summary>
		/// <param name="xr">XmlReader will be positioned on element ncmpsystVetaType.</param>
		/// <returns>New instance of ncmpsystVetaType.</returns>
		public static ncmpsystVetaType Deserialize(XmlReaderEx xr)
		{
			// The constructor runs InitDefaults, and every attribute found below then overwrites
			// the default through its setter.
			var o = new ncmpsystVetaType();
			// Each attribute is optional on read; when present its assignment runs inside xr.Try
			// together with the schema reference, so a failed conversion is reported against that
			// schema position.
			if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), XsdFile, 1069);
			if (xr.MoveToAttribute("kod", "")) xr.Try(() => o.kod = xr.ReadContentAsString(), XsdFile, 1070);
			if (xr.MoveToAttribute("n24", "")) xr.Try(() => o.n24 = xr.ReadContentAsString(), XsdFile, 1071);
			if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), XsdFile, 1072);
			if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), XsdFile, 1073);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), XsdFile, 1074);
			// indsp is parsed as a BigInteger from the attribute text rather than read as a
			// string.
			if (xr.MoveToAttribute("indsp", "")) xr.Try(() => o.indsp = TypeParser.ParseBigInteger(xr.ReadContentAsString()), XsdFile, 1075);
			if (xr.MoveToAttribute("kodl", "")) xr.Try(() => o.kodl = xr.ReadContentAsString(), XsdFile, 1076);
			if (xr.MoveToAttribute("n32l", "")) xr.Try(() => o.n32l = xr.ReadContentAsString(), XsdFile, 1077);
			if (xr.MoveToAttribute("n55l", "")) xr.Try(() => o.n55l = xr.ReadContentAsString(), XsdFile, 1078);
			// Both date attributes go through Date.Parse, so their text must be in whatever form
			// that parser accepts.
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), XsdFile, 1079);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), XsdFile, 1080);
			// Moving back from the last attribute to the owning element is needed before
			// IsEmptyElement and Depth describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of the start tag; the matching end tag has the same depth, which is how
				// the loop below finds it.
				int d1 = xr.Depth;
				xr.ObjectParsingStart(o);
				// For <e><x/></e> at depth 2, this Read lands on <x/> at depth 3; the loop then
				// reads until the end tag at depth 2, so all child content is skipped unread; for
				// <e></e> this Read lands straight on the end tag and the loop is skipped.
				xr.Read();
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					while (xr.Read())
						if (xr.Depth == d1)
							break;
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Moves past the end tag, or past a self-closing element, so the reader sits on the
			// next sibling when ObjectParsingEnd runs.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// All three must match: the node must be a start element, and namespace and local name
			// are compared exactly, case included.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		#endregion

		#region Validating

		/// <summary>
		/// Validate instance of ncmpsystVetaType.
		/// </summary>
		/// <param name="path">Path of this instance in instance document.</param>
		/// <param name="calledFromDerived">true if called from derived type. Then, ctx.OnBeforeValidate(...) and ctx.Validate(...) returns immediately, because these method are called from derived types. default is false.</param>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// When calledFromDerived is true, both context hooks are skipped so a derived type can
			// call them once around its own checks.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// The per-attribute checks run in declaration order and only add violations, so one
			// pass reports every problem rather than stopping at the first.
			ValidateKlic(ctx, path);
			ValidateKod(ctx, path);
			ValidateN24(ctx, path);
			ValidateN32(ctx, path);
			ValidateN55(ctx, path);
			ValidatePoradi(ctx, path);
			ValidateIndsp(ctx, path);
			ValidateKodl(ctx, path);
			ValidateN32l(ctx, path);
			ValidateN55l(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			// klic is the only attribute whose absence is a violation: null yields Required, while
			// an empty string yields MinLength with actual length 0.
			if (this.klic != null)
			{
				// Each violation path appends the attribute selector to the caller's path, so a
				// path of "/r" becomes "/r[@klic]"; a nine-character klic produces MaxLength with
				// limit "8" and actual length 9.
				if (this.klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) { XsdPath = XsdFile, XsdLineNr = 1069 });
				if (this.klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", this.klic.Length, this.klic) { XsdPath = XsdFile, XsdLineNr = 1069 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = XsdFile, XsdLineNr = 1069 });
		}

		public void ValidateKod(ValidationContext ctx, string path = null)
		{
			// For kod and the other optional strings, null is accepted and only a present value is
			// checked against its length range.
			if (this.kod != null)
			{
				if (this.kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", this.kod.Length, this.kod) { XsdPath = XsdFile, XsdLineNr = 1070 });
				if (this.kod.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "8", this.kod.Length, this.kod) { XsdPath = XsdFile, XsdLineNr = 1070 });
			}
		}

		public void ValidateN24(ValidationContext ctx, string path = null)
		{
			if (this.n24 != null)
			{
				if (this.n24.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n24]", "MinLength", "1", this.n24.Length, this.n24) { XsdPath = XsdFile, XsdLineNr = 1071 });
				// n24 may hold 1 to 24 characters, so 25 characters report MaxLength with limit
				// "24".
				if (this.n24.Length > 24) ctx.AddViolation(new SchemaViolation(path + "[@n24]", "MaxLength", "24", this.n24.Length, this.n24) { XsdPath = XsdFile, XsdLineNr = 1071 });
			}
		}

		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			if (this.n32 != null)
			{
				if (this.n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) { XsdPath = XsdFile, XsdLineNr = 1072 });
				if (this.n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) { XsdPath = XsdFile, XsdLineNr = 1072 });
			}
		}

		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			if (this.n55 != null)
			{
				if (this.n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) { XsdPath = XsdFile, XsdLineNr = 1073 });
				if (this.n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) { XsdPath = XsdFile, XsdLineNr = 1073 });
			}
		}

		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if (this.poradi != null)
			{
				if (this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = XsdFile, XsdLineNr = 1074 });
				// poradi accepts 1 to 6 characters.
				if (this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = XsdFile, XsdLineNr = 1074 });
			}
		}

		public void ValidateIndsp(ValidationContext ctx, string path = null)
		{
			// A null indsp is allowed and a present value has no range to check here.
			if (this.indsp != null)
			{}
		}

		public void ValidateKodl(ValidationContext ctx, string path = null)
		{
			if (this.kodl != null)
			{
				if (this.kodl.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kodl]", "MinLength", "1", this.kodl.Length, this.kodl) { XsdPath = XsdFile, XsdLineNr = 1076 });
				// kodl has the same 1 to 8 character range as kod.
				if (this.kodl.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@kodl]", "MaxLength", "8", this.kodl.Length, this.kodl) { XsdPath = XsdFile, XsdLineNr = 1076 });
			}
		}

		public void ValidateN32l(ValidationContext ctx, string path = null)
		{
			if (this.n32l != null)
			{
				if (this.n32l.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32l]", "MinLength", "1", this.n32l.Length, this.n32l) { XsdPath = XsdFile, XsdLineNr = 1077 });
				// n32l has the same 1 to 32 character range as n32.
				if (this.n32l.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32l]", "MaxLength", "32", this.n32l.Length, this.n32l) { XsdPath = XsdFile, XsdLineNr = 1077 });
			}
		}

		public void ValidateN55l(ValidationContext ctx, string path = null)
		{
			if (this.n55l != null)
			{
				if (this.n55l.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55l]", "MinLength", "1", this.n55l.Length, this.n55l) { XsdPath = XsdFile, XsdLineNr = 1078 });
				// n55l has the same 1 to 55 character range as n55.
				if (this.n55l.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55l]", "MaxLength", "55", this.n55l.Length, this.n55l) { XsdPath = XsdFile, XsdLineNr = 1078 });
			}
		}

		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			// Neither date has a range checked here, present or absent.
			if (this.plati_od != null)
			{}
		}

		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if (this.plati_do != null)
			{}
		}

		#endregion
		#region IProcessActions

		[NotMapped]
		[XmlIgnore]
		public BlockType Block {
			// Plain storage with no change notification, unlike the data properties.
			get { return _block; }
			set { _block = value; }
		}
		BlockType _block;

		[NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); } }
		AccessControl _AccessControl;

		[XmlIgnore]
		[NotMapped]
		public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }
		AccessControl _AccessControlPrev;

		public void ProcessDocumentAction(DocumentActionType action)
		{
 			// A null path becomes empty and skips the switch, so the action is ignored.
 			var s = action.Path ?? "";
			// Dispatches on the first character and then matches the rest one character at a time;
			// a path must equal a property name exactly, case-sensitively, and any other path
			// changes nothing.
			if (s.Length >= 1) switch(s[0]) {
				case 'k':
					// "klic" needs all four characters, while "kod" and "kodl" share a prefix and
					// are split by length below.
					if (s.Length == 4 && s[1] == 'l' && s[2] == 'i' && s[3] == 'c') {
						klic = action.Value._choice_0.StringValue;
					} else if (s.Length >= 3 && s[1] == 'o' && s[2] == 'd') {
						if (s.Length == 3) {
							// Values are taken from action.Value._choice_0 in the form matching
							// the property: StringValue here, DateValue for the dates and
							// IntegerValue for indsp.
							kod = action.Value._choice_0.StringValue;
						} else if (s.Length == 4 && s[3] == 'l') {
							kodl = action.Value._choice_0.StringValue;
						}
					}
					break;
				case 'n':
					if (s.Length == 3 && s[1] == '2' && s[2] == '4') {
						n24 = action.Value._choice_0.StringValue;
					} else if (s.Length >= 3 && s[1] == '3' && s[2] == '2') {
						if (s.Length == 3) {
							n32 = action.Value._choice_0.StringValue;
						} else if (s.Length == 4 && s[3] == 'l') {
							n32l = action.Value._choice_0.StringValue;
						}
					} else if (s.Length >= 3 && s[1] == '5' && s[2] == '5') {
						if (s.Length == 3) {
							n55 = action.Value._choice_0.StringValue;
						} else if (s.Length == 4 && s[3] == 'l') {
							n55l = action.Value._choice_0.StringValue;
						}
					}
					break;
				case 'p':
					if (s.Length == 6 && s[1] == 'o' && s[2] == 'r' && s[3] == 'a' && s[4] == 'd' && s[5] == 'i') {
						poradi = action.Value._choice_0.StringValue;
					} else if (s.Length >= 6 && s[1] == 'l' && s[2] == 'a' && s[3] == 't' && s[4] == 'i' && s[5] == '_') {
						if (s.Length == 8 && s[6] == 'o' && s[7] == 'd') {
							plati_od = action.Value._choice_0.DateValue;
						} else if (s.Length == 8 && s[6] == 'd' && s[7] == 'o') {
							plati_do = action.Value._choice_0.DateValue;
						}
					}
					break;
				case 'i':
					if (s.Length == 5 && s[1] == 'n' && s[2] == 'd' && s[3] == 's' && s[4] == 'p') {
						indsp = action.Value._choice_0.IntegerValue;
					}
					break;
			}
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			// Casts the untyped version; null passes through as null, while an object of another
			// type throws InvalidCastException.
			return GetActions(ctx, (ncmpsystVetaType)newVersion);
		}

		public List<DocumentAction> GetActions(ActionsContext ctx, ncmpsystVetaType newVersion)
		{
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			// A null new version means this instance is being created: a create action comes
			// first, then this instance is diffed against a blank one, so every property this
			// instance has set to a non-null value becomes an update.
			if (newVersion == null)
			{
				oldVersion = new ncmpsystVetaType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				// The recursive call passes this as the new version, which is non-null, so it
				// takes the comparison path below and returns.
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			
			// Each differing property adds one update named exactly as ProcessDocumentAction
			// matches it; string comparison is by value, so equal text in separate string objects
			// produces no update.
			if (oldVersion.klic != newVersion.klic) UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
			if (oldVersion.kod != newVersion.kod) UtilIVersioned.AddUpdate(actions, "kod", oldVersion.kod, newVersion.kod);
			if (oldVersion.n24 != newVersion.n24) UtilIVersioned.AddUpdate(actions, "n24", oldVersion.n24, newVersion.n24);
			if (oldVersion.n32 != newVersion.n32) UtilIVersioned.AddUpdate(actions, "n32", oldVersion.n32, newVersion.n32);
			if (oldVersion.n55 != newVersion.n55) UtilIVersioned.AddUpdate(actions, "n55", oldVersion.n55, newVersion.n55);
			if (oldVersion.poradi != newVersion.poradi) UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
			// The nullable big integer and the dates compare by value, and null against a value
			// counts as a difference.
			if (oldVersion.indsp != newVersion.indsp) UtilIVersioned.AddUpdate(actions, "indsp", oldVersion.indsp, newVersion.indsp);
			if (oldVersion.kodl != newVersion.kodl) UtilIVersioned.AddUpdate(actions, "kodl", oldVersion.kodl, newVersion.kodl);
			if (oldVersion.n32l != newVersion.n32l) UtilIVersioned.AddUpdate(actions, "n32l", oldVersion.n32l, newVersion.n32l);
			if (oldVersion.n55l != newVersion.n55l) UtilIVersioned.AddUpdate(actions, "n55l", oldVersion.n55l, newVersion.n55l);
			if (oldVersion.plati_od != newVersion.plati_od) UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od);
			if (oldVersion.plati_do != newVersion.plati_do) UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do);
			return actions;
		}

		#endregion
		#region Properties

		protected string _klic;

		///<summary>
		///Label: klic
		///Min Length: 1
		///Max Length: 8
		///</summary>
		[XmlAttribute(AttributeName="klic")]
		[DataMember(Name="klic")]
		[MaxLength(8),Field(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="ncmpsystVetaType:klic", XsdFile=XsdFile)]
		public string klic
		{
			get { return _klic; }
			// Notification fires only when the value actually changes, so assigning the same value
			// twice raises one event, not two.
			set { if (value != _klic) { _klic = value; NotifyPropertyChanged(); } }
		}

		protected string _kod;

		///<summary>
		///Label: kod
		///Min Length: 1
		///Max Length: 8
		///</summary>
		[XmlAttribute(AttributeName="kod")]
		[DataMember(Name="kod")]
		[MaxLength(8),Field(Label="kod", MinLength=1, MaxLength=8, Optional=true, NodeUri="ncmpsystVetaType:kod", XsdFile=XsdFile)]
		public string kod
		{
			get { return _kod; }
			set { if (value != _kod) { _kod = value; NotifyPropertyChanged(); } }
		}

		protected string _n24;

		///<summary>
		///Label: n24
		///Min Length: 1
		///Max Length: 24
		///</summary>
		[XmlAttribute(AttributeName="n24")]
		[DataMember(Name="n24")]
		[MaxLength(24),Field(Label="n24", MinLength=1, MaxLength=24, Optional=true, NodeUri="ncmpsystVetaType:n24", XsdFile=XsdFile)]
		public string n24
		{
			get { return _n24; }
			set { if (value != _n24) { _n24 = value; NotifyPropertyChanged(); } }
		}

		protected string _n32;

		///<summary>
		///Label: n32
		///Min Length: 1
		///Max Length: 32
		///</summary>
		[XmlAttribute(AttributeName="n32")]
		[DataMember(Name="n32")]
		[MaxLength(32),Field(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="ncmpsystVetaType:n32", XsdFile=XsdFile)]
		public string n32
		{
			get { return _n32; }
			set { if (value != _n32) { _n32 = value; NotifyPropertyChanged(); } }
		}

		protected string _n55;

		///<summary>
		///Label: n55
		///Min Length: 1
		///Max Length: 55
		///</summary>
		[XmlAttribute(AttributeName="n55")]
		[DataMember(Name="n55")]
		[MaxLength(55),Field(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="ncmpsystVetaType:n55", XsdFile=XsdFile)]
		public string n55
		{
			get { return _n55; }
			set { if (value != _n55) { _n55 = value; NotifyPropertyChanged(); } }
		}

		protected string _poradi;

		///<summary>
		///Label: poradi
		///Min Length: 1
		///Max Length: 6
		///</summary>
		[XmlAttribute(AttributeName="poradi")]
		[DataMember(Name="poradi")]
		[MaxLength(6),Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="ncmpsystVetaType:poradi", XsdFile=XsdFile)]
		public string poradi
		{
			get { return _poradi; }
			set { if (value != _poradi) { _poradi = value; NotifyPropertyChanged(); } }
		}

		protected BigInteger? _indsp;

		///<summary>
		///Label: indsp
		///</summary>
		[DataMember(Name="indsp")]
		[Field(Label="indsp", Optional=true, NodeUri="ncmpsystVetaType:indsp", XsdFile=XsdFile)]public BigInteger? indsp
		{
			get { return _indsp; }
			set { if (value != _indsp) { _indsp = value; NotifyPropertyChanged(); } }
		}

		protected string _kodl;

		///<summary>
		///Label: kodl
		///Min Length: 1
		///Max Length: 8
		///</summary>
		[XmlAttribute(AttributeName="kodl")]
		[DataMember(Name="kodl")]
		[MaxLength(8),Field(Label="kodl", MinLength=1, MaxLength=8, Optional=true, NodeUri="ncmpsystVetaType:kodl", XsdFile=XsdFile)]
		public string kodl
		{
			get { return _kodl; }
			set { if (value != _kodl) { _kodl = value; NotifyPropertyChanged(); } }
		}

		protected string _n32l;

		///<summary>
		///Label: n32l
		///Min Length: 1
		///Max Length: 32
		///</summary>
		[XmlAttribute(AttributeName="n32l")]
		[DataMember(Name="n32l")]
		[MaxLength(32),Field(Label="n32l", MinLength=1, MaxLength=32, Optional=true, NodeUri="ncmpsystVetaType:n32l", XsdFile=XsdFile)]
		public string n32l
		{
			get { return _n32l; }
			set { if (value != _n32l) { _n32l = value; NotifyPropertyChanged(); } }
		}

		protected string _n55l;

		///<summary>
		///Label: n55l
		///Min Length: 1
		///Max Length: 55
		///</summary>
		[XmlAttribute(AttributeName="n55l")]
		[DataMember(Name="n55l")]
		[MaxLength(55),Field(Label="n55l", MinLength=1, MaxLength=55, Optional=true, NodeUri="ncmpsystVetaType:n55l", XsdFile=XsdFile)]
		public string n55l
		{
			get { return _n55l; }
			set { if (value != _n55l) { _n55l = value; NotifyPropertyChanged(); } }
		}

		protected Date? _plati_od;

		///<summary>
		///Label: plati_od
		///</summary>
		[DataMember(Name="plati_od")]
		[Field(Label="plati_od", Optional=true, NodeUri="ncmpsystVetaType:plati_od", XsdFile=XsdFile)]public Date? plati_od
		{
			get { return _plati_od; }
			set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged(); } }
		}

		protected Date? _plati_do;

		///<summary>
		///Label: plati_do
		///</summary>
		[DataMember(Name="plati_do")]
		[Field(Label="plati_do", Optional=true, NodeUri="ncmpsystVetaType:plati_do", XsdFile=XsdFile)]public Date? plati_do
		{
			get { return _plati_do; }
			set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged(); } }
		}


		[NotMapped]
		[XmlIgnore]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[Field(Required=true, Optional=false, NodeUri="ncmpsystVetaType:__Parent")]
		public Object __Parent { get { return _parent; } set { _parent = value; } }
		object _parent;

		#endregion

		public override string ToString()
		{
			// Null strings become "" and a null big integer or date also concatenates to "", so
			// with klic "A", n24 "B" and all else null the result is "A, B"; an empty-string value
			// is dropped the same way.
			var fs = new [] { klic ?? "", kod ?? "", n24 ?? "", n32 ?? "", n55 ?? "", poradi ?? "", "" + indsp, kodl ?? "", n32l ?? "", n55l ?? "", "" + plati_od, "" + plati_do };
			return LinqUtil.Join(fs.Where(o => o != ""), ", ");
		}

		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// Without a context a fresh one is made, so reference tracking then covers only this
			// call.
			if (ctx == null)
				ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null)
				_n = new Node() { Name = "ncmpsystVetaType" };
			Node n1;
			// An instance already registered in the context is not mapped again; its earlier
			// node's children are copied in, so one object reached twice shares its content.
			if (ctx.TryGetNode(this, out n1))
			{
				// ncmpsystVetaType id reference mode
				_n.AddChildrenFromTypeNode(n1);
				return _n;
			}
			else
			{
				// The instance is registered before its children are added, so any later lookup
				// during this mapping finds it.
				ctx.AddNode(this, _n);
				// klic is always added with MinOccurs 1, even when null, in which case Value is ""
				// and ValueObj null; each other attribute appears only when non-null.
				_n.Add(new Node() { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 });
				if (this.kod != null) _n.Add(new Node() { Name = "kod", Label = "kod", Value = kod ?? "", ValueObj = kod, MinOccurs = 0, MaxOccurs = 1 });
				if (this.n24 != null) _n.Add(new Node() { Name = "n24", Label = "n24", Value = n24 ?? "", ValueObj = n24, MinOccurs = 0, MaxOccurs = 1 });
				if (this.n32 != null) _n.Add(new Node() { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 });
				if (this.n55 != null) _n.Add(new Node() { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 });
				if (this.poradi != null) _n.Add(new Node() { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 });
				// Value holds the display text, while ValueObj keeps the typed big integer or date
				// for callers that need the original value.
				if (this.indsp != null) _n.Add(new Node() { Name = "indsp", Label = "indsp", Value = "" + indsp, ValueObj = indsp, MinOccurs = 0, MaxOccurs = 1 });
				if (this.kodl != null) _n.Add(new Node() { Name = "kodl", Label = "kodl", Value = kodl ?? "", ValueObj = kodl, MinOccurs = 0, MaxOccurs = 1 });
				if (this.n32l != null) _n.Add(new Node() { Name = "n32l", Label = "n32l", Value = n32l ?? "", ValueObj = n32l, MinOccurs = 0, MaxOccurs = 1 });
				if (this.n55l != null) _n.Add(new Node() { Name = "n55l", Label = "n55l", Value = n55l ?? "", ValueObj = n55l, MinOccurs = 0, MaxOccurs = 1 });
				if (this.plati_od != null) _n.Add(new Node() { Name = "plati_od", Label = "plati_od", Value = "" + plati_od, ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
				if (this.plati_do != null) _n.Add(new Node() { Name = "plati_do", Label = "plati_do", Value = "" + plati_do, ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
				// The root node's ValueObj points back at this instance, so code holding only the
				// tree can reach the record.
				_n.ValueObj = this;
				return _n;
			}
		}
	}
}
