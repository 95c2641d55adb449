/*
 * Holds twelve optional attribute values and moves them between XML, schema validation,
 * version-diff actions, copies and a display tree. Three are nullable big integers, one is a
 * nullable date, and eight are strings limited to "0" or "1". Deserialize checks attribute names,
 * then reads each known attribute into the object through its property setter, and reports any
 * child content; Serialize writes the values back as attributes only. Every setter raises
 * PropertyChanged only on a real change and then calls TreeExtensions.NotifyListener, so
 * deserializing, ProcessDocumentAction and CopyToAtomic all produce change notifications. Validate
 * reports violations of each field's facets to the context instead of throwing, GetActions diffs
 * two instances field by field, and ProcessDocumentAction applies one such action by attribute
 * name.
 */
#pragma warning disable 1591

using System.Linq;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
	
	
	/// <summary>
	/// Datová oblast Klinický stav
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(Name="aklinikaType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
	[global::obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aklinikaType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
	public class aklinikaType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<aklinikaType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable {
		
		/// <summary>
		/// Always runs InitDefaults. Deserialize and Clone create their instances through this
		/// constructor.
		/// </summary>
		public aklinikaType() {
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults. GetActions uses this to get a baseline with every
		/// field null, whatever a derived InitDefaults would set.
		/// </summary>
		public aklinikaType(bool initDefaults) {
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Virtual hook for initial values. It is empty here, so new instances start with all
		/// fields null, but an override changes what Deserialize and Clone begin from before
		/// attributes or copied values are applied.
		/// </summary>
		public virtual void InitDefaults() {
		}
		
		#region INotifyPropertyChanged
		/// <summary>
		/// Backing delegate for PropertyChanged, changed only through the compare-and-swap loops in
		/// the event accessors.
		/// </summary>
		global::System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
			// Lock-free add: read the current list, build the combined list, and store it only if
			// the field still holds what was read; otherwise retry. Example: two threads adding A
			// and B at once to an empty list both read null. One stores A, the other sees its swap
			// fail, re-reads A and stores A+B, so neither subscription is lost.
			add {
				global::System.ComponentModel.PropertyChangedEventHandler current;
				do {
					current = propertyChangedHandler;
				} while (global::System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(current, value), current) != (object)current);
			}
			// Same retry loop as add, using Delegate.Remove. Removing a handler that is not
			// subscribed gives back the same list, so the swap succeeds with no change.
			remove {
				global::System.ComponentModel.PropertyChangedEventHandler current;
				do {
					current = propertyChangedHandler;
				} while (global::System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(current, value), current) != (object)current);
			}
		}
		
		/// <summary>
		/// CallerMemberName fills in the caller's name when no argument is passed. The setters in
		/// this class pass their property name explicitly.
		/// </summary>
		protected void NotifyPropertyChanged ([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			// A subscriber's exception is caught and written to Trace, so a failing handler cannot
			// undo or abort the setter that already stored the new value. Handlers after the
			// throwing one in the invocation list are not called.
			try {
				propertyChangedHandler?.Invoke(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch(global::System.Exception ex) {
				global::System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			// This runs outside the try block. It runs even after a subscriber threw, and anything
			// it throws propagates to the setter's caller.
			global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		#endregion
		#region Serialization
		
		
		/// <summary>
		/// Writes only attributes onto the element the writer is already inside, so a start element
		/// must have been written first, as SerializeAsElement does. Numeric and date values go
		/// through XmlConvertAtomic.ToString, while strings are handed over as stored. Attributes
		/// come out in field declaration order.
		/// </summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw) {
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ls_rozmer), "ls_rozmer", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.ef), "ef", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.srd_selhani_anam, "srd_selhani_anam", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.hypertenze, "hypertenze", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.diab_mellitus, "diab_mellitus", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.druh_lecby), "druh_lecby", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.renalni_selh, "renalni_selh", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.dialyza, "dialyza", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.neuro_anam, "neuro_anam", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ateroskleroza, "ateroskleroza", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, this.predablace, "predablace", "");
			global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.predablace_d), "predablace_d", "");
		}
		/// <summary>
		/// Serialize sits between the start and end calls, so its attributes land on this element.
		/// The element name and namespace are fixed to the type name and the schema namespace.
		/// </summary>
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
			xw.WriteStartElement("aklinikaType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
			Serialize(xw);
			xw.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader on the element's start tag and leaves it just past that element.
		/// Problems are reported through the reader, and parsing carries on.
		/// </summary>
		public static aklinikaType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
			// One scope object holds the reader and the result, so every parsing lambda below
			// captures the same instance.
			var scope = new global::Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aklinikaType.DeserializeScope();
			scope.xr = xr;
			// This first pass only checks attribute names. Values are read by name in a second
			// pass.
			if (scope.xr.MoveToFirstAttribute()) {
				// Keys are namespace + ":" + local name. Unqualified attributes have an empty
				// namespace, which gives the leading colon in each entry.
				var expected = new global::System.Collections.Generic.HashSet<string>{":ls_rozmer", ":ef", ":srd_selhani_anam", ":hypertenze", ":diab_mellitus", ":druh_lecby", ":renalni_selh", ":dialyza", ":neuro_anam", ":ateroskleroza", ":predablace", ":predablace_d"};
				do {
					// Namespace declarations and xsi attributes are exempt. Example: an
					// unqualified "foo" gives ":foo", which is not in the set and is reported. An
					// "ef" in some other namespace gives that namespace followed by ":ef", which
					// is also reported even though its local name matches.
					if (scope.xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && scope.xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expected.Contains(scope.xr.NamespaceURI + ":" + scope.xr.LocalName)) {
						// Reported through the reader, and the loop continues. An unknown
						// attribute does not prevent the known ones from being read.
						scope.xr.AddException(new global::obvaRel.Xsd.UnexpectedAttributeException(scope.xr) {
							XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
							XsdLineNr = 2598
						});
					}
				} while (scope.xr.MoveToNextAttribute());
			}
			// Built with the public constructor, so InitDefaults runs and any attribute that is
			// absent keeps its default (null here).
			scope.o = new aklinikaType();
			// Each known attribute is looked up by name in the empty namespace; a missing
			// attribute leaves the property untouched. The parse runs inside Try with its schema
			// location. Only the text-to-number conversion happens here: "150" parses fine, and
			// only ValidateLs_rozmer later flags it as above 100.
			if (scope.xr.MoveToAttribute("ls_rozmer", "")) scope.xr.Try(() => scope.o.ls_rozmer = global::obvaRel.Xsd.TypeParser.ParseBigInteger(scope.xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2599);
			if (scope.xr.MoveToAttribute("ef", "")) scope.xr.Try(() => scope.o.ef = global::obvaRel.Xsd.TypeParser.ParseBigInteger(scope.xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2604);
			// String attributes are stored verbatim. "yes" is accepted here and rejected only by
			// the matching Validate method.
			if (scope.xr.MoveToAttribute("srd_selhani_anam", "")) scope.xr.Try(() => scope.o.srd_selhani_anam = scope.xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2609);
			if (scope.xr.MoveToAttribute("hypertenze", "")) scope.xr.Try(() => scope.o.hypertenze = scope.xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2614);
			if (scope.xr.MoveToAttribute("diab_mellitus", "")) scope.xr.Try(() => scope.o.diab_mellitus = scope.xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2619);
			// Parsed as a big integer with no digit limit. The two-digit facet is checked later by
			// ValidateDruh_lecby.
			if (scope.xr.MoveToAttribute("druh_lecby", "")) scope.xr.Try(() => scope.o.druh_lecby = global::obvaRel.Xsd.TypeParser.ParseBigInteger(scope.xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2624);
			if (scope.xr.MoveToAttribute("renalni_selh", "")) scope.xr.Try(() => scope.o.renalni_selh = scope.xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2629);
			if (scope.xr.MoveToAttribute("dialyza", "")) scope.xr.Try(() => scope.o.dialyza = scope.xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2634);
			if (scope.xr.MoveToAttribute("neuro_anam", "")) scope.xr.Try(() => scope.o.neuro_anam = scope.xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2639);
			if (scope.xr.MoveToAttribute("ateroskleroza", "")) scope.xr.Try(() => scope.o.ateroskleroza = scope.xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2644);
			if (scope.xr.MoveToAttribute("predablace", "")) scope.xr.Try(() => scope.o.predablace = scope.xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2649);
			// The date is parsed by Date.Parse. Its format rules belong to that type, not to this
			// method.
			if (scope.xr.MoveToAttribute("predablace_d", "")) scope.xr.Try(() => scope.o.predablace_d = global::obvaRel.Xsd.AtomicTypes.Date.Parse(scope.xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd", 2654);
			// Moves back from the last attribute to the element, so IsEmptyElement and Depth below
			// describe the element itself.
			scope.xr.MoveToElement();
			if (!scope.xr.IsEmptyElement) {
				// The element's own depth. The skip loop stops when the reader returns to it.
				var depth = scope.xr.Depth;
				// Called on both branches before content is read, so every path pairs it with the
				// ObjectParsingEnd call below.
				scope.xr.ObjectParsingStart(scope.o);
				// Steps to the first node inside the element.
				scope.xr.Read();
				// This type has no child content, so any node other than the immediate end tag is
				// unexpected.
				if (scope.xr.NodeType != global::System.Xml.XmlNodeType.EndElement) {
					scope.xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(scope.xr) {
						XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
						XsdLineNr = 2598
					});
					// Skips all inner content until the reader is back at the element's depth,
					// which is its end tag. Example: for an element at depth 2 holding
					// <x><y/></x>, it reads x (3), y (4), end of x (3), then stops on the end tag
					// at depth 2. It also stops if Read returns false at end of input.
					while (scope.xr.Read() && scope.xr.Depth != depth) {
					}
				}
			} else scope.xr.ObjectParsingStart(scope.o);
			// Moves past the end tag, or past the self-closing element, so the caller's reader
			// sits on whatever follows.
			scope.xr.Read();
			
			scope.xr.ObjectParsingEnd(scope.o);
			return scope.o;
		}
		/// <summary>
		/// Only inspects the current node and never moves the reader. The caller supplies the
		/// expected name and namespace, because the element name depends on where this type is
		/// used.
		/// </summary>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element;
		}
		#endregion
		#region Validation
		
		
		/// <summary>
		/// Runs every field check in a fixed order. Each check only adds violations to ctx, so one
		/// failure never stops the rest. With calledFromDerived true, OnBeforeValidate and
		/// ctx.Validate are skipped, so a derived Validate can call this one and fire those hooks
		/// only once. path becomes the prefix of every violation location.
		/// </summary>
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateLs_rozmer(ctx, path);
			ValidateEf(ctx, path);
			ValidateSrd_selhani_anam(ctx, path);
			ValidateHypertenze(ctx, path);
			ValidateDiab_mellitus(ctx, path);
			ValidateDruh_lecby(ctx, path);
			ValidateRenalni_selh(ctx, path);
			ValidateDialyza(ctx, path);
			ValidateNeuro_anam(ctx, path);
			ValidateAteroskleroza(ctx, path);
			ValidatePredablace(ctx, path);
			ValidatePredablace_d(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		/// <summary>
		/// Null passes, because the attribute is optional. Each bound is checked on its own and the
		/// range is 0 to 100 inclusive: 150 gives one MaxInclusive violation, -1 gives one
		/// MinInclusive violation, and 0 and 100 give none.
		/// </summary>
		public void ValidateLs_rozmer(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (ls_rozmer != null) {
				if (!(ls_rozmer >= 0)) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ls_rozmer]", "MinInclusive", "0", ls_rozmer, ls_rozmer) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
					XsdLineNr = 2599
				});
				if (!(ls_rozmer <= 100)) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ls_rozmer]", "MaxInclusive", "100", ls_rozmer, ls_rozmer) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
					XsdLineNr = 2599
				});
			}
		}
		public void ValidateEf(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (ef != null) {
				if (!(ef >= 0)) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ef]", "MinInclusive", "0", ef, ef) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
					XsdLineNr = 2604
				});
				if (!(ef <= 100)) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ef]", "MaxInclusive", "100", ef, ef) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
					XsdLineNr = 2604
				});
			}
		}
		/// <summary>
		/// Only the exact strings "0" and "1" pass, compared case- and whitespace-sensitively. "1"
		/// passes, while " 1", "01" and "true" each give one Enumeration violation. Null skips the
		/// check.
		/// </summary>
		public void ValidateSrd_selhani_anam(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (srd_selhani_anam != null) {
				var allowed = new []{"0", "1"};
				if (!allowed.Contains(srd_selhani_anam ?? "")) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@srd_selhani_anam]", "Enumeration", @"new []{""0"", ""1""}", srd_selhani_anam, srd_selhani_anam) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
					XsdLineNr = 2609
				});
			}
		}
		public void ValidateHypertenze(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (hypertenze != null) {
				var allowed = new []{"0", "1"};
				if (!allowed.Contains(hypertenze ?? "")) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@hypertenze]", "Enumeration", @"new []{""0"", ""1""}", hypertenze, hypertenze) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
					XsdLineNr = 2614
				});
			}
		}
		public void ValidateDiab_mellitus(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (diab_mellitus != null) {
				var allowed = new []{"0", "1"};
				if (!allowed.Contains(diab_mellitus ?? "")) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@diab_mellitus]", "Enumeration", @"new []{""0"", ""1""}", diab_mellitus, diab_mellitus) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
					XsdLineNr = 2619
				});
			}
		}
		/// <summary>
		/// Counts digits in the decimal text after removing every non-digit, such as a minus sign.
		/// 99 has 2 digits and passes, -12 becomes "12" and passes, and 100 has 3 digits and fails.
		/// The violation's actual value is the digit count (3), and the last argument carries the
		/// number itself. There is no range check, so negative two-digit values pass.
		/// </summary>
		public void ValidateDruh_lecby(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (druh_lecby != null) {
				if (global::System.Text.RegularExpressions.Regex.Replace(druh_lecby.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@druh_lecby]", "TotalDigits", "2", global::System.Text.RegularExpressions.Regex.Replace(druh_lecby.ToString(), @"\D", string.Empty).Length, druh_lecby) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
					XsdLineNr = 2624
				});
			}
		}
		public void ValidateRenalni_selh(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (renalni_selh != null) {
				var allowed = new []{"0", "1"};
				if (!allowed.Contains(renalni_selh ?? "")) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@renalni_selh]", "Enumeration", @"new []{""0"", ""1""}", renalni_selh, renalni_selh) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
					XsdLineNr = 2629
				});
			}
		}
		public void ValidateDialyza(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (dialyza != null) {
				var allowed = new []{"0", "1"};
				if (!allowed.Contains(dialyza ?? "")) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@dialyza]", "Enumeration", @"new []{""0"", ""1""}", dialyza, dialyza) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
					XsdLineNr = 2634
				});
			}
		}
		public void ValidateNeuro_anam(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (neuro_anam != null) {
				var allowed = new []{"0", "1"};
				if (!allowed.Contains(neuro_anam ?? "")) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@neuro_anam]", "Enumeration", @"new []{""0"", ""1""}", neuro_anam, neuro_anam) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
					XsdLineNr = 2639
				});
			}
		}
		public void ValidateAteroskleroza(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (ateroskleroza != null) {
				var allowed = new []{"0", "1"};
				if (!allowed.Contains(ateroskleroza ?? "")) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@ateroskleroza]", "Enumeration", @"new []{""0"", ""1""}", ateroskleroza, ateroskleroza) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
					XsdLineNr = 2644
				});
			}
		}
		public void ValidatePredablace(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (predablace != null) {
				var allowed = new []{"0", "1"};
				if (!allowed.Contains(predablace ?? "")) ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation(path + "[@predablace]", "Enumeration", @"new []{""0"", ""1""}", predablace, predablace) {
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",
					XsdLineNr = 2649
				});
			}
		}
		public void ValidatePredablace_d(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
			if (predablace_d != null) {
			}
		}
		#endregion
		
		#region BLOCK implementation
		/// <summary>
		/// Plain pass-through property, kept out of XmlSerializer and entity mapping. Serialize,
		/// Deserialize, CopyToAtomic and GetActions never read or write it.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
			get { return block; }
			set { block = value; }
		}
		
		global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType block;
		#endregion
		
		#region IVersioned
		
		
		/// <summary>
		/// Filled lazily by the AccessControl getter. Serialize, Deserialize and CopyToAtomic do
		/// not touch it.
		/// </summary>
		global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			// Creates the object on first read and keeps it, so callers never get null and later
			// reads return the same instance.
			get {
				return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped, global::System.Xml.Serialization.XmlIgnore]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				// Same lazy pattern as AccessControl, but with its own separate instance.
				return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		/// <summary>
		/// Applies one change, chosen by attribute name, through the property setter, so
		/// PropertyChanged fires when the value differs. A null Path becomes "", which matches no
		/// case, and unknown paths are ignored without error. The value comes from _choice_0, using
		/// the member that matches the field type: IntegerValue for the three numbers, DateValue
		/// for predablace_d, and StringValue for the rest.
		/// </summary>
		public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			switch (action.Path ?? "") {
				case "ls_rozmer":
					ls_rozmer = action.Value._choice_0.IntegerValue;
					break;
				case "ef":
					ef = action.Value._choice_0.IntegerValue;
					break;
				case "srd_selhani_anam":
					srd_selhani_anam = action.Value._choice_0.StringValue;
					break;
				case "hypertenze":
					hypertenze = action.Value._choice_0.StringValue;
					break;
				case "diab_mellitus":
					diab_mellitus = action.Value._choice_0.StringValue;
					break;
				case "druh_lecby":
					druh_lecby = action.Value._choice_0.IntegerValue;
					break;
				case "renalni_selh":
					renalni_selh = action.Value._choice_0.StringValue;
					break;
				case "dialyza":
					dialyza = action.Value._choice_0.StringValue;
					break;
				case "neuro_anam":
					neuro_anam = action.Value._choice_0.StringValue;
					break;
				case "ateroskleroza":
					ateroskleroza = action.Value._choice_0.StringValue;
					break;
				case "predablace":
					predablace = action.Value._choice_0.StringValue;
					break;
				case "predablace_d":
					predablace_d = action.Value._choice_0.DateValue;
					break;
			}
		}
		/// <summary>
		/// Untyped entry point. A non-aklinikaType argument makes the cast throw
		/// InvalidCastException, while null passes through and selects the creation branch.
		/// </summary>
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions (global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
return GetActions(ctx, (aklinikaType)newVersion);
		}
		/// <summary>
		/// Compares this (old) with newVersion and emits one update per differing field, in
		/// declaration order; equal fields produce nothing.
		/// </summary>
		public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions (global::obvaRel.Xsd.ActionsContext ctx, aklinikaType newVersion) {
			var actions = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;
			// A null newVersion means this instance is new. The result is a create action followed
			// by a diff from an all-null baseline to this. Example: with only ef = 40 and
			// hypertenze = "1" set, it returns the create action, an update for ef from null to
			// 40, and one for hypertenze from null to "1".
			if (newVersion == null) {
				oldVersion = new aklinikaType(false);
				newVersion = this;
				global::obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
				// Recursion with a non-null newVersion, so it passes through the comparison code
				// exactly once.
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// Lifted != on BigInteger? treats null and null as equal and null versus 0 as
			// different. String fields compare by ordinal value, not by reference.
			if((oldVersion.ls_rozmer != newVersion.ls_rozmer)) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ls_rozmer", oldVersion.ls_rozmer, newVersion.ls_rozmer);
			if((oldVersion.ef != newVersion.ef)) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ef", oldVersion.ef, newVersion.ef);
			if((oldVersion.srd_selhani_anam != newVersion.srd_selhani_anam)) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "srd_selhani_anam", oldVersion.srd_selhani_anam, newVersion.srd_selhani_anam);
			if((oldVersion.hypertenze != newVersion.hypertenze)) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "hypertenze", oldVersion.hypertenze, newVersion.hypertenze);
			if((oldVersion.diab_mellitus != newVersion.diab_mellitus)) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "diab_mellitus", oldVersion.diab_mellitus, newVersion.diab_mellitus);
			if((oldVersion.druh_lecby != newVersion.druh_lecby)) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "druh_lecby", oldVersion.druh_lecby, newVersion.druh_lecby);
			if((oldVersion.renalni_selh != newVersion.renalni_selh)) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "renalni_selh", oldVersion.renalni_selh, newVersion.renalni_selh);
			if((oldVersion.dialyza != newVersion.dialyza)) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "dialyza", oldVersion.dialyza, newVersion.dialyza);
			if((oldVersion.neuro_anam != newVersion.neuro_anam)) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "neuro_anam", oldVersion.neuro_anam, newVersion.neuro_anam);
			if((oldVersion.ateroskleroza != newVersion.ateroskleroza)) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ateroskleroza", oldVersion.ateroskleroza, newVersion.ateroskleroza);
			if((oldVersion.predablace != newVersion.predablace)) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "predablace", oldVersion.predablace, newVersion.predablace);
			if((oldVersion.predablace_d != newVersion.predablace_d)) global::obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "predablace_d", oldVersion.predablace_d, newVersion.predablace_d);
			return actions;
		}
		#endregion
		
		/// <summary>
		/// These bounds are repeated as literals in ValidateLs_rozmer. Changing this metadata alone
		/// does not change what Validate reports.
		/// </summary>
		[global::obvaRel.Util.Field(Label="ls_rozmer", Description="LS rozměr (mm, PLAX) (pouze pro typ výkonu 7 a 8)", MinInclusive=0D, MaxInclusive=100D, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aklinikaType:ls_rozmer", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		      
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ls_rozmer")]
		public global::System.Numerics.BigInteger? ls_rozmer {
			get {
				return _ls_rozmer;
			}
			// Stores the value and notifies only when it differs from the current one. Assigning
			// the same value, including null over null, raises nothing.
			set {
				if (value != _ls_rozmer) {
					_ls_rozmer = value;
					NotifyPropertyChanged("ls_rozmer");
				}
			}
		}
		/// <summary>
		/// Protected, so derived classes can change it without notification. Null means the
		/// attribute is absent, so it is skipped by ToString, ToNode and the validation checks.
		/// </summary>
		protected global::System.Numerics.BigInteger? _ls_rozmer;
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ef")]
		      
		[global::obvaRel.Util.Field(Label="ef", Description="Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)", MinInclusive=0D, MaxInclusive=100D, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aklinikaType:ef", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		public global::System.Numerics.BigInteger? ef {
			get {
				return _ef;
			}
			// Same change-only notification rule as ls_rozmer.
			set {
				if (value != _ef) {
					_ef = value;
					NotifyPropertyChanged("ef");
				}
			}
		}
		protected global::System.Numerics.BigInteger? _ef;
		/// <summary>
		/// XmlAttribute affects only XmlSerializer. This class writes its own XML in Serialize.
		/// </summary>
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="srd_selhani_anam")]
		      
		[global::obvaRel.Util.Field(Label="srd_selhani_anam", Description="Srdeční selhání (povinné pro typ 8)", Enumeration=new[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aklinikaType:srd_selhani_anam", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="srd_selhani_anam")]
		public string srd_selhani_anam {
			get {
				return _srd_selhani_anam;
			}
			set {
				// String comparison is by value, so assigning an equal but separate string does
				// not notify.
				if (value != _srd_selhani_anam) {
					_srd_selhani_anam = value;
					NotifyPropertyChanged("srd_selhani_anam");
				}
			}
		}
		protected string _srd_selhani_anam;
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="hypertenze")]
		      
		[global::obvaRel.Util.Field(Label="hypertenze", Description="Hypertenze (povinné pro typ 4, 5, 6 a 8)", Enumeration=new[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aklinikaType:hypertenze", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="hypertenze")]
		public string hypertenze {
			get {
				return _hypertenze;
			}
			set {
				if (value != _hypertenze) {
					_hypertenze = value;
					NotifyPropertyChanged("hypertenze");
				}
			}
		}
		protected string _hypertenze;
		[global::obvaRel.Util.Field(Label="diab_mellitus", Description="Diabetes mellitus (ano/ne)", Enumeration=new[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aklinikaType:diab_mellitus", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="diab_mellitus")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="diab_mellitus")]
		public string diab_mellitus {
			get {
				return _diab_mellitus;
			}
			set {
				if (value != _diab_mellitus) {
					_diab_mellitus = value;
					NotifyPropertyChanged("diab_mellitus");
				}
			}
		}
		protected string _diab_mellitus;
		/// <summary>
		/// The two-digit limit here matches the hard-coded check in ValidateDruh_lecby; there is no
		/// range metadata.
		/// </summary>
		[global::obvaRel.Util.Field(Label="druh_lecby", Description="Druh léčby, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aklinikaType:druh_lecby", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="druh_lecby")]
		public global::System.Numerics.BigInteger? druh_lecby {
			get {
				return _druh_lecby;
			}
			set {
				if (value != _druh_lecby) {
					_druh_lecby = value;
					NotifyPropertyChanged("druh_lecby");
				}
			}
		}
		protected global::System.Numerics.BigInteger? _druh_lecby;
		[global::obvaRel.Util.Field(Label="renalni_selh", Description="Renální selhání (ano/ne), (Definice ano: stadium CKD 3 - CKD 5 (glomeruální filtrace < 60 ml/min/1,73 m2)", Enumeration=new[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aklinikaType:renalni_selh", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		      
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="renalni_selh")]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="renalni_selh")]
		public string renalni_selh {
			get {
				return _renalni_selh;
			}
			set {
				if (value != _renalni_selh) {
					_renalni_selh = value;
					NotifyPropertyChanged("renalni_selh");
				}
			}
		}
		protected string _renalni_selh;
		[global::obvaRel.Util.Field(Label="dialyza", Description="Dialýza (ano/ne), (Definice ano: pro stadium CKD 5 (end stage, eGFR < 15 ml/min nebo dialýza); ne: pro stadium: CKD 3-4 (eGFR 15-60 ml/min)", Enumeration=new[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aklinikaType:dialyza", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		      
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="dialyza")]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="dialyza")]
		public string dialyza {
			get {
				return _dialyza;
			}
			set {
				if (value != _dialyza) {
					_dialyza = value;
					NotifyPropertyChanged("dialyza");
				}
			}
		}
		protected string _dialyza;
		[global::obvaRel.Util.Field(Label="neuro_anam", Description="Neurologického onemocnění (CMP/TIA) (pouze pro typ 4, 5, 6 a 8)", Enumeration=new[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aklinikaType:neuro_anam", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		      
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="neuro_anam")]
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="neuro_anam")]
		public string neuro_anam {
			get {
				return _neuro_anam;
			}
			set {
				if (value != _neuro_anam) {
					_neuro_anam = value;
					NotifyPropertyChanged("neuro_anam");
				}
			}
		}
		protected string _neuro_anam;
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="ateroskleroza")]
		      
		[global::obvaRel.Util.Field(Label="ateroskleroza", Description="Cévní ateroskleroza (povinné pro typ 8)", Enumeration=new[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aklinikaType:ateroskleroza", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="ateroskleroza")]
		public string ateroskleroza {
			get {
				return _ateroskleroza;
			}
			set {
				if (value != _ateroskleroza) {
					_ateroskleroza = value;
					NotifyPropertyChanged("ateroskleroza");
				}
			}
		}
		protected string _ateroskleroza;
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="predablace")]
		      
		[global::System.Xml.Serialization.XmlAttribute(AttributeName="predablace")]
		[global::obvaRel.Util.Field(Label="predablace", Description="Předchozí chirurgická ablace (pouze pro typ 8)", Enumeration=new[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aklinikaType:predablace", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		public string predablace {
			get {
				return _predablace;
			}
			set {
				if (value != _predablace) {
					_predablace = value;
					NotifyPropertyChanged("predablace");
				}
			}
		}
		protected string _predablace;
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="predablace_d")]
		[global::obvaRel.Util.Field(Label="predablace_d", Description="Datum předchozí chirurgické ablace (pouze pro typ výkonu 8)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aklinikaType:predablace_d", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]
		public global::obvaRel.Xsd.AtomicTypes.Date? predablace_d {
			get {
				return _predablace_d;
			}
			set {
				// Nullable Date comparison: null to null is no change, and null to any date
				// notifies.
				if (value != _predablace_d) {
					_predablace_d = value;
					NotifyPropertyChanged("predablace_d");
				}
			}
		}
		protected global::obvaRel.Xsd.AtomicTypes.Date? _predablace_d;
		
		/// <summary>
		/// Back-reference to an owning object, excluded from XmlSerializer and entity mapping.
		/// CopyToAtomic, GetActions and ToNode do not carry or inspect it.
		/// </summary>
		[global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped, global::System.Xml.Serialization.XmlIgnore]
		[global::obvaRel.Util.Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:aklinikaType:__Parent")]
		// parent
		public object __Parent { get { return parent; } set { parent = value; } }
		object parent;
		#region IClonnable
		/// <summary>
		/// If DestInstances already holds dest, it is returned unchanged, so each destination is
		/// filled at most once per context. Otherwise the fields are copied and then AfterCopy is
		/// called.
		/// </summary>
		public aklinikaType CopyTo (aklinikaType dest, MappingContext ctx) {
			if (!ctx.DestInstances.Add(dest)) return dest;
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Uses a fresh instance, whose InitDefaults values are then overwritten, and a fresh
		/// context. Block, the access-control objects and the parent are not carried over.
		/// </summary>
		public object Clone () {
			return CopyTo(new aklinikaType(), new MappingContext());
		}
		
		/// <summary>
		/// Assigns through the setters, so dest raises PropertyChanged for each field whose value
		/// differs. Every field holds an immutable value, so source and copy share no mutable
		/// state.
		/// </summary>
		public aklinikaType CopyToAtomic (aklinikaType dest) {
			dest.ls_rozmer = this.ls_rozmer;
			dest.ef = this.ef;
			dest.srd_selhani_anam = this.srd_selhani_anam;
			dest.hypertenze = this.hypertenze;
			dest.diab_mellitus = this.diab_mellitus;
			dest.druh_lecby = this.druh_lecby;
			dest.renalni_selh = this.renalni_selh;
			dest.dialyza = this.dialyza;
			dest.neuro_anam = this.neuro_anam;
			dest.ateroskleroza = this.ateroskleroza;
			dest.predablace = this.predablace;
			dest.predablace_d = this.predablace_d;
			return dest;
		}
		#endregion
		/// <summary>
		/// Joins non-empty values with ", " in field order, without names. Nullable numbers and
		/// dates concatenated with "" turn null into "", and strings use ?? "", so absent fields
		/// drop out; an empty string value is dropped too. Example: ef = 40 and hypertenze = "1"
		/// give "40, 1".
		/// </summary>
		public override string ToString() {
			var parts = new []{ls_rozmer + "", ef + "", srd_selhani_anam ?? "", hypertenze ?? "", diab_mellitus ?? "", druh_lecby + "", renalni_selh ?? "", dialyza ?? "", neuro_anam ?? "", ateroskleroza ?? "", predablace ?? "", predablace_d + ""};
			return global::obvaRel.Util.LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}
		#region Tree implementation
		/// <summary>
		/// When no context is given, a new one is created, so a single call works on its own. When
		/// no node is given, one named after the type is created.
		/// </summary>
		public virtual global::obvaRel.Xsd.Node ToNode (global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
			if (ctx == null) ctx = new global::obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new global::obvaRel.Xsd.Node() { Name = "aklinikaType" };
			global::obvaRel.Xsd.Node existing;
			// If this object is already mapped in ctx, its existing children are copied into _n
			// instead of being rebuilt, so an instance reached twice in a graph is expanded only
			// once.
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			// Registered before its children are added, so any later lookup of this instance in
			// the same context finds it.
			ctx.AddNode(this, _n);
			// Each non-null field becomes one child node, with text in Value and the typed value
			// in ValueObj. MinOccurs 0 and MaxOccurs 1 describe an optional single attribute, and
			// null fields add no child.
			if (ls_rozmer != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "ls_rozmer", Label = @"ls_rozmer", Description = @"LS rozměr (mm, PLAX) (pouze pro typ výkonu 7 a 8)", Value = ls_rozmer + "", ValueObj = ls_rozmer, MinOccurs = 0, MaxOccurs = 1});
			if (ef != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "ef", Label = @"ef", Description = @"Ejekční frakce LK [%] (pro typy výkonů 4, 5, 7 a 8)", Value = ef + "", ValueObj = ef, MinOccurs = 0, MaxOccurs = 1});
			if (srd_selhani_anam != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "srd_selhani_anam", Label = @"srd_selhani_anam", Description = @"Srdeční selhání (povinné pro typ 8)", Value = srd_selhani_anam ?? "", ValueObj = srd_selhani_anam, MinOccurs = 0, MaxOccurs = 1});
			if (hypertenze != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "hypertenze", Label = @"hypertenze", Description = @"Hypertenze (povinné pro typ 4, 5, 6 a 8)", Value = hypertenze ?? "", ValueObj = hypertenze, MinOccurs = 0, MaxOccurs = 1});
			if (diab_mellitus != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "diab_mellitus", Label = @"diab_mellitus", Description = @"Diabetes mellitus (ano/ne)", Value = diab_mellitus ?? "", ValueObj = diab_mellitus, MinOccurs = 0, MaxOccurs = 1});
			if (druh_lecby != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "druh_lecby", Label = @"druh_lecby", Description = @"Druh léčby, dle číselníku", Value = druh_lecby + "", ValueObj = druh_lecby, MinOccurs = 0, MaxOccurs = 1});
			if (renalni_selh != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "renalni_selh", Label = @"renalni_selh", Description = @"Renální selhání (ano/ne), (Definice ano: stadium CKD 3 - CKD 5 (glomeruální filtrace < 60 ml/min/1,73 m2)", Value = renalni_selh ?? "", ValueObj = renalni_selh, MinOccurs = 0, MaxOccurs = 1});
			if (dialyza != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "dialyza", Label = @"dialyza", Description = @"Dialýza (ano/ne), (Definice ano: pro stadium CKD 5 (end stage, eGFR < 15 ml/min nebo dialýza); ne: pro stadium: CKD 3-4 (eGFR 15-60 ml/min)", Value = dialyza ?? "", ValueObj = dialyza, MinOccurs = 0, MaxOccurs = 1});
			if (neuro_anam != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "neuro_anam", Label = @"neuro_anam", Description = @"Neurologického onemocnění (CMP/TIA) (pouze pro typ 4, 5, 6 a 8)", Value = neuro_anam ?? "", ValueObj = neuro_anam, MinOccurs = 0, MaxOccurs = 1});
			if (ateroskleroza != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "ateroskleroza", Label = @"ateroskleroza", Description = @"Cévní ateroskleroza (povinné pro typ 8)", Value = ateroskleroza ?? "", ValueObj = ateroskleroza, MinOccurs = 0, MaxOccurs = 1});
			if (predablace != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "predablace", Label = @"predablace", Description = @"Předchozí chirurgická ablace (pouze pro typ 8)", Value = predablace ?? "", ValueObj = predablace, MinOccurs = 0, MaxOccurs = 1});
			if (predablace_d != null) _n.Add(new global::obvaRel.Xsd.Node() { Name = "predablace_d", Label = @"predablace_d", Description = @"Datum předchozí chirurgické ablace (pouze pro typ výkonu 8)", Value = predablace_d + "", ValueObj = predablace_d, MinOccurs = 0, MaxOccurs = 1});
{
				// Points the node back at this object, so code holding the node can reach the
				// instance it came from.
				_n.ValueObj = this;
				return _n;
			}
		}
		#endregion
		/// <summary>
		/// Holds the reader and the object being built, so the Try lambdas in Deserialize all
		/// capture one shared object.
		/// </summary>
		private sealed class DeserializeScope {
			public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.aklinikaType o;
			public global::obvaRel.Xsd.XmlReaderEx xr;
}
	}
}
