/*
 * Holds one code list record as XML attributes plus a required list of VETA child items, and moves
 * it between XML, validation results, change actions and a node tree. Deserialize reads the
 * attributes first, then the VETA children, and tells the reader when parsing of this object
 * starts and ends; Serialize writes the same attributes and children back. Validate runs one check
 * per property against required and length rules and reports violations into a shared context.
 * GetActions diffs two instances into actions that ProcessDocumentAction replays on another copy,
 * and both match VETA items by the same composite key. Property setters raise change notifications
 * and keep each VETA item's __Parent pointing at its owner.
 */
namespace Dasta4.Uzis {
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using obvaRel.Xsd; // Validate, ValidationContext
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd.AtomicTypes; // Date, Int
using obvaRel.Util; // XmlUtil
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System;
using obvaRel.Xsd.https___ezprava_net_xsd; // DocumentAction... všechny třídy ze stejného xsd jako případný "root" dokumentu XmlDocumentAttribute
using obvaRel.Util; // LinqUtil
using System.Xml.Serialization;

[DataContract(Name = "_ciselnikZkratkaType", Namespace = "")]
[Field(NodeUri = "_ciselnikZkratkaType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
public class _ciselnikZkratkaType : INativeSerializable, IValidatable, IVersioned<_ciselnikZkratkaType>, IProcessActions, ITree, INotifyPropertyChanged {
	/// <summary>
	/// The parameterless constructor always starts with an empty VETA list, so a freshly created or
	/// deserialized object has a non-null VETA. InitDefaults runs last, so an override already sees
	/// that list.
	/// </summary>
	public _ciselnikZkratkaType () {
		VETA = new BindingList<ciselnikZkratkaVetaType>();
		
		// Pokud je nutné volat virtuální metody, provádějící inicializaci
		// (aby se daly přepsat v domain layer) - viz https://stackoverflow.com/q/119506/841368
		InitDefaults();
	}
	
	/// <summary>
	/// Passing false leaves VETA null and skips InitDefaults. GetActions uses this form as the
	/// blank baseline when it compares an object against nothing.
	/// </summary>
	public _ciselnikZkratkaType (bool initDefaults) {
		if (initDefaults) InitDefaults();
	}
	
	/// Metoda, v které třídy, které si chtějí nastavit defaultní hodnoty, přepíší.
	public virtual void InitDefaults() {
	}
	
	// Vzor pro INotifyPropertyChanged; viz http://msdn.microsoft.com/en-us/library/system.componentmodel.inotifypropertychanged.aspx.
	// Nesledujeme změny thread-safe, protože nepředpokládám, že bysme mohli změnit data ve více threadech a pak najednou poslali do klienta
	// více notifikací (které bysme museli dost složitě udržovat jako pending).
	public event PropertyChangedEventHandler PropertyChanged;
	/// <summary>
	/// Exceptions thrown by handlers are written to the trace and swallowed, so one failing
	/// subscriber cannot stop NotifyListener from running. CallerMemberName fills in the calling
	/// property's name, e.g. "nazev" when called from the nazev setter.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName]String propertyName = "") {
		try {if (PropertyChanged!=null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));}
		catch (Exception ex) {System.Diagnostics.Trace.WriteLine(ex.ToString());}
		
		// Runs even when PropertyChanged has no subscribers.
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}
	
	// ----------------------------------------------------
	// Serializace INativeSerializable                    |
	// ----------------------------------------------------
	
	public virtual void Serialize(System.Xml.XmlWriter xw) {
		// All attributes are written before any VETA element because an XmlWriter accepts
		// attributes only while the start tag is still open. Date and Time values go through
		// XmlConvertAtomic to get their XML text form.
		xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
		xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
		xw.WriteAttribute(ver_nclp, "ver_nclp", "");
		xw.WriteAttribute(ver_ds, "ver_ds", "");
		xw.WriteAttribute(uzivatel, "uzivatel", "");
		xw.WriteAttribute(cis_klic, "cis_klic", "");
		xw.WriteAttribute(uzis_verze, "uzis_verze", "");
		xw.WriteAttribute(zkratka, "zkratka", "");
		xw.WriteAttribute(XmlConvertAtomic.ToString(u_plati_od), "u_plati_od", "");
		xw.WriteAttribute(nazev, "nazev", "");
		xw.WriteAttribute(popis, "popis", "");
		xw.WriteAttribute(popis_eng, "popis_eng", "");
		xw.WriteAttribute(spravce, "spravce", "");
		
		// Each VETA item becomes its own VETA element, in list order; a null list writes no
		// children.
		if (VETA!=null) foreach (var o in VETA) {xw.WriteSerializableElement(o, "VETA", "");}
	}
	
	/// <summary>
	/// Wraps the attributes and children in an element named after the type, in no namespace.
	/// </summary>
	public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
		xw.WriteStartElement("_ciselnikZkratkaType", ""); // pokud bychom chtěli root element, museli bychom předat attribut XmlDocument.
		this.Serialize(xw);
		xw.WriteEndElement();
	}
	
	// ----------------------------------------------------
	// Deserializace INativeSerializable                  |
	// ----------------------------------------------------
	
