/*
 * Holds one record of twenty string attributes and two optional dates, and converts it between
 * XML, validation results, a generic node tree and change actions. Deserialize fills a new
 * instance from the attributes under an XmlReaderEx, and Serialize writes the same attributes back
 * in the same fixed order. Validate checks each string against the length limits that the
 * FieldAttribute metadata on its property also declares. Every setter raises PropertyChanged only
 * when the value really differs, so reading XML, ProcessDocumentAction and plain assignment all
 * reach subscribers the same way. GetActions diffs two instances into per-attribute updates, and
 * ProcessDocumentAction applies such updates back by attribute name, so the two name lists must
 * stay in step.
 */
using System.Linq;
using obvaRel.Xsd;

namespace Dasta4.Uzis {


/// <summary>
/// The contract name and the FieldAttribute NodeUri both use the type name, and SerializeAsElement
/// writes an element with that same name, so renaming the class alone would not change the XML or
/// the node identity.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Name="ciselnikZdravotnickeZarizeniVetaType", Namespace="")]
[obvaRel.Util.FieldAttribute(NodeUri="ciselnikZdravotnickeZarizeniVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public class ciselnikZdravotnickeZarizeniVetaType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ciselnikZdravotnickeZarizeniVetaType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
	/// <summary>
	/// Backing delegate for PropertyChanged. It is replaced only through the compare-and-swap loops
	/// in the event accessors, never changed in place, because delegates are immutable and Combine
	/// or Remove always return a new instance.
	/// </summary>
	private System.ComponentModel.PropertyChangedEventHandler __propertyChanged;

	/// <summary>
	/// The default constructor runs InitDefaults, so a derived class that overrides it sees its
	/// defaults applied on every ordinary construction, including the one inside Deserialize.
	/// </summary>
	public ciselnikZdravotnickeZarizeniVetaType() { InitDefaults(); }
	/// <summary>
	/// Passing false skips InitDefaults, leaving every attribute null. GetActions relies on this to
	/// build a blank baseline to diff against.
	/// </summary>
	public ciselnikZdravotnickeZarizeniVetaType(bool initDefaults) { if (initDefaults) InitDefaults(); }
	/// <summary>
	/// Empty here, so base instances start with all attributes null and kod and icopcz fail
	/// Validate until set. It is virtual so a derived type can supply defaults.
	/// </summary>
	public virtual void InitDefaults() {
	}
	/// <summary>
	/// Custom accessors replace the compiler's default ones so that subscribing and unsubscribing
	/// from several threads at once never loses a handler.
	/// </summary>
	public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
		add {
			System.ComponentModel.PropertyChangedEventHandler handler = __propertyChanged;
			System.ComponentModel.PropertyChangedEventHandler assumed;
			// Retry loop: combine the handler seen so far with the new one, then try to swap it in
			// only if the field still holds what was seen. If another thread changed the field in
			// between, CompareExchange returns that newer value, the loop repeats with it, and
			// nothing that thread added is overwritten.
			do {
				assumed = handler;
				System.ComponentModel.PropertyChangedEventHandler newVal = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(assumed, value);
				// CompareExchange returns the value that was in the field before the call. When
				// that equals assumed the swap happened and the loop ends; otherwise handler now
				// holds the fresh value for the next attempt.
				handler = System.Threading.Interlocked.CompareExchange(ref __propertyChanged, newVal, assumed);
			} while (handler != assumed);
		}
		// Mirror of add, using Delegate.Remove. Removing a handler that was never added leaves the
		// delegate unchanged, so the swap succeeds and the call does nothing.
		remove {
			System.ComponentModel.PropertyChangedEventHandler handler = __propertyChanged;
			System.ComponentModel.PropertyChangedEventHandler assumed;
			do {
				assumed = handler;
				System.ComponentModel.PropertyChangedEventHandler newVal = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(assumed, value);
				handler = System.Threading.Interlocked.CompareExchange(ref __propertyChanged, newVal, assumed);
			} while (handler != assumed);
		}
	}

	/// <summary>
	/// Called by every property setter with the property name written out, so CallerMemberName
	/// matters only for callers that omit it.
	/// </summary>
	protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
		// An exception thrown by any subscriber is caught and only written to Trace, so a failing
		// handler can neither break the setter that caused the change nor stop the listener
		// notification below.
		try { if (__propertyChanged != null) __propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName)); } catch (System.Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
		// NotifyListener runs after the event and even when nobody has subscribed, so the listener
		// hears about each change whether or not there are event handlers.
		this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
	}

	/// <summary>
	/// Writes only attributes, so the writer must already be positioned inside an open start tag;
	/// SerializeAsElement provides one. The order here matches Deserialize and Validate, which
	/// keeps output stable across round trips.
	/// </summary>
	public virtual void Serialize(System.Xml.XmlWriter xw) {
		obvaRel.Util.XmlUtil.WriteAttribute(xw, kod, "kod", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, icopcz, "icopcz", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, ico, "ico", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, pcz, "pcz", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, krajn, "krajn", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, okresn, "okresn", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, drzar, "drzar", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, rezort, "rezort", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, zujedn, "zujedn", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, naz, "naz", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, zknaz, "zknaz", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, ulice, "ulice", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, cisdom, "cisdom", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, cisori, "cisori", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, valrivia, "valrivia", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, nazob, "nazob", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, zriz, "zriz", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, typorg, "typorg", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, orp, "orp", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, pou, "pou", "");
		// The two dates go through XmlConvertAtomic.ToString before writing, while the string
		// attributes are written as they are. Their properties carry no XmlAttribute marker, but
		// they still end up as attributes here.
		obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_od), "plati_od", "");
		obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(plati_do), "plati_do", "");
	}


	/// <summary>
	/// Wraps Serialize in a start and end element named after the type with an empty namespace; use
	/// this when the record stands alone rather than inside a parent's element.
	/// </summary>
	public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
		xw.WriteStartElement("ciselnikZdravotnickeZarizeniVetaType", "");
		Serialize(xw);
		xw.WriteEndElement();
	}

	/// <summary>
	/// Expects the reader on the record's start element. It reads each known attribute by name,
	/// then moves past the whole element, including any child content, so on return the reader sits
	/// on the node after this record.
	/// </summary>
	public static ciselnikZdravotnickeZarizeniVetaType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
		ciselnikZdravotnickeZarizeniVetaType o = new ciselnikZdravotnickeZarizeniVetaType();
		// Each attribute is read only when present, so a missing one leaves the property null. The
		// read is wrapped in xr.Try along with the same schema file and position that the matching
		// Validate method reports.
		if (xr.MoveToAttribute("kod","")) xr.Try(delegate { o.kod = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 511);
		if (xr.MoveToAttribute("icopcz","")) xr.Try(delegate { o.icopcz = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 516);
		if (xr.MoveToAttribute("ico","")) xr.Try(delegate { o.ico = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 521);
		if (xr.MoveToAttribute("pcz","")) xr.Try(delegate { o.pcz = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 526);
		if (xr.MoveToAttribute("krajn","")) xr.Try(delegate { o.krajn = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 531);
		if (xr.MoveToAttribute("okresn","")) xr.Try(delegate { o.okresn = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 536);
		if (xr.MoveToAttribute("drzar","")) xr.Try(delegate { o.drzar = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 541);
		if (xr.MoveToAttribute("rezort","")) xr.Try(delegate { o.rezort = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 546);
		if (xr.MoveToAttribute("zujedn","")) xr.Try(delegate { o.zujedn = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 551);
		if (xr.MoveToAttribute("naz","")) xr.Try(delegate { o.naz = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 556);
		if (xr.MoveToAttribute("zknaz","")) xr.Try(delegate { o.zknaz = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 561);
		if (xr.MoveToAttribute("ulice","")) xr.Try(delegate { o.ulice = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 566);
		if (xr.MoveToAttribute("cisdom","")) xr.Try(delegate { o.cisdom = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 571);
		if (xr.MoveToAttribute("cisori","")) xr.Try(delegate { o.cisori = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 576);
		if (xr.MoveToAttribute("valrivia","")) xr.Try(delegate { o.valrivia = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 581);
		if (xr.MoveToAttribute("nazob","")) xr.Try(delegate { o.nazob = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 586);
		if (xr.MoveToAttribute("zriz","")) xr.Try(delegate { o.zriz = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 591);
		if (xr.MoveToAttribute("typorg","")) xr.Try(delegate { o.typorg = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 596);
		if (xr.MoveToAttribute("orp","")) xr.Try(delegate { o.orp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 601);
		if (xr.MoveToAttribute("pou","")) xr.Try(delegate { o.pou = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 606);
		// Both dates are parsed with Date.Parse inside xr.Try. A value that fails to parse does
		// not stop the remaining attributes from being read.
		if (xr.MoveToAttribute("plati_od","")) xr.Try(delegate { o.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 611);
		if (xr.MoveToAttribute("plati_do","")) xr.Try(delegate { o.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 612);

		// MoveToAttribute leaves the reader on an attribute node, so it must return to the element
		// before IsEmptyElement and Depth mean anything.
		xr.MoveToElement();
		// A self-closing element has no end tag, so only the non-empty branch needs to skip ahead
		// to the closing tag before the final Read.
		if (!xr.IsEmptyElement) {
			// The element's own depth marks where to stop. The matching end tag is the next node
			// back at this depth; anything deeper is child content.
			int depth = xr.Depth;
			xr.ObjectParsingStart(o);
			// Steps onto the first node inside the element. For an element written as an open and
			// close tag with nothing between them, that node is already the end tag.
			xr.Read(); // push
			// Otherwise the reader skips every child node without parsing it until the end tag at
			// the saved depth. For example, with one child element it passes the child's start,
			// text and end at depth plus one, then stops on this element's end tag.
			if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
				while (xr.Read() && (xr.Depth != depth));
			}
		} else xr.ObjectParsingStart(o);

		// In both branches the reader is now on this element (empty case) or on its end tag, so
		// this single Read moves it onto whatever follows the record.
		xr.Read();
		// ObjectParsingStart and ObjectParsingEnd bracket each instance, so the reader sees a
		// start and an end for the object on both the empty and the non-empty path.
		xr.ObjectParsingEnd(o);
		return o;
	}

	/// <summary>
	/// True only when the reader is on an Element node whose local name and namespace both match.
	/// An attribute or end tag with the same name returns false, so callers can test before calling
	/// Deserialize.
	/// </summary>
	public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
		return ((xr.NamespaceURI == ns) && (xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element));
	}
	
	/// <summary>
	/// Runs every attribute check in schema order and collects violations in ctx rather than
	/// throwing. Nothing stops at the first problem, so one call reports all violations of the
	/// record.
	/// </summary>
	public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		// When a derived class calls this with calledFromDerived set, both ctx hooks are skipped
		// so the derived type can fire them once for the whole object instead of twice.
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

		// The path given here becomes the prefix of each violation's location; each check appends
		// its attribute as "[@name]", for example a null path and a missing kod give "[@kod]".
		ValidateKod(ctx, path);
		ValidateIcopcz(ctx, path);
		ValidateIco(ctx, path);
		ValidatePcz(ctx, path);
		ValidateKrajn(ctx, path);
		ValidateOkresn(ctx, path);
		ValidateDrzar(ctx, path);
		ValidateRezort(ctx, path);
		ValidateZujedn(ctx, path);
		ValidateNaz(ctx, path);
		ValidateZknaz(ctx, path);
		ValidateUlice(ctx, path);
		ValidateCisdom(ctx, path);
		ValidateCisori(ctx, path);
		ValidateValrivia(ctx, path);
		ValidateNazob(ctx, path);
		ValidateZriz(ctx, path);
		ValidateTyporg(ctx, path);
		ValidateOrp(ctx, path);
		ValidatePou(ctx, path);
		ValidatePlati_od(ctx, path);
		ValidatePlati_do(ctx, path);	

		// The final ctx.Validate runs after all attribute checks, so it sees the violations
		// already added for this object.
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
	}

	/// <remarks>
	/// Kód zdravotnického zařízení
	/// </remarks>
	public void ValidateKod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		// kod is the first of the two required attributes: a null value adds a Required violation,
		// while a present value is checked for length 1 to 11. An empty string gives MinLength,
		// and a 12-character value gives MaxLength with the actual length and value attached.
		if (kod != null) {
			if (kod.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kod]", "MinLength", "1", kod.Length, kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 511 });
			if (kod.Length > 11) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kod]", "MaxLength", "11", kod.Length, kod) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 511 });
		} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@kod]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 511 });
	}
	/// <summary>
	/// Same rules as kod: icopcz is required and limited to 1 to 11 characters, so a null value is
	/// reported as Required rather than skipped.
	/// </summary>
	public void ValidateIcopcz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (icopcz != null) {
			if (icopcz.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@icopcz]", "MinLength", "1", icopcz.Length, icopcz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 516 });
			if (icopcz.Length > 11) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@icopcz]", "MaxLength", "11", icopcz.Length, icopcz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 516 });
		} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@icopcz]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 516 });
	}
	/// <summary>
	/// From here on every attribute is optional: a null value adds no violation, and only a present
	/// value is checked. For ico, "" gives MinLength and a 9-character string gives MaxLength with
	/// limit 8.
	/// </summary>
	public void ValidateIco(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (ico != null) {
			if (ico.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ico]", "MinLength", "1", ico.Length, ico) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 521 });
			if (ico.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ico]", "MaxLength", "8", ico.Length, ico) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 521 });
		}
	}
	/// <summary>
	/// Length limits here and in the checks below must match the MinLength and MaxLength in each
	/// property's FieldAttribute and the DataAnnotations MaxLength; changing one without the others
	/// makes the metadata disagree with validation.
	/// </summary>
	public void ValidatePcz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (pcz != null) {
			if (pcz.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pcz]", "MinLength", "1", pcz.Length, pcz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 526 });
			if (pcz.Length > 3) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pcz]", "MaxLength", "3", pcz.Length, pcz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 526 });
		}
	}
	public void ValidateKrajn(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (krajn != null) {
			if (krajn.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@krajn]", "MinLength", "1", krajn.Length, krajn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 531 });
			if (krajn.Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@krajn]", "MaxLength", "2", krajn.Length, krajn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 531 });
		}
	}
	public void ValidateOkresn(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (okresn != null) {
			if (okresn.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@okresn]", "MinLength", "1", okresn.Length, okresn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 536 });
			// With both limits set to 1, okresn must be exactly one character when present: ""
			// fails MinLength, "12" fails MaxLength, and "1" passes both.
			if (okresn.Length > 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@okresn]", "MaxLength", "1", okresn.Length, okresn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 536 });
		}
	}
	public void ValidateDrzar(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (drzar != null) {
			if (drzar.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@drzar]", "MinLength", "1", drzar.Length, drzar) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 541 });
			if (drzar.Length > 3) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@drzar]", "MaxLength", "3", drzar.Length, drzar) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 541 });
		}
	}
	public void ValidateRezort(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (rezort != null) {
			if (rezort.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@rezort]", "MinLength", "1", rezort.Length, rezort) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 546 });
			if (rezort.Length > 4) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@rezort]", "MaxLength", "4", rezort.Length, rezort) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 546 });
		}
	}
	public void ValidateZujedn(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (zujedn != null) {
			if (zujedn.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zujedn]", "MinLength", "1", zujedn.Length, zujedn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 551 });
			if (zujedn.Length > 6) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zujedn]", "MaxLength", "6", zujedn.Length, zujedn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 551 });
		}
	}
	/// <remarks>
	/// Nazev
	/// </remarks>
	public void ValidateNaz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (naz != null) {
			if (naz.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@naz]", "MinLength", "1", naz.Length, naz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 556 });
			// naz has the widest limit of all the attributes; a 256-character name adds one
			// MaxLength violation carrying 256 as the actual length.
			if (naz.Length > 255) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@naz]", "MaxLength", "255", naz.Length, naz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 556 });
		}
	}
	public void ValidateZknaz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (zknaz != null) {
			if (zknaz.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zknaz]", "MinLength", "1", zknaz.Length, zknaz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 561 });
			if (zknaz.Length > 30) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zknaz]", "MaxLength", "30", zknaz.Length, zknaz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 561 });
		}
	}
	public void ValidateUlice(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (ulice != null) {
			if (ulice.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ulice]", "MinLength", "1", ulice.Length, ulice) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 566 });
			if (ulice.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ulice]", "MaxLength", "50", ulice.Length, ulice) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 566 });
		}
	}
	public void ValidateCisdom(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (cisdom != null) {
			if (cisdom.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cisdom]", "MinLength", "1", cisdom.Length, cisdom) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 571 });
			if (cisdom.Length > 4) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cisdom]", "MaxLength", "4", cisdom.Length, cisdom) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 571 });
		}
	}
	public void ValidateCisori(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (cisori != null) {
			if (cisori.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cisori]", "MinLength", "1", cisori.Length, cisori) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 576 });
			if (cisori.Length > 4) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cisori]", "MaxLength", "4", cisori.Length, cisori) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 576 });
		}
	}
	public void ValidateValrivia(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (valrivia != null) {
			if (valrivia.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@valrivia]", "MinLength", "1", valrivia.Length, valrivia) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 581 });
			if (valrivia.Length > 5) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@valrivia]", "MaxLength", "5", valrivia.Length, valrivia) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 581 });
		}
	}
	/// <remarks>
	/// ObecNazev
	/// </remarks>
	public void ValidateNazob(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (nazob != null) {
			if (nazob.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazob]", "MinLength", "1", nazob.Length, nazob) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 586 });
			if (nazob.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazob]", "MaxLength", "50", nazob.Length, nazob) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 586 });
		}
	}
	public void ValidateZriz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (zriz != null) {
			if (zriz.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zriz]", "MinLength", "1", zriz.Length, zriz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 591 });
			// Like okresn, zriz allows exactly one character when present.
			if (zriz.Length > 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zriz]", "MaxLength", "1", zriz.Length, zriz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 591 });
		}
	}
	public void ValidateTyporg(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (typorg != null) {
			if (typorg.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typorg]", "MinLength", "1", typorg.Length, typorg) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 596 });
			if (typorg.Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typorg]", "MaxLength", "2", typorg.Length, typorg) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 596 });
		}
	}
	public void ValidateOrp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (orp != null) {
			if (orp.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@orp]", "MinLength", "1", orp.Length, orp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 601 });
			if (orp.Length > 4) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@orp]", "MaxLength", "4", orp.Length, orp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 601 });
		}
	}
	public void ValidatePou(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (pou != null) {
			if (pou.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pou]", "MinLength", "1", pou.Length, pou) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 606 });
			// pou follows the same one-character rule as okresn and zriz.
			if (pou.Length > 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pou]", "MaxLength", "1", pou.Length, pou) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 606 });
		}
	}
	/// <summary>
	/// The date checks add no violations in any case; a present or absent plati_od leaves ctx
	/// unchanged.
	/// </summary>
	public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (plati_od != null) {
		}
	}
	public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (plati_do != null) {
		}
	}


	/// <summary>
	/// Stored as is with no change notification; the attributes keep it out of XML serialization
	/// and out of the mapped schema.
	/// </summary>
	obvaRel.Xsd.https___ezprava_net_xsd.BlockType __Block;

	[System.Xml.Serialization.XmlIgnoreAttribute]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
		get { return __Block; }
		set { __Block = value; }
	}

	/// <summary>
	/// Created on first read and kept afterwards, so the getter never returns null and there is no
	/// setter to replace it.
	/// </summary>
	obvaRel.Xsd.https___ezprava_net_xsd.AccessControl __AccessControl;
	[System.Xml.Serialization.XmlIgnoreAttribute]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
		// The null-coalescing assignment creates the object only the first time; later reads
		// return that same instance.
		get { return __AccessControl ?? (__AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
	}
	/// <summary>
	/// A second, independent lazily created instance with the same behaviour as AccessControl.
	/// </summary>
	obvaRel.Xsd.https___ezprava_net_xsd.AccessControl __AccessControlPrev;
	[System.Xml.Serialization.XmlIgnoreAttribute]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
		get { return __AccessControlPrev ?? (__AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
	}

	/// <summary>
	/// Applies one update action to the matching property by name. Because assignment goes through
	/// the setters, a changed value raises PropertyChanged just as a manual edit would.
	/// </summary>
	public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
		// A null path becomes "" and, like any name not listed, matches no case, so the action is
		// silently ignored rather than failing.
		switch (action.Path ?? "") {
			// String attributes take the action's StringValue; only the two dates below read
			// DateValue instead.
			case "kod": kod = action.Value._choice_0.StringValue; break;
			case "icopcz": icopcz = action.Value._choice_0.StringValue; break;
			case "ico": ico = action.Value._choice_0.StringValue; break;
			case "pcz": pcz = action.Value._choice_0.StringValue; break;
			case "krajn": krajn = action.Value._choice_0.StringValue; break;
			case "okresn": okresn = action.Value._choice_0.StringValue; break;
			case "drzar": drzar = action.Value._choice_0.StringValue; break;
			case "rezort": rezort = action.Value._choice_0.StringValue; break;
			case "zujedn": zujedn = action.Value._choice_0.StringValue; break;
			case "naz": naz = action.Value._choice_0.StringValue; break;
			case "zknaz": zknaz = action.Value._choice_0.StringValue; break;
			case "ulice": ulice = action.Value._choice_0.StringValue; break;
			case "cisdom": cisdom = action.Value._choice_0.StringValue; break;
			case "cisori": cisori = action.Value._choice_0.StringValue; break;
			case "valrivia": valrivia = action.Value._choice_0.StringValue; break;
			case "nazob": nazob = action.Value._choice_0.StringValue; break;
			case "zriz": zriz = action.Value._choice_0.StringValue; break;
			case "typorg": typorg = action.Value._choice_0.StringValue; break;
			case "orp": orp = action.Value._choice_0.StringValue; break;
			case "pou": pou = action.Value._choice_0.StringValue; break;
			// The dates read DateValue from the same choice, so an action produced by GetActions
			// for plati_od or plati_do round-trips through here.
			case "plati_od": plati_od = action.Value._choice_0.DateValue; break;
			case "plati_do": plati_do = action.Value._choice_0.DateValue; break;
		}
	}


	/// <remarks>
	/// Kód zdravotnického zařízení
	/// </remarks>
	protected string _kod;
	/// <summary>
	/// Required and Optional=false on kod match ValidateKod reporting a missing value, and ToNode
	/// giving it MinOccurs 1.
	/// </summary>
	[obvaRel.Util.FieldAttribute(Label="kod", Description="Kód zdravotnického zařízení", MinLength=1, MaxLength=11, Required=true, Optional=false, NodeUri="ciselnikZdravotnickeZarizeniVetaType:kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name="kod")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="kod")]
	[System.ComponentModel.DataAnnotations.MaxLength(11)]
	public string kod
	{
		get { return _kod; }
		// The setter compares first, so assigning the current value again raises no
		// PropertyChanged; string comparison here is by content, not by reference.
		set { if (value != _kod) { _kod = value; NotifyPropertyChanged("kod"); } }
	}
	
	/// <summary>
	/// Protected backing field: a derived class writing it directly bypasses the comparison and the
	/// change notification of the setter below.
	/// </summary>
	protected string _icopcz;
	[System.Runtime.Serialization.DataMemberAttribute(Name="icopcz")]
	[obvaRel.Util.FieldAttribute(Label="icopcz", Description="IcoPcz", MinLength=1, MaxLength=11, Required=true, Optional=false, NodeUri="ciselnikZdravotnickeZarizeniVetaType:icopcz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="icopcz")]
	[System.ComponentModel.DataAnnotations.MaxLength(11)]
	public string icopcz
	{
		get { return _icopcz; }
		set { if (value != _icopcz) { _icopcz = value; NotifyPropertyChanged("icopcz"); } }
	}
	
	protected string _ico;
	/// <summary>
	/// From ico onward each attribute is marked Optional=true, matching its Validate method
	/// skipping null and ToNode adding it only when non-null.
	/// </summary>
	[obvaRel.Util.FieldAttribute(Label="ico", Description="Ico", MinLength=1, MaxLength=8, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:ico", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name="ico")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="ico")]
	[System.ComponentModel.DataAnnotations.MaxLength(8)]
	public string ico
	{
		get { return _ico; }
		set { if (value != _ico) { _ico = value; NotifyPropertyChanged("ico"); } }
	}
	
	protected string _pcz;
	[obvaRel.Util.FieldAttribute(Label="pcz", Description="PoradoveCisloZarizeni", MinLength=1, MaxLength=3, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:pcz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(3)]
	[System.Runtime.Serialization.DataMemberAttribute(Name="pcz")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="pcz")]
	public string pcz
	{
		get { return _pcz; }
		set { if (value != _pcz) { _pcz = value; NotifyPropertyChanged("pcz"); } }
	}
	
	protected string _krajn;
	[obvaRel.Util.FieldAttribute(Label="krajn", Description="KrajKod", MinLength=1, MaxLength=2, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:krajn", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(2)]
	[System.Runtime.Serialization.DataMemberAttribute(Name="krajn")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="krajn")]
	public string krajn
	{
		get { return _krajn; }
		set { if (value != _krajn) { _krajn = value; NotifyPropertyChanged("krajn"); } }
	}
	
	protected string _okresn;
	[obvaRel.Util.FieldAttribute(Label="okresn", Description="OkresKod", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:okresn", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(1)]
	[System.Runtime.Serialization.DataMemberAttribute(Name="okresn")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="okresn")]
	public string okresn
	{
		get { return _okresn; }
		set { if (value != _okresn) { _okresn = value; NotifyPropertyChanged("okresn"); } }
	}
	
	protected string _drzar;
	[obvaRel.Util.FieldAttribute(Label="drzar", Description="DruhZarizeniKod", MinLength=1, MaxLength=3, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:drzar", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(3)]
	[System.Runtime.Serialization.DataMemberAttribute(Name="drzar")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="drzar")]
	public string drzar
	{
		get { return _drzar; }
		set { if (value != _drzar) { _drzar = value; NotifyPropertyChanged("drzar"); } }
	}
	
	protected string _rezort;
	[obvaRel.Util.FieldAttribute(Label="rezort", Description="RezortKod", MinLength=1, MaxLength=4, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:rezort", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name="rezort")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="rezort")]
	[System.ComponentModel.DataAnnotations.MaxLength(4)]
	public string rezort
	{
		get { return _rezort; }
		set { if (value != _rezort) { _rezort = value; NotifyPropertyChanged("rezort"); } }
	}
	
	protected string _zujedn;
	[obvaRel.Util.FieldAttribute(Label="zujedn", Description="ObecCislo", MinLength=1, MaxLength=6, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:zujedn", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(6)]
	[System.Runtime.Serialization.DataMemberAttribute(Name="zujedn")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="zujedn")]
	public string zujedn
	{
		get { return _zujedn; }
		set { if (value != _zujedn) { _zujedn = value; NotifyPropertyChanged("zujedn"); } }
	}
	/// <remarks>
	/// Nazev
	/// </remarks>
	protected string _naz;
	[obvaRel.Util.FieldAttribute(Label="naz", Description="Nazev", MinLength=1, MaxLength=255, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:naz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(255)]
	[System.Runtime.Serialization.DataMemberAttribute(Name="naz")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="naz")]
	public string naz
	{
		get { return _naz; }
		set { if (value != _naz) { _naz = value; NotifyPropertyChanged("naz"); } }
	}
	
	protected string _zknaz;
	[obvaRel.Util.FieldAttribute(Label="zknaz", Description="ZkracenyNazev", MinLength=1, MaxLength=30, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:zknaz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(30)]
	[System.Runtime.Serialization.DataMemberAttribute(Name="zknaz")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="zknaz")]
	public string zknaz
	{
		get { return _zknaz; }
		set { if (value != _zknaz) { _zknaz = value; NotifyPropertyChanged("zknaz"); } }
	}
	
	protected string _ulice;
	[System.ComponentModel.DataAnnotations.MaxLength(50)]
	[obvaRel.Util.FieldAttribute(Label="ulice", Description="Ulice", MinLength=1, MaxLength=50, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:ulice", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name="ulice")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="ulice")]
	public string ulice
	{
		get { return _ulice; }
		set { if (value != _ulice) { _ulice = value; NotifyPropertyChanged("ulice"); } }
	}
	
	protected string _cisdom;
	[obvaRel.Util.FieldAttribute(Label="cisdom", Description="CisloPopisne", MinLength=1, MaxLength=4, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:cisdom", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(4)]
	[System.Runtime.Serialization.DataMemberAttribute(Name="cisdom")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="cisdom")]
	public string cisdom
	{
		get { return _cisdom; }
		set { if (value != _cisdom) { _cisdom = value; NotifyPropertyChanged("cisdom"); } }
	}
	
	protected string _cisori;
	[obvaRel.Util.FieldAttribute(Label="cisori", Description="CisloOrientacni", MinLength=1, MaxLength=4, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:cisori", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name="cisori")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="cisori")]
	[System.ComponentModel.DataAnnotations.MaxLength(4)]
	public string cisori
	{
		get { return _cisori; }
		set { if (value != _cisori) { _cisori = value; NotifyPropertyChanged("cisori"); } }
	}
	
	protected string _valrivia;
	[System.ComponentModel.DataAnnotations.MaxLength(5)]
	[obvaRel.Util.FieldAttribute(Label="valrivia", Description="Valrivia", MinLength=1, MaxLength=5, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:valrivia", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name="valrivia")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="valrivia")]
	public string valrivia
	{
		get { return _valrivia; }
		set { if (value != _valrivia) { _valrivia = value; NotifyPropertyChanged("valrivia"); } }
	}
	/// <remarks>
	/// ObecNazev
	/// </remarks>
	protected string _nazob;
	[obvaRel.Util.FieldAttribute(Label="nazob", Description="ObecNazev", MinLength=1, MaxLength=50, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:nazob", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(50)]
	[System.Runtime.Serialization.DataMemberAttribute(Name="nazob")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="nazob")]
	public string nazob
	{
		get { return _nazob; }
		set { if (value != _nazob) { _nazob = value; NotifyPropertyChanged("nazob"); } }
	}
	
	protected string _zriz;
	[System.ComponentModel.DataAnnotations.MaxLength(1)]
	[obvaRel.Util.FieldAttribute(Label="zriz", Description="ZrizovatelKod", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:zriz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name="zriz")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="zriz")]
	public string zriz
	{
		get { return _zriz; }
		set { if (value != _zriz) { _zriz = value; NotifyPropertyChanged("zriz"); } }
	}
	
	protected string _typorg;
	[System.ComponentModel.DataAnnotations.MaxLength(2)]
	[obvaRel.Util.FieldAttribute(Label="typorg", Description="FormaHospodareniKod", MinLength=1, MaxLength=2, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:typorg", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name="typorg")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="typorg")]
	public string typorg
	{
		get { return _typorg; }
		set { if (value != _typorg) { _typorg = value; NotifyPropertyChanged("typorg"); } }
	}
	
	protected string _orp;
	[obvaRel.Util.FieldAttribute(Label="orp", Description="ObceSRozsirenouPusobnostiKod", MinLength=1, MaxLength=4, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:orp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(4)]
	[System.Runtime.Serialization.DataMemberAttribute(Name="orp")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="orp")]
	public string orp
	{
		get { return _orp; }
		set { if (value != _orp) { _orp = value; NotifyPropertyChanged("orp"); } }
	}
	
	protected string _pou;
	[System.ComponentModel.DataAnnotations.MaxLength(1)]
	[obvaRel.Util.FieldAttribute(Label="pou", Description="ObceSPoverenymObecnimUrademKod", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:pou", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name="pou")]
	[System.Xml.Serialization.XmlAttribute(AttributeName="pou")]
	public string pou
	{
		get { return _pou; }
		set { if (value != _pou) { _pou = value; NotifyPropertyChanged("pou"); } }
	}
	
	/// <summary>
	/// Nullable so that an absent attribute stays distinct from any real date; Validate, ToNode and
	/// ToString all treat null as "not given".
	/// </summary>
	protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;
	[obvaRel.Util.FieldAttribute(Label="plati_od", Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name="plati_od")]
	public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od
	{
		get { return _plati_od; }
		// The lifted != of the nullable type treats null and a value as different, so setting a
		// date to null after it had a value raises the event.
		set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged("plati_od"); } }
	}
	
	protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;
	[obvaRel.Util.FieldAttribute(Label="plati_do", Optional=true, NodeUri="ciselnikZdravotnickeZarizeniVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	[System.Runtime.Serialization.DataMemberAttribute(Name="plati_do")]
	public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do
	{
		get { return _plati_do; }
		set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged("plati_do"); } }
	}
	/// <summary>
	/// Plain field with no change notification, stored and returned unchanged by __Parent.
	/// </summary>
	object _parent;
	[System.Xml.Serialization.XmlIgnore]
	[System.ComponentModel.DataAnnotations.Schema.NotMapped]
	[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
	[System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
	[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="ciselnikZdravotnickeZarizeniVetaType:__Parent")]
	public object __Parent { get { return _parent; } set { _parent = value; } }
	/// <summary>
	/// Builds a comma-separated summary of only the non-empty values, in schema order.
	/// </summary>
	public override string ToString() {
		// Null strings become "" and the dates use + "", which turns a null date into "", so the
		// Where filter drops every missing value. For example, kod "A1", icopcz "B2" and
		// everything else null yield "A1, B2", and an all-null record yields "".
		return obvaRel.Util.LinqUtil.Join(new [] { kod ?? "", icopcz ?? "", ico ?? "", pcz ?? "", krajn ?? "", okresn ?? "", drzar ?? "", rezort ?? "", zujedn ?? "", naz ?? "", zknaz ?? "", ulice ?? "", cisdom ?? "", cisori ?? "", valrivia ?? "", nazob ?? "", zriz ?? "", typorg ?? "", orp ?? "", pou ?? "", plati_od + "", plati_do + "" }.Where(o => o != ""), ", "); 
	}
	/// <summary>
	/// Builds or fills a generic tree node for this record. The mapping context remembers which
	/// objects already have nodes, so the same instance reached twice is mapped only once.
	/// </summary>
	public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
		// Without a context a fresh one is made, so deduplication then covers only this call and
		// what it passes on.
		if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "ciselnikZdravotnickeZarizeniVetaType" };
		obvaRel.Xsd.Node existingNode;
		// When this object was already mapped, its existing children are copied into the new node
		// and the method returns before registering or adding anything, which also stops endless
		// recursion if the record is reachable through a cycle.
		if (ctx.TryGetNode(this, out existingNode)) { _n.AddChildrenFromTypeNode(existingNode); return _n; }
		// Registration happens before any child is added, so a lookup for this object during the
		// rest of the mapping already finds the node.
		ctx.AddNode(this, _n);
		// kod and icopcz are always added, even when null, with Value "" and the null kept in
		// ValueObj, because their MinOccurs is 1.
		_n.Add(new obvaRel.Xsd.Node { Name = "kod", Label = "kod", Description = "Kód zdravotnického zařízení", Value = kod ?? "", ValueObj = kod, MinOccurs = 1, MaxOccurs = 1 });
		_n.Add(new obvaRel.Xsd.Node { Name = "icopcz", Label = "icopcz", Description = "IcoPcz", Value = icopcz ?? "", ValueObj = icopcz, MinOccurs = 1, MaxOccurs = 1 });
		// Optional attributes are added only when non-null, so an empty string still appears as a
		// child while a null does not.
		if (ico != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "ico", Label = "ico", Description = "Ico", Value = ico ?? "", ValueObj = ico, MinOccurs = 0, MaxOccurs = 1 });
		if (pcz != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "pcz", Label = "pcz", Description = "PoradoveCisloZarizeni", Value = pcz ?? "", ValueObj = pcz, MinOccurs = 0, MaxOccurs = 1 });
		if (krajn != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "krajn", Label = "krajn", Description = "KrajKod", Value = krajn ?? "", ValueObj = krajn, MinOccurs = 0, MaxOccurs = 1 });
		if (okresn != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "okresn", Label = "okresn", Description = "OkresKod", Value = okresn ?? "", ValueObj = okresn, MinOccurs = 0, MaxOccurs = 1 });
		if (drzar != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "drzar", Label = "drzar", Description = "DruhZarizeniKod", Value = drzar ?? "", ValueObj = drzar, MinOccurs = 0, MaxOccurs = 1 });
		if (rezort != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "rezort", Label = "rezort", Description = "RezortKod", Value = rezort ?? "", ValueObj = rezort, MinOccurs = 0, MaxOccurs = 1 });
		if (zujedn != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "zujedn", Label = "zujedn", Description = "ObecCislo", Value = zujedn ?? "", ValueObj = zujedn, MinOccurs = 0, MaxOccurs = 1 });
		if (naz != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "naz", Label = "naz", Description = "Nazev", Value = naz ?? "", ValueObj = naz, MinOccurs = 0, MaxOccurs = 1 });
		if (zknaz != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "zknaz", Label = "zknaz", Description = "ZkracenyNazev", Value = zknaz ?? "", ValueObj = zknaz, MinOccurs = 0, MaxOccurs = 1 });
		if (ulice != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "ulice", Label = "ulice", Description = "Ulice", Value = ulice ?? "", ValueObj = ulice, MinOccurs = 0, MaxOccurs = 1 });
		if (cisdom != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "cisdom", Label = "cisdom", Description = "CisloPopisne", Value = cisdom ?? "", ValueObj = cisdom, MinOccurs = 0, MaxOccurs = 1 });
		if (cisori != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "cisori", Label = "cisori", Description = "CisloOrientacni", Value = cisori ?? "", ValueObj = cisori, MinOccurs = 0, MaxOccurs = 1 });
		if (valrivia != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "valrivia", Label = "valrivia", Description = "Valrivia", Value = valrivia ?? "", ValueObj = valrivia, MinOccurs = 0, MaxOccurs = 1 });
		if (nazob != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "nazob", Label = "nazob", Description = "ObecNazev", Value = nazob ?? "", ValueObj = nazob, MinOccurs = 0, MaxOccurs = 1 });
		if (zriz != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "zriz", Label = "zriz", Description = "ZrizovatelKod", Value = zriz ?? "", ValueObj = zriz, MinOccurs = 0, MaxOccurs = 1 });
		if (typorg != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "typorg", Label = "typorg", Description = "FormaHospodareniKod", Value = typorg ?? "", ValueObj = typorg, MinOccurs = 0, MaxOccurs = 1 });
		if (orp != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "orp", Label = "orp", Description = "ObceSRozsirenouPusobnostiKod", Value = orp ?? "", ValueObj = orp, MinOccurs = 0, MaxOccurs = 1 });
		if (pou != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "pou", Label = "pou", Description = "ObceSPoverenymObecnimUrademKod", Value = pou ?? "", ValueObj = pou, MinOccurs = 0, MaxOccurs = 1 });
		// Dates become text through + "" for Value while ValueObj keeps the nullable date itself.
		if (plati_od != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "plati_od", Label = "plati_od", Value = plati_od + "", ValueObj = plati_od, MinOccurs = 0, MaxOccurs = 1 });
		if (plati_do != null)
			_n.Add(new obvaRel.Xsd.Node { Name = "plati_do", Label = "plati_do", Value = plati_do + "", ValueObj = plati_do, MinOccurs = 0, MaxOccurs = 1 });
		// Pointing the node back at this instance lets code holding only the tree reach the source
		// object.
		_n.ValueObj = this;
		return _n;
	}

	/// <summary>
	/// Untyped entry point: casts the other version and forwards to the typed overload. An object
	/// of another type throws InvalidCastException, while null passes through as null.
	/// </summary>
	public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) { return GetActions(ctx, (ciselnikZdravotnickeZarizeniVetaType)newVersion); }

	/// <summary>
	/// Compares this instance, the old version, with newVersion and returns one update action per
	/// attribute whose value differs. Attributes that are equal add nothing, so identical records
	/// give an empty list.
	/// </summary>
	public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ciselnikZdravotnickeZarizeniVetaType newVersion) {
		var a = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
		ciselnikZdravotnickeZarizeniVetaType oldVersion = this;
		// A null newVersion means this record is new: the list gets a create action followed by
		// updates from an all-null blank to this instance, that is, one update for each attribute
		// that is set here.
		if (newVersion == null) { 
			// The blank is built with initDefaults false so that every attribute is null and any
			// value set on this instance shows up as a change.
			oldVersion = new ciselnikZdravotnickeZarizeniVetaType(false);
			newVersion = this;
			a.AddCreateAction(this);
			// This nested call cannot recurse further because its newVersion is this instance,
			// which is not null. For example, a record with only kod "A1" yields a create action
			// and one update from null to "A1".
			a.AddRange(oldVersion.GetActions(ctx, newVersion));
			return a;
		}
		// Each line compares through this but reads values through oldVersion, which is the same
		// object outside the null branch. Every attribute must appear here and in
		// ProcessDocumentAction under the same name, or a change could be produced and never
		// applied.
		if (this.kod != newVersion.kod) a.AddUpdate("kod", oldVersion.kod, newVersion.kod);		
		if (this.icopcz != newVersion.icopcz) a.AddUpdate("icopcz", oldVersion.icopcz, newVersion.icopcz);		
		if (this.ico != newVersion.ico) a.AddUpdate("ico", oldVersion.ico, newVersion.ico);		
		if (this.pcz != newVersion.pcz) a.AddUpdate("pcz", oldVersion.pcz, newVersion.pcz);		
		if (this.krajn != newVersion.krajn) a.AddUpdate("krajn", oldVersion.krajn, newVersion.krajn);		
		if (this.okresn != newVersion.okresn) a.AddUpdate("okresn", oldVersion.okresn, newVersion.okresn);		
		if (this.drzar != newVersion.drzar) a.AddUpdate("drzar", oldVersion.drzar, newVersion.drzar);		
		if (this.rezort != newVersion.rezort) a.AddUpdate("rezort", oldVersion.rezort, newVersion.rezort);		
		if (this.zujedn != newVersion.zujedn) a.AddUpdate("zujedn", oldVersion.zujedn, newVersion.zujedn);		
		if (this.naz != newVersion.naz) a.AddUpdate("naz", oldVersion.naz, newVersion.naz);		
		if (this.zknaz != newVersion.zknaz) a.AddUpdate("zknaz", oldVersion.zknaz, newVersion.zknaz);		
		if (this.ulice != newVersion.ulice) a.AddUpdate("ulice", oldVersion.ulice, newVersion.ulice);		
		if (this.cisdom != newVersion.cisdom) a.AddUpdate("cisdom", oldVersion.cisdom, newVersion.cisdom);		
		if (this.cisori != newVersion.cisori) a.AddUpdate("cisori", oldVersion.cisori, newVersion.cisori);		
		if (this.valrivia != newVersion.valrivia) a.AddUpdate("valrivia", oldVersion.valrivia, newVersion.valrivia);		
		if (this.nazob != newVersion.nazob) a.AddUpdate("nazob", oldVersion.nazob, newVersion.nazob);		
		if (this.zriz != newVersion.zriz) a.AddUpdate("zriz", oldVersion.zriz, newVersion.zriz);		
		if (this.typorg != newVersion.typorg) a.AddUpdate("typorg", oldVersion.typorg, newVersion.typorg);		
		if (this.orp != newVersion.orp) a.AddUpdate("orp", oldVersion.orp, newVersion.orp);		
		if (this.pou != newVersion.pou) a.AddUpdate("pou", oldVersion.pou, newVersion.pou);		
		// Dates compare with the lifted nullable !=, so going from a date to null, or from null to
		// a date, counts as a change.
		if (this.plati_od != newVersion.plati_od) a.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);		
		if (this.plati_do != newVersion.plati_do) a.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);		
		// The order of actions follows the comparison order above, which is also the schema order
		// used by Serialize and Validate.
		return a;
	}
}
} // / namespace Dasta4.Uzis
