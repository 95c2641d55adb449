/*
 * Models one XML element whose data lives entirely in eleven attributes: seven strings, two dates
 * and two big integers, with klic the only required one. Deserialize reads the attributes from an
 * XmlReaderEx and reports unknown attributes or child content to the reader instead of throwing,
 * and Serialize writes them back out. Validate records missing or over-long values into a
 * ValidationContext. Each setter notifies only on a real change, so deserialization, copying and
 * replayed actions all reach observers. GetActions diffs two instances into per-attribute updates,
 * which ProcessDocumentAction can apply by name, while ToNode and ToString give display views.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Serialization;
using MaxLengthAttribute = System.ComponentModel.DataAnnotations.MaxLengthAttribute;
using ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4{
	///<summary type="complexType"></summary>
	[Field(
	   NodeUri = "eroutadmVetaType",
	   XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
	)]
	[DataContract(Name = "eroutadmVetaType", Namespace = "")]
	public class eroutadmVetaType : INativeSerializable, IValidatable, IVersioned<eroutadmVetaType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable{
		#region ELEMENTS, ATTRIBUTES, PROPERTIES

		/// <summary>
		/// The only required attribute: Validate reports a Required violation when it is null, and
		/// ToNode always emits it, even when empty.
		/// </summary>
		[MaxLength(32)]
		[Field(
		   Label = "klic", MinLength = 1, MaxLength = 32,
		   Required = true, Optional = false,
		   NodeUri = "eroutadmVetaType:klic",
		   XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
		)]
		[XmlAttribute(AttributeName = "klic")]
		[DataMember(Name = "klic")]
		public string klic {
			// Returns the backing field directly, with no default substitution, so an absent
			// attribute reads as null.
			get {
				return _klic;
			}
			set {
				// String != compares by value, so assigning an equal string raises no
				// PropertyChanged and no tree notification.
				if(value != _klic){ _klic = value; NotifyPropertyChanged(); }
			}
		}
		/// <summary>
		/// Protected, so a derived type can set it without raising change notifications.
		/// </summary>
		protected string _klic;

		[MaxLength(250)]
		[Field(
		   Label = "nazev", MinLength = 1, MaxLength = 250,
		   Optional = true,
		   NodeUri = "eroutadmVetaType:nazev",
		   XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
		)]
		[XmlAttribute(AttributeName = "nazev")]
		[DataMember(Name = "nazev")]
		public string nazev {
			get {
				return _nazev;
			}
			set {
				if(value != _nazev){ _nazev = value; NotifyPropertyChanged(); }
			}
		}
		protected string _nazev;

		[MaxLength(32)]
		[Field(
		   Label = "e_ccode", MinLength = 1, MaxLength = 32,
		   Optional = true,
		   NodeUri = "eroutadmVetaType:e_ccode",
		   XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
		)]
		[XmlAttribute(AttributeName = "e_ccode")]
		[DataMember(Name = "e_ccode")]
		public string e_ccode {
			get {
				return _e_ccode;
			}
			set {
				if(value != _e_ccode){ _e_ccode = value; NotifyPropertyChanged(); }
			}
		}
		protected string _e_ccode;

		[MaxLength(250)]
		[Field(
		   Label = "e_desc", MinLength = 1, MaxLength = 250,
		   Optional = true,
		   NodeUri = "eroutadmVetaType:e_desc",
		   XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
		)]
		[XmlAttribute(AttributeName = "e_desc")]
		[DataMember(Name = "e_desc")]
		public string e_desc {
			get {
				return _e_desc;
			}
			set {
				if(value != _e_desc){ _e_desc = value; NotifyPropertyChanged(); }
			}
		}
		protected string _e_desc;

		[MaxLength(80)]
		[Field(
		   Label = "e_csid", MinLength = 1, MaxLength = 80,
		   Optional = true,
		   NodeUri = "eroutadmVetaType:e_csid",
		   XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
		)]
		[XmlAttribute(AttributeName = "e_csid")]
		[DataMember(Name = "e_csid")]
		public string e_csid {
			get {
				return _e_csid;
			}
			set {
				if(value != _e_csid){ _e_csid = value; NotifyPropertyChanged(); }
			}
		}
		protected string _e_csid;

		[MaxLength(32)]
		[Field(
		   Label = "e_csver", MinLength = 1, MaxLength = 32,
		   Optional = true,
		   NodeUri = "eroutadmVetaType:e_csver",
		   XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
		)]
		[XmlAttribute(AttributeName = "e_csver")]
		[DataMember(Name = "e_csver")]
		public string e_csver {
			get {
				return _e_csver;
			}
			set {
				if(value != _e_csver){ _e_csver = value; NotifyPropertyChanged(); }
			}
		}
		protected string _e_csver;

		/// <summary>
		/// Unlike the string properties, this one carries no XmlAttribute mapping; it is written
		/// and read as an attribute only by the hand-written Serialize and Deserialize.
		/// </summary>
		[Field(
		   Label = "plati_od", Optional = true,
		   NodeUri = "eroutadmVetaType:plati_od",
		   XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
		)]
		[DataMember(Name = "plati_od")]
		public obvaRel.Xsd.AtomicTypes.Date? plati_od {
			get {
				return _plati_od;
			}
			set {
				// Lifted nullable comparison: null to null counts as unchanged, and null to a
				// value counts as a change.
				if(value != _plati_od){ _plati_od = value; NotifyPropertyChanged(); }
			}
		}
		protected obvaRel.Xsd.AtomicTypes.Date? _plati_od;

		[Field(
		   Label = "plati_do", Optional = true,
		   NodeUri = "eroutadmVetaType:plati_do",
		   XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
		)]
		[DataMember(Name = "plati_do")]
		public obvaRel.Xsd.AtomicTypes.Date? plati_do {
			get {
				return _plati_do;
			}
			set {
				if(value != _plati_do){ _plati_do = value; NotifyPropertyChanged(); }
			}
		}
		protected obvaRel.Xsd.AtomicTypes.Date? _plati_do;

		/// <summary>
		/// Held as text, so the attributes carry only the length limit of 1 to 6 characters, not a
		/// numeric range.
		/// </summary>
		[MaxLength(6)]
		[Field(
		   Label = "poradi", MinLength = 1, MaxLength = 6,
		   Optional = true,
		   NodeUri = "eroutadmVetaType:poradi",
		   XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
		)]
		[XmlAttribute(AttributeName = "poradi")]
		[DataMember(Name = "poradi")]
		public string poradi {
			get {
				return _poradi;
			}
			set {
				if(value != _poradi){ _poradi = value; NotifyPropertyChanged(); }
			}
		}
		protected string _poradi;

		[Field(
		   Label = "ne_epscis", Optional = true,
		   NodeUri = "eroutadmVetaType:ne_epscis",
		   XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
		)]
		[DataMember(Name = "ne_epscis")]
		public System.Numerics.BigInteger? ne_epscis {
			// Nullable so that an absent attribute stays distinct from zero; ToNode and ToString
			// skip it when null.
			get {
				return _ne_epscis;
			}
			set {
				if(value != _ne_epscis){ _ne_epscis = value; NotifyPropertyChanged(); }
			}
		}
		protected System.Numerics.BigInteger? _ne_epscis;

		[Field(
		   Label = "ne_dasta", Optional = true,
		   NodeUri = "eroutadmVetaType:ne_dasta",
		   XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd"
		)]
		[DataMember(Name = "ne_dasta")]
		public System.Numerics.BigInteger? ne_dasta {
			get {
				return _ne_dasta;
			}
			set {
				if(value != _ne_dasta){ _ne_dasta = value; NotifyPropertyChanged(); }
			}
		}
		protected System.Numerics.BigInteger? _ne_dasta;

		/// <summary>
		/// Parent node. UI display helper
		/// </summary>
		[Field(
		   Required = true, Optional = false,
		   NodeUri = "eroutadmVetaType:__Parent"
		)]
		[XmlElement(ElementName = "__Parent")]
		[XmlIgnore]
		[DataMember(Name = "__Parent")]
		[NotMapped]
		public object __Parent {
			// Plain storage with no change notification; it is not written by Serialize, copied by
			// CopyToAtomic or compared by GetActions.
			get => ___Parent;
			set => ___Parent = value;
		}
		object ___Parent;
	
		#endregion

		#region INITIALIZATION AND SERIALIZATION


		/// <summary>
		/// Passing false skips InitDefaults; GetActions uses this to get an all-null baseline for
		/// computing a creation diff.
		/// </summary>
		public eroutadmVetaType(bool initDefaults) {
			if(initDefaults) InitDefaults();
		}

		/// <summary>
		/// Deserialize and Clone use this constructor, so any defaults set by an InitDefaults
		/// override are in place before values are read or copied.
		/// </summary>
		public eroutadmVetaType() {
			InitDefaults();
		}

		/// <summary>
		/// Called from constructor.
		/// </summary>
		public virtual void InitDefaults() {
		}

		/// <summary>
		/// Backing delegate for the custom event accessors below; NotifyPropertyChanged reads it
		/// directly.
		/// </summary>
		PropertyChangedEventHandler propertyChangedHandler;
		public event PropertyChangedEventHandler PropertyChanged {
			add {
				// Lock-free subscribe: combine the handler into a snapshot, then publish it only
				// if the field still holds that snapshot, retrying otherwise, so concurrent add or
				// remove calls cannot lose a handler.
				PropertyChangedEventHandler current = propertyChangedHandler, expected, updated;
				do { expected = current;
					updated = (PropertyChangedEventHandler) Delegate.Combine(expected, value);
					// CompareExchange returns the value it found; if another thread changed the
					// field in between, that value becomes the next snapshot.
					current = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, updated, expected);
				} while (current != (object)expected); }
			remove {
				PropertyChangedEventHandler current = propertyChangedHandler, expected, updated;
				do { expected = current;
					// Same compare-and-retry loop as add, using Delegate.Remove; removing a
					// handler that was never added leaves the delegate unchanged.
					updated = (PropertyChangedEventHandler) Delegate.Remove(expected, value);
					current = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, updated, expected);
				} while (current != (object)expected);
			}
		}

		/// <summary>
		/// CallerMemberName fills in the calling property's name, so each setter reports its own
		/// name with no literal.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			try {
				// Reads the field once per call; a handler that throws is caught and traced, so
				// the setter that triggered it still completes.
				if(propertyChangedHandler != null) propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception e){
				Trace.WriteLine(e.ToString());
			}
			// Runs after the event handlers, even if one of them threw, so the tree listener hears
			// about every real change.
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary >
		/// See <see cref="INativeSerializable.Serialize"></see>.
		///  Serializes xml attributes and nodes (path: "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", line: 1082, position: 43)
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			// Each attribute goes through the WriteAttribute extension with its local name and the
			// empty namespace, in declaration order.
			xw.WriteAttribute(klic, "klic", "");
			xw.WriteAttribute(nazev, "nazev", "");
			xw.WriteAttribute(e_ccode, "e_ccode", "");
			xw.WriteAttribute(e_desc, "e_desc", "");
			xw.WriteAttribute(e_csid, "e_csid", "");
			xw.WriteAttribute(e_csver, "e_csver", "");
			// Dates and big integers are turned into text by XmlConvertAtomic before writing.
			xw.WriteAttribute(XmlConvertAtomic.ToString(
				plati_od), "plati_od", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(
				plati_do), "plati_do", "");
			xw.WriteAttribute(poradi, "poradi", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(
				ne_epscis), "ne_epscis", "");
			xw.WriteAttribute(XmlConvertAtomic.ToString(
				ne_dasta), "ne_dasta", "");
		}

		/// <summary >
		/// Serializes current instance to argument XmlWriter
		///  Serializes xml attributes and nodes
		///  (see <see cref="Serialize"></see>).
		///  This method additionally writes start and end elements and wraps the Serialize method.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			// Wraps the attribute output in an element of this type's name in the empty namespace;
			// Serialize alone writes no element, so it must be called inside an open element.
			xw.WriteStartElement("eroutadmVetaType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary >
		/// Deserializes current instance from argument XmlReaderEx.
		/// </summary>
		public static eroutadmVetaType Deserialize(XmlReaderEx xr) {
			#region VALIDATE_UNEXPECTED_ATTRIBUTES
			// First pass: walk every attribute on the current element and report any that this
			// type does not define, without stopping the parse.
			if(xr.MoveToFirstAttribute()){
#region KEEP_SORTED
// Keys are namespace plus colon plus local name, so unprefixed attributes, whose namespace is
// empty, look like ":klic".
HashSet<string> expectedAttrs = new HashSet<string>{":klic", ":nazev", ":e_ccode", ":e_desc", ":e_csid", ":e_csver", ":plati_od", ":plati_do", ":poradi", ":ne_epscis", ":ne_dasta"};
#endregion

				do{
					// Namespace declarations and xsi attributes are always allowed; any other
					// attribute, such as x:klic in a foreign namespace, is recorded as an
					// UnexpectedAttributeException.
					if(		xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
							xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && 
							!expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)
					) { xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1082}); }

				} while (xr.MoveToNextAttribute());
			} 
			#endregion

			// Created only after the attribute scan; the parameterless constructor runs
			// InitDefaults first, so parsed values overwrite any defaults.
			var o = new eroutadmVetaType();

			#region ATTRIBUTES
#region KEEP_SORTED
#region klic
			// MoveToAttribute returns false when the attribute is absent, leaving the property at
			// its default; the read is wrapped in xr.Try together with its schema location.
			if(xr.MoveToAttribute("klic", "")) xr.Try(() => {
				o.klic = xr.ReadContentAsString(); // string
			}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1083);
#endregion
#region nazev
			if(xr.MoveToAttribute("nazev", "")) xr.Try(() => {
				o.nazev = xr.ReadContentAsString(); // string
			}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1084);
#endregion
#region e_ccode
			if(xr.MoveToAttribute("e_ccode", "")) xr.Try(() => {
				o.e_ccode = xr.ReadContentAsString(); // string
			}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1085);
#endregion
#region e_desc
			if(xr.MoveToAttribute("e_desc", "")) xr.Try(() => {
				o.e_desc = xr.ReadContentAsString(); // string
			}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1086);
#endregion
#region e_csid
			if(xr.MoveToAttribute("e_csid", "")) xr.Try(() => {
				o.e_csid = xr.ReadContentAsString(); // string
			}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1087);
#endregion
#region e_csver
			if(xr.MoveToAttribute("e_csver", "")) xr.Try(() => {
				o.e_csver = xr.ReadContentAsString(); // string
			}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1088);
#endregion
#region plati_od
			if(xr.MoveToAttribute("plati_od", "")) xr.Try(() => {
				// Dates are parsed from the attribute text by Date.Parse; the Try wrapper
				// surrounds both the read and the parse.
				o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); // Date
			}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1089);
#endregion
#region plati_do
			if(xr.MoveToAttribute("plati_do", "")) xr.Try(() => {
				o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); // Date
			}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1090);
#endregion
#region poradi
			if(xr.MoveToAttribute("poradi", "")) xr.Try(() => {
				o.poradi = xr.ReadContentAsString(); // string
			}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1091);
#endregion
#region ne_epscis
			if(xr.MoveToAttribute("ne_epscis", "")) xr.Try(() => {
				// Big integers are parsed from text by TypeParser.ParseBigInteger, inside the same
				// Try wrapper as the other reads.
				o.ne_epscis = TypeParser.ParseBigInteger(xr.ReadContentAsString()); // integer
			}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1092);
#endregion
#region ne_dasta
			if(xr.MoveToAttribute("ne_dasta", "")) xr.Try(() => {
				o.ne_dasta = TypeParser.ParseBigInteger(xr.ReadContentAsString()); // integer
			}, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 1093);
#endregion
#endregion
			#endregion ATTRIBUTES

			// xs:all
			xr.MoveToElement();
			// MoveToElement returned the reader from the attributes to the element itself; an
			// empty element such as <x klic="a"/> has no content to check.
			if(!xr.IsEmptyElement){
				#region ALL_ELEMENTS
				// Records the element's depth so that the skip loop below can tell when the reader
				// is back at this element's end tag.
				var startDepth = xr.Depth;
				xr.ObjectParsingStart(o);

				// Steps into the content; because the type defines no child elements, the very
				// next node is expected to be this element's end tag.
				xr.Read();
				// all elements are optional
				if(xr.NodeType != XmlNodeType.EndElement){ 
					// Any other node (text, a child element) is reported once, and the loop then
					// reads past everything until the depth returns to the start depth, which is
					// the closing tag.
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1082});
					while(xr.Read() && xr.Depth != startDepth) ; 
				}
				#endregion ALL_ELEMENTS

			} else xr.ObjectParsingStart(o);

			// In both branches the reader is on this element (its end tag or the empty element),
			// so this Read moves past it to the next sibling for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			// Returns the instance even when exceptions were recorded; callers must check the
			// reader's collected exceptions to know whether parsing was clean.
			return o;
		}

		/// <summary>
		/// Indicates whether current instance can be deserialized from current XmlReaderEx element.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// Matches only element nodes with the given name and namespace; attributes, text and
			// end tags never match.
			return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
		}

		#endregion INITIALIZATION AND SERIALIZATION

		#region VALIDATION
		/// <summary >
		///  Validates current instance and all children. (path: "C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", line: 1082, position: 43)
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived type calling with calledFromDerived true skips both context hooks, so it
			// can wrap this validation in its own hooks without a duplicate before/after pair.
			if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			// Each attribute is checked in declaration order; violations are collected in ctx and
			// none stops the remaining checks.
			ValidateKlic(ctx, path);
			ValidateNazev(ctx, path);
			ValidateE_ccode(ctx, path);
			ValidateE_desc(ctx, path);
			ValidateE_csid(ctx, path);
			ValidateE_csver(ctx, path);
			ValidatePlati_od(ctx, path);
			ValidatePlati_do(ctx, path);
			ValidatePoradi(ctx, path);
			ValidateNe_epscis(ctx, path);
			ValidateNe_dasta(ctx, path);

			if(!calledFromDerived) ctx.Validate(this, path, anonymous);
		}


		public void ValidateKlic(ValidationContext ctx, string path = null){
			// Null means the attribute is absent, which violates Required; an empty string is
			// present but gives a MinLength violation with length 0.
			if(klic != null){
				if(klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1083});
				// Example: a 33-character klic adds a MaxLength violation carrying the limit "32",
				// the actual length 33 and the value, under path + "[@klic]".
				if(klic.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "32", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1083});
			} else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1083});
		}

		public void ValidateNazev(ValidationContext ctx, string path = null){
			// Optional attribute: null passes, and only a present value is checked against the 1
			// to 250 length bounds.
			if(nazev != null){
				if(nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1084});
				if(nazev.Length > 250) ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "250", nazev.Length, nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1084});
			}
		}

		public void ValidateE_ccode(ValidationContext ctx, string path = null){
			if(e_ccode != null){
				if(e_ccode.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MinLength", "1", e_ccode.Length, e_ccode) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1085});
				if(e_ccode.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MaxLength", "32", e_ccode.Length, e_ccode) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1085});
			}
		}

		public void ValidateE_desc(ValidationContext ctx, string path = null){
			if(e_desc != null){
				if(e_desc.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MinLength", "1", e_desc.Length, e_desc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1086});
				if(e_desc.Length > 250) ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MaxLength", "250", e_desc.Length, e_desc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1086});
			}
		}

		/// <summary>
		/// Same optional pattern as the other strings, with an upper limit of 80 characters.
		/// </summary>
		public void ValidateE_csid(ValidationContext ctx, string path = null){
			if(e_csid != null){
				if(e_csid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MinLength", "1", e_csid.Length, e_csid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1087});
				if(e_csid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MaxLength", "80", e_csid.Length, e_csid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1087});
			}
		}

		public void ValidateE_csver(ValidationContext ctx, string path = null){
			if(e_csver != null){
				if(e_csver.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MinLength", "1", e_csver.Length, e_csver) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1088});
				if(e_csver.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MaxLength", "32", e_csver.Length, e_csver) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1088});
			}
		}

		public void ValidatePlati_od(ValidationContext ctx, string path = null){
			if(plati_od != null){
			}
		}

		public void ValidatePlati_do(ValidationContext ctx, string path = null){
			if(plati_do != null){
			}
		}

		/// <summary>
		/// Length only: a six-character non-numeric string passes, and "1234567" fails MaxLength
		/// with length 7.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null){
			if(poradi != null){
				if(poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1091});
				if(poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 1091});
			}
		}

		public void ValidateNe_epscis(ValidationContext ctx, string path = null){
			if(ne_epscis != null){
			}
		}

		public void ValidateNe_dasta(ValidationContext ctx, string path = null){
			if(ne_dasta != null){
			}
		}





		#endregion VALIDATION

		#region IProcessActions
		[NotMapped]
		[XmlIgnore]
		public ezprava_net_xsd.BlockType Block { get => _Block; set => _Block = value; }
		ezprava_net_xsd.BlockType _Block;
		[NotMapped]
		[XmlIgnore]
		public ezprava_net_xsd.AccessControl AccessControl {
			// Created on first access and kept, so callers always get the same non-null
			// AccessControl instance.
			get { return _AccessControl ?? (_AccessControl = new ezprava_net_xsd.AccessControl()); }
		}
		ezprava_net_xsd.AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public ezprava_net_xsd.AccessControl AccessControlPrev {
			// Lazily created in the same way, kept separate from AccessControl.
			get { return _AccessControlPrev ?? (_AccessControlPrev = new ezprava_net_xsd.AccessControl()); }
		}
		ezprava_net_xsd.AccessControl _AccessControlPrev;
		
		public void ProcessDocumentAction(ezprava_net_xsd.DocumentActionType action){
			// A null path is treated as empty, which matches no branch, so the action is ignored.
			var path = action.Path ?? "";
			// Dispatch compares length and characters one by one, down a tree keyed on leading
			// letters; a path naming no known attribute changes nothing, and each branch assigns
			// through the setter so change notifications fire.
			if(path.Length == 4 && path[0] == 'k' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c') klic = action.Value._choice_0.StringValue;
			else if(path.Length >= 1 && path[0] == 'n'){
				if(path.Length == 5 && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 'v') nazev = action.Value._choice_0.StringValue;
				else if(path.Length >= 3 && path[1] == 'e' && path[2] == '_'){
					if(path.Length == 9 && path[3] == 'e' && path[4] == 'p' && path[5] == 's' && path[6] == 'c' && path[7] == 'i' && path[8] == 's') ne_epscis = action.Value._choice_0.IntegerValue;
					else if(path.Length == 8 && path[3] == 'd' && path[4] == 'a' && path[5] == 's' && path[6] == 't' && path[7] == 'a') ne_dasta = action.Value._choice_0.IntegerValue;
				}
			}
			else if(path.Length >= 2 && path[0] == 'e' && path[1] == '_'){
				// Under "e_", a third letter 'c' covers e_ccode, e_csid and e_csver; e_desc is
				// matched separately below.
				if(path.Length >= 3 && path[2] == 'c'){
					if(path.Length == 7 && path[3] == 'c' && path[4] == 'o' && path[5] == 'd' && path[6] == 'e') e_ccode = action.Value._choice_0.StringValue;
					else if(path.Length >= 4 && path[3] == 's'){
						// Example: "e_csver" has length 7 and 's' at index 3, so the length-6
						// e_csid test fails and the 'v','e','r' check assigns e_csver.
						if(path.Length == 6 && path[4] == 'i' && path[5] == 'd') e_csid = action.Value._choice_0.StringValue;
						else if(path.Length == 7 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r') e_csver = action.Value._choice_0.StringValue;
					}
				}
				else if(path.Length == 6 && path[2] == 'd' && path[3] == 'e' && path[4] == 's' && path[5] == 'c') e_desc = action.Value._choice_0.StringValue;
			}
			else if(path.Length >= 1 && path[0] == 'p'){
				// "plati_" prefix: both date paths have length 8 and differ only in their last two
				// letters, 'o','d' against 'd','o'.
				if(path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_'){
					if(path.Length == 8 && path[6] == 'o' && path[7] == 'd') plati_od = action.Value._choice_0.DateValue;
					else if(path.Length == 8 && path[6] == 'd' && path[7] == 'o') plati_do = action.Value._choice_0.DateValue;
				}
				else if(path.Length == 6 && path[1] == 'o' && path[2] == 'r' && path[3] == 'a' && path[4] == 'd' && path[5] == 'i') poradi = action.Value._choice_0.StringValue;
			}
		}

		public List<ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// Untyped entry point: the cast throws InvalidCastException if newVersion is another
			// type, and a null passes through as null, giving the creation diff.
			return GetActions(ctx, (eroutadmVetaType) newVersion);
		}

		public List<ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, eroutadmVetaType newVersion)
		{
			var actionList = new List<ezprava_net_xsd.DocumentAction>();
			var currentVersion = this;
			// With no new version, this instance is treated as newly created: a create action
			// comes first, then a diff from an all-null baseline to this one.
			if(newVersion == null){
				currentVersion = new eroutadmVetaType(false);
				newVersion = this;
				actionList.AddCreateAction(this);
				// The baseline differs from this instance in every non-null attribute, so for
				// example klic "A" with all else null yields one create action plus a single klic
				// update from null to "A".
				actionList.AddRange(currentVersion.GetActions(ctx, newVersion));
				return actionList;
			} 
			// Each attribute that differs adds one update with its name, old value and new value;
			// equal values, including both null, add nothing.
			if(currentVersion.klic != newVersion.klic) actionList.AddUpdate("klic", currentVersion.klic, newVersion.klic);
			if(currentVersion.nazev != newVersion.nazev) actionList.AddUpdate("nazev", currentVersion.nazev, newVersion.nazev);
			if(currentVersion.e_ccode != newVersion.e_ccode) actionList.AddUpdate("e_ccode", currentVersion.e_ccode, newVersion.e_ccode);
			if(currentVersion.e_desc != newVersion.e_desc) actionList.AddUpdate("e_desc", currentVersion.e_desc, newVersion.e_desc);
			if(currentVersion.e_csid != newVersion.e_csid) actionList.AddUpdate("e_csid", currentVersion.e_csid, newVersion.e_csid);
			if(currentVersion.e_csver != newVersion.e_csver) actionList.AddUpdate("e_csver", currentVersion.e_csver, newVersion.e_csver);
			if(currentVersion.plati_od != newVersion.plati_od) actionList.AddUpdate("plati_od", currentVersion.plati_od, newVersion.plati_od);
			if(currentVersion.plati_do != newVersion.plati_do) actionList.AddUpdate("plati_do", currentVersion.plati_do, newVersion.plati_do);
			if(currentVersion.poradi != newVersion.poradi) actionList.AddUpdate("poradi", currentVersion.poradi, newVersion.poradi);
			if(currentVersion.ne_epscis != newVersion.ne_epscis) actionList.AddUpdate("ne_epscis", currentVersion.ne_epscis, newVersion.ne_epscis);
			if(currentVersion.ne_dasta != newVersion.ne_dasta) actionList.AddUpdate("ne_dasta", currentVersion.ne_dasta, newVersion.ne_dasta);
			return actionList;
		}
		#endregion IProcessActions

		#region CLONE AND OTHER utilities
		/// <summary>
		/// Copies all values from current to dest
		/// </summary>
		/// <param name="dest">Instance of eroutadmVetaType which will be filled with all values from current node</param>
		public eroutadmVetaType CopyTo(eroutadmVetaType dest, MappingContext ctx) {
			// DestInstances records every destination already filled; a dest that is already
			// present is returned as is, which stops copying from looping on cycles.
			if(!ctx.DestInstances.Add(dest)) return dest; // Avoid endless recursion
			
			// Only attribute values exist to copy, so the work is delegated to CopyToAtomic, after
			// which ctx.AfterCopy is told about the pair.
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}

		public object Clone(){
			// A new instance with defaults and a fresh context, so no earlier copy state affects
			// the clone.
			return this.CopyTo(new eroutadmVetaType(), new MappingContext());
		}
		/// <summary>
		/// Copies atomic values from current to dest
		/// </summary>
		/// <param name="dest">Instance of eroutadmVetaType with values copied from current node</param>
		public eroutadmVetaType CopyToAtomic(eroutadmVetaType dest) {
			// Assigned through the setters, so dest raises PropertyChanged for each value that
			// actually changes; strings are shared, which is harmless because they are immutable.
			dest.klic = klic;
			dest.nazev = nazev;
			dest.e_ccode = e_ccode;
			dest.e_desc = e_desc;
			dest.e_csid = e_csid;
			dest.e_csver = e_csver;
			dest.plati_od = plati_od;
			dest.plati_do = plati_do;
			dest.poradi = poradi;
			dest.ne_epscis = ne_epscis;
			dest.ne_dasta = ne_dasta;
			return dest;
		}

		/// <summary>
		/// Helper method for trouble-shooting purposes. This method writes current node values to human-readable format.
		/// </summary>
		public override string ToString(){
			// Nulls become empty strings and empty strings are then dropped, so klic "K1", poradi
			// "3" and all else null gives "K1, 3"; an attribute set to "" does not appear either.
			return new[] {klic??"" , nazev??"" , e_ccode??"" , e_desc??"" , e_csid??"" , e_csver??"" , plati_od+"" , plati_do+"" , poradi??"" , ne_epscis+"" , ne_dasta+""}.Where(o => o != "").Join(", ");
		}

		/// <summary>
		/// Converts eroutadmVetaType to the tree structure representation
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null){
			// With no context a fresh one is made, so the duplicate-node check below only spans
			// this call.
			if(ctx == null) ctx = new MappingContextBase();
			
			if(_n == null) _n = new Node(){
				Name = "eroutadmVetaType"
			};
			Node original;
			// If this instance is already mapped to a node, the children of that node are added to
			// _n and nothing new is built, which avoids repeating or endlessly recursing into
			// shared instances.
			if(ctx.TryGetNode(this, out original)) {
				_n.AddChildrenFromTypeNode(original);
				return _n;
			}

			// Registered before the children are added, so any later lookup of this instance
			// within the same context finds _n.
			ctx.AddNode(this, _n);
			// klic is always added with MinOccurs 1, with an empty display value when null, so a
			// missing required value still shows up in the tree.
			_n.Add(new Node() {
				Name = "klic",
				Label = "klic",
				Value = klic??"",
				ValueObj = klic,
				MinOccurs = 1, MaxOccurs = 1
			});
			// Optional attributes get a child node only when non-null, each with MinOccurs 0 and
			// MaxOccurs 1.
			if(nazev != null) _n.Add(new Node() {
				Name = "nazev",
				Label = "nazev",
				Value = nazev??"",
				ValueObj = nazev,
				MinOccurs = 0, MaxOccurs = 1
			});
			if(e_ccode != null) _n.Add(new Node() {
				Name = "e_ccode",
				Label = "e_ccode",
				Value = e_ccode??"",
				ValueObj = e_ccode,
				MinOccurs = 0, MaxOccurs = 1
			});
			if(e_desc != null) _n.Add(new Node() {
				Name = "e_desc",
				Label = "e_desc",
				Value = e_desc??"",
				ValueObj = e_desc,
				MinOccurs = 0, MaxOccurs = 1
			});
			if(e_csid != null) _n.Add(new Node() {
				Name = "e_csid",
				Label = "e_csid",
				Value = e_csid??"",
				ValueObj = e_csid,
				MinOccurs = 0, MaxOccurs = 1
			});
			if(e_csver != null) _n.Add(new Node() {
				Name = "e_csver",
				Label = "e_csver",
				Value = e_csver??"",
				ValueObj = e_csver,
				MinOccurs = 0, MaxOccurs = 1
			});
			// Dates and big integers are shown through string concatenation, while ValueObj keeps
			// the typed value.
			if(plati_od != null) _n.Add(new Node() {
				Name = "plati_od",
				Label = "plati_od",
				Value = plati_od+"",
				ValueObj = plati_od,
				MinOccurs = 0, MaxOccurs = 1
			});
			if(plati_do != null) _n.Add(new Node() {
				Name = "plati_do",
				Label = "plati_do",
				Value = plati_do+"",
				ValueObj = plati_do,
				MinOccurs = 0, MaxOccurs = 1
			});
			if(poradi != null) _n.Add(new Node() {
				Name = "poradi",
				Label = "poradi",
				Value = poradi??"",
				ValueObj = poradi,
				MinOccurs = 0, MaxOccurs = 1
			});
			if(ne_epscis != null) _n.Add(new Node() {
				Name = "ne_epscis",
				Label = "ne_epscis",
				Value = ne_epscis+"",
				ValueObj = ne_epscis,
				MinOccurs = 0, MaxOccurs = 1
			});
			if(ne_dasta != null) _n.Add(new Node() {
				Name = "ne_dasta",
				Label = "ne_dasta",
				Value = ne_dasta+"",
				ValueObj = ne_dasta,
				MinOccurs = 0, MaxOccurs = 1
			});
			// Links the node back to this instance, so tree code can reach the object from its
			// node.
			_n.ValueObj = this;

			return _n;
		}


		#endregion CLONE AND OTHER utilities
	}
}
