/*
 * Holds one block of a patient's health-insurance record and moves it between XML, a validation
 * context, change-action lists, a display node tree and other object models. Deserialize reads
 * attributes first and then child elements in one fixed order, and Serialize writes them back in
 * that same order. Validate checks each field against its schema facets. GetActions and
 * ProcessDocumentAction form a pair: the first compares two versions into path-keyed actions and
 * the second applies one action back onto an instance. Every property setter raises change
 * notifications, and setters for child objects also point the child's __Parent at this instance.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Numerics;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.http___tempuri_org_ds032002;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	/// <summary>
	/// Definice jedné zdravotní pojišťovny - současné nebo předchozí. Nelze použít pro vykazování.
	/// </summary>
	[DataContract(Name = "pType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[obvaRel.Util.Field(Label = "*p - zdravotní pojišťovna pacienta", Description = "Definice jedné zdravotní pojišťovny - současné nebo předchozí. Nelze použít pro vykazování.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public class pType :
		obvaRel.Util.INativeSerializable,
		obvaRel.Xsd.IValidatable,
		obvaRel.Xsd.IVersioned<pType>,
		obvaRel.Xsd.IProcessActions,
		obvaRel.Xsd.ITree,
		INotifyPropertyChanged,
		ICloneable
	{
		/// <summary>
		/// The parameterless constructor always runs InitDefaults, so cispoj starts as an empty
		/// child object rather than null; Deserialize and Clone both build their instances through
		/// this constructor.
		/// </summary>
		public pType()
		{
			InitDefaults();
		}
		/// <summary>
		/// Passing false leaves every field null. GetActions relies on this to get a truly empty
		/// baseline to compare against.
		/// </summary>
		public pType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}
		/// <summary>
		/// Creates only the required cispoj child. It goes through the property setter, so the new
		/// child's __Parent is set and a change notification is raised while the object is still
		/// being built.
		/// </summary>
		public virtual void InitDefaults()
		{
			cispoj = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType();
		}

		#region INotifyPropertyChanged
		private PropertyChangedEventHandler _PropertyChanged;
		/// <summary>
		/// The add and remove accessors swap the delegate without a lock: each pass reads the
		/// current list, builds a combined or reduced copy, and stores it only if no other thread
		/// changed the field in between; otherwise it retries. In NotifyPropertyChanged, an
		/// exception from a handler is written to the trace, and the listener notification still
		/// runs afterwards.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged { add { PropertyChangedEventHandler g, d; do { g = _PropertyChanged; d = (PropertyChangedEventHandler)Delegate.Combine(g, value); } while (Interlocked.CompareExchange(ref _PropertyChanged, d, g) != g); } remove { PropertyChangedEventHandler g, d; do { g = _PropertyChanged; d = (PropertyChangedEventHandler)Delegate.Remove(g, value); } while (Interlocked.CompareExchange(ref _PropertyChanged, d, g) != g); } }
		///<summary>Notifikace objektů v navigaci (UserControls a další) o změně hodnot polí</summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") { try { if (_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception ex) { Trace.WriteLine(ex.ToString()); } this.NotifyListener(new PropertyChangedEventArgs(propertyName)); }
		#endregion


		#region INativeSerializable Members
		/// <summary>
		/// Writes the content of this block without its own start and end tags. Both attributes
		/// must be written before any child element, because XmlWriter rejects attributes once
		/// element content has started. The element order here is the order Deserialize reads in,
		/// so reordering either side breaks round-tripping.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// Attributes have no namespace, which is why Deserialize looks them up with an empty
			// namespace.
			xw.WriteAttribute(ind_oprav_sd, @"ind_oprav_sd");
			xw.WriteAttribute(dat_ab, @"dat_ab");
			// The element a is written in the ds_dasta namespace and every other child in ds_ip.
			// Deserialize checks that same split.
			xw.WriteSerializableElement(cispoj, @"cispoj", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			// kodpoj is a BigInteger and is first turned into its XML lexical form; a null value
			// is passed on as a null string.
			xw.WriteElement(kodpoj == null ? null : XmlConvertAtomic.ToString(kodpoj), @"kodpoj", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(typpoj, @"typpoj", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(stat_poj, @"stat_poj", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(euro_ide, @"euro_ide", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(pruk_cis, @"pruk_cis", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(dat_pp, @"dat_pp", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(dat_od, @"dat_od", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(dat_do, @"dat_do", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(a, @"a", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta");
			xw.WriteElement(pozn, @"pozn", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(autor, @"autor", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(pAny, @"pAny", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		/// <summary>
		/// Wraps the output of Serialize in a pType element. A caller that embeds this block under
		/// a different element name calls Serialize directly inside its own start and end tags.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement(@"pType", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to sit on the start tag of the block. On return the reader has moved
		/// past the block's end tag, or past the empty element. Problems are collected on the
		/// reader through AddException or Try with a schema location, not thrown, so a partly valid
		/// block still yields an object. Because new pType() creates a default cispoj, the result
		/// has a non-null cispoj even when the XML has no cispoj element.
		/// </summary>
		public static pType Deserialize(XmlReaderEx xr)
		{
			var o = new pType();
			{
				// Keys have the form namespace, colon, local name. Unqualified attributes have an
				// empty namespace, so an allowed key is the bare name with a leading colon.
				var attrs = new HashSet<string>
				{
					@":ind_oprav_sd",
					@":dat_ab",
				};
				// Namespace declarations and schema-instance attributes such as xsi:nil or
				// xsi:type are skipped. Every other attribute whose key is not in the allowed set
				// is reported as unexpected, and reading continues.
				for (bool go = xr.MoveToFirstAttribute(); go; go = xr.MoveToNextAttribute())
					if (xr.NamespaceURI != @"http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != @"http://www.w3.org/2001/XMLSchema-instance" && !attrs.Contains(xr.NamespaceURI + @":" + xr.LocalName))
						xr.AddException(new UnexpectedAttributeException(xr)
						{
							XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
							XsdLineNr = 392,
						});
			}
			// A value outside the allowed codes is still stored here. Only Validate reports it.
			if (xr.MoveToAttribute(@"ind_oprav_sd", "")) xr.Try(
				() =>
				 {
				 o.ind_oprav_sd = xr.ReadContentAsString();
				 },
				 @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
				 408);
			if (xr.MoveToAttribute(@"dat_ab", "")) xr.Try(
				() =>
				 {
				 // If parsing fails, Try records the error and dat_ab stays null.
				 o.dat_ab = TypeParser.ParseDateTime(xr.ReadContentAsString());
				 },
				 @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
				 409);
			// The attribute loop left the reader on an attribute, so it must return to the element
			// before IsEmptyElement and Depth refer to the element itself.
			xr.MoveToElement();
			// For an empty element such as <pType ind_oprav_sd="N"/> there are no children to
			// read. The shared Read below then moves past it.
			if (!xr.IsEmptyElement)
			{
				// The depth of the start tag is saved so that the recovery loop can skip unknown
				// content up to the matching end tag.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves from the start tag to the first child node.
				xr.Read();
				// Each child is tried once and in schema order, and each successful read moves the
				// reader forward. An element that is out of order, repeated or unknown is not
				// consumed here and falls through to the unexpected-node check at the end.
				if (cisloPojistenceType.CanDeserialize(xr, @"cispoj", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					o.cispoj = cisloPojistenceType.Deserialize(xr);
				// An element for which SkipNill returns true is not read, so its field keeps its
				// previous value.
				if (xr.IsElement(@"kodpoj", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(
						() =>
						 {
						 o.kodpoj = TypeParser.ParseBigInteger(xr.ReadElementContentAsString());
						 },
						 @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						 395);
				if (xr.IsElement(@"typpoj", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(
						() =>
						 {
						 o.typpoj = xr.ReadElementContentAsString();
						 },
						 @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						 396);
				if (xr.IsElement(@"stat_poj", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(
						() =>
						 {
						 o.stat_poj = xr.ReadElementContentAsString();
						 },
						 @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						 397);
				if (xr.IsElement(@"euro_ide", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(
						() =>
						 {
						 o.euro_ide = xr.ReadElementContentAsString();
						 },
						 @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						 398);
				if (xr.IsElement(@"pruk_cis", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(
						() =>
						 {
						 o.pruk_cis = xr.ReadElementContentAsString();
						 },
						 @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						 399);
				// dat_pp, dat_od and dat_do share one date type and are told apart only by their
				// element names.
				if (dat_xxType.CanDeserialize(xr, @"dat_pp", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					o.dat_pp = dat_xxType.Deserialize(xr);
				if (dat_xxType.CanDeserialize(xr, @"dat_od", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					o.dat_od = dat_xxType.Deserialize(xr);
				if (dat_xxType.CanDeserialize(xr, @"dat_do", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					o.dat_do = dat_xxType.Deserialize(xr);
				if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.CanDeserialize(xr, @"a", @"urn:cz-mzcr:ns:dasta:ds4:ds_dasta"))
					o.a = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a.Deserialize(xr);
				if (xr.IsElement(@"pozn", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill())
					xr.Try(
						() =>
						 {
						 o.pozn = xr.ReadElementContentAsString();
						 },
						 @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						 404);
				if (autorType.CanDeserialize(xr, @"autor", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					o.autor = autorType.Deserialize(xr);
				if (AnyType.CanDeserialize(xr, @"pAny", @"urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
					o.pAny = AnyType.Deserialize(xr);
				// Any node other than the closing tag of this block means extra or misplaced
				// content. It is reported once, and the loop then reads forward until the depth
				// drops back to that of the start tag, dropping everything in between. For
				// example, a repeated typpoj would stop the sequence here, and any later valid
				// children after it are skipped too.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						XsdLineNr = 392,
					});
					while (xr.Read() && xr.Depth != depth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Consumes the end tag, or the empty element, so the caller's reader is on the next
			// sibling. ObjectParsingEnd is paired with the ObjectParsingStart called on either
			// branch above.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Checks only the name, the namespace and that the node is an element. It does not check
		/// attributes or whether the element is empty.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion

		#region IValidatable Members

		/// <summary>
		/// The checks run in a fixed order, elements first and then attributes, each adding
		/// violations to ctx rather than throwing. A derived class passes calledFromDerived as true
		/// so that it can make the before and after calls on ctx itself, once, around its own
		/// checks.
		/// </summary>
		public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// OnBeforeValidate and the final ctx.Validate always come as a pair, because both
			// depend on the same flag.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateCispoj(ctx, path);
			ValidateKodpoj(ctx, path);
			ValidateTyppoj(ctx, path);
			ValidateStat_poj(ctx, path);
			ValidateEuro_ide(ctx, path);
			ValidatePruk_cis(ctx, path);
			ValidateDat_pp(ctx, path);
			ValidateDat_od(ctx, path);
			ValidateDat_do(ctx, path);
			ValidateA(ctx, path);
			ValidatePozn(ctx, path);
			ValidateAutor(ctx, path);
			ValidatePAny(ctx, path);
			ValidateInd_oprav_sd(ctx, path);
			ValidateDat_ab(ctx, path);
			// Runs after every field check, so ctx sees the full set of field violations for this
			// object first.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// cispoj is required. A null value gives a Required violation, and a present value is
		/// validated recursively under a qualified child path.
		/// </summary>
		public void ValidateCispoj(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (cispoj != null)
			{
				// Child paths use the form Q{namespace}name. When path is null, the child path
				// starts with the qualified name and has no leading slash.
				cispoj.Validate(ctx, (path == null ? "" : path + @"/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}cispoj", false, false, 0);
			}
			else
				ctx.AddViolation(new SchemaViolation(path + @"/" + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}cispoj", @"Required", null, null)
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
					XsdLineNr = 394,
				});
		}
		/// <summary>
		/// kodpoj is required and may have at most 4 digits.
		/// </summary>
		public void ValidateKodpoj(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (kodpoj != null)
			{
				// The number is turned into text and every non-digit is removed before counting,
				// so a sign does not count as a digit. For example, 12345 gives 5 digits and a
				// TotalDigits violation, while -123 gives 3 digits and passes.
				if (Regex.Replace((kodpoj).ToString(), @"\D", string.Empty).Length > 4)
					ctx.AddViolation(new SchemaViolation(path + @"/" + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kodpoj", @"TotalDigits", @"4", Regex.Replace((kodpoj).ToString(), @"\D", string.Empty).Length, (kodpoj))
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						XsdLineNr = 395,
					});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + @"/" + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kodpoj", @"Required", null, null)
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
					XsdLineNr = 395,
				});
		}
		/// <summary>
		/// typpoj is optional. A null value is accepted, but a present value must be 1 or 2
		/// characters long. stat_poj, euro_ide, pruk_cis and pozn below follow the same pattern
		/// with their own upper limits.
		/// </summary>
		public void ValidateTyppoj(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (typpoj != null)
			{
				// The two length checks are independent: an empty string fails only MinLength, and
				// "123" fails only MaxLength.
				if (typpoj.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"/" + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typpoj", @"MinLength", @"1", typpoj.Length, (typpoj))
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						XsdLineNr = 396,
					});
				if (typpoj.Length > 2)
					ctx.AddViolation(new SchemaViolation(path + @"/" + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}typpoj", @"MaxLength", @"2", typpoj.Length, (typpoj))
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						XsdLineNr = 396,
					});
			}
		}
		public void ValidateStat_poj(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (stat_poj != null)
			{
				if (stat_poj.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"/" + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}stat_poj", @"MinLength", @"1", stat_poj.Length, (stat_poj))
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						XsdLineNr = 397,
					});
				if (stat_poj.Length > 2)
					ctx.AddViolation(new SchemaViolation(path + @"/" + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}stat_poj", @"MaxLength", @"2", stat_poj.Length, (stat_poj))
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						XsdLineNr = 397,
					});
			}
		}
		public void ValidateEuro_ide(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (euro_ide != null)
			{
				if (euro_ide.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"/" + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}euro_ide", @"MinLength", @"1", euro_ide.Length, (euro_ide))
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						XsdLineNr = 398,
					});
				if (euro_ide.Length > 20)
					ctx.AddViolation(new SchemaViolation(path + @"/" + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}euro_ide", @"MaxLength", @"20", euro_ide.Length, (euro_ide))
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						XsdLineNr = 398,
					});
			}
		}
		public void ValidatePruk_cis(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (pruk_cis != null)
			{
				if (pruk_cis.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"/" + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pruk_cis", @"MinLength", @"1", pruk_cis.Length, (pruk_cis))
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						XsdLineNr = 399,
					});
				if (pruk_cis.Length > 40)
					ctx.AddViolation(new SchemaViolation(path + @"/" + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pruk_cis", @"MaxLength", @"40", pruk_cis.Length, (pruk_cis))
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						XsdLineNr = 399,
					});
			}
		}
		public void ValidateDat_pp(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (dat_pp != null)
			{
				dat_pp.Validate(ctx, (path == null ? "" : path + @"/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_pp", false, false, 0);
			}
		}
		public void ValidateDat_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (dat_od != null)
			{
				dat_od.Validate(ctx, (path == null ? "" : path + @"/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_od", false, false, 0);
			}
		}
		public void ValidateDat_do(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (dat_do != null)
			{
				dat_do.Validate(ctx, (path == null ? "" : path + @"/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_do", false, false, 0);
			}
		}
		public void ValidateA(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (a != null)
			{
				a.Validate(ctx, (path == null ? "" : path + @"/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_dasta}a", false, false, 0);
			}
		}
		public void ValidatePozn(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (pozn != null)
			{
				if (pozn.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + @"/" + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", @"MinLength", @"1", pozn.Length, (pozn))
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						XsdLineNr = 404,
					});
				if (pozn.Length > 80)
					ctx.AddViolation(new SchemaViolation(path + @"/" + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", @"MaxLength", @"80", pozn.Length, (pozn))
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						XsdLineNr = 404,
					});
			}
		}
		public void ValidateAutor(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (autor != null)
			{
				autor.Validate(ctx, (path == null ? "" : path + @"/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", false, false, 0);
			}
		}
		public void ValidatePAny(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (pAny != null)
			{
				pAny.Validate(ctx, (path == null ? "" : path + @"/") + @"Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pAny", false, false, 0);
			}
		}
		/// <summary>
		/// ind_oprav_sd is a required attribute and must be one of the listed one-letter codes. Its
		/// path is written in attribute form, with the name in brackets after the parent path.
		/// </summary>
		public void ValidateInd_oprav_sd(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (ind_oprav_sd != null)
			{
				// Both the enumeration check and the length check run, so one bad value can give
				// two violations. For example, "X" fails only the enumeration, while "NN" fails
				// both the enumeration and the length.
				if (!new[] { @"N", @"E", @"S", @"U", @"Z", @"P", @"B" }.Contains(ind_oprav_sd ?? ""))
					ctx.AddViolation(new SchemaViolation(path + @"[@ind_oprav_sd]", @"Enumeration", @"new []{""N"", ""E"", ""S"", ""U"", ""Z"", ""P"", ""B""}", ind_oprav_sd, (ind_oprav_sd))
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						XsdLineNr = 408,
					});
				if (ind_oprav_sd.Length != 1)
					ctx.AddViolation(new SchemaViolation(path + @"[@ind_oprav_sd]", @"Length", @"1", ind_oprav_sd.Length, (ind_oprav_sd))
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
						XsdLineNr = 408,
					});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + @"[@ind_oprav_sd]", @"Required", null, null)
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd",
					XsdLineNr = 408,
				});
		}
		public void ValidateDat_ab(obvaRel.Xsd.ValidationContext ctx, string path = null)
		{
			if (dat_ab != null)
			{
			}
		}

		#endregion

		#region ------- T:pType ------- 
		#region Properties


		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
		{
			get { return block; }
			set { block = value; }
		}
		obvaRel.Xsd.https___ezprava_net_xsd.BlockType block;

		/// <summary>
		/// The getter creates the object on first read, so callers never receive null.
		/// AccessControlPrev below works the same way and keeps a separate instance.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			get
			{
				if (_AccessControl == null)
					_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return _AccessControl;
			}
		}
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get
			{
				if (_AccessControlPrev == null)
					_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
				return _AccessControlPrev;
			}
		}
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		#endregion
		#region IProcessActions Members
		#region Compare actions

		/// <summary>
		/// Applies one action produced by GetActions or built in the same form, chosen by the field
		/// name in action.Path. A null path is treated as an empty string and, like any unknown
		/// path, changes nothing.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			switch (action.Path ?? "")
			{
				// Child-object fields accept three action kinds. delete clears the field, set
				// replaces it with the object carried by the action, and update applies the nested
				// child actions to the existing child in place. Any other kind throws.
				case "cispoj":
					if (action.ActionKind == "delete") cispoj = null;
					else if (action.ActionKind == "set") cispoj = action.GetValue<cisloPojistenceType>();
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<cisloPojistenceType>(cispoj);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				// Scalar fields ignore ActionKind and always take the new value from the action's
				// value holder, through the member that matches the field's type.
				case "kodpoj":
					kodpoj = action.Value._choice_0.IntegerValue.Value;
					break;
				case "typpoj":
					typpoj = action.Value._choice_0.StringValue;
					break;
				case "stat_poj":
					stat_poj = action.Value._choice_0.StringValue;
					break;
				case "euro_ide":
					euro_ide = action.Value._choice_0.StringValue;
					break;
				case "pruk_cis":
					pruk_cis = action.Value._choice_0.StringValue;
					break;
				case "dat_pp":
					if (action.ActionKind == "delete") dat_pp = null;
					else if (action.ActionKind == "set") dat_pp = action.GetValue<dat_xxType>();
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<dat_xxType>(dat_pp);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "dat_od":
					if (action.ActionKind == "delete") dat_od = null;
					else if (action.ActionKind == "set") dat_od = action.GetValue<dat_xxType>();
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<dat_xxType>(dat_od);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "dat_do":
					if (action.ActionKind == "delete") dat_do = null;
					else if (action.ActionKind == "set") dat_do = action.GetValue<dat_xxType>();
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<dat_xxType>(dat_do);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "a":
					if (action.ActionKind == "delete") a = null;
					else if (action.ActionKind == "set") a = action.GetValue<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>();
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(a);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "pozn":
					pozn = action.Value._choice_0.StringValue;
					break;
				case "autor":
					if (action.ActionKind == "delete") autor = null;
					else if (action.ActionKind == "set") autor = action.GetValue<autorType>();
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<autorType>(autor);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "pAny":
					if (action.ActionKind == "delete") pAny = null;
					else if (action.ActionKind == "set") pAny = action.GetValue<AnyType>();
					else if (action.ActionKind == "update") action.ChildBlocks.ApplyChanges<AnyType>(pAny);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
					break;
				case "ind_oprav_sd":
					ind_oprav_sd = action.Value._choice_0.StringValue;
					break;
				case "dat_ab":
					dat_ab = action.Value._choice_0.DateTimeValue;
					break;
			}
			// Ignorujeme neznámé akce
		}
		#endregion
		#region Get actions
		/// <summary>
		/// Untyped entry point for the versioning interface. The cast throws if newVersion is not a
		/// pType, and a null newVersion passes through as null.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{ return GetActions(ctx, (pType)newVersion); }
		/// <summary>
		/// Compares this instance, as the old version, with newVersion field by field and returns
		/// one action for each difference, keyed by the same field names that ProcessDocumentAction
		/// switches on. Scalars are compared by value. For child objects, AddObjectUpdate receives
		/// both sides whenever at least one side is non-null.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, pType newVersion)
		{
			List<DocumentAction> actions = new List<DocumentAction>();
			pType p = this;
			// A null newVersion means this instance is newly created. The result is a create
			// action followed by the differences between an empty instance and this one.
			if (newVersion == null)
			{
				// The empty baseline is built without InitDefaults so that no field starts with a
				// value.
				p = new pType(false);

				// cispoj is already null after the false constructor; this line sets it
				// explicitly.
				p.cispoj = null;

				newVersion = this;

				actions.AddCreateAction(this);
				// With an empty baseline, every non-null field of this instance shows up as a
				// difference. For example, an instance with only kodpoj 111 and ind_oprav_sd "N"
				// set gives a create action plus update actions for those two fields.
				actions.AddRange(p.GetActions(ctx, newVersion));
				return actions;
			}
			// Skipped only when both sides are null. If only one side is null, AddObjectUpdate
			// still receives the pair.
			if (!(p.cispoj == null && newVersion.cispoj == null)) actions.AddObjectUpdate(ctx, "cispoj", p.cispoj, newVersion.cispoj);
			// Comparison of nullable BigInteger values: null against null counts as equal, and
			// null against a number counts as different.
			if (p.kodpoj != newVersion.kodpoj) actions.AddUpdate("kodpoj", p.kodpoj, newVersion.kodpoj);
			// String == compares contents, so two separate but equal strings produce no action.
			if (!((p.typpoj) == (newVersion.typpoj))) actions.AddUpdate("typpoj", p.typpoj, newVersion.typpoj);
			if (!((p.stat_poj) == (newVersion.stat_poj))) actions.AddUpdate("stat_poj", p.stat_poj, newVersion.stat_poj);
			if (!((p.euro_ide) == (newVersion.euro_ide))) actions.AddUpdate("euro_ide", p.euro_ide, newVersion.euro_ide);
			if (!((p.pruk_cis) == (newVersion.pruk_cis))) actions.AddUpdate("pruk_cis", p.pruk_cis, newVersion.pruk_cis);
			if (!(p.dat_pp == null && newVersion.dat_pp == null)) actions.AddObjectUpdate(ctx, "dat_pp", p.dat_pp, newVersion.dat_pp);
			if (!(p.dat_od == null && newVersion.dat_od == null)) actions.AddObjectUpdate(ctx, "dat_od", p.dat_od, newVersion.dat_od);
			if (!(p.dat_do == null && newVersion.dat_do == null)) actions.AddObjectUpdate(ctx, "dat_do", p.dat_do, newVersion.dat_do);
			if (!(p.a == null && newVersion.a == null)) actions.AddObjectUpdate(ctx, "a", p.a, newVersion.a);
			if (!((p.pozn) == (newVersion.pozn))) actions.AddUpdate("pozn", p.pozn, newVersion.pozn);
			if (!(p.autor == null && newVersion.autor == null)) actions.AddObjectUpdate(ctx, "autor", p.autor, newVersion.autor);
			if (!(p.pAny == null && newVersion.pAny == null)) actions.AddObjectUpdate(ctx, "pAny", p.pAny, newVersion.pAny);
			if (!((p.ind_oprav_sd) == (newVersion.ind_oprav_sd))) actions.AddUpdate("ind_oprav_sd", p.ind_oprav_sd, newVersion.ind_oprav_sd);
			if (p.dat_ab != newVersion.dat_ab) actions.AddUpdate("dat_ab", p.dat_ab, newVersion.dat_ab);
			return actions;
		}
		#endregion
		#endregion
		#endregion
		#region Children

		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType _cispoj;


		[obvaRel.Util.Field(Label = @"číslo pojištěnce (z průkazu pojištěnce vydaného českou zdravotní pojišťovnou)", Description = @"poznámky: údaj přidělený českou zdravotní pojišťovnou (položka č. 6 z průkazu pojištěnce); pro zahraniční pacienty EU je nyní nutné řešit náhradním číslem a vyplněním euro_ide a stat_poj", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:cispoj", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "cispoj")]
		[XmlElement(ElementName = "cispoj")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType cispoj
		{
			get { return _cispoj; }
			set
			{
				// Assigning the same child object again does nothing and raises no notification,
				// but an equal copy counts as a change. Only the newly assigned child gets its
				// __Parent set to this instance.
				if (!ReferenceEquals(value, _cispoj))
				{
					_cispoj = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("cispoj");
				}
			}
		}

		protected BigInteger? _kodpoj;


		[obvaRel.Util.Field(Label = @"kód české pojišťovny (případně v SR slovenské)", TotalDigits = 4, Description = @"poznámky: 1. číselník není součástí DS 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAO.htm#kodpoj_pozn"">kodpoj - poznámky</a>", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:kodpoj", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "kodpoj")]
		[XmlElement(ElementName = "kodpoj")]
		public BigInteger? kodpoj
		{
			get { return _kodpoj; }
			set
			{
				// Assigning an equal value raises no notification. The string and date setters
				// below follow the same rule.
				if (value != _kodpoj)
				{
					_kodpoj = value;
					NotifyPropertyChanged("kodpoj");
				}
			}
		}

		protected string _typpoj;
		/// <summary>
		/// Uvádí typ pojištění, z něhož poskytování zdravotní péče bylo hrazeno, a to:
		/// 1 = veřejné zdravotní pojištění,
		/// 2 = smluvní připojištění,
		/// 3 = cestovní zdravotní připojištění,
		/// 4 = pojištění EU a mezinárodní smlouvy.
		/// </summary>
		[XmlElement(ElementName = "typpoj")]
		[System.ComponentModel.DataAnnotations.MaxLength(2)]
		[obvaRel.Util.Field(Label = @"typ pojištění (pro připojištění atd.)", MinLength = 1, MaxLength = 2, Description = @"", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:typpoj", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "typpoj")]
		public string typpoj
		{
			get { return _typpoj; }
			set
			{
				if (value != _typpoj)
				{
					_typpoj = value;
					NotifyPropertyChanged("typpoj");
					// typpoj_RefResolver is derived from typpoj and has no setter, so it must be
					// announced here whenever typpoj changes.
					NotifyPropertyChanged("typpoj_RefResolver"); /* Seznam polí vznikl z referencí */
				}
			}
		}

		protected string _stat_poj;

		[System.ComponentModel.DataAnnotations.MaxLength(2)]
		[XmlElement(ElementName = "stat_poj")]
		[obvaRel.Util.Field(Label = @"stát EU, v němž byl vydán průkaz pojištěnce", MinLength = 1, MaxLength = 2, Description = @"pokyny: přepisuje se údaj z průkazu; položka č. 1 (vpravo nahoře); dle číselníku ISO 3166 - 2 znaky (v ČR se uvádí CZ)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:stat_poj", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "stat_poj")]
		public string stat_poj
		{
			get { return _stat_poj; }
			set
			{
				if (value != _stat_poj)
				{
					_stat_poj = value;
					NotifyPropertyChanged("stat_poj");
				}
			}
		}

		protected string _euro_ide;

		[XmlElement(ElementName = "euro_ide")]
		[obvaRel.Util.Field(Label = @"číslo pojištěnce EU", MinLength = 1, MaxLength = 20, Description = @"pokyny: přepisuje se údaj z průkazu; nyní bez kontrol", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:euro_ide", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "euro_ide")]
		[System.ComponentModel.DataAnnotations.MaxLength(20)]
		public string euro_ide
		{
			get { return _euro_ide; }
			set
			{
				if (value != _euro_ide)
				{
					_euro_ide = value;
					NotifyPropertyChanged("euro_ide");
				}
			}
		}

		protected string _pruk_cis;

		/// <summary>
		/// Číslo průkazu pojištěnce (položka č. 8).
		/// </summary>
		[obvaRel.Util.Field(Label = @"číslo průkazu ZP", MinLength = 1, MaxLength = 40, Description = @"pokyny: položka č. 8 z průkazu pojištěnce", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:pruk_cis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName = "pruk_cis")]
		[DataMember(Name = "pruk_cis")]
		[System.ComponentModel.DataAnnotations.MaxLength(40)]
		public string pruk_cis
		{
			get { return _pruk_cis; }
			set
			{
				if (value != _pruk_cis)
				{
					_pruk_cis = value;
					NotifyPropertyChanged("pruk_cis");
				}
			}
		}

		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_pp;


		[XmlElement(ElementName = "dat_pp")]
		[obvaRel.Util.Field(Label = @"platnost průkazu ZP do data", Description = @"poznámky: týká se průkazu, ne pojištění; položka č. 9 z průkazu pojištěnce", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:dat_pp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "dat_pp")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_pp
		{
			get { return _dat_pp; }
			set
			{
				if (!ReferenceEquals(value, _dat_pp))
				{
					_dat_pp = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("dat_pp");
				}
			}
		}

		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_od;


		/// <summary>
		/// Při výčtu minulých pojištění je datum dat_od povinný.
		/// U současného pojištění dat_od nemusí být instanciován.
		/// </summary>
		[DataMember(Name = "dat_od")]
		[obvaRel.Util.Field(Label = @"platnost pojištění od data", Description = @"pokyny: 1. údaj z průkazu pojištěnce; při výčtu minulých pojištění je údaj povinný, u současného pojištění nemusí být vyplněno 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAO.htm#spok01"">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:dat_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName = "dat_od")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_od
		{
			get { return _dat_od; }
			set
			{
				if (!ReferenceEquals(value, _dat_od))
				{
					_dat_od = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("dat_od");
				}
			}
		}

		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_do;


		/// <summary>
		/// Při výčtu minulých pojištění je datum dat_do povinný.
		/// U současného pojištění dat_do nemusí být instanciován.
		/// </summary>
		[obvaRel.Util.Field(Label = @"platnost pojištění do data", Description = @"pokyny: 1. údaj z průkazu pojištěnce; při výčtu minulých pojištění je údaj povinný, u současného pojištění nemusí být vyplněno 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAO.htm#spok01"">01</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:dat_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "dat_do")]
		[XmlElement(ElementName = "dat_do")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_do
		{
			get { return _dat_do; }
			set
			{
				if (!ReferenceEquals(value, _dat_do))
				{
					_dat_do = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("dat_do");
				}
			}
		}

		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a _a;


		[XmlElement(ElementName = "a")]
		[obvaRel.Util.Field(Label = @"adresa pojišťovny", Description = @"poznámky: fakultativní blok využívaný jen u neběžných pojišťoven (viz blok a, typ = B)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:a", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_dasta-4.03.27.xsd")]
		[DataMember(Name = "a")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a a
		{
			get { return _a; }
			set
			{
				if (!ReferenceEquals(value, _a))
				{
					_a = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("a");
				}
			}
		}

		protected string _pozn;

		/// <summary>
		/// poznámka
		/// </summary>
		[XmlElement(ElementName = "pozn")]
		[obvaRel.Util.Field(Label = @"poznámka k údajům", MinLength = 1, MaxLength = 80, Description = @"pokyny: V poznámce může být upřesněno získání údajů nebo jiné významné související informace.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:pozn", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "pozn")]
		[System.ComponentModel.DataAnnotations.MaxLength(80)]
		public string pozn
		{
			get { return _pozn; }
			set
			{
				if (value != _pozn)
				{
					_pozn = value;
					NotifyPropertyChanged("pozn");
				}
			}
		}

		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;

		[obvaRel.Util.Field(Label = @"autor vložení nebo aktualizace údajů", Description = @"", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:autor", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName = "autor")]
		[DataMember(Name = "autor")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor
		{
			get { return _autor; }
			set
			{
				if (!ReferenceEquals(value, _autor))
				{
					_autor = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("autor");
				}
			}
		}

		protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _pAny;


		[XmlElement(ElementName = "pAny")]
		[obvaRel.Util.Field(Label = @"firemní blok", Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:pAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "pAny")]
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType pAny
		{
			get { return _pAny; }
			set
			{
				if (!ReferenceEquals(value, _pAny))
				{
					_pAny = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("pAny");
				}
			}
		}
		#endregion


		#region Atributy

		protected string _ind_oprav_sd;

		[XmlAttribute(AttributeName = "ind_oprav_sd")]
		[DataMember(Name = "ind_oprav_sd")]
		[obvaRel.Util.Field(Label = @"indikace opravného sdělení", Enumeration = new[] { @"N", @"E", @"S", @"U", @"Z", @"P", @"B" }, Length = 1, Description = @"", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:ind_oprav_sd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[System.ComponentModel.DataAnnotations.MaxLength(1)]
		public string ind_oprav_sd
		{
			get { return _ind_oprav_sd; }
			set
			{
				if (value != _ind_oprav_sd)
				{
					_ind_oprav_sd = value;
					NotifyPropertyChanged("ind_oprav_sd");
					// ind_oprav_sd_RefResolver is derived from this value, so listeners are told
					// it changed as well.
					NotifyPropertyChanged("ind_oprav_sd_RefResolver"); /* Seznam polí vznikl z referencí */
				}
			}
		}
		protected DateTime? _dat_ab;

		[XmlAttribute(AttributeName = "dat_ab")]
		[obvaRel.Util.Field(Label = @"datum a čas aktualizace bloku pojišťovny", Description = @"", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:dat_ab", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name = "dat_ab")]
		public DateTime? dat_ab
		{
			get { return _dat_ab; }
			set
			{
				if (value != _dat_ab)
				{
					_dat_ab = value;
					NotifyPropertyChanged("dat_ab");
				}
			}
		}

		#endregion



		[XmlIgnore]
		[DataMember(Name = "typpoj_RefResolver")]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[obvaRel.Util.Field(Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:typpoj_RefResolver")]
		[XmlElement(ElementName = "typpoj_RefResolver")]
		public string typpoj_RefResolver
		{
			// Turns the stored type code into its descriptive text. Any other code, or null, gives
			// null, which is also why ToNode adds this node only when the result is non-null.
			get
			{
				/* Použité zdroje referencí:
					1. #/typpoj[I=1]/enumval
				*/
				if (_typpoj == @"1")
					return @"veřejné zdravotní pojištění,";
				else if (_typpoj == @"2")
					return @"smluvní připojištění,";
				else if (_typpoj == @"3")
					return @"cestovní zdravotní připojištění,";
				else if (_typpoj == @"4")
					return @"pojištění EU a mezinárodní smlouvy";
				else
					return null;
			}
		}
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:ind_oprav_sd_RefResolver")]
		[DataMember(Name = "ind_oprav_sd_RefResolver")]
		[XmlElement(ElementName = "ind_oprav_sd_RefResolver")]
		public string ind_oprav_sd_RefResolver
		{
			// Turns the correction indicator into its descriptive text for the codes handled here.
			// Any other value gives null.
			get
			{
				/* Použité zdroje referencí:
					1. #/ind_oprav_sd[I=1]/enumval
				*/
				if (_ind_oprav_sd == @"N")
					return @"nejedná se o opravu";
				else if (_ind_oprav_sd == @"E")
					return @"sděluje se opětovně, jedná se o opravu původního chybného sdělení";
				else if (_ind_oprav_sd == @"S")
					return @"původní sdělení stornovat!";
				else
					return null;
			}
		}


		object __pType_Parent;/* Pro komponenty GUI, XmlIgnore */
		/// <summary>
		/// Back-reference to the owning object. It is set by the owner's child-property setters,
		/// and ToNode and serialization do not follow it.
		/// </summary>
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:pType:__Parent")][XmlIgnore][DataMember(Name = "__Parent")][XmlElement(ElementName = "__Parent")][System.ComponentModel.DataAnnotations.Schema.NotMapped] public object __Parent { get => __pType_Parent; set => __pType_Parent = value; }

		#region CopyTo
		/// <summary>
		/// Copies into dest through the _pType overload and returns the same dest object. Errors
		/// are collected in ctx as that overload does.
		/// </summary>
		public http___tempuri_org_ds032002.p CopyTo(http___tempuri_org_ds032002.p dest, MappingContext ctx)
		{
			CopyTo((http___tempuri_org_ds032002._pType)dest, ctx);
			return dest;
		}
		/// <summary>
		/// Maps this block onto a model that stores most values as text. The cispoj child is
		/// serialized to a string, kodpoj and dat_ab are written in XML lexical form, and the
		/// dat_od, dat_do and a children are copied into new objects of the other model. Any
		/// exception stops the copy and is recorded in ctx, and dest is returned partly filled.
		/// </summary>
		public http___tempuri_org_ds032002._pType CopyTo(http___tempuri_org_ds032002._pType dest, MappingContext ctx)
		{
			try
			{
				// Fields guarded by a null check are left unchanged on dest when the source is
				// null. The plain string assignments below overwrite dest even with null.
				if (cispoj != null)
				{
					dest.cispoj = cispoj.SerializeToString();
				}
				if (kodpoj != null)
				{
					dest.kodpoj = kodpoj == null ? null : XmlConvertAtomic.ToString((kodpoj));
				}
				dest.typpoj = typpoj;
				dest.stat_poj = stat_poj;
				dest.euro_ide = euro_ide;
				if (dat_od != null)
				{
					dest.dat_od = dat_od.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_od(), ctx);
				}
				if (dat_do != null)
				{
					dest.dat_do = dat_do.CopyTo(new Dasta4.http___tempuri_org_ds032002.dat_do(), ctx);
				}
				if (a != null)
				{
					dest.a = a.CopyTo(new Dasta4.http___tempuri_org_ds032002.a(), ctx);
				}
				dest.ind_oprav_sd = ind_oprav_sd;
				if (dat_ab != null)
				{
					dest.dat_ab = dat_ab == null ? null : XmlConvert.ToString((DateTime)dat_ab);
				}
			}
			catch (Exception exc) { ctx.AddException(exc); }
			// dest is returned even after a caught exception, so callers should check ctx for
			// recorded errors.
			return dest;
		}
		/// <summary>
		/// Deep-copies this block into dest within one mapping context, and returns dest.
		/// </summary>
		public pType CopyTo(pType dest, MappingContext ctx)
		{
			// Add returns false when dest has already been filled in this context. Returning early
			// here stops an object graph that reaches the same instance twice from being copied
			// again, or from looping forever.
			if (!ctx.DestInstances.Add(dest)) return dest;
			// Scalars are copied first. Each child is then copied into the instance that
			// ctx.GetInstance gives for that source child, and a null source child clears the
			// matching dest field.
			CopyToAtomic(dest);
			if (cispoj != null)
				dest.cispoj = cispoj.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.cisloPojistenceType>(cispoj), ctx);
			else
				dest.cispoj = null;
			if (dat_pp != null)
				dest.dat_pp = dat_pp.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_pp), ctx);
			else
				dest.dat_pp = null;
			if (dat_od != null)
				dest.dat_od = dat_od.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_od), ctx);
			else
				dest.dat_od = null;
			if (dat_do != null)
				dest.dat_do = dat_do.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_do), ctx);
			else
				dest.dat_do = null;
			if (a != null)
				dest.a = a.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta.a>(a), ctx);
			else
				dest.a = null;
			if (autor != null)
				dest.autor = autor.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(autor), ctx);
			else
				dest.autor = null;
			if (pAny != null)
				dest.pAny = pAny.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(pAny), ctx);
			else
				dest.pAny = null;
			// Called after all fields are set, so the context hook sees a complete copy.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Uses a fresh context for each clone, so shared children are kept consistent only within
		/// one Clone call. The default cispoj created by the constructor is replaced by the copy.
		/// </summary>
		public object Clone()
		{ return CopyTo(new pType(), new MappingContext()); }
		/// <summary>
		/// Copies only the value fields, not the child objects, through the setters, so dest raises
		/// notifications for each value that differs.
		/// </summary>
		public pType CopyToAtomic(pType dest)
		{
			dest.kodpoj = kodpoj;
			dest.typpoj = typpoj;
			dest.stat_poj = stat_poj;
			dest.euro_ide = euro_ide;
			dest.pruk_cis = pruk_cis;
			dest.pozn = pozn;
			dest.ind_oprav_sd = ind_oprav_sd;
			dest.dat_ab = dat_ab;
			return dest;
		}
		#endregion

		/// <summary>
		/// Each field is turned into text, with null giving an empty string.
		/// </summary>
		public override string ToString()
		{
			var strs = new[]
			{
				""+cispoj,
				""+kodpoj,
				""+(typpoj),
				""+(stat_poj),
				""+(euro_ide),
				""+(pruk_cis),
				""+dat_pp,
				""+dat_od,
				""+dat_do,
				""+a,
				""+(pozn),
				""+autor,
				""+pAny,
				""+(ind_oprav_sd),
				""+dat_ab,
			};
			// Empty parts are left out before joining. For example, if only kodpoj 111 and typpoj
			// "1" give text, the result is "111, 1".
			return string.Join(", ", strs.Where(o => o != ""));
		}
		/// <summary>
		/// Builds a display tree for this block. The first call for an object creates its node, and
		/// later calls in the same context reuse the node already built for it. A missing ctx
		/// starts a new mapping context, and a missing _n creates a node named pType.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "pType" };
		 	obvaRel.Xsd.Node n;
			// If this object was already mapped, its existing children are copied under _n and
			// nothing else is built. This keeps an object that is reached twice from being
			// expanded twice.
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			// The node is registered before any child is visited, so a cycle that leads back to
			// this object reaches the early return above.
			ctx.AddNode(this, _n);

			string s;
			if (ind_oprav_sd != null)
			{
				s = ind_oprav_sd;
				_n.Add(new obvaRel.Xsd.Node() { Name = @"ind_oprav_sd", Label = @"indikace opravného sdělení", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAO.htm", Value = s??"", ValueObj = s??"", MinOccurs = 1, MaxOccurs = 1 });
			}
			if (dat_ab != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = @"dat_ab", Label = @"datum a čas aktualizace bloku pojišťovny", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAO.htm", Value = dat_ab+"", ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1 });
			if (cispoj != null)
				_n.Add(cispoj.ToNode(new obvaRel.Xsd.Node()
					{
						Name = "cispoj",
						Label = @"číslo pojištěnce (z průkazu pojištěnce vydaného českou zdravotní pojišťovnou)",
						Description = @"poznámky: údaj přidělený českou zdravotní pojišťovnou (položka č. 6 z průkazu pojištěnce); pro zahraniční pacienty EU je nyní nutné řešit náhradním číslem a vyplněním euro_ide a stat_poj",
						ValueObj = cispoj, MinOccurs = 1, MaxOccurs = 1
					}, ctx));
			// kodpoj is always added, because the schema requires it. A null value shows as an
			// empty string, since null plus "" is "".
			_n.Add(new obvaRel.Xsd.Node() { Name = @"kodpoj", Label = @"kód české pojišťovny (případně v SR slovenské)", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAO.htm", Description = @"poznámky: 1. číselník není součástí DS 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAO.htm#kodpoj_pozn"">kodpoj - poznámky</a>", Value = kodpoj+"", ValueObj = kodpoj, MinOccurs = 1, MaxOccurs = 1 });
			if (typpoj != null)
			{
				s = typpoj;
				_n.Add(new obvaRel.Xsd.Node() { Name = @"typpoj", Label = @"typ pojištění (pro připojištění atd.)", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAO.htm", Value = s??"", ValueObj = s??"", MinOccurs = 0, MaxOccurs = 1 });
			}
			if (stat_poj != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = @"stat_poj", Label = @"stát EU, v němž byl vydán průkaz pojištěnce", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAO.htm", Description = @"pokyny: přepisuje se údaj z průkazu; položka č. 1 (vpravo nahoře); dle číselníku ISO 3166 - 2 znaky (v ČR se uvádí CZ)", Value = stat_poj??"", ValueObj = stat_poj, MinOccurs = 0, MaxOccurs = 1 });
			if (euro_ide != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = @"euro_ide", Label = @"číslo pojištěnce EU", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAO.htm", Description = @"pokyny: přepisuje se údaj z průkazu; nyní bez kontrol", Value = euro_ide??"", ValueObj = euro_ide, MinOccurs = 0, MaxOccurs = 1 });
			if (pruk_cis != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = @"pruk_cis", Label = @"číslo průkazu ZP", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAO.htm", Description = @"pokyny: položka č. 8 z průkazu pojištěnce", Value = pruk_cis??"", ValueObj = pruk_cis, MinOccurs = 0, MaxOccurs = 1 });
			if (dat_pp != null)
				_n.Add(dat_pp.ToNode(new obvaRel.Xsd.Node() { Name = "dat_pp", Label = @"platnost průkazu ZP do data", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = @"poznámky: týká se průkazu, ne pojištění; položka č. 9 z průkazu pojištěnce", ValueObj = dat_pp, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (dat_od != null)
				_n.Add(dat_od.ToNode(new obvaRel.Xsd.Node() { Name = "dat_od", Label = @"platnost pojištění od data", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = @"pokyny: 1. údaj z průkazu pojištěnce; při výčtu minulých pojištění je údaj povinný, u současného pojištění nemusí být vyplněno 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAO.htm#spok01"">01</a>", ValueObj = dat_od, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (dat_do != null)
				_n.Add(dat_do.ToNode(new obvaRel.Xsd.Node() { Name = "dat_do", Label = @"platnost pojištění do data", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = @"pokyny: 1. údaj z průkazu pojištěnce; při výčtu minulých pojištění je údaj povinný, u současného pojištění nemusí být vyplněno 2. viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSAAO.htm#spok01"">01</a>", ValueObj = dat_do, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (a != null)
				_n.Add(a.ToNode(new obvaRel.Xsd.Node()
					{
						Name = "a",
						Label = @"adresa pojišťovny",
						Description = @"poznámky: fakultativní blok využívaný jen u neběžných pojišťoven (viz blok a, typ = B)",
						ValueObj = a, MinOccurs = 0, MaxOccurs = 1
					}, ctx));
			if (pozn != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = @"pozn", Label = @"poznámka k údajům", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSAAO.htm", Description = @"pokyny: V poznámce může být upřesněno získání údajů nebo jiné významné související informace.", Value = pozn??"", ValueObj = pozn, MinOccurs = 0, MaxOccurs = 1 });
			if (autor != null)
				_n.Add(autor.ToNode(new obvaRel.Xsd.Node() { Name = "autor", Label = @"autor vložení nebo aktualizace údajů", DocUrl = @"https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", ValueObj = autor, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (pAny != null)
				_n.Add(pAny.ToNode(new obvaRel.Xsd.Node()
					{
						Name = "pAny",
						Label = @"firemní blok",
						DocUrl = @"https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm",
						Description = @"pokyny: viz <a href=""https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm"">firemní bloky</a>",
						ValueObj = pAny, MinOccurs = 0, MaxOccurs = 1
					}, ctx));
			// The derived text node appears only when the type code has known text.
			if (typpoj_RefResolver != null)
				_n.Add(new obvaRel.Xsd.Node() { Name = @"typpoj_RefResolver", Label = @"typpoj_RefResolver", Value = typpoj_RefResolver??"", ValueObj = typpoj_RefResolver, MinOccurs = 0, MaxOccurs = 1 });
			// Always added as required, even when the indicator has no known text, in which case
			// Value is an empty string.
			_n.Add(new obvaRel.Xsd.Node() { Name = @"ind_oprav_sd_RefResolver", Label = @"ind_oprav_sd_RefResolver", Value = ind_oprav_sd_RefResolver??"", ValueObj = ind_oprav_sd_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
			// ValueObj points back at this object so that consumers of the tree can reach the
			// source instance.
			_n.ValueObj = this;
			return _n;
		}
	}
}
