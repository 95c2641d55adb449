/*
 * Maps one XML element type of ten attributes (integers as nullable BigInteger, two decimals) to a
 * change-notifying object and back. Deserialize reads the attributes through XmlReaderEx and
 * records problems on the reader instead of throwing, while Serialize writes them back as
 * attributes. Validate runs one check per field and reports the schema limits as violations on a
 * ValidationContext. GetActions turns the differences between two versions into document actions
 * keyed by field name, and ProcessDocumentAction applies such an action back by the same name.
 * CopyTo, Clone, ToString and ToNode give copies, a readable summary and a tree view of the same
 * ten fields.
 */
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod
{
    #pragma warning disable 1591
    /// <summary>
	/// Type of element: nrrodnType
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name="nrrodnType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod")]
	[obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodnType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
	public class nrrodnType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodnType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
	{
		/// <summary>
		/// Runs InitDefaults, which is empty here, so every field starts as null unless a derived
		/// type overrides it.
		/// </summary>
		public nrrodnType() {
			
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults entirely. GetActions relies on this to build a blank
		/// baseline that no override can prefill.
		/// </summary>
		public nrrodnType(
				bool initDefaults) {
			
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Virtual hook for setting initial values. Both constructors call it unless false is
		/// passed, so an override runs before the derived constructor body.
		/// </summary>
		public virtual void InitDefaults() {
		}
		//---
		
		#pragma warning disable 67 // does not use all event handlers
		/// <summary>
		/// A PropertyChangedEvent occurs whenever a property
		/// gets a new value.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore 67
	
		/// <summary>
		/// Raises the PropertyChanged event (System.ComponentModel.PropertyChangedEventArgs)
		///  for the named property and notifies the tree listener.
		/// 
		/// Note that the name of the property is passed to this method by using the
		///  [CallerMemberName] attribute and C# 5.
		/// </summary>
		/// <param name="propertyName"></param>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			// Exceptions thrown by subscribers are caught and written to the trace. A failing
			// handler therefore cannot abort the property setter that raised the event.
			try {
				// Handlers are only invoked when at least one is attached. Without this check the
				// invocation would throw NullReferenceException.
				if (PropertyChanged != null)
					this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			} catch (Exception ex) {
				// The exception is only traced, not rethrown, so callers never learn that a
				// handler failed.
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			// Runs outside the try block, after the event. The tree listener is notified even when
			// a handler threw, and any exception from NotifyListener itself reaches the setter's
			// caller.
			this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
		}
		//---
		
		/// <summary>
		/// Serializes the node to the XmlWriter in attribute mode.
		/// </summary>
		/// <param name="xw">System.Xml.XmlWriter</param>
		public virtual void Serialize(
				System.Xml.XmlWriter xw) {
			
			// Each integer field goes through XmlConvertAtomic.ToString into an attribute with no
			// namespace. The attribute names here must match the ones Deserialize looks for, or
			// the values will not survive a round trip.
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.rpord), "rpord", "");
			// Same conversion and empty namespace as the first attribute.
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.rvagin), "rvagin", "");
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.rpohl), "rpohl", "");
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.rvit), "rvit", "");
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.rhmot), "rhmot", "");
			// The three score fields follow the same pattern as the fields above.
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.rapgar1), "rapgar1", "");
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.rapgar5), "rapgar5", "");
			xw.WriteAttribute(AtomicTypes.XmlConvertAtomic.ToString(this.rapgar10), "rapgar10", "");
			// The two decimal fields are passed to WriteAttribute directly, without
			// XmlConvertAtomic. How a null value is written depends on that overload.
			xw.WriteAttribute(rph, "rph", "");
			xw.WriteAttribute(rlaktat, "rlaktat", "");
		}
		//---
		
		/// <summary>
		/// Serializes the object as a nrrodnType element.
		/// </summary>
		public virtual void SerializeAsElement(
				System.Xml.XmlWriter xw) {
			
			// Opens the element in the namespace that the DataContract attribute declares, writes
			// the attributes, then closes it. Attributes must be written before any child content,
			// which is why Serialize comes between start and end.
			xw.WriteStartElement("nrrodnType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		//---
		
		/// <summary>
		/// Creates nrrodnType object from its XML Representation.
		/// </summary>
		public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodnType Deserialize(
				obvaRel.Xsd.XmlReaderEx xr) {
			
			// Uses the defaulting constructor, so an attribute missing from the XML leaves its
			// field at whatever InitDefaults set, which here is null.
			nrrodnType o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodnType();
			// First pass over all attributes only reports unknown ones. The values are read in a
			// second pass below.
			if (xr.MoveToFirstAttribute()) {
				// Keys have the form namespace + ":" + local name. Unqualified attributes have an
				// empty NamespaceURI, so rpord becomes ":rpord", while a prefixed rpord in some
				// namespace "urn:a" becomes "urn:a:rpord" and is reported.
				HashSet<string> ns = new HashSet<string> { ":rpord", ":rvagin", ":rpohl", ":rvit", ":rhmot", ":rapgar1", ":rapgar5", ":rapgar10", ":rph", ":rlaktat" };
				do {
					// Namespace declarations (the xmlns namespace) and xsi attributes are always
					// allowed. Anything else outside the set is recorded on the reader as
					// UnexpectedAttributeException, and reading continues.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !ns.Contains(xr.NamespaceURI + ":" + xr.LocalName)) {
						xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) {
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
							XsdLineNr = 488
						});
					}
				} while (xr.MoveToNextAttribute());
			}
			// Each value is read only if the unqualified attribute exists. Parsing runs inside
			// xr.Try, which receives the schema location, so a malformed number is reported
			// through the reader instead of ending deserialization. The integer fields use
			// TypeParser.ParseBigInteger.
			if (xr.MoveToAttribute("rpord", "")) xr.Try(() => o.rpord = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", 489);
			if (xr.MoveToAttribute("rvagin", "")) xr.Try(() => o.rvagin = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", 494);
			if (xr.MoveToAttribute("rpohl", "")) xr.Try(() => o.rpohl = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", 500);
			if (xr.MoveToAttribute("rvit", "")) xr.Try(() => o.rvit = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", 506);
			if (xr.MoveToAttribute("rhmot", "")) xr.Try(() => o.rhmot = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", 512);
			if (xr.MoveToAttribute("rapgar1", "")) xr.Try(() => o.rapgar1 = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", 517);
			if (xr.MoveToAttribute("rapgar5", "")) xr.Try(() => o.rapgar5 = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", 522);
			if (xr.MoveToAttribute("rapgar10", "")) xr.Try(() => o.rapgar10 = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", 527);
			// The decimal fields use XmlConvert.ToDecimal. It expects the invariant XML form, such
			// as "7.25", and does not depend on the current culture.
			if (xr.MoveToAttribute("rph", "")) xr.Try(() => o.rph = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", 532);
			if (xr.MoveToAttribute("rlaktat", "")) xr.Try(() => o.rlaktat = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd", 537);
			// Moves back from the last attribute to the element node. IsEmptyElement is only
			// meaningful on the element itself.
			xr.MoveToElement();
			// A self-closing element has no end tag to consume. The other branch handles a start
			// tag that is followed by content or by an end tag.
			if (!xr.IsEmptyElement) {
				// Remembers the element's depth. Its end tag is at the same depth, which gives the
				// skip loop below its stopping point.
				int d1 = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps past the start tag. For a valid element such as <nrrodnType
				// ...></nrrodnType> this lands directly on the end tag.
				xr.Read();
				// The type has no child content, so any node other than the end tag is reported as
				// UnexpectedNodeException. The loop then skips everything until the reader is back
				// at the element's depth, on its end tag.
				if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement)) {
					xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 488
					});
					while (xr.Read() && xr.Depth != d1);
				}
			} else xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, so the caller's reader is positioned on
			// the next sibling. The order ObjectParsingStart, Read, ObjectParsingEnd is the same
			// in both branches.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		//---
		
		/// <summary>
		/// Whether the element can be deserialized from the Reader
		/// </summary>
		/// <param name="xr">System.Xml.XmlReader</param>
		/// <param name="localName">Name of the local.</param>
		/// <param name="ns">The ns.</param>
		public static bool CanDeserialize(
				obvaRel.Xsd.XmlReaderEx xr,
				string localName,
				string ns) {
			
			// Checks the node type as well as the name, so an end tag with the same name and
			// namespace is rejected. Callers use this to pick a deserializer while the reader is
			// on a start tag.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
		}
		//---
		
		/// <summary>
		/// Validates this instance with default rules.
		/// </summary>
		/// <param name="calledFromDerived">true if called from derived class <b>Validate</b> methods.</param>
		public virtual void Validate(
				obvaRel.Xsd.ValidationContext ctx,
				string path = null,
				bool anonymous = true,
				bool calledFromDerived = false,
				int? index = 0) {
			
			// The context hooks run only for a top-level call. A derived class passes
			// calledFromDerived = true so that it alone brackets the checks with OnBeforeValidate
			// and Validate.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// Each field check adds violations to ctx and never throws, so all ten run and every
			// problem is collected in one pass. The path argument prefixes each violation's
			// attribute path.
			ValidateRpord(ctx, path);
			ValidateRvagin(ctx, path);
			ValidateRpohl(ctx, path);
			ValidateRvit(ctx, path);
			ValidateRhmot(ctx, path);
			ValidateRapgar1(ctx, path);
			ValidateRapgar5(ctx, path);
			ValidateRapgar10(ctx, path);
			ValidateRph(ctx, path);
			ValidateRlaktat(ctx, path);
			// Called after all field checks, so the context sees this object once its field
			// violations have been recorded.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		//---
		
		/// <summary>
		/// Validates rpord with default rules.
		/// </summary>
		public void ValidateRpord(
				obvaRel.Xsd.ValidationContext ctx,
				string path = null) {
			
			// A null rpord is reported as a Required violation. The digit-count check runs only
			// when a value is present.
			if (rpord != null) {
				// Digits are counted by stripping every non-digit from the string form. For
				// example -123 becomes "123", three digits, which exceeds 2 and is reported as
				// TotalDigits, while 99 passes. The sign is never counted.
				if (System.Text.RegularExpressions.Regex.Replace(rpord.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rpord" + "]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(rpord.ToString(), @"\D", string.Empty).Length, rpord) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 489
				});
			
			} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rpord" + "]", "Required", null, null, null) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 489
			});
		}
		//---
		
		/// <summary>
		/// Validates rvagin with default rules.
		/// </summary>
		public void ValidateRvagin(
				obvaRel.Xsd.ValidationContext ctx,
				string path = null) {
			
			// Unlike rpord, a null rvagin is accepted silently. Only the two-digit limit is
			// checked when a value is present.
			if (rvagin != null) {
				if (System.Text.RegularExpressions.Regex.Replace(rvagin.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rvagin" + "]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(rvagin.ToString(), @"\D", string.Empty).Length, rvagin) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 494
				});
			}
		}
		//---
		
		/// <summary>
		/// Validates rpohl with default rules.
		/// </summary>
		public void ValidateRpohl(
				obvaRel.Xsd.ValidationContext ctx,
				string path = null) {
			
			// Same rules as rpord: a null is reported as Required, and a value is limited to two
			// digits.
			if (rpohl != null) {
				if (System.Text.RegularExpressions.Regex.Replace(rpohl.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rpohl" + "]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(rpohl.ToString(), @"\D", string.Empty).Length, rpohl) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 500
				});
			
			} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rpohl" + "]", "Required", null, null, null) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 500
			});
		}
		//---
		
		/// <summary>
		/// Validates rvit with default rules.
		/// </summary>
		public void ValidateRvit(
				obvaRel.Xsd.ValidationContext ctx,
				string path = null) {
			
			// Same required check and two-digit limit as rpohl.
			if (rvit != null) {
				if (System.Text.RegularExpressions.Regex.Replace(rvit.ToString(), @"\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rvit" + "]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(rvit.ToString(), @"\D", string.Empty).Length, rvit) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 506
				});
			
			} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rvit" + "]", "Required", null, null, null) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 506
			});
		}
		//---
		
		/// <summary>
		/// Validates rhmot with default rules.
		/// </summary>
		public void ValidateRhmot(
				obvaRel.Xsd.ValidationContext ctx,
				string path = null) {
			
			// Null is allowed. A present value must lie in 300..8000 inclusive.
			if (rhmot != null) {
				// The lower and upper checks are independent. For example, 250 produces only a
				// MinInclusive violation and 9000 only a MaxInclusive one.
				if (!(rhmot >= new System.Numerics.BigInteger(300))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rhmot" + "]", "MinInclusive", "300", rhmot, rhmot) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 512
				});
				// Upper bound: 8000 itself passes and 8001 is reported.
				if (!(rhmot <= new System.Numerics.BigInteger(8000))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rhmot" + "]", "MaxInclusive", "8000", rhmot, rhmot) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 512
				});
			}
		}
		//---
		
		/// <summary>
		/// Validates rapgar1 with default rules.
		/// </summary>
		public void ValidateRapgar1(
				obvaRel.Xsd.ValidationContext ctx,
				string path = null) {
			
			// Null is allowed. A present value must lie in 0..10 inclusive.
			if (rapgar1 != null) {
				// Negative values fail this lower bound. For example, -1 produces one MinInclusive
				// violation.
				if (!(rapgar1 >= new System.Numerics.BigInteger(0))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rapgar1" + "]", "MinInclusive", "0", rapgar1, rapgar1) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 517
				});
				// 10 passes and 11 is reported as MaxInclusive.
				if (!(rapgar1 <= new System.Numerics.BigInteger(10))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rapgar1" + "]", "MaxInclusive", "10", rapgar1, rapgar1) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 517
				});
			}
		}
		//---
		
		/// <summary>
		/// Validates rapgar5 with default rules.
		/// </summary>
		public void ValidateRapgar5(
				obvaRel.Xsd.ValidationContext ctx,
				string path = null) {
			
			// Same 0..10 inclusive range as rapgar1, and null is allowed.
			if (rapgar5 != null) {
				if (!(rapgar5 >= new System.Numerics.BigInteger(0))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rapgar5" + "]", "MinInclusive", "0", rapgar5, rapgar5) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 522
				});
				// 11 and above are reported as MaxInclusive.
				if (!(rapgar5 <= new System.Numerics.BigInteger(10))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rapgar5" + "]", "MaxInclusive", "10", rapgar5, rapgar5) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 522
				});
			}
		}
		//---
		
		/// <summary>
		/// Validates rapgar10 with default rules.
		/// </summary>
		public void ValidateRapgar10(
				obvaRel.Xsd.ValidationContext ctx,
				string path = null) {
			
			// Same 0..10 inclusive range as the other two score fields, and null is allowed.
			if (rapgar10 != null) {
				if (!(rapgar10 >= new System.Numerics.BigInteger(0))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rapgar10" + "]", "MinInclusive", "0", rapgar10, rapgar10) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 527
				});
				// 11 and above are reported as MaxInclusive.
				if (!(rapgar10 <= new System.Numerics.BigInteger(10))) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rapgar10" + "]", "MaxInclusive", "10", rapgar10, rapgar10) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 527
				});
			}
		}
		//---
		
		/// <summary>
		/// Validates rph with default rules.
		/// </summary>
		public void ValidateRph(
				obvaRel.Xsd.ValidationContext ctx,
				string path = null) {
			
			// Null is allowed. A present value gets four independent checks, so one value can
			// produce several violations.
			if (rph != null) {
				// The digit count includes fraction digits and any trailing zeros kept by the
				// decimal's scale. For example, 7.25 gives "725", three digits, and passes, while
				// 7.250 gives four and is reported.
				if (System.Text.RegularExpressions.Regex.Replace(rph.ToString(), @"\D", string.Empty).Length > 3) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rph" + "]", "TotalDigits", "3", System.Text.RegularExpressions.Regex.Replace(rph.ToString(), @"\D", string.Empty).Length, rph) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 532
				});
				// Counting fraction digits is left to TypeUtil.GetFractionalDigits. More than 2 is
				// reported as FractionDigits.
				if (obvaRel.Util.TypeUtil.GetFractionalDigits(rph) > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rph" + "]", "FractionDigits", "2", obvaRel.Util.TypeUtil.GetFractionalDigits(rph), rph) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 532
				});
				// The upper bound is exclusive, so 10 itself is reported and 9.99 passes.
				if (!(rph < 10M) || rph == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rph" + "]", "MaxExclusive", "10", rph, rph) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 532
				});
				// The lower bound is exclusive, so -10 is reported and -9.99 passes.
				if (!(rph > -10M) || rph == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rph" + "]", "MinExclusive", "-10", rph, rph) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 532
				});
			}
		}
		//---
		
		/// <summary>
		/// Validates rlaktat with default rules.
		/// </summary>
		public void ValidateRlaktat(
				obvaRel.Xsd.ValidationContext ctx,
				string path = null) {
			
			// Null is allowed. A present value gets the same four kinds of check as rph, with
			// wider limits.
			if (rlaktat != null) {
				// Up to four digits in total. For example, 999.9 gives "9999" and passes, while
				// 1000.0 gives five digits and is reported.
				if (System.Text.RegularExpressions.Regex.Replace(rlaktat.ToString(), @"\D", string.Empty).Length > 4) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rlaktat" + "]", "TotalDigits", "4", System.Text.RegularExpressions.Regex.Replace(rlaktat.ToString(), @"\D", string.Empty).Length, rlaktat) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 537
				});
				// At most one fraction digit, as reported by TypeUtil.GetFractionalDigits.
				if (obvaRel.Util.TypeUtil.GetFractionalDigits(rlaktat) > 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rlaktat" + "]", "FractionDigits", "1", obvaRel.Util.TypeUtil.GetFractionalDigits(rlaktat), rlaktat) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 537
				});
				// The upper bound is exclusive, so 1000 is reported and 999.9 passes.
				if (!(rlaktat < 1000M) || rlaktat == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rlaktat" + "]", "MaxExclusive", "1000", rlaktat, rlaktat) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 537
				});
				// The lower bound is exclusive, so -1000 is reported and -999.9 passes.
				if (!(rlaktat > -1000M) || rlaktat == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@" + "rlaktat" + "]", "MinExclusive", "-1000", rlaktat, rlaktat) {
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrrod-4.02.01.xsd",
						XsdLineNr = 537
				});
			}
		}
				
		/// <summary>
		/// Plain backing field for Block. It is not serialized, compared, copied or validated by
		/// any method of this type.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;

		/// <summary>
		/// Plain get and set with no change notification, unlike the ten data properties.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]		
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
			get {
				return _block;
			}
			set {
				_block = value;
			}
		}
		//---
		
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		
		/// <summary>
		/// Backing field for AccessControlPrev. It stays null until the getter first reads it.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
		/// <summary>
		/// Created lazily on first read, so the getter never returns null. There is no setter, and
		/// Clone does not copy the instance.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			get {
				return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		
		/// <summary>
		/// Same lazy creation as AccessControl, but it holds a separate instance.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get {
				return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
			}
		}
		
		/// <summary>
		/// Applies one action by matching action.Path letter by letter against the ten field names.
		/// A null path becomes "" and, like any unknown path, changes nothing and raises no error.
		/// Assignments go through the setters, so a changed value raises PropertyChanged.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
			// Coalescing to "" lets the length checks below run without a null test.
			var path = action.Path ?? "";
			// Every field name starts with 'r', so other paths are rejected here. The next
			// character chooses among the branches.
			if (path.Length >= 1 && path[0] == 'r') {
				// The 'p' branch covers rpord, rpohl and rph. The third character separates
				// "po..." from "ph".
				if (path.Length >= 2 && path[1] == 'p') {
					// rpord, rpohl and rvit take IntegerValue.Value, so an action without an
					// integer value throws InvalidOperationException for those three. The other
					// integer fields accept null.
					if (path.Length >= 3 && path[2] == 'o') {
						// Both rpord and rpohl have length 5 and differ only in their last two
						// letters.
						if (path.Length == 5 && path[3] == 'r' && path[4] == 'd')
							this.rpord = action.Value._choice_0.IntegerValue.Value;
						else if (path.Length == 5 && path[3] == 'h' && path[4] == 'l')
							this.rpohl = action.Value._choice_0.IntegerValue.Value;
					} else if (path.Length == 3 && path[2] == 'h')
						this.rph = action.Value._choice_0.DecimalValue;
				} else if (path.Length >= 2 && path[1] == 'v') {
					// The 'v' branch covers rvagin (length 6) and rvit (length 4). Both the length
					// and every letter must match.
					if (path.Length == 6 && path[2] == 'a' && path[3] == 'g' && path[4] == 'i' && path[5] == 'n')
						this.rvagin = action.Value._choice_0.IntegerValue;
					else if (path.Length == 4 && path[2] == 'i' && path[3] == 't')
						this.rvit = action.Value._choice_0.IntegerValue.Value;
				} else if (path.Length == 5 && path[1] == 'h' && path[2] == 'm' && path[3] == 'o' && path[4] == 't')
					this.rhmot = action.Value._choice_0.IntegerValue;
				else if (path.Length >= 6 && path[1] == 'a' && path[2] == 'p' && path[3] == 'g' && path[4] == 'a' && path[5] == 'r') {
					// Worked example: for "rapgar10" the prefix "rapgar" matches, path[6] is '1',
					// and a length of 8 with '0' at index 7 selects rapgar10. A length of 7
					// selects rapgar1, and '5' selects rapgar5.
					if (path.Length >= 7 && path[6] == '1') {
						// Exact length 7 means the path ends after "rapgar1".
						if (path.Length == 7)
							this.rapgar1 = action.Value._choice_0.IntegerValue;
						else if (path.Length == 8 && path[7] == '0')
							this.rapgar10 = action.Value._choice_0.IntegerValue;
					} else if (path.Length == 7 && path[6] == '5')
						this.rapgar5 = action.Value._choice_0.IntegerValue;
				} else if (path.Length == 7 && path[1] == 'l' && path[2] == 'a' && path[3] == 'k' && path[4] == 't' && path[5] == 'a' && path[6] == 't')
					this.rlaktat = action.Value._choice_0.DecimalValue;
			}
		}
		
		/// <summary>
		/// Non-generic entry point that casts to this type. An object of another type throws
		/// InvalidCastException, and null passes through as a creation.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) { return GetActions(ctx, (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodnType) newVersion); }
		
		/// <summary>
		/// Builds the actions that turn this object into newVersion, one update per field whose
		/// value differs. The field names used are exactly the paths ProcessDocumentAction accepts.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodnType newVersion) {
			// Holds the actions in the order the fields are compared below.
			var list = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			// In a normal call this object is the old side and the argument is the new one.
			var oldVersion = this;
			// A null newVersion means this object is treated as new. The method emits a create
			// action, then diffs a blank instance against this one.
			if (newVersion == null) {
				// Built with false so that no InitDefaults override can prefill the baseline. As a
				// result, every non-null field of this object yields an update from null.
				oldVersion = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodnType(false);
				newVersion = this;
				list.AddCreateAction(this);
				// The recursive call gets a non-null newVersion, so it goes straight to the field
				// comparisons and does not recurse again.
				list.AddRange(oldVersion.GetActions(ctx, newVersion));
				return list;
			}
			
			// Lifted nullable inequality: null against null counts as equal, and null against 5 as
			// different, so clearing a field also produces an update.
			if (oldVersion.rpord != newVersion.rpord) list.AddUpdate("rpord", oldVersion.rpord, newVersion.rpord);
			if (oldVersion.rvagin != newVersion.rvagin) list.AddUpdate("rvagin", oldVersion.rvagin, newVersion.rvagin);
			if (oldVersion.rpohl != newVersion.rpohl) list.AddUpdate("rpohl", oldVersion.rpohl, newVersion.rpohl);
			if (oldVersion.rvit != newVersion.rvit) list.AddUpdate("rvit", oldVersion.rvit, newVersion.rvit);
			if (oldVersion.rhmot != newVersion.rhmot) list.AddUpdate("rhmot", oldVersion.rhmot, newVersion.rhmot);
			if (oldVersion.rapgar1 != newVersion.rapgar1) list.AddUpdate("rapgar1", oldVersion.rapgar1, newVersion.rapgar1);
			if (oldVersion.rapgar5 != newVersion.rapgar5) list.AddUpdate("rapgar5", oldVersion.rapgar5, newVersion.rapgar5);
			if (oldVersion.rapgar10 != newVersion.rapgar10) list.AddUpdate("rapgar10", oldVersion.rapgar10, newVersion.rapgar10);
			if (oldVersion.rph != newVersion.rph) list.AddUpdate("rph", oldVersion.rph, newVersion.rph);
			if (oldVersion.rlaktat != newVersion.rlaktat) list.AddUpdate("rlaktat", oldVersion.rlaktat, newVersion.rlaktat);
			
			// Returns an empty list when the two versions match on all ten fields.
			return list;
		}
		
		/// <summary>
		/// Backing field for rpord. Validation reports it as Required when it is null.
		/// </summary>
		protected System.Nullable<System.Numerics.BigInteger> _rpord;
		
		[obvaRel.Util.FieldAttribute(Label="rpord", Description="*Pořadí", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodnType:rpord", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="rpord")]
		public System.Nullable<System.Numerics.BigInteger> rpord
		{
			// Returns the stored value. Deserialize, CopyToAtomic and ProcessDocumentAction all go
			// through the setter rather than this field.
			get {
				return this._rpord;
			}
			set {
				// Assigning an equal value, including null over null, raises no event. Only a real
				// change notifies.
				if (this._rpord != value) {
					this._rpord = value;
					NotifyPropertyChanged("rpord");
				}
			}
		}
		
		/// <summary>
		/// Optional field. A null value is valid and is omitted from ToNode.
		/// </summary>
		protected System.Nullable<System.Numerics.BigInteger> _rvagin;
		
		[System.Runtime.Serialization.DataMemberAttribute(Name="rvagin")]
		[obvaRel.Util.FieldAttribute(Label="rvagin", Description="*Ukončení vaginálním porodem dle číselníku UkonceniVaginalne ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodnType:rvagin", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
		public System.Nullable<System.Numerics.BigInteger> rvagin
		{
			get {
				return this._rvagin;
			}
			set {
				// Same notify-only-on-change rule as rpord.
				if (this._rvagin != value) {
					this._rvagin = value;
					NotifyPropertyChanged("rvagin");
				}
			}
		}
		
		/// <summary>
		/// Required field, validated like rpord.
		/// </summary>
		protected System.Nullable<System.Numerics.BigInteger> _rpohl;
		
		[obvaRel.Util.FieldAttribute(Label="rpohl", Description="*Pohlaví dle číselníku Pohlavi, skupina platnosti 02 ", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodnType:rpohl", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="rpohl")]
		public System.Nullable<System.Numerics.BigInteger> rpohl
		{
			get {
				return this._rpohl;
			}
			set {
				// Same notify-only-on-change rule.
				if (this._rpohl != value) {
					this._rpohl = value;
					NotifyPropertyChanged("rpohl");
				}
			}
		}
		
		/// <summary>
		/// Required field, validated like rpord.
		/// </summary>
		protected System.Nullable<System.Numerics.BigInteger> _rvit;
		
		[obvaRel.Util.FieldAttribute(Label="rvit", Description="*Vitalita dle číselníku Vitalita ", TotalDigits=2, Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodnType:rvit", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="rvit")]
		public System.Nullable<System.Numerics.BigInteger> rvit
		{
			get {
				return this._rvit;
			}
			set {
				// Same notify-only-on-change rule.
				if (this._rvit != value) {
					this._rvit = value;
					NotifyPropertyChanged("rvit");
				}
			}
		}
		
		/// <summary>
		/// Optional integer whose validation range is 300..8000.
		/// </summary>
		protected System.Nullable<System.Numerics.BigInteger> _rhmot;
		
		[System.Runtime.Serialization.DataMemberAttribute(Name="rhmot")]
		[obvaRel.Util.FieldAttribute(Label="rhmot", Description="Porodní hmotnost (g)", MinInclusive=300, MaxInclusive=8000, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodnType:rhmot", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
		public System.Nullable<System.Numerics.BigInteger> rhmot
		{
			get {
				return this._rhmot;
			}
			set {
				// Same notify-only-on-change rule.
				if (this._rhmot != value) {
					this._rhmot = value;
					NotifyPropertyChanged("rhmot");
				}
			}
		}
		
		/// <summary>
		/// Optional integer whose validation range is 0..10.
		/// </summary>
		protected System.Nullable<System.Numerics.BigInteger> _rapgar1;
		
		[System.Runtime.Serialization.DataMemberAttribute(Name="rapgar1")]
		[obvaRel.Util.FieldAttribute(Label="rapgar1", Description="Součet apgarového skóre za 1. minutu", MinInclusive=0, MaxInclusive=10, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodnType:rapgar1", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
		public System.Nullable<System.Numerics.BigInteger> rapgar1
		{
			get {
				return this._rapgar1;
			}
			set {
				// Same notify-only-on-change rule.
				if (this._rapgar1 != value) {
					this._rapgar1 = value;
					NotifyPropertyChanged("rapgar1");
				}
			}
		}
		
		/// <summary>
		/// Optional integer whose validation range is 0..10.
		/// </summary>
		protected System.Nullable<System.Numerics.BigInteger> _rapgar5;
		
		[obvaRel.Util.FieldAttribute(Label="rapgar5", Description="Součet apgarového skóre za 5. minutu", MinInclusive=0, MaxInclusive=10, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodnType:rapgar5", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="rapgar5")]
		public System.Nullable<System.Numerics.BigInteger> rapgar5
		{
			get {
				return this._rapgar5;
			}
			set {
				// Same notify-only-on-change rule.
				if (this._rapgar5 != value) {
					this._rapgar5 = value;
					NotifyPropertyChanged("rapgar5");
				}
			}
		}
		
		/// <summary>
		/// Optional integer whose validation range is 0..10.
		/// </summary>
		protected System.Nullable<System.Numerics.BigInteger> _rapgar10;
		
		[obvaRel.Util.FieldAttribute(Label="rapgar10", Description="Součet apgarového skóre za 10. minutu", MinInclusive=0, MaxInclusive=10, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodnType:rapgar10", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="rapgar10")]
		public System.Nullable<System.Numerics.BigInteger> rapgar10
		{
			get {
				return this._rapgar10;
			}
			set {
				// Same notify-only-on-change rule.
				if (this._rapgar10 != value) {
					this._rapgar10 = value;
					NotifyPropertyChanged("rapgar10");
				}
			}
		}
		
		/// <summary>
		/// Optional decimal. Validation allows at most 3 total digits and 2 fraction digits, and
		/// keeps the value strictly between -10 and 10.
		/// </summary>
		protected System.Nullable<decimal> _rph;
		
		[System.Runtime.Serialization.DataMemberAttribute(Name="rph")]
		[obvaRel.Util.FieldAttribute(Label="rph", Description="Arteriálni pH - koncentrace vodíkových iontů", TotalDigits=3, FractionDigits=2, MaxExclusive=10, MinExclusive=-10, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodnType:rph", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
		public System.Nullable<decimal> rph
		{
			get {
				return this._rph;
			}
			set {
				// Decimal equality ignores scale, so replacing 7.2 with 7.20 counts as unchanged
				// and raises no event.
				if (this._rph != value) {
					this._rph = value;
					NotifyPropertyChanged("rph");
				}
			}
		}
		
		/// <summary>
		/// Optional decimal. Validation allows at most 4 total digits and 1 fraction digit, and
		/// keeps the value strictly between -1000 and 1000.
		/// </summary>
		protected System.Nullable<decimal> _rlaktat;
		
		[obvaRel.Util.FieldAttribute(Label="rlaktat", Description="*Laktát", TotalDigits=4, FractionDigits=1, MaxExclusive=1000, MinExclusive=-1000, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodnType:rlaktat", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrrod-4.02.01.xsd")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="rlaktat")]
		public System.Nullable<decimal> rlaktat
		{
			get {
				return this._rlaktat;
			}
			set {
				// As with rph, values that differ only in trailing zeros compare equal and raise
				// no event.
				if (this._rlaktat != value) {
					this._rlaktat = value;
					NotifyPropertyChanged("rlaktat");
				}
			}
		}
		
		/// <summary>
		/// Untyped link to the containing object. It is not serialized to XML, not copied by
		/// CopyTo, and not part of the version diff.
		/// </summary>
		private object _Parent;
		
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrrod:nrrodnType:__Parent")]
		[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
		public object __Parent
		{
			// Returns whatever the owner last assigned, or null.
			get {
				return this._Parent;
			}
			set {
				// Reference comparison on object. Unlike the data properties, this setter raises
				// no PropertyChanged.
				if (this._Parent != value) {
					this._Parent = value;
				}
			}
		}
		
		/// <summary>
		/// Copies the ten data fields into dest and lets the context run its after-copy step.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodnType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodnType dest, MappingContext ctx) {
			// DestInstances acts as a set of targets already filled. If dest is already in it, the
			// method returns at once, so a target reached twice through the same context is copied
			// only once.
			if(! ctx.DestInstances.Add(dest)) return dest;
			// Copying goes through dest's setters, so dest raises PropertyChanged for each field
			// that actually changes.
			CopyToAtomic(dest);
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// The copy starts from the defaulting constructor, with a fresh context. Block,
		/// AccessControl, AccessControlPrev and __Parent are not carried over.
		/// </summary>
		public object Clone() {
			return this.CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodnType(), new MappingContext());
		}
		
		/// <summary>
		/// Field-by-field assignment with no context bookkeeping. CopyTo uses it after registering
		/// dest.
		/// </summary>
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodnType CopyToAtomic(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrrod.nrrodnType dest) {
			dest.rpord = this.rpord;
			dest.rvagin = this.rvagin;
			dest.rpohl = this.rpohl;
			dest.rvit = this.rvit;
			dest.rhmot = this.rhmot;
			dest.rapgar1 = this.rapgar1;
			dest.rapgar5 = this.rapgar5;
			dest.rapgar10 = this.rapgar10;
			dest.rph = this.rph;
			dest.rlaktat = this.rlaktat;
			return dest;
		}
		//---
		
		public override string ToString() {
			// A null field becomes "" through string concatenation. The decimals are formatted
			// with the current culture.
			var list = new string[] {
				rpord + "",
				rvagin + "",
				rpohl + "",
				rvit + "",
				rhmot + "",
				rapgar1 + "",
				rapgar5 + "",
				rapgar10 + "",
				rph + "",
				rlaktat + ""
			};
			// Empty entries are dropped before joining. For example, rpord 1 and rpohl 2 with all
			// other fields null gives "1, 2", so the positions of the values are not preserved.
			return obvaRel.Util.LinqUtil.Join(list.Where(o => o != ""), ", ");
		}
		//---
		
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			// Without a shared context, every call starts a fresh map. Only a shared context lets
			// repeated objects be detected.
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			// When the caller gives no node, a new one named after the type is created.
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "nrrodnType" };
			obvaRel.Xsd.Node _n2;
			// If this object was already mapped in the same context, its existing children are
			// copied into _n instead of being built again. This stops repeated or cyclic
			// references from building the tree twice.
			if (ctx.TryGetNode(this, out _n2))
			{
				_n.AddChildrenFromTypeNode(_n2);
				return _n;
			}
			else
			{
				// Registered before any children are added, so a path that reaches this object
				// again finds the entry.
				ctx.AddNode(this, _n);
				// rpord, rpohl and rvit are always added with MinOccurs 1, even when null, in
				// which case Value is "". The optional fields below are only added when they hold
				// a value.
				_n.Add(new obvaRel.Xsd.Node {
					Name = "rpord",
					Label = @"rpord",
					Description = @"*Pořadí",
					Value = rpord + "",
					ValueObj = rpord,
					MinOccurs = 1,
					MaxOccurs = 1
				});
				// Optional fields are skipped when null, so the child count varies between 3 and
				// 10.
				if (rvagin != null) _n.Add(new obvaRel.Xsd.Node {
					Name = "rvagin",
					Label = @"rvagin",
					Description = @"*Ukončení vaginálním porodem dle číselníku UkonceniVaginalne",
					Value = rvagin + "",
					ValueObj = rvagin,
					MinOccurs = 0,
					MaxOccurs = 1
				});
				// Required field, added even when null.
				_n.Add(new obvaRel.Xsd.Node {
					Name = "rpohl",
					Label = @"rpohl",
					Description = @"*Pohlaví dle číselníku Pohlavi, skupina platnosti 02",
					Value = rpohl + "",
					ValueObj = rpohl,
					MinOccurs = 1,
					MaxOccurs = 1
				});
				// Required field, added even when null.
				_n.Add(new obvaRel.Xsd.Node {
					Name = "rvit",
					Label = @"rvit",
					Description = @"*Vitalita dle číselníku Vitalita",
					Value = rvit + "",
					ValueObj = rvit,
					MinOccurs = 1,
					MaxOccurs = 1
				});
				// Added only when present, with MinOccurs 0.
				if (rhmot != null) _n.Add(new obvaRel.Xsd.Node {
					Name = "rhmot",
					Label = @"rhmot",
					Description = @"Porodní hmotnost (g)",
					Value = rhmot + "",
					ValueObj = rhmot,
					MinOccurs = 0,
					MaxOccurs = 1
				});
				// The three score nodes follow the same optional pattern.
				if (rapgar1 != null) _n.Add(new obvaRel.Xsd.Node {
					Name = "rapgar1",
					Label = @"rapgar1",
					Description = @"Součet apgarového skóre za 1. minutu",
					Value = rapgar1 + "",
					ValueObj = rapgar1,
					MinOccurs = 0,
					MaxOccurs = 1
				});
				if (rapgar5 != null) _n.Add(new obvaRel.Xsd.Node {
					Name = "rapgar5",
					Label = @"rapgar5",
					Description = @"Součet apgarového skóre za 5. minutu",
					Value = rapgar5 + "",
					ValueObj = rapgar5,
					MinOccurs = 0,
					MaxOccurs = 1
				});
				if (rapgar10 != null) _n.Add(new obvaRel.Xsd.Node {
					Name = "rapgar10",
					Label = @"rapgar10",
					Description = @"Součet apgarového skóre za 10. minutu",
					Value = rapgar10 + "",
					ValueObj = rapgar10,
					MinOccurs = 0,
					MaxOccurs = 1
				});
				// Value uses the current-culture string form of the decimal, while ValueObj keeps
				// the decimal itself.
				if (rph != null) _n.Add(new obvaRel.Xsd.Node {
					Name = "rph",
					Label = @"rph",
					Description = @"Arteriálni pH - koncentrace vodíkových iontů",
					Value = rph + "",
					ValueObj = rph,
					MinOccurs = 0,
					MaxOccurs = 1
				});
				// Last optional node. Its Value also uses the current-culture string form.
				if (rlaktat != null) _n.Add(new obvaRel.Xsd.Node {
					Name = "rlaktat",
					Label = @"rlaktat",
					Description = @"*Laktát",
					Value = rlaktat + "",
					ValueObj = rlaktat,
					MinOccurs = 0,
					MaxOccurs = 1
				});
				// Links the node back to this object, so consumers of the tree can reach the
				// source instance.
				_n.ValueObj = this;
				return _n;
			}
		}
	}
        #pragma warning restore 1591
}
