/*
 * Maps one XML element of the ds_ip namespace to a mutable object graph. The element has seven
 * attributes and seven child blocks. Deserialize reads the element from an XmlReaderEx, and
 * Serialize and SerializeAsElement write it back. Validate checks the schema rules, recording
 * violations in a ValidationContext instead of throwing. GetActions and ProcessDocumentAction diff
 * two versions into DocumentAction lists and replay them. CopyTo, Clone, ToString and ToNode copy
 * or project the instance. Every property setter raises PropertyChanged and forwards the change to
 * TreeExtensions, and child setters link each child back through __Parent.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Numerics;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd;
using obvaRel.Util;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Threading;
using System.Diagnostics;
using obvaRel.Xsd.AtomicTypes;
using Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type;
#pragma warning disable 108, 114, 1591

namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
/// <summary>
/// Holds four required child blocks (dar, dat_poz, dat_odb, z_pracoviste) and three optional ones
/// (z_pracovnik, p_pracoviste, text_zadosti). It also holds the attributes fazespec and stav_odb,
/// which validation requires, and five optional ones. The parameterless constructor pre-fills the
/// four required children, so a new instance passes the required-child checks without further
/// setup.
/// </summary>
[DataContract(Name="ts_oType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
[Field(Label="*ts_o - transfuzní služba: objednávka odběru, požadavky (pro DS4)", Description="Realizace elektronické formy objednávky - případně oprava, či storno objednávky standardního odběru.", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd")]
public class ts_oType: object, INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ts_oType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
	
	/// <summary>
	/// Backing delegate for PropertyChanged, updated only through the lock-free add/remove
	/// accessors below.
	/// </summary>
	private PropertyChangedEventHandler _propertyChanged;
	/// <summary>
	/// Created lazily by the AccessControl getter, so it is null until that property is first read.
	/// </summary>
	private AccessControl _AccessControl;
	private AccessControl _AccessControlPrev;
	/// <summary>
	/// Child-block and attribute backing fields are protected, so derived types can read them
	/// directly. Writing them directly skips the setter logic: no __Parent link and no change
	/// notification.
	/// </summary>
	protected darType _dar;
	protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_poz;
	protected Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_odb;
	protected pracovisteType _z_pracoviste;
	protected pracovnikType _z_pracovnik;
	protected pracovisteType _p_pracoviste;
	protected textType _text_zadosti;
	protected string _fazespec;
	protected string _idts;
	protected string _typ_odberu;
	protected string _por_m;
	protected string _stav_odb;
	protected string _odb_placeny;
	/// <summary>
	/// Nullable so that "attribute absent" (null) differs from a value of zero. BigInteger imposes
	/// no size limit; the four-digit limit is enforced only in ValidateDop_mnozstvi.
	/// </summary>
	protected System.Nullable<BigInteger> _dop_mnozstvi;
	/// <summary>
	/// Plain storage for the Block property. Nothing else in this type reads or writes it.
	/// </summary>
	private BlockType _block;
	
	/// <summary>
	/// Runs InitDefaults, so every instance built this way starts with the defaults and they are
	/// never left null. This includes instances produced by Deserialize and Clone.
	/// </summary>
	public ts_oType() {
		InitDefaults();
	}
	
	/// <summary>
	/// Passing false leaves every field null and odb_placeny unset. GetActions uses this to get an
	/// empty baseline to diff against.
	/// </summary>
	public ts_oType(bool initDefaults) {
		if (initDefaults) InitDefaults();
	}
	
	/// <summary>
	/// Assigns through the public setters, so each default child gets __Parent set to this and
	/// raises a change notification. odb_placeny starts as "N", which matches the value Serialize
	/// omits.
	/// </summary>
	public virtual void InitDefaults() {
		dar = new darType();
		dat_poz = new dat_xxType();
		dat_odb = new dat_xxType();
		z_pracoviste = new pracovisteType();
		odb_placeny = "N";
	}
	
	/// <summary>
	/// Custom accessors make subscribe and unsubscribe thread-safe without a lock, using a
	/// compare-and-swap loop.
	/// </summary>
	public event PropertyChangedEventHandler PropertyChanged {
		add {
			PropertyChangedEventHandler handler2;
			// Snapshot of the current delegate. The loop retries whenever another thread replaced
			// the field between this read and the exchange.
			PropertyChangedEventHandler handler = this._propertyChanged;
			do
			{
				handler2 = handler;
				PropertyChangedEventHandler value2 = (PropertyChangedEventHandler) Delegate.Combine(handler2, value);
				// CompareExchange writes value2 only if the field still equals handler2, and
				// returns what it found. A mismatch means a concurrent change, so the loop
				// recombines against the newer delegate.
				handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, value2, handler2);
			}
			while (handler != handler2);
		}
		remove {
			PropertyChangedEventHandler handler2;
			PropertyChangedEventHandler handler = this._propertyChanged;
			do
			{
				handler2 = handler;
				// Delegate.Remove returns the list unchanged when value was never subscribed, so
				// removing an unknown handler is harmless.
				PropertyChangedEventHandler value2 = (PropertyChangedEventHandler) Delegate.Remove(handler2, value);
				handler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this._propertyChanged, value2, handler2);
			}
			while (handler != handler2);
		}
	}
	
	/// <summary>
	/// Called by every setter. Exceptions thrown by subscribers are written to Trace and swallowed,
	/// so a failing handler cannot abort the assignment. The tree listener is notified even when a
	/// subscriber failed.
	/// </summary>
	protected void NotifyPropertyChanged ([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
		try {
			if (_propertyChanged != null)
			{
				_propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		} catch (Exception e) {
			Trace.WriteLine(e.ToString());
		}
		// Runs outside the try block, so an exception here propagates to the setter's caller.
		TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
	}
	
	/// <summary>
	/// Writes attributes first, then child elements, because the XmlWriter must not receive
	/// attributes after element content. Child elements are written in the same order Deserialize
	/// expects them.
	/// </summary>
	public virtual void Serialize(XmlWriter xw) {
		XmlUtil.WriteAttribute(xw, fazespec, "fazespec", "");
		XmlUtil.WriteAttribute(xw, idts, "idts", "");
		XmlUtil.WriteAttribute(xw, typ_odberu, "typ_odberu", "");
		XmlUtil.WriteAttribute(xw, por_m, "por_m", "");
		XmlUtil.WriteAttribute(xw, stav_odb, "stav_odb", "");
		// odb_placeny is left out when it equals "N", the default. On reading, the constructor
		// restores "N", so a round trip keeps the value.
		if (odb_placeny != "N")
		XmlUtil.WriteAttribute(xw, odb_placeny, "odb_placeny", "");
		// dop_mnozstvi is converted by XmlConvertAtomic.ToString before writing, since the writer
		// takes strings.
		XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dop_mnozstvi), "dop_mnozstvi", "");
		XmlUtil.WriteSerializableElement(xw, dar, "dar", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		XmlUtil.WriteSerializableElement(xw, dat_poz, "dat_poz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		XmlUtil.WriteSerializableElement(xw, dat_odb, "dat_odb", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		XmlUtil.WriteSerializableElement(xw, z_pracoviste, "z_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		XmlUtil.WriteSerializableElement(xw, z_pracovnik, "z_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		XmlUtil.WriteSerializableElement(xw, p_pracoviste, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		XmlUtil.WriteSerializableElement(xw, text_zadosti, "text_zadosti", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
	}
	
	/// <summary>
	/// Wraps Serialize in a start/end element named after the type itself, for callers that need a
	/// standalone element rather than a named child.
	/// </summary>
	public virtual void SerializeAsElement(XmlWriter xw) {
		xw.WriteStartElement("ts_oType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		this.Serialize(xw);
		xw.WriteEndElement();
	}
	
	/// <summary>
	/// Holds the object and reader in one place so the lambdas passed to xr.Try can capture them
	/// together.
	/// </summary>
	private sealed class DeserializeState {
		public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ts_oType o;
		public obvaRel.Xsd.XmlReaderEx xr;
	}
	
	/// <summary>
	/// Expects the reader positioned on this element's start tag and leaves it on the node after
	/// the element's end tag. Problems are collected through AddException instead of thrown, so
	/// parsing continues past bad attributes and unexpected content.
	/// </summary>
	public static Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ts_oType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
		DeserializeState locals = new DeserializeState();
		locals.xr = xr;
		// Runs a first pass over all attributes only to report unknown ones. The values are read
		// in a second pass below.
		if (locals.xr.MoveToFirstAttribute())
		{
			// Keys are namespace URI plus ":" plus local name. Unqualified attributes have an
			// empty namespace, so fazespec becomes ":fazespec".
			var allowedAttrs = new System.Collections.Generic.HashSet<string>()	{
				":fazespec",
				":idts",
				":typ_odberu",
				":por_m",
				":stav_odb",
				":odb_placeny",
				":dop_mnozstvi"
			};
			do
			{
				// Namespace declarations and xsi: attributes (for example xsi:type) are accepted
				// without being listed.
				if (locals.xr.NamespaceURI == "http://www.w3.org/2000/xmlns/" || locals.xr.NamespaceURI == "http://www.w3.org/2001/XMLSchema-instance" || allowedAttrs.Contains(locals.xr.NamespaceURI + ":" + locals.xr.LocalName))
					continue;
				// One exception is recorded per unexpected attribute, and the loop goes on to
				// check the rest.
				locals.xr.AddException(new UnexpectedAttributeException(locals.xr) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1117 });
			}
			while (locals.xr.MoveToNextAttribute());
		}
		// Created only after the attribute scan. The constructor runs InitDefaults, so any
		// required child absent from the XML keeps its empty default instead of staying null.
		// Likewise odb_placeny stays "N" when its attribute is missing.
		locals.o = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ts_oType();
		// Each attribute is looked up by name in the empty namespace. Each read is wrapped in
		// xr.Try, so a failed read or conversion of one attribute does not stop the others from
		// being read.
		if (locals.xr.MoveToAttribute("fazespec", ""))
			locals.xr.Try(() => locals.o.fazespec = locals.xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1127);
		if (locals.xr.MoveToAttribute("idts", ""))
			locals.xr.Try(() => locals.o.idts = locals.xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1136);
		if (locals.xr.MoveToAttribute("typ_odberu", ""))
			locals.xr.Try(() => locals.o.typ_odberu = locals.xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1137);
		if (locals.xr.MoveToAttribute("por_m", ""))
			locals.xr.Try(() => locals.o.por_m = locals.xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1138);
		if (locals.xr.MoveToAttribute("stav_odb", ""))
			locals.xr.Try(() => locals.o.stav_odb = locals.xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1139);
		if (locals.xr.MoveToAttribute("odb_placeny", ""))
			locals.xr.Try(() => locals.o.odb_placeny = locals.xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1140);
		// The attribute text is converted with TypeParser.ParseBigInteger. A value that fails to
		// parse goes through xr.Try like the other reads.
		if (locals.xr.MoveToAttribute("dop_mnozstvi", ""))
			locals.xr.Try(() => locals.o.dop_mnozstvi = TypeParser.ParseBigInteger(locals.xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", 1141);
		// Returns from the attribute axis to the element node; IsEmptyElement and Depth below
		// refer to the element itself.
		locals.xr.MoveToElement();
		
		// For a self-closing element no child Read happens here. The single Read after this
		// if/else then moves past it.
		if (locals.xr.IsEmptyElement) {
			// Do not read children for the empty element.
			locals.xr.ObjectParsingStart(locals.o);
		} else {
			// Remembered so that recovery can skip everything up to this element's own end tag.
			int locals_startDepth = locals.xr.Depth;
			locals.xr.ObjectParsingStart(locals.o);
			// Moves from the start tag to the first child node.
			locals.xr.Read();
			// Children are matched strictly in schema sequence: each step consumes its element
			// only if it is the current node. An element out of order, or repeated, fails its
			// check. It is then left for the EndElement test below, and any later expected
			// children are skipped too.
			if (darType.CanDeserialize(locals.xr, "dar", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
				locals.o.dar = darType.Deserialize(locals.xr);
			if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(locals.xr, "dat_poz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
				locals.o.dat_poz = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(locals.xr);
			if (Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(locals.xr, "dat_odb", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
				locals.o.dat_odb = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(locals.xr);
			if (pracovisteType.CanDeserialize(locals.xr, "z_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
				locals.o.z_pracoviste = pracovisteType.Deserialize(locals.xr);
			if (pracovnikType.CanDeserialize(locals.xr, "z_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
				locals.o.z_pracovnik = pracovnikType.Deserialize(locals.xr);
			if (pracovisteType.CanDeserialize(locals.xr, "p_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
				locals.o.p_pracoviste = pracovisteType.Deserialize(locals.xr);
			if (textType.CanDeserialize(locals.xr, "text_zadosti", "urn:cz-mzcr:ns:dasta:ds4:ds_ip"))
				locals.o.text_zadosti = textType.Deserialize(locals.xr);
			// After the last optional child the reader must be on this element's end tag. Anything
			// else is recorded once, and the reader skips ahead until it is back at the starting
			// depth, at the matching end tag.
			if (locals.xr.NodeType != XmlNodeType.EndElement) {
				locals.xr.AddException(new UnexpectedNodeException(locals.xr) { XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1117 });
				while (locals.xr.Read() && locals.xr.Depth != locals_startDepth);
			}
		}
		// Consumes the end tag, or the empty element, so the caller's reader sits on the next
		// sibling or parent content.
		locals.xr.Read();
		
		locals.xr.ObjectParsingEnd(locals.o);
		
		return locals.o;
	}
	
	/// <summary>
	/// True only for a start tag with the given local name and namespace. An end tag or text node
	/// with the same name does not match.
	/// </summary>
	public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
	}
	
	/// <summary>
	/// Checks children first, then attributes, and adds violations to ctx without stopping at the
	/// first one. When a derived type calls this with calledFromDerived true, the OnBeforeValidate
	/// and ctx.Validate hooks are skipped, so the derived type can run them once for the whole
	/// object.
	/// </summary>
	public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
		if (!calledFromDerived)
		ctx.OnBeforeValidate(this, path, anonymous);
		this.ValidateDar(ctx, path);
		this.ValidateDat_poz(ctx, path);
		this.ValidateDat_odb(ctx, path);
		this.ValidateZ_pracoviste(ctx, path);
		this.ValidateZ_pracovnik(ctx, path);
		this.ValidateP_pracoviste(ctx, path);
		this.ValidateText_zadosti(ctx, path);
		this.ValidateFazespec(ctx, path);
		this.ValidateIdts(ctx, path);
		this.ValidateTyp_odberu(ctx, path);
		this.ValidatePor_m(ctx, path);
		this.ValidateStav_odb(ctx, path);
		this.ValidateOdb_placeny(ctx, path);
		this.ValidateDop_mnozstvi(ctx, path);
		if (!calledFromDerived)
		ctx.Validate(this, path, anonymous);
	}
	
	/// <summary>
	/// dar is required: null adds a Required violation. Otherwise validation recurses with the path
	/// extended by the Q{namespace}name step. For example, path "x" gives
	/// "x/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dar", and a null path gives just the step without a
	/// leading slash.
	/// </summary>
	public void ValidateDar(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (dar != null) {
			dar.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dar", false, false, 0);
		} else
			ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dar", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1119});
	}
	
	/// <summary>
	/// Required like dar. The same dat_xxType type serves both dat_poz and dat_odb, and only the
	/// element name in the path tells them apart.
	/// </summary>
	public void ValidateDat_poz(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (dat_poz != null) {
			dat_poz.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_poz", false, false, 0);
		} else
			ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_poz", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1120});
	}
	
	public void ValidateDat_odb(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (dat_odb != null) {
			dat_odb.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_odb", false, false, 0);
		} else
			ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_odb", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1121});
	}
	
	public void ValidateZ_pracoviste(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (z_pracoviste != null) {
			z_pracoviste.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}z_pracoviste", false, false, 0);
		} else
			ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}z_pracoviste", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1122});
	}
	
	/// <summary>
	/// Optional child: null is valid and produces no violation. A non-null value is validated
	/// recursively. The same holds for p_pracoviste and text_zadosti.
	/// </summary>
	public void ValidateZ_pracovnik(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (z_pracovnik != null) {
			z_pracovnik.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}z_pracovnik", false, false, 0);
		}
	}
	
	public void ValidateP_pracoviste(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (p_pracoviste != null) {
			p_pracoviste.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}p_pracoviste", false, false, 0);
		}
	}
	
	public void ValidateText_zadosti(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (text_zadosti != null) {
			text_zadosti.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text_zadosti", false, false, 0);
		}
	}
	
	/// <summary>
	/// Required attribute limited to the codes OR, OO and OS, compared case-sensitively. "or" fails
	/// with an Enumeration violation, and null fails with Required.
	/// </summary>
	public void ValidateFazespec(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (fazespec != null) {
			if (!(new string[]{"OR", "OO", "OS"}).Contains(fazespec ?? ""))
				ctx.AddViolation(new SchemaViolation(path + "[@fazespec]", "Enumeration", "new []{\"OR\", \"OO\", \"OS\"}", fazespec, fazespec) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1127});
		} else
			ctx.AddViolation(new SchemaViolation(path + "[@fazespec]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1127});
	}
	
	/// <summary>
	/// Optional attribute: null passes, but a present value must be 1 to 10 characters long. ""
	/// gets a MinLength violation and an 11-character string gets MaxLength. typ_odberu and por_m
	/// follow the same rule.
	/// </summary>
	public void ValidateIdts(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (idts != null) {
			if (idts.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@idts]", "MinLength", "1", idts.Length, idts) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1136});
			if (idts.Length > 10)
				ctx.AddViolation(new SchemaViolation(path + "[@idts]", "MaxLength", "10", idts.Length, idts) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1136});
		}
	}
	
	public void ValidateTyp_odberu(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (typ_odberu != null) {
			if (typ_odberu.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@typ_odberu]", "MinLength", "1", typ_odberu.Length, typ_odberu) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1137});
			if (typ_odberu.Length > 10)
				ctx.AddViolation(new SchemaViolation(path + "[@typ_odberu]", "MaxLength", "10", typ_odberu.Length, typ_odberu) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1137});
		}
	}
	
	public void ValidatePor_m(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (por_m != null) {
			if (por_m.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@por_m]", "MinLength", "1", por_m.Length, por_m) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1138});
			if (por_m.Length > 10)
				ctx.AddViolation(new SchemaViolation(path + "[@por_m]", "MaxLength", "10", por_m.Length, por_m) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1138});
		}
	}
	
	/// <summary>
	/// Same length rule as idts, but the attribute is required, so null adds a Required violation.
	/// </summary>
	public void ValidateStav_odb(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (stav_odb != null) {
			if (stav_odb.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@stav_odb]", "MinLength", "1", stav_odb.Length, stav_odb) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1139});
			if (stav_odb.Length > 10)
				ctx.AddViolation(new SchemaViolation(path + "[@stav_odb]", "MaxLength", "10", stav_odb.Length, stav_odb) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1139});

		} else
			ctx.AddViolation(new SchemaViolation(path + "[@stav_odb]", "Required") {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1139});
	}
	
	/// <summary>
	/// A present value must match ^(A|N)$, that is, the single letter A or N. Null is accepted.
	/// </summary>
	public void ValidateOdb_placeny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (odb_placeny != null) {
			if (odb_placeny != null && !Regex.IsMatch(odb_placeny ?? "", @"^(A|N)$", RegexOptions.Singleline))
				ctx.AddViolation(new SchemaViolation(path + "[@odb_placeny]", "Pattern", "@\"^(A|N)$\"", odb_placeny, odb_placeny) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1140});
		}
	}
	
	/// <summary>
	/// TotalDigits is counted by stripping every non-digit from the decimal string, so a minus sign
	/// does not count. Example: 1234 has 4 digits and passes, 12345 has 5 and fails, and -999 has 3
	/// digits and passes.
	/// </summary>
	public void ValidateDop_mnozstvi(obvaRel.Xsd.ValidationContext ctx, string path = null) {
		if (dop_mnozstvi.HasValue) {
		
			if (Regex.Replace(dop_mnozstvi.ToString(), "\\D", string.Empty).Length > 4)
				ctx.AddViolation(new SchemaViolation(path + "[@dop_mnozstvi]", "TotalDigits", "4", Regex.Replace(dop_mnozstvi.ToString(), "\\D", string.Empty).Length, dop_mnozstvi) {XsdPath = "C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", XsdLineNr = 1141});
		}
	}
	
	[System.Xml.Serialization.XmlIgnore]
	[NotMapped()]
	public BlockType Block {
		get { return _block; }
		set { _block = value; }
	}
	
	[System.Xml.Serialization.XmlIgnore]
	[NotMapped()]
	public AccessControl AccessControl {
		// Lazily creates and caches an AccessControl on first read, so the getter never returns
		// null. The same holds for AccessControlPrev.
		get {
			return _AccessControl ?? (_AccessControl = new AccessControl());
		}
	}
	
	[NotMapped()]
	[System.Xml.Serialization.XmlIgnore]
	public AccessControl AccessControlPrev {
		get {
			return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
		}
	}
	
	/// <summary>
	/// Replays one DocumentAction produced by GetActions. For child blocks, "delete" sets null,
	/// "set" replaces the block with the value carried by the action, and "update" applies
	/// ChildBlocks to the existing child in place. Any other kind throws. A Path matching no case,
	/// including null, is ignored.
	/// </summary>
	public void ProcessDocumentAction(DocumentActionType action) {
		switch (action.Path ?? "")
		{
			case "dar":
				if (action.ActionKind == "delete") dar = null; 
				else if (action.ActionKind == "set") dar = UtilIVersioned.GetValue<darType>(action);
				else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<darType>(action.ChildBlocks, dar);
				else throw new Exception("Invalid action kind: " + action.ActionKind);
				break;
			case "dat_poz":
				if (action.ActionKind == "delete") dat_poz = null; 
				else if (action.ActionKind == "set") dat_poz = UtilIVersioned.GetValue<dat_xxType>(action);
				else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, dat_poz);
				else throw new Exception("Invalid action kind: " + action.ActionKind);
				break;
			case "dat_odb":
				if (action.ActionKind == "delete") dat_odb = null; 
				else if (action.ActionKind == "set") dat_odb = UtilIVersioned.GetValue<dat_xxType>(action);
				else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<dat_xxType>(action.ChildBlocks, dat_odb);
				else throw new Exception("Invalid action kind: " + action.ActionKind);
				break;
			case "z_pracoviste":
				if (action.ActionKind == "delete") z_pracoviste = null; 
				else if (action.ActionKind == "set") z_pracoviste = UtilIVersioned.GetValue<pracovisteType>(action);
				else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, z_pracoviste);
				else throw new Exception("Invalid action kind: " + action.ActionKind);
				break;
			case "z_pracovnik":
				if (action.ActionKind == "delete") z_pracovnik = null; 
				else if (action.ActionKind == "set") z_pracovnik = UtilIVersioned.GetValue<pracovnikType>(action);
				else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovnikType>(action.ChildBlocks, z_pracovnik);
				else throw new Exception("Invalid action kind: " + action.ActionKind);
				break;
			case "p_pracoviste":
				if (action.ActionKind == "delete") p_pracoviste = null; 
				else if (action.ActionKind == "set") p_pracoviste = UtilIVersioned.GetValue<pracovisteType>(action);
				else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, p_pracoviste);
				else throw new Exception("Invalid action kind: " + action.ActionKind);
				break;
			case "text_zadosti":
				if (action.ActionKind == "delete") text_zadosti = null; 
				else if (action.ActionKind == "set") text_zadosti = UtilIVersioned.GetValue<textType>(action);
				else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, text_zadosti);
				else throw new Exception("Invalid action kind: " + action.ActionKind);
				break;
			case "fazespec":
				// Attribute paths always assign the value from the action's first choice:
				// StringValue for text attributes and IntegerValue for dop_mnozstvi. There is no
				// kind check, so such an action always overwrites the attribute.
				fazespec = (action.Value._choice_0.StringValue);
				break;
			case "idts":
				idts = (action.Value._choice_0.StringValue);
				break;
			case "stav_odb":
				stav_odb = (action.Value._choice_0.StringValue);
				break;
			case "odb_placeny":
				odb_placeny = (action.Value._choice_0.StringValue);
				break;
			case "dop_mnozstvi":
				dop_mnozstvi = (action.Value._choice_0.IntegerValue);
				break;
			case "typ_odberu":
				typ_odberu = (action.Value._choice_0.StringValue);
				break;
			case "por_m":
				por_m = (action.Value._choice_0.StringValue);
				break;
			default:
				break;
		}
	}
	
	/// <summary>
	/// Non-generic entry point. It casts, so a newVersion of another type throws
	/// InvalidCastException, while null goes to the deletion branch.
	/// </summary>
	public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
		return GetActions(ctx, (ts_oType) newVersion);
	}
	
	/// <summary>
	/// Produces the actions that turn this instance into newVersion. Each child pair is passed to
	/// AddObjectUpdate unless both sides are null. Each attribute pair yields an update only when
	/// the values differ.
	/// </summary>
	public List<DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ts_oType newVersion) {
		List<DocumentAction> actions = new List<DocumentAction>();
		var v1 = this;
		// A null newVersion means the block was removed. The code then records a create action for
		// this instance and appends the diff from an empty instance to this one.
		if (newVersion == null)
		{
			// The new version of this block has been deleted.
			v1 = new ts_oType(false);
			// Add actions that emulate the block deletion.
			v1.dar = null;
			v1.dat_poz = null;
			v1.dat_odb = null;
			v1.z_pracoviste = null;
			// Swapping roles makes the recursive call diff the empty v1 against the current
			// content. The recursion never reenters this branch, because newVersion is then
			// non-null.
			newVersion = this;
			UtilIVersioned.AddCreateAction(actions, this);
			actions.AddRange(v1.GetActions(ctx, newVersion));
			return actions;
		}
		if (v1.dar != null || newVersion.dar != null) UtilIVersioned.AddObjectUpdate<darType>(actions, ctx, @"dar", v1.dar, newVersion.dar);
		if (v1.dat_poz != null || newVersion.dat_poz != null) UtilIVersioned.AddObjectUpdate<dat_xxType>(actions, ctx, @"dat_poz", v1.dat_poz, newVersion.dat_poz);
		if (v1.dat_odb != null || newVersion.dat_odb != null) UtilIVersioned.AddObjectUpdate<dat_xxType>(actions, ctx, @"dat_odb", v1.dat_odb, newVersion.dat_odb);
		if (v1.z_pracoviste != null || newVersion.z_pracoviste != null) UtilIVersioned.AddObjectUpdate<pracovisteType>(actions, ctx, @"z_pracoviste", v1.z_pracoviste, newVersion.z_pracoviste);
		if (v1.z_pracovnik != null || newVersion.z_pracovnik != null) UtilIVersioned.AddObjectUpdate<pracovnikType>(actions, ctx, @"z_pracovnik", v1.z_pracovnik, newVersion.z_pracovnik);
		if (v1.p_pracoviste != null || newVersion.p_pracoviste != null) UtilIVersioned.AddObjectUpdate<pracovisteType>(actions, ctx, @"p_pracoviste", v1.p_pracoviste, newVersion.p_pracoviste);
		if (v1.text_zadosti != null || newVersion.text_zadosti != null) UtilIVersioned.AddObjectUpdate<textType>(actions, ctx, @"text_zadosti", v1.text_zadosti, newVersion.text_zadosti);
		// Attribute-based fields
		if (v1.fazespec != newVersion.fazespec)
			UtilIVersioned.AddUpdate(actions, @"fazespec", v1.fazespec, newVersion.fazespec);
		if (v1.idts != newVersion.idts)
			UtilIVersioned.AddUpdate(actions, @"idts", v1.idts, newVersion.idts);
		if (v1.typ_odberu != newVersion.typ_odberu)
			UtilIVersioned.AddUpdate(actions, @"typ_odberu", v1.typ_odberu, newVersion.typ_odberu);
		if (v1.por_m != newVersion.por_m)
			UtilIVersioned.AddUpdate(actions, @"por_m", v1.por_m, newVersion.por_m);
		if (v1.stav_odb != newVersion.stav_odb)
			UtilIVersioned.AddUpdate(actions, @"stav_odb", v1.stav_odb, newVersion.stav_odb);
		if (v1.odb_placeny != newVersion.odb_placeny)
			UtilIVersioned.AddUpdate(actions, @"odb_placeny", v1.odb_placeny, newVersion.odb_placeny);
		if (v1.dop_mnozstvi != newVersion.dop_mnozstvi)
			UtilIVersioned.AddUpdate(actions, @"dop_mnozstvi", v1.dop_mnozstvi, newVersion.dop_mnozstvi);
		return actions;
	}
	
	[Field(Label="identifikační údaje dárce", Description="", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType:dar", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Required = true, Optional = false)]
	[System.Xml.Serialization.XmlElement(ElementName="dar")]
	[DataMember(Name="dar")]
	public darType dar {
		get {
			return this._dar;
		}
		set {
			if (object.ReferenceEquals(value, (this)._dar))
				return;
			(this)._dar = value;
			// The back-link is what lets a child find its container. The previously held child
			// keeps whatever __Parent it had.
			if (value != null) value.__Parent = this;
			NotifyPropertyChanged("dar");
		}
	}
	
	[Field(Label="datum a čas vzniku požadavku", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType:dat_poz", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Required = true, Optional = false)]
	[System.Xml.Serialization.XmlElement(ElementName="dat_poz")]
	[DataMember(Name="dat_poz")]
	public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_poz {
		get {
			return this._dat_poz;
		}
		set {
			if (object.ReferenceEquals(value, (this)._dat_poz))
				return;
			(this)._dat_poz = value;
			if (value != null) value.__Parent = this;
			NotifyPropertyChanged("dat_poz");
		}
	}
	
	[Field(Label="datum a čas odběru", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType:dat_odb", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Required = true, Optional = false)]
	[System.Xml.Serialization.XmlElement(ElementName="dat_odb")]
	[DataMember(Name="dat_odb")]
	public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_odb {
		get {
			return this._dat_odb;
		}
		set {
			if (object.ReferenceEquals(value, (this)._dat_odb))
				return;
			(this)._dat_odb = value;
			if (value != null) value.__Parent = this;
			NotifyPropertyChanged("dat_odb");
		}
	}
	
	[Field(Label="pracoviště propouštějící dárce k odběru", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a>", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType:z_pracoviste", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Required = true, Optional = false)]
	[System.Xml.Serialization.XmlElement(ElementName="z_pracoviste")]
	[DataMember(Name="z_pracoviste")]
	public pracovisteType z_pracoviste {
		get {
			return this._z_pracoviste;
		}
		set {
			if (object.ReferenceEquals(value, (this)._z_pracoviste))
				return;
			(this)._z_pracoviste = value;
			if (value != null) value.__Parent = this;
			NotifyPropertyChanged("z_pracoviste");
		}
	}
	
	[Field(Label="kód lékaře, který dárce propustil k odběru", Description="blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType:z_pracovnik", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Optional = true)]
	[System.Xml.Serialization.XmlElement(ElementName="z_pracovnik")]
	[DataMember(Name="z_pracovnik")]
	public pracovnikType z_pracovnik {
		get {
			return this._z_pracovnik;
		}
		set {
			if (object.ReferenceEquals(value, (this)._z_pracovnik))
				return;
			(this)._z_pracovnik = value;
			if (value != null) value.__Parent = this;
			NotifyPropertyChanged("z_pracovnik");
		}
	}
	
	[Field(Label="provádějící pracoviště", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a>", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType:p_pracoviste", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Optional = true)]
	[System.Xml.Serialization.XmlElement(ElementName="p_pracoviste")]
	[DataMember(Name="p_pracoviste")]
	public pracovisteType p_pracoviste {
		get {
			return this._p_pracoviste;
		}
		set {
			if (object.ReferenceEquals(value, (this)._p_pracoviste))
				return;
			(this)._p_pracoviste = value;
			if (value != null) value.__Parent = this;
			NotifyPropertyChanged("p_pracoviste");
		}
	}
	
	[Field(Label="text žádosti", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</a> (může obsahovat komentáře k odběru)", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType:text_zadosti", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Optional = true)]
	[System.Xml.Serialization.XmlElement(ElementName="text_zadosti")]
	[DataMember(Name="text_zadosti")]
	public textType text_zadosti {
		get {
			return this._text_zadosti;
		}
		set {
			if (object.ReferenceEquals(value, (this)._text_zadosti))
				return;
			(this)._text_zadosti = value;
			if (value != null) value.__Parent = this;
			NotifyPropertyChanged("text_zadosti");
		}
	}
	
	[Field(Label="specifikace fáze odběru", Enumeration=new string[]{"OR", "OO", "OS"}, Description="poznámky:", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType:fazespec", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Required = true, Optional = false)]
	[System.Xml.Serialization.XmlAttribute(AttributeName="fazespec")]
	[DataMember(Name="fazespec")]
	public string fazespec {
		get {
			return this._fazespec;
		}
		set {
			if (value == _fazespec) return;
			_fazespec = value;
			NotifyPropertyChanged("fazespec");
			// fazespec_RefResolver is derived from _fazespec, so listeners bound to it are told it
			// changed too.
			NotifyPropertyChanged("fazespec_RefResolver");
		}
	}
	
	[Field(Label="číslo odběru", MinLength=1, MaxLength=10, Description="pokyny: viz idts - pokyny", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType:idts", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Optional = true)]
	[System.Xml.Serialization.XmlAttribute(AttributeName="idts")]
	[System.ComponentModel.DataAnnotations.MaxLength(10)]
	[DataMember(Name="idts")]
	public string idts {
		get {
			return this._idts;
		}
		set {
			if (value == _idts) return;
			_idts = value;
			NotifyPropertyChanged("idts");
		}
	}
	
	[Field(Label="komunikační kód typu odběru", MinLength=1, MaxLength=10, Description="poznámky: fakultativní údaj pro komunikaci dvou IS", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType:typ_odberu", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Optional = true)]
	[System.Xml.Serialization.XmlAttribute(AttributeName="typ_odberu")]
	[System.ComponentModel.DataAnnotations.MaxLength(10)]
	[DataMember(Name="typ_odberu")]
	public string typ_odberu {
		get {
			return this._typ_odberu;
		}
		set {
			if (value == _typ_odberu) return;
			_typ_odberu = value;
			NotifyPropertyChanged("typ_odberu");
		}
	}
	
	[Field(Label="komunikační kód pořizovacího místa", MinLength=1, MaxLength=10, Description="poznámky: fakultativní údaj pro komunikaci dvou IS", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType:por_m", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Optional = true)]
	[System.Xml.Serialization.XmlAttribute(AttributeName="por_m")]
	[System.ComponentModel.DataAnnotations.MaxLength(10)]
	[DataMember(Name="por_m")]
	public string por_m {
		get {
			return this._por_m;
		}
		set {
			if (value == _por_m) return;
			_por_m = value;
			NotifyPropertyChanged("por_m");
		}
	}
	
	[Field(Label="komunikační kód stavu odběru", MinLength=1, MaxLength=10, Description="poznámky:", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType:stav_odb", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Required = true, Optional = false)]
	[System.Xml.Serialization.XmlAttribute(AttributeName="stav_odb")]
	[System.ComponentModel.DataAnnotations.MaxLength(10)]
	[DataMember(Name="stav_odb")]
	public string stav_odb {
		get {
			return this._stav_odb;
		}
		set {
			if (value == _stav_odb) return;
			_stav_odb = value;
			NotifyPropertyChanged("stav_odb");
		}
	}
	
	[Field(Label="indikace placeného odběru", Default="N", Pattern="^(A|N)$", Description="poznámky: implicitně = N", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType:odb_placeny", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Optional = true)]
	[System.Xml.Serialization.XmlAttribute(AttributeName="odb_placeny")]
	[DataMember(Name="odb_placeny")]
	public string odb_placeny {
		get {
			return this._odb_placeny;
		}
		set {
			if (value == _odb_placeny) return;
			_odb_placeny = value;
			NotifyPropertyChanged("odb_placeny");
		}
	}
	
	[Field(Label="doporučené množství odběru v ml", TotalDigits=4, Description="", NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType:dop_mnozstvi", XsdFile="C:\\hg\\dasta4\\ds042702\\xsd\\ds_ip-4.15.05.xsd", Optional = true)]
	[DataMember(Name="dop_mnozstvi")]
	public System.Nullable<BigInteger> dop_mnozstvi {
		get {
			return this._dop_mnozstvi;
		}
		set {
			// Lifted comparison: null to null is a no-op, and null to 0 counts as a change.
			if ((value == this._dop_mnozstvi)) return;
			this._dop_mnozstvi = value;
			NotifyPropertyChanged("dop_mnozstvi");
		}
	}
	
	[Field(Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType:fazespec_RefResolver")]
	[System.Xml.Serialization.XmlElement(ElementName="fazespec_RefResolver")]
	[System.Xml.Serialization.XmlIgnore]
	[DataMember(Name="fazespec_RefResolver")]
	[NotMapped()]
	public string fazespec_RefResolver {
		// Read-only text looked up from fazespec, with one fixed string for each of OR, OO and OS,
		// and null for any other value or for null. It has no setter, so it changes only through
		// fazespec.
		get {
			if (_fazespec == "OR") return "objednávka realizace (objednávka vyšetření, výkonu, úkonu, či zprávy s příslušnými specifikacemi), žádanka";
			if (_fazespec == "OO") return "oprava objednávky ze strany objednávajícího - vše původně objednávané bude zrušeno a nahrazeno zasílaným obsahem;";
			if (_fazespec == "OS") return "stornování objednávky ze strany objednávajícího - vše původně objednané bude zrušeno (bez dodání nové objednávky)";
			return null;
		}
	}
	
	/// <summary>
	/// Container back-reference, assigned by the parent's child setters. It is not set by
	/// Deserialize itself beyond what those setters do.
	/// </summary>
	private object _parent;
	
	[Field(Required = true, Optional = false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_ip:ts_oType:__Parent")]
	[System.Xml.Serialization.XmlIgnore]
	[DataMember(Name="__Parent")]
	[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
	[NotMapped()]
	public object __Parent {
		get { return _parent; }
		set { _parent = value; }
	}
	
	/// <summary>
	/// Deep-copies into dest using ctx to track visited destinations. dest is returned as is,
	/// untouched, if it was already registered, which keeps cyclic graphs from recursing forever.
	/// Attributes are copied first, then each child into the instance ctx.GetInstance returns for
	/// it. ctx.AfterCopy runs last.
	/// </summary>
	public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ts_oType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ts_oType dest, MappingContext ctx) {
		if (!ctx.DestInstances.Add(dest)) return dest; // Protect against circular references.
		CopyToAtomic(dest);
		if (dar != null) dest.dar = dar.CopyTo(ctx.GetInstance<darType>(this.dar), ctx);
		else dest.dar = null;
		if (dat_poz != null) dest.dat_poz = dat_poz.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_poz), ctx);
		else dest.dat_poz = null;
		if (dat_odb != null) dest.dat_odb = dat_odb.CopyTo(ctx.GetInstance<Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_odb), ctx);
		else dest.dat_odb = null;
		if (z_pracoviste != null) dest.z_pracoviste = z_pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(this.z_pracoviste), ctx);
		else dest.z_pracoviste = null;
		if (z_pracovnik != null) dest.z_pracovnik = z_pracovnik.CopyTo(ctx.GetInstance<pracovnikType>(this.z_pracovnik), ctx);
		else dest.z_pracovnik = null;
		if (p_pracoviste != null) dest.p_pracoviste = p_pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(this.p_pracoviste), ctx);
		else dest.p_pracoviste = null;
		if (text_zadosti != null) dest.text_zadosti = text_zadosti.CopyTo(ctx.GetInstance<textType>(this.text_zadosti), ctx);
		else dest.text_zadosti = null;
		ctx.AfterCopy(this, dest);
		return dest;
	}
	
	/// <summary>
	/// The new destination starts with InitDefaults values, but CopyTo overwrites all seven
	/// children and all seven attributes, so the defaults do not survive. For example, a source
	/// with odb_placeny null yields a clone with null, not "N".
	/// </summary>
	public object Clone() {
		return CopyTo(new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ts_oType(), new MappingContext());
	}
	
	/// <summary>
	/// Copies only the seven attribute values through the public setters, which raise change
	/// notifications on dest. Strings are immutable and BigInteger is a value type, so source and
	/// dest share no mutable state.
	/// </summary>
	public ts_oType CopyToAtomic(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ts_oType dest) {
		dest.fazespec = fazespec;
		dest.idts = idts;
		dest.typ_odberu = typ_odberu;
		dest.por_m = por_m;
		dest.stav_odb = stav_odb;
		dest.odb_placeny = odb_placeny;
		dest.dop_mnozstvi = dop_mnozstvi;
		return dest;
	}
	
	public override string ToString() {
		// Children appear through their own ToString, and null attributes become "". Empty entries
		// are dropped before joining. Example: with all children null, fazespec "OR", stav_odb "1"
		// and odb_placeny "N", the result is "OR, 1, N".
		var atomicVals = new string[]{dar + "", dat_poz + "", dat_odb + "", z_pracoviste + "", z_pracovnik + "", p_pracoviste + "", text_zadosti + "", fazespec ?? "", idts ?? "", typ_odberu ?? "", por_m ?? "", stav_odb ?? "", odb_placeny ?? "", dop_mnozstvi + ""};
		return LinqUtil.Join(atomicVals.Where(o => o != ""), ", ");
	}
	
	/// <summary>
	/// Builds a display tree: one node per non-null attribute, then one per non-null child, built
	/// recursively with the same ctx. Defaults are created when ctx or _n is null, so callers can
	/// start with no arguments.
	/// </summary>
	public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n= null, obvaRel.Xsd.INodeMap ctx = null) {
		if (ctx == null)
			ctx = new MappingContextBase();
		if (_n == null)
			_n = new obvaRel.Xsd.Node() { Name = "ts_oType"};
		Node __n;
		// An instance already mapped in ctx is not expanded again. The given node only points at
		// the earlier node through TypeNode, so shared or cyclic references produce one subtree.
		if (ctx.TryGetNode(this, out __n))
		{
			_n.TypeNode = __n;
			return _n;
		}
		// Registered before any child is visited, so a cycle back to this instance hits the
		// TryGetNode branch above instead of recursing.
		ctx.AddNode(this, _n);
		if (fazespec != null)
		{
			var val = fazespec;
			// MinOccurs 1 marks fazespec and stav_odb as required attributes. The optional ones
			// use 0.
			_n.Add(new Node() {Name = "fazespec", Label = "specifikace fáze odběru", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGS.htm", Description = "poznámky:" , ValueObj = val ?? "", Value = val + "", MinOccurs = 1, MaxOccurs = 1});
		}
		if (idts != null) _n.Add(new Node() {Name = "idts", Label = "číslo odběru", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGS.htm", Description = "pokyny: viz idts - pokyny" , ValueObj = idts, Value = idts + "", MinOccurs = 0, MaxOccurs = 1});
		if (typ_odberu != null) _n.Add(new Node() {Name = "typ_odberu", Label = "komunikační kód typu odběru", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGS.htm", Description = "poznámky: fakultativní údaj pro komunikaci dvou IS" , ValueObj = typ_odberu, Value = typ_odberu + "", MinOccurs = 0, MaxOccurs = 1});
		if (por_m != null) _n.Add(new Node() {Name = "por_m", Label = "komunikační kód pořizovacího místa", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGS.htm", Description = "poznámky: fakultativní údaj pro komunikaci dvou IS" , ValueObj = por_m, Value = por_m + "", MinOccurs = 0, MaxOccurs = 1});
		if (stav_odb != null)
		{
			var val = stav_odb;
			_n.Add(new Node() {Name = "stav_odb", Label = "komunikační kód stavu odběru", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGS.htm", Description = "poznámky:" , ValueObj = val ?? "", Value = val + "", MinOccurs = 1, MaxOccurs = 1});
		}
		if (odb_placeny != null) _n.Add(new Node() {Name = "odb_placeny", Label = "indikace placeného odběru", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGS.htm", Description = "poznámky: implicitně = N" , ValueObj = odb_placeny, Value = odb_placeny + "", MinOccurs = 0, MaxOccurs = 1});
		if (dop_mnozstvi.HasValue) _n.Add(new Node() {Name = "dop_mnozstvi", Label = "doporučené množství odběru v ml", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZBGS.htm", ValueObj = dop_mnozstvi, Value = dop_mnozstvi + "", MinOccurs = 0, MaxOccurs = 1});
		// Each child builds its own subtree into a node created here. That node carries the label
		// and occurrence limits taken from this element's definition.
		if (dar != null) _n.Add(((ITree)dar).ToNode(new Node() { Name = "dar", Label="identifikační údaje dárce", ValueObj = dar, MinOccurs = 1, MaxOccurs = 1 }, ctx));
		if (dat_poz != null) _n.Add(((ITree)dat_poz).ToNode(new Node() { Name = "dat_poz", Label="datum a čas vzniku požadavku", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", ValueObj = dat_poz, MinOccurs = 1, MaxOccurs = 1 }, ctx));
		if (dat_odb != null) _n.Add(((ITree)dat_odb).ToNode(new Node() { Name = "dat_odb", Label="datum a čas odběru", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", ValueObj = dat_odb, MinOccurs = 1, MaxOccurs = 1 }, ctx));
		if (z_pracoviste != null) _n.Add(((ITree)z_pracoviste).ToNode(new Node() { Name = "z_pracoviste", Label="pracoviště propouštějící dárce k odběru", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a>", ValueObj = z_pracoviste, MinOccurs = 1, MaxOccurs = 1 }, ctx));
		if (z_pracovnik != null) _n.Add(((ITree)z_pracovnik).ToNode(new Node() { Name = "z_pracovnik", Label="kód lékaře, který dárce propustil k odběru", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description="blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a>", ValueObj = z_pracovnik, MinOccurs = 0, MaxOccurs = 1 }, ctx));
		if (p_pracoviste != null) _n.Add(((ITree)p_pracoviste).ToNode(new Node() { Name = "p_pracoviste", Label="provádějící pracoviště", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a>", ValueObj = p_pracoviste, MinOccurs = 0, MaxOccurs = 1 }, ctx));
		if (text_zadosti != null) _n.Add(((ITree)text_zadosti).ToNode(new Node() { Name = "text_zadosti", Label="text žádosti", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description="poznámky: blok <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACS.htm\">text</a> (může obsahovat komentáře k odběru)", ValueObj = text_zadosti, MinOccurs = 0, MaxOccurs = 1 }, ctx));
		{
			// Added unconditionally, even when fazespec has no known code. In that case the node
			// holds "" as its value.
			var val = fazespec_RefResolver;
			_n.Add(new Node() { Name = "fazespec_RefResolver", ValueObj = val ?? "", Value = val+"", Label = null, MinOccurs = 1, MaxOccurs = 1});
		}
		_n.ValueObj = this;
		return _n;
	}
	
}

}
#pragma warning restore 108, 114, 1591
