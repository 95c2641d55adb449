/*
 * Maps one flat record of eleven values (seven strings, two dates, two big integers) between
 * several forms: XML attributes through Serialize and Deserialize, schema length checks through
 * Validate, lists of change actions through GetActions and ProcessDocumentAction, copies through
 * CopyTo and Clone, and a display tree through ToNode. Every value lives in a protected backing
 * field behind a property whose setter raises notifications only on a real change. Deserialize,
 * ProcessDocumentAction and the copy methods all assign through those setters, so listeners see
 * each effective change. Deserialize hands bad attributes or content to the reader's AddException
 * and Try and keeps going.
 */
namespace Dasta4 {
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
	using System.Xml;
	using System.Xml.Serialization;
	using System.Numerics;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using AtomicTypes = obvaRel.Xsd.AtomicTypes;
	using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
	using _linq = System.Linq.Enumerable;
	using _util = obvaRel.Util;
	
	/// <summary>
	/// A record that carries data only in attributes. Deserialize therefore reports any child
	/// element or text inside it as unexpected.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="ealergreVetaType", Namespace="")]
	[_util.Field(NodeUri="ealergreVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	public class ealergreVetaType: _util.INativeSerializable, IValidatable, IVersioned<ealergreVetaType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Exceptions thrown by PropertyChanged subscribers are caught and traced, so one failing
		/// handler cannot abort the setter that called this. NotifyListener runs afterwards in
		/// every case, even when there are no subscribers or a subscriber threw.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
		{
			try {
				if (this.PropertyChanged != null)
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				Trace.WriteLine(ex);
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Used by Deserialize and Clone, so whatever InitDefaults sets is the starting state
		/// before attribute values or copied values are applied.
		/// </summary>
		public ealergreVetaType()
		{
			this.InitDefaults();
		}
		/// <summary>
		/// Passing false skips InitDefaults. GetActions relies on this to get a blank baseline when
		/// it diffs a newly created record.
		/// </summary>
		public ealergreVetaType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}
		/// <summary>
		/// Empty here, so both constructors currently leave every field null.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		
		/// <summary>
		/// Created lazily by the AccessControl getter on first read, so the property never returns
		/// null.
		/// </summary>
		private https___ezprava_net_xsd.AccessControl _AccessControl;
		private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		

		
		/// <summary>
		/// Writing these protected fields directly bypasses the equality check and the change
		/// notification that the public setters perform.
		/// </summary>
		protected string _klic;
		protected string _nazev;
		protected string _e_ccode;
		protected string _e_desc;
		protected string _e_csid;
		protected string _e_csver;
		protected Nullable<Date> _plati_od;
		protected Nullable<Date> _plati_do;
		protected string _poradi;
		protected Nullable<BigInteger> _ne_epscis;
		protected Nullable<BigInteger> _ne_dasta;
		
		/// <summary>
		/// Writes attributes only and opens no element. The caller must already be inside a start
		/// tag, as SerializeAsElement arranges. Dates and big integers go through
		/// XmlConvertAtomic.ToString before being written.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			_util.XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
			_util.XmlUtil.WriteAttribute(xw, this.nazev, "nazev", "");
			_util.XmlUtil.WriteAttribute(xw, this.e_ccode, "e_ccode", "");
			_util.XmlUtil.WriteAttribute(xw, this.e_desc, "e_desc", "");
			_util.XmlUtil.WriteAttribute(xw, this.e_csid, "e_csid", "");
			_util.XmlUtil.WriteAttribute(xw, this.e_csver, "e_csver", "");
			_util.XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
			_util.XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
			_util.XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
			_util.XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.ne_epscis), "ne_epscis", "");
			_util.XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.ne_dasta), "ne_dasta", "");
		}
	
		/// <summary>
		/// Wraps the attribute output in an element with the type's own name and no namespace, for
		/// callers that have not opened an element themselves.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("ealergreVetaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
	
		/// <summary>
		/// Expects the reader on the element's start tag and leaves it on the node after the
		/// element. A first pass over all attributes only reports unknown ones. A second pass fills
		/// a new object from the known ones, so an unknown attribute never stops a known one from
		/// being read.
		/// </summary>
		public static ealergreVetaType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute()) {
				// Keys are namespace plus ':' plus local name. The allowed attributes have no
				// namespace, so each key starts with ':'. For example, an unqualified klic gives
				// ":klic" and matches, but a klic in another namespace does not match and is
				// reported.
				var validAttrs = new System.Collections.Generic.HashSet<string>{":klic", ":nazev", ":e_ccode", ":e_desc", ":e_csid", ":e_csver", ":plati_od", ":plati_do", ":poradi", ":ne_epscis", ":ne_dasta"};
				do {
					// Namespace declarations and schema-instance attributes are legal on any
					// element, so they are passed over rather than reported.
					if (	xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" &&
						xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" &&
						!validAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr) {
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
							XsdLineNr = 956
							});
					}
				} while (xr.MoveToNextAttribute());
			}
		
			// Each attribute is parsed inside xr.Try, so a failing parse, such as a malformed
			// plati_od date, affects only that field and the remaining attributes are still read.
			// An absent attribute leaves its property as InitDefaults left it.
			var o = new ealergreVetaType();
			if (xr.MoveToAttribute("klic","")) xr.Try(() => o.klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 957);
			if (xr.MoveToAttribute("nazev","")) xr.Try(() => o.nazev = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 958);
			if (xr.MoveToAttribute("e_ccode","")) xr.Try(() => o.e_ccode = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 959);
			if (xr.MoveToAttribute("e_desc","")) xr.Try(() => o.e_desc = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 960);
			if (xr.MoveToAttribute("e_csid","")) xr.Try(() => o.e_csid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 961);
			if (xr.MoveToAttribute("e_csver","")) xr.Try(() => o.e_csver = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 962);
			if (xr.MoveToAttribute("plati_od","")) xr.Try(() => o.plati_od = AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 963);
			if (xr.MoveToAttribute("plati_do","")) xr.Try(() => o.plati_do = AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 964);
			if (xr.MoveToAttribute("poradi","")) xr.Try(() => o.poradi = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 965);
			if (xr.MoveToAttribute("ne_epscis","")) xr.Try(() => o.ne_epscis = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 966);
			if (xr.MoveToAttribute("ne_dasta","")) xr.Try(() => o.ne_dasta = TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 967);
			// Returns from the last attribute to the element node, so IsEmptyElement and Depth
			// below describe the element itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement) {
				// Depth of the start tag. Skipping stops when the reader comes back to this depth,
				// which is the matching end tag.
				var initialDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read(); // consume the beginning tag
				// The only content accepted is an immediate end tag. For example, with <x><y/></x>
				// the reader lands on y, one level deeper. An error is added, and the loop reads
				// until it reaches </x> at the starting depth.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
						XsdLineNr = 956
						});
					while (xr.Read()) { // skip unexpected content
						if (xr.Depth == initialDepth) break;
					}
				}
			} else
				xr.ObjectParsingStart(o);
			// For a non-empty element this moves past the end tag. For an empty element it moves
			// past the element itself.
			xr.Read(); // step beyond the element
	
			xr.ObjectParsingEnd(o);
			return o;
		}
	
		/// <summary>
		/// Checks only the node type, local name and namespace. Attributes are not looked at, so a
		/// true result does not mean Deserialize will report no errors.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return	xr.NamespaceURI == ns &&
				xr.LocalName == localName && 
				xr.NodeType == System.Xml.XmlNodeType.Element;
		}
	
		/// <summary>
		/// With calledFromDerived true, the OnBeforeValidate and ctx.Validate hooks are skipped, so
		/// a derived type can run its own hooks once around these field checks. Field checks only
		/// add violations to ctx and never stop early.
		/// </summary>
		public virtual void Validate(
			ValidationContext ctx,
			string path = null,
			bool anonymous = true,
			bool calledFromDerived = false,
			int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			this.ValidateKlic(ctx, path);
			this.ValidateNazev(ctx, path);
			this.ValidateE_ccode(ctx, path);
			this.ValidateE_desc(ctx, path);
			this.ValidateE_csid(ctx, path);
			this.ValidateE_csver(ctx, path);
			this.ValidatePlati_od(ctx, path);
			this.ValidatePlati_do(ctx, path);
			this.ValidatePoradi(ctx, path);
			this.ValidateNe_epscis(ctx, path);
			this.ValidateNe_dasta(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
	
		/// <summary>
		/// klic is the only field that is reported as Required when null. When present it must be 1
		/// to 32 characters; for example, an empty string is reported as MinLength with length 0.
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			if (klic != null) {
				if ((klic.Length < 1))
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 957 });
				if ((klic.Length > 32))
					ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "32", klic.Length, klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 957 });
			} else
				ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 957 });
		}
	
		/// <summary>
		/// Optional: null passes without a report. An empty string counts as present, so it is
		/// reported as MinLength rather than treated as absent.
		/// </summary>
		public void ValidateNazev(ValidationContext ctx, string path = null)
		{
			if (nazev != null) {
				if ((nazev.Length < 1))
					ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 958 });
				if ((nazev.Length > 250))
					ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "250", nazev.Length, nazev) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 958 });
			}
		}
	
		/// <summary>
		/// Same optional pattern as nazev, limited to 1 to 32 characters.
		/// </summary>
		public void ValidateE_ccode(ValidationContext ctx, string path = null)
		{
			if (e_ccode != null) {
				if ((e_ccode.Length < 1))
					ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MinLength", "1", e_ccode.Length, e_ccode) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 959 });
				if ((e_ccode.Length > 32))
					ctx.AddViolation(new SchemaViolation(path + "[@e_ccode]", "MaxLength", "32", e_ccode.Length, e_ccode) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 959 });
			}
		}
	
		/// <summary>
		/// Same optional pattern, limited to 1 to 250 characters.
		/// </summary>
		public void ValidateE_desc(ValidationContext ctx, string path = null)
		{
			if (e_desc != null) {
				if ((e_desc.Length < 1))
					ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MinLength", "1", e_desc.Length, e_desc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 960 });
				if ((e_desc.Length > 250))
					ctx.AddViolation(new SchemaViolation(path + "[@e_desc]", "MaxLength", "250", e_desc.Length, e_desc) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 960 });
			}
		}
	
		/// <summary>
		/// Same optional pattern, limited to 1 to 80 characters.
		/// </summary>
		public void ValidateE_csid(ValidationContext ctx, string path = null)
		{
			if (e_csid != null) {
				if ((e_csid.Length < 1))
					ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MinLength", "1", e_csid.Length, e_csid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 961 });
				if ((e_csid.Length > 80))
					ctx.AddViolation(new SchemaViolation(path + "[@e_csid]", "MaxLength", "80", e_csid.Length, e_csid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 961 });
			}
		}
	
		/// <summary>
		/// Same optional pattern, limited to 1 to 32 characters.
		/// </summary>
		public void ValidateE_csver(ValidationContext ctx, string path = null)
		{
			if (e_csver != null) {
				if ((e_csver.Length < 1))
					ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MinLength", "1", e_csver.Length, e_csver) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 962 });
				if ((e_csver.Length > 32))
					ctx.AddViolation(new SchemaViolation(path + "[@e_csver]", "MaxLength", "32", e_csver.Length, e_csver) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 962 });
			}
		}
	
		/// <summary>
		/// No rule applies to the date, so both null and any value add no violation.
		/// </summary>
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if (plati_od.HasValue) {
			}
		}
	
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if (plati_do.HasValue) {
			}
		}
	
		/// <summary>
		/// Same optional pattern, limited to 1 to 6 characters. The value is kept as a string, so
		/// characters such as leading zeros are preserved as given.
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			if (poradi != null) {
				if ((poradi.Length < 1))
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 965 });
				if ((poradi.Length > 6))
					ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", poradi.Length, poradi) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 965 });
			}
		}
	
		/// <summary>
		/// No rule applies here; null and any value both pass.
		/// </summary>
		public void ValidateNe_epscis(ValidationContext ctx, string path = null)
		{
			if (ne_epscis.HasValue) {
			}
		}
	
		/// <summary>
		/// No rule applies here; null and any value both pass.
		/// </summary>
		public void ValidateNe_dasta(ValidationContext ctx, string path = null)
		{
			if (ne_dasta.HasValue) {
			}
		}
	

		/// <summary>
		/// Excluded from XmlSerializer and from mapping, and not touched by Serialize, CopyToAtomic
		/// or ToNode.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		
		/// <summary>
		/// Has no setter and is created on first read, so it never returns null. Clone does not
		/// copy it.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			get {
				return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		
		/// <summary>
		/// Created lazily in the same way as AccessControl and likewise left out of copies.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		
		/// <summary>
		/// Applies one action by matching its Path against a field name, first by length and then
		/// character by character. A null path becomes "", which matches nothing. Any unmatched
		/// path is ignored without error. The value comes from the typed getter of
		/// action.Value._choice_0 that fits the field: StringValue, DateValue or IntegerValue.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
		{
			var path = action.Path ?? "";
			// Only klic has length 4, so it is tested before the switch on its own.
			if (path.Length==4 &&  path[0]=='k' &&  path[1]=='l' &&  path[2]=='i' &&  path[3]=='c') {
				this.klic = action.Value._choice_0.StringValue;
			} else
			switch (path.Length) {
			case 5: // nazev
				if (path[0]=='n' &&  path[1]=='a' &&  path[2]=='z' &&  path[3]=='e' &&  path[4]=='v') {
					this.nazev = action.Value._choice_0.StringValue;
					break;
				}
				break;
			// Three names share length 6 and are told apart by their letters. For example,
			// "e_csid" fails the first test at index 2 ('c' is not 'd') and matches the second.
			case 6: // e_desc, e_csid, poradi
				if (path[0]=='e' &&  path[1]=='_' &&  path[2]=='d' &&  path[3]=='e' &&  path[4]=='s' &&  path[5]=='c') {
					this.e_desc = action.Value._choice_0.StringValue;
					break;
				}
				if (path[0]=='e' &&  path[1]=='_' &&  path[2]=='c' &&  path[3]=='s' &&  path[4]=='i' &&  path[5]=='d') {
					this.e_csid = action.Value._choice_0.StringValue;
					break;
				}
				if (path[0]=='p' &&  path[1]=='o' &&  path[2]=='r' &&  path[3]=='a' &&  path[4]=='d' &&  path[5]=='i') {
					this.poradi = action.Value._choice_0.StringValue;
					break;
				}
				break;
			// Both names start with "e_c", and index 3 separates them: 'c' for e_ccode, 's' for
			// e_csver.
			case 7: // e_ccode, e_csver
				if (path[0]=='e' &&  path[1]=='_' &&  path[2]=='c' &&  path[3]=='c' &&  path[4]=='o' &&  path[5]=='d' &&  path[6]=='e') {
					this.e_ccode = action.Value._choice_0.StringValue;
					break;
				}
				if (path[0]=='e' &&  path[1]=='_' &&  path[2]=='c' &&  path[3]=='s' &&  path[4]=='v' &&  path[5]=='e' &&  path[6]=='r') {
					this.e_csver = action.Value._choice_0.StringValue;
					break;
				}
				break;
			// plati_od and plati_do differ only in their last two characters. ne_dasta is assigned
			// from IntegerValue, not DateValue.
			case 8: // plati_od, plati_do, ne_dasta
				if (path[0]=='p' &&  path[1]=='l' &&  path[2]=='a' &&  path[3]=='t' &&  path[4]=='i' &&  path[5]=='_' &&  path[6]=='o' &&  path[7]=='d') {
					this.plati_od = action.Value._choice_0.DateValue;
					break;
				}
				if (path[0]=='p' &&  path[1]=='l' &&  path[2]=='a' &&  path[3]=='t' &&  path[4]=='i' &&  path[5]=='_' &&  path[6]=='d' &&  path[7]=='o') {
					this.plati_do = action.Value._choice_0.DateValue;
					break;
				}
				if (path[0]=='n' &&  path[1]=='e' &&  path[2]=='_' &&  path[3]=='d' &&  path[4]=='a' &&  path[5]=='s' &&  path[6]=='t' &&  path[7]=='a') {
					this.ne_dasta = action.Value._choice_0.IntegerValue;
					break;
				}
				break;
			case 9: // ne_epscis
				if (path[0]=='n' &&  path[1]=='e' &&  path[2]=='_' &&  path[3]=='e' &&  path[4]=='p' &&  path[5]=='s' &&  path[6]=='c' &&  path[7]=='i' &&  path[8]=='s') {
					this.ne_epscis = action.Value._choice_0.IntegerValue;
					break;
				}
				break;
			}
		}
		
		/// <summary>
		/// Casts with a direct cast, so an argument of another type throws InvalidCastException. A
		/// null argument still reaches the create branch of the typed overload.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (ealergreVetaType)newVersion);
		}
	
		/// <summary>
		/// Treats this as the old version and the argument as the new one. With a null argument, it
		/// adds a create action for this and then diffs a blank instance built without defaults
		/// against this. Every non-null field therefore produces an update after the create action.
		/// The nested call has a non-null argument, so it recurses only once.
		/// </summary>
		public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, ealergreVetaType newVersion)
		{
			var actions = new List<https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			if (newVersion == null) {
				oldVersion = new ealergreVetaType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// Strings compare by value. Nullable fields compare by presence first and then by
			// value, so null to value and value to null both count as changes. For example, null
			// against "" is an update. Actions follow field declaration order.
			if (oldVersion.klic != newVersion.klic)
				UtilIVersioned.AddUpdate(actions, "klic", oldVersion.klic, newVersion.klic);
			if (oldVersion.nazev != newVersion.nazev)
				UtilIVersioned.AddUpdate(actions, "nazev", oldVersion.nazev, newVersion.nazev);
			if (oldVersion.e_ccode != newVersion.e_ccode)
				UtilIVersioned.AddUpdate(actions, "e_ccode", oldVersion.e_ccode, newVersion.e_ccode);
			if (oldVersion.e_desc != newVersion.e_desc)
				UtilIVersioned.AddUpdate(actions, "e_desc", oldVersion.e_desc, newVersion.e_desc);
			if (oldVersion.e_csid != newVersion.e_csid)
				UtilIVersioned.AddUpdate(actions, "e_csid", oldVersion.e_csid, newVersion.e_csid);
			if (oldVersion.e_csver != newVersion.e_csver)
				UtilIVersioned.AddUpdate(actions, "e_csver", oldVersion.e_csver, newVersion.e_csver);
			{ var nullableOldValue = oldVersion.plati_od; var nullableNewValue = newVersion.plati_od; if (nullableOldValue.HasValue != nullableNewValue.HasValue || (nullableOldValue.HasValue && nullableOldValue.GetValueOrDefault() != nullableNewValue.GetValueOrDefault())) UtilIVersioned.AddUpdate(actions, "plati_od", oldVersion.plati_od, newVersion.plati_od); }
			{ var nullableOldValue = oldVersion.plati_do; var nullableNewValue = newVersion.plati_do; if (nullableOldValue.HasValue != nullableNewValue.HasValue || (nullableOldValue.HasValue && nullableOldValue.GetValueOrDefault() != nullableNewValue.GetValueOrDefault())) UtilIVersioned.AddUpdate(actions, "plati_do", oldVersion.plati_do, newVersion.plati_do); }
			if (oldVersion.poradi != newVersion.poradi)
				UtilIVersioned.AddUpdate(actions, "poradi", oldVersion.poradi, newVersion.poradi);
			{ var nullableOldValue = oldVersion.ne_epscis; var nullableNewValue = newVersion.ne_epscis; if (nullableOldValue.HasValue != nullableNewValue.HasValue || (nullableOldValue.HasValue && nullableOldValue.GetValueOrDefault() != nullableNewValue.GetValueOrDefault())) UtilIVersioned.AddUpdate(actions, "ne_epscis", oldVersion.ne_epscis, newVersion.ne_epscis); }
			{ var nullableOldValue = oldVersion.ne_dasta; var nullableNewValue = newVersion.ne_dasta; if (nullableOldValue.HasValue != nullableNewValue.HasValue || (nullableOldValue.HasValue && nullableOldValue.GetValueOrDefault() != nullableNewValue.GetValueOrDefault())) UtilIVersioned.AddUpdate(actions, "ne_dasta", oldVersion.ne_dasta, newVersion.ne_dasta); }
			// An empty list means the two versions match in all eleven fields. Block,
			// AccessControl and __Parent are not compared.
			return actions;
		}
		
		// klic [ealergreVetaType.klic, #POD 957]
		[_util.Field(Label="klic", MinLength=1, MaxLength=32, Required=true, Optional=false, NodeUri="ealergreVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="klic")]
		[DataMember(Name="klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		public string klic {
			get {
				return this._klic;
			}
			set {
				// Assigning an equal string is a no-op and raises no notification. For example,
				// setting "A" twice notifies only the first time.
				if ((value != this._klic)) {
					this._klic = value;
					this.NotifyPropertyChanged("klic");
				}
			}
		}
		
		// nazev [ealergreVetaType.nazev, #POD 958]
		[_util.Field(Label="nazev", MinLength=1, MaxLength=250, Optional=true, NodeUri="ealergreVetaType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="nazev")]
		[DataMember(Name="nazev")]
		[System.ComponentModel.DataAnnotations.MaxLength(250)]
		public string nazev {
			get {
				return this._nazev;
			}
			set {
				if ((value != this._nazev)) {
					this._nazev = value;
					this.NotifyPropertyChanged("nazev");
				}
			}
		}
		
		// e_ccode [ealergreVetaType.e_ccode, #POD 959]
		[_util.Field(Label="e_ccode", MinLength=1, MaxLength=32, Optional=true, NodeUri="ealergreVetaType:e_ccode", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="e_ccode")]
		[DataMember(Name="e_ccode")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		public string e_ccode {
			get {
				return this._e_ccode;
			}
			set {
				if ((value != this._e_ccode)) {
					this._e_ccode = value;
					this.NotifyPropertyChanged("e_ccode");
				}
			}
		}
		
		// e_desc [ealergreVetaType.e_desc, #POD 960]
		[_util.Field(Label="e_desc", MinLength=1, MaxLength=250, Optional=true, NodeUri="ealergreVetaType:e_desc", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="e_desc")]
		[DataMember(Name="e_desc")]
		[System.ComponentModel.DataAnnotations.MaxLength(250)]
		public string e_desc {
			get {
				return this._e_desc;
			}
			set {
				if ((value != this._e_desc)) {
					this._e_desc = value;
					this.NotifyPropertyChanged("e_desc");
				}
			}
		}
		
		// e_csid [ealergreVetaType.e_csid, #POD 961]
		[_util.Field(Label="e_csid", MinLength=1, MaxLength=80, Optional=true, NodeUri="ealergreVetaType:e_csid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="e_csid")]
		[DataMember(Name="e_csid")]
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		public string e_csid {
			get {
				return this._e_csid;
			}
			set {
				if ((value != this._e_csid)) {
					this._e_csid = value;
					this.NotifyPropertyChanged("e_csid");
				}
			}
		}
		
		// e_csver [ealergreVetaType.e_csver, #POD 962]
		[_util.Field(Label="e_csver", MinLength=1, MaxLength=32, Optional=true, NodeUri="ealergreVetaType:e_csver", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="e_csver")]
		[DataMember(Name="e_csver")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		public string e_csver {
			get {
				return this._e_csver;
			}
			set {
				if ((value != this._e_csver)) {
					this._e_csver = value;
					this.NotifyPropertyChanged("e_csver");
				}
			}
		}
		
		// plati_od [ealergreVetaType.plati_od, #POD 963]
		[_util.Field(Label="plati_od", Optional=true, NodeUri="ealergreVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="plati_od")]
		public Nullable<Date> plati_od {
			get {
				return this._plati_od;
			}
			set {
				// Notifies on any change of presence or value. For example, null to null gives no
				// event, null to a date gives one, and a date to the same date gives none.
				if (((value.HasValue != this._plati_od.HasValue) || (value.HasValue && (value.GetValueOrDefault() != this._plati_od.GetValueOrDefault())))) {
					this._plati_od = value;
					this.NotifyPropertyChanged("plati_od");
				}
			}
		}
		
		// plati_do [ealergreVetaType.plati_do, #POD 964]
		[_util.Field(Label="plati_do", Optional=true, NodeUri="ealergreVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="plati_do")]
		public Nullable<Date> plati_do {
			get {
				return this._plati_do;
			}
			set {
				// Same presence-then-value test as plati_od.
				if (((value.HasValue != this._plati_do.HasValue) || (value.HasValue && (value.GetValueOrDefault() != this._plati_do.GetValueOrDefault())))) {
					this._plati_do = value;
					this.NotifyPropertyChanged("plati_do");
				}
			}
		}
		
		// poradi [ealergreVetaType.poradi, #POD 965]
		[_util.Field(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="ealergreVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[System.Xml.Serialization.XmlAttribute(AttributeName="poradi")]
		[DataMember(Name="poradi")]
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		public string poradi {
			get {
				return this._poradi;
			}
			set {
				// Uses plain string comparison, the same as the other string setters.
				if ((value != this._poradi)) {
					this._poradi = value;
					this.NotifyPropertyChanged("poradi");
				}
			}
		}
		
		// ne_epscis [ealergreVetaType.ne_epscis, #POD 966]
		[_util.Field(Label="ne_epscis", Optional=true, NodeUri="ealergreVetaType:ne_epscis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="ne_epscis")]
		public Nullable<BigInteger> ne_epscis {
			get {
				return this._ne_epscis;
			}
			set {
				// BigInteger compares by numeric value, so an equal number from another source
				// does not notify.
				if (((value.HasValue != this._ne_epscis.HasValue) || (value.HasValue && (value.GetValueOrDefault() != this._ne_epscis.GetValueOrDefault())))) {
					this._ne_epscis = value;
					this.NotifyPropertyChanged("ne_epscis");
				}
			}
		}
		
		// ne_dasta [ealergreVetaType.ne_dasta, #POD 967]
		[_util.Field(Label="ne_dasta", Optional=true, NodeUri="ealergreVetaType:ne_dasta", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
		[DataMember(Name="ne_dasta")]
		public Nullable<BigInteger> ne_dasta {
			get {
				return this._ne_dasta;
			}
			set {
				// Same presence-then-value test as ne_epscis.
				if (((value.HasValue != this._ne_dasta.HasValue) || (value.HasValue && (value.GetValueOrDefault() != this._ne_dasta.GetValueOrDefault())))) {
					this._ne_dasta = value;
					this.NotifyPropertyChanged("ne_dasta");
				}
			}
		}
		
		/// <summary>
		/// Neither Serialize nor CopyToAtomic touches this, so a clone starts with no parent.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[_util.Field(Required=true, Optional=false, NodeUri="ealergreVetaType:__Parent")]
		[DataMember(Name="__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		public object __Parent { get; set; }
		

		/// <summary>
		/// DestInstances records each destination once per context. A destination that was already
		/// filled is returned as is, which stops repeated or cyclic copies. The field copy runs
		/// before AfterCopy, so the hook sees a filled destination.
		/// </summary>
		public ealergreVetaType CopyTo(ealergreVetaType dest, MappingContext ctx)
		{
			if (!ctx.DestInstances.Add(dest)) return dest; // Protect against infinite recursion
			this.CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Each call uses a fresh MappingContext, so clones never share copy state. The new
		/// instance runs InitDefaults first, and CopyToAtomic then overwrites all eleven values.
		/// </summary>
		public object Clone()
		{
			return CopyTo(new ealergreVetaType(), new MappingContext());
		}
		/// <summary>
		/// Assigns through the setters, so the destination raises a notification for each field
		/// that actually changes. Strings are immutable, and the nullable dates and big integers
		/// are value types, so later edits to either object do not affect the other.
		/// </summary>
		public ealergreVetaType CopyToAtomic(ealergreVetaType dest)
		{
			dest.klic = this.klic;
			dest.nazev = this.nazev;
			dest.e_ccode = this.e_ccode;
			dest.e_desc = this.e_desc;
			dest.e_csid = this.e_csid;
			dest.e_csver = this.e_csver;
			dest.plati_od = this.plati_od;
			dest.plati_do = this.plati_do;
			dest.poradi = this.poradi;
			dest.ne_epscis = this.ne_epscis;
			dest.ne_dasta = this.ne_dasta;
			return dest;
		}
		/// <summary>
		/// Null values become "", and the ` + ""` form turns a null nullable into "". Empty entries
		/// are then dropped. For example, klic "A", plati_od null and poradi "2" give "A, 2", so
		/// positions in the output do not identify fields.
		/// </summary>
		public override string ToString()
		{
			var values = new string[]{
				klic ?? "",
				nazev ?? "",
				e_ccode ?? "",
				e_desc ?? "",
				e_csid ?? "",
				e_csver ?? "",
				plati_od + "",
				plati_do + "",
				poradi ?? "",
				ne_epscis + "",
				ne_dasta + ""};
			return _util.LinqUtil.Join(values.Where(o => o != ""), ", ");
		}
		/// <summary>
		/// Registers this object in ctx before adding any children. If the same object is reached
		/// again, the children of its existing node are copied in rather than rebuilt. klic is
		/// always added, with Value "" when null, because its MinOccurs is 1. The other fields
		/// appear only when set; for example, only klic and nazev being set gives two children.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new _util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "ealergreVetaType" };
			obvaRel.Xsd.Node existingNode;
			if (ctx.TryGetNode(this, out existingNode)) {
				_n.AddChildrenFromTypeNode(existingNode);
				return _n;
			} else
				ctx.AddNode(this, _n);
			_n.Add(new obvaRel.Xsd.Node { Name = "klic", Label = "klic", Value = this.klic ?? "", ValueObj = this.klic, MinOccurs = 1, MaxOccurs = 1 });
			if (this.nazev != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "nazev", Label = "nazev", Value = this.nazev ?? "", ValueObj = this.nazev, MinOccurs = 0, MaxOccurs = 1 });
			if (this.e_ccode != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "e_ccode", Label = "e_ccode", Value = this.e_ccode ?? "", ValueObj = this.e_ccode, MinOccurs = 0, MaxOccurs = 1 });
			if (this.e_desc != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "e_desc", Label = "e_desc", Value = this.e_desc ?? "", ValueObj = this.e_desc, MinOccurs = 0, MaxOccurs = 1 });
			if (this.e_csid != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "e_csid", Label = "e_csid", Value = this.e_csid ?? "", ValueObj = this.e_csid, MinOccurs = 0, MaxOccurs = 1 });
			if (this.e_csver != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "e_csver", Label = "e_csver", Value = this.e_csver ?? "", ValueObj = this.e_csver, MinOccurs = 0, MaxOccurs = 1 });
			if (this.plati_od.HasValue)
				_n.Add(new obvaRel.Xsd.Node { Name = "plati_od", Label = "plati_od", Value = this.plati_od + "", ValueObj = this.plati_od, MinOccurs = 0, MaxOccurs = 1 });
			if (this.plati_do.HasValue)
				_n.Add(new obvaRel.Xsd.Node { Name = "plati_do", Label = "plati_do", Value = this.plati_do + "", ValueObj = this.plati_do, MinOccurs = 0, MaxOccurs = 1 });
			if (this.poradi != null)
				_n.Add(new obvaRel.Xsd.Node { Name = "poradi", Label = "poradi", Value = this.poradi ?? "", ValueObj = this.poradi, MinOccurs = 0, MaxOccurs = 1 });
			if (this.ne_epscis.HasValue)
				_n.Add(new obvaRel.Xsd.Node { Name = "ne_epscis", Label = "ne_epscis", Value = this.ne_epscis + "", ValueObj = this.ne_epscis, MinOccurs = 0, MaxOccurs = 1 });
			if (this.ne_dasta.HasValue)
				_n.Add(new obvaRel.Xsd.Node { Name = "ne_dasta", Label = "ne_dasta", Value = this.ne_dasta + "", ValueObj = this.ne_dasta, MinOccurs = 0, MaxOccurs = 1 });
			// Lets consumers of the tree get back from the node to the record it was built from.
			_n.ValueObj = this;
			return _n;
		}
	}
}
