/*
 * Models one record of attribute-only XML data: nineteen optional strings, of which only kod is
 * required, and two optional dates, each backed by a protected field. Deserialize fills a new
 * instance from the attributes of the current reader element, and Serialize and SerializeAsElement
 * write them back in the same order. Every property setter goes through NotifyPropertyChanged, so
 * loading, applying an action or assigning by hand all raise change events. Validate reports
 * length and presence rules into a ValidationContext. GetActions turns the differences between two
 * versions into update actions, ProcessDocumentAction applies one action by attribute path, and
 * ToNode and ToString give tree and text views.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;

using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using DastaP = obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.Uzis
{
	/// <summary>
	/// The empty namespace here matches the empty namespace that Serialize, SerializeAsElement and
	/// Deserialize pass for the element and for every attribute.
	/// </summary>
	[DataContract(Name="ciselnikZdravotnickeZarizeniDetailVetaType", Namespace="")]
	[Field(NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public class ciselnikZdravotnickeZarizeniDetailVetaType: INativeSerializable, IValidatable, IVersioned<ciselnikZdravotnickeZarizeniDetailVetaType>, IProcessActions, ITree, INotifyPropertyChanged
	{
	    /// <summary>
	    /// Backing field for the one attribute that Validate treats as required; it stays null
	    /// until it is deserialized or assigned.
	    /// </summary>
	    protected string _kod;
	    /// <summary>
	    /// Like the other string fields below, null means the attribute is absent, and Validate
	    /// then skips its length checks.
	    /// </summary>
	    protected string _ico;
	    protected string _pcz;
	    protected string _pcdp;
	    protected string _krajn;
	    protected string _okresn;
	    protected string _drzar;
	    protected string _rezort;
	    protected string _obec_kod;
	    protected string _nazev;
	    protected string _ulice;
	    protected string _cisdom;
	    protected string _cisori;
	    protected string _valrivia;
	    protected string _obec_nazev;
	    protected string _zriz;
	    protected string _typorg;
	    protected string _orp;
	    protected string _pou;
	    /// <summary>
	    /// Created lazily by the AccessControl getter, so it is null only until the first read.
	    /// </summary>
	    private DastaP.AccessControl _AccessControl;
	    /// <summary>
	    /// Holds a separate lazily created instance for AccessControlPrev; the two getters never
	    /// share an object.
	    /// </summary>
	    private DastaP.AccessControl _AccessControlPrev;
	    /// <summary>
	    /// A nullable Date where null means the attribute was not present; ToNode adds it only when
	    /// it has a value.
	    /// </summary>
	    protected Date? _plati_od;
	    protected Date? _plati_do;

		#region Constructors, overrides and INativeSerializable members
		
		/// <summary>
		/// Runs InitDefaults, which is empty here. Because InitDefaults is virtual, a derived
		/// override runs before the derived constructor body.
		/// </summary>
		public ciselnikZdravotnickeZarizeniDetailVetaType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false skips InitDefaults and leaves every field null. GetActions uses this to
		/// build the blank baseline for a new record.
		/// </summary>
		public ciselnikZdravotnickeZarizeniDetailVetaType(bool initDefaults)
		{
			if(initDefaults) InitDefaults();
		}
		
		/// <summary>
		/// Hook for default values. Any override also runs during Deserialize, because Deserialize
		/// uses the parameterless constructor before it reads attributes.
		/// </summary>
		public virtual void InitDefaults()
		{
		}

		// INotifyPropertyChanged implementation 
		private PropertyChangedEventHandler _PropertyChanged;
		/// <summary>
		/// Custom add and remove accessors update the delegate field without a lock, so concurrent
		/// subscribers don't overwrite each other's handler.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
			    // Retry loop: it combines the handler into the last seen list and publishes the
			    // result only if the field still holds that list.
			    PropertyChangedEventHandler handler2;
			    var handler = _PropertyChanged;
			    do
			    {
			        handler2 = handler;
			        var handler3 = (PropertyChangedEventHandler) Delegate.Combine(handler2, value);
			        // CompareExchange returns the value it found. If another thread changed the
			        // field in the meantime, that value differs from handler2 and the loop repeats
			        // with it.
			        handler = Interlocked.CompareExchange(ref _PropertyChanged, handler3, handler2);
			    } while(handler != (object)handler2);
			}
			// Mirrors add. Removing a handler that was never added leaves the list unchanged, and
			// the loop still ends after one pass.
			remove
			{
			    PropertyChangedEventHandler handler2;
			    var handler = _PropertyChanged;
			    do
			    {
			        handler2 = handler;
			        // Delegate.Remove takes out the last occurrence of value, so a handler added
			        // twice needs two removals before it stops firing.
			        var handler3 = (PropertyChangedEventHandler) Delegate.Remove(handler2, value);
			        handler = Interlocked.CompareExchange(ref _PropertyChanged, handler3, handler2);
			    } while(handler != (object)handler2);
			}
		}
		/// <summary>
		/// CallerMemberName fills in the calling property's name. For example, the kod setter
		/// raises an event with name "kod" without passing it.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// An exception from a subscriber is written to Trace and does not propagate, so the
			// setter that called this still finishes. Handlers later in the same multicast chain
			// do not run once one throws.
			try { if(_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }
			// Runs after the event whether or not a handler failed, with event arguments that
			// carry the same property name.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes attributes only. The caller must already have opened the element, as
		/// SerializeAsElement does. The order follows the field order used by Deserialize, Validate
		/// and GetActions.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
		    xw.WriteAttribute(kod, "kod", ""); 
		    xw.WriteAttribute(ico, "ico", ""); 
		    xw.WriteAttribute(pcz, "pcz", ""); 
		    xw.WriteAttribute(pcdp, "pcdp", ""); 
		    xw.WriteAttribute(krajn, "krajn", ""); 
		    xw.WriteAttribute(okresn, "okresn", ""); 
		    xw.WriteAttribute(drzar, "drzar", ""); 
		    xw.WriteAttribute(rezort, "rezort", ""); 
		    xw.WriteAttribute(obec_kod, "obec_kod", ""); 
		    xw.WriteAttribute(nazev, "nazev", ""); 
		    xw.WriteAttribute(ulice, "ulice", ""); 
		    xw.WriteAttribute(cisdom, "cisdom", ""); 
		    xw.WriteAttribute(cisori, "cisori", ""); 
		    xw.WriteAttribute(valrivia, "valrivia", ""); 
		    xw.WriteAttribute(obec_nazev, "obec_nazev", ""); 
		    xw.WriteAttribute(zriz, "zriz", ""); 
		    xw.WriteAttribute(typorg, "typorg", ""); 
		    xw.WriteAttribute(orp, "orp", ""); 
		    xw.WriteAttribute(pou, "pou", ""); 
		    xw.WriteAttribute(XmlConvertAtomic.ToString(plati_od), "plati_od", ""); // timeless xsd:date, no localTime 
		    xw.WriteAttribute(XmlConvertAtomic.ToString(plati_do), "plati_do", ""); // timeless xsd:date, no localTime 
		}

		/// <summary>
		/// Wraps Serialize in an element named after the type with an empty namespace, giving the
		/// shape Deserialize and CanDeserialize expect.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
		    xw.WriteStartElement("ciselnikZdravotnickeZarizeniDetailVetaType", "");
		    Serialize(xw);
		    xw.WriteEndElement();
		}

	    /// <summary>
	    /// Expects the reader to be on this element's start tag. Each attribute is read only when
	    /// present, so a missing one leaves its property null. Each read goes through xr.Try
	    /// together with a schema location. On return the reader has moved past the element.
	    /// </summary>
	    public static ciselnikZdravotnickeZarizeniDetailVetaType Deserialize(XmlReaderEx xr)
		{
			// The parameterless constructor runs InitDefaults first, so any defaults from an
			// override are overwritten only by attributes that are actually present.
			var o = new ciselnikZdravotnickeZarizeniDetailVetaType();

		    if(xr.MoveToAttribute("kod", "")) xr.Try(() => o.kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 615); 
		    if(xr.MoveToAttribute("ico", "")) xr.Try(() => o.ico = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 620); 
		    if(xr.MoveToAttribute("pcz", "")) xr.Try(() => o.pcz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 625); 
		    if(xr.MoveToAttribute("pcdp", "")) xr.Try(() => o.pcdp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 630); 
		    if(xr.MoveToAttribute("krajn", "")) xr.Try(() => o.krajn = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 635); 
		    if(xr.MoveToAttribute("okresn", "")) xr.Try(() => o.okresn = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 640); 
		    if(xr.MoveToAttribute("drzar", "")) xr.Try(() => o.drzar = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 645); 
		    if(xr.MoveToAttribute("rezort", "")) xr.Try(() => o.rezort = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 650); 
		    if(xr.MoveToAttribute("obec_kod", "")) xr.Try(() => o.obec_kod = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 655); 
		    if(xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 660); 
		    if(xr.MoveToAttribute("ulice", "")) xr.Try(() => o.ulice = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 665); 
		    if(xr.MoveToAttribute("cisdom", "")) xr.Try(() => o.cisdom = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 670); 
		    if(xr.MoveToAttribute("cisori", "")) xr.Try(() => o.cisori = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 675); 
		    if(xr.MoveToAttribute("valrivia", "")) xr.Try(() => o.valrivia = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 680); 
		    if(xr.MoveToAttribute("obec_nazev", "")) xr.Try(() => o.obec_nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 685); 
		    if(xr.MoveToAttribute("zriz", "")) xr.Try(() => o.zriz = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 690); 
		    if(xr.MoveToAttribute("typorg", "")) xr.Try(() => o.typorg = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 695); 
		    if(xr.MoveToAttribute("orp", "")) xr.Try(() => o.orp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 700); 
		    if(xr.MoveToAttribute("pou", "")) xr.Try(() => o.pou = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 705); 
		    // Date.Parse turns the attribute text into a Date, and the parse runs inside xr.Try
		    // like the string reads.
		    if(xr.MoveToAttribute("plati_od", "")) xr.Try(() => o.plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 710); 
		    if(xr.MoveToAttribute("plati_do", "")) xr.Try(() => o.plati_do = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 711); 
			// Returns the reader from the last attribute it visited to the element itself. Without
			// this, IsEmptyElement and Depth would describe an attribute node rather than the
			// element.
			xr.MoveToElement();

			// This type has no child elements, so any content is skipped. The loop reads until the
			// depth returns to the element's own depth, which is its end tag. For example, text
			// inside the element is one level deeper, so it is passed over and the loop stops on
			// the closing tag.
			if(!xr.IsEmptyElement)
			{
			    var depth = xr.Depth;
				// ObjectParsingStart is called in both branches, before any content is skipped,
				// and ObjectParsingEnd is called only after the final Read, so the two calls
				// always bracket the element.
				xr.ObjectParsingStart(o);
			    xr.Read();
			    // If the first Read already lands on the end tag, as with an open tag closed at
			    // once, the skip loop must not run, or it would read past this element.
			    if(xr.NodeType != XmlNodeType.EndElement) 
					while(xr.Read() && xr.Depth != depth)
					{ }
			}
			else
				xr.ObjectParsingStart(o);

			// Moves past the end tag or past the self-closing element so that the next sibling
			// becomes the current node for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			
			return o;
		}
		
		/// <summary>
		/// True only when the reader is on an element start whose local name and namespace both
		/// match exactly; an attribute or end tag with the same name fails.
		/// </summary>
		static public bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{ return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; }

		#endregion

		#region IValidatable and other validation rules generated 
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if(!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

		    // The order of these calls fixes the order in which violations reach ctx.
		    ValidateKod(ctx, path); 
		    ValidateIco(ctx, path); 
		    ValidatePcz(ctx, path); 
		    ValidatePcdp(ctx, path); 
		    ValidateKrajn(ctx, path); 
		    ValidateOkresn(ctx, path); 
		    ValidateDrzar(ctx, path); 
		    ValidateRezort(ctx, path); 
		    ValidateObec_kod(ctx, path); 
		    ValidateNazev(ctx, path); 
		    ValidateUlice(ctx, path); 
		    ValidateCisdom(ctx, path); 
		    ValidateCisori(ctx, path); 
		    ValidateValrivia(ctx, path); 
		    ValidateObec_nazev(ctx, path); 
		    ValidateZriz(ctx, path); 
		    ValidateTyporg(ctx, path); 
		    ValidateOrp(ctx, path); 
		    ValidatePou(ctx, path); 
		    ValidatePlati_od(ctx, path); 
		    ValidatePlati_do(ctx, path); 

			if(!calledFromDerived) ctx.Validate(this, path, anonymous); 
		}

		/// <summary>
		/// kod is the only attribute that yields a Required violation when null. Otherwise its
		/// length must be 1 to 14: an empty string reports MinLength with actual 0, and a
		/// 15-character value reports MaxLength with actual 15.
		/// </summary>
		public void ValidateKod(ValidationContext ctx, string path = null) 
		{
		    if(kod != null)
		    {
		        // The two bounds are checked separately. Since the maximum is at least 1, one
		        // string never triggers both violations.
		        if(kod.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@kod]", "MinLength", "1", kod.Length, kod ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=615 });
		        if(kod.Length > 14) ctx.AddViolation(new SchemaViolation(path+"[@kod]", "MaxLength", "14", kod.Length, kod ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=615 });
		    }
		    else
		        ctx.AddViolation(new SchemaViolation(path+"[@kod]", "Required", null, null, null) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=615 });
		}

		/// <summary>
		/// Optional attribute: null reports nothing, and a present value must be 1 to 8 characters.
		/// For example, "123456789" reports MaxLength with actual 9.
		/// </summary>
		public void ValidateIco(ValidationContext ctx, string path = null) 
		{
		    if(ico != null)
		    {
		        if(ico.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@ico]", "MinLength", "1", ico.Length, ico ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=620 });
		        if(ico.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@ico]", "MaxLength", "8", ico.Length, ico ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=620 });
		    }
		}

		/// <summary>
		/// Same optional pattern with a 3-character limit, so "1000" fails and "999" passes.
		/// </summary>
		public void ValidatePcz(ValidationContext ctx, string path = null) 
		{
		    if(pcz != null)
		    {
		        if(pcz.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@pcz]", "MinLength", "1", pcz.Length, pcz ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=625 });
		        if(pcz.Length > 3) ctx.AddViolation(new SchemaViolation(path+"[@pcz]", "MaxLength", "3", pcz.Length, pcz ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=625 });
		    }
		}

		public void ValidatePcdp(ValidationContext ctx, string path = null) 
		{
		    if(pcdp != null)
		    {
		        if(pcdp.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@pcdp]", "MinLength", "1", pcdp.Length, pcdp ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=630 });
		        if(pcdp.Length > 3) ctx.AddViolation(new SchemaViolation(path+"[@pcdp]", "MaxLength", "3", pcdp.Length, pcdp ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=630 });
		    }
		}

		/// <summary>
		/// At most 2 characters: "1" and "12" pass, "123" reports MaxLength.
		/// </summary>
		public void ValidateKrajn(ValidationContext ctx, string path = null) 
		{
		    if(krajn != null)
		    {
		        if(krajn.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@krajn]", "MinLength", "1", krajn.Length, krajn ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=635 });
		        if(krajn.Length > 2) ctx.AddViolation(new SchemaViolation(path+"[@krajn]", "MaxLength", "2", krajn.Length, krajn ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=635 });
		    }
		}

		/// <summary>
		/// Minimum and maximum are both 1, so a present value must be exactly one character long.
		/// </summary>
		public void ValidateOkresn(ValidationContext ctx, string path = null) 
		{
		    if(okresn != null)
		    {
		        if(okresn.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@okresn]", "MinLength", "1", okresn.Length, okresn ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=640 });
		        if(okresn.Length > 1) ctx.AddViolation(new SchemaViolation(path+"[@okresn]", "MaxLength", "1", okresn.Length, okresn ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=640 });
		    }
		}

		public void ValidateDrzar(ValidationContext ctx, string path = null) 
		{
		    if(drzar != null)
		    {
		        if(drzar.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@drzar]", "MinLength", "1", drzar.Length, drzar ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=645 });
		        if(drzar.Length > 3) ctx.AddViolation(new SchemaViolation(path+"[@drzar]", "MaxLength", "3", drzar.Length, drzar ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=645 });
		    }
		}

		public void ValidateRezort(ValidationContext ctx, string path = null) 
		{
		    if(rezort != null)
		    {
		        if(rezort.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@rezort]", "MinLength", "1", rezort.Length, rezort ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=650 });
		        if(rezort.Length > 4) ctx.AddViolation(new SchemaViolation(path+"[@rezort]", "MaxLength", "4", rezort.Length, rezort ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=650 });
		    }
		}

		public void ValidateObec_kod(ValidationContext ctx, string path = null) 
		{
		    if(obec_kod != null)
		    {
		        if(obec_kod.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@obec_kod]", "MinLength", "1", obec_kod.Length, obec_kod ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=655 });
		        if(obec_kod.Length > 6) ctx.AddViolation(new SchemaViolation(path+"[@obec_kod]", "MaxLength", "6", obec_kod.Length, obec_kod ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=655 });
		    }
		}

		/// <summary>
		/// Allows up to 255 characters, the widest limit in this record.
		/// </summary>
		public void ValidateNazev(ValidationContext ctx, string path = null) 
		{
		    if(nazev != null)
		    {
		        if(nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@nazev]", "MinLength", "1", nazev.Length, nazev ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=660 });
		        if(nazev.Length > 255) ctx.AddViolation(new SchemaViolation(path+"[@nazev]", "MaxLength", "255", nazev.Length, nazev ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=660 });
		    }
		}

		public void ValidateUlice(ValidationContext ctx, string path = null) 
		{
		    if(ulice != null)
		    {
		        if(ulice.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@ulice]", "MinLength", "1", ulice.Length, ulice ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=665 });
		        if(ulice.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@ulice]", "MaxLength", "50", ulice.Length, ulice ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=665 });
		    }
		}

		public void ValidateCisdom(ValidationContext ctx, string path = null) 
		{
		    if(cisdom != null)
		    {
		        if(cisdom.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@cisdom]", "MinLength", "1", cisdom.Length, cisdom ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=670 });
		        if(cisdom.Length > 4) ctx.AddViolation(new SchemaViolation(path+"[@cisdom]", "MaxLength", "4", cisdom.Length, cisdom ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=670 });
		    }
		}

		public void ValidateCisori(ValidationContext ctx, string path = null) 
		{
		    if(cisori != null)
		    {
		        if(cisori.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@cisori]", "MinLength", "1", cisori.Length, cisori ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=675 });
		        if(cisori.Length > 4) ctx.AddViolation(new SchemaViolation(path+"[@cisori]", "MaxLength", "4", cisori.Length, cisori ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=675 });
		    }
		}

		public void ValidateValrivia(ValidationContext ctx, string path = null) 
		{
		    if(valrivia != null)
		    {
		        if(valrivia.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@valrivia]", "MinLength", "1", valrivia.Length, valrivia ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=680 });
		        if(valrivia.Length > 5) ctx.AddViolation(new SchemaViolation(path+"[@valrivia]", "MaxLength", "5", valrivia.Length, valrivia ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=680 });
		    }
		}

		public void ValidateObec_nazev(ValidationContext ctx, string path = null) 
		{
		    if(obec_nazev != null)
		    {
		        if(obec_nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@obec_nazev]", "MinLength", "1", obec_nazev.Length, obec_nazev ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=685 });
		        if(obec_nazev.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@obec_nazev]", "MaxLength", "50", obec_nazev.Length, obec_nazev ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=685 });
		    }
		}

		/// <summary>
		/// Exactly one character when present, like okresn and pou.
		/// </summary>
		public void ValidateZriz(ValidationContext ctx, string path = null) 
		{
		    if(zriz != null)
		    {
		        if(zriz.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@zriz]", "MinLength", "1", zriz.Length, zriz ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=690 });
		        if(zriz.Length > 1) ctx.AddViolation(new SchemaViolation(path+"[@zriz]", "MaxLength", "1", zriz.Length, zriz ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=690 });
		    }
		}

		public void ValidateTyporg(ValidationContext ctx, string path = null) 
		{
		    if(typorg != null)
		    {
		        if(typorg.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@typorg]", "MinLength", "1", typorg.Length, typorg ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=695 });
		        if(typorg.Length > 2) ctx.AddViolation(new SchemaViolation(path+"[@typorg]", "MaxLength", "2", typorg.Length, typorg ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=695 });
		    }
		}

		public void ValidateOrp(ValidationContext ctx, string path = null) 
		{
		    if(orp != null)
		    {
		        if(orp.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@orp]", "MinLength", "1", orp.Length, orp ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=700 });
		        if(orp.Length > 4) ctx.AddViolation(new SchemaViolation(path+"[@orp]", "MaxLength", "4", orp.Length, orp ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=700 });
		    }
		}

		/// <summary>
		/// Exactly one character when present; an empty string reports MinLength with actual 0.
		/// </summary>
		public void ValidatePou(ValidationContext ctx, string path = null) 
		{
		    if(pou != null)
		    {
		        if(pou.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@pou]", "MinLength", "1", pou.Length, pou ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=705 });
		        if(pou.Length > 1) ctx.AddViolation(new SchemaViolation(path+"[@pou]", "MaxLength", "1", pou.Length, pou ) { XsdPath=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr=705 });
		    }
		}

		public void ValidatePlati_od(ValidationContext ctx, string path = null) 
		{
		    if(plati_od != null)
		    {
		    }
		}

		public void ValidatePlati_do(ValidationContext ctx, string path = null) 
		{
		    if(plati_do != null)
		    {
		    }
		}
		#endregion
			
		#region IVersioned Members

		[NotMapped] 
		[XmlIgnore] 
		public DastaP.BlockType Block {get;set;}

		/// <summary>
		/// Never returns null: the first read allocates and keeps an instance, so even reading it
		/// changes the object's state.
		/// </summary>
		[NotMapped] [XmlIgnore] 
		public DastaP.AccessControl AccessControl 
		{
			get { return _AccessControl ?? (_AccessControl = new DastaP.AccessControl()); }
		}

		/// <summary>
		/// Lazily created on first read in the same way as AccessControl, but kept as a separate
		/// instance.
		/// </summary>
		[NotMapped] [XmlIgnore] 
		public DastaP.AccessControl AccessControlPrev 
		{
			get { return _AccessControlPrev ?? (_AccessControlPrev = new DastaP.AccessControl()); }
		}

		#endregion

		#region IProcessActions Members

		/// <summary>
		/// Sets one property from action.Value._choice_0, chosen by comparing action.Path one
		/// character at a time, grouped by first letter. A null path becomes "" and matches
		/// nothing. Any path not matched here is ignored without an error. Dates take DateValue and
		/// strings take StringValue, and each assignment goes through the property setter, so a
		/// changed value raises PropertyChanged.
		/// </summary>
		public void ProcessDocumentAction(DastaP.DocumentActionType action)
		{
			var path = action.Path ?? "";
			// Paths starting with 'k' split by exact length. For example, "kod" has length 3 and
			// "krajn" has length 5, so "kodx" falls through and is ignored.
			if(path.Length >= 1 && path[0] == 'k')
			{
				if(path.Length == 3 && path[1] == 'o' && path[2] == 'd')
				{
					kod = action.Value._choice_0.StringValue;
				}
				else if(path.Length == 5 && path[1] == 'r' && path[2] == 'a' && path[3] == 'j' && path[4] == 'n')
				{
					krajn = action.Value._choice_0.StringValue;
				}
			}
			else if(path.Length == 3 && path[0] == 'i' && path[1] == 'c' && path[2] == 'o')
			{
				ico = action.Value._choice_0.StringValue;
			}
			else if(path.Length >= 1 && path[0] == 'p')
			{
				// Second letter 'c' separates "pcz" (length 3) from "pcdp" (length 4).
				if(path.Length >= 2 && path[1] == 'c')
				{
					if(path.Length == 3 && path[2] == 'z')
					{
						pcz = action.Value._choice_0.StringValue;
					}
					else if(path.Length == 4 && path[2] == 'd' && path[3] == 'p')
					{
						pcdp = action.Value._choice_0.StringValue;
					}
				}
				else if(path.Length == 3 && path[1] == 's' && path[2] == 'c')
				{
					valrivia = action.Value._choice_0.StringValue;
				}
				else if(path.Length == 3 && path[1] == 'o' && path[2] == 'u')
				{
					pou = action.Value._choice_0.StringValue;
				}
				else if(path.Length >= 6 && path[1] == 'l' && path[2] == 'a' && path[3] == 't' && path[4] == 'i' && path[5] == '_')
				{
					if(path.Length == 8 && path[6] == 'o' && path[7] == 'd')
					{
						plati_od = action.Value._choice_0.DateValue;
					}
					else if(path.Length == 8 && path[6] == 'd' && path[7] == 'o')
					{
						plati_do = action.Value._choice_0.DateValue;
					}
				}
			}
			else if(path.Length >= 1 && path[0] == 'o')
			{
				if(path.Length == 6 && path[1] == 'k' && path[2] == 'r' && path[3] == 'e' && path[4] == 's' && path[5] == 'n')
				{
					okresn = action.Value._choice_0.StringValue;
				}
				else if(path.Length >= 5 && path[1] == 'b' && path[2] == 'e' && path[3] == 'c' && path[4] == '_')
				{
					if(path.Length == 8 && path[5] == 'k' && path[6] == 'o' && path[7] == 'd')
					{
						obec_kod = action.Value._choice_0.StringValue;
					}
					else if(path.Length == 10 && path[5] == 'n' && path[6] == 'a' && path[7] == 'z' && path[8] == 'e' && path[9] == 'v')
					{
						obec_nazev = action.Value._choice_0.StringValue;
					}
				}
				else if(path.Length == 3 && path[1] == 'r' && path[2] == 'p')
				{
					orp = action.Value._choice_0.StringValue;
				}
			}
			else if(path.Length == 5 && path[0] == 'd' && path[1] == 'r' && path[2] == 'z' && path[3] == 'a' && path[4] == 'r')
			{
				drzar = action.Value._choice_0.StringValue;
			}
			else if(path.Length == 6 && path[0] == 'r' && path[1] == 'e' && path[2] == 'z' && path[3] == 'o' && path[4] == 'r' && path[5] == 't')
			{
				rezort = action.Value._choice_0.StringValue;
			}
			else if(path.Length == 5 && path[0] == 'n' && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 'v')
			{
				nazev = action.Value._choice_0.StringValue;
			}
			else if(path.Length == 5 && path[0] == 'u' && path[1] == 'l' && path[2] == 'i' && path[3] == 'c' && path[4] == 'e')
			{
				ulice = action.Value._choice_0.StringValue;
			}
			else if(path.Length >= 3 && path[0] == 'c' && path[1] == 'i' && path[2] == 's')
			{
				if(path.Length == 6 && path[3] == 'd' && path[4] == 'o' && path[5] == 'm')
				{
					cisdom = action.Value._choice_0.StringValue;
				}
				else if(path.Length == 6 && path[3] == 'o' && path[4] == 'r' && path[5] == 'i')
				{
					cisori = action.Value._choice_0.StringValue;
				}
			}
			else if(path.Length == 4 && path[0] == 'z' && path[1] == 'r' && path[2] == 'i' && path[3] == 'z')
			{
				zriz = action.Value._choice_0.StringValue;
			}
			else if(path.Length == 6 && path[0] == 't' && path[1] == 'y' && path[2] == 'p' && path[3] == 'o' && path[4] == 'r' && path[5] == 'g')
			{
				typorg = action.Value._choice_0.StringValue;
			}
		}

		/// <summary>
		/// Untyped entry point. A null argument is cast to null and is handled as a new record. A
		/// non-null object of another type throws InvalidCastException at the cast.
		/// </summary>
		public List<DastaP.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
	    { return GetActions(ctx, (ciselnikZdravotnickeZarizeniDetailVetaType) newVersion); }

		/// <summary>
		/// Returns update actions with the attribute name and the old and new values for each field
		/// whose value differs. Fields are compared in the same order as Serialize, so the actions
		/// come out in that order.
		/// </summary>
		public List<DastaP.DocumentAction> GetActions(ActionsContext ctx, ciselnikZdravotnickeZarizeniDetailVetaType newVersion)
		{
			var o = new List<DastaP.DocumentAction>();
			var oldVersion = this;
			// A null newVersion means this record is new. A create action comes first. Then this
			// record is compared with a blank instance built without defaults, so every attribute
			// that is set here adds an update from null. For example, with only kod "A" and valrivia
			// "11000" set, the list is create, update kod, update valrivia.
			if(newVersion == null)
			{ 
				// The blank instance has every field null, so each non-null field of this record
				// differs from it and produces an update.
				oldVersion = new ciselnikZdravotnickeZarizeniDetailVetaType(false);
				newVersion = this;
				o.AddCreateAction(this);
				// This nested call gets a non-null newVersion, so it takes the comparison path and
				// cannot recurse again.
				o.AddRange(oldVersion.GetActions(ctx, newVersion));
				return o;
			}

			// String inequality in C# compares contents, so two separate strings with the same
			// text produce no action. Null and "" count as different and do produce an update.
			if(oldVersion.kod != newVersion.kod) o.AddUpdate("kod", oldVersion.kod, newVersion.kod);
			if(oldVersion.ico != newVersion.ico) o.AddUpdate("ico", oldVersion.ico, newVersion.ico);
			if(oldVersion.pcz != newVersion.pcz) o.AddUpdate("pcz", oldVersion.pcz, newVersion.pcz);
			if(oldVersion.pcdp != newVersion.pcdp) o.AddUpdate("pcdp", oldVersion.pcdp, newVersion.pcdp);
			if(oldVersion.krajn != newVersion.krajn) o.AddUpdate("krajn", oldVersion.krajn, newVersion.krajn);
			if(oldVersion.okresn != newVersion.okresn) o.AddUpdate("okresn", oldVersion.okresn, newVersion.okresn);
			if(oldVersion.drzar != newVersion.drzar) o.AddUpdate("drzar", oldVersion.drzar, newVersion.drzar);
			if(oldVersion.rezort != newVersion.rezort) o.AddUpdate("rezort", oldVersion.rezort, newVersion.rezort);
			if(oldVersion.obec_kod != newVersion.obec_kod) o.AddUpdate("obec_kod", oldVersion.obec_kod, newVersion.obec_kod);
			if(oldVersion.nazev != newVersion.nazev) o.AddUpdate("nazev", oldVersion.nazev, newVersion.nazev);
			if(oldVersion.ulice != newVersion.ulice) o.AddUpdate("ulice", oldVersion.ulice, newVersion.ulice);
			if(oldVersion.cisdom != newVersion.cisdom) o.AddUpdate("cisdom", oldVersion.cisdom, newVersion.cisdom);
			if(oldVersion.cisori != newVersion.cisori) o.AddUpdate("cisori", oldVersion.cisori, newVersion.cisori);
			if(oldVersion.valrivia != newVersion.valrivia) o.AddUpdate("valrivia", oldVersion.valrivia, newVersion.valrivia);
			if(oldVersion.obec_nazev != newVersion.obec_nazev) o.AddUpdate("obec_nazev", oldVersion.obec_nazev, newVersion.obec_nazev);
			if(oldVersion.zriz != newVersion.zriz) o.AddUpdate("zriz", oldVersion.zriz, newVersion.zriz);
			if(oldVersion.typorg != newVersion.typorg) o.AddUpdate("typorg", oldVersion.typorg, newVersion.typorg);
			if(oldVersion.orp != newVersion.orp) o.AddUpdate("orp", oldVersion.orp, newVersion.orp);
			if(oldVersion.pou != newVersion.pou) o.AddUpdate("pou", oldVersion.pou, newVersion.pou);
			// For the nullable dates, null on one side and a value on the other counts as a
			// change, and two nulls count as equal.
			if(oldVersion.plati_od != newVersion.plati_od) o.AddUpdate("plati_od", oldVersion.plati_od, newVersion.plati_od);
			if(oldVersion.plati_do != newVersion.plati_do) o.AddUpdate("plati_do", oldVersion.plati_do, newVersion.plati_do);
			return o;
		}
		#endregion

		#region 'kod' attribute 'kod' (Kód zdravotnického zařízení (včetně detašovaných pracovišť)), nullable, string
		/// <summary>
		/// Required is set only here, matching ValidateKod. The MaxLength of 14 matches the upper
		/// bound checked in ValidateKod.
		/// </summary>
		[Field(Label="kod", Description="Kód zdravotnického zařízení (včetně detašovaných pracovišť)", MinLength=1, MaxLength=14, Required=true, Optional=false, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name="kod")]
		[XmlAttribute(AttributeName="kod")]
		[MaxLength(14)]
		public string kod
		{
			get { return _kod; }
			// Assigning the same text does nothing, so no event is raised and NotifyListener is
			// not called. Deserialize and ProcessDocumentAction both go through this setter.
			set { if (value != _kod) { _kod = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'ico' attribute 'ico' (Ico poskytovatele), nullable, string
		/// <summary>
		/// Marked optional. The MinLength and MaxLength values here match the bounds in
		/// ValidateIco.
		/// </summary>
		[Field(Label="ico", Description="Ico poskytovatele", MinLength=1, MaxLength=8, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:ico", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="ico")]
		[MaxLength(8)]
		[DataMember(Name="ico")]
		public string ico
		{
			get { return _ico; }
			set { if (value != _ico) { _ico = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'pcz' attribute 'pcz' (Poradove Cislo Zarizeni), nullable, string
		[Field(Label="pcz", Description="Poradove Cislo Zarizeni", MinLength=1, MaxLength=3, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:pcz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="pcz")]
		[MaxLength(3)]
		[DataMember(Name="pcz")]
		public string pcz
		{
			get { return _pcz; }
			set { if (value != _pcz) { _pcz = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'pcdp' attribute 'pcdp' (Poradove Cislo Detašovaného Pracoviště), nullable, string
		[Field(Label="pcdp", Description="Poradove Cislo Detašovaného Pracoviště", MinLength=1, MaxLength=3, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:pcdp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="pcdp")]
		[MaxLength(3)]
		[DataMember(Name="pcdp")]
		public string pcdp
		{
			get { return _pcdp; }
			set { if (value != _pcdp) { _pcdp = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'krajn' attribute 'krajn' (Kód kraje), nullable, string
		[Field(Label="krajn", Description="Kód kraje", MinLength=1, MaxLength=2, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:krajn", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="krajn")]
		[MaxLength(2)]
		[DataMember(Name="krajn")]
		public string krajn
		{
			get { return _krajn; }
			set { if (value != _krajn) { _krajn = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'okresn' attribute 'okresn' (Kód okresu), nullable, string
		/// <summary>
		/// The MinLength and MaxLength of 1 here correspond to the exactly-one-character check in
		/// ValidateOkresn.
		/// </summary>
		[Field(Label="okresn", Description="Kód okresu", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:okresn", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name="okresn")]
		[XmlAttribute(AttributeName="okresn")]
		[MaxLength(1)]
		public string okresn
		{
			get { return _okresn; }
			set { if (value != _okresn) { _okresn = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'drzar' attribute 'drzar' (DruhZarizeniKod), nullable, string
		[Field(Label="drzar", Description="DruhZarizeniKod", MinLength=1, MaxLength=3, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:drzar", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="drzar")]
		[MaxLength(3)]
		[DataMember(Name="drzar")]
		public string drzar
		{
			get { return _drzar; }
			set { if (value != _drzar) { _drzar = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'rezort' attribute 'rezort' (RezortKod), nullable, string
		[Field(Label="rezort", Description="RezortKod", MinLength=1, MaxLength=4, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:rezort", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name="rezort")]
		[XmlAttribute(AttributeName="rezort")]
		[MaxLength(4)]
		public string rezort
		{
			get { return _rezort; }
			set { if (value != _rezort) { _rezort = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'obec_kod' attribute 'obec_kod' (Číslo obce), nullable, string
		[Field(Label="obec_kod", Description="Číslo obce", MinLength=1, MaxLength=6, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:obec_kod", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="obec_kod")]
		[MaxLength(6)]
		[DataMember(Name="obec_kod")]
		public string obec_kod
		{
			get { return _obec_kod; }
			set { if (value != _obec_kod) { _obec_kod = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'nazev' attribute 'nazev' (Název zařízení), nullable, string
		[Field(Label="nazev", Description="Název zařízení", MinLength=1, MaxLength=255, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:nazev", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name="nazev")]
		[XmlAttribute(AttributeName="nazev")]
		[MaxLength(255)]
		public string nazev
		{
			get { return _nazev; }
			set { if (value != _nazev) { _nazev = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'ulice' attribute 'ulice' (Ulice), nullable, string
		[Field(Label="ulice", Description="Ulice", MinLength=1, MaxLength=50, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:ulice", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name="ulice")]
		[XmlAttribute(AttributeName="ulice")]
		[MaxLength(50)]
		public string ulice
		{
			get { return _ulice; }
			set { if (value != _ulice) { _ulice = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'cisdom' attribute 'cisdom' (CisloPopisne), nullable, string
		[Field(Label="cisdom", Description="CisloPopisne", MinLength=1, MaxLength=4, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:cisdom", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="cisdom")]
		[MaxLength(4)]
		[DataMember(Name="cisdom")]
		public string cisdom
		{
			get { return _cisdom; }
			set { if (value != _cisdom) { _cisdom = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'cisori' attribute 'cisori' (CisloOrientacni), nullable, string
		[Field(Label="cisori", Description="CisloOrientacni", MinLength=1, MaxLength=4, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:cisori", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name="cisori")]
		[XmlAttribute(AttributeName="cisori")]
		[MaxLength(4)]
		public string cisori
		{
			get { return _cisori; }
			set { if (value != _cisori) { _cisori = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'valrivia' attribute 'valrivia' (Valrivia), nullable, string
		[Field(Label="valrivia", Description="Valrivia", MinLength=1, MaxLength=5, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:valrivia", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="valrivia")]
		[MaxLength(5)]
		[DataMember(Name="valrivia")]
		public string valrivia
		{
			get { return _valrivia; }
			set { if (value != _valrivia) { _valrivia = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'obec_nazev' attribute 'obec_nazev' (ObecNazev), nullable, string
		[Field(Label="obec_nazev", Description="ObecNazev", MinLength=1, MaxLength=50, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:obec_nazev", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="obec_nazev")]
		[MaxLength(50)]
		[DataMember(Name="obec_nazev")]
		public string obec_nazev
		{
			get { return _obec_nazev; }
			set { if (value != _obec_nazev) { _obec_nazev = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'zriz' attribute 'zriz' (ZrizovatelKod), nullable, string
		[Field(Label="zriz", Description="ZrizovatelKod", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:zriz", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name="zriz")]
		[XmlAttribute(AttributeName="zriz")]
		[MaxLength(1)]
		public string zriz
		{
			get { return _zriz; }
			set { if (value != _zriz) { _zriz = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'typorg' attribute 'typorg' (FormaHospodareniKod), nullable, string
		[Field(Label="typorg", Description="FormaHospodareniKod", MinLength=1, MaxLength=2, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:typorg", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name="typorg")]
		[XmlAttribute(AttributeName="typorg")]
		[MaxLength(2)]
		public string typorg
		{
			get { return _typorg; }
			set { if (value != _typorg) { _typorg = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'orp' attribute 'orp' (Obec s rozsirenou pusobnosti - Kod), nullable, string
		[Field(Label="orp", Description="Obec s rozsirenou pusobnosti - Kod", MinLength=1, MaxLength=4, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:orp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="orp")]
		[MaxLength(4)]
		[DataMember(Name="orp")]
		public string orp
		{
			get { return _orp; }
			set { if (value != _orp) { _orp = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'pou' attribute 'pou' (Obec s poverenym obecnim uradem - Kod), nullable, string
		[Field(Label="pou", Description="Obec s poverenym obecnim uradem - Kod", MinLength=1, MaxLength=1, Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:pou", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name="pou")]
		[XmlAttribute(AttributeName="pou")]
		[MaxLength(1)]
		public string pou
		{
			get { return _pou; }
			set { if (value != _pou) { _pou = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'plati_od' attribute 'plati_od', nullable, Date
		/// <summary>
		/// Unlike the string properties, this has no XmlAttribute or MaxLength attribute. Its XML
		/// form comes only from Serialize, which formats it with XmlConvertAtomic, and from
		/// Deserialize, which uses Date.Parse.
		/// </summary>
		[Field(Label="plati_od", Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name="plati_od")]
		public Date? plati_od
		{
			get { return _plati_od; }
			// Uses lifted nullable comparison: clearing a set date to null raises an event, and
			// assigning null when it is already null does not.
			set { if (value != _plati_od) { _plati_od = value; NotifyPropertyChanged(); }}
		}
		#endregion
		#region 'plati_do' attribute 'plati_do', nullable, Date
		[Field(Label="plati_do", Optional=true, NodeUri="ciselnikZdravotnickeZarizeniDetailVetaType:plati_do", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name="plati_do")]
		public Date? plati_do
		{
			get { return _plati_do; }
			set { if (value != _plati_do) { _plati_do = value; NotifyPropertyChanged(); }}
		}
		#endregion
		/// <summary>
		/// Serialize, Deserialize, Validate, GetActions, ProcessDocumentAction and ToNode never
		/// read or set this property.
		/// </summary>
		[Field(Required=true, Optional=false, NodeUri=@"ciselnikZdravotnickeZarizeniDetailVetaType:__Parent")]
		[DataMember(Name="__Parent")]
		[XmlElement(ElementName="__Parent")]
		[NotMapped] [XmlIgnore] 
		public object __Parent {get;set;}
		
		#region ToString() and ToNode()
		/// <summary>
		/// Nulls become "" and the dates are turned into text by concatenation, where a null Date?
		/// gives "". All empty entries are then dropped before joining with ", ", so the position
		/// of a value in the result does not identify its field.
		/// </summary>
		public override string ToString()
		{
		    var pv = new[]{kod ?? "",ico ?? "",pcz ?? "",pcdp ?? "",krajn ?? "",okresn ?? "",drzar ?? "",rezort ?? "",obec_kod ?? "",nazev ?? "",ulice ?? "",cisdom ?? "",cisori ?? "",valrivia ?? "",obec_nazev ?? "",zriz ?? "",typorg ?? "",orp ?? "",pou ?? "",plati_od+"",plati_do+""};
		    return pv.Where(o => "" != o).Join(", ");
		}
		
		/// <summary>
		/// Builds a tree node for this record. ctx maps objects to nodes, so the same object
		/// reached twice is expanded only once. kod is always added, while the other attributes are
		/// added only when set, with a MinOccurs that reflects whether each is required.
		/// </summary>
		public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
		{
			// Without a caller's context, a fresh one is created, so repeat detection covers only
			// this call.
			if(ctx==null) ctx = new MappingContextBase();
			if(_n==null) _n = new Node{Name="ciselnikZdravotnickeZarizeniDetailVetaType"};
			
			Node nd;
			// If this object already has a node in ctx, that node's children are copied onto _n
			// and no new children are built.
			if(ctx.TryGetNode(this, out nd))
			{
				_n.AddChildrenFromTypeNode(nd);
				return _n;
			}
			
			// The object is registered before its children are added, so it is already in ctx
			// while this node is being filled.
			ctx.AddNode(this, _n);
			#region 'kod'  'kod' (DataMember): Kód zdravotnického zařízení (včetně detašovaných pracovišť)
			// Added even when kod is null: Value then becomes "" and ValueObj stays null, matching
			// its MinOccurs of 1.
			_n.Add(new Node{Name="kod", Label="kod", Description="Kód zdravotnického zařízení (včetně detašovaných pracovišť)", Value=kod??"", ValueObj=kod, MinOccurs=1, MaxOccurs=1});
			#endregion
			#region 'ico'  'ico' (DataMember): Ico poskytovatele
			// From here on, a null attribute adds no child node. For example, a record with only
			// kod and nazev set gets exactly two children.
			if(ico != null)
			_n.Add(new Node{Name="ico", Label="ico", Description="Ico poskytovatele", Value=ico??"", ValueObj=ico, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'pcz'  'pcz' (DataMember): Poradove Cislo Zarizeni
			if(pcz != null)
			_n.Add(new Node{Name="pcz", Label="pcz", Description="Poradove Cislo Zarizeni", Value=pcz??"", ValueObj=pcz, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'pcdp'  'pcdp' (DataMember): Poradove Cislo Detašovaného Pracoviště
			if(pcdp != null)
			_n.Add(new Node{Name="pcdp", Label="pcdp", Description="Poradove Cislo Detašovaného Pracoviště", Value=pcdp??"", ValueObj=pcdp, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'krajn'  'krajn' (DataMember): Kód kraje
			if(krajn != null)
			_n.Add(new Node{Name="krajn", Label="krajn", Description="Kód kraje", Value=krajn??"", ValueObj=krajn, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'okresn'  'okresn' (DataMember): Kód okresu
			if(okresn != null)
			_n.Add(new Node{Name="okresn", Label="okresn", Description="Kód okresu", Value=okresn??"", ValueObj=okresn, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'drzar'  'drzar' (DataMember): DruhZarizeniKod
			if(drzar != null)
			_n.Add(new Node{Name="drzar", Label="drzar", Description="DruhZarizeniKod", Value=drzar??"", ValueObj=drzar, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'rezort'  'rezort' (DataMember): RezortKod
			if(rezort != null)
			_n.Add(new Node{Name="rezort", Label="rezort", Description="RezortKod", Value=rezort??"", ValueObj=rezort, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'obec_kod'  'obec_kod' (DataMember): Číslo obce
			if(obec_kod != null)
			_n.Add(new Node{Name="obec_kod", Label="obec_kod", Description="Číslo obce", Value=obec_kod??"", ValueObj=obec_kod, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'nazev'  'nazev' (DataMember): Název zařízení
			if(nazev != null)
			_n.Add(new Node{Name="nazev", Label="nazev", Description="Název zařízení", Value=nazev??"", ValueObj=nazev, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'ulice'  'ulice' (DataMember): Ulice
			if(ulice != null)
			_n.Add(new Node{Name="ulice", Label="ulice", Description="Ulice", Value=ulice??"", ValueObj=ulice, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'cisdom'  'cisdom' (DataMember): CisloPopisne
			if(cisdom != null)
			_n.Add(new Node{Name="cisdom", Label="cisdom", Description="CisloPopisne", Value=cisdom??"", ValueObj=cisdom, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'cisori'  'cisori' (DataMember): CisloOrientacni
			if(cisori != null)
			_n.Add(new Node{Name="cisori", Label="cisori", Description="CisloOrientacni", Value=cisori??"", ValueObj=cisori, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'valrivia'  'valrivia' (DataMember): Valrivia
			if(valrivia != null)
			_n.Add(new Node{Name="valrivia", Label="valrivia", Description="Valrivia", Value=valrivia??"", ValueObj=valrivia, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'obec_nazev'  'obec_nazev' (DataMember): ObecNazev
			if(obec_nazev != null)
			_n.Add(new Node{Name="obec_nazev", Label="obec_nazev", Description="ObecNazev", Value=obec_nazev??"", ValueObj=obec_nazev, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'zriz'  'zriz' (DataMember): ZrizovatelKod
			if(zriz != null)
			_n.Add(new Node{Name="zriz", Label="zriz", Description="ZrizovatelKod", Value=zriz??"", ValueObj=zriz, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'typorg'  'typorg' (DataMember): FormaHospodareniKod
			if(typorg != null)
			_n.Add(new Node{Name="typorg", Label="typorg", Description="FormaHospodareniKod", Value=typorg??"", ValueObj=typorg, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'orp'  'orp' (DataMember): Obec s rozsirenou pusobnosti - Kod
			if(orp != null)
			_n.Add(new Node{Name="orp", Label="orp", Description="Obec s rozsirenou pusobnosti - Kod", Value=orp??"", ValueObj=orp, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'pou'  'pou' (DataMember): Obec s poverenym obecnim uradem - Kod
			if(pou != null)
			_n.Add(new Node{Name="pou", Label="pou", Description="Obec s poverenym obecnim uradem - Kod", Value=pou??"", ValueObj=pou, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'plati_od' (DataMember)
			// Only a date that has a value is added. Value is its text form by concatenation, and
			// ValueObj keeps the Date? itself.
			if(plati_od.HasValue)
			_n.Add(new Node{Name="plati_od", Label="plati_od", Value=plati_od+"", ValueObj=plati_od, MinOccurs=0, MaxOccurs=1});
			#endregion
			#region 'plati_do' (DataMember)
			if(plati_do.HasValue)
			_n.Add(new Node{Name="plati_do", Label="plati_do", Value=plati_do+"", ValueObj=plati_do, MinOccurs=0, MaxOccurs=1});
			#endregion
			// Links the node back to this record so that code holding only the node can reach the
			// object.
			_n.ValueObj = this;
			return _n;
		}
		#endregion 
	}
}
