/*
 * Maps one XML element, which has header attributes and a repeated VETA child list, to an object
 * that can be read from XML, written back, checked against schema length and presence rules,
 * compared with another instance, and patched by document actions. Deserialize reads the
 * attributes first and then the VETA children, and Serialize writes them back in the same order.
 * Validate sends every field through its own ValidateX method and collects violations in a shared
 * ValidationContext instead of throwing. GetActions builds a change list that
 * ProcessDocumentAction on another instance can replay, and both find VETA items by the same key
 * built from zujedn, plati_od and plati_do. Property setters raise notifications only on real
 * changes, and the VETA list keeps each item's __Parent pointing at this object.
 */
namespace Dasta4.Uzis {
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using Schema = obvaRel.Xsd;

/// <summary>
/// The Field attribute links the type to its schema node. The members below carry matching Field
/// attributes with occurrence and length limits, and the ValidateX methods enforce those limits in
/// code.
/// </summary>
[DataContract(Name="_ciselnikZakladniUzemniJednotkyLpzType", Namespace="")]
[Field(NodeUri="_ciselnikZakladniUzemniJednotkyLpzType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
public class _ciselnikZakladniUzemniJednotkyLpzType : INativeSerializable, IValidatable, IVersioned<_ciselnikZakladniUzemniJednotkyLpzType>, IProcessActions, ITree, INotifyPropertyChanged {
	/// <summary>
	/// Creates an empty VETA list through the property setter, so the list has its ListChanged
	/// handler and parent tracking before any item is added. A freshly built object therefore
	/// starts with VETA non-null.
	/// </summary>
	public _ciselnikZakladniUzemniJednotkyLpzType() {
		VETA = new BindingList<ciselnikZakladniUzemniJednotkyLpzVetaType>();
		InitDefaults();
	}
	/// <summary>
	/// Leaves VETA null and sets no other field, which gives a fully blank instance. GetActions
	/// uses this as the empty baseline when it compares a brand-new object, so every populated
	/// field shows up as a change.
	/// </summary>
	public _ciselnikZakladniUzemniJednotkyLpzType(bool initDefaults) {
		if (initDefaults)
			InitDefaults();
	}
	/// <summary>
	/// Hook for subclasses to preset values. It is empty here. The default constructor always runs
	/// it, and the bool constructor runs it only when asked.
	/// </summary>
	public virtual void InitDefaults() {
	}
	public event PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// CallerMemberName fills propertyName with the name of the calling property, so setters can
	/// call this with no argument. A handler that throws is caught and traced instead of
	/// propagated, so a failing subscriber cannot abort a setter that has already stored its value.
	/// NotifyListener runs afterwards either way.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
		try {
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		} catch (Exception ex) {
			Trace.WriteLine(ex.ToString());
		}
		
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}
	
	/// <summary>
	/// Writes only attributes and child content, not the enclosing element, so the caller must
	/// already have opened an element; SerializeAsElement does that. Attributes have to come before
	/// any child element, which is why the VETA loop runs last. Date and Time values pass through
	/// XmlConvertAtomic.ToString to get their XML text form.
	/// </summary>
	public virtual void Serialize(System.Xml.XmlWriter xw) {
		xw.WriteAttribute(Schema.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen");
		xw.WriteAttribute(Schema.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen");
		xw.WriteAttribute(ver_nclp, "ver_nclp");
		xw.WriteAttribute(ver_ds, "ver_ds");
		xw.WriteAttribute(uzivatel, "uzivatel");
		xw.WriteAttribute(cis_klic, "cis_klic");
		xw.WriteAttribute(uzis_verze, "uzis_verze");
		xw.WriteAttribute(zkratka, "zkratka");
		xw.WriteAttribute(Schema.AtomicTypes.XmlConvertAtomic.ToString(u_plati_od), "u_plati_od");
		xw.WriteAttribute(nazev, "nazev");
		xw.WriteAttribute(popis, "popis");
		xw.WriteAttribute(popis_eng, "popis_eng");
		xw.WriteAttribute(spravce, "spravce");
// Each VETA item becomes its own VETA child element, in list order. A null list writes no
// children, and Validate reports a missing VETA separately.
if (VETA!=null) {
	foreach (var _INativeSerializable_curval in VETA) {
		xw.WriteSerializableElement(_INativeSerializable_curval, "VETA");
	}
}

	}
	/// <summary>
	/// Wraps Serialize in an element named after the type itself, for writing this object as a
	/// standalone root.
	/// </summary>
	public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
		xw.WriteStartElement("_ciselnikZakladniUzemniJednotkyLpzType");
		Serialize(xw);
		xw.WriteEndElement();
	}
	/// <summary>
	/// Expects the reader to be on this object's start element. Each attribute is looked up by name
	/// in the empty namespace and, if present, parsed through xr.Try, which also receives the
	/// schema file and the position of the attribute's declaration. Absent attributes leave the
	/// property null. On return the reader is past this element's end tag, so callers can loop over
	/// sibling elements.
	/// </summary>
	public static _ciselnikZakladniUzemniJednotkyLpzType Deserialize(XmlReaderEx xr) {
		var o = new _ciselnikZakladniUzemniJednotkyLpzType();
		if (xr.MoveToAttribute("dat_gen", ""))
			xr.Try(()=>o.dat_gen = Schema.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
		if (xr.MoveToAttribute("cas_gen", ""))
			xr.Try(()=>o.cas_gen = Schema.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
		if (xr.MoveToAttribute("ver_nclp", ""))
			xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
		if (xr.MoveToAttribute("ver_ds", ""))
			xr.Try(()=>o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
		if (xr.MoveToAttribute("uzivatel", ""))
			xr.Try(()=>o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
		if (xr.MoveToAttribute("cis_klic", ""))
			xr.Try(()=>o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
		if (xr.MoveToAttribute("uzis_verze", ""))
			xr.Try(()=>o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
		if (xr.MoveToAttribute("zkratka", ""))
			xr.Try(()=>o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
		if (xr.MoveToAttribute("u_plati_od", ""))
			xr.Try(()=>o.u_plati_od = Schema.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
		if (xr.MoveToAttribute("nazev", ""))
			xr.Try(()=>o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
		if (xr.MoveToAttribute("popis", ""))
			xr.Try(()=>o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
		if (xr.MoveToAttribute("popis_eng", ""))
			xr.Try(()=>o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
		if (xr.MoveToAttribute("spravce", ""))
			xr.Try(()=>o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
		// Moves the reader back from the attribute nodes to the element itself, so that
		// IsEmptyElement and Depth describe the element and not the last attribute visited.
		xr.MoveToElement(); ;
		if (!xr.IsEmptyElement) {
			// Depth of this element's start tag. Its end tag is reported at the same depth, and
			// the skip loop below relies on that to find it.
			var initialDepth = xr.Depth;
			xr.ObjectParsingStart(o);
			// Steps off the start tag onto the next node inside the element.
			xr.Read(); ;
			{
				// Collects the VETA items into a fresh list and assigns it once at the end,
				// replacing the empty list the constructor made. The setter then sets __Parent on
				// each item.
				var o_VETA = new BindingList<ciselnikZakladniUzemniJednotkyLpzVetaType>();
				// Reads only consecutive VETA elements in no namespace. Each nested Deserialize
				// leaves the reader after that item's end tag, so the loop stops at the first node
				// that is not a VETA element. Example: children VETA, VETA, other give two items,
				// and the loop stops on other.
				while (ciselnikZakladniUzemniJednotkyLpzVetaType.CanDeserialize(xr, "VETA", "")) {
					o_VETA.Add(ciselnikZakladniUzemniJednotkyLpzVetaType.Deserialize(xr));
				}
				o.VETA = o_VETA;
				// If the reader is not yet on this element's end tag, because an unexpected
				// element or text remains, it reads forward until the depth falls back to
				// initialDepth and drops that content. In the example, it skips other and its
				// subtree and stops on the end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != initialDepth) ;
			}
		}
		else
			xr.ObjectParsingStart(o);
		// Moves past the end tag, or past the self-closing element in the empty case. The reader
		// is left on whatever follows this element.
		xr.Read();
		// ObjectParsingStart and ObjectParsingEnd bracket this object on both the empty and the
		// non-empty path, so the reader always sees them as a pair.
		xr.ObjectParsingEnd(o);
		return o;
	}
	/// <summary>
	/// Top-level entry that parses one root element from the stream. It records any thrown
	/// exception instead of letting it escape, and it also records a NotFullyParsedException when
	/// input remains after the root. All recorded problems go to ThrowExceptionsIfAny before
	/// anything is returned. path is passed on to XmlReaderEx.Create.
	/// </summary>
	public static _ciselnikZakladniUzemniJednotkyLpzType Deserialize(Stream sr, string path = null) {
		using (var xr = XmlReaderEx.Create(sr, null, path)) {
			_ciselnikZakladniUzemniJednotkyLpzType ret = null;
			try {
				ret = Deserialize(xr);
				// EOF false here means the root element has ended but input remains, so the
				// trailing content is reported.
				if (!xr.EOF)
					xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			} catch(Exception ex) {
				xr.AddException(ex);
			}
			xr.ThrowExceptionsIfAny();
			return ret;
		}
	}
	/// <summary>
	/// Encodes the text as UTF-8 bytes and parses them through the stream overload, so the same
	/// error collection applies.
	/// </summary>
	public static _ciselnikZakladniUzemniJednotkyLpzType Deserialize(String s) {
		return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
	}
	/// <summary>
	/// Opens the file and parses it synchronously. The file is closed whether parsing finishes or
	/// throws.
	/// </summary>
	public static _ciselnikZakladniUzemniJednotkyLpzType DeserializeFromFile(string path) {
		using (var fs=File.OpenRead(path))
			return Deserialize(fs);
	}
	/// <summary>
	/// Only the file read is asynchronous. The whole file is copied into memory first and then
	/// parsed synchronously, so memory use grows with file size. Position is reset to 0 because
	/// CopyToAsync leaves the memory stream at its end, and the parser would otherwise see no
	/// input.
	/// </summary>
	public async static Task<_ciselnikZakladniUzemniJednotkyLpzType> DeserializeFromFileAsync(string path) {
		using (var ms=new MemoryStream())
		using (var fs=File.OpenRead(path)) {
			await fs.CopyToAsync(ms);
			ms.Position = 0;
			return Deserialize(ms);
		}
	}
	/// <summary>
	/// Checks the current node without moving the reader: it must be an element with the given
	/// local name and namespace. ns is compared exactly, so an empty string matches only elements
	/// in no namespace.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return	xr.NamespaceURI == ns &&
			xr.LocalName == localName &&
			xr.NodeType == XmlNodeType.Element;
	}
	
	/// <summary>
	/// Entry point for schema checks. Violations accumulate in ctx instead of being thrown.
	/// calledFromDerived suppresses the OnBeforeValidate call and the final ctx.Validate call, so a
	/// subclass that wraps this method does not trigger them twice.
	/// </summary>
	public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
			
		// For an anonymous element, the position comes from a per-name counter in ctx and replaces
		// the passed index. Example: path "root" with a counter value of 0 gives
		// "root/ciselnikZakladniUzemniJednotkyLpz[1]". A null path gives the name alone, and a
		// null counter value leaves out the brackets.
		if (anonymous) {
			index = ctx.GetCountOfElementAndIncrement("ciselnikZakladniUzemniJednotkyLpz");
			path = (path==null? "": path+"/") + "ciselnikZakladniUzemniJednotkyLpz" + (index!=null? "["+(index+1)+"]": "");
		}
		// Every field check runs even after earlier ones fail, so a single pass reports all
		// violations.
		ValidateVETA(ctx, path);
		ValidateDat_gen(ctx, path);
		ValidateCas_gen(ctx, path);
		ValidateVer_nclp(ctx, path);
		ValidateVer_ds(ctx, path);
		ValidateUzivatel(ctx, path);
		ValidateCis_klic(ctx, path);
		ValidateUzis_verze(ctx, path);
		ValidateZkratka(ctx, path);
		ValidateU_plati_od(ctx, path);
		ValidateNazev(ctx, path);
		ValidatePopis(ctx, path);
		ValidatePopis_eng(ctx, path);
		ValidateSpravce(ctx, path);
			
		if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}
	
	/// <summary>
	/// Validates each item with a 1-based positional path, for example ".../VETA[2]" for the second
	/// item. It passes anonymous as false so the item uses that path instead of counting itself. A
	/// null or empty list is a Required violation, which matches the minimum of one occurrence
	/// declared on the property.
	/// </summary>
	public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (VETA!=null && VETA.Count()>0) {
			var index = 0;
			foreach (var elmVal in VETA) {
				elmVal.Validate(ctx, (path==null? "": path+"/") + "VETA" + "["+(index+1)+"]", false, false, index);
				index++;
			}
		} else {
			ctx.AddViolation(new SchemaViolation(path+"/VETA", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 1064});
		}
	}
	
	/// <summary>
	/// Checks only that dat_gen is present; no range rule is applied to the date here.
	/// </summary>
	public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (dat_gen!=null) {
		} else {
			ctx.AddViolation(new SchemaViolation(path+"[@dat_gen]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 123});
		}
	}
	
	/// <summary>
	/// Presence check only, the same as dat_gen.
	/// </summary>
	public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (cas_gen!=null) {
		} else {
			ctx.AddViolation(new SchemaViolation(path+"[@cas_gen]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 124});
		}
	}
	
	/// <summary>
	/// Pattern shared by the required strings: null is Required, otherwise the length must be 1 to
	/// 8. An empty string is not Required but fails MinLength. A 9-character value such as
	/// "123456789" fails MaxLength with limit 8 and actual length 9. At most one of the two length
	/// checks can fire for a given value.
	/// </summary>
	public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (ver_nclp!=null) {
			if (ver_nclp.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125});
			if (ver_nclp.Length>8) ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125});
		} else {
			ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125});
		}
	}
	
	public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (ver_ds!=null) {
			if (ver_ds.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126});
			if (ver_ds.Length>8) ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126});
		} else {
			ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126});
		}
	}
	
	/// <summary>
	/// Optional string pattern: null gives no violation, but a present value must still be 1 to 50
	/// characters long, so an empty string is reported.
	/// </summary>
	public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (uzivatel!=null) {
			if (uzivatel.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127});
			if (uzivatel.Length>50) ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127});
		}
	}
	
	/// <summary>
	/// Optional like uzivatel, with the same range of 1 to 50 characters.
	/// </summary>
	public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (cis_klic!=null) {
			if (cis_klic.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128});
			if (cis_klic.Length>50) ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128});
		}
	}
	
	/// <summary>
	/// Required, 1 to 20 characters; null is reported as Required.
	/// </summary>
	public void ValidateUzis_verze(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (uzis_verze!=null) {
			if (uzis_verze.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@uzis_verze]", "MinLength", "1", uzis_verze.Length, uzis_verze) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129});
			if (uzis_verze.Length>20) ctx.AddViolation(new SchemaViolation(path+"[@uzis_verze]", "MaxLength", "20", uzis_verze.Length, uzis_verze) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129});
		} else {
			ctx.AddViolation(new SchemaViolation(path+"[@uzis_verze]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129});
		}
	}
	
	/// <summary>
	/// Optional; when present it must be 1 to 8 characters.
	/// </summary>
	public void ValidateZkratka(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (zkratka!=null) {
			if (zkratka.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@zkratka]", "MinLength", "1", zkratka.Length, zkratka) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134});
			if (zkratka.Length>8) ctx.AddViolation(new SchemaViolation(path+"[@zkratka]", "MaxLength", "8", zkratka.Length, zkratka) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134});
		}
	}
	
	/// <summary>
	/// Presence check only, the same as dat_gen.
	/// </summary>
	public void ValidateU_plati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (u_plati_od!=null) {
		} else {
			ctx.AddViolation(new SchemaViolation(path+"[@u_plati_od]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 139});
		}
	}
	
	/// <summary>
	/// Required, 1 to 50 characters.
	/// </summary>
	public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (nazev!=null) {
			if (nazev.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@nazev]", "MinLength", "1", nazev.Length, nazev) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144});
			if (nazev.Length>50) ctx.AddViolation(new SchemaViolation(path+"[@nazev]", "MaxLength", "50", nazev.Length, nazev) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144});
		} else {
			ctx.AddViolation(new SchemaViolation(path+"[@nazev]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144});
		}
	}
	
	/// <summary>
	/// Required, 1 to 255 characters. popis_eng below has the same range but is optional.
	/// </summary>
	public void ValidatePopis(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (popis!=null) {
			if (popis.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@popis]", "MinLength", "1", popis.Length, popis) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149});
			if (popis.Length>255) ctx.AddViolation(new SchemaViolation(path+"[@popis]", "MaxLength", "255", popis.Length, popis) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149});
		} else {
			ctx.AddViolation(new SchemaViolation(path+"[@popis]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149});
		}
	}
	
	/// <summary>
	/// Optional; a null value is accepted, and a present value must be 1 to 255 characters.
	/// </summary>
	public void ValidatePopis_eng(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (popis_eng!=null) {
			if (popis_eng.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@popis_eng]", "MinLength", "1", popis_eng.Length, popis_eng) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154});
			if (popis_eng.Length>255) ctx.AddViolation(new SchemaViolation(path+"[@popis_eng]", "MaxLength", "255", popis_eng.Length, popis_eng) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154});
		}
	}
	
	/// <summary>
	/// Required, 1 to 20 characters.
	/// </summary>
	public void ValidateSpravce(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (spravce!=null) {
			if (spravce.Length<1) ctx.AddViolation(new SchemaViolation(path+"[@spravce]", "MinLength", "1", spravce.Length, spravce) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159});
			if (spravce.Length>20) ctx.AddViolation(new SchemaViolation(path+"[@spravce]", "MaxLength", "20", spravce.Length, spravce) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159});
		} else {
			ctx.AddViolation(new SchemaViolation(path+"[@spravce]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159});
		}
	}
	
	/// <summary>
	/// Excluded from XML serialization and from entity mapping. Serialize and Deserialize in this
	/// class neither read nor write it.
	/// </summary>
	[XmlIgnore]
	[NotMapped]
	public BlockType Block {
		get;set;
	}
	/// <summary>
	/// Created lazily on first read, so the getter never returns null. There is no setter to
	/// replace the instance.
	/// </summary>
	[NotMapped]
	[XmlIgnore]
	public AccessControl AccessControl { get {return _AccessControl??(_AccessControl=new AccessControl());}}
	AccessControl _AccessControl;
	/// <summary>
	/// A second AccessControl kept separately from AccessControl, created the same way on first
	/// read.
	/// </summary>
	[NotMapped]
	[XmlIgnore]
	public AccessControl AccessControlPrev { get {return _AccessControlPrev??(_AccessControlPrev=new AccessControl());}}
	AccessControl _AccessControlPrev;
	
	/// <summary>
	/// Applies one action of the kind GetActions produces, chosen by the action's Path. A null path
	/// is treated as empty and, like any unrecognised path, changes nothing. Scalar paths overwrite
	/// the matching property through its setter, so change notifications fire.
	/// </summary>
	public void ProcessDocumentAction(DocumentActionType action) {
		string path = action.Path ?? "";
		// VETA actions find an existing item by a key made of zujedn, plati_od and plati_do joined
		// with single spaces, where a null part adds empty text. This key expression must match
		// the one in GetActions so both sides identify the same item.
		if (path=="VETA") {
			if (action.ActionKind == "insert")
				VETA.AddRange(action.GetValues<ciselnikZakladniUzemniJednotkyLpzVetaType>());
			else if (action.ActionKind == "update")
				action.ChildBlocks.ApplyChanges<ciselnikZakladniUzemniJednotkyLpzVetaType>(VETA.GetValue(action.Key, x=>x.zujedn+" "+x.plati_od+" "+x.plati_do));
			else if (action.ActionKind == "delete") {
				// Looks up the item by key and removes it. BindingList.Remove leaves the list
				// unchanged when the value is not in it.
				var v = VETA.GetValue(action.Key, x=>x.zujedn+" "+x.plati_od+" "+x.plati_do);
				VETA.Remove(v);
			}
		}
		else if (path=="dat_gen")
			dat_gen = action.Value._choice_0.DateValue.Value;
		else if (path=="cas_gen")
			cas_gen = action.Value._choice_0.TimeValue.Value;
		else if (path=="ver_nclp")
			ver_nclp = action.Value._choice_0.StringValue;
		else if (path=="ver_ds")
			ver_ds = action.Value._choice_0.StringValue;
		else if (path=="uzivatel")
			uzivatel = action.Value._choice_0.StringValue;
		else if (path=="cis_klic")
			cis_klic = action.Value._choice_0.StringValue;
		else if (path=="uzis_verze")
			uzis_verze = action.Value._choice_0.StringValue;
		else if (path=="zkratka")
			zkratka = action.Value._choice_0.StringValue;
		else if (path=="u_plati_od")
			u_plati_od = action.Value._choice_0.DateValue.Value;
		else if (path=="nazev")
			nazev = action.Value._choice_0.StringValue;
		else if (path=="popis")
			popis = action.Value._choice_0.StringValue;
		else if (path=="popis_eng")
			popis_eng = action.Value._choice_0.StringValue;
		else if (path=="spravce")
			spravce = action.Value._choice_0.StringValue;
	}
	
	/// <summary>
	/// Overload for callers that hold the new version as object. A value of another type throws
	/// InvalidCastException at the cast, while null passes through as the create case.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) { return GetActions(ctx, (_ciselnikZakladniUzemniJednotkyLpzType)newVersion); }
	/// <summary>
	/// Lists the actions that turn this object into newVersion, in a form that
	/// ProcessDocumentAction can replay. The VETA list is compared first, item by item using the
	/// key. Then each attribute is compared with != and emits an update with old and new values
	/// only when they differ.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, _ciselnikZakladniUzemniJednotkyLpzType newVersion) {
		var actions = new List<DocumentAction>();
		var oldVersion = this;
		// A null newVersion means this object is new. The method emits a create action and then
		// compares a blank instance (VETA null, every field null) with this one, so every non-null
		// field also appears as an update after the create.
		if (newVersion == null) {
			oldVersion = new _ciselnikZakladniUzemniJednotkyLpzType(false);
			newVersion = this;
			actions.AddCreateAction(this);
			actions.AddRange(oldVersion.GetActions(ctx, newVersion));
			return actions;
		}
		// Items are matched across versions by the same zujedn, plati_od, plati_do key that
		// ProcessDocumentAction uses to find them.
		actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x=>x.zujedn+" "+x.plati_od+" "+x.plati_do);
		// Strings compare by value. For Date? and Time?, two nulls are equal and null never equals
		// a value.
		if (oldVersion.dat_gen!=newVersion.dat_gen)		actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
		if (oldVersion.cas_gen!=newVersion.cas_gen)		actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
		if (oldVersion.ver_nclp!=newVersion.ver_nclp)		actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
		if (oldVersion.ver_ds!=newVersion.ver_ds)		actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
		if (oldVersion.uzivatel!=newVersion.uzivatel)		actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
		if (oldVersion.cis_klic!=newVersion.cis_klic)		actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
		if (oldVersion.uzis_verze!=newVersion.uzis_verze)		actions.AddUpdate("uzis_verze", oldVersion.uzis_verze, newVersion.uzis_verze);
		if (oldVersion.zkratka!=newVersion.zkratka)		actions.AddUpdate("zkratka", oldVersion.zkratka, newVersion.zkratka);
		if (oldVersion.u_plati_od!=newVersion.u_plati_od)		actions.AddUpdate("u_plati_od", oldVersion.u_plati_od, newVersion.u_plati_od);
		if (oldVersion.nazev!=newVersion.nazev)		actions.AddUpdate("nazev", oldVersion.nazev, newVersion.nazev);
		if (oldVersion.popis!=newVersion.popis)		actions.AddUpdate("popis", oldVersion.popis, newVersion.popis);
		if (oldVersion.popis_eng!=newVersion.popis_eng)		actions.AddUpdate("popis_eng", oldVersion.popis_eng, newVersion.popis_eng);
		if (oldVersion.spravce!=newVersion.spravce)		actions.AddUpdate("spravce", oldVersion.spravce, newVersion.spravce);
		return actions;
	}
	#region --- Properties Schema.Uzis-4.13.06.ciselnikZakladniUzemniJednotkyLpz._ciselnikZakladniUzemniJednotkyLpzType ---
	/// <summary>
	/// The attributes declare one to unbounded occurrences; ValidateVETA enforces the lower bound
	/// in code.
	/// </summary>
	[XmlElement(ElementName="VETA")]
	[DataMember(Name="VETA")]
	[Field(Label="VETA", MinOccurs=1, MaxOccurs=Int32.MaxValue,
	Optional=false, // minOccurs==1
	NodeUri="_ciselnikZakladniUzemniJednotkyLpzType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public BindingList<ciselnikZakladniUzemniJednotkyLpzVetaType> VETA {
		get {return _VETA;}
		// Assigning the same list instance returns at once, with no notification and no second
		// ListChanged subscription. For a new list, every existing item gets __Parent set to this,
		// and a handler sets __Parent on items added later and passes each list change to
		// NotifyListener. Assigning null subscribes nothing but still raises the change.
		set {
			if (value==_VETA) return;
			_VETA = value;
			if (value!=null) {
				foreach (var i in value)
					i.__Parent = this;
				// Only ItemAdded sets __Parent; removed items keep the __Parent they had. Every
				// list change goes to NotifyListener, but only the setter itself raises
				// PropertyChanged.
				VETA.ListChanged +=(sender, e) => {
					if (e.ListChangedType==ListChangedType.ItemAdded && VETA[e.NewIndex]!=null)
						VETA[e.NewIndex].__Parent = this;
					this.NotifyListener(new PropertyChangedEventArgs("VETA"));
				};
			}
			NotifyPropertyChanged("VETA");
		}
	}
	/// <summary>
	/// Protected backing list. Writing it directly skips the parent wiring and the ListChanged
	/// subscription that the setter performs.
	/// </summary>
	protected BindingList<ciselnikZakladniUzemniJednotkyLpzVetaType> _VETA;
	/// <summary>
	/// Has no XmlAttribute attribute, yet Serialize and Deserialize still handle it as an XML
	/// attribute in code, converting through the atomic Date type.
	/// </summary>
	[DataMember(Name="dat_gen")]
	[Field(Label="dat_gen", Required=true,
	Optional=false, // minOccurs==1
	NodeUri="_ciselnikZakladniUzemniJednotkyLpzType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public Date? dat_gen {
		get { return _dat_gen;}
		// Stores the value first and notifies only when it actually changed, so assigning the same
		// date again raises nothing. Every scalar setter below follows this pattern.
		set {
			var oldValue = _dat_gen;
			_dat_gen = value;
			if (oldValue!=value)
				NotifyPropertyChanged();
		}
	}
	protected Date? _dat_gen;
	[DataMember(Name="cas_gen")]
	[Field(Label="cas_gen", Required=true,
	Optional=false, // minOccurs==1
	NodeUri="_ciselnikZakladniUzemniJednotkyLpzType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public Time? cas_gen {
		get { return _cas_gen;}
		set {
			var oldValue = _cas_gen;
			_cas_gen = value;
			if (oldValue!=value)
				NotifyPropertyChanged();
		}
	}
	protected Time? _cas_gen;
	/// <summary>
	/// MaxLength(8) mirrors the upper limit that ValidateVer_nclp checks. The lower limit of 1
	/// appears only in the Field attribute and in the validator.
	/// </summary>
	[XmlAttribute(AttributeName="ver_nclp")]
	[DataMember(Name="ver_nclp")]
	[MaxLength(8)]
	[Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true,
	Optional=false, // minOccurs==1
	NodeUri="_ciselnikZakladniUzemniJednotkyLpzType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public String ver_nclp {
		get { return _ver_nclp;}
		set {
			// String != compares by value, so assigning an equal string that is a different
			// instance raises no notification.
			var oldValue = _ver_nclp;
			_ver_nclp = value;
			if (oldValue!=value)
				NotifyPropertyChanged();
		}
	}
	protected String _ver_nclp;
	[XmlAttribute(AttributeName="ver_ds")]
	[DataMember(Name="ver_ds")]
	[MaxLength(8)]
	[Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true,
	Optional=false, // minOccurs==1
	NodeUri="_ciselnikZakladniUzemniJednotkyLpzType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public String ver_ds {
		get { return _ver_ds;}
		set {
			var oldValue = _ver_ds;
			_ver_ds = value;
			if (oldValue!=value)
				NotifyPropertyChanged();
		}
	}
	protected String _ver_ds;
	[XmlAttribute(AttributeName="uzivatel")]
	[DataMember(Name="uzivatel")]
	[MaxLength(50)]
	[Field(Label="uzivatel", MinLength=1, MaxLength=50,
	Optional=true, 
	NodeUri="_ciselnikZakladniUzemniJednotkyLpzType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public String uzivatel {
		get { return _uzivatel;}
		set {
			var oldValue = _uzivatel;
			_uzivatel = value;
			if (oldValue!=value)
				NotifyPropertyChanged();
		}
	}
	protected String _uzivatel;
	[XmlAttribute(AttributeName="cis_klic")]
	[DataMember(Name="cis_klic")]
	[MaxLength(50)]
	[Field(Label="cis_klic", MinLength=1, MaxLength=50,
	Optional=true, 
	NodeUri="_ciselnikZakladniUzemniJednotkyLpzType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public String cis_klic {
		get { return _cis_klic;}
		set {
			var oldValue = _cis_klic;
			_cis_klic = value;
			if (oldValue!=value)
				NotifyPropertyChanged();
		}
	}
	protected String _cis_klic;
	/// <summary>
	/// The Description text is also copied into the node that ToNode builds for this field.
	/// </summary>
	[XmlAttribute(AttributeName="uzis_verze")]
	[DataMember(Name="uzis_verze")]
	[MaxLength(20)]
	[Field(Label="uzis_verze", Description="rokcilovectvrtleti 201520", MinLength=1, MaxLength=20, Required=true,
	Optional=false, // minOccurs==1
	NodeUri="_ciselnikZakladniUzemniJednotkyLpzType:uzis_verze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public String uzis_verze {
		get { return _uzis_verze;}
		set {
			var oldValue = _uzis_verze;
			_uzis_verze = value;
			if (oldValue!=value)
				NotifyPropertyChanged();
		}
	}
	protected String _uzis_verze;
	[XmlAttribute(AttributeName="zkratka")]
	[DataMember(Name="zkratka")]
	[MaxLength(8)]
	[Field(Label="zkratka", Description="Původní název číselníku do 8 znaků", MinLength=1, MaxLength=8,
	Optional=true, 
	NodeUri="_ciselnikZakladniUzemniJednotkyLpzType:zkratka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public String zkratka {
		get { return _zkratka;}
		set {
			var oldValue = _zkratka;
			_zkratka = value;
			if (oldValue!=value)
				NotifyPropertyChanged();
		}
	}
	protected String _zkratka;
	[DataMember(Name="u_plati_od")]
	[Field(Label="u_plati_od", Description="první den čtvrtletí", Required=true,
	Optional=false, // minOccurs==1
	NodeUri="_ciselnikZakladniUzemniJednotkyLpzType:u_plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public Date? u_plati_od {
		get { return _u_plati_od;}
		set {
			var oldValue = _u_plati_od;
			_u_plati_od = value;
			if (oldValue!=value)
				NotifyPropertyChanged();
		}
	}
	protected Date? _u_plati_od;
	[XmlAttribute(AttributeName="nazev")]
	[DataMember(Name="nazev")]
	[MaxLength(50)]
	[Field(Label="nazev", Description="Název číselníku v JTP", MinLength=1, MaxLength=50, Required=true,
	Optional=false, // minOccurs==1
	NodeUri="_ciselnikZakladniUzemniJednotkyLpzType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public String nazev {
		get { return _nazev;}
		set {
			var oldValue = _nazev;
			_nazev = value;
			if (oldValue!=value)
				NotifyPropertyChanged();
		}
	}
	protected String _nazev;
	[XmlAttribute(AttributeName="popis")]
	[DataMember(Name="popis")]
	[MaxLength(255)]
	[Field(Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength=1, MaxLength=255, Required=true,
	Optional=false, // minOccurs==1
	NodeUri="_ciselnikZakladniUzemniJednotkyLpzType:popis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public String popis {
		get { return _popis;}
		set {
			var oldValue = _popis;
			_popis = value;
			if (oldValue!=value)
				NotifyPropertyChanged();
		}
	}
	protected String _popis;
	[XmlAttribute(AttributeName="popis_eng")]
	[DataMember(Name="popis_eng")]
	[MaxLength(255)]
	[Field(Label="popis_eng", Description="Volitelně popis v angličtině", MinLength=1, MaxLength=255,
	Optional=true, 
	NodeUri="_ciselnikZakladniUzemniJednotkyLpzType:popis_eng", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public String popis_eng {
		get { return _popis_eng;}
		set {
			var oldValue = _popis_eng;
			_popis_eng = value;
			if (oldValue!=value)
				NotifyPropertyChanged();
		}
	}
	protected String _popis_eng;
	[XmlAttribute(AttributeName="spravce")]
	[DataMember(Name="spravce")]
	[MaxLength(20)]
	[Field(Label="spravce", MinLength=1, MaxLength=20, Required=true,
	Optional=false, // minOccurs==1
	NodeUri="_ciselnikZakladniUzemniJednotkyLpzType:spravce", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public String spravce {
		get { return _spravce;}
		set {
			var oldValue = _spravce;
			_spravce = value;
			if (oldValue!=value)
				NotifyPropertyChanged();
		}
	}
	protected String _spravce;
	/// <summary>
	/// Set by a containing object to point back at its owner, as this class does for its VETA
	/// items. It is excluded from XML and entity mapping, and Serialize never writes it.
	/// </summary>
	[XmlIgnore()]
	[DataMember(Name="__Parent")]
	[XmlElement(ElementName="__Parent")]
	[Field(Required=true,
	Optional=false,
	NodeUri="_ciselnikZakladniUzemniJednotkyLpzType:__Parent")]
	[NotMapped]
	public Object __Parent { get; set;}
	#endregion --- Schema.Uzis-4.13.06.ciselnikZakladniUzemniJednotkyLpz._ciselnikZakladniUzemniJednotkyLpzType ---

	/// <summary>
	/// Diagnostic pass over the VETA list reached through DataProvider. Each item's zujedn is fed,
	/// one at a time, to five field validators of other types, and any violations are traced
	/// together with the field name and the zujedn; nothing is thrown or returned. A fresh
	/// ValidationContext per item keeps one item's violations out of the next item's message, while
	/// the validated object is reused and only its one field is overwritten.
	/// </summary>
	public static void ValidateKeys() {
		var _nrzz = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
		foreach (var item in DataProvider.CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA) {
			var o = item;
			_nrzz.zmumob = o.zujedn;
			var _ctx = new obvaRel.Xsd.ValidationContext();
			_nrzz.ValidateZmumob(_ctx);
			if (_ctx.Violations.Any())
				Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmumob: " + _ctx.Violations.Select(v=>v.MappedStandaloneMessage).Join(", ") + " (ZakladniUzemniJednotkyLpz.zujedn: " + o.zujedn + ")");
			
		}
		// Each pass uses a new instance and checks a different field against the same zujedn
		// values.
		_nrzz = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
		foreach (var item in DataProvider.CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA) {
			var o = item;
			_nrzz.zmnarob = o.zujedn;
			var _ctx = new obvaRel.Xsd.ValidationContext();
			_nrzz.ValidateZmnarob(_ctx);
			if (_ctx.Violations.Any())
				Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmnarob: " + _ctx.Violations.Select(v=>v.MappedStandaloneMessage).Join(", ") + " (ZakladniUzemniJednotkyLpz.zujedn: " + o.zujedn + ")");
			
		}
		_nrzz = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
		foreach (var item in DataProvider.CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA) {
			var o = item;
			_nrzz.zmbydob = o.zujedn;
			var _ctx = new obvaRel.Xsd.ValidationContext();
			_nrzz.ValidateZmbydob(_ctx);
			if (_ctx.Violations.Any())
				Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmbydob: " + _ctx.Violations.Select(v=>v.MappedStandaloneMessage).Join(", ") + " (ZakladniUzemniJednotkyLpz.zujedn: " + o.zujedn + ")");
			
		}
		_nrzz = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
		foreach (var item in DataProvider.CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA) {
			var o = item;
			_nrzz.zmisproh = o.zujedn;
			var _ctx = new obvaRel.Xsd.ValidationContext();
			_nrzz.ValidateZmisproh(_ctx);
			if (_ctx.Violations.Any())
				Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmisproh: " + _ctx.Violations.Select(v=>v.MappedStandaloneMessage).Join(", ") + " (ZakladniUzemniJednotkyLpz.zujedn: " + o.zujedn + ")");
			
		}
		// The last pass validates a different type, using the same per-item pattern.
		var _nrzpit = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType();
		foreach (var item in DataProvider.CiselnikUzis.ZAKLADNIUZEMNIJEDNOTKYLPZ.VETA) {
			var o = item;
			_nrzpit.zmispit = o.zujedn;
			var _ctx = new obvaRel.Xsd.ValidationContext();
			_nrzpit.ValidateZmispit(_ctx);
			if (_ctx.Violations.Any())
				Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zmispit: " + _ctx.Violations.Select(v=>v.MappedStandaloneMessage).Join(", ") + " (ZakladniUzemniJednotkyLpz.zujedn: " + o.zujedn + ")");
			
		}
		
	}
	
	/// <summary>
	/// Joins the text of the VETA items, then each field in declaration order, and drops empty
	/// entries. Example: VETA empty, nazev "A", spravce "B" and everything else null give "A, B".
	/// Null dates become empty through concatenation with "" and are dropped.
	/// </summary>
	public override string ToString() {
		var arr = new string[] {
			VETA==null? "": VETA.Select(o=> o+"").Join(", "),
			dat_gen+"",
			cas_gen+"",
			ver_nclp??"",
			ver_ds??"",
			uzivatel??"",
			cis_klic??"",
			uzis_verze??"",
			zkratka??"",
			u_plati_od+"",
			nazev??"",
			popis??"",
			popis_eng??"",
			spravce??""
		};
		return arr.Where(o=>o!="").Join(", ");
	}
	
	/// <summary>
	/// Builds a display tree with one child per field, then one per VETA item, each carrying its
	/// occurrence limits. ctx remembers which objects already have a node, so an object reached
	/// twice reuses its children instead of being expanded again. This also prevents endless
	/// recursion through shared references.
	/// </summary>
	public virtual Node ToNode(Node _n=null, INodeMap ctx=null) {
		if (ctx==null)
			ctx = new MappingContextBase();
		if (_n == null)
			_n = new Node() { Name = "_ciselnikZakladniUzemniJednotkyLpzType" };
		Node typeNode;
		// This object is registered before its children are added, so a nested call that reaches
		// the same object takes the early-return branch.
		if (ctx.TryGetNode(this, out typeNode)) {
			_n.AddChildrenFromTypeNode(typeNode);
			return _n;
		}
		else
			ctx.AddNode(this, _n);
		// Required fields always get a node, with empty Value text when null. Optional ones
		// (uzivatel, cis_klic, zkratka, popis_eng) get a node only when set.
		_n.Add(new Node() {Name="dat_gen", Label="dat_gen", Value=dat_gen+"", ValueObj=dat_gen,
			MinOccurs=1, MaxOccurs=1});
		_n.Add(new Node() {Name="cas_gen", Label="cas_gen", Value=cas_gen+"", ValueObj=cas_gen,
			MinOccurs=1, MaxOccurs=1});
		_n.Add(new Node() {Name="ver_nclp", Label="ver_nclp", Value=ver_nclp??"", ValueObj=ver_nclp,
			MinOccurs=1, MaxOccurs=1});
		_n.Add(new Node() {Name="ver_ds", Label="ver_ds", Value=ver_ds??"", ValueObj=ver_ds,
			MinOccurs=1, MaxOccurs=1});
		if (uzivatel!=null)
			_n.Add(new Node() {Name="uzivatel", Label="uzivatel", Value=uzivatel??"", ValueObj=uzivatel,
				MinOccurs=0, MaxOccurs=1});
		if (cis_klic!=null)
			_n.Add(new Node() {Name="cis_klic", Label="cis_klic", Value=cis_klic??"", ValueObj=cis_klic,
				MinOccurs=0, MaxOccurs=1});
		_n.Add(new Node() {Name="uzis_verze", Label="uzis_verze", Description="rokcilovectvrtleti 201520", Value=uzis_verze??"", ValueObj=uzis_verze,
			MinOccurs=1, MaxOccurs=1});
		if (zkratka!=null)
			_n.Add(new Node() {Name="zkratka", Label="zkratka", Description="Původní název číselníku do 8 znaků", Value=zkratka??"", ValueObj=zkratka,
				MinOccurs=0, MaxOccurs=1});
		_n.Add(new Node() {Name="u_plati_od", Label="u_plati_od", Description="první den čtvrtletí", Value=u_plati_od+"", ValueObj=u_plati_od,
			MinOccurs=1, MaxOccurs=1});
		_n.Add(new Node() {Name="nazev", Label="nazev", Description="Název číselníku v JTP", Value=nazev??"", ValueObj=nazev,
			MinOccurs=1, MaxOccurs=1});
		_n.Add(new Node() {Name="popis", Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value=popis??"", ValueObj=popis,
			MinOccurs=1, MaxOccurs=1});
		if (popis_eng!=null)
			_n.Add(new Node() {Name="popis_eng", Label="popis_eng", Description="Volitelně popis v angličtině", Value=popis_eng??"", ValueObj=popis_eng,
				MinOccurs=0, MaxOccurs=1});
		_n.Add(new Node() {Name="spravce", Label="spravce", Value=spravce??"", ValueObj=spravce,
			MinOccurs=1, MaxOccurs=1});
		if (VETA!=null) {
			var idx = 0;
			// OfType skips null items and any item that does not implement ITree. idx counts only
			// the items that get a node, so it is a 0-based position among those, not always the
			// list index.
			foreach (var oo in VETA.OfType<ITree>()) {
				_n.Add(oo.ToNode(new Node() {Name="VETA", Label="VETA", ValueObj=oo, Index=idx,
					MinOccurs=1, MaxOccurs=Int32.MaxValue}, ctx));
				idx++;
			}
		}
		// Points the root node back at this object, including when the caller supplied the node.
		_n.ValueObj = this;
		return _n;
	}
}
}
