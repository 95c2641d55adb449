/*
 * Holds one record of sixteen values: fourteen strings, a nullable BigInteger aktual and two
 * nullable dates plati_od and plati_do. Deserialize reads them from XML attributes and Serialize
 * writes them back the same way. Validate checks them against the length and range limits declared
 * in the Field attributes. GetActions turns the difference between two instances into update
 * actions, and ProcessDocumentAction applies one such action back by its attribute name. ToNode
 * builds a generic Node tree for the record. Each property setter raises change notification only
 * when the value really changes, so parsing, applied actions and direct assignments all notify
 * listeners alike; defining TRACE keeps the Trace.WriteLine call in NotifyPropertyChanged compiled
 * in.
 */
#define TRACE
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Dasta4.Nclp;

namespace Dasta4.Nclp
{
	/// <summary>
	/// The class carries no child elements, only attributes, so the XML form of a record is a
	/// single element whose attributes are the sixteen properties below; the interfaces it
	/// implements are served by Serialize/Deserialize, Validate, GetActions/ProcessDocumentAction
	/// and ToNode respectively.
	/// </summary>
	[System.Runtime.Serialization.DataContract(Name = "nclpdrvlVetaType", Namespace = "")]
	[obvaRel.Util.Field(NodeUri = "nclpdrvlVetaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
	public class nclpdrvlVetaType
		: obvaRel.Util.INativeSerializable
		, obvaRel.Xsd.IValidatable
		, obvaRel.Xsd.IVersioned<nclpdrvlVetaType>
		, obvaRel.Xsd.IVersioned
		, obvaRel.Xsd.IProcessActions
		, obvaRel.Xsd.ITree
		, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Reported as XsdPath in every SchemaViolation and handed to xr.Try during parsing, so
		/// parse errors and validation errors point at the same schema file that the Field
		/// attributes name.
		/// </summary>
		private const string SchemaPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd";

		/// <summary>
		/// Backing store for AccessControl; it stays null until the getter is first read and then
		/// holds the instance created there.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		/// <summary>
		/// Backing store for AccessControlPrev, created lazily by its getter in the same way as
		/// _AccessControl.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		/// <summary>
		/// The parameterless constructor runs InitDefaults, which is the one Deserialize uses when
		/// it creates each parsed record.
		/// </summary>
		public nclpdrvlVetaType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults; GetActions relies on this to get a blank instance
		/// whose fields are all null for its creation diff.
		/// </summary>
		public nclpdrvlVetaType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Empty here and virtual, so a derived type can preset values; both public constructors
		/// with initDefaults true call it before any property is set.
		/// </summary>
		public virtual void InitDefaults()
		{
		}

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// CallerMemberName fills the name when called without an argument, but every setter in
		/// this class passes its property name explicitly.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// A handler that throws does not abort the setter: the exception is only written to
			// the trace output and the property keeps its new value.
			try { PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); }
			catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex); }
			// NotifyListener is reached even when a PropertyChanged handler threw, because the
			// exception was already caught above.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes only attributes, no start or end tag, so the caller must already have opened the
		/// element; SerializeAsElement does that when a standalone element is wanted.
		/// </summary>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// The attribute order here follows the schema order used by Validate and Deserialize,
			// not the order used by ProcessDocumentAction.
			XmlUtil.WriteAttribute(xw, klic, "klic", "");
			XmlUtil.WriteAttribute(xw, kod, "kod", "");
			XmlUtil.WriteAttribute(xw, n24, "n24", "");
			XmlUtil.WriteAttribute(xw, n32, "n32", "");
			XmlUtil.WriteAttribute(xw, n55, "n55", "");
			XmlUtil.WriteAttribute(xw, poradi, "poradi", "");
			// aktual is a nullable BigInteger, so it goes through XmlConvertAtomic.ToString to get
			// its text form before being written.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(aktual), "aktual", "");
			XmlUtil.WriteAttribute(xw, kodl, "kodl", "");
			XmlUtil.WriteAttribute(xw, n32l, "n32l", "");
			XmlUtil.WriteAttribute(xw, n55l, "n55l", "");
			XmlUtil.WriteAttribute(xw, an32, "an32", "");
			XmlUtil.WriteAttribute(xw, an55, "an55", "");
			XmlUtil.WriteAttribute(xw, npukod, "npukod", "");
			XmlUtil.WriteAttribute(xw, npukv, "npukv", "");
			// plati_od and plati_do are nullable Date values and are converted with
			// XmlConvertAtomic.ToString like aktual.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_od), "plati_od", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(plati_do), "plati_do", "");
		} // Serialize

		/// <summary>
		/// Wraps Serialize in an element named nclpdrvlVetaType with an empty namespace, matching
		/// the name CanDeserialize would be asked to check.
		/// </summary>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw) { xw.WriteStartElement("nclpdrvlVetaType", ""); Serialize(xw); xw.WriteEndElement(); }
		/// <summary>
		/// Expects the reader to sit on the record's start element; it leaves the reader on the
		/// node after the record's end, so a caller reading siblings can continue directly.
		/// </summary>
		public static nclpdrvlVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{
			// Constructed with defaults, so anything InitDefaults sets survives for attributes
			// absent from the XML.
			nclpdrvlVetaType o = new nclpdrvlVetaType();
			// Each attribute is read only if present; xr.Try wraps the assignment with the schema
			// path and the same XsdLineNr value that the matching Validate method reports, so a
			// bad value is reported against the same schema position.
			if (xr.MoveToAttribute("klic", "")) xr.Try(() => o.klic = xr.ReadContentAsString(), SchemaPath, 475);
			if (xr.MoveToAttribute("kod", "")) xr.Try(() => o.kod = xr.ReadContentAsString(), SchemaPath, 476);
			if (xr.MoveToAttribute("n24", "")) xr.Try(() => o.n24 = xr.ReadContentAsString(), SchemaPath, 477);
			if (xr.MoveToAttribute("n32", "")) xr.Try(() => o.n32 = xr.ReadContentAsString(), SchemaPath, 478);
			if (xr.MoveToAttribute("n55", "")) xr.Try(() => o.n55 = xr.ReadContentAsString(), SchemaPath, 479);
			if (xr.MoveToAttribute("poradi", "")) xr.Try(() => o.poradi = xr.ReadContentAsString(), SchemaPath, 480);
			// aktual is parsed with TypeParser.ParseBigInteger, so a value such as "2" becomes
			// BigInteger 2 and is checked against the 1 to 3 range only later in ValidateAktual.
			if (xr.MoveToAttribute("aktual", "")) xr.Try(() => o.aktual = TypeParser.ParseBigInteger(xr.ReadContentAsString()), SchemaPath, 481);
			if (xr.MoveToAttribute("kodl", "")) xr.Try(() => o.kodl = xr.ReadContentAsString(), SchemaPath, 482);
			if (xr.MoveToAttribute("n32l", "")) xr.Try(() => o.n32l = xr.ReadContentAsString(), SchemaPath, 483);
			if (xr.MoveToAttribute("n55l", "")) xr.Try(() => o.n55l = xr.ReadContentAsString(), SchemaPath, 484);
			if (xr.MoveToAttribute("an32", "")) xr.Try(() => o.an32 = xr.ReadContentAsString(), SchemaPath, 485);
			if (xr.MoveToAttribute("an55", "")) xr.Try(() => o.an55 = xr.ReadContentAsString(), SchemaPath, 486);
			if (xr.MoveToAttribute("npukod", "")) xr.Try(() => o.npukod = xr.ReadContentAsString(), SchemaPath, 487);
			if (xr.MoveToAttribute("npukv", "")) xr.Try(() => o.npukv = xr.ReadContentAsString(), SchemaPath, 488);
			// Both date attributes are parsed by Date.Parse inside xr.Try, so a malformed date is
			// handled by Try rather than escaping from this loop directly.
			if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), SchemaPath, 489);
			if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), SchemaPath, 490);
			// Moves back from the last attribute to the element itself so that IsEmptyElement and
			// Depth describe the element, not an attribute.
			xr.MoveToElement();
			// Element content is not mapped to any property; this block only positions the reader
			// past it. For <x></x> the first Read lands on the end tag and the loop is skipped;
			// for <x><y/></x> it lands on y at depth rdepth+1 and the loop reads until it returns
			// to depth rdepth, the closing </x>.
			if (!xr.IsEmptyElement)
			{
				int rdepth = xr.Depth;
				// ObjectParsingStart is called in both branches, before any content is skipped, so
				// the reader is told about the object whether or not the element is empty.
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != rdepth) ;
			}
			else
				xr.ObjectParsingStart(o);
			// This final Read steps past the end tag, or past the self-closing element in the
			// empty case, so the reader is left on the following node.
			xr.Read();
			// ObjectParsingEnd runs only after the reader has left the element, pairing with the
			// ObjectParsingStart call made in either branch above.
			xr.ObjectParsingEnd(o);
			return o;
		} // Deserialize
		/// <summary>
		/// Only a test of the current node: it reads nothing and requires an element whose local
		/// name and namespace match exactly, so an end tag with the same name returns false.
		/// </summary>
		public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// With calledFromDerived true the ctx.OnBeforeValidate and ctx.Validate hooks are skipped,
		/// so a derived type's Validate can call this one for the field checks without the hooks
		/// firing twice; index is not used here.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The hook runs before any field check so that violations added below are recorded
			// after it.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

			// The field checks run in schema order and each appends to ctx, so one record can
			// produce several violations in a single pass.
			this.ValidateKlic(ctx, path);
			this.ValidateKod(ctx, path);
			this.ValidateN24(ctx, path);
			this.ValidateN32(ctx, path);
			this.ValidateN55(ctx, path);
			this.ValidatePoradi(ctx, path);
			this.ValidateAktual(ctx, path);
			this.ValidateKodl(ctx, path);
			this.ValidateN32l(ctx, path);
			this.ValidateN55l(ctx, path);
			this.ValidateAn32(ctx, path);
			this.ValidateAn55(ctx, path);
			this.ValidateNpukod(ctx, path);
			this.ValidateNpukv(ctx, path);
			this.ValidatePlati_od(ctx, path);
			this.ValidatePlati_do(ctx, path);

			// The closing ctx.Validate call comes after every per-field check, so it sees the full
			// set of violations recorded for this record.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		} // Validate

		/// <summary>
		/// Validuje podle xsd pravidel
		/// </summary>
		public void ValidateKlic(ValidationContext ctx, string path = null)
		{
			// klic is the only string here that is required: a null value adds a Required
			// violation, while a present value must be 1 to 8 characters long. For example
			// "ABCDEFGHI" gives a MaxLength violation with limit "8", actual 9 and the value
			// itself.
			if (this.klic != null)
			{
				// An empty string is not null, so it passes the presence test and fails here with
				// MinLength, length 0.
				if (this.klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) { XsdPath = SchemaPath, XsdLineNr = 475 });
				if (this.klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", this.klic.Length, this.klic) { XsdPath = SchemaPath, XsdLineNr = 475 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null) { XsdPath = SchemaPath, XsdLineNr = 475 });
		} // ValidateKlic


		/// <summary>
		/// Validuje podle xsd pravidel
		/// </summary>
		public void ValidateKod(ValidationContext ctx, string path = null)
		{
			// kod is optional: null adds nothing, and only a present value is checked for length 1
			// to 8.
			if (this.kod != null)
			{
				if (this.kod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MinLength", "1", this.kod.Length, this.kod) { XsdPath = SchemaPath, XsdLineNr = 476 });
				if (this.kod.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@kod]", "MaxLength", "8", this.kod.Length, this.kod) { XsdPath = SchemaPath, XsdLineNr = 476 });
			}
		} // ValidateKod


		/// <summary>
		/// Validuje podle xsd pravidel
		/// </summary>
		public void ValidateN24(ValidationContext ctx, string path = null)
		{
			// Optional; a present n24 must be 1 to 24 characters, so a 25-character value gives a
			// MaxLength violation carrying limit "24" and length 25.
			if (this.n24 != null)
			{
				if (this.n24.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n24]", "MinLength", "1", this.n24.Length, this.n24) { XsdPath = SchemaPath, XsdLineNr = 477 });
				if (this.n24.Length > 24) ctx.AddViolation(new SchemaViolation(path + "[@n24]", "MaxLength", "24", this.n24.Length, this.n24) { XsdPath = SchemaPath, XsdLineNr = 477 });
			}
		} // ValidateN24


		/// <summary>
		/// Validuje podle xsd pravidel
		/// </summary>
		public void ValidateN32(ValidationContext ctx, string path = null)
		{
			if (this.n32 != null)
			{
				if (this.n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) { XsdPath = SchemaPath, XsdLineNr = 478 });
				if (this.n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) { XsdPath = SchemaPath, XsdLineNr = 478 });
			}
		} // ValidateN32


		/// <summary>
		/// Validuje podle xsd pravidel
		/// </summary>
		public void ValidateN55(ValidationContext ctx, string path = null)
		{
			// Optional; a present n55 must be 1 to 55 characters long.
			if (this.n55 != null)
			{
				if (this.n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) { XsdPath = SchemaPath, XsdLineNr = 479 });
				if (this.n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) { XsdPath = SchemaPath, XsdLineNr = 479 });
			}
		} // ValidateN55


		/// <summary>
		/// Validuje podle xsd pravidel
		/// </summary>
		public void ValidatePoradi(ValidationContext ctx, string path = null)
		{
			// Optional; poradi has the shortest limit of the strings, 1 to 6 characters.
			if (this.poradi != null)
			{
				if (this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath = SchemaPath, XsdLineNr = 480 });
				if (this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath = SchemaPath, XsdLineNr = 480 });
			}
		} // ValidatePoradi


		/// <summary>
		/// Validuje podle xsd pravidel
		/// </summary>
		public void ValidateAktual(ValidationContext ctx, string path = null)
		{
			// aktual is required and must lie from 1 to 3 inclusive. Null adds Required; 0 adds
			// only MinInclusive; 4 adds only MaxInclusive; 1, 2 and 3 add nothing.
			if (aktual != null)
			{
				if (!(aktual >= 1)) ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "MinInclusive", "1", aktual, aktual) { XsdPath = SchemaPath, XsdLineNr = 481 });
				if (!(aktual <= 3)) ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "MaxInclusive", "3", aktual, aktual) { XsdPath = SchemaPath, XsdLineNr = 481 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@aktual]", "Required", null, null, null) { XsdPath = SchemaPath, XsdLineNr = 481 });
		} // ValidateAktual


		/// <summary>
		/// Validuje podle xsd pravidel
		/// </summary>
		public void ValidateKodl(ValidationContext ctx, string path = null)
		{
			// Optional; a present kodl must be 1 to 8 characters, the same limits as kod.
			if (this.kodl != null)
			{
				if (this.kodl.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@kodl]", "MinLength", "1", this.kodl.Length, this.kodl) { XsdPath = SchemaPath, XsdLineNr = 482 });
				if (this.kodl.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@kodl]", "MaxLength", "8", this.kodl.Length, this.kodl) { XsdPath = SchemaPath, XsdLineNr = 482 });
			}
		} // ValidateKodl


		/// <summary>
		/// Validuje podle xsd pravidel
		/// </summary>
		public void ValidateN32l(ValidationContext ctx, string path = null)
		{
			// Optional; a present n32l must be 1 to 32 characters, the same limits as n32.
			if (this.n32l != null)
			{
				if (this.n32l.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32l]", "MinLength", "1", this.n32l.Length, this.n32l) { XsdPath = SchemaPath, XsdLineNr = 483 });
				if (this.n32l.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32l]", "MaxLength", "32", this.n32l.Length, this.n32l) { XsdPath = SchemaPath, XsdLineNr = 483 });
			}
		} // ValidateN32l


		/// <summary>
		/// Validuje podle xsd pravidel
		/// </summary>
		public void ValidateN55l(ValidationContext ctx, string path = null)
		{
			// Optional; a present n55l must be 1 to 55 characters, the same limits as n55.
			if (this.n55l != null)
			{
				if (this.n55l.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55l]", "MinLength", "1", this.n55l.Length, this.n55l) { XsdPath = SchemaPath, XsdLineNr = 484 });
				if (this.n55l.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55l]", "MaxLength", "55", this.n55l.Length, this.n55l) { XsdPath = SchemaPath, XsdLineNr = 484 });
			}
		} // ValidateN55l

		
		/// <summary>
		/// Validuje podle xsd pravidel
		/// </summary>
		public void ValidateAn32(ValidationContext ctx, string path = null)
		{
			// Optional; a present an32 must be 1 to 32 characters long.
			if (this.an32 != null)
			{
				if (this.an32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@an32]", "MinLength", "1", this.an32.Length, this.an32) { XsdPath = SchemaPath, XsdLineNr = 485 });
				if (this.an32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@an32]", "MaxLength", "32", this.an32.Length, this.an32) { XsdPath = SchemaPath, XsdLineNr = 485 });
			}
		} // ValidateAn32


		/// <summary>
		/// Validuje podle xsd pravidel
		/// </summary>
		public void ValidateAn55(ValidationContext ctx, string path = null)
		{
			// Optional; a present an55 must be 1 to 55 characters long.
			if (this.an55 != null)
			{
				if (this.an55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@an55]", "MinLength", "1", this.an55.Length, this.an55) { XsdPath = SchemaPath, XsdLineNr = 486 });
				if (this.an55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@an55]", "MaxLength", "55", this.an55.Length, this.an55) { XsdPath = SchemaPath, XsdLineNr = 486 });
			}
		} // ValidateAn55


		/// <summary>
		/// Validuje podle xsd pravidel
		/// </summary>
		public void ValidateNpukod(ValidationContext ctx, string path = null)
		{
			// Optional; a present npukod must be 1 to 55 characters long.
			if (this.npukod != null)
			{
				if (this.npukod.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@npukod]", "MinLength", "1", this.npukod.Length, this.npukod) { XsdPath = SchemaPath, XsdLineNr = 487 });
				if (this.npukod.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@npukod]", "MaxLength", "55", this.npukod.Length, this.npukod) { XsdPath = SchemaPath, XsdLineNr = 487 });
			}
		} // ValidateNpukod


		/// <summary>
		/// Validuje podle xsd pravidel
		/// </summary>
		public void ValidateNpukv(ValidationContext ctx, string path = null)
		{
			// Optional; a present npukv must be 1 to 8 characters long.
			if (this.npukv != null)
			{
				if (this.npukv.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@npukv]", "MinLength", "1", this.npukv.Length, this.npukv) { XsdPath = SchemaPath, XsdLineNr = 488 });
				if (this.npukv.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@npukv]", "MaxLength", "8", this.npukv.Length, this.npukv) { XsdPath = SchemaPath, XsdLineNr = 488 });
			}
		} // ValidateNpukv


		/// <summary>
		/// Validuje podle xsd pravidel
		/// </summary>
		public void ValidatePlati_od(ValidationContext ctx, string path = null)
		{
			if (this.plati_od != null)
			{
			}
		} // ValidatePlati_od


		/// <summary>
		/// Validuje podle xsd pravidel
		/// </summary>
		public void ValidatePlati_do(ValidationContext ctx, string path = null)
		{
			if (this.plati_do != null)
			{
			}
		} // ValidatePlati_do

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			// The getter creates the object on first access and returns that same instance
			// afterwards; there is no setter, so outside code can change only its contents.
			get { return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			// Lazily created on first access in the same way as AccessControl, and likewise
			// without a setter.
			get { return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		/// <summary>
		/// Applies one action to the property named by action.Path; a null path becomes "" and,
		/// like any unknown name, matches no case and changes nothing. Going through the properties
		/// means a changed value raises PropertyChanged.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			switch (action.Path ?? "")
			{
				// String attributes take StringValue, the two dates take DateValue, and aktual
				// takes IntegerValue, all read from the first choice of action.Value.
				case "klic": klic = action.Value._choice_0.StringValue; break;
				case "kod": kod = action.Value._choice_0.StringValue; break;
				case "kodl": kodl = action.Value._choice_0.StringValue; break;
				case "n24": n24 = action.Value._choice_0.StringValue; break;
				case "n32": n32 = action.Value._choice_0.StringValue; break;
				case "n32l": n32l = action.Value._choice_0.StringValue; break;
				case "n55": n55 = action.Value._choice_0.StringValue; break;
				case "n55l": n55l = action.Value._choice_0.StringValue; break;
				case "npukod": npukod = action.Value._choice_0.StringValue; break;
				case "npukv": npukv = action.Value._choice_0.StringValue; break;
				case "poradi": poradi = action.Value._choice_0.StringValue; break;
				case "plati_od": plati_od = action.Value._choice_0.DateValue; break;
				case "plati_do": plati_do = action.Value._choice_0.DateValue; break;
				case "aktual": aktual = action.Value._choice_0.IntegerValue.Value; break;
				case "an32": an32 = action.Value._choice_0.StringValue; break;
				case "an55": an55 = action.Value._choice_0.StringValue; break;
			}
		}

		/// <summary>
		/// Casts the untyped version; an object of another type makes the cast throw
		/// InvalidCastException, while null passes through and takes the creation branch below.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (nclpdrvlVetaType)newVersion); }
		/// <summary>
		/// Compares this instance with newVersion and returns one update action per attribute whose
		/// value differs. A null newVersion means this record is new: a create action is added,
		/// then a blank instance is diffed against this one, so each non-null attribute yields an
		/// update from null.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, nclpdrvlVetaType newVersion)
		{
			var actions = new List<DocumentAction>();
			var @this = this;
			if (newVersion == null)
			{
				// The blank instance is built with initDefaults false so that no default value
				// hides a field from the creation diff.
				@this = new nclpdrvlVetaType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				// This recursive call gets a non-null newVersion, so it takes the comparison
				// branch and cannot recurse again.
				actions.AddRange(@this.GetActions(ctx, newVersion));
			}
			else
			{
				// String fields are compared with !=, which compares their contents, so equal text
				// held in different string objects produces no action.
				if (@this.klic != newVersion.klic) actions.AddUpdate("klic", @this.klic, newVersion.klic);
				if (@this.kod != newVersion.kod) actions.AddUpdate("kod", @this.kod, newVersion.kod);
				if (@this.n24 != newVersion.n24) actions.AddUpdate("n24", @this.n24, newVersion.n24);
				if (@this.n32 != newVersion.n32) actions.AddUpdate("n32", @this.n32, newVersion.n32);
				if (@this.n55 != newVersion.n55) actions.AddUpdate("n55", @this.n55, newVersion.n55);
				if (@this.poradi != newVersion.poradi) actions.AddUpdate("poradi", @this.poradi, newVersion.poradi);
				// Nullable BigInteger comparison is lifted: null against 2 counts as different,
				// and two nulls count as equal.
				if (@this.aktual != newVersion.aktual) actions.AddUpdate("aktual", @this.aktual, newVersion.aktual);
				if (@this.kodl != newVersion.kodl) actions.AddUpdate("kodl", @this.kodl, newVersion.kodl);
				if (@this.n32l != newVersion.n32l) actions.AddUpdate("n32l", @this.n32l, newVersion.n32l);
				if (@this.n55l != newVersion.n55l) actions.AddUpdate("n55l", @this.n55l, newVersion.n55l);
				if (@this.an32 != newVersion.an32) actions.AddUpdate("an32", @this.an32, newVersion.an32);
				if (@this.an55 != newVersion.an55) actions.AddUpdate("an55", @this.an55, newVersion.an55);
				if (@this.npukod != newVersion.npukod) actions.AddUpdate("npukod", @this.npukod, newVersion.npukod);
				if (@this.npukv != newVersion.npukv) actions.AddUpdate("npukv", @this.npukv, newVersion.npukv);
				// The nullable date fields are compared with lifted != as well, so a date
				// appearing or disappearing produces an update.
				if (@this.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", @this.plati_od, newVersion.plati_od);
				if (@this.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", @this.plati_do, newVersion.plati_do);
			}
			return actions;
		} // GetActions
		/// <summary>
		/// Protected backing field; writing it directly bypasses the change notification the
		/// property setter raises.
		/// </summary>
		protected string _klic;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "klic")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[System.Runtime.Serialization.DataMember(Name = "klic")]
		[obvaRel.Util.Field(Label = "klic", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "nclpdrvlVetaType:klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string klic { get { return _klic; } set { if (value != _klic) { _klic = value; NotifyPropertyChanged("klic"); } } }
		protected string _kod;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "kod")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[System.Runtime.Serialization.DataMember(Name = "kod")]
		[obvaRel.Util.Field(Label = "kod", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclpdrvlVetaType:kod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string kod { get { return _kod; } set { if (value != _kod) { _kod = value; NotifyPropertyChanged("kod"); } } }
		protected string _n24;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "n24")]
		[System.ComponentModel.DataAnnotations.MaxLength(24)]
		[System.Runtime.Serialization.DataMember(Name = "n24")]
		[obvaRel.Util.Field(Label = "n24", MinLength = 1, MaxLength = 24, Optional = true, NodeUri = "nclpdrvlVetaType:n24", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string n24 { get { return _n24; } set { if (value != _n24) { _n24 = value; NotifyPropertyChanged("n24"); } } }
		protected string _n32;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "n32")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		[System.Runtime.Serialization.DataMember(Name = "n32")]
		[obvaRel.Util.Field(Label = "n32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclpdrvlVetaType:n32", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string n32 { get { return _n32; } set { if (value != _n32) { _n32 = value; NotifyPropertyChanged("n32"); } } }
		protected string _n55;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "n55")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		[System.Runtime.Serialization.DataMember(Name = "n55")]
		[obvaRel.Util.Field(Label = "n55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpdrvlVetaType:n55", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string n55 { get { return _n55; } set { if (value != _n55) { _n55 = value; NotifyPropertyChanged("n55"); } } }
		protected string _poradi;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "poradi")]
		[System.ComponentModel.DataAnnotations.MaxLength(6)]
		[System.Runtime.Serialization.DataMember(Name = "poradi")]
		[obvaRel.Util.Field(Label = "poradi", MinLength = 1, MaxLength = 6, Optional = true, NodeUri = "nclpdrvlVetaType:poradi", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string poradi { get { return _poradi; } set { if (value != _poradi) { _poradi = value; NotifyPropertyChanged("poradi"); } } }
		/// <summary>
		/// aktual has no XmlAttribute mapping and is read and written by the hand-written
		/// Deserialize and Serialize; its Field attribute marks it required within 1 to 3, which
		/// ValidateAktual enforces.
		/// </summary>
		protected System.Nullable<System.Numerics.BigInteger> _aktual;
		[System.Runtime.Serialization.DataMember(Name = "aktual")]
		[obvaRel.Util.Field(Label = "aktual", MinInclusive = 1, MaxInclusive = 3, Required = true, Optional = false, NodeUri = "nclpdrvlVetaType:aktual", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public System.Nullable<System.Numerics.BigInteger> aktual { get { return _aktual; } set { if (value != _aktual) { _aktual = value; NotifyPropertyChanged("aktual"); } } }
		protected string _kodl;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "kodl")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[System.Runtime.Serialization.DataMember(Name = "kodl")]
		[obvaRel.Util.Field(Label = "kodl", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclpdrvlVetaType:kodl", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string kodl { get { return _kodl; } set { if (value != _kodl) { _kodl = value; NotifyPropertyChanged("kodl"); } } }
		protected string _n32l;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "n32l")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		[System.Runtime.Serialization.DataMember(Name = "n32l")]
		[obvaRel.Util.Field(Label = "n32l", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclpdrvlVetaType:n32l", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string n32l { get { return _n32l; } set { if (value != _n32l) { _n32l = value; NotifyPropertyChanged("n32l"); } } }
		protected string _n55l;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "n55l")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		[System.Runtime.Serialization.DataMember(Name = "n55l")]
		[obvaRel.Util.Field(Label = "n55l", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpdrvlVetaType:n55l", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string n55l { get { return _n55l; } set { if (value != _n55l) { _n55l = value; NotifyPropertyChanged("n55l"); } } }
		protected string _an32;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "an32")]
		[System.ComponentModel.DataAnnotations.MaxLength(32)]
		[System.Runtime.Serialization.DataMember(Name = "an32")]
		[obvaRel.Util.Field(Label = "an32", MinLength = 1, MaxLength = 32, Optional = true, NodeUri = "nclpdrvlVetaType:an32", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string an32 { get { return _an32; } set { if (value != _an32) { _an32 = value; NotifyPropertyChanged("an32"); } } }
		protected string _an55;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "an55")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		[System.Runtime.Serialization.DataMember(Name = "an55")]
		[obvaRel.Util.Field(Label = "an55", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpdrvlVetaType:an55", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string an55 { get { return _an55; } set { if (value != _an55) { _an55 = value; NotifyPropertyChanged("an55"); } } }
		protected string _npukod;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "npukod")]
		[System.ComponentModel.DataAnnotations.MaxLength(55)]
		[System.Runtime.Serialization.DataMember(Name = "npukod")]
		[obvaRel.Util.Field(Label = "npukod", MinLength = 1, MaxLength = 55, Optional = true, NodeUri = "nclpdrvlVetaType:npukod", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string npukod { get { return _npukod; } set { if (value != _npukod) { _npukod = value; NotifyPropertyChanged("npukod"); } } }
		protected string _npukv;
		[System.Xml.Serialization.XmlAttribute(AttributeName = "npukv")]
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[System.Runtime.Serialization.DataMember(Name = "npukv")]
		[obvaRel.Util.Field(Label = "npukv", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "nclpdrvlVetaType:npukv", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public string npukv { get { return _npukv; } set { if (value != _npukv) { _npukv = value; NotifyPropertyChanged("npukv"); } } }
		/// <summary>
		/// Parsed by Date.Parse in Deserialize and set from DateValue by ProcessDocumentAction; no
		/// length or range rule applies to it.
		/// </summary>
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
		[System.Runtime.Serialization.DataMember(Name = "plati_od")]
		[obvaRel.Util.Field(Label = "plati_od", Optional = true, NodeUri = "nclpdrvlVetaType:plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od { get { return _plati_od; } set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged("plati_od"); } } }
		/// <summary>
		/// Handled in the same way as plati_od: nullable, optional and without a length or range
		/// rule.
		/// </summary>
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
		[System.Runtime.Serialization.DataMember(Name = "plati_do")]
		[obvaRel.Util.Field(Label = "plati_do", Optional = true, NodeUri = "nclpdrvlVetaType:plati_do", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do { get { return _plati_do; } set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged("plati_do"); } } }

		/// <summary>
		/// Backing field for __Parent; it is set from outside this class and is not written by
		/// Serialize, ToNode or GetActions.
		/// </summary>
		private object _parent;
		[System.Runtime.Serialization.DataMember(Name = "__Parent")]
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "nclpdrvlVetaType:__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public object __Parent { get => _parent; set => _parent = value; }

		/// <summary>
		/// Joins the non-empty values with ", ". Null strings become "" and null aktual or dates
		/// turn into "" through + "", and all of those are dropped, so klic "A", aktual 2 and
		/// nothing else gives "A, 2".
		/// </summary>
		public override string ToString()
		{ return new string[] { klic ?? "", kod ?? "", n24 ?? "", n32 ?? "", n55 ?? "", poradi ?? "", aktual + "", kodl ?? "", n32l ?? "", n55l ?? "", an32 ?? "", an55 ?? "", npukod ?? "", npukv ?? "", plati_od + "", plati_do + "" }.Where(o => o != "").Join(", "); }

		/// <summary>
		/// Builds or fills a Node for this record. ctx maps each object to its node: if this record
		/// was mapped before, the existing node's children are copied into _n and returned, so a
		/// record reached twice is not expanded twice.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			// Without a caller-supplied context a fresh MappingContextBase is used, so repeated
			// detection works only within this one call.
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "nclpdrvlVetaType" };
			obvaRel.Xsd.Node existingNode;
			if (ctx.TryGetNode(this, out existingNode)) { _n.AddChildrenFromTypeNode(existingNode); return _n; }
			// The node is registered before any child is added, so a second visit to this record
			// in the same context takes the early return above.
			ctx.AddNode(this, _n);
			// klic and aktual, the required fields, always get a child with MinOccurs 1, even when
			// null, where klic shows "" and aktual shows "" through + ""; every optional field
			// gets a child with MinOccurs 0 only when it is non-null.
			_n.Add(new obvaRel.Xsd.Node { Name = "klic", Label = "klic", Value = klic ?? "", ValueObj = klic, MinOccurs = 1, MaxOccurs = 1 }); if (this.kod != null) _n.Add(new obvaRel.Xsd.Node { Name = "kod", Label = "kod", Value = kod ?? "", ValueObj = kod, MinOccurs = 0, MaxOccurs = 1 }); if (this.n24 != null) _n.Add(new obvaRel.Xsd.Node { Name = "n24", Label = "n24", Value = n24 ?? "", ValueObj = n24, MinOccurs = 0, MaxOccurs = 1 }); if (this.n32 != null) _n.Add(new obvaRel.Xsd.Node { Name = "n32", Label = "n32", Value = n32 ?? "", ValueObj = n32, MinOccurs = 0, MaxOccurs = 1 }); if (this.n55 != null) _n.Add(new obvaRel.Xsd.Node { Name = "n55", Label = "n55", Value = n55 ?? "", ValueObj = n55, MinOccurs = 0, MaxOccurs = 1 }); if (this.poradi != null) _n.Add(new obvaRel.Xsd.Node { Name = "poradi", Label = "poradi", Value = poradi ?? "", ValueObj = poradi, MinOccurs = 0, MaxOccurs = 1 }); _n.Add(new obvaRel.Xsd.Node { Name = "aktual", Label = "aktual", Value = aktual + "", ValueObj = aktual, MinOccurs = 1, MaxOccurs = 1 }); if (this.kodl != null) _n.Add(new obvaRel.Xsd.Node { Name = "kodl", Label = "kodl", Value = kodl ?? "", ValueObj = kodl, MinOccurs = 0, MaxOccurs = 1 }); if (this.n32l != null) _n.Add(new obvaRel.Xsd.Node { Name = "n32l", Label = "n32l", Value = n32l ?? "", ValueObj = n32l, MinOccurs = 0, MaxOccurs = 1 }); if (this.n55l != null) _n.Add(new obvaRel.Xsd.Node { Name = "n55l", Label = "n55l", Value = n55l ?? "", ValueObj = n55l, MinOccurs = 0, MaxOccurs = 1 }); if (this.an32 != null) _n.Add(new obvaRel.Xsd.Node { Name = "an32", Label = "an32", Value = an32 ?? "", ValueObj = an32, MinOccurs = 0, MaxOccurs = 1 }); if (this.an55 != null) _n.Add(new obvaRel.Xsd.Node { Name = "an55", Label = "an55", Value = an55 ?? "", ValueObj = an55, MinOccurs = 0, MaxOccurs = 1 }); if (this.npukod != null) _n.Add(new obvaRel.Xsd.Node { Name = "npukod", Label = "npukod", Value = npukod ?? "", ValueObj = npukod, MinOccurs = 0, MaxOccurs = 1 }); if (this.npukv != null) _n.Add(new obvaRel.Xsd.Node { Name = "npukv", Label = "npukv", Value = npukv ?? "", ValueObj = npukv, MinOccurs = 0, MaxOccurs = 1 }); if (this.plati_od != null) _n.Add(new obvaRel.Xsd.Node { Name = "plati_od", Label = "plati_od", Value = plati_od + "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 }); if (this.plati_do != null) _n.Add(new obvaRel.Xsd.Node { Name = "plati_do", Label = "plati_do", Value = plati_do + "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
			// ValueObj on the record node points back to this instance, while each child node
			// carries its own field value in ValueObj.
			_n.ValueObj = this;
			return _n;
		} //ToNode
	} // nclpdrvlVetaType
} // Dasta4.Nclp
