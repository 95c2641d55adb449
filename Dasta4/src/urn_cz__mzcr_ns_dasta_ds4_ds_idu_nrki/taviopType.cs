/*
 * Maps one element of the XML namespace urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki onto an object with
 * thirteen scalar attributes and four child elements. The scalars are strings or nullable
 * BigIntegers, and the children are three lists of polozkaCiselnikuType plus one optional
 * fluoroskopieType. Deserialize reads attributes and then children in a fixed order, Serialize
 * writes them back in that same order, and Validate checks each value against the enumeration,
 * range, length or digit limits also recorded in the Field attributes. GetActions turns the
 * difference between two instances into document actions, and ProcessDocumentAction applies one
 * such action by its Path, so both must use the same field names. The data property setters notify
 * only on a real change, and the child setters point each child's __Parent back to this object.
 */
using AtomicTypes = obvaRel.Xsd.AtomicTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Threading;
using System.Numerics;
using obvaRel.Util;
using obvaRel.Xsd;
using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
/// <summary>
/// The type name and namespace here match the string literals in SerializeAsElement and in every
/// child element call, so renaming the schema type means changing those literals as well.
/// </summary>
[DataContract(Name="taviopType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
[Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
public class taviopType: INativeSerializable, IValidatable, IVersioned<taviopType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{

	/// <summary>
	/// Creates the three child lists before InitDefaults runs, so a new instance starts with empty,
	/// non-null lists whose ListChanged handlers are already attached by the setters. fluoroskopie
	/// and all attributes stay null unless an InitDefaults override sets them.
	/// </summary>
	public taviopType()
	{
		this.tavi_pristup = new BindingList<polozkaCiselnikuType>();
		this.tavi_pristup_s = new BindingList<polozkaCiselnikuType>();
		this.soubezne_ao = new BindingList<polozkaCiselnikuType>();
		InitDefaults();
	}
	
	/// <summary>
	/// Leaves all three lists null, and also skips InitDefaults when initDefaults is false.
	/// GetActions uses this form to get a blank baseline to compare against, so code handed such an
	/// instance must allow for null lists.
	/// </summary>
	public taviopType(bool initDefaults) {
		if(initDefaults) InitDefaults();
	}
	
	/// <summary>
	/// Hook for defaults, empty here. Because the constructor calls it virtually, an override runs
	/// before a derived class's own constructor body has executed.
	/// </summary>
	public virtual void InitDefaults() {
	}
	
	/// <summary>
	/// Backing delegate for PropertyChanged. The accessors replace it only through
	/// Interlocked.CompareExchange, so concurrent subscribers cannot drop each other's handlers.
	/// </summary>
	private PropertyChangedEventHandler _propertyChanged;
	
	public event PropertyChangedEventHandler PropertyChanged {
		add { 
			PropertyChangedEventHandler current = _propertyChanged, prevHandler, newHandler;
			// Lock-free add: the handler is combined into a snapshot, and the result is published
			// only if the field still holds that snapshot. If another thread swapped the field in
			// between, CompareExchange returns the newer delegate and the loop retries with it.
			do {
				prevHandler = current;
				newHandler = (PropertyChangedEventHandler) Delegate.Combine(prevHandler, value);
				current = Interlocked.CompareExchange(ref _propertyChanged, newHandler, prevHandler);
			} while (current != prevHandler);
		}
		remove
		{
			PropertyChangedEventHandler current = _propertyChanged, prevHandler, newHandler;
			// Same compare-and-swap retry as add, but using Delegate.Remove. Removing a handler
			// that was never added leaves the delegate unchanged, so the exchange succeeds and the
			// loop ends on its first pass.
			do {
				prevHandler = current;
				newHandler = (PropertyChangedEventHandler)Delegate.Remove(prevHandler, value);
				current = Interlocked.CompareExchange(ref _propertyChanged, newHandler, prevHandler);
			} while (current != prevHandler);
		}
	}

	/// <summary>
	/// Raises PropertyChanged, by default under the calling member's name, and then calls
	/// TreeExtensions.NotifyListener with the same property name.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
	{
		// A throwing subscriber is caught and written to Trace. The setter that already stored its
		// value therefore finishes normally, and the NotifyListener call below still runs.
		try {
			if(_propertyChanged != null)
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
		} catch(Exception e) {
			Trace.WriteLine(e.ToString());
		}
		TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
	}
	
// Embedded elements
	protected BindingList<polozkaCiselnikuType> _tavi_pristup;
	/// <summary>
	/// Backing fields for the child elements. Assign them through the properties, not directly, or
	/// the __Parent links and ListChanged handlers are never set up.
	/// </summary>
	protected BindingList<polozkaCiselnikuType> _tavi_pristup_s;
	protected fluoroskopieType _fluoroskopie;
	protected BindingList<polozkaCiselnikuType> _soubezne_ao;

	/// <summary>
	/// Writes only this object's attributes and child elements into an element the caller has
	/// already opened. Attributes go first because an XmlWriter cannot add attributes after child
	/// content. The children follow in the order Deserialize reads them: tavi_pristup,
	/// tavi_pristup_s, fluoroskopie, soubezne_ao.
	/// </summary>
	public virtual void Serialize(XmlWriter xw) {
// Attributes		
		XmlUtil.WriteAttribute(xw, tavi_prebalon, "tavi_prebalon", ""); // String
		// Numeric attributes are first turned into their XML text form by XmlConvertAtomic. The
		// trailing empty string matches the empty namespace that Deserialize passes to
		// MoveToAttribute.
		XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(tavi_prebalon_pr), "tavi_prebalon_pr", "");
		XmlUtil.WriteAttribute(xw, tavi_implantat, "tavi_implantat", ""); // String
		XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(tavi_vel), "tavi_vel", "");
		XmlUtil.WriteAttribute(xw, tavi_ok, "tavi_ok", ""); // String
		XmlUtil.WriteAttribute(xw, tavi_postbalon, "tavi_postbalon", ""); // String
		XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(tavi_postbalon_pr), "tavi_postbalon_pr", "");
		XmlUtil.WriteAttribute(xw, embolizace, "embolizace", ""); // String
		XmlUtil.WriteAttribute(xw, tavi_dalsi_nahrada, "tavi_dalsi_nahrada", ""); // String
		XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(tavi_dalsi_duvod), "tavi_dalsi_duvod", ""); // Nullable<BigInteger>
		XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(regur_final_ao), "regur_final_ao", ""); // Nullable<BigInteger>
		XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(uzaviraci_tech), "uzaviraci_tech", ""); // Nullable<BigInteger>
		XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(uzavirani_cev_ao), "uzavirani_cev_ao", ""); // Nullable<BigInteger>
		// Holds each list item as INativeSerializable for WriteSerializableElement, which writes
		// one element per item under the list's name. A null list writes nothing, and so does an
		// empty list, which Deserialize reads back as an empty list.
		INativeSerializable o;
