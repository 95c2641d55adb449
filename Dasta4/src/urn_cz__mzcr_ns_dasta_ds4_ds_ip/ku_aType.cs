/*
 * Models the ku_aType element of the ds_ip schema namespace: nine string attributes and six child
 * elements that can be read from and written to XML, checked against schema rules, diffed and
 * patched as document actions, deep-copied and shown as a display tree. Deserialize builds an
 * instance from an XmlReaderEx, checking for child elements in a fixed order, and records unknown
 * attributes or out-of-order nodes on the reader through AddException. Serialize writes attributes
 * and then children in that same order. Each object-valued setter sets the assigned child's
 * __Parent to this instance, and parsing and copying both assign through those setters. GetActions
 * and ProcessDocumentAction are the two halves of versioning: one lists the changes from this
 * instance to another, the other applies one such change by its path.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip {
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.ComponentModel;
	using System.Linq;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using DataAnnotations = System.ComponentModel.DataAnnotations;
	using Schema = System.ComponentModel.DataAnnotations.Schema;
	using Text = System.Text;
	using TextRegularExpressions = System.Text.RegularExpressions;
	
	/// <remarks>
	/// XSD path: C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd line 2204
	/// </remarks>
	[Field(
		Label = "*ku_a - klinické události: akceptace (pro DS4)", 
		NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType", 
		XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
		Description = "Akceptace objednávek, zpracovaných zakázek, sdělení aj.")]
	[DataContract(Name = "ku_aType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	public class ku_aType : INativeSerializable, IValidatable, IVersioned<ku_aType>, IVersioned, INotifyPropertyChanged, IProcessActions, ITree, ICloneable {
		/// <summary>
		/// Backing fields for the six child elements and nine string attributes. Only the public
		/// property setters raise change notification and set parent links, so code that writes
		/// these fields directly skips both.
		/// </summary>
		protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_akc;
		protected pracovisteType _akc_pracoviste;
		protected pracovnikType _akc_pracovnik;
		protected textType _text;
		protected BindingList<ku_ao_labType> _ku_ao_lab;
		protected urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _kuaAny;
		protected string _typku;
		protected string _typkuspeclok;
		protected string _fazespec;
		protected string _idku;
		protected string _idsub;
		protected string _idkulok;
		protected string _stavakcept;
		protected string _chyba_ao;
		protected string _chyba_az;
		/// <summary>
		/// Holds whatever object was assigned through __Parent. The object-valued setters of this
		/// class assign themselves into the same property of their children, which forms the upward
		/// link of the tree.
		/// </summary>
		object __privateParent;
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public ku_aType() {
			// Only the parameterless constructor creates the ku_ao_lab list, so instances from
			// ku_aType(bool) start with a null list and need one assigned before items can be
			// added.
			this.ku_ao_lab = new BindingList<ku_ao_labType>();
			// InitDefaults is virtual and called from the constructor, so an override in a derived
			// class runs before that class's own constructor body.
			InitDefaults();
		}
		
		/// <summary>
		/// Constructor with a parameter for conditional default initialization
		/// </summary>
		/// <param name="initDefaults">true: automaticky inicializuje vnořené objekty požadované W3C XSD; false: nechává nullable objekty daného typu nullable</param>
		public ku_aType(bool initDefaults) {
			// With false, every member stays null, ku_ao_lab included; with true, only the two
			// required elements are created. GetActions uses the false form to get a blank
			// instance to diff against.
			if (initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Inicializačnía metoda
		/// </summary>
		public virtual void InitDefaults() {
			// dat_akc and akc_pracoviste are the two elements that validation reports as Required
			// when null, so a fresh instance does not fail on their absence. Their own content is
			// still checked by their Validate.
			this.dat_akc = new urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType();
			this.akc_pracoviste = new pracovisteType();
		}
		
		/// <summary />
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Notifies derived instances of property changes.
		/// </summary>
		/// <param name="propertyName">Name of the property that has changed.</param>
		protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
			try {
				// The handler list is read into a local first, so an unsubscribe on another thread
				// between the null check and the call cannot leave a null delegate to invoke.
				var ev = PropertyChanged;
				if (ev != null) ev(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex) {
				// An exception from a subscriber is only traced, so the setter that raised the
				// notification still completes. Handlers after the failing one in the multicast
				// list are not invoked.
				Trace.WriteLine(ex.ToString());
			}
			// Runs whether or not subscribers exist or threw, so NotifyListener receives every
			// change with the same property name.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Serializes the current instance to an XML document
		/// </summary>
		/// <param name="xw">An XmlWriter instance into which the document will be written.</param>
		public virtual void Serialize(XmlWriter xw) {
			// Attributes are written before any child element because XmlWriter cannot add
			// attributes once element content has been written. This method writes only the inside
			// of the element, so the caller must already have opened it with WriteStartElement.
			xw.WriteAttribute(this.typku, "typku", "");
			xw.WriteAttribute(this.typkuspeclok, "typkuspeclok", "");
			xw.WriteAttribute(this.fazespec, "fazespec", "");
			xw.WriteAttribute(this.idku, "idku", "");
			xw.WriteAttribute(this.idsub, "idsub", "");
			xw.WriteAttribute(this.idkulok, "idkulok", "");
			xw.WriteAttribute(this.stavakcept, "stavakcept", "");
			xw.WriteAttribute(this.chyba_ao, "chyba_ao", "");
			xw.WriteAttribute(this.chyba_az, "chyba_az", "");
			// Child elements go out in the same fixed order in which Deserialize checks for them.
			// If these lines were reordered, reading the output back would produce an
			// UnexpectedNodeException.
			xw.WriteSerializableElement(this.dat_akc, "dat_akc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(this.akc_pracoviste, "akc_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(this.akc_pracovnik, "akc_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(this.text, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			// Each list item becomes its own repeated ku_ao_lab element, and a null or empty list
			// writes none. Deserialize gathers a run of such elements back into one list.
			if (this.ku_ao_lab != null) foreach (var o in this.ku_ao_lab) xw.WriteSerializableElement(o, "ku_ao_lab", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(this.kuaAny, "kuaAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
		}
		
		/// <summary>
		/// Serializes the current instance to an XML, and adds it as a child of the current XmlWriter element
		/// </summary>
		/// <param name="xw">XmlWriter instance </param>
		public virtual void SerializeAsElement(XmlWriter xw) {
			// Wraps Serialize in an element named after the type itself, for use where the caller
			// supplies no containing element name.
			xw.WriteStartElement("ku_aType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Deserializes a new instance of ku_aType from an XML.
		/// </summary>
		/// <param name="xr">An XmlReaderEx instance.</param>
		public static ku_aType Deserialize(XmlReaderEx xr) {if (xr.MoveToFirstAttribute()) {
				// Keys are the namespace URI, a colon and the local name. The nine attributes
				// carry no namespace, so an unqualified typku attribute is looked up as ":typku",
				// and a typku in any namespace counts as unknown.
				var definedAttributes = new HashSet<String>{":typku", ":typkuspeclok", ":fazespec", ":idku", ":idsub", ":idkulok", ":stavakcept", ":chyba_ao", ":chyba_az"};
				// Every attribute of the start tag is checked. Namespace declarations and XML
				// Schema instance attributes are let through, while each other unknown attribute
				// records an UnexpectedAttributeException on the reader and parsing continues.
				do if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !(definedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))) xr.AddException(new UnexpectedAttributeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2204}); while (xr.MoveToNextAttribute());
			}
			// Created through the default constructor, so dat_akc and akc_pracoviste already hold
			// empty instances and ku_ao_lab an empty list. A required element missing from the XML
			// therefore leaves an empty object in place rather than null, and validation does not
			// report it as Required.
			var o = new ku_aType();
			// Each known attribute is read inside xr.Try, which is given the schema location for
			// that attribute. An absent attribute leaves its property null.
			if (xr.MoveToAttribute("typku", "")) xr.Try(delegate() {o.typku = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2213);
			if (xr.MoveToAttribute("typkuspeclok", "")) xr.Try(delegate() {o.typkuspeclok = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2214);
			if (xr.MoveToAttribute("fazespec", "")) xr.Try(delegate() {o.fazespec = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2215);
			if (xr.MoveToAttribute("idku", "")) xr.Try(delegate() {o.idku = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2223);
			if (xr.MoveToAttribute("idsub", "")) xr.Try(delegate() {o.idsub = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2224);
			if (xr.MoveToAttribute("idkulok", "")) xr.Try(delegate() {o.idkulok = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2225);
			if (xr.MoveToAttribute("stavakcept", "")) xr.Try(delegate() {o.stavakcept = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2226);
			if (xr.MoveToAttribute("chyba_ao", "")) xr.Try(delegate() {o.chyba_ao = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2235);
			if (xr.MoveToAttribute("chyba_az", "")) xr.Try(delegate() {o.chyba_az = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 2246);
			// Returns from the attribute list to the element node, so that IsEmptyElement and
			// Depth below describe the element itself.
			xr.MoveToElement();
			if (!(xr.IsEmptyElement)) {
				// Depth of the ku_aType element, used to find its end tag if unexpected content
				// has to be skipped.
				var myDepth = xr.Depth;
				// Read moves onto the first child node. Each check below looks at the current node
				// and consumes it only when name, namespace and node type all match.
				xr.ObjectParsingStart(o);xr.Read();
				// Each single element is tried once, in schema order. If text arrives before
				// akc_pracoviste, the akc_pracoviste check fails and text is read; the later
				// akc_pracoviste is then left unread and is caught by the end check.
				if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_akc", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_akc = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
				if (pracovisteType.CanDeserialize(xr, "akc_pracoviste", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.akc_pracoviste = pracovisteType.Deserialize(xr);
				if (pracovnikType.CanDeserialize(xr, "akc_pracovnik", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.akc_pracovnik = pracovnikType.Deserialize(xr);
				if (textType.CanDeserialize(xr, "text", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.text = textType.Deserialize(xr);
				// Repeated ku_ao_lab elements are gathered into a new list that replaces the
				// default one in a single assignment, so the setter links parents and attaches its
				// handler once. With no such elements, the property still gets an empty list.
				var ku_ao_laboutItem = new BindingList<ku_ao_labType>();
				while (ku_ao_labType.CanDeserialize(xr, "ku_ao_lab", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) { ku_ao_laboutItem.Add(ku_ao_labType.Deserialize(xr)); }
				o.ku_ao_lab = ku_ao_laboutItem;
				if (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "kuaAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.kuaAny = urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
				// Anything other than this element's end tag after the last child is an unexpected
				// node. It is recorded, and reading skips forward until depth returns to myDepth,
				// which is the end tag, so the Read below leaves the reader after this element
				// either way.
				if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement)) { xr.AddException(new UnexpectedNodeException(xr){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2204}); while (xr.Read() && xr.Depth != myDepth);}
			}else xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing tag when the element is empty, so
			// the caller's next check starts on the following sibling.
			xr.Read();
			// ObjectParsingStart and ObjectParsingEnd bracket the object on both paths, including
			// the empty-element one.
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// .
		/// </summary>
		/// <param name="xr">XmlReaderEx</param>
		/// <param name="localName">XML element name</param>
		/// <param name="ns">XML namespace</param>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
			// True only when the reader is on a start tag with exactly this local name and
			// namespace. End tags, text and differently named elements all return false, which is
			// what ends the element checks and loops in Deserialize.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		/// <summary>
		/// Invokes field validators.
		/// </summary>
		/// <param name="ctx">A object for validation context and error collection.</param>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
			// calledFromDerived lets a derived Validate reuse these checks without the context's
			// before-hook and final per-object call running twice. A top-level call runs both
			// around the member checks.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous) ;
			// Element checks run before attribute checks. Each member method reports through ctx
			// rather than returning a result, so all fifteen run on every call.
			ValidateDat_akc(ctx, path);
			ValidateAkc_pracoviste(ctx, path);
			ValidateAkc_pracovnik(ctx, path);
			ValidateText(ctx, path);
			ValidateKu_ao_lab(ctx, path);
			ValidateKuaAny(ctx, path);
			ValidateTypku(ctx, path);
			ValidateTypkuspeclok(ctx, path);
			ValidateFazespec(ctx, path);
			ValidateIdku(ctx, path);
			ValidateIdsub(ctx, path);
			ValidateIdkulok(ctx, path);
			ValidateStavakcept(ctx, path);
			ValidateChyba_ao(ctx, path);
			ValidateChyba_az(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous) ;
		}
		
		/// <summary>
		/// .
		/// </summary>
		/// <param name="ctx">ValidationContext</param>
		/// <param name="path">Ignorována.</param>
		public void ValidateDat_akc(ValidationContext ctx, string path = null) {
			// Required element. When present, it validates itself under a child path built by
			// appending a slash and the namespace-qualified name to path, with no leading part
			// when path is null; for example, path "/r" gives "/r/Q{...}dat_akc". When null, a
			// Required violation is added instead.
			if (dat_akc != null) {
				dat_akc.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_akc", false);
			}else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_akc", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2206});
		}
		
		/// <summary>
		/// .
		/// </summary>
		/// <param name="ctx">ValidationContext</param>
		/// <param name="path">Ignorována.</param>
		public void ValidateAkc_pracoviste(ValidationContext ctx, string path = null) {
			// Same required-element rule as dat_akc: a null akc_pracoviste yields a Required
			// violation, otherwise its own Validate runs under the child path.
			if (akc_pracoviste != null) {
				akc_pracoviste.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}akc_pracoviste", false);
			}else ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}akc_pracoviste", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2207});
		}
		
		/// <summary>
		/// .
		/// </summary>
		/// <param name="ctx">ValidationContext</param>
		/// <param name="path">Ignorována.</param>
		public void ValidateAkc_pracovnik(ValidationContext ctx, string path = null) {
			// Optional element: null is accepted silently, and only a present value is validated.
			if (akc_pracovnik != null) {
				akc_pracovnik.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}akc_pracovnik", false);
			}
		}
		
		/// <summary>
		/// .
		/// </summary>
		/// <param name="ctx">ValidationContext</param>
		/// <param name="path">Ignorována.</param>
		public void ValidateText(ValidationContext ctx, string path = null) {
			if (this.text != null) {
				this.text.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}text", false);
			}
		}
		
		/// <summary>
		/// .
		/// </summary>
		/// <param name="ctx">ValidationContext</param>
		/// <param name="path">Ignorována.</param>
		public void ValidateKu_ao_lab(ValidationContext ctx, string path = null) {
			// Items are validated in list order. The path uses a 1-based position while index is
			// 0-based, so the third item is reported at ku_ao_lab[3] with index 2. A null or empty
			// list adds nothing, since the element may occur zero times.
			if (this.ku_ao_lab != null && this.ku_ao_lab.Count() > 0) {
				var index = 0;
				foreach (var o in this.ku_ao_lab) {
					o.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}ku_ao_lab[" + (index+1) + "]", false, index: index);
					index++;
				}
			}
		}
		
		/// <summary>
		/// .
		/// </summary>
		/// <param name="ctx">ValidationContext</param>
		/// <param name="path">Ignorována.</param>
		public void ValidateKuaAny(ValidationContext ctx, string path = null) {
			if (kuaAny != null) {
				kuaAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}kuaAny", false);
			}
		}
		
		/// <summary>
		/// .
		/// </summary>
		/// <param name="ctx">ValidationContext</param>
		/// <param name="path">Ignorována.</param>
		public void ValidateTypku(ValidationContext ctx, string path = null) {
			if (this.typku != null) {
				// Required attribute limited to 1–20 characters. Null gives Required, an empty
				// string gives MinLength, and a 21-character value gives MaxLength with 21 as the
				// found value. Attribute paths are path followed directly by [@name], with no
				// separator.
				if (this.typku.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@typku]", "MinLength", "1", this.typku.Length, this.typku){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2213});
				if (this.typku.Length > 20) ctx.AddViolation(new SchemaViolation(path + "[@typku]", "MaxLength", "20", this.typku.Length, this.typku){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2213});
			}else ctx.AddViolation(new SchemaViolation(path + "[@typku]", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2213});
		}
		
		/// <summary>
		/// .
		/// </summary>
		/// <param name="ctx">ValidationContext</param>
		/// <param name="path">Ignorována.</param>
		public void ValidateTypkuspeclok(ValidationContext ctx, string path = null) {
			// Optional, and 1–40 characters when present; null passes.
			if (this.typkuspeclok != null) {
				if (this.typkuspeclok.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@typkuspeclok]", "MinLength", "1", this.typkuspeclok.Length, this.typkuspeclok){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2214});
				if (this.typkuspeclok.Length > 40) ctx.AddViolation(new SchemaViolation(path + "[@typkuspeclok]", "MaxLength", "40", this.typkuspeclok.Length, this.typkuspeclok){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2214});
			}
		}
		
		/// <summary>
		/// .
		/// </summary>
		/// <param name="ctx">ValidationContext</param>
		/// <param name="path">Ignorována.</param>
		public void ValidateFazespec(ValidationContext ctx, string path = null) {
			if (this.fazespec != null) {
				// Required and restricted to AO or AZ. The comparison is exact and case-sensitive,
				// so "ao" or " AO" is reported as an Enumeration violation.
				if (!(new []{"AO", "AZ"}.Contains(this.fazespec ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@fazespec]", "Enumeration", "new []{\"AO\", \"AZ\"}", this.fazespec, this.fazespec){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2215});
			}else ctx.AddViolation(new SchemaViolation(path + "[@fazespec]", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2215});
		}
		
		/// <summary>
		/// .
		/// </summary>
		/// <param name="ctx">ValidationContext</param>
		/// <param name="path">Ignorována.</param>
		public void ValidateIdku(ValidationContext ctx, string path = null) {
			if (this.idku != null) {
				// The pattern needs at least eight characters from letters, digits, underscore,
				// colon, dot and hyphen, then a dot and one to ten digits. "ABCDEFGH.12" passes
				// and "ABC.1" fails. Because the leading class includes the dot, "AB.CD.EF.GH.7"
				// also passes.
				if (!(TextRegularExpressions.Regex.IsMatch(this.idku ?? "", @"^([_0-9A-Za-z:.\-]{8,}\.[0-9]{1,10})$", TextRegularExpressions.RegexOptions.Singleline))) ctx.AddViolation(new SchemaViolation(path + "[@idku]", "Pattern", @"@""^([_0-9A-Za-z:.\-]{8,}\.[0-9]{1,10})$""", this.idku, this.idku){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2223});
				// The length checks run independently of the pattern, so one value can draw
				// several violations. An empty string fails both the pattern and MinLength, and a
				// 45-character value that fits the pattern still fails MaxLength 40.
				if (this.idku.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@idku]", "MinLength", "1", this.idku.Length, this.idku){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2223});
				if (this.idku.Length > 40) ctx.AddViolation(new SchemaViolation(path + "[@idku]", "MaxLength", "40", this.idku.Length, this.idku){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2223});
			}else ctx.AddViolation(new SchemaViolation(path + "[@idku]", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2223});
		}
		
		/// <summary>
		/// .
		/// </summary>
		/// <param name="ctx">ValidationContext</param>
		/// <param name="path">Ignorována.</param>
		public void ValidateIdsub(ValidationContext ctx, string path = null) {
			// Same pattern and 1–40 length rule as idku, but optional: null passes and only a
			// present value is checked.
			if (this.idsub != null) {
				if (!(TextRegularExpressions.Regex.IsMatch(this.idsub ?? "", @"^([_0-9A-Za-z:.\-]{8,}\.[0-9]{1,10})$", TextRegularExpressions.RegexOptions.Singleline))) ctx.AddViolation(new SchemaViolation(path + "[@idsub]", "Pattern", @"@""^([_0-9A-Za-z:.\-]{8,}\.[0-9]{1,10})$""", this.idsub, this.idsub){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2224});
				if (this.idsub.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@idsub]", "MinLength", "1", this.idsub.Length, this.idsub){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2224});
				if (this.idsub.Length > 40) ctx.AddViolation(new SchemaViolation(path + "[@idsub]", "MaxLength", "40", this.idsub.Length, this.idsub){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2224});
			}
		}
		
		/// <summary>
		/// .
		/// </summary>
		/// <param name="ctx">ValidationContext</param>
		/// <param name="path">Ignorována.</param>
		public void ValidateIdkulok(ValidationContext ctx, string path = null) {
			// Optional like idsub, with the same pattern and length limits.
			if (this.idkulok != null) {
				if (!(TextRegularExpressions.Regex.IsMatch(this.idkulok ?? "", @"^([_0-9A-Za-z:.\-]{8,}\.[0-9]{1,10})$", TextRegularExpressions.RegexOptions.Singleline))) ctx.AddViolation(new SchemaViolation(path + "[@idkulok]", "Pattern", @"@""^([_0-9A-Za-z:.\-]{8,}\.[0-9]{1,10})$""", this.idkulok, this.idkulok){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2225});
				if (this.idkulok.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@idkulok]", "MinLength", "1", this.idkulok.Length, this.idkulok){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2225});
				if (this.idkulok.Length > 40) ctx.AddViolation(new SchemaViolation(path + "[@idkulok]", "MaxLength", "40", this.idkulok.Length, this.idkulok){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2225});
			}
		}
		
		/// <summary>
		/// .
		/// </summary>
		/// <param name="ctx">ValidationContext</param>
		/// <param name="path">Ignorována.</param>
		public void ValidateStavakcept(ValidationContext ctx, string path = null) {
			if (this.stavakcept != null) {
				// Required; only the single uppercase letters A, V and N are accepted.
				if (!(new []{"A", "V", "N"}.Contains(this.stavakcept ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@stavakcept]", "Enumeration", "new []{\"A\", \"V\", \"N\"}", this.stavakcept, this.stavakcept){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2226});
			}else ctx.AddViolation(new SchemaViolation(path + "[@stavakcept]", "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2226});
		}
		
		/// <summary>
		/// .
		/// </summary>
		/// <param name="ctx">ValidationContext</param>
		/// <param name="path">Ignorována.</param>
		public void ValidateChyba_ao(ValidationContext ctx, string path = null) {
			if (this.chyba_ao != null) {
				// Optional list of five codes. NT01 and NP01 are valid here and for chyba_az,
				// while VP01, NP02 and NP03 are accepted only in this attribute.
				if (!(new []{"NT01", "VP01", "NP01", "NP02", "NP03"}.Contains(this.chyba_ao ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@chyba_ao]", "Enumeration", "new []{\"NT01\", \"VP01\", \"NP01\", \"NP02\", \"NP03\"}", this.chyba_ao, this.chyba_ao){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2235});
			}
		}
		
		/// <summary>
		/// .
		/// </summary>
		/// <param name="ctx">ValidationContext</param>
		/// <param name="path">Ignorována.</param>
		public void ValidateChyba_az(ValidationContext ctx, string path = null) {
			if (this.chyba_az != null) {
				// Optional list of three codes. NU01 is accepted only here, and VP01, which
				// chyba_ao accepts, is rejected.
				if (!(new []{"NT01", "NP01", "NU01"}.Contains(this.chyba_az ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@chyba_az]", "Enumeration", "new []{\"NT01\", \"NP01\", \"NU01\"}", this.chyba_az, this.chyba_az){XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 2246});
			}
		}
		
		/// <summary>
		/// Deserialized from, and serialized to block/reception XML files.
		/// </summary>
		[XmlIgnore]
		[Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		
		AccessControl _AccessControl;
		
		[Schema.NotMapped]
		[XmlIgnore]
		public AccessControl AccessControl {
			// Created on first read and kept afterwards, so the getter never returns null and all
			// callers share one AccessControl per instance.
			get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
		}
		
		AccessControl _AccessControlPrev;
		
		[Schema.NotMapped]
		[XmlIgnore]
		public AccessControl AccessControlPrev {
			// A separate lazily created instance, independent of AccessControl. Neither is copied
			// by CopyTo or CopyToAtomic.
			get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
		}
		
		/// <summary>
		/// Picks the member by comparing action.Path character by character, testing shared
		/// prefixes once and using the exact length to choose between names such as akc_pracoviste
		/// (14) and akc_pracovnik (13). A path that matches no member, such as "typkux", falls
		/// through every branch and changes nothing, without an error.
		/// </summary>
		public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action) {
			// A null Path is treated as empty, which matches no branch.
			var path = action.Path ?? "";
			if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'a' && path[5] == 'k' && path[6] == 'c') { // dat_akc
				// For object-valued members, delete clears the member, set replaces it with the
				// action's value, and update applies the child blocks to the existing object in
				// place. Any other kind throws.
				if (action.ActionKind == "delete") this.dat_akc = null;
				else if (action.ActionKind == "set") this.dat_akc = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>();
				else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, this.dat_akc);
				else throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			else if (path.Length >= 10 && path[0] == 'a' && path[1] == 'k' && path[2] == 'c' && path[3] == '_' && path[4] == 'p' && path[5] == 'r' && path[6] == 'a' && path[7] == 'c' && path[8] == 'o' && path[9] == 'v') {
				if (path.Length == 14 && path[10] == 'i' && path[11] == 's' && path[12] == 't' && path[13] == 'e') {
					if (action.ActionKind == "delete") this.akc_pracoviste = null;
					else if (action.ActionKind == "set") this.akc_pracoviste = action.GetValue<pracovisteType>();
					else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovisteType>(action.ChildBlocks, this.akc_pracoviste);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
				}
				else if (path.Length == 13 && path[10] == 'n' && path[11] == 'i' && path[12] == 'k') {
					if (action.ActionKind == "delete") this.akc_pracovnik = null;
					else if (action.ActionKind == "set") this.akc_pracovnik = action.GetValue<pracovnikType>();
					else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<pracovnikType>(action.ChildBlocks, this.akc_pracovnik);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
				}
			}
			else if (path.Length >= 1 && path[0] == 't') {
				if (path.Length == 4 && path[1] == 'e' && path[2] == 'x' && path[3] == 't') { // text
					if (action.ActionKind == "delete") this.text = null;
					else if (action.ActionKind == "set") this.text = action.GetValue<textType>();
					else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<textType>(action.ChildBlocks, this.text);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
				}
				else if (path.Length >= 5 && path[1] == 'y' && path[2] == 'p' && path[3] == 'k' && path[4] == 'u') {
					if (path.Length == 5) { // typku
						// Attribute paths do not look at ActionKind: any action assigns the first
						// choice's StringValue through the setter.
						this.typku = action.Value._choice_0.StringValue;
					}
					else if (path.Length == 12 && path[5] == 's' && path[6] == 'p' && path[7] == 'e' && path[8] == 'c' && path[9] == 'l' && path[10] == 'o' && path[11] == 'k')  { // typkuspeclok
						this.typkuspeclok = action.Value._choice_0.StringValue;
					}
				}
			}
			else if (path.Length >= 2 && path[0] == 'k' && path[1] == 'u') {
				// ku_ao_lab (length 9) and kuaAny (length 6) share the "ku" prefix. The comparison
				// is case-sensitive, so the capital A in kuaAny must match.
				if (path.Length == 9 && path[2] == '_' && path[3] == 'a' && path[4] == 'o' && path[5] == '_' && path[6] == 'l' && path[7] == 'a' && path[8] == 'b') {
					if (action.ActionKind == "insert") {
						// Insert appends the action's values to the end of the current list, which
						// must already exist, as it does after the default constructor or
						// Deserialize.
						this.ku_ao_lab.AddRange(action.GetValues<ku_ao_labType>());
					}
					else if (action.ActionKind == "delete") {
						// Delete finds the item by content rather than position: the previous
						// value is cast to ku_ao_labType, and the item whose diff against it
						// yields no actions is removed. Single throws InvalidOperationException
						// when no item or more than one item matches, so two equal items block the
						// removal. Kinds other than insert and delete are ignored for this path.
						var val = (ku_ao_labType)action.PrevValue._choice_0.AnyValue[0];
						var obj = this.ku_ao_lab.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
						this.ku_ao_lab.Remove(obj);
					}
				}
				else if (path.Length == 6 && path[2] == 'a' && path[3] == 'A' && path[4] == 'n' && path[5] == 'y') {
					if (action.ActionKind == "delete") this.kuaAny = null;
					else if (action.ActionKind == "set") this.kuaAny = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>();
					else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, this.kuaAny);
					else throw new Exception("Invalid action kind: " + action.ActionKind);
				}
			}
			else if (path.Length == 8 && path[0] == 'f' && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 's' && path[5] == 'p' && path[6] == 'e' && path[7] == 'c') { // fazespec
				this.fazespec = action.Value._choice_0.StringValue;
			}
			else if (path.Length >= 2 && path[0] == 'i' && path[1] == 'd') {
				// idku and idkulok share the "idku" prefix and differ by length, 4 versus 7; idsub
				// branches off at the third character.
				if (path.Length >= 4 && path[2] == 'k' && path[3] == 'u') {
					if (path.Length == 4)  { // idku
						this.idku = action.Value._choice_0.StringValue;
					}
					else if (path.Length == 7 && path[4] == 'l' && path[5] == 'o' && path[6] == 'k') { // idkulok
						this.idkulok = action.Value._choice_0.StringValue;
					}
				}
				else if (path.Length == 5 && path[2] == 's' && path[3] == 'u' && path[4] == 'b')  { // idsub
					this.idsub = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length == 10 && path[0] == 's' && path[1] == 't' && path[2] == 'a' && path[3] == 'v' && path[4] == 'a' && path[5] == 'k' && path[6] == 'c' && path[7] == 'e' && path[8] == 'p' && path[9] == 't') { // stavakcept
				this.stavakcept = action.Value._choice_0.StringValue;
			}
			else if (path.Length >= 7 && path[0] == 'c' && path[1] == 'h' && path[2] == 'y' && path[3] == 'b' && path[4] == 'a' && path[5] == '_' && path[6] == 'a') {
				// chyba_ao and chyba_az are both eight characters long and are told apart by the
				// last one.
				if (path.Length == 8 && path[7] == 'o')  { // chyba_ao
					this.chyba_ao = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 8 && path[7] == 'z') { // chyba_az
					this.chyba_az = action.Value._choice_0.StringValue;
				}
			}
		}
		
		/// <summary>
		/// Returns the actions that turn the current instance into the given version.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
			// Casts the untyped version. A null argument stays null and takes the creation branch,
			// while an object of another type throws InvalidCastException.
			return GetActions(ctx, (ku_aType)newVersion);
		}
		
		/// <summary>
		/// Returns the actions that turn the current instance into the given version.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, ku_aType newVersion) {
			var actions = new List<DocumentAction>();
			var oldVersion = this;
			// A null newVersion means describing this instance as new. A create action is added,
			// followed by the diff from a blank instance built with ku_aType(false), where every
			// member is null, to this one, so every set attribute and element appears as an
			// addition.
			if (newVersion == null) {
				oldVersion = new ku_aType(false);
				oldVersion.dat_akc = null;
				oldVersion.akc_pracoviste = null;
				newVersion = this;
				UtilIVersioned.AddCreateAction(actions, this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}
			// Object members are diffed only when at least one side is non-null, so two absent
			// members add nothing; the helper decides whether non-null pairs differ.
			if (oldVersion.dat_akc != null || newVersion.dat_akc != null) UtilIVersioned.AddObjectUpdate(actions, ctx, "dat_akc", oldVersion.dat_akc, newVersion.dat_akc);
			if (oldVersion.akc_pracoviste != null || newVersion.akc_pracoviste != null) UtilIVersioned.AddObjectUpdate(actions, ctx, "akc_pracoviste", oldVersion.akc_pracoviste, newVersion.akc_pracoviste);
			if (oldVersion.akc_pracovnik != null || newVersion.akc_pracovnik != null) UtilIVersioned.AddObjectUpdate(actions, ctx, "akc_pracovnik", oldVersion.akc_pracovnik, newVersion.akc_pracovnik);
			if (oldVersion.text != null || newVersion.text != null) UtilIVersioned.AddObjectUpdate(actions, ctx, "text", oldVersion.text, newVersion.text);
			// The list is always passed to the collection helper, even when one or both sides are
			// null or empty.
			UtilIVersioned.AddObjectCollectionUpdate<ku_ao_labType>(actions, ctx, "ku_ao_lab", oldVersion.ku_ao_lab, newVersion.ku_ao_lab);
			if (oldVersion.kuaAny != null || newVersion.kuaAny != null) UtilIVersioned.AddObjectUpdate(actions, ctx, "kuaAny", oldVersion.kuaAny, newVersion.kuaAny);
			// String attributes use !=, which compares content for strings, so an update is added
			// only when the text differs, including a change to or from null.
			if (oldVersion.typku != newVersion.typku) UtilIVersioned.AddUpdate(actions, "typku", oldVersion.typku, newVersion.typku);
			if (oldVersion.typkuspeclok != newVersion.typkuspeclok) UtilIVersioned.AddUpdate(actions, "typkuspeclok", oldVersion.typkuspeclok, newVersion.typkuspeclok);
			if (oldVersion.fazespec != newVersion.fazespec) UtilIVersioned.AddUpdate(actions, "fazespec", oldVersion.fazespec, newVersion.fazespec);
			if (oldVersion.idku != newVersion.idku) UtilIVersioned.AddUpdate(actions, "idku", oldVersion.idku, newVersion.idku);
			if (oldVersion.idsub != newVersion.idsub) UtilIVersioned.AddUpdate(actions, "idsub", oldVersion.idsub, newVersion.idsub);
			if (oldVersion.idkulok != newVersion.idkulok) UtilIVersioned.AddUpdate(actions, "idkulok", oldVersion.idkulok, newVersion.idkulok);
			if (oldVersion.stavakcept != newVersion.stavakcept) UtilIVersioned.AddUpdate(actions, "stavakcept", oldVersion.stavakcept, newVersion.stavakcept);
			if (oldVersion.chyba_ao != newVersion.chyba_ao) UtilIVersioned.AddUpdate(actions, "chyba_ao", oldVersion.chyba_ao, newVersion.chyba_ao);
			if (oldVersion.chyba_az != newVersion.chyba_az) UtilIVersioned.AddUpdate(actions, "chyba_az", oldVersion.chyba_az, newVersion.chyba_az);
			return actions;
		}
		
		/// <summary />
		[XmlElement(ElementName = "dat_akc")]
		[Field(
			Label = "datum a čas sdělení o stavu akceptace", 
			Required = true, 
			Optional = false, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:dat_akc", 
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
			Description = "pokyny: prakticky se zadává datum a čas vytvoření bloku ku_a; viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>")]
		[DataMember(Name = "dat_akc")]
		public urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_akc {
			get { return _dat_akc; }
			set {
				// Assigning the value already held does nothing: there is no notification and no
				// parent change. A new non-null child gets this instance as __Parent before
				// listeners are told, so handlers already see the link; the previous child's
				// __Parent is left as it was.
				if (value != _dat_akc) {
					_dat_akc = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary />
		[XmlElement(ElementName = "akc_pracoviste")]
		[Field(
			Label = "akceptující pracoviště (váže se k celé příslušné k. u.)", 
			Required = true, 
			Optional = false, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:akc_pracoviste", 
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
			Description = "poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVB.htm\">pracoviste_sk</a>")]
		[DataMember(Name = "akc_pracoviste")]
		public pracovisteType akc_pracoviste {
			get { return _akc_pracoviste; }
			set {
				// Same steps as dat_akc: skip an unchanged value, link the new child to this
				// instance, then notify under the property name supplied by CallerMemberName.
				if (value != _akc_pracoviste) {
					_akc_pracoviste = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary />
		[XmlElement(ElementName = "akc_pracovnik")]
		[Field(
			Label = "akceptující pracovník (váže se k celé příslušné k. u.)", 
			Optional = true, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:akc_pracovnik", 
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
			Description = "poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a> 2. pracovník, odborník, lékař...")]
		[DataMember(Name = "akc_pracovnik")]
		public pracovnikType akc_pracovnik {
			get { return _akc_pracovnik; }
			set {
				if (value != _akc_pracovnik) {
					_akc_pracovnik = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary />
		[XmlElement(ElementName = "text")]
		[Field(
			Label = "fakultativní text sdělení", 
			Optional = true, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:text", 
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
			Description = "pokyny: zadává se volným textem; současně lze zaslat chybovou hlášku chyba_ao, nebo chyba_az")]
		[DataMember(Name = "text")]
		public textType text {
			get { return _text; }
			set {
				if (value != _text) {
					_text = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary />
		[XmlElement(ElementName = "ku_ao_lab")]
		[Field(
			Label = "hlášení o přijetí lab. vzorku a požadavků na vyšetření", 
			Optional = true, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:ku_ao_lab", 
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
			Description = "poznámka: může se opakovat dle počtu zaslaných lab. vzorků; uvádí se jen pro k.u. typu „LAB“ - viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#ku_ao_lab_pok\">ku_ao_lab - pokyny</a>")]
		[DataMember(Name = "ku_ao_lab")]
		public BindingList<ku_ao_labType> ku_ao_lab {
			get { return _ku_ao_lab; }
			set {
				if (value != _ku_ao_lab) {
					_ku_ao_lab = value;
					if (value != null) {
						// When a list is assigned, the items already in it are linked to this
						// instance, and a handler is attached to that list. The handler links each
						// added item as well, and reports every list change, not just additions,
						// to NotifyListener as a ku_ao_lab change.
						foreach (var o in value) o.__Parent = this;
						ku_ao_lab.ListChanged += delegate(object sender, ListChangedEventArgs e) {
							// The null test allows null entries, which are added without a parent
							// link.
							if (e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null) {
							    value[e.NewIndex].__Parent = this;
							}
							this.NotifyListener(new PropertyChangedEventArgs("ku_ao_lab"));
						};						
					}
					// PropertyChanged is raised only when the whole list is replaced; changes
					// inside the list reach only NotifyListener, through the handler above.
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary />
		[XmlElement(ElementName = "kuaAny")]
		[Field(
			Label = "firemní blok", 
			Optional = true, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:kuaAny", 
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
			Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>")]
		[DataMember(Name = "kuaAny")]
		public urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType kuaAny {
			get { return _kuaAny; }
			set {
				if (value != _kuaAny) {
					_kuaAny = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary />
		[XmlAttribute(AttributeName = "typku")]
		[Field(
			Label = "typ klinické události", 
			Required = true, 
			Optional = false, 
			MinLength = 1, 
			MaxLength = 20, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:typku", 
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
			Description = "podrobnější informace a pokyny jsou v blocích ku_o a ku_z")]
		[DataMember(Name = "typku")]
		[DataAnnotations.MaxLength(20)]
		public string typku {
			get { return _typku; }
			set {
				if (value != _typku) {
					_typku = value;
					NotifyPropertyChanged();
					// typku_RefResolver is computed from typku, so listeners are told that it
					// changed too. The same pairing is used for fazespec, stavakcept, chyba_ao and
					// chyba_az, while the id attributes and typkuspeclok notify only their own
					// name.
					NotifyPropertyChanged("typku_RefResolver");
				}
			}
		}
		
		/// <summary />
		[XmlAttribute(AttributeName = "typkuspeclok")]
		[Field(
			Label = "specifikace k typu k.u. lokální", 
			Optional = true, 
			MinLength = 1, 
			MaxLength = 40, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:typkuspeclok", 
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
			Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#typkuspeclok_pok\">typkuspeclok - pokyny</a>")]
		[DataMember(Name = "typkuspeclok")]
		[DataAnnotations.MaxLength(40)]
		public string typkuspeclok {
			get { return _typkuspeclok; }
			set {
				if (value != _typkuspeclok) {
					_typkuspeclok = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary />
		[XmlAttribute(AttributeName = "fazespec")]
		[Field(
			Label = "specifikace fáze", 
			Required = true, 
			Optional = false, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:fazespec", 
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
			Enumeration = new string[] { @"AO", "AZ" }, 
			Description = "")]
		[DataMember(Name = "fazespec")]
		public string fazespec {
			get { return _fazespec; }
			set {
				if (value != _fazespec) {
					_fazespec = value;
					NotifyPropertyChanged();
					NotifyPropertyChanged("fazespec_RefResolver");
				}
			}
		}
		
		/// <summary />
		[XmlAttribute(AttributeName = "idku")]
		[Field(
			Label = "ID klinické události Unikátní neměnné ID, napříč informačními systémy, trvale svázané s konkrétní KU!", 
			Required = true, 
			Optional = false, 
			MinLength = 1, 
			MaxLength = 40, 
			Pattern = "^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$", 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:idku", 
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
			Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#idku_pok\">idku - pokyny</a>")]
		[DataMember(Name = "idku")]
		[DataAnnotations.MaxLength(40)]
		public string idku {
			get { return _idku; }
			set {
				if (value != _idku) {
					_idku = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary />
		[XmlAttribute(AttributeName = "idsub")]
		[Field(
			Label = "ID dílčího úkolu", 
			Optional = true, 
			MinLength = 1, 
			MaxLength = 40, 
			Pattern = "^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$", 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:idsub", 
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
			Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#idsub_pok\">idsub - pokyny</a>")]
		[DataMember(Name = "idsub")]
		[DataAnnotations.MaxLength(40)]
		public string idsub {
			get { return _idsub; }
			set {
				if (value != _idsub) {
					_idsub = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary />
		[XmlAttribute(AttributeName = "idkulok")]
		[Field(
			Label = "ID klinické události lokální", 
			Optional = true, 
			MinLength = 1, 
			MaxLength = 40, 
			Pattern = "^([_0-9A-Za-z:.\\-]{8,}\\.[0-9]{1,10})$", 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:idkulok", 
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
			Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#idkulok_pok\">idkulok - pokyny</a>")]
		[DataMember(Name = "idkulok")]
		[DataAnnotations.MaxLength(40)]
		public string idkulok {
			get { return _idkulok; }
			set {
				if (value != _idkulok) {
					_idkulok = value;
					NotifyPropertyChanged();
				}
			}
		}
		
		/// <summary />
		[XmlAttribute(AttributeName = "stavakcept")]
		[Field(
			Label = "stav akceptace", 
			Required = true, 
			Optional = false, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:stavakcept", 
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
			Enumeration = new string[] { @"A", "V", "N" }, 
			Description = "pokyny: bližší vysvětlení možných hodnot - viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#stavakcept_pok\">stavakcept - pokyny</a>")]
		[DataMember(Name = "stavakcept")]
		public string stavakcept {
			get { return _stavakcept; }
			set {
				if (value != _stavakcept) {
					_stavakcept = value;
					NotifyPropertyChanged();
					NotifyPropertyChanged("stavakcept_RefResolver");
				}
			}
		}
		
		/// <summary />
		[XmlAttribute(AttributeName = "chyba_ao")]
		[Field(
			Label = "chybová hláška k objednávce", 
			Optional = true, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:chyba_ao", 
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
			Enumeration = new string[] { @"NT01", @"VP01", @"NP01", @"NP02", @"NP03" }, 
			Description = "pokyny: formalizované sdělení chybové hlášky k vybraným chybovým stavům v zaslaných objednávkách")]
		[DataMember(Name = "chyba_ao")]
		public string chyba_ao {
			get { return _chyba_ao; }
			set {
				if (value != _chyba_ao) {
					_chyba_ao = value;
					NotifyPropertyChanged();
					NotifyPropertyChanged("chyba_ao_RefResolver");
				}
			}
		}
		
		/// <summary />
		[XmlAttribute(AttributeName = "chyba_az")]
		[Field(
			Label = "chybová hláška ke zprávě", 
			Optional = true, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:chyba_az", 
			XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 
			Enumeration = new string[] { @"NT01", @"NP01", @"NU01" }, 
			Description = "pokyny: formalizované sdělení chybové hlášky k vybraným chybovým stavům při přebírání zasílaných zpráv")]
		[DataMember(Name = "chyba_az")]
		public string chyba_az {
			get { return _chyba_az; }
			set {
				if (value != _chyba_az) {
					_chyba_az = value;
					NotifyPropertyChanged();
					NotifyPropertyChanged("chyba_az_RefResolver");
				}
			}
		}
		
		/// <summary />
		[XmlElement(ElementName = "fazespec_RefResolver")]
		[Field(
			Required = true, 
			Optional = false, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:fazespec_RefResolver")]
		[XmlIgnore]
		[DataMember(Name = "fazespec_RefResolver")]
		[Schema.NotMapped]
		public string fazespec_RefResolver {
			get {
				// Computed on every read from the stored code: each known code maps to a fixed
				// description, and null or any other value, lowercase forms included, gives null.
				// There is no setter, so the value changes only through fazespec.
				if (_fazespec == "AO") return "potvrzení přijetí nekolizní objednávky (akceptace) s následným zahájením jejího zpracování,";
			    else if (_fazespec == "AZ") return "převzetí (akceptace) finálního tvaru zakázky nebo opravy objednavatelem, nebo sdělení o nemožnosti převzetí (neakceptace)";
			    else return null; 
			}
		}
		
		/// <summary />
		[XmlElement(ElementName = "stavakcept_RefResolver")]
		[Field(
			Required = true, 
			Optional = false, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:stavakcept_RefResolver")]
		[XmlIgnore]
		[DataMember(Name = "stavakcept_RefResolver")]
		[Schema.NotMapped]
		public string stavakcept_RefResolver {
			get {
				// Same mapping scheme for the three acceptance codes; the returned texts contain
				// non-breaking spaces (U+00A0).
				if (_stavakcept == "A") return "akceptováno bez výhrad";
			    else if (_stavakcept == "V") return "akceptováno s\u00A0výhradami (výhrady uvedeny v\u00A0bloku text nebo v\u00A0atributu chyba_ao, respektive chyba_az)";
			    else if (_stavakcept == "N") return "neakceptováno (důvody v\u00A0bloku text nebo v\u00A0atributu chyba_ao, respektive chyba_az)";
			    else return null; 
			}
		}
		
		/// <summary />
		[XmlElement(ElementName = "chyba_ao_RefResolver")]
		[Field(
			Optional = true, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:chyba_ao_RefResolver")]
		[XmlIgnore]
		[DataMember(Name = "chyba_ao_RefResolver")]
		[Schema.NotMapped]
		public string chyba_ao_RefResolver {
			get {
				// Covers exactly the five codes that ValidateChyba_ao accepts; any other value
				// resolves to null.
				if (_chyba_ao == "NT01") return "neakceptováno - technická závada: chybný datový blok objednávky";
			    else if (_chyba_ao == "VP01") return "akceptováno s\u00A0výhradou - pacient: požadované informace nejsou v\u00A0systému k\u00A0dispozici; pacient je známý";
			    else if (_chyba_ao == "NP01") return "neakceptováno - pacient: požadovaný pacient není systému známý (neznámý pacient, chybná identifikace?)";
			    else if (_chyba_ao == "NP02") return "neakceptováno - pacient: požadované informace nelze sdělovat, chráněno; pacient je známý";
			    else if (_chyba_ao == "NP03") return "neakceptováno - pacient: požadované informace nelze sdělovat, jedná se o údaje jiného pacienta";
			    else return null; 
			}
		}
		
		/// <summary />
		[XmlElement(ElementName = "chyba_az_RefResolver")]
		[Field(
			Optional = true, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:chyba_az_RefResolver")]
		[XmlIgnore]
		[DataMember(Name = "chyba_az_RefResolver")]
		[Schema.NotMapped]
		public string chyba_az_RefResolver {
			get {
				// Covers exactly the three codes that ValidateChyba_az accepts; any other value
				// resolves to null.
				if (_chyba_az == "NT01") return "neakceptováno - technická závada: chybný datový blok zprávy";
			    else if (_chyba_az == "NP01") return "neakceptováno - pacient: pacient, k\u00A0němuž se váže zpráva, není systému známý (neznámý pacient, chybná identifikace?)";
			    else if (_chyba_az == "NU01") return "neakceptováno - událost: událost, k\u00A0níž se váže zpráva, nebyla pro pacienta objednána (chybná identifikace?, záměna?)";
			    else return null; 
			}
		}
		
		/// <summary />
		[XmlElement(ElementName = "typku_RefResolver")]
		[Field(
			Required = true, 
			Optional = false, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:typku_RefResolver")]
		[XmlIgnore]
		[DataMember(Name = "typku_RefResolver")]
		[Schema.NotMapped]
		public typ_kuVetaType typku_RefResolver {
			get {
				// Unlike the other resolvers, this one looks typku up in a shared code list from
				// DataProvider. GetValue gets a key selector that applies TrimOrNull to each
				// entry's klic, and a null typku returns before the list is touched.
				if (typku == null) return null;
				return DataProvider.CiselnikDs.TYP_KU.VETA.GetValue(typku, x => x.klic.TrimOrNull());
			}
		}
		
		/// <summary />
		[XmlElement(ElementName = "typku_ValueSet")]
		[Field(
			Optional = false, 
			MaxOccurs = int.MaxValue, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:typku_ValueSet")]
		[XmlIgnore]
		[DataMember(Name = "typku_ValueSet")]
		[Schema.NotMapped]
		public BindingList<typ_kuVetaType> typku_ValueSet {
			// Reads the same DataProvider property path that typku_RefResolver searches, on every
			// access.
			get { return DataProvider.CiselnikDs.TYP_KU.VETA; }
		}
		
		/// <summary />
		[XmlElement(ElementName = "__Parent")]
		[Field(
			Required = true, 
			Optional = false, 
			NodeUri = @"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_aType:__Parent")]
		[XmlIgnore]
		[DataMember(Name = "__Parent")]
		[Schema.NotMapped]
		public Object __Parent {
			// Plain storage with no notification; the setters of the containing object assign it.
			get { return __privateParent; }
			set { __privateParent = value; }
		}
		
		/// <summary>
		/// Copies the current instance into the given destination.
		/// </summary>
		public ku_aType CopyTo(ku_aType dest, MappingContext ctx) {
			// DestInstances acts as a visited set: when dest was already added during this copy,
			// it is returned untouched, so cycles and objects reached twice are not copied again.
			if (!ctx.DestInstances.Add(dest)) return dest;
			// Attributes are copied first, through the setters, so dest raises its own
			// notification for each value that changes.
			CopyToAtomic(dest);
			// Each child is copied into the instance that ctx.GetInstance supplies for that
			// source, then assigned through dest's setter, which links it to dest. A null source
			// child clears the destination one.
			if (this.dat_akc != null) dest.dat_akc = this.dat_akc.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(this.dat_akc), ctx);
			else dest.dat_akc = null;
			if (this.akc_pracoviste != null) dest.akc_pracoviste = this.akc_pracoviste.CopyTo(ctx.GetInstance<pracovisteType>(this.akc_pracoviste), ctx);
			else dest.akc_pracoviste = null;
			if (this.akc_pracovnik != null) dest.akc_pracovnik = this.akc_pracovnik.CopyTo(ctx.GetInstance<pracovnikType>(this.akc_pracovnik), ctx);
			else dest.akc_pracovnik = null;
			if (this.text != null) dest.text = this.text.CopyTo(ctx.GetInstance<textType>(this.text), ctx);
			else dest.text = null;
			// Unlike the single children, a null or empty source list leaves dest's list as it
			// was; for Clone, that is the empty list from the default constructor.
			if (this.ku_ao_lab != null && this.ku_ao_lab.Any()) dest.ku_ao_lab = LinqUtil.ToBindingList(this.ku_ao_lab.Select(o => o.CopyTo(ctx.GetInstance<ku_ao_labType>(o), ctx)));
			if (this.kuaAny != null) dest.kuaAny = this.kuaAny.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(this.kuaAny), ctx);
			else dest.kuaAny = null;
			// Called after all members are set, so the context sees a complete copy.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// Creates a deep copy of the current instance.
		/// </summary>
		public object Clone() {
			// Uses the default constructor, so dest briefly holds default dat_akc and
			// akc_pracoviste instances, which CopyTo then replaces or sets to null. Block,
			// AccessControl and __Parent are not part of the copy.
			return CopyTo(new ku_aType(), new MappingContext());
		}
		
		/// <summary>
		/// Copies the attribute values into the given destination.
		/// </summary>
		public ku_aType CopyToAtomic(ku_aType dest) {
			// Copies only the nine string attributes and no child objects; strings are immutable,
			// so sharing them is the same as copying them.
			dest.typku = this.typku;
			dest.typkuspeclok = this.typkuspeclok;
			dest.fazespec = this.fazespec;
			dest.idku = this.idku;
			dest.idsub = this.idsub;
			dest.idkulok = this.idkulok;
			dest.stavakcept = this.stavakcept;
			dest.chyba_ao = this.chyba_ao;
			dest.chyba_az = this.chyba_az;
			return dest;
		}
		
		/// <summary />
		public override string ToString() {
			// Elements first, then attributes. Null members become empty strings by concatenation
			// and are dropped before joining.
			var parts = new string[] {
				"" + this.dat_akc,
				"" + this.akc_pracoviste,
				"" + this.akc_pracovnik,
				"" + this.text,
				this.ku_ao_lab == null ? "" : LinqUtil.Join(this.ku_ao_lab.Select(o => "" + o), ", "),
				"" + this.kuaAny,
				this.typku ?? "",
				this.typkuspeclok ?? "",
				this.fazespec ?? "",
				this.idku ?? "",
				this.idsub ?? "",
				this.idkulok ?? "",
				this.stavakcept ?? "",
				this.chyba_ao ?? "",
				this.chyba_az ?? ""
			};
			// For a ku_aType(false) instance with only typku "X" and fazespec "AO" set, the result
			// is "X, AO".
			return LinqUtil.Join(parts.Where(o => o != ""), ", ");
		}
		
		/// <summary>
		/// Builds a display tree of the current instance.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
			// A missing context or node is created here, so a top-level call needs no arguments.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n = new Node { Name = "ku_aType" };
			Node existing;
			// An instance already mapped in ctx is not expanded again; its existing children are
			// attached to _n instead, which keeps shared or cyclic references from recursing
			// without end.
			if (ctx.TryGetNode(this, out existing)) {
				_n.AddChildrenFromTypeNode(existing);
				return _n;
			}
			// Registered before any child is built, so a child that leads back to this instance
			// takes the branch above.
			ctx.AddNode(this, _n);
			// typku and idku are always added, with an empty Value when null, because both are
			// required. The other attributes appear only when set, even fazespec and stavakcept,
			// whose nodes carry MinOccurs 1.
			_n.Add(new Node { Name = "typku", Label = "typ klinické události", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUN.htm", Description = "podrobnější informace a pokyny jsou v blocích ku_o a ku_z", Value = this.typku ?? "", ValueObj = this.typku, MinOccurs = 1, MaxOccurs = 1 });
			if (this.typkuspeclok != null) _n.Add(new Node { Name = "typkuspeclok", Label = "specifikace k typu k.u. lokální", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUN.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#typkuspeclok_pok\">typkuspeclok - pokyny</a>", Value = this.typkuspeclok, ValueObj = this.typkuspeclok, MinOccurs = 0, MaxOccurs = 1 });
			if (this.fazespec != null) _n.Add(new Node { Name = "fazespec", Label = "specifikace fáze", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUN.htm", Value = this.fazespec, ValueObj = this.fazespec, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "idku", Label = "ID klinické události Unikátní neměnné ID, napříč informačními systémy, trvale svázané s konkrétní KU!", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUN.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#idku_pok\">idku - pokyny</a>", Value = this.idku ?? "", ValueObj = this.idku, MinOccurs = 1, MaxOccurs = 1 });
			if (this.idsub != null) _n.Add(new Node { Name = "idsub", Label = "ID dílčího úkolu", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUN.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#idsub_pok\">idsub - pokyny</a>", Value = this.idsub, ValueObj = this.idsub, MinOccurs = 0, MaxOccurs = 1 });
			if (this.idkulok != null) _n.Add(new Node { Name = "idkulok", Label = "ID klinické události lokální", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUN.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#idkulok_pok\">idkulok - pokyny</a>", Value = this.idkulok, ValueObj = this.idkulok, MinOccurs = 0, MaxOccurs = 1 });
			if (this.stavakcept != null) _n.Add(new Node { Name = "stavakcept", Label = "stav akceptace", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUN.htm", Description = "pokyny: bližší vysvětlení možných hodnot - viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#stavakcept_pok\">stavakcept - pokyny</a>", Value = this.stavakcept, ValueObj = this.stavakcept, MinOccurs = 1, MaxOccurs = 1 });
			if (this.chyba_ao != null) _n.Add(new Node { Name = "chyba_ao", Label = "chybová hláška k objednávce", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUN.htm", Description = "pokyny: formalizované sdělení chybové hlášky k vybraným chybovým stavům v zaslaných objednávkách", Value = this.chyba_ao, ValueObj = this.chyba_ao, MinOccurs = 0, MaxOccurs = 1 });
			if (this.chyba_az != null) _n.Add(new Node { Name = "chyba_az", Label = "chybová hláška ke zprávě", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAUN.htm", Description = "pokyny: formalizované sdělení chybové hlášky k vybraným chybovým stavům při přebírání zasílaných zpráv", Value = this.chyba_az, ValueObj = this.chyba_az, MinOccurs = 0, MaxOccurs = 1 });
			// Each present child element builds its subtree into a prepared node that carries
			// label, description and occurrence limits. The shared ctx makes the repeat check span
			// the whole tree.
			if (this.dat_akc != null) _n.Add(((ITree)this.dat_akc).ToNode(new Node { Name = "dat_akc", Label = "datum a čas sdělení o stavu akceptace", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", Description = "pokyny: prakticky se zadává datum a čas vytvoření bloku ku_a; viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSACW.htm\">dat_xx</a>", ValueObj = this.dat_akc, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (this.akc_pracoviste != null) _n.Add(((ITree)this.akc_pracoviste).ToNode(new Node { Name = "akc_pracoviste", Label = "akceptující pracoviště (váže se k celé příslušné k. u.)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVA.htm", Description = "poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVA.htm\">pracoviste</a> 2. pro SR může být připraven blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVB.htm\">pracoviste_sk</a>", ValueObj = this.akc_pracoviste, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (this.akc_pracovnik != null) _n.Add(((ITree)this.akc_pracovnik).ToNode(new Node { Name = "akc_pracovnik", Label = "akceptující pracovník (váže se k celé příslušné k. u.)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAVC.htm", Description = "poznámky: 1. blok <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAVC.htm\">pracovnik</a> 2. pracovník, odborník, lékař...", ValueObj = this.akc_pracovnik, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (this.text != null) _n.Add(((ITree)this.text).ToNode(new Node { Name = "text", Label = "fakultativní text sdělení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACS.htm", Description = "pokyny: zadává se volným textem; současně lze zaslat chybovou hlášku chyba_ao, nebo chyba_az", ValueObj = this.text, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (this.ku_ao_lab != null) {
				var index = 0;
				// Only items that implement ITree are shown, and index counts only those, so it
				// equals the list position only when every item does.
				foreach (var item in this.ku_ao_lab.OfType<ITree>()) {
					_n.Add(item.ToNode(new Node { Name = "ku_ao_lab", Label = "hlášení o přijetí lab. vzorku a požadavků na vyšetření", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAXP.htm", Description = "poznámka: může se opakovat dle počtu zaslaných lab. vzorků; uvádí se jen pro k.u. typu „LAB“ - viz <a href=\"https://www.dastacr.cz/dasta/hypertext/MZAUN.htm#ku_ao_lab_pok\">ku_ao_lab - pokyny</a>", ValueObj = item, Index = index, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
					index++;
				}
			}
			if (this.kuaAny != null) _n.Add(((ITree)this.kuaAny).ToNode(new Node { Name = "kuaAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = this.kuaAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			// The fazespec and stavakcept descriptions are always shown, with an empty Value when
			// the code is missing or unknown. The chyba_ao and chyba_az ones appear only when a
			// description exists.
			_n.Add(new Node { Name = "fazespec_RefResolver", Label = "fazespec_RefResolver", Value = fazespec_RefResolver ?? "", ValueObj = fazespec_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "stavakcept_RefResolver", Label = "stavakcept_RefResolver", Value = stavakcept_RefResolver ?? "", ValueObj = stavakcept_RefResolver, MinOccurs = 1, MaxOccurs = 1 });
			if (chyba_ao_RefResolver != null) _n.Add(new Node { Name = "chyba_ao_RefResolver", Label = "chyba_ao_RefResolver", Value = chyba_ao_RefResolver, ValueObj = chyba_ao_RefResolver, MinOccurs = 0, MaxOccurs = 1 });
			if (chyba_az_RefResolver != null) _n.Add(new Node { Name = "chyba_az_RefResolver", Label = "chyba_az_RefResolver", Value = chyba_az_RefResolver, ValueObj = chyba_az_RefResolver, MinOccurs = 0, MaxOccurs = 1 });
			// The resolver is read once into a local because each read performs a lookup; the
			// subtree is added only when an entry was found.
			var typkuRef = typku_RefResolver;
			if (typkuRef != null) _n.Add(((ITree)typkuRef).ToNode(new Node { Name = "typku_RefResolver", Label = "typku_RefResolver", ValueObj = typkuRef, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			// The root node points back at this instance, just as each child node receives its
			// object through ValueObj.
			_n.ValueObj = this;
			return _n;
		}
	}
}
