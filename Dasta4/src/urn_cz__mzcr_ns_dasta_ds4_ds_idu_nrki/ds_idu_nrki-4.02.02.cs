/*
 * Holds one XML element type of the ds_idu_nrki namespace as a flat record of fifteen optional
 * attribute values: twelve BigInteger values, one string, one Date and one decimal. The element
 * may not have any child content. Deserialize reads the attributes from an XmlReaderEx and reports
 * unknown attributes or child nodes to the reader instead of throwing. Serialize writes the values
 * back as attributes, and Validate checks the values that are set against their schema facets and
 * reports each breach to a ValidationContext. The property setters raise change notifications only
 * on a real change. GetActions turns the difference between two instances into update actions,
 * ProcessDocumentAction applies one such action by its path, and CopyTo and Clone copy the scalar
 * values.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki
{
#region TYPE GENERATED FROM ttvipoopType: Typ parametru dopleru

/// <summary>
/// The DataContract name and namespace match the element name and namespace that SerializeAsElement
/// writes, so both forms refer to the same element.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(
 Name ="ttvipoopType", Namespace ="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki"), 
 obvaRel.Util.Field(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_idu_nrki-4.02.02.xsd")]public class ttvipoopType:
obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<ttvipoopType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
{

#region OVERRIDE
#endregion OVERRIDE

#region CONSTRUCTORS

// Constructor
public ttvipoopType()
{
 // InitDefaults is virtual and empty here. A derived override therefore runs inside this base
 // constructor, before the derived constructor's own body has run.
 InitDefaults();
}

/// <summary>
/// Passing false leaves every property null. GetActions relies on this to get a blank baseline to
/// diff against.
/// </summary>
public ttvipoopType(bool initDefaults)
{
 if (initDefaults)
  InitDefaults();
}

/// <summary>
/// With no defaults set, a new instance serializes, validates and diffs as if every attribute were
/// absent.
/// </summary>
public virtual void InitDefaults()
{
}

#endregion CONSTRUCTORS
#region INotifyPropertyChanged

/// <summary>
/// Backing delegate for PropertyChanged. The add and remove accessors only ever change it with
/// compare-and-swap, so concurrent subscribers do not lose each other's handlers.
/// </summary>
private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
{
	// The add accessor combines a snapshot of the current handler with the new one, then swaps the
	// result in only if the field still holds that snapshot. If another thread changed the field
	// in the meantime, CompareExchange returns that newer value, which differs from the snapshot,
	// so the loop retries on top of it.
	add {
		System.ComponentModel.PropertyChangedEventHandler handler = propertyChangedHandler;
		System.ComponentModel.PropertyChangedEventHandler assumed;
		do {
			assumed = handler;
			System.ComponentModel.PropertyChangedEventHandler temp = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(assumed, value);
			// CompareExchange returns what the field held before the call. The swap took effect
			// exactly when that value is the same delegate as the snapshot, which is what the
			// reference comparison in the loop condition tests.
			handler = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, temp, assumed);
		} while (handler != (object)assumed);
	}
	// The remove accessor uses the same retry loop as add. Delegate.Remove returns null once the
	// last handler is gone, which leaves the field null again, so NotifyPropertyChanged then skips
	// the invocation.
	remove {
		System.ComponentModel.PropertyChangedEventHandler handler = propertyChangedHandler;
		System.ComponentModel.PropertyChangedEventHandler assumed;
		do {
			assumed = handler;
			System.ComponentModel.PropertyChangedEventHandler temp = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(assumed, value);
			handler = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, temp, assumed);
		} while (handler != (object)assumed);
	}
}
/// <summary>
/// CallerMemberName fills propertyName with the name of the calling setter. A call from the
/// po_tapse setter therefore raises the event for "po_tapse" with no literal string.
/// </summary>
protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
{
	// A subscriber that throws only gets its exception written to Trace. The setter has already
	// stored the new value and returns normally.
	try {
		if(propertyChangedHandler != null) propertyChangedHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
	} catch (System.Exception exc) {
		System.Diagnostics.Trace.WriteLine(exc.ToString());
	}
	// NotifyListener sits outside the try block, so it runs even when a subscriber threw. Any
	// exception it raises itself propagates to the setter's caller.
	obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
}

#endregion INotifyPropertyChanged
#region SERIALIZATION

/// <summary>
/// Writes only attributes, so the caller must already have opened the element on the writer. Every
/// attribute goes out with an empty namespace, in the same fixed order as the properties. The
/// nullable numbers and the Date go through XmlConvertAtomic.ToString first, while po_echokardio
/// and po_tva are handed to WriteAttribute as plain objects.
/// </summary>
public virtual void Serialize(System.Xml.XmlWriter xw)
{
	obvaRel.Util.XmlUtil.WriteAttribute(xw, (object)obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_rytmus),"po_rytmus", "");
	obvaRel.Util.XmlUtil.WriteAttribute(xw, (object)this.po_echokardio,"po_echokardio", "");
	obvaRel.Util.XmlUtil.WriteAttribute(xw, (object)obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.echo_d),"echo_d", "");
	obvaRel.Util.XmlUtil.WriteAttribute(xw, (object)this.po_tva,"po_tva", "");
	obvaRel.Util.XmlUtil.WriteAttribute(xw, (object)obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_gradient_tr),"po_gradient_tr", "");
	obvaRel.Util.XmlUtil.WriteAttribute(xw, (object)obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_regur_tr5),"po_regur_tr5", "");
	obvaRel.Util.XmlUtil.WriteAttribute(xw, (object)obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_typ_regur),"po_typ_regur", "");
	obvaRel.Util.XmlUtil.WriteAttribute(xw, (object)obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_gradient_mi),"po_gradient_mi", "");
	obvaRel.Util.XmlUtil.WriteAttribute(xw, (object)obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_regur_mi),"po_regur_mi", "");
	obvaRel.Util.XmlUtil.WriteAttribute(xw, (object)obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_fac_pk),"po_fac_pk", "");
	obvaRel.Util.XmlUtil.WriteAttribute(xw, (object)obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_tapse),"po_tapse", "");
	obvaRel.Util.XmlUtil.WriteAttribute(xw, (object)obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_diast_pk),"po_diast_pk", "");
	obvaRel.Util.XmlUtil.WriteAttribute(xw, (object)obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_diast_pkplax),"po_diast_pkplax", "");
	obvaRel.Util.XmlUtil.WriteAttribute(xw, (object)obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_syst_pa),"po_syst_pa", "");
	obvaRel.Util.XmlUtil.WriteAttribute(xw, (object)obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.po_perikard_vypotek),"po_perikard_vypotek", "");
}

/// <summary>
/// Wraps Serialize in a start and end tag with this type's own element name and namespace. Use it
/// when the caller has not opened an element of its own.
/// </summary>
public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
{
	    xw.WriteStartElement("ttvipoopType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
	    Serialize(xw);
	    xw.WriteEndElement();
}

/// <summary>
/// The reader must be on the element's start tag. Problems are collected with AddException so that
/// parsing goes on, and the returned object may be only partly filled. When the method returns, the
/// reader has moved past the element.
/// </summary>
public static ttvipoopType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
{
	{
		// The keys are built as namespace plus ":" plus local name. Unqualified attributes have an
		// empty namespace, so an allowed po_rytmus appears here as ":po_rytmus".
		var hs = new System.Collections.Generic.HashSet<string> {":po_rytmus",":po_echokardio",":echo_d",":po_tva",":po_gradient_tr",":po_regur_tr5",":po_typ_regur",":po_gradient_mi",":po_regur_mi",":po_fac_pk",":po_tapse",":po_diast_pk",":po_diast_pkplax",":po_syst_pa",":po_perikard_vypotek"};
		// Every attribute that is not a namespace declaration or an xsi attribute must be one of
		// the fifteen keys. For example, foo="1" gives ":foo", and po_rytmus in some other
		// namespace gives "urn:x:po_rytmus"; neither is in the set, so each adds an
		// UnexpectedAttributeException.
		if(xr.MoveToFirstAttribute())
			do
				if(xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !hs.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1828});
			while(xr.MoveToNextAttribute());
	}
	// The parameterless constructor is used here, so a derived InitDefaults override would run
	// before any attribute is read.
	ttvipoopType o = new ttvipoopType();
	// Each attribute is looked up by name with an empty namespace. Its parse-and-assign runs
	// inside xr.Try together with a schema location. If the parse throws, the assignment never
	// happens and the property stays null.
	if(xr.MoveToAttribute("po_rytmus", "")) xr.Try(()=> o.po_rytmus = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",1829);
	// The raw text is stored without any check, so a value such as "2" is accepted here and
	// reported only later by ValidatePo_echokardio.
	if(xr.MoveToAttribute("po_echokardio", "")) xr.Try(()=> o.po_echokardio = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",1834);
	// Date.Parse is the only check echo_d ever receives, because ValidateEcho_d has no facets to
	// test.
	if(xr.MoveToAttribute("echo_d", "")) xr.Try(()=> o.echo_d = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",1839);
	// XmlConvert.ToDecimal uses XML number syntax whatever the current culture, so "12.5" parses
	// and "12,5" fails.
	if(xr.MoveToAttribute("po_tva", "")) xr.Try(()=> o.po_tva = System.Xml.XmlConvert.ToDecimal(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",1844);
	if(xr.MoveToAttribute("po_gradient_tr", "")) xr.Try(()=> o.po_gradient_tr = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",1849);
	if(xr.MoveToAttribute("po_regur_tr5", "")) xr.Try(()=> o.po_regur_tr5 = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",1854);
	if(xr.MoveToAttribute("po_typ_regur", "")) xr.Try(()=> o.po_typ_regur = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",1859);
	if(xr.MoveToAttribute("po_gradient_mi", "")) xr.Try(()=> o.po_gradient_mi = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",1864);
	if(xr.MoveToAttribute("po_regur_mi", "")) xr.Try(()=> o.po_regur_mi = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",1869);
	if(xr.MoveToAttribute("po_fac_pk", "")) xr.Try(()=> o.po_fac_pk = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",1874);
	if(xr.MoveToAttribute("po_tapse", "")) xr.Try(()=> o.po_tapse = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",1879);
	if(xr.MoveToAttribute("po_diast_pk", "")) xr.Try(()=> o.po_diast_pk = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",1884);
	if(xr.MoveToAttribute("po_diast_pkplax", "")) xr.Try(()=> o.po_diast_pkplax = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",1889);
	if(xr.MoveToAttribute("po_syst_pa", "")) xr.Try(()=> o.po_syst_pa = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",1894);
	if(xr.MoveToAttribute("po_perikard_vypotek", "")) xr.Try(()=> o.po_perikard_vypotek = obvaRel.Xsd.TypeParser.ParseBigInteger(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd",1899);
	// Moves the reader back from the last attribute it visited to the element itself.
	// IsEmptyElement and Read below both need the reader on the element.
	xr.MoveToElement();
	// A self-closing element has no content to check. Its parse is still opened with
	// ObjectParsingStart so that the later ObjectParsingEnd has a matching start.
	if(!xr.IsEmptyElement)
	{
		// Records the element's own depth. The skip loop below stops when it returns to this
		// depth, which means at the element's end tag.
		int lvl = xr.Depth;
		xr.ObjectParsingStart(o);
		xr.Read();
		// After one Read, only the element's end tag is allowed. Any child element, text or other
		// node adds one UnexpectedNodeException, and then the rest of the content is skipped. For
		// example, with an element x that contains an empty element y, the reader stops on y at
		// depth lvl+1, reports it, and reads on to x's end tag at depth lvl.
		if(xr.NodeType != System.Xml.XmlNodeType.EndElement)
		{
			xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr){XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1828});
			while(xr.Read() && xr.Depth != lvl);
		}
	}
	else
		xr.ObjectParsingStart(o);
	// Steps past the end tag, or past the self-closing element, so the caller's reader is left on
	// whatever follows this element.
	xr.Read();
	xr.ObjectParsingEnd(o);
	return o;
}

/// <summary>
/// Only tests the reader's current node and does not move it. It is true only on an element start
/// tag whose local name and namespace both match exactly.
/// </summary>
public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
{
	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
}

#endregion SERIALIZATION
#region VALIDATION

/// <summary>
/// The before-validate and final ctx.Validate calls are skipped when calledFromDerived is true,
/// leaving them to the derived type that wraps this call. Each per-attribute check does nothing
/// when its value is null, so absent optional attributes never produce violations.
/// </summary>
public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
{
	if(!calledFromDerived)
		ctx.OnBeforeValidate(this, path, anonymous);
			ValidatePo_rytmus(ctx,path);
			ValidatePo_echokardio(ctx,path);
			ValidateEcho_d(ctx,path);
			ValidatePo_tva(ctx,path);
			ValidatePo_gradient_tr(ctx,path);
			ValidatePo_regur_tr5(ctx,path);
			ValidatePo_typ_regur(ctx,path);
			ValidatePo_gradient_mi(ctx,path);
			ValidatePo_regur_mi(ctx,path);
			ValidatePo_fac_pk(ctx,path);
			ValidatePo_tapse(ctx,path);
			ValidatePo_diast_pk(ctx,path);
			ValidatePo_diast_pkplax(ctx,path);
			ValidatePo_syst_pa(ctx,path);
			ValidatePo_perikard_vypotek(ctx,path);
	if(!calledFromDerived)
		ctx.Validate(this, path, anonymous);
}

/// <summary>
/// po_rytmus may have at most 2 digits, counted by stripping every non-digit from its text form. A
/// minus sign is therefore not counted: -12 gives "12", which is 2 digits and passes, while 123
/// gives 3 digits and is reported with limit "2".
/// </summary>
public void ValidatePo_rytmus (obvaRel.Xsd.ValidationContext ctx, string path = null)
{
		  if(this.po_rytmus!=null)
		  {
		  if (System.Text.RegularExpressions.Regex.Replace(po_rytmus.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_rytmus]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(po_rytmus.ToString(), "\\D", string.Empty).Length, po_rytmus) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1829});
		  }
}


public void ValidatePo_echokardio (obvaRel.Xsd.ValidationContext ctx, string path = null)
{
		  if(this.po_echokardio!=null)
		  {
		  // Only the exact strings "0" and "1" pass, compared ordinally. Values such as " 1", "01"
		  // or "true" each add an Enumeration violation.
		  var enumValues = new string[] {"0","1"};
		  if (!System.Linq.Enumerable.Contains(enumValues, po_echokardio ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_echokardio]", "Enumeration", "new []{\"0\", \"1\"}", po_echokardio, po_echokardio) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1834});
		  }
}


/// <summary>
/// echo_d has no facets, so a set value is never reported here.
/// </summary>
public void ValidateEcho_d (obvaRel.Xsd.ValidationContext ctx, string path = null)
{
		  if(this.echo_d!=null)
		  {
		  }
}


public void ValidatePo_tva (obvaRel.Xsd.ValidationContext ctx, string path = null)
{
		  if(this.po_tva!=null)
		  {
		  // po_tva may have at most 4 digits. decimal.ToString keeps the stored scale, so 12.50m
		  // gives "1250", which is 4 digits and passes, while 12.345m gives 5 digits and fails.
		  // Stripping non-digits also makes the culture's decimal separator irrelevant.
		  if (System.Text.RegularExpressions.Regex.Replace(po_tva.ToString(), "\\D", string.Empty).Length > 4) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_tva]", "TotalDigits", "4", System.Text.RegularExpressions.Regex.Replace(po_tva.ToString(), "\\D", string.Empty).Length, po_tva) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1844});

		  		  // The number of fraction digits, as counted by TypeUtil.GetFractionalDigits, may
		  		  // not exceed 2. GetValueOrDefault is only a way to unwrap the nullable, since
		  		  // the null case was ruled out above.
		  		  if (obvaRel.Util.TypeUtil.GetFractionalDigits(po_tva.GetValueOrDefault()) > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_tva]", "FractionDigits", "2", obvaRel.Util.TypeUtil.GetFractionalDigits(po_tva.GetValueOrDefault()), po_tva) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1844});

		  // Both bounds are exclusive. 99.99 and -99.99 pass, but 100 and -100 themselves are each
		  // reported, under MaxExclusive and MinExclusive respectively.
		  if (!(po_tva < 100)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_tva]", "MaxExclusive", "100", po_tva, po_tva) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1844});
		  if (!(po_tva > -100)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_tva]", "MinExclusive", "-100", po_tva, po_tva) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1844});
		  }
}


public void ValidatePo_gradient_tr (obvaRel.Xsd.ValidationContext ctx, string path = null)
{
		  if(this.po_gradient_tr!=null)
		  {
		  // Inclusive range 0 to 999. For example, -1 adds a MinInclusive violation, 1000 adds a
		  // MaxInclusive violation, and 0 and 999 pass. The lifted comparison cannot see null here
		  // because of the guard above.
		  if (!(po_gradient_tr >= 0)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_gradient_tr]", "MinInclusive", "0", po_gradient_tr, po_gradient_tr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1849});
		  if (!(po_gradient_tr <= 999)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_gradient_tr]", "MaxInclusive", "999", po_gradient_tr, po_gradient_tr) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1849});
		  }
}


/// <summary>
/// Same 2-digit count as po_rytmus: 7 and 42 pass, and 100 is reported with 3 digits.
/// </summary>
public void ValidatePo_regur_tr5 (obvaRel.Xsd.ValidationContext ctx, string path = null)
{
		  if(this.po_regur_tr5!=null)
		  {
		  if (System.Text.RegularExpressions.Regex.Replace(po_regur_tr5.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_regur_tr5]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(po_regur_tr5.ToString(), "\\D", string.Empty).Length, po_regur_tr5) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1854});
		  }
}


/// <summary>
/// Same 2-digit rule; a value of -5 counts as 1 digit because the sign is stripped.
/// </summary>
public void ValidatePo_typ_regur (obvaRel.Xsd.ValidationContext ctx, string path = null)
{
		  if(this.po_typ_regur!=null)
		  {
		  if (System.Text.RegularExpressions.Regex.Replace(po_typ_regur.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_typ_regur]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(po_typ_regur.ToString(), "\\D", string.Empty).Length, po_typ_regur) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1859});
		  }
}


/// <summary>
/// Same 0 to 999 inclusive range as po_gradient_tr, each bound giving its own violation kind.
/// </summary>
public void ValidatePo_gradient_mi (obvaRel.Xsd.ValidationContext ctx, string path = null)
{
		  if(this.po_gradient_mi!=null)
		  {
		  if (!(po_gradient_mi >= 0)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_gradient_mi]", "MinInclusive", "0", po_gradient_mi, po_gradient_mi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1864});
		  if (!(po_gradient_mi <= 999)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_gradient_mi]", "MaxInclusive", "999", po_gradient_mi, po_gradient_mi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1864});
		  }
}


/// <summary>
/// Same 2-digit rule as the other coded values.
/// </summary>
public void ValidatePo_regur_mi (obvaRel.Xsd.ValidationContext ctx, string path = null)
{
		  if(this.po_regur_mi!=null)
		  {
		  if (System.Text.RegularExpressions.Regex.Replace(po_regur_mi.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_regur_mi]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(po_regur_mi.ToString(), "\\D", string.Empty).Length, po_regur_mi) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1869});
		  }
}


/// <summary>
/// Same 0 to 999 inclusive range. A value below 0 and a value above 999 are reported under
/// different facet names.
/// </summary>
public void ValidatePo_fac_pk (obvaRel.Xsd.ValidationContext ctx, string path = null)
{
		  if(this.po_fac_pk!=null)
		  {
		  if (!(po_fac_pk >= 0)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_fac_pk]", "MinInclusive", "0", po_fac_pk, po_fac_pk) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1874});
		  if (!(po_fac_pk <= 999)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_fac_pk]", "MaxInclusive", "999", po_fac_pk, po_fac_pk) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1874});
		  }
}


/// <summary>
/// Same 0 to 999 inclusive range.
/// </summary>
public void ValidatePo_tapse (obvaRel.Xsd.ValidationContext ctx, string path = null)
{
		  if(this.po_tapse!=null)
		  {
		  if (!(po_tapse >= 0)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_tapse]", "MinInclusive", "0", po_tapse, po_tapse) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1879});
		  if (!(po_tapse <= 999)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_tapse]", "MaxInclusive", "999", po_tapse, po_tapse) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1879});
		  }
}


/// <summary>
/// Same 0 to 999 inclusive range.
/// </summary>
public void ValidatePo_diast_pk (obvaRel.Xsd.ValidationContext ctx, string path = null)
{
		  if(this.po_diast_pk!=null)
		  {
		  if (!(po_diast_pk >= 0)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_diast_pk]", "MinInclusive", "0", po_diast_pk, po_diast_pk) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1884});
		  if (!(po_diast_pk <= 999)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_diast_pk]", "MaxInclusive", "999", po_diast_pk, po_diast_pk) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1884});
		  }
}


/// <summary>
/// Same 0 to 999 inclusive range.
/// </summary>
public void ValidatePo_diast_pkplax (obvaRel.Xsd.ValidationContext ctx, string path = null)
{
		  if(this.po_diast_pkplax!=null)
		  {
		  if (!(po_diast_pkplax >= 0)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_diast_pkplax]", "MinInclusive", "0", po_diast_pkplax, po_diast_pkplax) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1889});
		  if (!(po_diast_pkplax <= 999)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_diast_pkplax]", "MaxInclusive", "999", po_diast_pkplax, po_diast_pkplax) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1889});
		  }
}


/// <summary>
/// Same 0 to 999 inclusive range.
/// </summary>
public void ValidatePo_syst_pa (obvaRel.Xsd.ValidationContext ctx, string path = null)
{
		  if(this.po_syst_pa!=null)
		  {
		  if (!(po_syst_pa >= 0)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_syst_pa]", "MinInclusive", "0", po_syst_pa, po_syst_pa) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1894});
		  if (!(po_syst_pa <= 999)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_syst_pa]", "MaxInclusive", "999", po_syst_pa, po_syst_pa) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1894});
		  }
}


/// <summary>
/// Same 0 to 999 inclusive range. This is the last check that Validate calls.
/// </summary>
public void ValidatePo_perikard_vypotek (obvaRel.Xsd.ValidationContext ctx, string path = null)
{
		  if(this.po_perikard_vypotek!=null)
		  {
		  if (!(po_perikard_vypotek >= 0)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_perikard_vypotek]", "MinInclusive", "0", po_perikard_vypotek, po_perikard_vypotek) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1899});
		  if (!(po_perikard_vypotek <= 999)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path+"[@po_perikard_vypotek]", "MaxInclusive", "999", po_perikard_vypotek, po_perikard_vypotek) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 1899});
		  }
}
#endregion VALIDATION
#region ATTRIBUTES

// EXPANDED ATTRIBUTES

// PRIVATE ATTRIBUTES

obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
/// <summary>
/// Created on first read, so this getter never returns null. The field is not serialized,
/// validated, copied or diffed by this type.
/// </summary>
[System.ComponentModel.DataAnnotations.Schema.NotMapped] // EF5
[System.Xml.Serialization.XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl  { 
	// Created lazily on first read, so an object that is never asked for it keeps the field null.
	get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
}


/// <summary>
/// Built lazily in the same way as AccessControl, as a separate instance with its own backing
/// field.
/// </summary>
obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
[System.ComponentModel.DataAnnotations.Schema.NotMapped] // EF5
[System.Xml.Serialization.XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev  { 
	get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
}


/// <summary>
/// Backing fields are protected, so derived types can write them directly without raising
/// PropertyChanged.
/// </summary>
protected System.Nullable<System.Numerics.BigInteger> _po_rytmus;

/// <summary>
/// po_rytmus
/// </summary>
[obvaRel.Util.Field(Label="po_rytmus", Description="Rytmus EKG dle číselníku ", TotalDigits=2, Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType:po_rytmus", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
[System.Runtime.Serialization.DataMember(Name="po_rytmus")]
public System.Nullable<System.Numerics.BigInteger> po_rytmus { 
	get { return _po_rytmus; }
	// The lifted nullable comparison treats null and null as equal. Setting the same value again,
	// or null on a field that is already null, stores nothing and raises no event.
	set { bool changed = (value != _po_rytmus); if (changed) { _po_rytmus = value; NotifyPropertyChanged(); } }
}


/// <summary>
/// The != operator on strings compares content ordinally, so assigning an equal string held in a
/// different instance raises no notification.
/// </summary>
protected string _po_echokardio;

/// <summary>
/// po_echokardio
/// </summary>
[System.Xml.Serialization.XmlAttribute(AttributeName="po_echokardio")]
[obvaRel.Util.Field(Label="po_echokardio", Description="Echokardiogram proveden", Enumeration= new string[] { "0","1" }, Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType:po_echokardio", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
[System.Runtime.Serialization.DataMember(Name="po_echokardio")]
public string po_echokardio { 
	get { return _po_echokardio; }
	// A change of case, such as "a" to "A", counts as a change and is notified.
	set { bool changed = (value != _po_echokardio); if (changed) { _po_echokardio = value; NotifyPropertyChanged(); } }
}


protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _echo_d;

/// <summary>
/// echo_d
/// </summary>
[System.Runtime.Serialization.DataMember(Name="echo_d")]
[obvaRel.Util.Field(Label="echo_d", Description="Datum provedení echokardiografie (pouze pro výkon 4, 5 a 6)", Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType:echo_d", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> echo_d { 
	get { return _echo_d; }
	set { bool changed = (value != _echo_d); if (changed) { _echo_d = value; NotifyPropertyChanged(); } }
}


/// <summary>
/// decimal equality ignores scale, so 1.0m equals 1.00m. Assigning 1.00 over 1.0 keeps the old
/// scale and raises nothing, and that stored scale is what ValidatePo_tva later counts digits from.
/// </summary>
protected System.Nullable<decimal> _po_tva;

/// <summary>
/// po_tva
/// </summary>
[System.Runtime.Serialization.DataMember(Name="po_tva")]
[obvaRel.Util.Field(Label="po_tva", Description="Plocha trikuspidálního ústí (TVA) [cm2] (pouze pro typ výkonu 6)", TotalDigits=4, FractionDigits=2, MaxExclusive=100, MinExclusive=-100, Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType:po_tva", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
public System.Nullable<decimal> po_tva { 
	get { return _po_tva; }
	// GetActions compares values the same way, so such a scale-only change never produces an
	// update action either.
	set { bool changed = (value != _po_tva); if (changed) { _po_tva = value; NotifyPropertyChanged(); } }
}


protected System.Nullable<System.Numerics.BigInteger> _po_gradient_tr;

/// <summary>
/// po_gradient_tr
/// </summary>
[System.Runtime.Serialization.DataMember(Name="po_gradient_tr")]
[obvaRel.Util.Field(Label="po_gradient_tr", Description="Střední gradient trikuspidální chlopně [mmHg] (pouze pro typ výkonu 6)", MinInclusive=0, MaxInclusive=999, Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType:po_gradient_tr", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
public System.Nullable<System.Numerics.BigInteger> po_gradient_tr { 
	get { return _po_gradient_tr; }
	// As with the other BigInteger fields, the value is stored as-is. Range checks happen only
	// when Validate is called.
	set { bool changed = (value != _po_gradient_tr); if (changed) { _po_gradient_tr = value; NotifyPropertyChanged(); } }
}


protected System.Nullable<System.Numerics.BigInteger> _po_regur_tr5;

/// <summary>
/// po_regur_tr5
/// </summary>
[System.Runtime.Serialization.DataMember(Name="po_regur_tr5")]
[obvaRel.Util.Field(Label="po_regur_tr5", Description="Závažnost trikuspidální regurgitace, dle číselníku ", TotalDigits=2, Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType:po_regur_tr5", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
public System.Nullable<System.Numerics.BigInteger> po_regur_tr5 { 
	get { return _po_regur_tr5; }
	set { bool changed = (value != _po_regur_tr5); if (changed) { _po_regur_tr5 = value; NotifyPropertyChanged(); } }
}


protected System.Nullable<System.Numerics.BigInteger> _po_typ_regur;

/// <summary>
/// po_typ_regur
/// </summary>
[System.Runtime.Serialization.DataMember(Name="po_typ_regur")]
[obvaRel.Util.Field(Label="po_typ_regur", Description="Typ regurgitace, dle číselníku ", TotalDigits=2, Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType:po_typ_regur", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
public System.Nullable<System.Numerics.BigInteger> po_typ_regur { 
	get { return _po_typ_regur; }
	set { bool changed = (value != _po_typ_regur); if (changed) { _po_typ_regur = value; NotifyPropertyChanged(); } }
}


protected System.Nullable<System.Numerics.BigInteger> _po_gradient_mi;

/// <summary>
/// po_gradient_mi
/// </summary>
[System.Runtime.Serialization.DataMember(Name="po_gradient_mi")]
[obvaRel.Util.Field(Label="po_gradient_mi", Description="Střední gradient mitrální chlopně [mmHg] (pouze pro typ výkonu 5 a 6)", MinInclusive=0, MaxInclusive=999, Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType:po_gradient_mi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
public System.Nullable<System.Numerics.BigInteger> po_gradient_mi { 
	get { return _po_gradient_mi; }
	set { bool changed = (value != _po_gradient_mi); if (changed) { _po_gradient_mi = value; NotifyPropertyChanged(); } }
}


protected System.Nullable<System.Numerics.BigInteger> _po_regur_mi;

/// <summary>
/// po_regur_mi
/// </summary>
[System.Runtime.Serialization.DataMember(Name="po_regur_mi")]
[obvaRel.Util.Field(Label="po_regur_mi", Description="Závažnost mitrální regurgitace, dle číselníku ", TotalDigits=2, Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType:po_regur_mi", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
public System.Nullable<System.Numerics.BigInteger> po_regur_mi { 
	get { return _po_regur_mi; }
	set { bool changed = (value != _po_regur_mi); if (changed) { _po_regur_mi = value; NotifyPropertyChanged(); } }
}


protected System.Nullable<System.Numerics.BigInteger> _po_fac_pk;

/// <summary>
/// po_fac_pk
/// </summary>
[System.Runtime.Serialization.DataMember(Name="po_fac_pk")]
[obvaRel.Util.Field(Label="po_fac_pk", Description="FAC PK [%] (pouze pro typ výkonu 6)", MinInclusive=0, MaxInclusive=999, Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType:po_fac_pk", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
public System.Nullable<System.Numerics.BigInteger> po_fac_pk { 
	get { return _po_fac_pk; }
	set { bool changed = (value != _po_fac_pk); if (changed) { _po_fac_pk = value; NotifyPropertyChanged(); } }
}


protected System.Nullable<System.Numerics.BigInteger> _po_tapse;

/// <summary>
/// po_tapse
/// </summary>
[System.Runtime.Serialization.DataMember(Name="po_tapse")]
[obvaRel.Util.Field(Label="po_tapse", Description="TAPSE [mm] (pouze pro typ výkonu 6)", MinInclusive=0, MaxInclusive=999, Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType:po_tapse", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
public System.Nullable<System.Numerics.BigInteger> po_tapse { 
	get { return _po_tapse; }
	set { bool changed = (value != _po_tapse); if (changed) { _po_tapse = value; NotifyPropertyChanged(); } }
}


protected System.Nullable<System.Numerics.BigInteger> _po_diast_pk;

/// <summary>
/// po_diast_pk
/// </summary>
[System.Runtime.Serialization.DataMember(Name="po_diast_pk")]
[obvaRel.Util.Field(Label="po_diast_pk", Description="Diastolický rozměr PK v 4AD [mm] (pouze pro typ výkonu 6)", MinInclusive=0, MaxInclusive=999, Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType:po_diast_pk", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
public System.Nullable<System.Numerics.BigInteger> po_diast_pk { 
	get { return _po_diast_pk; }
	set { bool changed = (value != _po_diast_pk); if (changed) { _po_diast_pk = value; NotifyPropertyChanged(); } }
}


protected System.Nullable<System.Numerics.BigInteger> _po_diast_pkplax;

/// <summary>
/// po_diast_pkplax
/// </summary>
[System.Runtime.Serialization.DataMember(Name="po_diast_pkplax")]
[obvaRel.Util.Field(Label="po_diast_pkplax", Description="Diastolický rozměr PK v PLAX [mm] pouze pro typ výkonu 6)", MinInclusive=0, MaxInclusive=999, Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType:po_diast_pkplax", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
public System.Nullable<System.Numerics.BigInteger> po_diast_pkplax { 
	get { return _po_diast_pkplax; }
	set { bool changed = (value != _po_diast_pkplax); if (changed) { _po_diast_pkplax = value; NotifyPropertyChanged(); } }
}


protected System.Nullable<System.Numerics.BigInteger> _po_syst_pa;

/// <summary>
/// po_syst_pa
/// </summary>
[System.Runtime.Serialization.DataMember(Name="po_syst_pa")]
[obvaRel.Util.Field(Label="po_syst_pa", Description="Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)", MinInclusive=0, MaxInclusive=999, Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType:po_syst_pa", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
public System.Nullable<System.Numerics.BigInteger> po_syst_pa { 
	get { return _po_syst_pa; }
	set { bool changed = (value != _po_syst_pa); if (changed) { _po_syst_pa = value; NotifyPropertyChanged(); } }
}


protected System.Nullable<System.Numerics.BigInteger> _po_perikard_vypotek;

/// <summary>
/// po_perikard_vypotek
/// </summary>
[System.Runtime.Serialization.DataMember(Name="po_perikard_vypotek")]
[obvaRel.Util.Field(Label="po_perikard_vypotek", Description="Perikardiální výpotek [mm] pro pooperační stav", MinInclusive=0, MaxInclusive=999, Optional=true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType:po_perikard_vypotek", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
public System.Nullable<System.Numerics.BigInteger> po_perikard_vypotek { 
	get { return _po_perikard_vypotek; }
	set { bool changed = (value != _po_perikard_vypotek); if (changed) { _po_perikard_vypotek = value; NotifyPropertyChanged(); } }
}



#endregion ATTRIBUTES
#region CHILDREN

/// <summary>
/// A plain field with no notification. Block is not serialized, validated, copied or diffed by this
/// type.
/// </summary>
private obvaRel.Xsd.https___ezprava_net_xsd.BlockType block;
// KONEC block
[System.ComponentModel.DataAnnotations.Schema.NotMapped] // EF5
[System.Xml.Serialization.XmlIgnore]
public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
	get { return block; }
	set { block = value; }
}

#endregion CHILDREN

/// <summary>
/// A simple get and set over the parent field, with no notification. Serialize, CopyToAtomic and
/// GetActions never touch it.
/// </summary>
[System.ComponentModel.DataAnnotations.Schema.NotMapped] // EF5
[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
[obvaRel.Util.Field(Required=true, Optional=false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:ttvipoopType:__Parent")]
[System.Runtime.Serialization.DataMember(Name="__Parent")]
[System.Xml.Serialization.XmlIgnore]
public object __Parent { get => parent; set => parent = value; }
private object parent;
#region CLONE

// dest may be null, then a new instance is constructed, otherwise dest keeps its type
public ttvipoopType CopyTo(ttvipoopType dest, MappingContext ctx)
{
    // With a null dest a fresh instance is made. Any other dest is filled in place and keeps its
    // own runtime type.
    if(dest == null)
        dest = new ttvipoopType();
    // DestInstances records the targets already filled in this mapping context. A dest seen before
    // is returned untouched, so one target is not filled twice and reference cycles end.
    if(!ctx.DestInstances.Add(dest))
        return dest;
    // Only the fifteen scalar values are copied. AccessControl, Block and the parent stay as they
    // were on dest.
    CopyToAtomic(dest);
    // AfterCopy is called only after the values are in place, so the hook sees a filled dest.
    ctx.AfterCopy(this, dest);
    return dest;
}

// clone this object, duplicated objects are referenced only once
public object Clone()
{
    // Each Clone uses a new MappingContext, so instances recorded by one clone do not affect the
    // next.
    return CopyTo(new ttvipoopType(), new MappingContext());
}

// scalar properties only
public ttvipoopType CopyToAtomic(ttvipoopType dest)
{
	// Each assignment goes through dest's setter, so dest raises PropertyChanged for every value
	// that differs. BigInteger, decimal and nullable values are copied as values, and strings are
	// immutable, so no mutable state is shared.
	dest.po_rytmus = this.po_rytmus; // !. typ Integer - atom. typ
	dest.po_echokardio = this.po_echokardio; // !. typ String - atom. typ
	dest.echo_d = this.echo_d; // Date
	dest.po_tva = this.po_tva; // !. typ Decimal - atom. typ
	dest.po_gradient_tr = this.po_gradient_tr; // !. typ Integer - atom. typ
	dest.po_regur_tr5 = this.po_regur_tr5; // !. typ Integer - atom. typ
	dest.po_typ_regur = this.po_typ_regur; // !. typ Integer - atom. typ
	dest.po_gradient_mi = this.po_gradient_mi; // !. typ Integer - atom. typ
	dest.po_regur_mi = this.po_regur_mi; // !. typ Integer - atom. typ
	dest.po_fac_pk = this.po_fac_pk; // !. typ Integer - atom. typ
	dest.po_tapse = this.po_tapse; // !. typ Integer - atom. typ
	dest.po_diast_pk = this.po_diast_pk; // !. typ Integer - atom. typ
	dest.po_diast_pkplax = this.po_diast_pkplax; // !. typ Integer - atom. typ
	dest.po_syst_pa = this.po_syst_pa; // !. typ Integer - atom. typ
	dest.po_perikard_vypotek = this.po_perikard_vypotek; // !. typ Integer - atom. typ
	return dest;
}

#endregion Clone

public override string ToString()
{
	// string.Concat of a null nullable gives "", and the Where step drops every empty string, so
	// absent values leave no empty separators. For example, with only po_rytmus=3 and po_tva=1.5
	// set, the pieces "3" and "1.5" are joined with ", ". An empty po_echokardio is dropped as
	// well.
	return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(new[] {string.Concat(po_rytmus), po_echokardio ?? "", string.Concat(echo_d), string.Concat(po_tva), string.Concat(po_gradient_tr), string.Concat(po_regur_tr5), string.Concat(po_typ_regur), string.Concat(po_gradient_mi), string.Concat(po_regur_mi), string.Concat(po_fac_pk), string.Concat(po_tapse), string.Concat(po_diast_pk), string.Concat(po_diast_pkplax), string.Concat(po_syst_pa), string.Concat(po_perikard_vypotek)}, o=>o != ""),", ");
}

public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
{
		// A null path becomes empty, which matches none of the names below, so the action is
		// ignored.
		string path = action.Path ?? "";
		
		// Dispatches on the path character by character, with an exact length check for each name,
		// so prefixes or longer paths never match. Unknown paths fall through without changing
		// anything. Each value comes from the typed accessor on action.Value._choice_0 that fits
		// the property, and is assigned through the setter, so notifications fire.
		if(path.Length >=3 && path[0] =='p' && path[1] =='o' && path[2] =='_')
		{
    		// This branch handles po_rytmus and the po_regur_ names. A path that starts with
    		// "po_r" but matches neither falls through to the tests below, which all need a
    		// different fourth character, so nothing is set.
    		if(path.Length >=4 && path[3] =='r')
    		{
				// Exactly "po_rytmus", 9 characters long.
				if(path.Length ==9 && path[4] =='y' && path[5] =='t' && path[6] =='m' && path[7] =='u' && path[8] =='s')
				{
					this.po_rytmus = action.Value._choice_0.IntegerValue;
					return;
				}
				// Shared prefix "po_regur_". For example, "po_regur_mi" has length 11 and ends in
				// "mi", so it reaches po_regur_mi. "po_regur_tr5" has length 12 and reaches
				// po_regur_tr5.
				if(path.Length >=9 && path[4] =='e' && path[5] =='g' && path[6] =='u' && path[7] =='r' && path[8] =='_')
				{
        			if(path.Length ==12 && path[9] =='t' && path[10] =='r' && path[11] =='5')
        			{
    					this.po_regur_tr5 = action.Value._choice_0.IntegerValue;
    					return;
        			}
        			if(path.Length ==11 && path[9] =='m' && path[10] =='i')
        			{
    					this.po_regur_mi = action.Value._choice_0.IntegerValue;
    					return;
        			}
				}
    		}
    		// Exactly "po_echokardio", 13 characters; this is the only path that reads
    		// StringValue.
    		if(path.Length ==13 && path[3] =='e' && path[4] =='c' && path[5] =='h' && path[6] =='o' && path[7] =='k' && path[8] =='a' && path[9] =='r' && path[10] =='d' && path[11] =='i' && path[12] =='o')
    		{
    			this.po_echokardio = action.Value._choice_0.StringValue;
    			return;
    		}
    		// The fourth character 't' leads to three names told apart by length and letters:
    		// "po_tva" (6, DecimalValue), "po_typ_regur" (12) and "po_tapse" (8).
    		if(path.Length >=4 && path[3] =='t')
    		{
				if(path.Length ==6 && path[4] =='v' && path[5] =='a')
				{
					this.po_tva = action.Value._choice_0.DecimalValue;
					return;
				}
				if(path.Length ==12 && path[4] =='y' && path[5] =='p' && path[6] =='_' && path[7] =='r' && path[8] =='e' && path[9] =='g' && path[10] =='u' && path[11] =='r')
				{
					this.po_typ_regur = action.Value._choice_0.IntegerValue;
					return;
				}
				if(path.Length ==8 && path[4] =='a' && path[5] =='p' && path[6] =='s' && path[7] =='e')
				{
					this.po_tapse = action.Value._choice_0.IntegerValue;
					return;
				}
    		}
    		// Shared prefix "po_gradient_". Both endings give length 14, so the last two
    		// characters, "tr" or "mi", decide the target.
    		if(path.Length >=12 && path[3] =='g' && path[4] =='r' && path[5] =='a' && path[6] =='d' && path[7] =='i' && path[8] =='e' && path[9] =='n' && path[10] =='t' && path[11] =='_')
    		{
        		if(path.Length ==14 && path[12] =='t' && path[13] =='r')
        		{
					this.po_gradient_tr = action.Value._choice_0.IntegerValue;
					return;
        		}
        		if(path.Length ==14 && path[12] =='m' && path[13] =='i')
        		{
					this.po_gradient_mi = action.Value._choice_0.IntegerValue;
					return;
        		}
    		}
    		// Exactly "po_fac_pk", 9 characters.
    		if(path.Length ==9 && path[3] =='f' && path[4] =='a' && path[5] =='c' && path[6] =='_' && path[7] =='p' && path[8] =='k')
    		{
				this.po_fac_pk = action.Value._choice_0.IntegerValue;
				return;
    		}
    		// Shared prefix "po_diast_pk". Length 11 means po_diast_pk itself, and length 15 with
    		// "plax" appended means po_diast_pkplax.
    		if(path.Length >=11 && path[3] =='d' && path[4] =='i' && path[5] =='a' && path[6] =='s' && path[7] =='t' && path[8] =='_' && path[9] =='p' && path[10] =='k')
    		{
    			if(path.Length ==11)
    			{
					this.po_diast_pk = action.Value._choice_0.IntegerValue;
					return;
    			}
    			if(path.Length ==15 && path[11] =='p' && path[12] =='l' && path[13] =='a' && path[14] =='x')
    			{
					this.po_diast_pkplax = action.Value._choice_0.IntegerValue;
					return;
    			}
    		}
    		// Exactly "po_syst_pa", 10 characters.
    		if(path.Length ==10 && path[3] =='s' && path[4] =='y' && path[5] =='s' && path[6] =='t' && path[7] =='_' && path[8] =='p' && path[9] =='a')
    		{
				this.po_syst_pa = action.Value._choice_0.IntegerValue;
				return;
    		}
    		// Exactly "po_perikard_vypotek", 19 characters.
    		if(path.Length ==19 && path[3] =='p' && path[4] =='e' && path[5] =='r' && path[6] =='i' && path[7] =='k' && path[8] =='a' && path[9] =='r' && path[10] =='d' && path[11] =='_' && path[12] =='v' && path[13] =='y' && path[14] =='p' && path[15] =='o' && path[16] =='t' && path[17] =='e' && path[18] =='k')
    		{
				this.po_perikard_vypotek = action.Value._choice_0.IntegerValue;
				return;
    		}
		}
		else
		if(path.Length ==6 && path[0] =='e' && path[1] =='c' && path[2] =='h' && path[3] =='o' && path[4] =='_' && path[5] =='d')
		{
			this.echo_d = action.Value._choice_0.DateValue;
			return;
		}

}

/// <summary>
/// The cast throws InvalidCastException for any object that is not a ttvipoopType. A null stays
/// null and leads to the create path of the typed overload.
/// </summary>
public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
{
	return GetActions(ctx, (ttvipoopType)newVersion);
}

public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, ttvipoopType newVersion)
{
	System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
	ttvipoopType oldVersion = this;
	// A null newVersion means this object is being created. A create action is emitted, and then a
	// blank instance is diffed against this one, so each non-null value becomes an update from
	// null. For example, with only po_tapse=20 set, the result is the create action plus one
	// update of po_tapse from null to 20.
	if(newVersion == null)
	{
		oldVersion = new ttvipoopType(false); // default version
		newVersion = this;
		obvaRel.Xsd.UtilIVersioned.AddCreateAction(result, this);
		// The recursive call passes this as a non-null newVersion, so it takes the comparison path
		// and cannot recurse again.
		result.AddRange(oldVersion.GetActions(ctx, newVersion));
		return result;
	}

	// Each value that differs adds one update, carrying the name and the old and new values, in
	// the fixed property order. Unchanged values add nothing, so two equal instances give an empty
	// list.
	if(oldVersion.po_rytmus != newVersion.po_rytmus) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "po_rytmus", oldVersion.po_rytmus, newVersion.po_rytmus);
	if(oldVersion.po_echokardio != newVersion.po_echokardio) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "po_echokardio", oldVersion.po_echokardio, newVersion.po_echokardio);
	if(oldVersion.echo_d != newVersion.echo_d) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "echo_d", oldVersion.echo_d, newVersion.echo_d);
	if(oldVersion.po_tva != newVersion.po_tva) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "po_tva", oldVersion.po_tva, newVersion.po_tva);
	if(oldVersion.po_gradient_tr != newVersion.po_gradient_tr) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "po_gradient_tr", oldVersion.po_gradient_tr, newVersion.po_gradient_tr);
	if(oldVersion.po_regur_tr5 != newVersion.po_regur_tr5) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "po_regur_tr5", oldVersion.po_regur_tr5, newVersion.po_regur_tr5);
	if(oldVersion.po_typ_regur != newVersion.po_typ_regur) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "po_typ_regur", oldVersion.po_typ_regur, newVersion.po_typ_regur);
	if(oldVersion.po_gradient_mi != newVersion.po_gradient_mi) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "po_gradient_mi", oldVersion.po_gradient_mi, newVersion.po_gradient_mi);
	if(oldVersion.po_regur_mi != newVersion.po_regur_mi) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "po_regur_mi", oldVersion.po_regur_mi, newVersion.po_regur_mi);
	if(oldVersion.po_fac_pk != newVersion.po_fac_pk) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "po_fac_pk", oldVersion.po_fac_pk, newVersion.po_fac_pk);
	if(oldVersion.po_tapse != newVersion.po_tapse) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "po_tapse", oldVersion.po_tapse, newVersion.po_tapse);
	if(oldVersion.po_diast_pk != newVersion.po_diast_pk) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "po_diast_pk", oldVersion.po_diast_pk, newVersion.po_diast_pk);
	if(oldVersion.po_diast_pkplax != newVersion.po_diast_pkplax) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "po_diast_pkplax", oldVersion.po_diast_pkplax, newVersion.po_diast_pkplax);
	if(oldVersion.po_syst_pa != newVersion.po_syst_pa) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "po_syst_pa", oldVersion.po_syst_pa, newVersion.po_syst_pa);
	if(oldVersion.po_perikard_vypotek != newVersion.po_perikard_vypotek) obvaRel.Xsd.UtilIVersioned.AddUpdate(result, "po_perikard_vypotek", oldVersion.po_perikard_vypotek, newVersion.po_perikard_vypotek);

	return result;
}

// return verbatim node structure
public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
{
	// Without a caller-supplied map, a fresh one is used, so instances shared across separate
	// calls are not detected.
	if(ctx == null)
		ctx = new obvaRel.Util.MappingContextBase();
	obvaRel.Xsd.Node _result;
	// A caller-supplied node is filled in place and keeps its own name. Otherwise a node named
	// after the type is created.
	if(_n == null) _n = new obvaRel.Xsd.Node{Name = "ttvipoopType"};
	// If this instance was already mapped in this context, the children of its earlier node are
	// copied into _n and nothing is rebuilt. Shared instances therefore appear once, and cycles
	// stop.
	if(ctx.TryGetNode(this, out _result))
	{
		_n.AddChildrenFromTypeNode(_result);
		return _n;
	}
    // The node is registered before its children are added, so a reference back to this instance
    // during mapping finds it through TryGetNode.
    ctx.AddNode(this, _n);
	// Only non-null values become child nodes, each marked as occurring 0 or 1 times. Value holds
	// the text form and ValueObj holds the typed value.
	if(po_rytmus != null) _n.Add(new obvaRel.Xsd.Node{Name = "po_rytmus", Label = "po_rytmus", Description = "Rytmus EKG dle číselníku", Value = string.Concat(po_rytmus), ValueObj = po_rytmus, MinOccurs = 0, MaxOccurs = 1}); 
	if(po_echokardio != null) _n.Add(new obvaRel.Xsd.Node{Name = "po_echokardio", Label = "po_echokardio", Description = "Echokardiogram proveden", Value = po_echokardio ?? "", ValueObj = po_echokardio, MinOccurs = 0, MaxOccurs = 1}); 
	if(echo_d != null) _n.Add(new obvaRel.Xsd.Node{Name = "echo_d", Label = "echo_d", Description = "Datum provedení echokardiografie (pouze pro výkon 4, 5 a 6)", Value = string.Concat(echo_d), ValueObj = echo_d, MinOccurs = 0, MaxOccurs = 1}); 
	if(po_tva != null) _n.Add(new obvaRel.Xsd.Node{Name = "po_tva", Label = "po_tva", Description = "Plocha trikuspidálního ústí (TVA) [cm2] (pouze pro typ výkonu 6)", Value = string.Concat(po_tva), ValueObj = po_tva, MinOccurs = 0, MaxOccurs = 1}); 
	if(po_gradient_tr != null) _n.Add(new obvaRel.Xsd.Node{Name = "po_gradient_tr", Label = "po_gradient_tr", Description = "Střední gradient trikuspidální chlopně [mmHg] (pouze pro typ výkonu 6)", Value = string.Concat(po_gradient_tr), ValueObj = po_gradient_tr, MinOccurs = 0, MaxOccurs = 1}); 
	if(po_regur_tr5 != null) _n.Add(new obvaRel.Xsd.Node{Name = "po_regur_tr5", Label = "po_regur_tr5", Description = "Závažnost trikuspidální regurgitace, dle číselníku", Value = string.Concat(po_regur_tr5), ValueObj = po_regur_tr5, MinOccurs = 0, MaxOccurs = 1}); 
	if(po_typ_regur != null) _n.Add(new obvaRel.Xsd.Node{Name = "po_typ_regur", Label = "po_typ_regur", Description = "Typ regurgitace, dle číselníku", Value = string.Concat(po_typ_regur), ValueObj = po_typ_regur, MinOccurs = 0, MaxOccurs = 1}); 
	if(po_gradient_mi != null) _n.Add(new obvaRel.Xsd.Node{Name = "po_gradient_mi", Label = "po_gradient_mi", Description = "Střední gradient mitrální chlopně [mmHg] (pouze pro typ výkonu 5 a 6)", Value = string.Concat(po_gradient_mi), ValueObj = po_gradient_mi, MinOccurs = 0, MaxOccurs = 1}); 
	if(po_regur_mi != null) _n.Add(new obvaRel.Xsd.Node{Name = "po_regur_mi", Label = "po_regur_mi", Description = "Závažnost mitrální regurgitace, dle číselníku", Value = string.Concat(po_regur_mi), ValueObj = po_regur_mi, MinOccurs = 0, MaxOccurs = 1}); 
	if(po_fac_pk != null) _n.Add(new obvaRel.Xsd.Node{Name = "po_fac_pk", Label = "po_fac_pk", Description = "FAC PK [%] (pouze pro typ výkonu 6)", Value = string.Concat(po_fac_pk), ValueObj = po_fac_pk, MinOccurs = 0, MaxOccurs = 1}); 
	if(po_tapse != null) _n.Add(new obvaRel.Xsd.Node{Name = "po_tapse", Label = "po_tapse", Description = "TAPSE [mm] (pouze pro typ výkonu 6)", Value = string.Concat(po_tapse), ValueObj = po_tapse, MinOccurs = 0, MaxOccurs = 1}); 
	if(po_diast_pk != null) _n.Add(new obvaRel.Xsd.Node{Name = "po_diast_pk", Label = "po_diast_pk", Description = "Diastolický rozměr PK v 4AD [mm] (pouze pro typ výkonu 6)", Value = string.Concat(po_diast_pk), ValueObj = po_diast_pk, MinOccurs = 0, MaxOccurs = 1}); 
	if(po_diast_pkplax != null) _n.Add(new obvaRel.Xsd.Node{Name = "po_diast_pkplax", Label = "po_diast_pkplax", Description = "Diastolický rozměr PK v PLAX [mm] pouze pro typ výkonu 6)", Value = string.Concat(po_diast_pkplax), ValueObj = po_diast_pkplax, MinOccurs = 0, MaxOccurs = 1}); 
	if(po_syst_pa != null) _n.Add(new obvaRel.Xsd.Node{Name = "po_syst_pa", Label = "po_syst_pa", Description = "Systolický tlak v a. pulmonalis [mmHg] (pouze pro typ výkony 4, 5 a 6)", Value = string.Concat(po_syst_pa), ValueObj = po_syst_pa, MinOccurs = 0, MaxOccurs = 1}); 
	if(po_perikard_vypotek != null) _n.Add(new obvaRel.Xsd.Node{Name = "po_perikard_vypotek", Label = "po_perikard_vypotek", Description = "Perikardiální výpotek [mm] pro pooperační stav", Value = string.Concat(po_perikard_vypotek), ValueObj = po_perikard_vypotek, MinOccurs = 0, MaxOccurs = 1}); 
    // The node keeps a reference to this instance itself, not a copy, so later changes to the
    // object show through ValueObj.
    _n.ValueObj = this;
    return _n;
}

}
#endregion TYPE ttvipoopType
}
