/*
 * Holds one record made of scalar attributes and a required list of VETA entries, and moves it
 * between XML, validation, change actions and a display tree. Deserialize reads the attributes and
 * then the consecutive VETA child elements into a new instance, and Serialize writes them back in
 * the same order. Validate reports required-field and length violations into a shared
 * ValidationContext. GetActions compares two instances and turns the differences into
 * DocumentAction entries, and ProcessDocumentAction applies such an action to one field or to the
 * list; both use the same kod/plati_od/plati_do key to match list entries. Every property setter
 * raises PropertyChanged, and the VETA setter also makes this object the __Parent of each entry.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml.Serialization;
using System.Xml;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
													using obvaRel.Xsd.https___ezprava_net_xsd;

namespace Dasta4.Uzis
{
/// <summary>Typ číselníku</summary>
[DataContract(Name="_ciselnikDruhNezadouciUdalostiType", Namespace = "")]
[FieldAttribute(NodeUri = "_ciselnikDruhNezadouciUdalostiType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
public class _ciselnikDruhNezadouciUdalostiType: INativeSerializable, IValidatable, IVersioned<_ciselnikDruhNezadouciUdalostiType>, IProcessActions, ITree, INotifyPropertyChanged
{
	#region Constructors
	/// <summary>
	/// The default constructor always starts with an empty VETA list, so code that adds entries
	/// straight away does not meet a null. It assigns through the property setter, which attaches
	/// the parent-tracking ListChanged handler before InitDefaults runs.
	/// </summary>
	public _ciselnikDruhNezadouciUdalostiType()
	{
		VETA = new BindingList<ciselnikNezadouciUdalostVetaType>();

            
		InitDefaults();
	}


	/// <summary>
	/// Skips the VETA list entirely, so VETA stays null. GetActions uses this constructor with
	/// false to get a blank baseline whose fields and list are all null.
	/// </summary>
	public _ciselnikDruhNezadouciUdalostiType(bool initDefaults)
	{
		if(initDefaults)
			InitDefaults();
	}

	/// <summary>
	/// Empty virtual hook that both the default constructor and the true branch of the other
	/// constructor call. A derived class can override it to preset values.
	/// </summary>
	public virtual void InitDefaults()
	{
	}
	#endregion
	#region Data members

	#region PropertyChanged event
	/// <summary>
	/// Backing delegate for the PropertyChanged event. It is read directly by NotifyPropertyChanged
	/// and swapped atomically by the add and remove accessors.
	/// </summary>
	PropertyChangedEventHandler __PropertyChanged;
	public event PropertyChangedEventHandler PropertyChanged
	{
		// Subscribes without a lock. The loop builds a combined delegate from the value it just
		// read and retries if CompareExchange finds that another thread replaced the field in the
		// meantime, so two concurrent subscriptions cannot overwrite each other.
		add
		{
            PropertyChangedEventHandler __old, __new;
            do
            {
                __old = this.__PropertyChanged;
                __new = (PropertyChangedEventHandler)Delegate.Combine(__old, value);
            }
            while (ReferenceEquals(Interlocked.CompareExchange(ref this.__PropertyChanged, __new, __old), __old) == false);
		}
		// Mirror of add: removes the handler from a snapshot and only stores the result if the
		// field still holds that snapshot, retrying otherwise.
		remove
		{
            PropertyChangedEventHandler __old, __new;
            do
            {
                __old = this.__PropertyChanged;
                __new = (PropertyChangedEventHandler)Delegate.Remove(__old, value);
            }
            while (ReferenceEquals(Interlocked.CompareExchange(ref this.__PropertyChanged, __new, __old), __old) == false);
		}
	}

	/// <summary>
	/// Called by every property setter after it stores a changed value. An exception thrown by a
	/// subscriber is written to Trace and swallowed, so the setter has already kept its new value
	/// and NotifyListener still runs afterwards.
	/// </summary>
	protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
	{
        try
        {
		if (this.__PropertyChanged != null)
			this.__PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        catch(Exception e)
        {
            Trace.WriteLine(e.ToString());
        }
		this.NotifyListener(new PropertyChangedEventArgs(propertyName));
	}
	#endregion
	#endregion

	#region INativeSerializable Members

	/// <summary>
	/// Writes only attributes and child elements, so the caller must already have an element open;
	/// SerializeAsElement does this. All attributes are written before any VETA element, because an
	/// XmlWriter accepts attributes only before the element's content starts.
	/// </summary>
	public virtual void Serialize(XmlWriter xw)
	{
    	XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
    	XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
    	XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
    	XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
    	XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
    	XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
    	XmlUtil.WriteAttribute(xw, uzis_verze, "uzis_verze", "");
    	XmlUtil.WriteAttribute(xw, zkratka, "zkratka", "");
    	XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(u_plati_od), "u_plati_od", "");
    	XmlUtil.WriteAttribute(xw, nazev, "nazev", "");
    	XmlUtil.WriteAttribute(xw, popis, "popis", "");
    	XmlUtil.WriteAttribute(xw, popis_eng, "popis_eng", "");
    	XmlUtil.WriteAttribute(xw, spravce, "spravce", "");
    	// A null list writes no VETA elements, while an empty list gives the same output. Validate
    	// still reports a Required violation for both cases.
    	if(VETA != null)
		foreach (var x in VETA)
			XmlUtil.WriteSerializableElement(xw, x, "VETA", "");
	}

	/// <summary>
	/// Wraps Serialize in an element named after the type, with an empty namespace. This is what a
	/// standalone document needs.
	/// </summary>
	public virtual void SerializeAsElement(XmlWriter xw)
	{
		xw.WriteStartElement("_ciselnikDruhNezadouciUdalostiType", "");
		this.Serialize(xw);
		xw.WriteEndElement();
	}

	/// <summary>
	/// Expects the reader to be positioned on this record's start element. Each attribute that is
	/// present is parsed inside xr.Try, together with the schema file and a schema line number. An
	/// absent attribute leaves its property null.
	/// </summary>
	public static _ciselnikDruhNezadouciUdalostiType Deserialize(XmlReaderEx xr)
	{
		// Built with the default constructor, so InitDefaults runs before any value is read. The
		// empty VETA list it creates is replaced at the end of the content branch.
		var o = new _ciselnikDruhNezadouciUdalostiType();

    	if(xr.MoveToAttribute("dat_gen", ""))
       		xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
    	if(xr.MoveToAttribute("cas_gen", ""))
       		xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
    	if(xr.MoveToAttribute("ver_nclp", ""))
       		xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
    	if(xr.MoveToAttribute("ver_ds", ""))
       		xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
    	if(xr.MoveToAttribute("uzivatel", ""))
       		xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
    	if(xr.MoveToAttribute("cis_klic", ""))
       		xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
    	if(xr.MoveToAttribute("uzis_verze", ""))
       		xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
    	if(xr.MoveToAttribute("zkratka", ""))
       		xr.Try(() => o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
    	if(xr.MoveToAttribute("u_plati_od", ""))
       		xr.Try(() => o.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
    	if(xr.MoveToAttribute("nazev", ""))
       		xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
    	if(xr.MoveToAttribute("popis", ""))
       		xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
    	if(xr.MoveToAttribute("popis_eng", ""))
       		xr.Try(() => o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
    	if(xr.MoveToAttribute("spravce", ""))
       		xr.Try(() => o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
    	// Returns the reader from the last attribute to the element itself, so that IsEmptyElement
    	// and Depth below describe the element and not an attribute.
    	xr.MoveToElement();

		if (!xr.IsEmptyElement)
		{
			// Remembers the element's depth so the skip loop further down can find this element's
			// own end tag.
			int depth =xr.Depth;
			xr.ObjectParsingStart(o);
			// Steps onto the first child node; the VETA loop starts from there.
			var nodeType =xr.Read();
			var VETA1 = new BindingList<ciselnikNezadouciUdalostVetaType>();
			// Reads consecutive VETA elements and stops at the first node that is not one. For
			// example, <x><VETA/><VETA/><other/></x> gives two entries, and <other/> is left for
			// the skip loop. Each entry's own Deserialize is expected to leave the reader after
			// its element.
			while(ciselnikNezadouciUdalostVetaType.CanDeserialize(xr, "VETA", ""))
			{
				VETA1.Add(ciselnikNezadouciUdalostVetaType.Deserialize(xr));
			}
			// Assigning through the setter sets __Parent on every entry read and attaches the
			// ListChanged handler.
			o.VETA = VETA1;

			// Unknown or trailing child content is skipped by reading until the reader is back at
			// the recorded depth, which is this element's end tag.
			if (xr.NodeType != XmlNodeType.EndElement)
				while (xr.Read() && xr.Depth != depth);
		}
		else
			xr.ObjectParsingStart(o);

		// Moves past the end tag, or past the empty element, so the caller's reader is on whatever
		// follows this record.
		xr.Read();
		xr.ObjectParsingEnd(o);
		return o;
	}

	/// <summary>
	/// Parses a whole document from a stream. Failures are not thrown at once: the exception from
	/// parsing and the not-fully-parsed check are both added to the reader and handed to
	/// ThrowExceptionsIfAny before the result is returned. The reader is disposed on every path by
	/// the using block.
	/// </summary>
	public static _ciselnikDruhNezadouciUdalostiType Deserialize(Stream sr, string path = null)
	{
		using (var xr = XmlReaderEx.Create(sr, null, path))
		{
			_ciselnikDruhNezadouciUdalostiType result = null;
			try
			{
				result = Deserialize(xr);

				// Anything left after the root element, such as a second root, is recorded as a
				// NotFullyParsedException instead of being silently ignored.
				if(!xr.EOF)
					xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
			}
			catch (Exception e)
			{
				xr.AddException(e);
			}
			xr.ThrowExceptionsIfAny();
			return result;
		}
	}

	/// <summary>
	/// Encodes the text as UTF-8 bytes and parses that through the stream overload. The error
	/// handling is therefore the same as for files.
	/// </summary>
	public static _ciselnikDruhNezadouciUdalostiType Deserialize(string s)
	{
		return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
	}

	/// <summary>
	/// Opens the file for reading and closes it once parsing ends, including when parsing throws.
	/// </summary>
	public static _ciselnikDruhNezadouciUdalostiType DeserializeFromFile(string path)
	{
		using(var sr = File.OpenRead(path))
		{
			return Deserialize(sr,null);
		}
	}

	/// <summary>
	/// Only the file read is asynchronous. The whole file is buffered in memory and then parsed
	/// synchronously by the stream overload.
	/// </summary>
	public static async Task<_ciselnikDruhNezadouciUdalostiType> DeserializeFromFileAsync(string path)
	{
		using(var ms = new MemoryStream())
		{
			using (var sr = File.OpenRead(path))
			{
				await sr.CopyToAsync(ms);
			}
			// CopyToAsync leaves the memory stream at its end, so the position must be rewound or
			// the parser would see an empty stream.
			ms.Position = 0;
			return Deserialize(ms,null);
		}
	}
	/// <summary>
	/// True only when the reader is on an element node whose local name and namespace both match.
	/// Parent types can call it in their own loops, as the VETA loop here calls the entry type's
	/// version.
	/// </summary>
	public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
	{
		return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;	
	}
	#endregion

	#region IValidatable Members
	/// <summary>
	/// Checks every field and reports problems into ctx. When anonymous is true, the path gets an
	/// element step and a 1-based position from a counter kept in ctx; for example, path "root"
	/// with counter 0 becomes "root/ciselnikDruhNezadouciUdalosti[1]", and a null index adds no
	/// brackets. With calledFromDerived set, the OnBeforeValidate and ctx.Validate hooks are left
	/// to the derived class, so they run once per object.
	/// </summary>
	public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
	{
		if (!calledFromDerived)
			ctx.OnBeforeValidate(this, path, anonymous);

		if (anonymous)
		{
            index = ctx.GetCountOfElementAndIncrement("ciselnikDruhNezadouciUdalosti");
            path = (path == null ? "" : (path + "/")) + "ciselnikDruhNezadouciUdalosti" + (index == null ? "" : "[" + (index + 1) + "]");
		}

		#region VETA validation
		ValidateVETA(ctx, path);
		#endregion
		#region dat_gen validation
		ValidateDat_gen(ctx, path);
		#endregion
		#region cas_gen validation
		ValidateCas_gen(ctx, path);
		#endregion
		#region ver_nclp validation
		ValidateVer_nclp(ctx, path);
		#endregion
		#region ver_ds validation
		ValidateVer_ds(ctx, path);
		#endregion
		#region uzivatel validation
		ValidateUzivatel(ctx, path);
		#endregion
		#region cis_klic validation
		ValidateCis_klic(ctx, path);
		#endregion
		#region uzis_verze validation
		ValidateUzis_verze(ctx, path);
		#endregion
		#region zkratka validation
		ValidateZkratka(ctx, path);
		#endregion
		#region u_plati_od validation
		ValidateU_plati_od(ctx, path);
		#endregion
		#region nazev validation
		ValidateNazev(ctx, path);
		#endregion
		#region popis validation
		ValidatePopis(ctx, path);
		#endregion
		#region popis_eng validation
		ValidatePopis_eng(ctx, path);
		#endregion
		#region spravce validation
		ValidateSpravce(ctx, path);
		#endregion
		if (!calledFromDerived)
			ctx.Validate(this, path, anonymous);
	}
	/// <summary>
	/// A null or empty list adds one Required violation at path + "/VETA", matching MinOccurs = 1.
	/// Otherwise each entry is validated non-anonymously under "VETA[n]" with n starting at 1, and
	/// it also receives its 0-based index.
	/// </summary>
	public void ValidateVETA(ValidationContext ctx, string path = null)
	{
		if (VETA != null && VETA.Count() > 0)
		{
			int i = 0;
			foreach (var __x in VETA)
			{
				__x.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i + 1) + "]", false, false, i);
				++i;
			}
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "/" + "VETA", "Required", null, null, null)
			{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 1024});
	}
	/// <summary>
	/// Only presence is checked here, so any parsed date passes. The same applies to cas_gen and
	/// u_plati_od.
	/// </summary>
	public void ValidateDat_gen(ValidationContext ctx, string path = null)
	{
		if (dat_gen != null)
		{
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "[@" + "dat_gen" + "]", "Required", null, null, null)
			{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 123});
	}
	public void ValidateCas_gen(ValidationContext ctx, string path = null)
	{
		if (cas_gen != null)
		{
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "[@" + "cas_gen" + "]", "Required", null, null, null)
			{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 124});
	}
	/// <summary>
	/// The null check comes first, so null gives only Required. An empty string gives MinLength
	/// with actual length 0, and for example a 9-character value gives MaxLength with limit "8" and
	/// actual 9. Both limits are checked separately, but no length can break both.
	/// </summary>
	public void ValidateVer_nclp(ValidationContext ctx, string path = null)
	{
		if (ver_nclp != null)
		{
			if (ver_nclp.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_nclp" + "]", "MinLength", "1", ver_nclp.Length, ver_nclp)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125});
			if (ver_nclp.Length > 8)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_nclp" + "]", "MaxLength", "8", ver_nclp.Length, ver_nclp)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125});
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_nclp" + "]", "Required", null, null, null)
			{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125});
	}
	public void ValidateVer_ds(ValidationContext ctx, string path = null)
	{
		if (ver_ds != null)
		{
			if (ver_ds.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_ds" + "]", "MinLength", "1", ver_ds.Length, ver_ds)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126});
			if (ver_ds.Length > 8)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_ds" + "]", "MaxLength", "8", ver_ds.Length, ver_ds)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126});
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "[@" + "ver_ds" + "]", "Required", null, null, null)
			{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126});
	}
	/// <summary>
	/// Optional attribute: a null value adds no violation, and only a present value is
	/// length-checked. cis_klic, zkratka and popis_eng follow the same pattern.
	/// </summary>
	public void ValidateUzivatel(ValidationContext ctx, string path = null)
	{
		if (uzivatel != null)
		{
			if (uzivatel.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "uzivatel" + "]", "MinLength", "1", uzivatel.Length, uzivatel)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 127});
			if (uzivatel.Length > 50)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "uzivatel" + "]", "MaxLength", "50", uzivatel.Length, uzivatel)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 127});
		}
	}
	public void ValidateCis_klic(ValidationContext ctx, string path = null)
	{
		if (cis_klic != null)
		{
			if (cis_klic.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "cis_klic" + "]", "MinLength", "1", cis_klic.Length, cis_klic)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 128});
			if (cis_klic.Length > 50)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "cis_klic" + "]", "MaxLength", "50", cis_klic.Length, cis_klic)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 128});
		}
	}
	public void ValidateUzis_verze(ValidationContext ctx, string path = null)
	{
		if (uzis_verze != null)
		{
			if (uzis_verze.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "uzis_verze" + "]", "MinLength", "1", uzis_verze.Length, uzis_verze)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129});
			if (uzis_verze.Length > 20)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "uzis_verze" + "]", "MaxLength", "20", uzis_verze.Length, uzis_verze)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129});
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "[@" + "uzis_verze" + "]", "Required", null, null, null)
			{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129});
	}
	public void ValidateZkratka(ValidationContext ctx, string path = null)
	{
		if (zkratka != null)
		{
			if (zkratka.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "zkratka" + "]", "MinLength", "1", zkratka.Length, zkratka)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 134});
			if (zkratka.Length > 8)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "zkratka" + "]", "MaxLength", "8", zkratka.Length, zkratka)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 134});
		}
	}
	public void ValidateU_plati_od(ValidationContext ctx, string path = null)
	{
		if (u_plati_od != null)
		{
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "[@" + "u_plati_od" + "]", "Required", null, null, null)
			{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 139});
	}
	public void ValidateNazev(ValidationContext ctx, string path = null)
	{
		if (nazev != null)
		{
			if (nazev.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "nazev" + "]", "MinLength", "1", nazev.Length, nazev)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144});
			if (nazev.Length > 50)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "nazev" + "]", "MaxLength", "50", nazev.Length, nazev)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144});
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "[@" + "nazev" + "]", "Required", null, null, null)
			{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144});
	}
	public void ValidatePopis(ValidationContext ctx, string path = null)
	{
		if (popis != null)
		{
			if (popis.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "popis" + "]", "MinLength", "1", popis.Length, popis)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149});
			if (popis.Length > 255)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "popis" + "]", "MaxLength", "255", popis.Length, popis)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149});
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "[@" + "popis" + "]", "Required", null, null, null)
			{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149});
	}
	public void ValidatePopis_eng(ValidationContext ctx, string path = null)
	{
		if (popis_eng != null)
		{
			if (popis_eng.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "popis_eng" + "]", "MinLength", "1", popis_eng.Length, popis_eng)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 154});
			if (popis_eng.Length > 255)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "popis_eng" + "]", "MaxLength", "255", popis_eng.Length, popis_eng)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 154});
		}
	}
	public void ValidateSpravce(ValidationContext ctx, string path = null)
	{
		if (spravce != null)
		{
			if (spravce.Length < 1)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "spravce" + "]", "MinLength", "1", spravce.Length, spravce)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159});
			if (spravce.Length > 20)
				ctx.AddViolation(new SchemaViolation(path + "[@" + "spravce" + "]", "MaxLength", "20", spravce.Length, spravce)
				{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159});
		}
		else
			ctx.AddViolation(new SchemaViolation(path + "[@" + "spravce" + "]", "Required", null, null, null)
			{XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159});
	}
	#endregion

	#region EntityFramework
    /// <summary>
    /// Plain auto-property that XML serialization and Entity Framework mapping both ignore. Nothing
    /// in this class reads or writes it.
    /// </summary>
    [XmlIgnore, NotMapped]
	public BlockType Block
	{
		get;
		set;
	}
	#endregion

	#region IProcessActions Members

	AccessControl _AccessControl;
	[XmlIgnore, NotMapped]
	public AccessControl AccessControl
	{
	// Created lazily on first read, so callers never get null. The instance then lives as long as
	// this object.
	get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
	}

	AccessControl _AccessControlPrev;
	[NotMapped, XmlIgnore]
	public AccessControl AccessControlPrev
	{
	get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
	}

	/// <summary>
	/// Applies one change action, choosing the target from action.Path by comparing it character by
	/// character, with checks that share a first character grouped together. A path that matches
	/// nothing leaves the object unchanged. Scalar fields are set through their properties, so
	/// PropertyChanged fires. For date and time fields, reading .Value on an absent DateValue or
	/// TimeValue throws InvalidOperationException.
	/// </summary>
	public void ProcessDocumentAction(DocumentActionType action)
	{
		var path1 = action.Path ?? "";
		// The list is matched only by the exact path "VETA". Its entries are found by the key
		// built from kod, plati_od and plati_do joined with single spaces. A null part adds
		// nothing, so kod "A" with both dates null gives the key "A  ".
		if(path1.Length == 4 && path1[0] == 'V' && path1[1] == 'E' && path1[2] == 'T' && path1[3] == 'A')
		{
				if (action.ActionKind == "insert")
				{
					// Inserts append the entries carried by the action. Entries added to the list
					// get this object as __Parent through the ListChanged handler set up in the
					// VETA setter.
					VETA.AddRange(action.GetValues<ciselnikNezadouciUdalostVetaType>());
				}
				else if (action.ActionKind == "update")
				{
					// Updates are applied through the action's child blocks to the entry of this
					// list found by the action's key.
					action.ChildBlocks.ApplyChanges<ciselnikNezadouciUdalostVetaType>(VETA.GetValue<ciselnikNezadouciUdalostVetaType, string>(action.Key, x => 		x.kod     + " "   	+ x.plati_od     + " "   	+ x.plati_do));
				}
				else if (action.ActionKind == "delete")
				{
					// The entry to delete is found with the same key expression that GetActions
					// uses, so actions produced by a diff can find their targets when they are
					// applied here.
					var valueToDelete = VETA.GetValue<ciselnikNezadouciUdalostVetaType, string>(action.Key, x => 		x.kod     + " "   	+ x.plati_od     + " "   	+ x.plati_do);
					VETA.Remove(valueToDelete);
				}
			return;
		}
		if(path1.Length == 7 && path1[0] == 'd' && path1[1] == 'a' && path1[2] == 't' && path1[3] == '_' && path1[4] == 'g' && path1[5] == 'e' && path1[6] == 'n')
		{
			dat_gen = action.Value._choice_0.DateValue.Value;
			return;
		}
		// Both "cas_gen" and "cis_klic" start with 'c', so the first character is tested once and
		// the remaining characters per field.
		if(path1.Length >= 1 && path1[0] == 'c')
		{
			if(path1.Length == 7 && path1[1] == 'a' && path1[2] == 's' && path1[3] == '_' && path1[4] == 'g' && path1[5] == 'e' && path1[6] == 'n')
			{
				cas_gen = action.Value._choice_0.TimeValue.Value;
				return;
			}
			if(path1.Length == 8 && path1[1] == 'i' && path1[2] == 's' && path1[3] == '_' && path1[4] == 'k' && path1[5] == 'l' && path1[6] == 'i' && path1[7] == 'c')
			{
				cis_klic = action.Value._choice_0.StringValue;
				return;
			}
		}
		if(path1.Length >= 4 && path1[0] == 'v' && path1[1] == 'e' && path1[2] == 'r' && path1[3] == '_')
		{
			if(path1.Length == 8 && path1[4] == 'n' && path1[5] == 'c' && path1[6] == 'l' && path1[7] == 'p')
			{
				ver_nclp = action.Value._choice_0.StringValue;
				return;
			}
			if(path1.Length == 6 && path1[4] == 'd' && path1[5] == 's')
			{
				ver_ds = action.Value._choice_0.StringValue;
				return;
			}
		}
		if(path1.Length >= 1 && path1[0] == 'u')
		{
			if(path1.Length >= 3 && path1[1] == 'z' && path1[2] == 'i')
			{
				if(path1.Length == 8 && path1[3] == 'v' && path1[4] == 'a' && path1[5] == 't' && path1[6] == 'e' && path1[7] == 'l')
				{
					uzivatel = action.Value._choice_0.StringValue;
					return;
				}
				if(path1.Length == 10 && path1[3] == 's' && path1[4] == '_' && path1[5] == 'v' && path1[6] == 'e' && path1[7] == 'r' && path1[8] == 'z' && path1[9] == 'e')
				{
					uzis_verze = action.Value._choice_0.StringValue;
					return;
				}
			}
			if(path1.Length == 10 && path1[1] == '_' && path1[2] == 'p' && path1[3] == 'l' && path1[4] == 'a' && path1[5] == 't' && path1[6] == 'i' && path1[7] == '_' && path1[8] == 'o' && path1[9] == 'd')
			{
				u_plati_od = action.Value._choice_0.DateValue.Value;
				return;
			}
		}
		if(path1.Length == 7 && path1[0] == 'z' && path1[1] == 'k' && path1[2] == 'r' && path1[3] == 'a' && path1[4] == 't' && path1[5] == 'k' && path1[6] == 'a')
		{
			zkratka = action.Value._choice_0.StringValue;
			return;
		}
		if(path1.Length == 5 && path1[0] == 'n' && path1[1] == 'a' && path1[2] == 'z' && path1[3] == 'e' && path1[4] == 'v')
		{
			nazev = action.Value._choice_0.StringValue;
			return;
		}
		// "popis" and "popis_eng" share their first five characters. The length then decides
		// between them: 5 selects popis, 9 with the "_eng" suffix selects popis_eng.
		if(path1.Length >= 5 && path1[0] == 'p' && path1[1] == 'o' && path1[2] == 'p' && path1[3] == 'i' && path1[4] == 's')
		{
			if(path1.Length == 5)
			{
				popis = action.Value._choice_0.StringValue;
				return;
			}
			if(path1.Length == 9 && path1[5] == '_' && path1[6] == 'e' && path1[7] == 'n' && path1[8] == 'g')
			{
				popis_eng = action.Value._choice_0.StringValue;
				return;
			}
		}
		if(path1.Length == 7 && path1[0] == 's' && path1[1] == 'p' && path1[2] == 'r' && path1[3] == 'a' && path1[4] == 'v' && path1[5] == 'c' && path1[6] == 'e')
		{
			spravce = action.Value._choice_0.StringValue;
			return;
		}
	}
	/// <summary>
	/// Untyped entry point from IProcessActions. An argument of any other type throws
	/// InvalidCastException at the cast.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) => GetActions(ctx, (_ciselnikDruhNezadouciUdalostiType)newVersion);
	/// <summary>
	/// Diffs this object, as the old version, against newVersion. Each changed field adds one
	/// update action, and the list is diffed by the kod/plati_od/plati_do key. String fields
	/// compare by value, so the same text in different string instances is not a change.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, _ciselnikDruhNezadouciUdalostiType newVersion)
	{
		var list = new List<DocumentAction>();
		var __old = this;
		#region Old version
		// A null newVersion means this object is new. The method emits a create action, then diffs
		// a blank instance built with the false constructor against this one, so each field that
		// is set appears as an update from null. The recursive call passes a non-null newVersion
		// and so takes the normal branch.
		if(newVersion == null)
		{
			__old = new _ciselnikDruhNezadouciUdalostiType(false);
			#region New version
			newVersion = this;
			#endregion
			list.AddCreateAction(this);
		    list.AddRange(__old.GetActions(ctx, newVersion));
			return list;
		}
		#endregion
		#region Old version not null

		// The key expression must stay identical to the one in ProcessDocumentAction. Otherwise
		// update and delete actions produced here would not find their entries when they are
		// applied.
		list.AddObjectCollectionUpdate<ciselnikNezadouciUdalostVetaType, string>(ctx, "VETA", __old.VETA, newVersion.VETA, x => 		x.kod     + " "   	+ x.plati_od     + " "   	+ x.plati_do
	
		);
		#region dat_gen
		if (__old.dat_gen != newVersion.dat_gen)
			list.AddUpdate(fieldName: "dat_gen", oldValue: __old.dat_gen, newValue: newVersion.dat_gen);
		#endregion
		#region cas_gen
		if (__old.cas_gen != newVersion.cas_gen)
			list.AddUpdate(fieldName: "cas_gen", oldValue: __old.cas_gen, newValue: newVersion.cas_gen);
		#endregion
		#region ver_nclp
		if (__old.ver_nclp != newVersion.ver_nclp)
			list.AddUpdate(fieldName: "ver_nclp", oldValue: __old.ver_nclp, newValue: newVersion.ver_nclp);
		#endregion
		#region ver_ds
		if (__old.ver_ds != newVersion.ver_ds)
			list.AddUpdate(fieldName: "ver_ds", oldValue: __old.ver_ds, newValue: newVersion.ver_ds);
		#endregion
		#region uzivatel
		if (__old.uzivatel != newVersion.uzivatel)
			list.AddUpdate(fieldName: "uzivatel", oldValue: __old.uzivatel, newValue: newVersion.uzivatel);
		#endregion
		#region cis_klic
		if (__old.cis_klic != newVersion.cis_klic)
			list.AddUpdate(fieldName: "cis_klic", oldValue: __old.cis_klic, newValue: newVersion.cis_klic);
		#endregion
		#region uzis_verze
		if (__old.uzis_verze != newVersion.uzis_verze)
			list.AddUpdate(fieldName: "uzis_verze", oldValue: __old.uzis_verze, newValue: newVersion.uzis_verze);
		#endregion
		#region zkratka
		if (__old.zkratka != newVersion.zkratka)
			list.AddUpdate(fieldName: "zkratka", oldValue: __old.zkratka, newValue: newVersion.zkratka);
		#endregion
		#region u_plati_od
		if (__old.u_plati_od != newVersion.u_plati_od)
			list.AddUpdate(fieldName: "u_plati_od", oldValue: __old.u_plati_od, newValue: newVersion.u_plati_od);
		#endregion
		#region nazev
		if (__old.nazev != newVersion.nazev)
			list.AddUpdate(fieldName: "nazev", oldValue: __old.nazev, newValue: newVersion.nazev);
		#endregion
		#region popis
		if (__old.popis != newVersion.popis)
			list.AddUpdate(fieldName: "popis", oldValue: __old.popis, newValue: newVersion.popis);
		#endregion
		#region popis_eng
		if (__old.popis_eng != newVersion.popis_eng)
			list.AddUpdate(fieldName: "popis_eng", oldValue: __old.popis_eng, newValue: newVersion.popis_eng);
		#endregion
		#region spravce
		if (__old.spravce != newVersion.spravce)
			list.AddUpdate(fieldName: "spravce", oldValue: __old.spravce, newValue: newVersion.spravce);
		#endregion

        return list;
		#endregion
	}
	#endregion

    #region Public properties

        #region VETA
        	/// <summary>
        	/// Required list with at least one entry, per MinOccurs = 1. The setter does nothing
        	/// when given the same list instance, so reassigning the current list raises no event
        	/// and attaches no second handler.
        	/// </summary>
        	[Field(Label = "VETA", MinOccurs = 1, MaxOccurs = 2147483647, Optional = false, NodeUri = "_ciselnikDruhNezadouciUdalostiType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "VETA")]
		[XmlElement(ElementName="VETA")]
		public BindingList<ciselnikNezadouciUdalostVetaType> VETA
		{
			get
			{
				return _VETA;
			}
			set
			{
				if (!Object.ReferenceEquals( _VETA ,  value ))
				{
					_VETA = value;
					if (value != null)
					{
						// Existing entries are claimed first, because a list filled before
						// assignment, as in Deserialize, raises no ItemAdded events afterwards.
						foreach (var item in value)
						{
							item.__Parent = this;
						}
					    // Entries added to the list later get this object as __Parent when they
					    // are not null. Every list change, including removals, is forwarded to
					    // NotifyListener under the name "VETA".
					    VETA.ListChanged += (sender, e) =>
					    {
					        if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
					        {
					            VETA[e.NewIndex].__Parent = this;
					        }
					        this.NotifyListener(new PropertyChangedEventArgs("VETA"));
					    };
					}
					// Raised for a null assignment as well, so listeners see the list being
					// cleared.
					NotifyPropertyChanged("VETA");
				}
			}
		}
		protected BindingList<ciselnikNezadouciUdalostVetaType> _VETA;
		#endregion

		#region dat_gen
		[Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_ciselnikDruhNezadouciUdalostiType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "dat_gen")]
		public Date? dat_gen
		{
			get
			{
				return _dat_gen;
			}
			set
			{
				// Nullable comparison: assigning the value already held is ignored and raises no
				// PropertyChanged. All scalar setters below follow this pattern.
				if (_dat_gen != value)
				{
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}
		}
		protected Date? _dat_gen;
		#endregion

		#region cas_gen
		[Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_ciselnikDruhNezadouciUdalostiType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "cas_gen")]
		public Time? cas_gen
		{
			get
			{
				return _cas_gen;
			}
			set
			{
				if (_cas_gen != value)
				{
					_cas_gen = value;
					NotifyPropertyChanged("cas_gen");
				}
			}
		}
		protected Time? _cas_gen;
		#endregion

		#region ver_nclp
		/// <summary>
		/// Required attribute limited to 1 to 8 characters. ValidateVer_nclp enforces the same
		/// limits at run time.
		/// </summary>
		[Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ciselnikDruhNezadouciUdalostiType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "ver_nclp")]
		[XmlAttribute(AttributeName="ver_nclp")]
		[MaxLength(8)]
		public string ver_nclp
		{
			get
			{
				return _ver_nclp;
			}
			set
			{
				if (_ver_nclp != value)
				{
					_ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");
				}
			}
		}
		protected string _ver_nclp;
		#endregion

		#region ver_ds
		[Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ciselnikDruhNezadouciUdalostiType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "ver_ds")]
		[XmlAttribute(AttributeName="ver_ds")]
		[MaxLength(8)]
		public string ver_ds
		{
			get
			{
				return _ver_ds;
			}
			set
			{
				if (_ver_ds != value)
				{
					_ver_ds = value;
					NotifyPropertyChanged("ver_ds");
				}
			}
		}
		protected string _ver_ds;
		#endregion

		#region uzivatel
		/// <summary>
		/// Optional, so ToNode and validation skip it while it is null.
		/// </summary>
		[Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ciselnikDruhNezadouciUdalostiType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "uzivatel")]
		[XmlAttribute(AttributeName="uzivatel")]
		[MaxLength(50)]
		public string uzivatel
		{
			get
			{
				return _uzivatel;
			}
			set
			{
				if (_uzivatel != value)
				{
					_uzivatel = value;
					NotifyPropertyChanged("uzivatel");
				}
			}
		}
		protected string _uzivatel;
		#endregion

		#region cis_klic
		[Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ciselnikDruhNezadouciUdalostiType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "cis_klic")]
		[XmlAttribute(AttributeName="cis_klic")]
		[MaxLength(50)]
		public string cis_klic
		{
			get
			{
				return _cis_klic;
			}
			set
			{
				if (_cis_klic != value)
				{
					_cis_klic = value;
					NotifyPropertyChanged("cis_klic");
				}
			}
		}
		protected string _cis_klic;
		#endregion

		#region uzis_verze
		[Field(Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", MinLength = 1, MaxLength = 20, Required = true, Optional = false, NodeUri = "_ciselnikDruhNezadouciUdalostiType:uzis_verze", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "uzis_verze")]
		[XmlAttribute(AttributeName="uzis_verze")]
		[MaxLength(20)]
		public string uzis_verze
		{
			get
			{
				return _uzis_verze;
			}
			set
			{
				if (_uzis_verze != value)
				{
					_uzis_verze = value;
					NotifyPropertyChanged("uzis_verze");
				}
			}
		}
		protected string _uzis_verze;
		#endregion

		#region zkratka
		[Field(Label = "zkratka", Description = "Původní název číselníku do 8 znaků", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "_ciselnikDruhNezadouciUdalostiType:zkratka", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "zkratka")]
		[XmlAttribute(AttributeName="zkratka")]
		[MaxLength(8)]
		public string zkratka
		{
			get
			{
				return _zkratka;
			}
			set
			{
				if (_zkratka != value)
				{
					_zkratka = value;
					NotifyPropertyChanged("zkratka");
				}
			}
		}
		protected string _zkratka;
		#endregion

		#region u_plati_od
		[Field(Label = "u_plati_od", Description = "první den čtvrtletí", Required = true, Optional = false, NodeUri = "_ciselnikDruhNezadouciUdalostiType:u_plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "u_plati_od")]
		public Date? u_plati_od
		{
			get
			{
				return _u_plati_od;
			}
			set
			{
				if (_u_plati_od != value)
				{
					_u_plati_od = value;
					NotifyPropertyChanged("u_plati_od");
				}
			}
		}
		protected Date? _u_plati_od;
		#endregion

		#region nazev
		[Field(Label = "nazev", Description = "Název číselníku v JTP", MinLength = 1, MaxLength = 50, Required = true, Optional = false, NodeUri = "_ciselnikDruhNezadouciUdalostiType:nazev", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "nazev")]
		[XmlAttribute(AttributeName="nazev")]
		[MaxLength(50)]
		public string nazev
		{
			get
			{
				return _nazev;
			}
			set
			{
				if (_nazev != value)
				{
					_nazev = value;
					NotifyPropertyChanged("nazev");
				}
			}
		}
		protected string _nazev;
		#endregion

		#region popis
		[Field(Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength = 1, MaxLength = 255, Required = true, Optional = false, NodeUri = "_ciselnikDruhNezadouciUdalostiType:popis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "popis")]
		[XmlAttribute(AttributeName="popis")]
		[MaxLength(255)]
		public string popis
		{
			get
			{
				return _popis;
			}
			set
			{
				if (_popis != value)
				{
					_popis = value;
					NotifyPropertyChanged("popis");
				}
			}
		}
		protected string _popis;
		#endregion

		#region popis_eng
		[Field(Label = "popis_eng", Description = "Volitelně popis v angličtině", MinLength = 1, MaxLength = 255, Optional = true, NodeUri = "_ciselnikDruhNezadouciUdalostiType:popis_eng", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "popis_eng")]
		[XmlAttribute(AttributeName="popis_eng")]
		[MaxLength(255)]
		public string popis_eng
		{
			get
			{
				return _popis_eng;
			}
			set
			{
				if (_popis_eng != value)
				{
					_popis_eng = value;
					NotifyPropertyChanged("popis_eng");
				}
			}
		}
		protected string _popis_eng;
		#endregion

		#region spravce
		[Field(Label = "spravce", MinLength = 1, MaxLength = 20, Required = true, Optional = false, NodeUri = "_ciselnikDruhNezadouciUdalostiType:spravce", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[DataMember(Name = "spravce")]
		[XmlAttribute(AttributeName="spravce")]
		[MaxLength(20)]
		public string spravce
		{
			get
			{
				return _spravce;
			}
			set
			{
				if (_spravce != value)
				{
					_spravce = value;
					NotifyPropertyChanged("spravce");
				}
			}
		}
		protected string _spravce;
		#endregion

    #endregion
    #region EntityFramework
	/// <summary>
	/// Reference to the object that owns this one, for example a parent record whose list holds it.
	/// It is excluded from XML serialization and database mapping.
	/// </summary>
	[XmlIgnore, NotMapped]
	[Field(Required = true, Optional = false, NodeUri = "_ciselnikDruhNezadouciUdalostiType:__Parent")]
	[DataMember(Name = "__Parent")]
    [XmlElement(ElementName="__Parent")]
    public object __Parent
    {
        get;
        set;
    }
    #endregion

	#region Object members

/// <summary>Vrací string obsahující čárkou oddělené hodnoty, které nejsou prázdné.</summary>
	public override string ToString()
	{
		// Null values become "" and are then dropped, so only set fields appear. For example, an
		// empty VETA list with only nazev "N" and spravce "S" set gives "N, S". VETA entries
		// appear through their own ToString, joined by ", ".
		var values = new string[] { VETA == null ? "" : VETA.Select(o => "" + o).Join(", "),	"" + dat_gen, "" + cas_gen, ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "", uzis_verze ?? "", zkratka ?? "", "" + u_plati_od, nazev ?? "", popis ?? "", popis_eng ?? "", spravce ?? "" };
		return values.Where(o => o != "").Join(", ");
	}

	#endregion

	#region ITree Members

	/// <summary>
	/// Builds a display tree for this object. A missing map or node is created on the spot, and the
	/// map lets a shared object be expanded only once.
	/// </summary>
	public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		if(ctx == null)
			ctx = new MappingContextBase();

		if(_n == null)
			_n = new Node { Name = "_ciselnikDruhNezadouciUdalostiType" };

		Node typeNode;
		// An object already mapped is not rebuilt: the children of its existing node are copied
		// into _n, and _n is returned straight away.
		if (ctx.TryGetNode(this, out typeNode))
		{
			_n.AddChildrenFromTypeNode(typeNode);
			return _n;
		}

		// Registered before any child is built, so a reference back to this object met further
		// down finds this node instead of recursing without end.
		ctx.AddNode(this, _n);

		#region dat_gen
		{
			// Required fields always get a node, even when null; the Value is then "", while
			// ValueObj keeps the null. Optional fields such as uzivatel get a node only when they
			// are set.
			_n.Add(new Node
			{
				Name = "dat_gen",
				Label = "dat_gen",
				Value = "" + dat_gen,
    			ValueObj = dat_gen,
				MinOccurs = 1,
				MaxOccurs = (int)1
			});
		}
		#endregion
		#region cas_gen
		{
			_n.Add(new Node
			{
				Name = "cas_gen",
				Label = "cas_gen",
				Value = "" + cas_gen,
    			ValueObj = cas_gen,
				MinOccurs = 1,
				MaxOccurs = (int)1
			});
		}
		#endregion
		#region ver_nclp
		{
			_n.Add(new Node
			{
				Name = "ver_nclp",
				Label = "ver_nclp",
				Value = ver_nclp ?? "",
    			ValueObj = ver_nclp,
				MinOccurs = 1,
				MaxOccurs = (int)1
			});
		}
		#endregion
		#region ver_ds
		{
			_n.Add(new Node
			{
				Name = "ver_ds",
				Label = "ver_ds",
				Value = ver_ds ?? "",
    			ValueObj = ver_ds,
				MinOccurs = 1,
				MaxOccurs = (int)1
			});
		}
		#endregion
		#region uzivatel
		if(uzivatel != null)
		{
			_n.Add(new Node
			{
				Name = "uzivatel",
				Label = "uzivatel",
				Value = uzivatel ?? "",
    			ValueObj = uzivatel,
				MinOccurs = 0,
				MaxOccurs = (int)1
			});
		}
		#endregion
		#region cis_klic
		if(cis_klic != null)
		{
			_n.Add(new Node
			{
				Name = "cis_klic",
				Label = "cis_klic",
				Value = cis_klic ?? "",
    			ValueObj = cis_klic,
				MinOccurs = 0,
				MaxOccurs = (int)1
			});
		}
		#endregion
		#region uzis_verze
		{
			_n.Add(new Node
			{
				Name = "uzis_verze",
				Label = "uzis_verze",
				Description = @"rokcilovectvrtleti 201520",
				Value = uzis_verze ?? "",
    			ValueObj = uzis_verze,
				MinOccurs = 1,
				MaxOccurs = (int)1
			});
		}
		#endregion
		#region zkratka
		if(zkratka != null)
		{
			_n.Add(new Node
			{
				Name = "zkratka",
				Label = "zkratka",
				Description = @"Původní název číselníku do 8 znaků",
				Value = zkratka ?? "",
    			ValueObj = zkratka,
				MinOccurs = 0,
				MaxOccurs = (int)1
			});
		}
		#endregion
		#region u_plati_od
		{
			_n.Add(new Node
			{
				Name = "u_plati_od",
				Label = "u_plati_od",
				Description = @"první den čtvrtletí",
				Value = "" + u_plati_od,
    			ValueObj = u_plati_od,
				MinOccurs = 1,
				MaxOccurs = (int)1
			});
		}
		#endregion
		#region nazev
		{
			_n.Add(new Node
			{
				Name = "nazev",
				Label = "nazev",
				Description = @"Název číselníku v JTP",
				Value = nazev ?? "",
    			ValueObj = nazev,
				MinOccurs = 1,
				MaxOccurs = (int)1
			});
		}
		#endregion
		#region popis
		{
			_n.Add(new Node
			{
				Name = "popis",
				Label = "popis",
				Description = @"Popis číselníku pro zobrazení v DASTA jako vysvětlení",
				Value = popis ?? "",
    			ValueObj = popis,
				MinOccurs = 1,
				MaxOccurs = (int)1
			});
		}
		#endregion
		#region popis_eng
		if(popis_eng != null)
		{
			_n.Add(new Node
			{
				Name = "popis_eng",
				Label = "popis_eng",
				Description = @"Volitelně popis v angličtině",
				Value = popis_eng ?? "",
    			ValueObj = popis_eng,
				MinOccurs = 0,
				MaxOccurs = (int)1
			});
		}
		#endregion
		#region spravce
		{
			_n.Add(new Node
			{
				Name = "spravce",
				Label = "spravce",
				Value = spravce ?? "",
    			ValueObj = spravce,
				MinOccurs = 1,
				MaxOccurs = (int)1
			});
		}
		#endregion
		#region Child nodes

		// Only entries that implement ITree become child nodes, and null entries are skipped by
		// OfType. Each child node gets a 0-based Index counted over the included entries, and
		// shares ctx so shared objects are reused.
		if (VETA != null)
		{
			int __i= 0;
			foreach (var d in VETA.OfType<ITree>())
			{
				_n.Add(d.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = d, Index = __i, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
				__i = __i + 1;
			}
		}

		#endregion
		#region Nadstavba pro Node

		// The finished node points back to this object, so code working on the tree can reach the
		// record it came from.
		_n.ValueObj = this;
		return _n;
		#endregion
	}

	#endregion
}
}
