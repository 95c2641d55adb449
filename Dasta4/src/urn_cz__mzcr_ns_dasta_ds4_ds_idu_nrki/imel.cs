/*
 * Holds one record of the ds_idu_nrki XML namespace as a mutable object with fourteen optional
 * attribute values and a list of elektroda children. Deserialize reads the attributes and then the
 * child elements from an XmlReaderEx, and Serialize writes them back in the same
 * attribute-then-element order. Validate re-checks the schema facets (enumerations, digit counts,
 * exclusive ranges, lengths) and reports each broken rule to a ValidationContext as a
 * SchemaViolation. GetActions compares two versions and returns document actions, which
 * ProcessDocumentAction can replay on another instance. The fifteen data property setters raise
 * change notification only when the value really changes, and the elektroda setter keeps each
 * child's __Parent pointing at this object.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Diagnostics;
	using System.IO;
	using System.Linq;
	using System.Numerics;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.Threading;
	using System.Xml;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using http = obvaRel.Xsd.https___ezprava_net_xsd;
	
	using urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
	
	[DataContract(Name = "imelType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"), Field(NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	public partial class imelType : INativeSerializable, IValidatable, IVersioned<imelType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {
		
		/// <summary>
		/// Creates the elektroda list through its setter, so the ListChanged hook that sets
		/// __Parent on added children is in place before any item is added. Deserialize relies on
		/// this for empty elements, which keep this empty list.
		/// </summary>
		public imelType() {
			elektroda = new BindingList<zprostredekType>();
			InitDefaults();
		}
		
		/// <summary>
		/// Leaves every field null, elektroda included. GetActions uses an instance built with
		/// false as an all-empty baseline, so that comparing against it reports each value that is
		/// set. Passing true runs InitDefaults but still does not create the list.
		/// </summary>
		public imelType(bool initDefaults) {
			if (initDefaults)
				InitDefaults();
		}
		
		/// <summary>
		/// Empty hook. The parameterless constructor always runs it, and the bool constructor runs
		/// it only when passed true; an override can preset values here.
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		#region INotifyPropertyChanged
		
		/// <summary>
		/// Excluded from serialization, so the subscribed handlers are not carried along with the
		/// object's data.
		/// </summary>
		[field:NonSerialized]
		private PropertyChangedEventHandler	event_PropertyChanged;
		
		public event PropertyChangedEventHandler PropertyChanged {
			// Lock-free subscribe. It reads the current delegate, builds the combined one, and
			// publishes it only if the field still holds what was read. If another thread swapped
			// the field in the meantime, CompareExchange returns that newer value and the loop
			// retries with it, so no concurrent subscription is lost.
			add {
				PropertyChangedEventHandler p0;
				PropertyChangedEventHandler p1 = event_PropertyChanged;
				do {
					p0 = p1;
					PropertyChangedEventHandler p2	= (PropertyChangedEventHandler) Delegate.Combine(p0, value);
					p1								= Interlocked.CompareExchange(ref event_PropertyChanged, p2, p0);
				} while (!ReferenceEquals(p1, p0));
			}
			// Same compare-and-swap retry as add, using Delegate.Remove. Removing a handler that
			// was never added leaves the delegate unchanged, and the loop ends after one pass.
			remove {
				PropertyChangedEventHandler p0;
				PropertyChangedEventHandler p1 = event_PropertyChanged;
				do {
					p0 = p1;
					PropertyChangedEventHandler p2	= (PropertyChangedEventHandler) Delegate.Remove(p0, value);
					p1								= Interlocked.CompareExchange(ref event_PropertyChanged, p2, p0);
				} while (!ReferenceEquals(p1, p0));
			}
		}
		
		/// <summary>
		/// CallerMemberName fills propertyName with the name of the calling setter, e.g. "polarita"
		/// when called from the polarita setter, so the setters pass no argument.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			// A handler that throws is traced and swallowed, so the setter that raised the event
			// still completes and the listener below still runs.
			try {
				if (event_PropertyChanged != null)
					event_PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				Trace.WriteLine(ex.ToString());
			}
			// Runs after the event handlers, whether or not one of them threw.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		#endregion
		
		#region INativeSerializable
		
		/// <summary>
		/// Writes only the attributes and the child content, not the enclosing element, so a caller
		/// can place the data under any element name. Attributes come first because XmlWriter
		/// rejects an attribute once child content has been written.
		/// </summary>
		public virtual void Serialize(XmlWriter xw) {
			XmlUtil.WriteAttribute(xw, typ_impel, @"typ_impel", @"");
			// Nullable BigInteger values are turned into XML text by XmlConvertAtomic first;
			// strings and decimals go straight to the matching WriteAttribute overload.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(defibrilacni_typ), @"defibrilacni_typ", @"");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(stimulacni_umisteni), @"stimulacni_umisteni", @"");
			XmlUtil.WriteAttribute(xw, sps_napeti_prevodni, @"sps_napeti_prevodni", @"");
			XmlUtil.WriteAttribute(xw, sps_napeti_endokardialni, @"sps_napeti_endokardialni", @"");
			XmlUtil.WriteAttribute(xw, sps_prah_impulzu, @"sps_prah_impulzu", @"");
			XmlUtil.WriteAttribute(xw, sps_impedance, @"sps_impedance", @"");
			XmlUtil.WriteAttribute(xw, sps_potencial, @"sps_potencial", @"");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(sps_uchvaceni), @"sps_uchvaceni", @"");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(sps_zavadec), @"sps_zavadec", @"");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(polarita), @"polarita", @"");
			XmlUtil.WriteAttribute(xw, polarita_upr, @"polarita_upr", @"");
			XmlUtil.WriteAttribute(xw, fixace, @"fixace", @"");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(pristup), @"pristup", @"");
			// Each child becomes an elektroda element in the schema namespace, in list order. A
			// null list writes no children.
			if (elektroda != null) {
				foreach (var iter in elektroda)
					XmlUtil.WriteSerializableElement(xw, iter, @"elektroda", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			}
		}
		
		/// <summary>
		/// Wraps Serialize in an imelType element of the schema namespace, for use when this object
		/// is the element being written.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw) {
			xw.WriteStartElement(@"imelType", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on the element's start tag. It reads the attributes, then any
		/// elektroda children, and leaves the reader just past the end tag, or past the element
		/// itself when it is empty. Unknown attributes and unexpected children are recorded through
		/// AddException and parsing goes on, and each value conversion runs inside xr.Try.
		/// </summary>
		public static imelType Deserialize(XmlReaderEx xr) {
			{
				// Keys are the namespace, then ":", then the local name. Unqualified attributes
				// have an empty namespace, which is why every key starts with ":" (e.g.
				// ":fixace").
				var knownAttributes = new HashSet<string>
				{
					":typ_impel", 
					":defibrilacni_typ", 
					":stimulacni_umisteni", 
					":sps_napeti_prevodni", 
					":sps_napeti_endokardialni", 
					":sps_prah_impulzu", 
					":sps_impedance", 
					":sps_potencial", 
					":sps_uchvaceni", 
					":sps_zavadec", 
					":polarita", 
					":polarita_upr", 
					":fixace", 
					":pristup", 
				};
				if (xr.MoveToFirstAttribute()) {
					do {
						// Namespace declarations and xsi attributes such as xsi:type are always
						// accepted. Any other attribute outside the known set is reported, and
						// checking continues with the next attribute.
						if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !knownAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
							xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2317 });
					} while (xr.MoveToNextAttribute());
				}
			}
			// Built with the parameterless constructor, so elektroda starts as an empty list
			// rather than null.
			var o = new imelType();
			
			// attributes
			if (xr.MoveToAttribute("typ_impel", "")) {
				// Each value is parsed inside xr.Try together with the schema reference of its
				// declaration. A missing attribute skips its block and leaves the property null.
				xr.Try(() => {
					o.typ_impel = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2325);
			}
			
			if (xr.MoveToAttribute("defibrilacni_typ", "")) {
				xr.Try(() => {
					// Integer-coded values become BigInteger through TypeParser. Their two-digit
					// limit is not checked here but later, in Validate.
					o.defibrilacni_typ = TypeParser.ParseBigInteger(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2330);
			}
			
			if (xr.MoveToAttribute("stimulacni_umisteni", "")) {
				xr.Try(() => {
					o.stimulacni_umisteni = TypeParser.ParseBigInteger(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2335);
			}
			
			if (xr.MoveToAttribute("sps_napeti_prevodni", "")) {
				xr.Try(() => {
					// XmlConvert.ToDecimal uses XML number syntax, independent of the current
					// culture: "1.25" parses, while "1,25" fails inside xr.Try.
					o.sps_napeti_prevodni = XmlConvert.ToDecimal(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2340);
			}
			
			if (xr.MoveToAttribute("sps_napeti_endokardialni", "")) {
				xr.Try(() => {
					o.sps_napeti_endokardialni = XmlConvert.ToDecimal(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2345);
			}
			
			if (xr.MoveToAttribute("sps_prah_impulzu", "")) {
				xr.Try(() => {
					o.sps_prah_impulzu = XmlConvert.ToDecimal(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2350);
			}
			
			if (xr.MoveToAttribute("sps_impedance", "")) {
				xr.Try(() => {
					o.sps_impedance = XmlConvert.ToDecimal(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2355);
			}
			
			if (xr.MoveToAttribute("sps_potencial", "")) {
				xr.Try(() => {
					o.sps_potencial = XmlConvert.ToDecimal(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2360);
			}
			
			if (xr.MoveToAttribute("sps_uchvaceni", "")) {
				xr.Try(() => {
					o.sps_uchvaceni = TypeParser.ParseBigInteger(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2365);
			}
			
			if (xr.MoveToAttribute("sps_zavadec", "")) {
				xr.Try(() => {
					o.sps_zavadec = TypeParser.ParseBigInteger(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2370);
			}
			
			if (xr.MoveToAttribute("polarita", "")) {
				xr.Try(() => {
					o.polarita = TypeParser.ParseBigInteger(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2375);
			}
			
			if (xr.MoveToAttribute("polarita_upr", "")) {
				xr.Try(() => {
					o.polarita_upr = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2380);
			}
			
			if (xr.MoveToAttribute("fixace", "")) {
				xr.Try(() => {
					o.fixace = xr.ReadContentAsString();
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2385);
			}
			
			if (xr.MoveToAttribute("pristup", "")) {
				xr.Try(() => {
					o.pristup = TypeParser.ParseBigInteger(xr.ReadContentAsString());
				}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2390);
			}
			// Moves back from the attribute nodes to the element, so that IsEmptyElement and Depth
			// refer to the element itself.
			xr.MoveToElement();
			
			// An empty element such as <imelType/> has no content and no end tag, so the child
			// loop is skipped.
			if (!xr.IsEmptyElement) {
				// Depth of the imelType element itself, kept so that unexpected content can be
				// skipped up to this element's end tag.
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves onto the first child node, or onto the end tag when there are no children.
				xr.Read();
				
				// Collects the children in document order and stops at the first node that is not
				// an elektroda element of the schema namespace. This list replaces the
				// constructor's list, so an element with content but no elektroda children still
				// ends up with an empty list.
				var a0 = new BindingList<zprostredekType>();
				while (zprostredekType.CanDeserialize(xr, @"elektroda", @"urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"))
					a0.Add(zprostredekType.Deserialize(xr));
				o.elektroda = a0;
				
				// Anything left before the end tag, e.g. a foreign element after the elektroda
				// children, is reported once. The loop then reads until the depth falls back to
				// that of this element, i.e. until its end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2317 });
					
					// unexpected content, let's ignore it
					while (xr.Read() && xr.Depth > d);
				}
			} else
				xr.ObjectParsingStart(o);
			
			// Consumes the end tag, or the empty element itself, so the caller's reader sits on
			// the next node.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// Pure position test that does not advance the reader. It is true only when the reader is
		/// on a start element with exactly this local name and namespace; the child loop in
		/// Deserialize uses zprostredekType's version of this test.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		#endregion
		
		#region IValidatable
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// A derived type that calls this base method with calledFromDerived true runs its own
			// before and after hooks, so each hook fires once per object.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			
			ValidateElektroda(ctx, path);
			ValidateTyp_impel(ctx, path);
			ValidateDefibrilacni_typ(ctx, path);
			ValidateStimulacni_umisteni(ctx, path);
			ValidateSps_napeti_prevodni(ctx, path);
			ValidateSps_napeti_endokardialni(ctx, path);
			ValidateSps_prah_impulzu(ctx, path);
			ValidateSps_impedance(ctx, path);
			ValidateSps_potencial(ctx, path);
			ValidateSps_uchvaceni(ctx, path);
			ValidateSps_zavadec(ctx, path);
			ValidatePolarita(ctx, path);
			ValidatePolarita_upr(ctx, path);
			ValidateFixace(ctx, path);
			ValidatePristup(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// Item paths are 1-based, while the index passed on is 0-based. With path "/r", the second
		/// item gets "/r/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}elektroda[2]" and index 1, because
		/// the string with i + 1 is built before i++ hands over the old value. A null path drops
		/// the prefix and its slash.
		/// </summary>
		public void ValidateElektroda(ValidationContext ctx, string path = null) {
			if (elektroda != null && elektroda.Count() > 0) {
				int i = 0;
				foreach (var iter in elektroda) {
					iter.Validate(ctx, (path == null ? "" : (path + "/")) + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}elektroda[" + (i + 1) + "]", false, false, i++);
				}
			}
		}

		/// <summary>
		/// Optional attribute: null is never a violation. A value that is set must be exactly "1"
		/// or "2", so "01" or " 1" is reported along with the offending value.
		/// </summary>
		public void ValidateTyp_impel(ValidationContext ctx, string path = null) {
			if (typ_impel != null) {
				string[] Enumeration = new []{"1", "2"};
				if (!Enumeration.Contains(typ_impel ?? ""))
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@typ_impel]", "Enumeration", "new []{\"1\", \"2\"}", typ_impel, typ_impel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2325 });
			}
		}

		/// <summary>
		/// TotalDigits counts the digits of the printed value after stripping every non-digit. 42
		/// passes, -42 also passes because the sign is stripped, and 100 is reported with 3 digits
		/// against the limit of 2.
		/// </summary>
		public void ValidateDefibrilacni_typ(ValidationContext ctx, string path = null) {
			if (defibrilacni_typ != null) {
				if (System.Text.RegularExpressions.Regex.Replace(defibrilacni_typ.ToString(), @"\D", string.Empty).Length > 2)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@defibrilacni_typ]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(defibrilacni_typ.ToString(), @"\D", string.Empty).Length, defibrilacni_typ) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2330 });
			}
		}

		/// <summary>
		/// Same two-digit rule as defibrilacni_typ: 0 through 99 and -1 through -99 pass.
		/// </summary>
		public void ValidateStimulacni_umisteni(ValidationContext ctx, string path = null) {
			if (stimulacni_umisteni != null) {
				if (System.Text.RegularExpressions.Regex.Replace(stimulacni_umisteni.ToString(), @"\D", string.Empty).Length > 2)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@stimulacni_umisteni]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(stimulacni_umisteni.ToString(), @"\D", string.Empty).Length, stimulacni_umisteni) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2335 });
			}
		}

		/// <summary>
		/// Four rules apply to one decimal, each reported separately, so a single value can add
		/// several violations. Digits are counted from the printed decimal, which keeps its scale:
		/// 12.50 prints as "12.50" and counts 4 digits, while 123.45 counts 5 and fails
		/// TotalDigits.
		/// </summary>
		public void ValidateSps_napeti_prevodni(ValidationContext ctx, string path = null) {
			if (sps_napeti_prevodni != null) {
				if (System.Text.RegularExpressions.Regex.Replace(sps_napeti_prevodni.ToString(), @"\D", string.Empty).Length > 4)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_napeti_prevodni]", "TotalDigits", "4", System.Text.RegularExpressions.Regex.Replace(sps_napeti_prevodni.ToString(), @"\D", string.Empty).Length, sps_napeti_prevodni) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2340 });
				// More than 2 digits after the point fails, e.g. 1.125 with three.
				if (TypeUtil.GetFractionalDigits(sps_napeti_prevodni) > 2)
						ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_napeti_prevodni]", "FractionDigits", "2", TypeUtil.GetFractionalDigits(sps_napeti_prevodni), sps_napeti_prevodni) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2340 });
				// Both bounds are exclusive, so 100 and -100 themselves fail while 99.99 and
				// -99.99 pass. Together with TotalDigits 4 and FractionDigits 2, the widest values
				// that pass are ±99.99.
				if (!(sps_napeti_prevodni < 100) && sps_napeti_prevodni != null)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_napeti_prevodni]", "MaxExclusive", "100", sps_napeti_prevodni, sps_napeti_prevodni) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2340 });
				if (!(sps_napeti_prevodni > -100) && sps_napeti_prevodni != null)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_napeti_prevodni]", "MinExclusive", "-100", sps_napeti_prevodni, sps_napeti_prevodni) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2340 });
			}
		}

		/// <summary>
		/// Same four rules and bounds as sps_napeti_prevodni, reported under this attribute's own
		/// path.
		/// </summary>
		public void ValidateSps_napeti_endokardialni(ValidationContext ctx, string path = null) {
			if (sps_napeti_endokardialni != null) {
				if (System.Text.RegularExpressions.Regex.Replace(sps_napeti_endokardialni.ToString(), @"\D", string.Empty).Length > 4)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_napeti_endokardialni]", "TotalDigits", "4", System.Text.RegularExpressions.Regex.Replace(sps_napeti_endokardialni.ToString(), @"\D", string.Empty).Length, sps_napeti_endokardialni) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2345 });
				if (TypeUtil.GetFractionalDigits(sps_napeti_endokardialni) > 2)
						ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_napeti_endokardialni]", "FractionDigits", "2", TypeUtil.GetFractionalDigits(sps_napeti_endokardialni), sps_napeti_endokardialni) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2345 });
				if (!(sps_napeti_endokardialni < 100) && sps_napeti_endokardialni != null)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_napeti_endokardialni]", "MaxExclusive", "100", sps_napeti_endokardialni, sps_napeti_endokardialni) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2345 });
				if (!(sps_napeti_endokardialni > -100) && sps_napeti_endokardialni != null)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_napeti_endokardialni]", "MinExclusive", "-100", sps_napeti_endokardialni, sps_napeti_endokardialni) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2345 });
			}
		}

		/// <summary>
		/// Same rules again. For example, 5.5 passes all four, while 0.125 fails only
		/// FractionDigits.
		/// </summary>
		public void ValidateSps_prah_impulzu(ValidationContext ctx, string path = null) {
			if (sps_prah_impulzu != null) {
				if (System.Text.RegularExpressions.Regex.Replace(sps_prah_impulzu.ToString(), @"\D", string.Empty).Length > 4)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_prah_impulzu]", "TotalDigits", "4", System.Text.RegularExpressions.Regex.Replace(sps_prah_impulzu.ToString(), @"\D", string.Empty).Length, sps_prah_impulzu) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2350 });
				if (TypeUtil.GetFractionalDigits(sps_prah_impulzu) > 2)
						ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_prah_impulzu]", "FractionDigits", "2", TypeUtil.GetFractionalDigits(sps_prah_impulzu), sps_prah_impulzu) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2350 });
				if (!(sps_prah_impulzu < 100) && sps_prah_impulzu != null)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_prah_impulzu]", "MaxExclusive", "100", sps_prah_impulzu, sps_prah_impulzu) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2350 });
				if (!(sps_prah_impulzu > -100) && sps_prah_impulzu != null)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_prah_impulzu]", "MinExclusive", "-100", sps_prah_impulzu, sps_prah_impulzu) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2350 });
			}
		}

		/// <summary>
		/// Same limits as the other sps_ decimals: for example, 250 has only 3 digits and so passes
		/// TotalDigits, but it is reported under MaxExclusive.
		/// </summary>
		public void ValidateSps_impedance(ValidationContext ctx, string path = null) {
			if (sps_impedance != null) {
				if (System.Text.RegularExpressions.Regex.Replace(sps_impedance.ToString(), @"\D", string.Empty).Length > 4)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_impedance]", "TotalDigits", "4", System.Text.RegularExpressions.Regex.Replace(sps_impedance.ToString(), @"\D", string.Empty).Length, sps_impedance) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2355 });
				if (TypeUtil.GetFractionalDigits(sps_impedance) > 2)
						ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_impedance]", "FractionDigits", "2", TypeUtil.GetFractionalDigits(sps_impedance), sps_impedance) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2355 });
				if (!(sps_impedance < 100) && sps_impedance != null)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_impedance]", "MaxExclusive", "100", sps_impedance, sps_impedance) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2355 });
				if (!(sps_impedance > -100) && sps_impedance != null)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_impedance]", "MinExclusive", "-100", sps_impedance, sps_impedance) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2355 });
			}
		}

		/// <summary>
		/// Same rules again; -0.5 passes all four: it has 2 digits once the sign and point are
		/// stripped, 1 decimal, and lies inside the open range.
		/// </summary>
		public void ValidateSps_potencial(ValidationContext ctx, string path = null) {
			if (sps_potencial != null) {
				if (System.Text.RegularExpressions.Regex.Replace(sps_potencial.ToString(), @"\D", string.Empty).Length > 4)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_potencial]", "TotalDigits", "4", System.Text.RegularExpressions.Regex.Replace(sps_potencial.ToString(), @"\D", string.Empty).Length, sps_potencial) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2360 });
				if (TypeUtil.GetFractionalDigits(sps_potencial) > 2)
						ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_potencial]", "FractionDigits", "2", TypeUtil.GetFractionalDigits(sps_potencial), sps_potencial) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2360 });
				if (!(sps_potencial < 100) && sps_potencial != null)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_potencial]", "MaxExclusive", "100", sps_potencial, sps_potencial) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2360 });
				if (!(sps_potencial > -100) && sps_potencial != null)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_potencial]", "MinExclusive", "-100", sps_potencial, sps_potencial) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2360 });
			}
		}

		/// <summary>
		/// Two-digit rule as for the other integer codes; e.g. 7 passes and 123 is reported with a
		/// count of 3.
		/// </summary>
		public void ValidateSps_uchvaceni(ValidationContext ctx, string path = null) {
			if (sps_uchvaceni != null) {
				if (System.Text.RegularExpressions.Regex.Replace(sps_uchvaceni.ToString(), @"\D", string.Empty).Length > 2)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_uchvaceni]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(sps_uchvaceni.ToString(), @"\D", string.Empty).Length, sps_uchvaceni) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2365 });
			}
		}

		/// <summary>
		/// Same two-digit rule; a null value is simply absent and adds nothing.
		/// </summary>
		public void ValidateSps_zavadec(ValidationContext ctx, string path = null) {
			if (sps_zavadec != null) {
				if (System.Text.RegularExpressions.Regex.Replace(sps_zavadec.ToString(), @"\D", string.Empty).Length > 2)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@sps_zavadec]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(sps_zavadec.ToString(), @"\D", string.Empty).Length, sps_zavadec) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2370 });
			}
		}

		/// <summary>
		/// Same two-digit rule, applied to polarita.
		/// </summary>
		public void ValidatePolarita(ValidationContext ctx, string path = null) {
			if (polarita != null) {
				if (System.Text.RegularExpressions.Regex.Replace(polarita.ToString(), @"\D", string.Empty).Length > 2)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@polarita]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(polarita.ToString(), @"\D", string.Empty).Length, polarita) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2375 });
			}
		}

		/// <summary>
		/// Length is counted in UTF-16 chars. An empty string fails MinLength 1, and a
		/// 101-character string fails MaxLength 100; null means absent and passes.
		/// </summary>
		public void ValidatePolarita_upr(ValidationContext ctx, string path = null) {
			if (polarita_upr != null) {
				if (polarita_upr.Length < 1)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@polarita_upr]", "MinLength", "1", polarita_upr.Length, polarita_upr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2380 });
				if (polarita_upr.Length > 100)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@polarita_upr]", "MaxLength", "100", polarita_upr.Length, polarita_upr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2380 });
			}
		}

		/// <summary>
		/// Same "1"/"2" enumeration as typ_impel; e.g. "3" is reported with the offending value.
		/// </summary>
		public void ValidateFixace(ValidationContext ctx, string path = null) {
			if (fixace != null) {
				string[] Enumeration = new []{"1", "2"};
				if (!Enumeration.Contains(fixace ?? ""))
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@fixace]", "Enumeration", "new []{\"1\", \"2\"}", fixace, fixace) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2385 });
			}
		}

		/// <summary>
		/// Same two-digit rule; -99 still passes because the sign is not counted.
		/// </summary>
		public void ValidatePristup(ValidationContext ctx, string path = null) {
			if (pristup != null) {
				if (System.Text.RegularExpressions.Regex.Replace(pristup.ToString(), @"\D", string.Empty).Length > 2)
					ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@pristup]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(pristup.ToString(), @"\D", string.Empty).Length, pristup) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2390 });
			}
		}

		#endregion
		
		/// <summary>
		/// Extra data kept alongside the record. It is excluded from XML and from the data mapping,
		/// and it is neither copied by CopyTo nor compared by GetActions.
		/// </summary>
		private http::BlockType	_Block;
		
		[NotMapped, XmlIgnore]
		public http::BlockType Block {
			get { return _Block; }
			set { _Block = value; }
		}

		
		private http::AccessControl	_AccessControl;
		
		[NotMapped, XmlIgnore]
		public http::AccessControl AccessControl {
			// Created on first read and never null afterwards. There is no setter, so callers
			// change the returned object in place.
			get {
				if (_AccessControl == null)
					_AccessControl = new http::AccessControl();
				return _AccessControl;
			}
		}
		
		private http::AccessControl	_AccessControlPrev;
		
		[NotMapped, XmlIgnore]
		public http::AccessControl AccessControlPrev {
			// Created lazily like AccessControl but as a separate instance; nothing here copies
			// one into the other.
			get {
				if (_AccessControlPrev == null)
					_AccessControlPrev = new http::AccessControl();
				return _AccessControlPrev;
			}
		}

		/// <summary>
		/// Replays one action of the kind GetActions produces. Path selects the member, and the
		/// value is read from the field of action.Value that matches that member's type. A null
		/// Path becomes "" and matches nothing, and any unknown path is ignored without error.
		/// </summary>
		public void	ProcessDocumentAction(http::DocumentActionType action) {
			var path = action.Path ?? "";
			if (path == "elektroda") {
				// insert appends every value the action carries to the end of the list.
				if (action.ActionKind == "insert")
					elektroda.AddRange(action.GetValues<zprostredekType>());
				else if (action.ActionKind == "delete") {
					// delete finds the item by content: the one item whose comparison with the
					// previous value yields no actions. Single throws InvalidOperationException
					// when no item matches or when more than one does, e.g. two identical
					// electrodes.
					var val = (zprostredekType) action.PrevValue._choice_0.AnyValue[0];
					var prev = elektroda.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
					elektroda.Remove(prev);
				}
			} else if (path == "typ_impel") {
				// Scalar paths go through the property setters, so listeners are notified and a
				// value equal to the current one changes nothing.
				typ_impel = action.Value._choice_0.StringValue;
			} else if (path == "defibrilacni_typ") {
				defibrilacni_typ = action.Value._choice_0.IntegerValue;
			} else if (path == "stimulacni_umisteni") {
				stimulacni_umisteni = action.Value._choice_0.IntegerValue;
			} else if (path == "sps_napeti_prevodni") {
				sps_napeti_prevodni = action.Value._choice_0.DecimalValue;
			} else if (path == "sps_napeti_endokardialni") {
				sps_napeti_endokardialni = action.Value._choice_0.DecimalValue;
			} else if (path == "sps_prah_impulzu") {
				sps_prah_impulzu = action.Value._choice_0.DecimalValue;
			} else if (path == "sps_impedance") {
				sps_impedance = action.Value._choice_0.DecimalValue;
			} else if (path == "sps_potencial") {
				sps_potencial = action.Value._choice_0.DecimalValue;
			} else if (path == "sps_uchvaceni") {
				sps_uchvaceni = action.Value._choice_0.IntegerValue;
			} else if (path == "sps_zavadec") {
				sps_zavadec = action.Value._choice_0.IntegerValue;
			} else if (path == "polarita") {
				polarita = action.Value._choice_0.IntegerValue;
			} else if (path == "polarita_upr") {
				polarita_upr = action.Value._choice_0.StringValue;
			} else if (path == "fixace") {
				fixace = action.Value._choice_0.StringValue;
			} else if (path == "pristup") {
				pristup = action.Value._choice_0.IntegerValue;
			}
		}
		
		/// <summary>
		/// Untyped overload for the versioning interface. The cast throws InvalidCastException for
		/// any other non-null type, while null passes through and takes the create path.
		/// </summary>
		public List<http::DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			return GetActions(ctx, (imelType) newVersion);
		}
		
		/// <summary>
		/// Compares this object (the previous version) with newVersion field by field and returns
		/// one action per difference, in a fixed order: elektroda first, then the attributes in
		/// declaration order.
		/// </summary>
		public List<http::DocumentAction> GetActions(ActionsContext ctx, imelType newVersion) {
			var actions = new List<http::DocumentAction>();
			var prev = this;
			// A null newVersion means this object is new. The method adds a create action, then
			// compares an all-null blank against this object, so each scalar that is set is
			// listed. For example, an object with only fixace "1" yields the create action plus
			// one update for fixace.
			if (newVersion == null) {
				prev = new imelType(false);
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(prev.GetActions(ctx, newVersion));
				return actions;
			}
			// The collection comparison is left to UtilIVersioned and keyed on the "elektroda"
			// path, which is the one ProcessDocumentAction dispatches on.
			UtilIVersioned.AddObjectCollectionUpdate<zprostredekType>(actions, ctx, "elektroda", prev.elektroda, newVersion.elektroda);
			// Strings compare by value. Nullable numbers use lifted equality, so null against 0
			// counts as a change, while a decimal 1.0 against 1.00 does not.
			if (prev.typ_impel != newVersion.typ_impel)
				UtilIVersioned.AddUpdate(actions, "typ_impel", prev.typ_impel, newVersion.typ_impel);
			if (prev.defibrilacni_typ != newVersion.defibrilacni_typ)
				UtilIVersioned.AddUpdate(actions, "defibrilacni_typ", prev.defibrilacni_typ, newVersion.defibrilacni_typ);
			if (prev.stimulacni_umisteni != newVersion.stimulacni_umisteni)
				UtilIVersioned.AddUpdate(actions, "stimulacni_umisteni", prev.stimulacni_umisteni, newVersion.stimulacni_umisteni);
			if (prev.sps_napeti_prevodni != newVersion.sps_napeti_prevodni)
				UtilIVersioned.AddUpdate(actions, "sps_napeti_prevodni", prev.sps_napeti_prevodni, newVersion.sps_napeti_prevodni);
			if (prev.sps_napeti_endokardialni != newVersion.sps_napeti_endokardialni)
				UtilIVersioned.AddUpdate(actions, "sps_napeti_endokardialni", prev.sps_napeti_endokardialni, newVersion.sps_napeti_endokardialni);
			if (prev.sps_prah_impulzu != newVersion.sps_prah_impulzu)
				UtilIVersioned.AddUpdate(actions, "sps_prah_impulzu", prev.sps_prah_impulzu, newVersion.sps_prah_impulzu);
			if (prev.sps_impedance != newVersion.sps_impedance)
				UtilIVersioned.AddUpdate(actions, "sps_impedance", prev.sps_impedance, newVersion.sps_impedance);
			if (prev.sps_potencial != newVersion.sps_potencial)
				UtilIVersioned.AddUpdate(actions, "sps_potencial", prev.sps_potencial, newVersion.sps_potencial);
			if (prev.sps_uchvaceni != newVersion.sps_uchvaceni)
				UtilIVersioned.AddUpdate(actions, "sps_uchvaceni", prev.sps_uchvaceni, newVersion.sps_uchvaceni);
			if (prev.sps_zavadec != newVersion.sps_zavadec)
				UtilIVersioned.AddUpdate(actions, "sps_zavadec", prev.sps_zavadec, newVersion.sps_zavadec);
			if (prev.polarita != newVersion.polarita)
				UtilIVersioned.AddUpdate(actions, "polarita", prev.polarita, newVersion.polarita);
			if (prev.polarita_upr != newVersion.polarita_upr)
				UtilIVersioned.AddUpdate(actions, "polarita_upr", prev.polarita_upr, newVersion.polarita_upr);
			if (prev.fixace != newVersion.fixace)
				UtilIVersioned.AddUpdate(actions, "fixace", prev.fixace, newVersion.fixace);
			if (prev.pristup != newVersion.pristup)
				UtilIVersioned.AddUpdate(actions, "pristup", prev.pristup, newVersion.pristup);
			return actions;
		}
	}
}
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.ComponentModel.DataAnnotations.Schema;
	using System.Diagnostics;
	using System.Linq;
	using System.Numerics;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using http = obvaRel.Xsd.https___ezprava_net_xsd;
	
	using urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki;
	
	public partial class imelType {
		
		/// <summary>
		/// Backing fields are written only through the properties below, which raise the
		/// notifications. Writing them directly from a subclass skips both the notification and the
		/// parent wiring.
		/// </summary>
		protected BindingList<zprostredekType>				_elektroda;
		protected string						_typ_impel;
		protected BigInteger?					_defibrilacni_typ;
		protected BigInteger?					_stimulacni_umisteni;
		protected decimal?					_sps_napeti_prevodni;
		protected decimal?					_sps_napeti_endokardialni;
		protected decimal?					_sps_prah_impulzu;
		protected decimal?					_sps_impedance;
		protected decimal?					_sps_potencial;
		protected BigInteger?					_sps_uchvaceni;
		protected BigInteger?					_sps_zavadec;
		protected BigInteger?					_polarita;
		protected string						_polarita_upr;
		protected string						_fixace;
		protected BigInteger?					_pristup;

		[DataMember(Name="elektroda"), Field(Label="elektroda", Description="Typ a popis implantované elektrody", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType:elektroda", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd"), XmlElement(ElementName="elektroda")]
		public BindingList<zprostredekType> elektroda {
			get {
				return _elektroda;
			}
			set {
				// Reference comparison. Assigning the same list again does nothing, while a
				// different list, even one with equal contents, re-parents its items and raises a
				// notification.
				if (value != _elektroda) {
					_elektroda = value;
					if (value != null) {
						foreach (var iter in value) {
							// Each child's __Parent points back at this record.
							iter.__Parent = this;
						}
						// we watch here for change in any contained child, because Binding list doesn't do that for some reason
						this.elektroda.ListChanged += (sender, e) => {
							// Only ItemAdded re-parents, and only for a non-null item. Every list
							// change, including removals and resets, is passed on as an elektroda
							// change.
							if (e.ListChangedType == ListChangedType.ItemAdded && elektroda[e.NewIndex] != null)
								elektroda[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("elektroda"));
						};
					}
					// Raised also when the new list is null.
					NotifyPropertyChanged();
				}
			}
		}
		
		[DataMember(Name="typ_impel"), Field(Label="typ_impel", Description="Typ implantované elektrody (hodnoty: 1 - Defibrilační 2 - Stimulační)", Enumeration=new[]{"1", "2"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType:typ_impel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd"), XmlAttribute(AttributeName="typ_impel")]
		public string typ_impel {
			get {
				return _typ_impel;
			}
			set {
				// String comparison by value, so setting an equal string raises no notification.
				if (value != _typ_impel) {
					_typ_impel = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[DataMember(Name="defibrilacni_typ"), Field(Label="defibrilacni_typ", Description="Typ defibrilační elektrody, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType:defibrilacni_typ", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? defibrilacni_typ {
			get {
				return _defibrilacni_typ;
			}
			set {
				// Nullable comparison: null to 0 counts as a change, 5 to 5 does not.
				if (value != _defibrilacni_typ) {
					_defibrilacni_typ = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[DataMember(Name="stimulacni_umisteni"), Field(Label="stimulacni_umisteni", Description="Umístění stimulační elektrody v srdečních oddílech, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType:stimulacni_umisteni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? stimulacni_umisteni {
			get {
				return _stimulacni_umisteni;
			}
			set {
				if (value != _stimulacni_umisteni) {
					_stimulacni_umisteni = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[DataMember(Name="sps_napeti_prevodni"), Field(Label="sps_napeti_prevodni", Description="Elektroda práh - napětí (V) převodní systém", TotalDigits=4, FractionDigits=2, MaxExclusive=100, MinExclusive=-100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType:sps_napeti_prevodni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public decimal? sps_napeti_prevodni {
			get {
				return _sps_napeti_prevodni;
			}
			set {
				// Decimal equality ignores scale. Changing 1.5 to 1.50 therefore raises no
				// notification and keeps the stored 1.5, which is the form later printed and
				// counted by Validate.
				if (value != _sps_napeti_prevodni) {
					_sps_napeti_prevodni = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[DataMember(Name="sps_napeti_endokardialni"), Field(Label="sps_napeti_endokardialni", Description="Elektroda práh - napětí (V) endokardiální práh", TotalDigits=4, FractionDigits=2, MaxExclusive=100, MinExclusive=-100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType:sps_napeti_endokardialni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public decimal? sps_napeti_endokardialni {
			get {
				return _sps_napeti_endokardialni;
			}
			set {
				if (value != _sps_napeti_endokardialni) {
					_sps_napeti_endokardialni = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[DataMember(Name="sps_prah_impulzu"), Field(Label="sps_prah_impulzu", Description="Elektroda práh - při šířce impulzu (ms)", TotalDigits=4, FractionDigits=2, MaxExclusive=100, MinExclusive=-100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType:sps_prah_impulzu", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public decimal? sps_prah_impulzu {
			get {
				return _sps_prah_impulzu;
			}
			set {
				if (value != _sps_prah_impulzu) {
					_sps_prah_impulzu = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[DataMember(Name="sps_impedance"), Field(Label="sps_impedance", Description="Elektroda impedance (ohm)", TotalDigits=4, FractionDigits=2, MaxExclusive=100, MinExclusive=-100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType:sps_impedance", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public decimal? sps_impedance {
			get {
				return _sps_impedance;
			}
			set {
				if (value != _sps_impedance) {
					_sps_impedance = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[DataMember(Name="sps_potencial"), Field(Label="sps_potencial", Description="Elektroda potenciál (mV)", TotalDigits=4, FractionDigits=2, MaxExclusive=100, MinExclusive=-100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType:sps_potencial", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public decimal? sps_potencial {
			get {
				return _sps_potencial;
			}
			set {
				if (value != _sps_potencial) {
					_sps_potencial = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[DataMember(Name="sps_uchvaceni"), Field(Label="sps_uchvaceni", Description="Potvrzení uchvácení převodního systému, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType:sps_uchvaceni", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? sps_uchvaceni {
			get {
				return _sps_uchvaceni;
			}
			set {
				if (value != _sps_uchvaceni) {
					_sps_uchvaceni = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[DataMember(Name="sps_zavadec"), Field(Label="sps_zavadec", Description="Zavaděč pro stimulaci převodního systému, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType:sps_zavadec", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? sps_zavadec {
			get {
				return _sps_zavadec;
			}
			set {
				if (value != _sps_zavadec) {
					_sps_zavadec = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[DataMember(Name="polarita"), Field(Label="polarita", Description="Elektroda polarita, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType:polarita", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? polarita {
			get {
				return _polarita;
			}
			set {
				if (value != _polarita) {
					_polarita = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[DataMember(Name="polarita_upr"), Field(Label="polarita_upr", Description="Upřesnění polarity elektrody", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType:polarita_upr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd"), XmlAttribute(AttributeName="polarita_upr"), MaxLength(100)]
		public string polarita_upr {
			get {
				return _polarita_upr;
			}
			set {
				if (value != _polarita_upr) {
					_polarita_upr = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[DataMember(Name="fixace"), Field(Label="fixace", Description="Fixace elektrody (hodnoty: 1 - Aktivni 2 - Pasivní)", Enumeration=new[]{"1", "2"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType:fixace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd"), XmlAttribute(AttributeName="fixace")]
		public string fixace {
			get {
				return _fixace;
			}
			set {
				if (value != _fixace) {
					_fixace = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		[DataMember(Name="pristup"), Field(Label="pristup", Description="Elektroda přístup, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType:pristup", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
		public BigInteger? pristup {
			get {
				return _pristup;
			}
			set {
				if (value != _pristup) {
					_pristup = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary>
		/// Set by the owning object, as the elektroda setter does for its children. CopyToAtomic
		/// does not copy it, and it is excluded from XML.
		/// </summary>
		[DataMember(Name="__Parent"), Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:imelType:__Parent"), XmlElement(ElementName="__Parent"), NotMapped, XmlIgnore]
		public object __Parent { get; set; }
		
		/// <summary>
		/// Copies into dest, using ctx to track which destinations are already filled. If dest was
		/// filled earlier in the same copy, the method returns at once, which stops cycles and
		/// repeated work.
		/// </summary>
		public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki::imelType CopyTo(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki::imelType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest))
				return dest;
			// Scalars are copied first, through dest's setters, so dest raises its own
			// notifications.
			CopyToAtomic(dest);
			// A null or empty source list leaves dest.elektroda as it was, e.g. the empty list of
			// a newly constructed dest. Otherwise each child is copied into the instance ctx
			// supplies for it.
			if (elektroda != null && elektroda.Any())
				dest.elektroda = elektroda.Select(o => o.CopyTo(ctx.GetInstance<zprostredekType>(o), ctx)).ToBindingList();
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Deep copy into a new object with a fresh MappingContext. The return type is object, so
		/// callers cast the result back to imelType.
		/// </summary>
		public object Clone() {
			return CopyTo(new urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki::imelType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the fourteen scalar values. elektroda, __Parent, Block and the
		/// access-control data are left untouched.
		/// </summary>
		public urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki::imelType CopyToAtomic(urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki::imelType dest) {
			dest.typ_impel = this.typ_impel;
			dest.defibrilacni_typ = this.defibrilacni_typ;
			dest.stimulacni_umisteni = this.stimulacni_umisteni;
			dest.sps_napeti_prevodni = this.sps_napeti_prevodni;
			dest.sps_napeti_endokardialni = this.sps_napeti_endokardialni;
			dest.sps_prah_impulzu = this.sps_prah_impulzu;
			dest.sps_impedance = this.sps_impedance;
			dest.sps_potencial = this.sps_potencial;
			dest.sps_uchvaceni = this.sps_uchvaceni;
			dest.sps_zavadec = this.sps_zavadec;
			dest.polarita = this.polarita;
			dest.polarita_upr = this.polarita_upr;
			dest.fixace = this.fixace;
			dest.pristup = this.pristup;
			return dest;
		}
		
		public override string ToString()  {
			// Parts that print as an empty string, including every null value, are dropped before
			// the rest are joined with ", ". With typ_impel "1", polarita 3 and everything else
			// null or empty, the result is "1, 3".
			var x = new []{ elektroda == null ? "" : elektroda.Select(o => "" + o).Join(", "), typ_impel ?? "", defibrilacni_typ + "", stimulacni_umisteni + "", sps_napeti_prevodni + "", sps_napeti_endokardialni + "", sps_prah_impulzu + "", sps_impedance + "", sps_potencial + "", sps_uchvaceni + "", sps_zavadec + "", polarita + "", polarita_upr ?? "", fixace ?? "", pristup + "", }.Where(o => o != "");
			return x.Join(", ");
		}
		
		/// <summary>
		/// Builds a labelled tree of Node objects for this record. ctx maps each instance to the
		/// first node built for it, so a record that is reached again gets that node's children
		/// copied rather than being expanded anew.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(Node _n = null, INodeMap ctx = null) {
			if (ctx == null)
				ctx = new MappingContextBase();
			if (_n == null)
				_n = new Node() { Name = "imelType" };
			Node nodeType;
			// check if we've allready builded type node for this instance of class (to avoid infinite recursion)
			if (ctx.TryGetNode(this, out nodeType)) {
				_n.AddChildrenFromTypeNode(nodeType);
				return _n;
			}
			// Registered before any child is built, so a child that leads back to this record
			// finds the entry instead of recursing.
			ctx.AddNode(this, _n);
			
			// Only non-null values get a node; MinOccurs 0 and MaxOccurs 1 mark an optional single
			// value.
			if (typ_impel != null)
				_n.Add(new Node { Name = "typ_impel", Label = "typ_impel", Description = "Typ implantované elektrody (hodnoty: 1 - Defibrilační 2 - Stimulační)", Value = (typ_impel ?? ""), ValueObj = typ_impel, MinOccurs = 0, MaxOccurs = 1 });
			if (defibrilacni_typ != null)
				_n.Add(new Node { Name = "defibrilacni_typ", Label = "defibrilacni_typ", Description = "Typ defibrilační elektrody, dle číselníku", Value = "" + defibrilacni_typ + "", ValueObj = defibrilacni_typ, MinOccurs = 0, MaxOccurs = 1 });
			if (stimulacni_umisteni != null)
				_n.Add(new Node { Name = "stimulacni_umisteni", Label = "stimulacni_umisteni", Description = "Umístění stimulační elektrody v srdečních oddílech, dle číselníku", Value = "" + stimulacni_umisteni + "", ValueObj = stimulacni_umisteni, MinOccurs = 0, MaxOccurs = 1 });
			if (sps_napeti_prevodni != null)
				_n.Add(new Node { Name = "sps_napeti_prevodni", Label = "sps_napeti_prevodni", Description = "Elektroda práh - napětí (V) převodní systém", Value = "" + sps_napeti_prevodni + "", ValueObj = sps_napeti_prevodni, MinOccurs = 0, MaxOccurs = 1 });
			if (sps_napeti_endokardialni != null)
				_n.Add(new Node { Name = "sps_napeti_endokardialni", Label = "sps_napeti_endokardialni", Description = "Elektroda práh - napětí (V) endokardiální práh", Value = "" + sps_napeti_endokardialni + "", ValueObj = sps_napeti_endokardialni, MinOccurs = 0, MaxOccurs = 1 });
			if (sps_prah_impulzu != null)
				_n.Add(new Node { Name = "sps_prah_impulzu", Label = "sps_prah_impulzu", Description = "Elektroda práh - při šířce impulzu (ms)", Value = "" + sps_prah_impulzu + "", ValueObj = sps_prah_impulzu, MinOccurs = 0, MaxOccurs = 1 });
			if (sps_impedance != null)
				_n.Add(new Node { Name = "sps_impedance", Label = "sps_impedance", Description = "Elektroda impedance (ohm)", Value = "" + sps_impedance + "", ValueObj = sps_impedance, MinOccurs = 0, MaxOccurs = 1 });
			if (sps_potencial != null)
				_n.Add(new Node { Name = "sps_potencial", Label = "sps_potencial", Description = "Elektroda potenciál (mV)", Value = "" + sps_potencial + "", ValueObj = sps_potencial, MinOccurs = 0, MaxOccurs = 1 });
			if (sps_uchvaceni != null)
				_n.Add(new Node { Name = "sps_uchvaceni", Label = "sps_uchvaceni", Description = "Potvrzení uchvácení převodního systému, dle číselníku", Value = "" + sps_uchvaceni + "", ValueObj = sps_uchvaceni, MinOccurs = 0, MaxOccurs = 1 });
			if (sps_zavadec != null)
				_n.Add(new Node { Name = "sps_zavadec", Label = "sps_zavadec", Description = "Zavaděč pro stimulaci převodního systému, dle číselníku", Value = "" + sps_zavadec + "", ValueObj = sps_zavadec, MinOccurs = 0, MaxOccurs = 1 });
			if (polarita != null)
				_n.Add(new Node { Name = "polarita", Label = "polarita", Description = "Elektroda polarita, dle číselníku", Value = "" + polarita + "", ValueObj = polarita, MinOccurs = 0, MaxOccurs = 1 });
			if (polarita_upr != null)
				_n.Add(new Node { Name = "polarita_upr", Label = "polarita_upr", Description = "Upřesnění polarity elektrody", Value = (polarita_upr ?? ""), ValueObj = polarita_upr, MinOccurs = 0, MaxOccurs = 1 });
			if (fixace != null)
				_n.Add(new Node { Name = "fixace", Label = "fixace", Description = "Fixace elektrody (hodnoty: 1 - Aktivni 2 - Pasivní)", Value = (fixace ?? ""), ValueObj = fixace, MinOccurs = 0, MaxOccurs = 1 });
			if (pristup != null)
				_n.Add(new Node { Name = "pristup", Label = "pristup", Description = "Elektroda přístup, dle číselníku", Value = "" + pristup + "", ValueObj = pristup, MinOccurs = 0, MaxOccurs = 1 });
			// Children are indexed from 0, unlike the 1-based paths in ValidateElektroda. OfType
			// skips null items and any item that is not an ITree.
			if (elektroda != null) {
				var index = 0;
				foreach (var iter in elektroda.OfType<ITree>())
					_n.Add(iter.ToNode(new Node { Name = "elektroda", Label = "elektroda", Description = "Typ a popis implantované elektrody", ValueObj = iter, Index = index++, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
			}
			// Set last, after all the children are attached.
			_n.ValueObj = this;
			return _n;
		}
	}
}