	// Note: pokud se metoda jmenuje Deserialize - pak typecast v ifu nedovolí volání tohoto.
	public static _ciselnikZkratkaType Deserialize(XmlReaderEx xr) {
		// Creating through the parameterless constructor gives an empty VETA list, which stays in
		// place when the element has no content.
		var o = new _ciselnikZkratkaType();
		
		// Each attribute is read only when present, so a missing one leaves its property null. Try
		// receives the schema line number as its last argument; these are the same numbers the
		// Validate methods put into XsdLineNr.
		if (xr.MoveToAttribute("dat_gen", ""))      xr.Try(() => {o.dat_gen = Date.Parse(xr.ReadContentAsString());}, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 123);
		if (xr.MoveToAttribute("cas_gen", ""))      xr.Try(() => {o.cas_gen = Time.Parse(xr.ReadContentAsString());}, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 124);
		if (xr.MoveToAttribute("ver_nclp", ""))     xr.Try(() => {o.ver_nclp = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 125);
		if (xr.MoveToAttribute("ver_ds", ""))       xr.Try(() => {o.ver_ds = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 126);
		if (xr.MoveToAttribute("uzivatel", ""))     xr.Try(() => {o.uzivatel = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 127);
		if (xr.MoveToAttribute("cis_klic", ""))     xr.Try(() => {o.cis_klic = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 128);
		if (xr.MoveToAttribute("uzis_verze", ""))   xr.Try(() => {o.uzis_verze = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 129);
		if (xr.MoveToAttribute("zkratka", ""))      xr.Try(() => {o.zkratka = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 134);
		if (xr.MoveToAttribute("u_plati_od", ""))   xr.Try(() => {o.u_plati_od = Date.Parse(xr.ReadContentAsString());}, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 139);
		if (xr.MoveToAttribute("nazev", ""))        xr.Try(() => {o.nazev = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 144);
		if (xr.MoveToAttribute("popis", ""))        xr.Try(() => {o.popis = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 149);
		if (xr.MoveToAttribute("popis_eng", ""))    xr.Try(() => {o.popis_eng = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 154);
		if (xr.MoveToAttribute("spravce", ""))      xr.Try(() => {o.spravce = xr.ReadContentAsString();}, @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 159);
		// Moves back from the last visited attribute to the element node, which IsEmptyElement and
		// Depth below need.
		xr.MoveToElement();
		
		// Note: for empty object delegate is not called, but object is valid.
		if (!xr.IsEmptyElement) {
			// Depth of this element's start tag. Its end tag sits at the same depth, and the skip
			// loop below uses that to stop.
			var startDepth = xr.Depth;
			// Registers the object with the reader before its children are read, so the object
			// tree already exists if anything is requested during deserialization.
			xr.ObjectParsingStart(o); // For a case when any request is done during deserialization, tree is constructed.
			
			xr.Read(); // Move from starting element to the next one
			{
				var VETA = new BindingList<ciselnikZkratkaVetaType>();
				// VETA children must come first and consecutively. The loop stops at the first
				// node that is not a VETA element in no namespace, so a VETA placed after some
				// other element is skipped along with the rest.
				while (ciselnikZkratkaVetaType.CanDeserialize(xr, "VETA", "")) {
					VETA.Add(ciselnikZkratkaVetaType.Deserialize(xr));
				}
				// Assigning through the property sets each item's __Parent and hooks the list's
				// change handler.
				o.VETA = VETA;
			}
			
			// Anything left before this element's end tag is read past until the reader is back at
			// startDepth, which is the end tag itself.
			if (xr.NodeType != XmlNodeType.EndElement) {
				while (xr.Read()) if (xr.Depth==startDepth) break; // Skip redundant XML.
			}
		}
		else xr.ObjectParsingStart(o); // For a case when any request is done during deserialization, tree is constructed.
		// Moves past the end tag, or past the empty element, so the caller's reader sits on the
		// next node. On both branches ObjectParsingStart has run before this step and
		// ObjectParsingEnd runs after it.
		xr.Read();
		xr.ObjectParsingEnd(o); // For a case when any request is done during deserialization, tree is constructed.
		
		return o;
	}
	
	/// <param name="path">           Can be full or relative path. This param is used only for error logging.</param>
	public static _ciselnikZkratkaType Deserialize(Stream   sr, string path=null) {using (var xr=XmlReaderEx.Create(sr, null, path)) {
		// Errors from the parse, plus a NotFullyParsedException when content remains after the
		// root, are collected on the reader and raised together by ThrowExceptionsIfAny. If that
		// call returns, o is returned, and it is null when the parse itself threw.
		_ciselnikZkratkaType o = null; // return object
		try                              {o = _ciselnikZkratkaType.Deserialize(xr); if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));}
		catch (Exception ex)             {xr.AddException(ex);}
		xr.ThrowExceptionsIfAny();
		return o;
	}}
	
	/// <param name="s">              XML serialized object.</param>
	public static _ciselnikZkratkaType Deserialize(string s) {return _ciselnikZkratkaType.Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));}
	
	/// <param name="path">           Can be full or relative path.</param>
	public static _ciselnikZkratkaType DeserializeFromFile(string path) {using (var fs=File.OpenRead(path)) {return _ciselnikZkratkaType.Deserialize(fs);}}
	
	/// <param name="path">           Can be full or relative path.</param>
	public async static Task<_ciselnikZkratkaType> DeserializeFromFileAsync(string path) {
		// The whole file is copied into memory asynchronously and only then parsed, because the
		// parser reads its stream synchronously. Memory use therefore grows with the file size.
		using (var msMemory = new MemoryStream()) using (var fsDisk = File.OpenRead(path)) { // To be async on reading - otherwise stream is used synchronously.
			await fsDisk.CopyToAsync(msMemory); msMemory.Position = 0;
			return _ciselnikZkratkaType.Deserialize(msMemory);
		}
	}
	
	/// <summary>
	/// The name checks run before the node type check.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {return xr.NamespaceURI==ns && xr.LocalName==localName && xr.NodeType==XmlNodeType.Element;} // Element is last condition for speed.
	
	// ----------------------------------------------------
	// Validate                                           |
	// ----------------------------------------------------
	
	// Note: Přetížení nemůžu udělat, protože mi default parametry defaultují na stejnou hodnotu (znamenalo by to v kompilátoru ambiguous call).
	public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, int? index=0) {
		// calledFromDerived lets a derived class call this method without the before and after
		// hooks on the context running twice.
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		
		if (anonymous) {
			// Anonymous use numbers this element through a counter on the context, written 1-based
			// in the path. With path "doc" and the counter returning 0, the path becomes
			// "doc/ciselnikZkratka[1]", and the next call gives "[2]". A null index leaves out the
			// brackets.
			index = ctx.GetCountOfElementAndIncrement("ciselnikZkratka"); path = (path==null?"":path+"/") + "ciselnikZkratka" + (index==null ? "" : "[" + (index+1).ToString() + "]");
		}
		
		// Validate all properties:
		ValidateVETA(     ctx, path);
		ValidateDat_gen(  ctx, path);
		ValidateCas_gen(  ctx, path);
		ValidateVer_nclp( ctx, path);
		ValidateVer_ds(   ctx, path);
		ValidateUzivatel( ctx, path);
		ValidateCis_klic( ctx, path);
		ValidateUzis_verze( ctx, path);
		ValidateZkratka(  ctx, path);
		ValidateU_plati_od( ctx, path);
		ValidateNazev(    ctx, path);
		ValidatePopis(    ctx, path);
		ValidatePopis_eng( ctx, path);
		ValidateSpravce(  ctx, path);
		
		
		// Runs last, after every property check has added its violations, with the same path.
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
	}
	
	/// <summary>
	/// A null or empty VETA is reported as Required, since at least one item is needed. Otherwise
	/// each item is validated with anonymous false, so it uses the path built here rather than its
	/// own counter. For example, the third item under "doc/ciselnikZkratka[1]" gets
	/// "doc/ciselnikZkratka[1]/VETA[3]" and index 2.
	/// </summary>
	public void ValidateVETA(ValidationContext ctx, string path=null) {
		if (VETA!=null && VETA.Count()>0) {
			var i=0; foreach (var o in VETA) {
				o.Validate(ctx, (path==null?"":path+"/") + "VETA" + "[" + (i+1).ToString() + "]", false, false, index: i);
				i++;
			}
		}
		else ctx.AddViolation(new SchemaViolation(path+"/"+"VETA", "Required")		                                                     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=1168});
	}
	
	public void ValidateDat_gen(ValidationContext ctx, string path=null) {
		if (dat_gen!=null) {
			// No validation (Date always has valid format).
		}
		else ctx.AddViolation(new SchemaViolation(path+"[@"+"dat_gen"+"]", "Required")		                                                     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=123});
	}
	
	public void ValidateCas_gen(ValidationContext ctx, string path=null) {
		if (cas_gen!=null) {
			// No validation (Time always has valid format).
		}
		else ctx.AddViolation(new SchemaViolation(path+"[@"+"cas_gen"+"]", "Required")		                                                     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=124});
	}
	
	/// <summary>
	/// Required strings report Required when null. An empty string passes the null check but fails
	/// MinLength (length 0 &lt; 1), and a 9-character value such as "123456789" fails MaxLength 8.
	/// Each violation carries the limit, the actual length and the value.
	/// </summary>
	public void ValidateVer_nclp(ValidationContext ctx, string path=null) {
		if (ver_nclp!=null) {
			if (ver_nclp.Length<1)    ctx.AddViolation(new SchemaViolation(path+"[@"+"ver_nclp"+"]", "MinLength",  "1", ver_nclp.Length, ver_nclp)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=125});
			if (ver_nclp.Length>8)    ctx.AddViolation(new SchemaViolation(path+"[@"+"ver_nclp"+"]", "MaxLength",  "8", ver_nclp.Length, ver_nclp)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=125});
		}
		else ctx.AddViolation(new SchemaViolation(path+"[@"+"ver_nclp"+"]", "Required")		                                                     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=125});
	}
	
	public void ValidateVer_ds(ValidationContext ctx, string path=null) {
		if (ver_ds!=null) {
			if (ver_ds.Length<1)    ctx.AddViolation(new SchemaViolation(path+"[@"+"ver_ds"+"]", "MinLength",  "1", ver_ds.Length, ver_ds)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=126});
			if (ver_ds.Length>8)    ctx.AddViolation(new SchemaViolation(path+"[@"+"ver_ds"+"]", "MaxLength",  "8", ver_ds.Length, ver_ds)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=126});
		}
		else ctx.AddViolation(new SchemaViolation(path+"[@"+"ver_ds"+"]", "Required")		                                                     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=126});
	}
	
	/// <summary>
	/// Optional attribute, so null yields no violation, but a present value must still be 1 to 50
	/// characters.
	/// </summary>
	public void ValidateUzivatel(ValidationContext ctx, string path=null) {
		if (uzivatel!=null) {
			if (uzivatel.Length<1)    ctx.AddViolation(new SchemaViolation(path+"[@"+"uzivatel"+"]", "MinLength",  "1", uzivatel.Length, uzivatel)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=127});
			if (uzivatel.Length>50)    ctx.AddViolation(new SchemaViolation(path+"[@"+"uzivatel"+"]", "MaxLength",  "50", uzivatel.Length, uzivatel)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=127});
		}
		else ; // Not required - no validation
	}
	
	public void ValidateCis_klic(ValidationContext ctx, string path=null) {
		if (cis_klic!=null) {
			if (cis_klic.Length<1)    ctx.AddViolation(new SchemaViolation(path+"[@"+"cis_klic"+"]", "MinLength",  "1", cis_klic.Length, cis_klic)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=128});
			if (cis_klic.Length>50)    ctx.AddViolation(new SchemaViolation(path+"[@"+"cis_klic"+"]", "MaxLength",  "50", cis_klic.Length, cis_klic)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=128});
		}
		else ; // Not required - no validation
	}
	
	/// <summary>
	/// Required, 1 to 20 characters.
	/// </summary>
	public void ValidateUzis_verze(ValidationContext ctx, string path=null) {
		if (uzis_verze!=null) {
			if (uzis_verze.Length<1)    ctx.AddViolation(new SchemaViolation(path+"[@"+"uzis_verze"+"]", "MinLength",  "1", uzis_verze.Length, uzis_verze)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=129});
			if (uzis_verze.Length>20)    ctx.AddViolation(new SchemaViolation(path+"[@"+"uzis_verze"+"]", "MaxLength",  "20", uzis_verze.Length, uzis_verze)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=129});
		}
		else ctx.AddViolation(new SchemaViolation(path+"[@"+"uzis_verze"+"]", "Required")		                                                     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=129});
	}
	
	/// <summary>
	/// Optional, but a present value must be 1 to 8 characters.
	/// </summary>
	public void ValidateZkratka(ValidationContext ctx, string path=null) {
		if (zkratka!=null) {
			if (zkratka.Length<1)    ctx.AddViolation(new SchemaViolation(path+"[@"+"zkratka"+"]", "MinLength",  "1", zkratka.Length, zkratka)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=134});
			if (zkratka.Length>8)    ctx.AddViolation(new SchemaViolation(path+"[@"+"zkratka"+"]", "MaxLength",  "8", zkratka.Length, zkratka)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=134});
		}
		else ; // Not required - no validation
	}
	
	/// <summary>
	/// Required date; only null is reported.
	/// </summary>
	public void ValidateU_plati_od(ValidationContext ctx, string path=null) {
		if (u_plati_od!=null) {
			// No validation (Date always has valid format).
		}
		else ctx.AddViolation(new SchemaViolation(path+"[@"+"u_plati_od"+"]", "Required")		                                                     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=139});
	}
	
	/// <summary>
	/// Required, 1 to 50 characters.
	/// </summary>
	public void ValidateNazev(ValidationContext ctx, string path=null) {
		if (nazev!=null) {
			if (nazev.Length<1)    ctx.AddViolation(new SchemaViolation(path+"[@"+"nazev"+"]", "MinLength",  "1", nazev.Length, nazev)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=144});
			if (nazev.Length>50)    ctx.AddViolation(new SchemaViolation(path+"[@"+"nazev"+"]", "MaxLength",  "50", nazev.Length, nazev)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=144});
		}
		else ctx.AddViolation(new SchemaViolation(path+"[@"+"nazev"+"]", "Required")		                                                     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=144});
	}
	
	/// <summary>
	/// Required, 1 to 255 characters.
	/// </summary>
	public void ValidatePopis(ValidationContext ctx, string path=null) {
		if (popis!=null) {
			if (popis.Length<1)    ctx.AddViolation(new SchemaViolation(path+"[@"+"popis"+"]", "MinLength",  "1", popis.Length, popis)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=149});
			if (popis.Length>255)    ctx.AddViolation(new SchemaViolation(path+"[@"+"popis"+"]", "MaxLength",  "255", popis.Length, popis)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=149});
		}
		else ctx.AddViolation(new SchemaViolation(path+"[@"+"popis"+"]", "Required")		                                                     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=149});
	}
	
	/// <summary>
	/// Optional, but a present value must be 1 to 255 characters.
	/// </summary>
	public void ValidatePopis_eng(ValidationContext ctx, string path=null) {
		if (popis_eng!=null) {
			if (popis_eng.Length<1)    ctx.AddViolation(new SchemaViolation(path+"[@"+"popis_eng"+"]", "MinLength",  "1", popis_eng.Length, popis_eng)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=154});
			if (popis_eng.Length>255)    ctx.AddViolation(new SchemaViolation(path+"[@"+"popis_eng"+"]", "MaxLength",  "255", popis_eng.Length, popis_eng)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=154});
		}
		else ; // Not required - no validation
	}
	
	/// <summary>
	/// Required, 1 to 20 characters.
	/// </summary>
	public void ValidateSpravce(ValidationContext ctx, string path=null) {
		if (spravce!=null) {
			if (spravce.Length<1)    ctx.AddViolation(new SchemaViolation(path+"[@"+"spravce"+"]", "MinLength",  "1", spravce.Length, spravce)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=159});
			if (spravce.Length>20)    ctx.AddViolation(new SchemaViolation(path+"[@"+"spravce"+"]", "MaxLength",  "20", spravce.Length, spravce)      {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=159});
		}
		else ctx.AddViolation(new SchemaViolation(path+"[@"+"spravce"+"]", "Required")		                                                     {XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=159});
	}
	
	// ------------------------------------
	// Additional (no serializable) fields|
	// ------------------------------------
	
	/// <summary>If Block is not null, then this element is eQueue item and is converted to MessageBlock when transferred over network.</summary>
	[NotMapped, XmlIgnore]
	public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {get; set;} = null;
	/// <summary>
	/// Created on first read and kept afterwards, so the getter never returns null. There is no
	/// setter.
	/// </summary>
	[NotMapped, XmlIgnore] public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {get {return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());}} obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl = null;
	/// <summary>
	/// Lazily created in the same way as AccessControl, but as a separate instance.
	/// </summary>
	[NotMapped, XmlIgnore] public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {get {return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());}} obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev = null;
	/// <summary>
	/// Applies one action produced by GetActions on another copy. The path picks the property, and
	/// a path or action kind that is not listed is ignored without error. A null path is treated as
	/// empty, so it matches nothing.
	/// </summary>
	public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
		// Attribute paths assign through the setters, so every applied change raises a
		// notification.
		var path = action.Path ?? "";
		// VETA actions find existing items by kod, plati_od and plati_do joined with single
		// spaces. This is the same key that GetActions passes to AddObjectCollectionUpdate, so
		// changing one of these key expressions without the others breaks the matching of updates
		// and deletes.
		if      (path=="VETA"            ) {
			if      (action.ActionKind=="insert") {
				// Inserted items are appended at the end of the list, and the ListChanged handler
				// sets their __Parent.
				VETA.AddRange(UtilIVersioned.GetValues<ciselnikZkratkaVetaType>(action));
			}
			else if (action.ActionKind=="update")
				UtilIVersioned.ApplyChanges<ciselnikZkratkaVetaType>(action.ChildBlocks, VETA.GetValue(action.Key, x=>x.kod + " " + x.plati_od + " " + x.plati_do));
			else if (action.ActionKind=="delete") {
				// Remove raises ListChanged, so the listener is told about the deletion through
				// the VETA handler.
				var o = VETA.GetValue(action.Key, x=>x.kod + " " + x.plati_od + " " + x.plati_do);
				this.VETA.Remove(o);
			}
		}
		else if (path=="dat_gen"          )  {dat_gen          = action.Value._choice_0.DateValue.Value;}
		else if (path=="cas_gen"          )  {cas_gen          = action.Value._choice_0.TimeValue.Value;}
		else if (path=="ver_nclp"         )  {ver_nclp         = action.Value._choice_0.StringValue;}
		else if (path=="ver_ds"           )  {ver_ds           = action.Value._choice_0.StringValue;}
		else if (path=="uzivatel"         )  {uzivatel         = action.Value._choice_0.StringValue;}
		else if (path=="cis_klic"         )  {cis_klic         = action.Value._choice_0.StringValue;}
		else if (path=="uzis_verze"       )  {uzis_verze       = action.Value._choice_0.StringValue;}
		else if (path=="zkratka"          )  {zkratka          = action.Value._choice_0.StringValue;}
		else if (path=="u_plati_od"       )  {u_plati_od       = action.Value._choice_0.DateValue.Value;}
		else if (path=="nazev"            )  {nazev            = action.Value._choice_0.StringValue;}
		else if (path=="popis"            )  {popis            = action.Value._choice_0.StringValue;}
		else if (path=="popis_eng"        )  {popis_eng        = action.Value._choice_0.StringValue;}
		else if (path=="spravce"          )  {spravce          = action.Value._choice_0.StringValue;}
	}
	/// <summary>
	/// Non-generic entry point. newVersion must be of this type or null, otherwise the cast throws.
	/// </summary>
	public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {return GetActions(ctx, (_ciselnikZkratkaType)newVersion);}
	/// <summary>
	/// Treats this as the old state and newVersion as the new one, and returns the actions that
	/// turn the old into the new. It emits one update per changed attribute, plus whatever
	/// AddObjectCollectionUpdate produces for VETA.
	/// </summary>
	public System.Collections.Generic.List<DocumentAction> GetActions(ActionsContext ctx, _ciselnikZkratkaType newVersion) {
		var l = new System.Collections.Generic.List<DocumentAction>();
		
		var orig = this;
		// A null newVersion means this object is new. It is compared against a blank instance with
		// VETA null and no defaults, after a create action, so every non-null attribute yields an
		// update.
		if (newVersion==null) {
			orig = new _ciselnikZkratkaType(false);
			newVersion = this;
			// The create action comes first, before any update.
			l.AddCreateAction(this);
		}
		
		
		l.AddObjectCollectionUpdate(ctx, "VETA"            , orig.VETA            , newVersion.VETA            , x=>x.kod + " " + x.plati_od + " " + x.plati_do);
		// String attributes compare by value with !=, and each difference adds an update carrying
		// the old and new values. Actions come out in a fixed order: create, then VETA, then the
		// attributes in declaration order.
		if (orig.dat_gen          !=newVersion.dat_gen          ) l.AddUpdate("dat_gen"          , orig.dat_gen          , newVersion.dat_gen          );
		if (orig.cas_gen          !=newVersion.cas_gen          ) l.AddUpdate("cas_gen"          , orig.cas_gen          , newVersion.cas_gen          );
		if (orig.ver_nclp         !=newVersion.ver_nclp         ) l.AddUpdate("ver_nclp"         , orig.ver_nclp         , newVersion.ver_nclp         );
		if (orig.ver_ds           !=newVersion.ver_ds           ) l.AddUpdate("ver_ds"           , orig.ver_ds           , newVersion.ver_ds           );
		if (orig.uzivatel         !=newVersion.uzivatel         ) l.AddUpdate("uzivatel"         , orig.uzivatel         , newVersion.uzivatel         );
		if (orig.cis_klic         !=newVersion.cis_klic         ) l.AddUpdate("cis_klic"         , orig.cis_klic         , newVersion.cis_klic         );
		if (orig.uzis_verze       !=newVersion.uzis_verze       ) l.AddUpdate("uzis_verze"       , orig.uzis_verze       , newVersion.uzis_verze       );
		if (orig.zkratka          !=newVersion.zkratka          ) l.AddUpdate("zkratka"          , orig.zkratka          , newVersion.zkratka          );
		if (orig.u_plati_od       !=newVersion.u_plati_od       ) l.AddUpdate("u_plati_od"       , orig.u_plati_od       , newVersion.u_plati_od       );
		if (orig.nazev            !=newVersion.nazev            ) l.AddUpdate("nazev"            , orig.nazev            , newVersion.nazev            );
		if (orig.popis            !=newVersion.popis            ) l.AddUpdate("popis"            , orig.popis            , newVersion.popis            );
		if (orig.popis_eng        !=newVersion.popis_eng        ) l.AddUpdate("popis_eng"        , orig.popis_eng        , newVersion.popis_eng        );
		if (orig.spravce          !=newVersion.spravce          ) l.AddUpdate("spravce"          , orig.spravce          , newVersion.spravce          );
		
		return l;
	}
	
	/// <summary>
	/// Backing field of VETA; assign through the property so that parent links and the list handler
	/// are kept.
	/// </summary>
	protected System.ComponentModel.BindingList<ciselnikZkratkaVetaType> _VETA;
	[XmlElement(ElementName="VETA")]
	[obvaRel.Util.Field(Label="VETA", Optional=false, MinOccurs=1, MaxOccurs=2147483647, XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri="_ciselnikZkratkaType:VETA")]
	[DataMember(Name="VETA")]
	public System.ComponentModel.BindingList<ciselnikZkratkaVetaType> VETA {
		get {return _VETA;}
		// Nothing happens when the same list instance is assigned again. A new list gets __Parent
		// set on every current item and a ListChanged handler. That handler sets __Parent on added
		// items and forwards every list change to NotifyListener as a VETA change. The
		// PropertyChanged event itself fires only when the whole list is replaced.
		set {
			if (value!=_VETA) {
				_VETA = value;
				if (value!=null) {
					foreach (var o in value) {o.__Parent=this;}
					VETA.ListChanged += new ListChangedEventHandler((sender, e) => {
						// Only additions need __Parent set, and the null check skips null entries
						// added to the list.
						if (e.ListChangedType==ListChangedType.ItemAdded && value[e.NewIndex]!=null)
							{value[e.NewIndex].__Parent = this;}
						this.NotifyListener(new PropertyChangedEventArgs("VETA"));
					});
				}
				NotifyPropertyChanged();
			}
		}
	}
	
	protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
	[DataMember(Name="dat_gen")]
	[obvaRel.Util.Field(Label="dat_gen", Required=true, Optional=false, XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri="_ciselnikZkratkaType:dat_gen")]
	public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
		get {return _dat_gen;}
		// The setter stores the value and notifies only when it differs, so assigning an equal
		// value raises nothing. Every attribute property below follows the same pattern.
		set {if (value!=_dat_gen) {_dat_gen = value; NotifyPropertyChanged();}}} 
		
	protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
	[DataMember(Name="cas_gen")]
	[obvaRel.Util.Field(Label="cas_gen", Required=true, Optional=false, XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri="_ciselnikZkratkaType:cas_gen")]
	public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
		get {return _cas_gen;}
		set {if (value!=_cas_gen) {_cas_gen = value; NotifyPropertyChanged();}}} 
	protected string _ver_nclp;
	[DataMember(Name="ver_nclp")]
	[obvaRel.Util.Field(Label="ver_nclp", Required=true, Optional=false, MinLength=1, MaxLength=8, XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri="_ciselnikZkratkaType:ver_nclp")]
	[System.ComponentModel.DataAnnotations.MaxLength(8)]  [XmlAttribute(AttributeName="ver_nclp")]
	public string ver_nclp {
		get {return _ver_nclp;}
		set {if (value!=_ver_nclp) {_ver_nclp = value; NotifyPropertyChanged();}}} 
	protected string _ver_ds;
	[DataMember(Name="ver_ds")]
	[obvaRel.Util.Field(Label="ver_ds", Required=true, Optional=false, MinLength=1, MaxLength=8, XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri="_ciselnikZkratkaType:ver_ds")]
	[System.ComponentModel.DataAnnotations.MaxLength(8)]  [XmlAttribute(AttributeName="ver_ds")]
	public string ver_ds {
		get {return _ver_ds;}
		set {if (value!=_ver_ds) {_ver_ds = value; NotifyPropertyChanged();}}} 
	protected string _uzivatel;
	[DataMember(Name="uzivatel")]
	[obvaRel.Util.Field(Label="uzivatel", Optional=true, MinLength=1, MaxLength=50, XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri="_ciselnikZkratkaType:uzivatel")]
	[System.ComponentModel.DataAnnotations.MaxLength(50)]  [XmlAttribute(AttributeName="uzivatel")]
	public string uzivatel {
		get {return _uzivatel;}
		set {if (value!=_uzivatel) {_uzivatel = value; NotifyPropertyChanged();}}} 
	protected string _cis_klic;
	[DataMember(Name="cis_klic")]
	[obvaRel.Util.Field(Label="cis_klic", Optional=true, MinLength=1, MaxLength=50, XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri="_ciselnikZkratkaType:cis_klic")]
	[System.ComponentModel.DataAnnotations.MaxLength(50)]  [XmlAttribute(AttributeName="cis_klic")]
	public string cis_klic {
		get {return _cis_klic;}
		set {if (value!=_cis_klic) {_cis_klic = value; NotifyPropertyChanged();}}} 
	protected string _uzis_verze;
	[DataMember(Name="uzis_verze")]
	[obvaRel.Util.Field(Label="uzis_verze", Description="rokcilovectvrtleti 201520", Required=true, Optional=false, MinLength=1, MaxLength=20, XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri="_ciselnikZkratkaType:uzis_verze")]
	[System.ComponentModel.DataAnnotations.MaxLength(20)]  [XmlAttribute(AttributeName="uzis_verze")]
	public string uzis_verze {
		get {return _uzis_verze;}
		set {if (value!=_uzis_verze) {_uzis_verze = value; NotifyPropertyChanged();}}} 
	protected string _zkratka;
	[DataMember(Name="zkratka")]
	[obvaRel.Util.Field(Label="zkratka", Description="Původní název číselníku do 8 znaků", Optional=true, MinLength=1, MaxLength=8, XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri="_ciselnikZkratkaType:zkratka")]
	[System.ComponentModel.DataAnnotations.MaxLength(8)]  [XmlAttribute(AttributeName="zkratka")]
	public string zkratka {
		get {return _zkratka;}
		set {if (value!=_zkratka) {_zkratka = value; NotifyPropertyChanged();}}} 
		
	protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _u_plati_od;
	[DataMember(Name="u_plati_od")]
	[obvaRel.Util.Field(Label="u_plati_od", Description="první den čtvrtletí", Required=true, Optional=false, XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri="_ciselnikZkratkaType:u_plati_od")]
	public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> u_plati_od {
		get {return _u_plati_od;}
		set {if (value!=_u_plati_od) {_u_plati_od = value; NotifyPropertyChanged();}}} 
	protected string _nazev;
	[DataMember(Name="nazev")]
	[obvaRel.Util.Field(Label="nazev", Description="Název číselníku v JTP", Required=true, Optional=false, MinLength=1, MaxLength=50, XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri="_ciselnikZkratkaType:nazev")]
	[System.ComponentModel.DataAnnotations.MaxLength(50)]  [XmlAttribute(AttributeName="nazev")]
	public string nazev {
		get {return _nazev;}
		set {if (value!=_nazev) {_nazev = value; NotifyPropertyChanged();}}} 
	protected string _popis;
	[DataMember(Name="popis")]
	[obvaRel.Util.Field(Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", Required=true, Optional=false, MinLength=1, MaxLength=255, XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri="_ciselnikZkratkaType:popis")]
	[System.ComponentModel.DataAnnotations.MaxLength(255)]  [XmlAttribute(AttributeName="popis")]
	public string popis {
		get {return _popis;}
		set {if (value!=_popis) {_popis = value; NotifyPropertyChanged();}}} 
	protected string _popis_eng;
	[DataMember(Name="popis_eng")]
	[obvaRel.Util.Field(Label="popis_eng", Description="Volitelně popis v angličtině", Optional=true, MinLength=1, MaxLength=255, XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri="_ciselnikZkratkaType:popis_eng")]
	[System.ComponentModel.DataAnnotations.MaxLength(255)]  [XmlAttribute(AttributeName="popis_eng")]
	public string popis_eng {
		get {return _popis_eng;}
		set {if (value!=_popis_eng) {_popis_eng = value; NotifyPropertyChanged();}}} 
	protected string _spravce;
	[DataMember(Name="spravce")]
	[obvaRel.Util.Field(Label="spravce", Required=true, Optional=false, MinLength=1, MaxLength=20, XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", NodeUri="_ciselnikZkratkaType:spravce")]
	[System.ComponentModel.DataAnnotations.MaxLength(20)]  [XmlAttribute(AttributeName="spravce")]
	public string spravce {
		get {return _spravce;}
		set {if (value!=_spravce) {_spravce = value; NotifyPropertyChanged();}}}
	
	/// <summary>
	/// Owner reference, excluded from XmlSerializer output by XmlIgnore. Each VETA item's own
	/// __Parent is set to this object by the VETA property.
	/// </summary>
	[NotMapped][XmlIgnore][XmlElement(ElementName="__Parent")]
	[Field(Required=true, Optional=false, NodeUri="_ciselnikZkratkaType:__Parent")]
	[DataMember(Name="__Parent")]
	public object __Parent {get; set;}
	
	
	/// <summary>
	/// Joins the list items and all attribute values with ", " and drops the empty parts. Null
	/// strings and null dates become "", so with only nazev "A" and spravce "B" set and VETA null,
	/// the result is "A, B".
	/// </summary>
	public override string ToString() {
		var kt = new []{
			VETA            ==null?"":LinqUtil.Join(VETA            .Select(o=>"" + o                 ), ", "), dat_gen          .ToString()         , cas_gen          .ToString()         , ver_nclp         ?? ""               , ver_ds           ?? ""               , uzivatel         ?? ""               , cis_klic         ?? ""               , uzis_verze       ?? ""               , zkratka          ?? ""               , u_plati_od       .ToString()         , nazev            ?? ""               , popis            ?? ""               , popis_eng        ?? ""               , spravce          ?? ""               
		};
		return LinqUtil.Join(kt.Where(o=>o!=""), ", ");
	}
	
	/// <summary>Converts object graph to Node graph.</summary>
	public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null) {
		// The mapping context records which objects already have a node.
		if (ctx==null) ctx = new obvaRel.Util.MappingContextBase();
		// A caller may pass a prepared node, as this method does for each VETA item. Otherwise a
		// node named after the type is created.
		if (_n==null) _n = new obvaRel.Xsd.Node() { Name="_ciselnikZkratkaType"};
		Node n;
		// An object that is met again, through a shared reference or a cycle, is not expanded a
		// second time. Instead, the existing node's children are copied into _n, which stops
		// endless recursion.
		if (ctx.TryGetNode(this, out n)) {_n.AddChildrenFromTypeNode(n); return _n;}
		else ctx.AddNode(this, _n);
		// Required attributes always get a node, with "" as text when null. Optional ones
		// (MinOccurs 0) get a node only when they are set.
		_n.Add( new Node { Name="dat_gen", Label="dat_gen", Value=dat_gen.ToString(),   ValueObj=dat_gen,    MinOccurs=1, MaxOccurs=1});
		_n.Add( new Node { Name="cas_gen", Label="cas_gen", Value=cas_gen.ToString(),   ValueObj=cas_gen,    MinOccurs=1, MaxOccurs=1});
		_n.Add( new Node { Name="ver_nclp", Label="ver_nclp", Value=ver_nclp ?? "",   ValueObj=ver_nclp,    MinOccurs=1, MaxOccurs=1});
		_n.Add( new Node { Name="ver_ds", Label="ver_ds", Value=ver_ds ?? "",   ValueObj=ver_ds,    MinOccurs=1, MaxOccurs=1});
		if (uzivatel       !=null) _n.Add( new Node { Name="uzivatel", Label="uzivatel", Value=uzivatel ?? "",   ValueObj=uzivatel,    MinOccurs=0, MaxOccurs=1});
		if (cis_klic       !=null) _n.Add( new Node { Name="cis_klic", Label="cis_klic", Value=cis_klic ?? "",   ValueObj=cis_klic,    MinOccurs=0, MaxOccurs=1});
		_n.Add( new Node { Name="uzis_verze", Label="uzis_verze", Description="rokcilovectvrtleti 201520", Value=uzis_verze ?? "",   ValueObj=uzis_verze,    MinOccurs=1, MaxOccurs=1});
		if (zkratka        !=null) _n.Add( new Node { Name="zkratka", Label="zkratka", Description="Původní název číselníku do 8 znaků", Value=zkratka ?? "",   ValueObj=zkratka,    MinOccurs=0, MaxOccurs=1});
		_n.Add( new Node { Name="u_plati_od", Label="u_plati_od", Description="první den čtvrtletí", Value=u_plati_od.ToString(),   ValueObj=u_plati_od,    MinOccurs=1, MaxOccurs=1});
		_n.Add( new Node { Name="nazev", Label="nazev", Description="Název číselníku v JTP", Value=nazev ?? "",   ValueObj=nazev,    MinOccurs=1, MaxOccurs=1});
		_n.Add( new Node { Name="popis", Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value=popis ?? "",   ValueObj=popis,    MinOccurs=1, MaxOccurs=1});
		if (popis_eng      !=null) _n.Add( new Node { Name="popis_eng", Label="popis_eng", Description="Volitelně popis v angličtině", Value=popis_eng ?? "",   ValueObj=popis_eng,    MinOccurs=0, MaxOccurs=1});
		_n.Add( new Node { Name="spravce", Label="spravce", Value=spravce ?? "",   ValueObj=spravce,    MinOccurs=1, MaxOccurs=1});
		// VETA children are added after all the attributes, each with its 0-based Index. Items
		// that do not implement ITree are skipped and do not advance the index.
		if (VETA!=null) {var i=0; foreach (var o in VETA.OfType<ITree>()) {_n.Add( o.ToNode( new Node { Name="VETA", Label="VETA", ValueObj=o, Index=i, MinOccurs=1, MaxOccurs=2147483647}, ctx)); i++;}}
		// ValueObj links the finished node back to this object.
		_n.ValueObj=this; return _n;
	}
}
}