// Embedded complex elements
		if(this.tavi_pristup != null)
			foreach(var el in this.tavi_pristup) {
				o = el;
				XmlUtil.WriteSerializableElement(xw, o, "tavi_pristup", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"); // polozkaCiselnikuType
			}
		if(this.tavi_pristup_s != null)
			foreach(var el in this.tavi_pristup_s) {
				o = el;
				XmlUtil.WriteSerializableElement(xw, o, "tavi_pristup_s", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"); // polozkaCiselnikuType
			}
		// fluoroskopie sits between the two access lists and soubezne_ao. Moving this call would
		// break the order Deserialize expects.
		XmlUtil.WriteSerializableElement(xw, fluoroskopie, "fluoroskopie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"); // fluoroskopieType
		if(this.soubezne_ao != null)
			foreach(var el in this.soubezne_ao) {
				o = el;
				XmlUtil.WriteSerializableElement(xw, o, "soubezne_ao", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"); // polozkaCiselnikuType
			}
	}
	
	/// <summary>
	/// Wraps Serialize in a taviopType element of the schema namespace for standalone use. A parent
	/// that names this content differently calls Serialize between its own start and end tags
	/// instead.
	/// </summary>
	public virtual void SerializeAsElement(XmlWriter xw) {
		xw.WriteStartElement("taviopType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
		Serialize(xw);
		xw.WriteEndElement();
	}

	/// <summary>
	/// Reads one element whose start tag is the current node and leaves the reader just past that
	/// element's end tag. Attributes are checked and read first, then the child elements in fixed
	/// schema order. Problems are handed to xr.AddException, or go through xr.Try, together with
	/// the schema location.
	/// </summary>
	public static taviopType Deserialize(XmlReaderEx xr) {
		// Attributes
		if(xr.MoveToFirstAttribute()) {
			// Attribute keys are built as namespace, colon, local name. Unqualified attributes
			// have an empty namespace, so tavi_ok is looked up as ":tavi_ok". Namespace
			// declarations and xsi attributes are exempt; any other unlisted name produces an
			// UnexpectedAttributeException.
			var attribNames = new HashSet<string>() { ":tavi_prebalon", ":tavi_prebalon_pr", ":tavi_implantat", ":tavi_vel", ":tavi_ok", ":tavi_postbalon", ":tavi_postbalon_pr", ":embolizace", ":tavi_dalsi_nahrada", ":tavi_dalsi_duvod", ":regur_final_ao", ":uzaviraci_tech", ":uzavirani_cev_ao" };
			do {
				if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !attribNames.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1299 });
			} while(xr.MoveToNextAttribute());
		}
		// Uses the parameterless constructor, so the lists already exist even when the element
		// turns out to be empty.
		var o = new taviopType();
		// Each known attribute is read only if present, and a missing one leaves its property
		// null. Numeric attributes go through TypeParser.ParseBigInteger. Every read is wrapped in
		// xr.Try with the schema position of that attribute.
		if(xr.MoveToAttribute("tavi_prebalon", "")) xr.Try(() => 
			o.tavi_prebalon = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1322);
		if(xr.MoveToAttribute("tavi_prebalon_pr", "")) xr.Try(() => 
			o.tavi_prebalon_pr = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1327);
		if(xr.MoveToAttribute("tavi_implantat", "")) xr.Try(() => 
			o.tavi_implantat = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1332);
		if(xr.MoveToAttribute("tavi_vel", "")) xr.Try(() => 
			o.tavi_vel = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1337);
		if(xr.MoveToAttribute("tavi_ok", "")) xr.Try(() => 
			o.tavi_ok = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1342);
		if(xr.MoveToAttribute("tavi_postbalon", "")) xr.Try(() => 
			o.tavi_postbalon = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1347);
		if(xr.MoveToAttribute("tavi_postbalon_pr", "")) xr.Try(() => 
			o.tavi_postbalon_pr = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1352);
		if(xr.MoveToAttribute("embolizace", "")) xr.Try(() => 
			o.embolizace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1357);
		if(xr.MoveToAttribute("tavi_dalsi_nahrada", "")) xr.Try(() => 
			o.tavi_dalsi_nahrada = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1362);
		if(xr.MoveToAttribute("tavi_dalsi_duvod", "")) xr.Try(() => 
			o.tavi_dalsi_duvod = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1367);
		if(xr.MoveToAttribute("regur_final_ao", "")) xr.Try(() => 
			o.regur_final_ao = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1372);
		if(xr.MoveToAttribute("uzaviraci_tech", "")) xr.Try(() => 
			o.uzaviraci_tech = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1377);
		if(xr.MoveToAttribute("uzavirani_cev_ao", "")) xr.Try(() => 
			o.uzavirani_cev_ao = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 1382);
		// Moves the reader from the last attribute back to the element itself. Without this,
		// IsEmptyElement and Depth below would describe the attribute node.
		xr.MoveToElement();
		if(!xr.IsEmptyElement) {
			// Keeps the element's depth so that recovery can skip forward to its matching end tag,
			// which is at the same depth.
			int depth = xr.Depth;
			xr.ObjectParsingStart(o);
			// Steps onto the first child node.
			xr.Read(); 
			// Each list loop reads consecutive elements with its name and stops at the first that
			// does not match; the list is assigned even when empty. Example: with children
			// soubezne_ao then tavi_pristup, the first three reads find nothing, soubezne_ao is
			// read, and the leftover tavi_pristup is reported below.
			var tavi_pristup = new BindingList<polozkaCiselnikuType>();
			while(polozkaCiselnikuType.CanDeserialize(xr, "tavi_pristup", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
				tavi_pristup.Add(polozkaCiselnikuType.Deserialize(xr));
			}
			o.tavi_pristup = tavi_pristup;
			var tavi_pristup_s = new BindingList<polozkaCiselnikuType>();
			while(polozkaCiselnikuType.CanDeserialize(xr, "tavi_pristup_s", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
				tavi_pristup_s.Add(polozkaCiselnikuType.Deserialize(xr));
			}
			o.tavi_pristup_s = tavi_pristup_s;
			// fluoroskopie is read at most once. A second fluoroskopie element is left over and
			// reaches the end-tag check below.
			if(fluoroskopieType.CanDeserialize(xr, "fluoroskopie", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) o.fluoroskopie = fluoroskopieType.Deserialize(xr);
			var soubezne_ao = new BindingList<polozkaCiselnikuType>();
			while(polozkaCiselnikuType.CanDeserialize(xr, "soubezne_ao", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) {
				soubezne_ao.Add(polozkaCiselnikuType.Deserialize(xr));
			}
			o.soubezne_ao = soubezne_ao;
			// Anything other than the end tag here is out of order or unknown. It is reported, and
			// the reader then skips forward until it is back at the element's own depth, which is
			// its end tag.
			if(xr.NodeType != XmlNodeType.EndElement) {
				xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1299 });
				while(xr.Read() && xr.Depth != depth) ;
			}
		} else
			xr.ObjectParsingStart(o);
		// Moves past the end tag, or past the self-closing tag, so the caller sees the next
		// sibling. ObjectParsingStart and ObjectParsingEnd bracket the object on both paths.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	/// <summary>
	/// Only tests the current node and consumes nothing, so parents can use it as a loop or if
	/// condition before calling Deserialize.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
	
	/// <summary>
	/// Validates the children first, then the attributes, adding any violations to ctx.
	/// OnBeforeValidate and ctx.Validate run only when calledFromDerived is false, so a subclass
	/// that calls this base method after its own hooks does not trigger them twice.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous=true, bool calledFromDerived = false, int? index = 0) {
		if(!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);
		ValidateTavi_pristup(ctx, path);
		ValidateTavi_pristup_s(ctx, path);
		ValidateFluoroskopie(ctx, path);
		ValidateSoubezne_ao(ctx, path);
		ValidateTavi_prebalon(ctx, path);
		ValidateTavi_prebalon_pr(ctx, path);
		ValidateTavi_implantat(ctx, path);
		ValidateTavi_vel(ctx, path);
		ValidateTavi_ok(ctx, path);
		ValidateTavi_postbalon(ctx, path);
		ValidateTavi_postbalon_pr(ctx, path);
		ValidateEmbolizace(ctx, path);
		ValidateTavi_dalsi_nahrada(ctx, path);
		ValidateTavi_dalsi_duvod(ctx, path);
		ValidateRegur_final_ao(ctx, path);
		ValidateUzaviraci_tech(ctx, path);
		ValidateUzavirani_cev_ao(ctx, path);
		if(!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}

	/// <summary>
	/// Validates every item under a path segment made of the namespace-qualified element name and a
	/// 1-based position, while index is passed 0-based. With path "p", the second item gets
	/// "p/Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}tavi_pristup[2]" and index 1. A null path drops
	/// the "p/" prefix.
	/// </summary>
	public void ValidateTavi_pristup(ValidationContext ctx, string path = null) {
		if(this.tavi_pristup != null && tavi_pristup.Count() > 0) {
			int index = 0;
			foreach(var item in tavi_pristup) {
				item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}tavi_pristup[" + (index+1) + "]", 
					anonymous: false, index: index);
				index++;
			}
		}
	}

	/// <summary>
	/// Same per-item path scheme as ValidateTavi_pristup, applied to the tavi_pristup_s list.
	/// </summary>
	public void ValidateTavi_pristup_s(ValidationContext ctx, string path = null) {
		if(this.tavi_pristup_s != null && tavi_pristup_s.Count() > 0) {
			int index = 0;
			foreach(var item in tavi_pristup_s) {
				item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}tavi_pristup_s[" + (index+1) + "]", 
					anonymous: false, index: index);
				index++;
			}
		}
	}

	/// <summary>
	/// The single optional child gets a path without a position, and nothing is checked when it is
	/// null.
	/// </summary>
	public void ValidateFluoroskopie(ValidationContext ctx, string path = null) {
		if(fluoroskopie != null) {
			fluoroskopie.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}fluoroskopie", 
				anonymous: false, index: 0);
		}
	}

	/// <summary>
	/// Same per-item path scheme, applied to soubezne_ao.
	/// </summary>
	public void ValidateSoubezne_ao(ValidationContext ctx, string path = null) {
		if(this.soubezne_ao != null && soubezne_ao.Count() > 0) {
			int index = 0;
			foreach(var item in soubezne_ao) {
				item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}soubezne_ao[" + (index+1) + "]", 
					anonymous: false, index: index);
				index++;
			}
		}
	}

	public void ValidateTavi_prebalon(ValidationContext ctx, string path = null) {
		if(tavi_prebalon != null) {
			var values1 = new string[] { "0", "1" };
			if(!values1.Contains(tavi_prebalon ?? ""))
				ctx.AddViolation(new SchemaViolation(path + "[@tavi_prebalon]", "Enumeration", 
				(object)"new []{\"0\", \"1\"}", tavi_prebalon, (object)tavi_prebalon) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1322 });
		}
	}

	/// <summary>
	/// Both bounds are inclusive and checked independently: 0 and 100 pass, 101 adds only
	/// MaxInclusive, and -1 adds only MinInclusive.
	/// </summary>
	public void ValidateTavi_prebalon_pr(ValidationContext ctx, string path = null) {
		if(tavi_prebalon_pr != null) {
			if(!(tavi_prebalon_pr >= 0))
				ctx.AddViolation(new SchemaViolation(path + "[@tavi_prebalon_pr]", "MinInclusive", 
					"0", tavi_prebalon_pr, tavi_prebalon_pr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1327 });
			if(!(tavi_prebalon_pr <= 100))
				ctx.AddViolation(new SchemaViolation(path + "[@tavi_prebalon_pr]", "MaxInclusive", 
					"100", tavi_prebalon_pr, tavi_prebalon_pr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1327 });
		}
	}

	/// <summary>
	/// Length is counted in UTF-16 code units. An empty string adds MinLength, 31 characters adds
	/// MaxLength, and 1 to 30 pass. The violation carries the measured length as well as the text.
	/// </summary>
	public void ValidateTavi_implantat(ValidationContext ctx, string path = null) {
		if(tavi_implantat != null) {
			if(tavi_implantat.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@tavi_implantat]", "MinLength", 
					(object)"1", tavi_implantat.Length, tavi_implantat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1332 });
			if(tavi_implantat.Length > 30)
				ctx.AddViolation(new SchemaViolation(path + "[@tavi_implantat]", "MaxLength", 
					"30", tavi_implantat.Length, tavi_implantat) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1332 });
		}
	}

	/// <summary>
	/// Inclusive range 0 to 50: 50 passes, and 51 adds MaxInclusive.
	/// </summary>
	public void ValidateTavi_vel(ValidationContext ctx, string path = null) {
		if(tavi_vel != null) {
			if(!(tavi_vel >= 0))
				ctx.AddViolation(new SchemaViolation(path + "[@tavi_vel]", "MinInclusive", 
					"0", tavi_vel, tavi_vel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1337 });
			if(!(tavi_vel <= 50))
				ctx.AddViolation(new SchemaViolation(path + "[@tavi_vel]", "MaxInclusive", 
					"50", tavi_vel, tavi_vel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1337 });
		}
	}

	/// <summary>
	/// Same "0"/"1" enumeration check as ValidateTavi_prebalon, with null skipped.
	/// </summary>
	public void ValidateTavi_ok(ValidationContext ctx, string path = null) {
		if(tavi_ok != null) {
			var values1 = new string[] { "0", "1" };
			if(!values1.Contains(tavi_ok ?? ""))
				ctx.AddViolation(new SchemaViolation(path + "[@tavi_ok]", "Enumeration", 
				(object)"new []{\"0\", \"1\"}", tavi_ok, (object)tavi_ok) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1342 });
		}
	}

	/// <summary>
	/// Same "0"/"1" enumeration check, for tavi_postbalon.
	/// </summary>
	public void ValidateTavi_postbalon(ValidationContext ctx, string path = null) {
		if(tavi_postbalon != null) {
			var values1 = new string[] { "0", "1" };
			if(!values1.Contains(tavi_postbalon ?? ""))
				ctx.AddViolation(new SchemaViolation(path + "[@tavi_postbalon]", "Enumeration", 
				(object)"new []{\"0\", \"1\"}", tavi_postbalon, (object)tavi_postbalon) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1347 });
		}
	}

	/// <summary>
	/// Inclusive range 0 to 100, checked as for tavi_prebalon_pr.
	/// </summary>
	public void ValidateTavi_postbalon_pr(ValidationContext ctx, string path = null) {
		if(tavi_postbalon_pr != null) {
			if(!(tavi_postbalon_pr >= 0))
				ctx.AddViolation(new SchemaViolation(path + "[@tavi_postbalon_pr]", "MinInclusive", 
					"0", tavi_postbalon_pr, tavi_postbalon_pr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1352 });
			if(!(tavi_postbalon_pr <= 100))
				ctx.AddViolation(new SchemaViolation(path + "[@tavi_postbalon_pr]", "MaxInclusive", 
					"100", tavi_postbalon_pr, tavi_postbalon_pr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1352 });
		}
	}

	/// <summary>
	/// Same "0"/"1" enumeration check, for embolizace.
	/// </summary>
	public void ValidateEmbolizace(ValidationContext ctx, string path = null) {
		if(embolizace != null) {
			var values1 = new string[] { "0", "1" };
			if(!values1.Contains(embolizace ?? ""))
				ctx.AddViolation(new SchemaViolation(path + "[@embolizace]", "Enumeration", 
				(object)"new []{\"0\", \"1\"}", embolizace, (object)embolizace) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1357 });
		}
	}

	/// <summary>
	/// Same "0"/"1" enumeration check, for tavi_dalsi_nahrada.
	/// </summary>
	public void ValidateTavi_dalsi_nahrada(ValidationContext ctx, string path = null) {
		if(tavi_dalsi_nahrada != null) {
			var values1 = new string[] { "0", "1" };
			if(!values1.Contains(tavi_dalsi_nahrada ?? ""))
				ctx.AddViolation(new SchemaViolation(path + "[@tavi_dalsi_nahrada]", "Enumeration", 
				(object)"new []{\"0\", \"1\"}", tavi_dalsi_nahrada, (object)tavi_dalsi_nahrada) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1362 });
		}
	}

	/// <summary>
	/// Counts digits by printing the number and deleting every non-digit with the regex, so a minus
	/// sign does not count. 42 and -42 both give 2 digits and pass, while 100 or -123 give 3 and
	/// add a TotalDigits violation that reports that count.
	/// </summary>
	public void ValidateTavi_dalsi_duvod(ValidationContext ctx, string path = null) {
		if(tavi_dalsi_duvod != null) {
			if(Regex.Replace(tavi_dalsi_duvod.ToString(), @"\D", string.Empty).Length > 2)
				ctx.AddViolation(new SchemaViolation(path + "[@tavi_dalsi_duvod]", "TotalDigits", 
					"2", Regex.Replace(tavi_dalsi_duvod.ToString(), @"\D", string.Empty).Length, tavi_dalsi_duvod) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1367 });
		}
	}

	/// <summary>
	/// Same two-digit count as ValidateTavi_dalsi_duvod, with the sign ignored.
	/// </summary>
	public void ValidateRegur_final_ao(ValidationContext ctx, string path = null) {
		if(regur_final_ao != null) {
			if(Regex.Replace(regur_final_ao.ToString(), @"\D", string.Empty).Length > 2)
				ctx.AddViolation(new SchemaViolation(path + "[@regur_final_ao]", "TotalDigits", 
					"2", Regex.Replace(regur_final_ao.ToString(), @"\D", string.Empty).Length, regur_final_ao) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1372 });
		}
	}

	/// <summary>
	/// Same two-digit count, for uzaviraci_tech.
	/// </summary>
	public void ValidateUzaviraci_tech(ValidationContext ctx, string path = null) {
		if(uzaviraci_tech != null) {
			if(Regex.Replace(uzaviraci_tech.ToString(), @"\D", string.Empty).Length > 2)
				ctx.AddViolation(new SchemaViolation(path + "[@uzaviraci_tech]", "TotalDigits", 
					"2", Regex.Replace(uzaviraci_tech.ToString(), @"\D", string.Empty).Length, uzaviraci_tech) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1377 });
		}
	}

	/// <summary>
	/// Same two-digit count, for uzavirani_cev_ao.
	/// </summary>
	public void ValidateUzavirani_cev_ao(ValidationContext ctx, string path = null) {
		if(uzavirani_cev_ao != null) {
			if(Regex.Replace(uzavirani_cev_ao.ToString(), @"\D", string.Empty).Length > 2)
				ctx.AddViolation(new SchemaViolation(path + "[@uzavirani_cev_ao]", "TotalDigits", 
					"2", Regex.Replace(uzavirani_cev_ao.ToString(), @"\D", string.Empty).Length, uzavirani_cev_ao) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1382 });
		}
	}
	/// <summary>(Block tohoto objektu)</summary>
	private https___ezprava_net_xsd.BlockType _block;
	/// <summary>(Block tohoto objektu)</summary>
	[XmlIgnore, NotMapped]
	public https___ezprava_net_xsd.BlockType Block {
		// Plain storage with no change notification. The attributes above keep it out of XML
		// serialization and Entity Framework mapping.
		get { return _block; }
		set {_block = value;}
	}

	/// <summary>
	/// Created lazily on first read and then reused, so the getter never returns null and no setter
	/// exists. AccessControlPrev below follows the same pattern with its own instance.
	/// </summary>
	private https___ezprava_net_xsd.AccessControl _AccessControl;
	[NotMapped, XmlIgnore]
	public https___ezprava_net_xsd.AccessControl AccessControl { get {
		return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl());
	}}
	private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
	[NotMapped, XmlIgnore]
	public https___ezprava_net_xsd.AccessControl AccessControlPrev { get {
		return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
	}}




	/// <summary>
	/// Applies one document action to the field named by action.Path. The path is matched character
	/// by character like a prefix tree: "tavi_" first, then the next letters pick a branch, and an
	/// exact length ends each match. A null path is treated as empty and, like any unknown path,
	/// changes nothing. Scalar fields take action.Value._choice_0 whatever the ActionKind; lists
	/// and fluoroskopie branch on ActionKind.
	/// </summary>
	public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
		string path = action.Path ?? "";
		// Shared "tavi_" prefix; every other field name is tested in the else-if chain after this
		// block.
		if(path.Length >= 5 && path[0] == 't' 
			&& path[1] == 'a' && path[2] == 'v' && path[3] == 'i' 
			&& path[4] == '_') {
			// After "tavi_p", the letter "r" leads to pristup and prebalon, and "o" leads to
			// postbalon.
			if(path.Length >= 6 && path[5] == 'p') {
				if(path.Length >= 7 && path[6] == 'r') {
					// Example: "tavi_pristup_s" has length 14, matches "istup" at positions 7 to
					// 11, then "_" and "s" at 12 and 13, so it reaches the tavi_pristup_s branch.
					// "tavi_pristup" stops at length 12.
					if(path.Length >= 12 && path[7] == 'i' 
						&& path[8] == 's' && path[9] == 't' && path[10] == 'u' 
						&& path[11] == 'p') {
						if(path.Length == 12) {
							// Insert appends the values carried by the action. Update applies
							// action.ChildBlocks to the item whose kod, as a string, equals
							// action.Key. Delete removes that item. Any other kind is ignored
							// here, unlike fluoroskopie below.
							if(action.ActionKind == "insert") {
								this.tavi_pristup.AddRange(UtilIVersioned.GetValues<polozkaCiselnikuType>(action));
							} else if(action.ActionKind == "update") {
								UtilIVersioned.ApplyChanges<polozkaCiselnikuType>(action.ChildBlocks, this.tavi_pristup.GetValue(action.Key, x => x.kod + ""));
							} else if(action.ActionKind == "delete") {
								var objOfDoc = this.tavi_pristup.GetValue(action.Key, x => x.kod + "");
								this.tavi_pristup.Remove(objOfDoc);
							}
						} else if(path.Length == 14 
							&& path[12] == '_' && path[13] == 's') {
							if(action.ActionKind == "insert") {
								this.tavi_pristup_s.AddRange(UtilIVersioned.GetValues<polozkaCiselnikuType>(action));
							} else if(action.ActionKind == "update") {
								UtilIVersioned.ApplyChanges<polozkaCiselnikuType>(action.ChildBlocks, this.tavi_pristup_s.GetValue(action.Key, x => x.kod + ""));
							} else if(action.ActionKind == "delete") {
								var objOfDoc = this.tavi_pristup_s.GetValue(action.Key, x => x.kod + "");
								this.tavi_pristup_s.Remove(objOfDoc);
							}
						}
					} else if(path.Length >= 13 
						&& path[7] == 'e' && path[8] == 'b' && path[9] == 'a' 
						&& path[10] == 'l' && path[11] == 'o' && path[12] == 'n') {
						// "tavi_prebalon" alone sets the string attribute; with "_pr" appended, at
						// length 16, it sets the integer one.
						if(path.Length == 13) {
							this.tavi_prebalon = action.Value._choice_0.StringValue;
						} else if(path.Length == 16 
							&& path[13] == '_' && path[14] == 'p' && path[15] == 'r') {
							this.tavi_prebalon_pr = action.Value._choice_0.IntegerValue;
						}
					}
				} else if(path.Length >= 14 
					&& path[6] == 'o' && path[7] == 's' && path[8] == 't' 
					&& path[9] == 'b' && path[10] == 'a' && path[11] == 'l' 
					&& path[12] == 'o' && path[13] == 'n') {
					// "tavi_postbalon" (length 14) or "tavi_postbalon_pr" (length 17), handled
					// like the prebalon pair.
					if(path.Length == 14) {
						this.tavi_postbalon = action.Value._choice_0.StringValue;
					} else if(path.Length == 17 
						&& path[14] == '_' && path[15] == 'p' && path[16] == 'r') {
						this.tavi_postbalon_pr = action.Value._choice_0.IntegerValue;
					}
				}
			} else if(path.Length == 14 
				&& path[5] == 'i' && path[6] == 'm' && path[7] == 'p' 
				&& path[8] == 'l' && path[9] == 'a' && path[10] == 'n' 
				&& path[11] == 't' && path[12] == 'a' && path[13] == 't') {
				// Only the exact 14-character "tavi_implantat" reaches this assignment.
				this.tavi_implantat = action.Value._choice_0.StringValue;
			} else if(path.Length == 8 
				&& path[5] == 'v' && path[6] == 'e' && path[7] == 'l') {
				// "tavi_vel" takes the integer value and "tavi_ok" below takes the string value.
				this.tavi_vel = action.Value._choice_0.IntegerValue;
			} else if(path.Length == 7 
				&& path[5] == 'o' && path[6] == 'k') {
				this.tavi_ok = action.Value._choice_0.StringValue;
			} else if(path.Length >= 11 
				&& path[5] == 'd' && path[6] == 'a' && path[7] == 'l' 
				&& path[8] == 's' && path[9] == 'i' && path[10] == '_') {
				// After "tavi_dalsi_" comes either "nahrada", which sets a string, or "duvod",
				// which sets an integer.
				if(path.Length == 18 
					&& path[11] == 'n' && path[12] == 'a' && path[13] == 'h' 
					&& path[14] == 'r' && path[15] == 'a' && path[16] == 'd' 
					&& path[17] == 'a') {
					this.tavi_dalsi_nahrada = action.Value._choice_0.StringValue;
				} else if(path.Length == 16 
					&& path[11] == 'd' && path[12] == 'u' && path[13] == 'v' 
					&& path[14] == 'o' && path[15] == 'd') {
					this.tavi_dalsi_duvod = action.Value._choice_0.IntegerValue;
				}
			}
		} else if(path.Length == 12 
			&& path[0] == 'f' && path[1] == 'l' && path[2] == 'u' 
			&& path[3] == 'o' && path[4] == 'r' && path[5] == 'o' 
			&& path[6] == 's' && path[7] == 'k' && path[8] == 'o' 
			&& path[9] == 'p' && path[10] == 'i' && path[11] == 'e') {
			// For the single child, delete clears it, set replaces it with the value from the
			// action, and update applies child blocks to the current object. Any other kind
			// throws.
			if(action.ActionKind == "delete")
				this.fluoroskopie = null;
			else if(action.ActionKind == "set")
				this.fluoroskopie = UtilIVersioned.GetValue<fluoroskopieType>(action);
			else if(action.ActionKind == "update")
				UtilIVersioned.ApplyChanges<fluoroskopieType>(action.ChildBlocks, this.fluoroskopie);
			else
				throw new Exception("Invalid action kind: " + action.ActionKind);
		} else if(path.Length == 11 
			&& path[0] == 's' && path[1] == 'o' && path[2] == 'u' 
			&& path[3] == 'b' && path[4] == 'e' && path[5] == 'z' 
			&& path[6] == 'n' && path[7] == 'e' && path[8] == '_' 
			&& path[9] == 'a' && path[10] == 'o') {
			// Same insert, update and delete handling as the access lists, with items keyed by kod
			// as a string.
			if(action.ActionKind == "insert") {
				this.soubezne_ao.AddRange(UtilIVersioned.GetValues<polozkaCiselnikuType>(action));
			} else if(action.ActionKind == "update") {
				UtilIVersioned.ApplyChanges<polozkaCiselnikuType>(action.ChildBlocks, this.soubezne_ao.GetValue(action.Key, x => x.kod + ""));
			} else if(action.ActionKind == "delete") {
				var objOfDoc = this.soubezne_ao.GetValue(action.Key, x => x.kod + "");
				this.soubezne_ao.Remove(objOfDoc);
			}
		} else if(path.Length == 10 
			&& path[0] == 'e' && path[1] == 'm' && path[2] == 'b' 
			&& path[3] == 'o' && path[4] == 'l' && path[5] == 'i' 
			&& path[6] == 'z' && path[7] == 'a' && path[8] == 'c' 
			&& path[9] == 'e') {
			// embolizace takes the string value, and regur_final_ao below takes the integer value.
			this.embolizace = action.Value._choice_0.StringValue;
		} else if(path.Length == 14 
			&& path[0] == 'r' && path[1] == 'e' && path[2] == 'g' 
			&& path[3] == 'u' && path[4] == 'r' && path[5] == '_' 
			&& path[6] == 'f' && path[7] == 'i' && path[8] == 'n' 
			&& path[9] == 'a' && path[10] == 'l' && path[11] == '_' 
			&& path[12] == 'a' && path[13] == 'o') {
			this.regur_final_ao = action.Value._choice_0.IntegerValue;
		} else if(path.Length >= 7 
			&& path[0] == 'u' && path[1] == 'z' && path[2] == 'a' 
			&& path[3] == 'v' && path[4] == 'i' && path[5] == 'r' 
			&& path[6] == 'a') {
			// After "uzavira", "ci_tech" selects uzaviraci_tech and "ni_cev_ao" selects
			// uzavirani_cev_ao; both take the integer value.
			if(path.Length == 14 
				&& path[7] == 'c' && path[8] == 'i' && path[9] == '_' 
				&& path[10] == 't' && path[11] == 'e' && path[12] == 'c' 
				&& path[13] == 'h') {
				this.uzaviraci_tech = action.Value._choice_0.IntegerValue;
			} else if(path.Length == 16 
				&& path[7] == 'n' && path[8] == 'i' && path[9] == '_' 
				&& path[10] == 'c' && path[11] == 'e' && path[12] == 'v' 
				&& path[13] == '_' && path[14] == 'a' && path[15] == 'o') {
				this.uzavirani_cev_ao = action.Value._choice_0.IntegerValue;
			}
		}
	}
	
	// Procesní akce
	public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
		// Casts and forwards to the typed overload. A null argument stays null and selects the
		// creation path there, while an object of another type throws InvalidCastException.
		return GetActions(ctx, (taviopType)newVersion);
	}
	
	/// <summary>
	/// Treats this as the old state and lists the actions that turn it into newVersion. The field
	/// names it emits are the paths ProcessDocumentAction accepts.
	/// </summary>
	public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, taviopType newVersion) {
		var actions = new List<https___ezprava_net_xsd.DocumentAction>();
		taviopType old = this;
		// No new version means this object is being created. A create action is added first, then
		// a blank instance built without lists or defaults is compared against this one, so every
		// set attribute and every child follows as its own action.
		if(newVersion == null) {
			old = new taviopType(false);
			newVersion = this;
			UtilIVersioned.AddCreateAction(actions, this);
			// The recursive call passes a non-null newVersion, so it takes the comparison branch
			// and cannot recurse again.
			actions.AddRange(old.GetActions(ctx, newVersion));
			return actions;
		} else {
			// List items are matched between versions by kod converted to a string, the same key
			// ProcessDocumentAction uses for update and delete.
			UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikuType, string>(actions, ctx, "tavi_pristup", old.tavi_pristup, 
				newVersion.tavi_pristup, x => x.kod + "");
			UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikuType, string>(actions, ctx, "tavi_pristup_s", old.tavi_pristup_s, 
				newVersion.tavi_pristup_s, x => x.kod + "");
			// fluoroskopie is compared only when at least one side has it; two nulls produce
			// nothing.
			if(old.fluoroskopie != null || newVersion.fluoroskopie != null)
				UtilIVersioned.AddObjectUpdate<fluoroskopieType>(actions, ctx, "fluoroskopie", old.fluoroskopie, newVersion.fluoroskopie);
			UtilIVersioned.AddObjectCollectionUpdate<polozkaCiselnikuType, string>(actions, ctx, "soubezne_ao", old.soubezne_ao, 
				newVersion.soubezne_ao, x => x.kod + "");
			// Scalars are compared by value: string equality for the text attributes and lifted
			// equality for BigInteger?. Null against a number therefore counts as a change, and
			// two nulls do not.
			if(old.tavi_prebalon != newVersion.tavi_prebalon)
				UtilIVersioned.AddUpdate(actions, "tavi_prebalon", old.tavi_prebalon, newVersion.tavi_prebalon);
			if(old.tavi_prebalon_pr != newVersion.tavi_prebalon_pr)
				UtilIVersioned.AddUpdate(actions, "tavi_prebalon_pr", old.tavi_prebalon_pr, newVersion.tavi_prebalon_pr);
			if(old.tavi_implantat != newVersion.tavi_implantat)
				UtilIVersioned.AddUpdate(actions, "tavi_implantat", old.tavi_implantat, newVersion.tavi_implantat);
			if(old.tavi_vel != newVersion.tavi_vel)
				UtilIVersioned.AddUpdate(actions, "tavi_vel", old.tavi_vel, newVersion.tavi_vel);
			if(old.tavi_ok != newVersion.tavi_ok)
				UtilIVersioned.AddUpdate(actions, "tavi_ok", old.tavi_ok, newVersion.tavi_ok);
			if(old.tavi_postbalon != newVersion.tavi_postbalon)
				UtilIVersioned.AddUpdate(actions, "tavi_postbalon", old.tavi_postbalon, newVersion.tavi_postbalon);
			if(old.tavi_postbalon_pr != newVersion.tavi_postbalon_pr)
				UtilIVersioned.AddUpdate(actions, "tavi_postbalon_pr", old.tavi_postbalon_pr, newVersion.tavi_postbalon_pr);
			if(old.embolizace != newVersion.embolizace)
				UtilIVersioned.AddUpdate(actions, "embolizace", old.embolizace, newVersion.embolizace);
			if(old.tavi_dalsi_nahrada != newVersion.tavi_dalsi_nahrada)
				UtilIVersioned.AddUpdate(actions, "tavi_dalsi_nahrada", old.tavi_dalsi_nahrada, newVersion.tavi_dalsi_nahrada);
			if(old.tavi_dalsi_duvod != newVersion.tavi_dalsi_duvod)
				UtilIVersioned.AddUpdate(actions, "tavi_dalsi_duvod", old.tavi_dalsi_duvod, newVersion.tavi_dalsi_duvod);
			if(old.regur_final_ao != newVersion.regur_final_ao)
				UtilIVersioned.AddUpdate(actions, "regur_final_ao", old.regur_final_ao, newVersion.regur_final_ao);
			if(old.uzaviraci_tech != newVersion.uzaviraci_tech)
				UtilIVersioned.AddUpdate(actions, "uzaviraci_tech", old.uzaviraci_tech, newVersion.uzaviraci_tech);
			if(old.uzavirani_cev_ao != newVersion.uzavirani_cev_ao)
				UtilIVersioned.AddUpdate(actions, "uzavirani_cev_ao", old.uzavirani_cev_ao, newVersion.uzavirani_cev_ao);
			return actions;
		}
	}

	
	// Elements
	
	[XmlElement(ElementName="tavi_pristup"), DataMember(Name="tavi_pristup")]
	[Field(Label=@"tavi_pristup", Description=@"Přístupové místo 1 (Ao), dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:tavi_pristup", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	public BindingList<polozkaCiselnikuType> tavi_pristup {
		get { return _tavi_pristup; }
		set {
			// Replacing the list compares references, so assigning the same list again does
			// nothing. A new list gets every current item's __Parent set to this, plus a
			// ListChanged handler. Setting null only stores null and notifies.
			if(value != _tavi_pristup) {
				_tavi_pristup = value;
				if(value != null) {
					foreach(var obj in value)
						obj.__Parent = this;
					// The handler parents each newly added non-null item. It calls
					// TreeExtensions.NotifyListener on every list change, not only on additions.
					tavi_pristup.ListChanged += (sender, e) => {
						if(e.ListChangedType == ListChangedType.ItemAdded && tavi_pristup[e.NewIndex] != null) {
							tavi_pristup[e.NewIndex].__Parent = this;
						}
						TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("tavi_pristup"));
					};
				}
				NotifyPropertyChanged("tavi_pristup");
			}
		}
	}


	[XmlElement(ElementName="tavi_pristup_s"), DataMember(Name="tavi_pristup_s")]
	[Field(Label=@"tavi_pristup_s", Description=@"Přístupové místo 2 sekundární (Ao), dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:tavi_pristup_s", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	public BindingList<polozkaCiselnikuType> tavi_pristup_s {
		get { return _tavi_pristup_s; }
		set {
			// Same parenting and ListChanged wiring as tavi_pristup.
			if(value != _tavi_pristup_s) {
				_tavi_pristup_s = value;
				if(value != null) {
					foreach(var obj in value)
						obj.__Parent = this;
					tavi_pristup_s.ListChanged += (sender, e) => {
						if(e.ListChangedType == ListChangedType.ItemAdded && tavi_pristup_s[e.NewIndex] != null) {
							tavi_pristup_s[e.NewIndex].__Parent = this;
						}
						TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("tavi_pristup_s"));
					};
				}
				NotifyPropertyChanged("tavi_pristup_s");
			}
		}
	}


	[XmlElement(ElementName="fluoroskopie"), DataMember(Name="fluoroskopie")]
	[Field(Label=@"fluoroskopie", Description=@"Čas fluoroskopie a dávka záření", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:fluoroskopie", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	public fluoroskopieType fluoroskopie {
		get { return _fluoroskopie; }
		set {
			// Reference comparison. A new non-null child gets __Parent set to this before the
			// notification.
			if(value != _fluoroskopie) {
				_fluoroskopie = value;
				if(value != null) value.__Parent = this;
				NotifyPropertyChanged("fluoroskopie");
			}
		}
	}


	[XmlElement(ElementName="soubezne_ao"), DataMember(Name="soubezne_ao")]
	[Field(Label=@"soubezne_ao", Description=@"Souběžné postupy TAVI, dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:soubezne_ao", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	public BindingList<polozkaCiselnikuType> soubezne_ao {
		get { return _soubezne_ao; }
		set {
			// Same parenting and ListChanged wiring as tavi_pristup.
			if(value != _soubezne_ao) {
				_soubezne_ao = value;
				if(value != null) {
					foreach(var obj in value)
						obj.__Parent = this;
					soubezne_ao.ListChanged += (sender, e) => {
						if(e.ListChangedType == ListChangedType.ItemAdded && soubezne_ao[e.NewIndex] != null) {
							soubezne_ao[e.NewIndex].__Parent = this;
						}
						TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("soubezne_ao"));
					};
				}
				NotifyPropertyChanged("soubezne_ao");
			}
		}
	}

	// Attributes
	protected string _tavi_prebalon;
	[XmlAttribute(AttributeName="tavi_prebalon"), DataMember(Name="tavi_prebalon")]
	[Field(Label=@"tavi_prebalon", Description=@"Balónková predilatace aortální (pouze pro výkon 4)", Enumeration = new string[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:tavi_prebalon", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	public string tavi_prebalon {
		get { return _tavi_prebalon; }
		set {
			// Notifies only on a real change, compared with string equality, so writing the same
			// text again raises nothing.
			if(value != _tavi_prebalon) {
				_tavi_prebalon = value;
				NotifyPropertyChanged("tavi_prebalon");
			}
		}
	}
	/// <summary>
	/// Null means the attribute is absent. Serialize turns the value into text with
	/// XmlConvertAtomic, and Deserialize parses it with TypeParser.ParseBigInteger.
	/// </summary>
	protected BigInteger? _tavi_prebalon_pr;
	[Field(Label=@"tavi_prebalon_pr", Description=@"predilatace - průměr největšího balonku [mm] (pouze pro výkon 4)", MinInclusive = 0, MaxInclusive = 100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:tavi_prebalon_pr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	[DataMember(Name="tavi_prebalon_pr")]
	public BigInteger? tavi_prebalon_pr {
		get { return _tavi_prebalon_pr; }
		set {
			// Lifted comparison: null to 5 and 5 to null both notify, while 5 to 5 does not.
			if(value != _tavi_prebalon_pr) {
				_tavi_prebalon_pr = value;
				NotifyPropertyChanged("tavi_prebalon_pr");
			}
		}
	}
	protected string _tavi_implantat;
	/// <summary>
	/// MaxLength(30) repeats the upper bound from Field. The lower bound of 1 appears only in Field
	/// and in ValidateTavi_implantat.
	/// </summary>
	[MaxLength(30)]
	[XmlAttribute(AttributeName="tavi_implantat"), DataMember(Name="tavi_implantat")]
	[Field(Label=@"tavi_implantat", Description=@"Použitá náhrada dle číselníku ", MinLength = 1, MaxLength = 30, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:tavi_implantat", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	public string tavi_implantat {
		get { return _tavi_implantat; }
		set {
			if(value != _tavi_implantat) {
				_tavi_implantat = value;
				NotifyPropertyChanged("tavi_implantat");
			}
		}
	}
	/// <summary>
	/// Inclusive range 0 to 50, as stated in Field, is checked only by ValidateTavi_vel; the setter
	/// accepts any value.
	/// </summary>
	protected BigInteger? _tavi_vel;
	[Field(Label=@"tavi_vel", Description=@"Velikost náhrady [mm] (pouze pro výkon 4)", MinInclusive = 0, MaxInclusive = 50, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:tavi_vel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	[DataMember(Name="tavi_vel")]
	public BigInteger? tavi_vel {
		get { return _tavi_vel; }
		set {
			if(value != _tavi_vel) {
				_tavi_vel = value;
				NotifyPropertyChanged("tavi_vel");
			}
		}
	}
	protected string _tavi_ok;
	[XmlAttribute(AttributeName="tavi_ok"), DataMember(Name="tavi_ok")]
	[Field(Label=@"tavi_ok", Description=@"Náhrada úspěšně nasazena (pouze pro výkon 4)", Enumeration = new string[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:tavi_ok", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	public string tavi_ok {
		get { return _tavi_ok; }
		set {
			if(value != _tavi_ok) {
				_tavi_ok = value;
				NotifyPropertyChanged("tavi_ok");
			}
		}
	}
	protected string _tavi_postbalon;
	[XmlAttribute(AttributeName="tavi_postbalon"), DataMember(Name="tavi_postbalon")]
	[Field(Label=@"tavi_postbalon", Description=@"Balónková postdilatace aortální (pouze pro výkon 4)", Enumeration = new string[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:tavi_postbalon", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	public string tavi_postbalon {
		get { return _tavi_postbalon; }
		set {
			if(value != _tavi_postbalon) {
				_tavi_postbalon = value;
				NotifyPropertyChanged("tavi_postbalon");
			}
		}
	}
	/// <summary>
	/// Like tavi_prebalon_pr, the setter accepts any value, and the 0 to 100 range is enforced only
	/// by validation.
	/// </summary>
	protected BigInteger? _tavi_postbalon_pr;
	[Field(Label=@"tavi_postbalon_pr", Description=@"postdilatace - průměr největšího balonku [mm] (pouze pro výkon 4)", MinInclusive = 0, MaxInclusive = 100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:tavi_postbalon_pr", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	[DataMember(Name="tavi_postbalon_pr")]
	public BigInteger? tavi_postbalon_pr {
		get { return _tavi_postbalon_pr; }
		set {
			if(value != _tavi_postbalon_pr) {
				_tavi_postbalon_pr = value;
				NotifyPropertyChanged("tavi_postbalon_pr");
			}
		}
	}
	protected string _embolizace;
	[XmlAttribute(AttributeName="embolizace"), DataMember(Name="embolizace")]
	[Field(Label=@"embolizace", Description=@"Přístrojová embolizace (pouze pro výkon 4, 5 a 6)", Enumeration = new string[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:embolizace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	public string embolizace {
		get { return _embolizace; }
		set {
			if(value != _embolizace) {
				_embolizace = value;
				NotifyPropertyChanged("embolizace");
			}
		}
	}
	protected string _tavi_dalsi_nahrada;
	[XmlAttribute(AttributeName="tavi_dalsi_nahrada"), DataMember(Name="tavi_dalsi_nahrada")]
	[Field(Label=@"tavi_dalsi_nahrada", Description=@"Použití další náhrady (pouze pro výkon 4)", Enumeration = new string[] { "0", "1" }, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:tavi_dalsi_nahrada", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	public string tavi_dalsi_nahrada {
		get { return _tavi_dalsi_nahrada; }
		set {
			if(value != _tavi_dalsi_nahrada) {
				_tavi_dalsi_nahrada = value;
				NotifyPropertyChanged("tavi_dalsi_nahrada");
			}
		}
	}
	/// <summary>
	/// TotalDigits = 2 is enforced by ValidateTavi_dalsi_duvod, which counts digits without the
	/// sign. The same holds for the three fields below.
	/// </summary>
	protected BigInteger? _tavi_dalsi_duvod;
	[Field(Label=@"tavi_dalsi_duvod", Description=@"Důvod další náhrady dle číselníku ", TotalDigits = 2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:tavi_dalsi_duvod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	[DataMember(Name="tavi_dalsi_duvod")]
	public BigInteger? tavi_dalsi_duvod {
		get { return _tavi_dalsi_duvod; }
		set {
			if(value != _tavi_dalsi_duvod) {
				_tavi_dalsi_duvod = value;
				NotifyPropertyChanged("tavi_dalsi_duvod");
			}
		}
	}
	protected BigInteger? _regur_final_ao;
	[Field(Label=@"regur_final_ao", Description=@"Aortálního regurgitace (finální angio), dle číselníku ", TotalDigits = 2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:regur_final_ao", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	[DataMember(Name="regur_final_ao")]
	public BigInteger? regur_final_ao {
		get { return _regur_final_ao; }
		set {
			if(value != _regur_final_ao) {
				_regur_final_ao = value;
				NotifyPropertyChanged("regur_final_ao");
			}
		}
	}
	protected BigInteger? _uzaviraci_tech;
	[Field(Label=@"uzaviraci_tech", Description=@"Vaskulární uzavírací technika, dle číselníku ", TotalDigits = 2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:uzaviraci_tech", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	[DataMember(Name="uzaviraci_tech")]
	public BigInteger? uzaviraci_tech {
		get { return _uzaviraci_tech; }
		set {
			if(value != _uzaviraci_tech) {
				_uzaviraci_tech = value;
				NotifyPropertyChanged("uzaviraci_tech");
			}
		}
	}
	protected BigInteger? _uzavirani_cev_ao;
	[Field(Label=@"uzavirani_cev_ao", Description=@"Typ zařízení pro uzavírání cév, dle číselníku ", TotalDigits = 2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:uzavirani_cev_ao", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
	[DataMember(Name="uzavirani_cev_ao")]
	public BigInteger? uzavirani_cev_ao {
		get { return _uzavirani_cev_ao; }
		set {
			if(value != _uzavirani_cev_ao) {
				_uzavirani_cev_ao = value;
				NotifyPropertyChanged("uzavirani_cev_ao");
			}
		}
	}
// Komplexní skalární hodnoty

private object _parent; 
/// <summary>
/// Set by the child setters of a containing object and read by tree code. It is excluded from XML
/// and Entity Framework mapping and raises no notification.
/// </summary>
[XmlIgnore, XmlElement(ElementName = "__Parent")]
[Field(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:taviopType:__Parent")]
[DataMember(Name = "__Parent")]
[NotMapped]
public object __Parent {
	get { return _parent; }
	set { _parent = value; }
}

	/// <summary>
	/// Deep copy into dest through a MappingContext. ctx.DestInstances works as a visited set: if
	/// dest was already added, it is returned at once, which stops endless recursion on shared or
	/// cyclic objects. Attributes are copied first, then each child goes through ctx.GetInstance,
	/// so the same source child maps to the same destination object.
	/// </summary>
	public taviopType CopyTo(taviopType dest, MappingContext ctx) {
		if(!ctx.DestInstances.Add(dest)) return dest;
		CopyToAtomic(dest);
		// A null or empty source list leaves dest's list unchanged, whereas a null fluoroskopie
		// does clear dest.fluoroskopie. Copying into a fresh instance keeps its empty lists, but
		// copying into a filled one keeps the old items of any list that is empty in the source.
		if(this.tavi_pristup != null && this.tavi_pristup.Any()) dest.tavi_pristup = this.tavi_pristup
			.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
		if(this.tavi_pristup_s != null && this.tavi_pristup_s.Any()) dest.tavi_pristup_s = this.tavi_pristup_s
			.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
		if(this.fluoroskopie != null) dest.fluoroskopie = this.fluoroskopie.CopyTo(ctx.GetInstance<fluoroskopieType>(this.fluoroskopie), ctx);
		else dest.fluoroskopie = null;
		if(this.soubezne_ao != null && this.soubezne_ao.Any()) dest.soubezne_ao = this.soubezne_ao
			.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
		// AfterCopy runs only once every child has been copied into dest.
		ctx.AfterCopy(this, dest);
		return dest;
	}	
	
	/// <summary>
	/// A fresh target and a fresh context mean nothing is shared with earlier copies. The return
	/// type is object because ICloneable requires it.
	/// </summary>
	public object Clone() {
		return CopyTo(new taviopType(), new MappingContext());
	}
	
	/// <summary>
	/// Assigns through the setters, so dest raises a notification for each value that differs.
	/// Strings are immutable and BigInteger? is a value type, so sharing these values does not link
	/// source and dest.
	/// </summary>
	public taviopType CopyToAtomic(taviopType dest) {
		dest.tavi_prebalon = this.tavi_prebalon;
		dest.tavi_prebalon_pr = this.tavi_prebalon_pr;
		dest.tavi_implantat = this.tavi_implantat;
		dest.tavi_vel = this.tavi_vel;
		dest.tavi_ok = this.tavi_ok;
		dest.tavi_postbalon = this.tavi_postbalon;
		dest.tavi_postbalon_pr = this.tavi_postbalon_pr;
		dest.embolizace = this.embolizace;
		dest.tavi_dalsi_nahrada = this.tavi_dalsi_nahrada;
		dest.tavi_dalsi_duvod = this.tavi_dalsi_duvod;
		dest.regur_final_ao = this.regur_final_ao;
		dest.uzaviraci_tech = this.uzaviraci_tech;
		dest.uzavirani_cev_ao = this.uzavirani_cev_ao;
		return dest;
	}
	
	public override string ToString() {
		// Seventeen parts: the three lists and fluoroskopie as text, then the thirteen attributes,
		// with null turned into an empty string. Empty parts are dropped before joining, so an
		// object with only tavi_vel 23 and tavi_ok "1" prints "23, 1".
		string[] props = new string[] { tavi_pristup == null ? "" : tavi_pristup.Select(o => ""+o).Join(", "), tavi_pristup_s == null ? "" : tavi_pristup_s.Select(o => ""+o).Join(", "), (""+fluoroskopie), soubezne_ao == null ? "" : soubezne_ao.Select(o => ""+o).Join(", "), tavi_prebalon ?? "", tavi_prebalon_pr + "", tavi_implantat ?? "", tavi_vel + "", tavi_ok ?? "", tavi_postbalon ?? "", tavi_postbalon_pr + "", embolizace ?? "", tavi_dalsi_nahrada ?? "", tavi_dalsi_duvod + "", regur_final_ao + "", uzaviraci_tech + "", uzavirani_cev_ao + "" };
		return props.Where(o => o != "").Join(", ");
	}
	
	/// <summary>
	/// Builds a display tree. If ctx already holds a node for this object, that node's children are
	/// copied into _n and the method returns, so an object reached twice is not walked again.
	/// Otherwise this object is registered before any child is visited, which makes a cycle back to
	/// it land in that first branch.
	/// </summary>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
		if(ctx == null) ctx = new MappingContextBase();
		if(_n == null)
			_n = new Node { Name = "taviopType" };
		Node typeNode;
		if(ctx.TryGetNode(this, out typeNode)) {
			_n.AddChildrenFromTypeNode(typeNode);
			return _n;
		}
		ctx.AddNode(this, _n);
		// Attributes become leaf nodes only when set, each with MinOccurs 0 and MaxOccurs 1. Value
		// holds the text form and ValueObj the typed value.
		if(tavi_prebalon != null) _n.Add(new Node {
			Name = "tavi_prebalon", Label = "tavi_prebalon", Description = "Balónková predilatace aortální (pouze pro výkon 4)",
			Value = tavi_prebalon ?? "", ValueObj = this.tavi_prebalon,
			MinOccurs=0,			MaxOccurs = 1,
			
		});
		if(tavi_prebalon_pr != null) _n.Add(new Node {
			Name = "tavi_prebalon_pr", Label = "tavi_prebalon_pr", Description = "predilatace - průměr největšího balonku [mm] (pouze pro výkon 4)",
			Value = tavi_prebalon_pr + "", ValueObj = this.tavi_prebalon_pr,
			MinOccurs=0,			MaxOccurs = 1,
			
		});
		if(tavi_implantat != null) _n.Add(new Node {
			Name = "tavi_implantat", Label = "tavi_implantat", Description = "Použitá náhrada dle číselníku",
			Value = tavi_implantat ?? "", ValueObj = this.tavi_implantat,
			MinOccurs=0,			MaxOccurs = 1,
			
		});
		if(tavi_vel != null) _n.Add(new Node {
			Name = "tavi_vel", Label = "tavi_vel", Description = "Velikost náhrady [mm] (pouze pro výkon 4)",
			Value = tavi_vel + "", ValueObj = this.tavi_vel,
			MinOccurs=0,			MaxOccurs = 1,
			
		});
		if(tavi_ok != null) _n.Add(new Node {
			Name = "tavi_ok", Label = "tavi_ok", Description = "Náhrada úspěšně nasazena (pouze pro výkon 4)",
			Value = tavi_ok ?? "", ValueObj = this.tavi_ok,
			MinOccurs=0,			MaxOccurs = 1,
			
		});
		if(tavi_postbalon != null) _n.Add(new Node {
			Name = "tavi_postbalon", Label = "tavi_postbalon", Description = "Balónková postdilatace aortální (pouze pro výkon 4)",
			Value = tavi_postbalon ?? "", ValueObj = this.tavi_postbalon,
			MinOccurs=0,			MaxOccurs = 1,
			
		});
		if(tavi_postbalon_pr != null) _n.Add(new Node {
			Name = "tavi_postbalon_pr", Label = "tavi_postbalon_pr", Description = "postdilatace - průměr největšího balonku [mm] (pouze pro výkon 4)",
			Value = tavi_postbalon_pr + "", ValueObj = this.tavi_postbalon_pr,
			MinOccurs=0,			MaxOccurs = 1,
			
		});
		if(embolizace != null) _n.Add(new Node {
			Name = "embolizace", Label = "embolizace", Description = "Přístrojová embolizace (pouze pro výkon 4, 5 a 6)",
			Value = embolizace ?? "", ValueObj = this.embolizace,
			MinOccurs=0,			MaxOccurs = 1,
			
		});
		if(tavi_dalsi_nahrada != null) _n.Add(new Node {
			Name = "tavi_dalsi_nahrada", Label = "tavi_dalsi_nahrada", Description = "Použití další náhrady (pouze pro výkon 4)",
			Value = tavi_dalsi_nahrada ?? "", ValueObj = this.tavi_dalsi_nahrada,
			MinOccurs=0,			MaxOccurs = 1,
			
		});
		if(tavi_dalsi_duvod != null) _n.Add(new Node {
			Name = "tavi_dalsi_duvod", Label = "tavi_dalsi_duvod", Description = "Důvod další náhrady dle číselníku",
			Value = tavi_dalsi_duvod + "", ValueObj = this.tavi_dalsi_duvod,
			MinOccurs=0,			MaxOccurs = 1,
			
		});
		if(regur_final_ao != null) _n.Add(new Node {
			Name = "regur_final_ao", Label = "regur_final_ao", Description = "Aortálního regurgitace (finální angio), dle číselníku",
			Value = regur_final_ao + "", ValueObj = this.regur_final_ao,
			MinOccurs=0,			MaxOccurs = 1,
			
		});
		if(uzaviraci_tech != null) _n.Add(new Node {
			Name = "uzaviraci_tech", Label = "uzaviraci_tech", Description = "Vaskulární uzavírací technika, dle číselníku",
			Value = uzaviraci_tech + "", ValueObj = this.uzaviraci_tech,
			MinOccurs=0,			MaxOccurs = 1,
			
		});
		if(uzavirani_cev_ao != null) _n.Add(new Node {
			Name = "uzavirani_cev_ao", Label = "uzavirani_cev_ao", Description = "Typ zařízení pro uzavírání cév, dle číselníku",
			Value = uzavirani_cev_ao + "", ValueObj = this.uzavirani_cev_ao,
			MinOccurs=0,			MaxOccurs = 1,
			
		});
		// OfType<ITree> skips null items, and Index counts only the items it yields, so Index is
		// the position among non-null items. Each item fills its prepared node through its own
		// ToNode with the shared ctx.
		if(tavi_pristup != null) {int i = 0;foreach(var item in tavi_pristup.OfType<ITree>()) { ITree o = item;
			_n.Add(o.ToNode(new Node {
				Name = "tavi_pristup", Label = "tavi_pristup", Description = "Přístupové místo 1 (Ao), dle číselníku",
				ValueObj = o, Index = i,
				MinOccurs = 0, MaxOccurs = int.MaxValue,
			}, ctx));
			i++;
		}}
		if(tavi_pristup_s != null) {int i = 0;foreach(var item in tavi_pristup_s.OfType<ITree>()) { ITree o = item;
			_n.Add(o.ToNode(new Node {
				Name = "tavi_pristup_s", Label = "tavi_pristup_s", Description = "Přístupové místo 2 sekundární (Ao), dle číselníku",
				ValueObj = o, Index = i,
				MinOccurs = 0, MaxOccurs = int.MaxValue,
			}, ctx));
			i++;
		}}
		// The single child adds one node with MaxOccurs 1 and no Index, and only when it is not
		// null.
		if(fluoroskopie != null)
			_n.Add(((ITree)fluoroskopie).ToNode(new Node {
				Name = "fluoroskopie", Label = "fluoroskopie", Description = "Čas fluoroskopie a dávka záření",
				ValueObj = this.fluoroskopie,
				MinOccurs = 0, MaxOccurs = 1,
			}, ctx));
		if(soubezne_ao != null) {int i = 0;foreach(var item in soubezne_ao.OfType<ITree>()) { ITree o = item;
			_n.Add(o.ToNode(new Node {
				Name = "soubezne_ao", Label = "soubezne_ao", Description = "Souběžné postupy TAVI, dle číselníku",
				ValueObj = o, Index = i,
				MinOccurs = 0, MaxOccurs = int.MaxValue,
			}, ctx));
			i++;
		}}
		// ValueObj is set last, overwriting any value a caller put into a passed-in _n.
		_n.ValueObj = this;
		return _n;
	}}


}
