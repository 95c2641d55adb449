/*
 * Holds one physical-examination record (blood pressure, pulse, oxygen saturation, breathing rate,
 * temperature, a note, two attributes and four child objects) and moves it between XML,
 * validation, change actions, copies and display trees. Deserialize reads the attributes and then
 * a fixed element sequence that Serialize writes in the same order, so the two must change
 * together. The data property setters raise change notifications only on a real change, and the
 * object setters point the child's __Parent back at this record. GetActions diffs two versions
 * into actions, and ProcessDocumentAction applies actions to an instance by matching the action
 * path against property names. CopyTo and ToNode each take a context that records visited
 * instances, so shared or cyclic children are handled once.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip
{
	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Xml;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations.Schema;
	using obvaRel.Xsd;
	using obvaRel.Util;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using System.Xml.Serialization;


	/// <summary>
	/// *fyznal - fyzikální vyšetření
	/// </summary>
	[DataContract(Name = "fyznalType", Namespace = "urn:cz-mzcr:ns:dasta:ds4:ds_ip")]
	[Field(Label = "*fyznal - fyzikální vyšetření", Description = "Fyzikální vyšetření pacienta.", NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fyznalType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
	public partial class fyznalType : INativeSerializable, IValidatable, IVersioned<fyznalType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable

	{
		/// <summary>
		/// Backing delegate for PropertyChanged. It is only updated through
		/// Interlocked.CompareExchange in the event accessors, so concurrent subscribe and
		/// unsubscribe calls do not lose handlers.
		/// </summary>
		private PropertyChangedEventHandler __propertyChanged;
		/// <summary>
		/// Hook for derived or partial code to set initial values; it is empty here, so a new
		/// record starts with every field null.
		/// </summary>
		public virtual void InitDefaults() { }


		/// <summary>
		/// The default constructor always runs InitDefaults; Deserialize and Clone both create
		/// their records through it.
		/// </summary>
		public fyznalType()
		{
			InitDefaults();
		}

		/// <summary>
		/// Passing false gives a record with no defaults applied, which GetActions uses as the
		/// empty baseline when describing a newly created record.
		/// </summary>
		public fyznalType(bool initDefaults)
		{
			if (initDefaults) InitDefaults();
		}

		public event PropertyChangedEventHandler PropertyChanged
		 {
		 	// Lock-free add: the handler is combined with a snapshot, and the result is published
		 	// only if the field still holds that snapshot. If another thread changed the field
		 	// meanwhile, CompareExchange returns the newer list and the loop retries with it.
		 	add
		 	{
		 		PropertyChangedEventHandler handler = __propertyChanged;
		 		PropertyChangedEventHandler assumed;
		 		do
		 		{
		 			assumed = handler;
		 			PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
		 			handler = System.Threading.Interlocked.CompareExchange(ref __propertyChanged, newHandler, assumed);
		 		}
		 		while (handler != assumed);
		 	}
		 	// Same retry loop as add, using Delegate.Remove; removing a handler that was never
		 	// added leaves the list unchanged, and the loop ends on its first pass.
		 	remove
		 	{
		 		PropertyChangedEventHandler handler = __propertyChanged;
		 		PropertyChangedEventHandler assumed;
		 		do
		 		{
		 			assumed = handler;
		 			PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
		 			handler = System.Threading.Interlocked.CompareExchange(ref __propertyChanged, newHandler, assumed);
		 		}
		 		while (handler != assumed);
		 	}
		 }


		/// <summary>
		/// The setters pass the property name explicitly, so the attribute only supplies it when
		/// the method is called without an argument. A throwing subscriber stops the rest of the
		/// invocation list, but the exception is traced rather than rethrown, so the setter
		/// completes and NotifyListener still receives the event.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
		 	try { this.__propertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName)); } catch(Exception ex) { Trace.WriteLine(ex.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}


 		/// <summary>
 		/// Writes only the content of the record, so the caller must already have a start element
 		/// open; attributes come first because they must precede any child element. The element
 		/// order here is the order Deserialize expects.
 		/// </summary>
 		public virtual void Serialize(XmlWriter xw)
 		{
			xw.WriteAttribute(dat_ab, "dat_ab", "");
			xw.WriteAttribute(ind_oprav_sd, "ind_oprav_sd", "");
			xw.WriteElement(tk_syst, "tk_syst", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(tk_diast, "tk_diast", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(pulz, "pulz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(o2sat, "o2sat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(dech, "dech", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(teplota, "teplota", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteElement(pozn, "pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(autor, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(dat_vys, "dat_vys", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(iid, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			xw.WriteSerializableElement(fyznalAny, "fyznalAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
 		}


		/// <summary>
		/// Wraps Serialize in a start and end element named after the type, for writing the record
		/// when no parent supplies the enclosing element.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("fyznalType", "urn:cz-mzcr:ns:dasta:ds4:ds_ip");
			Serialize(xw);
			xw.WriteEndElement();
		}


		/// <summary>
		/// Expects the reader on the record's start element and leaves it on the node after the
		/// record's end. Unknown attributes and out-of-sequence or extra elements are recorded with
		/// AddException instead of stopping the parse, so a partially filled record is still
		/// returned.
		/// </summary>
		public static fyznalType Deserialize(XmlReaderEx xr)
		{
			if (xr.MoveToFirstAttribute())
			{
				// Allowed attribute keys are the namespace, a colon and the local name; the listed
				// attributes have no namespace, so their keys start with a bare colon.
				var al = new HashSet<string>(new string[] { ":dat_ab", ":ind_oprav_sd" });
				do
				{
					// Namespace declarations and schema-instance attributes such as xsi:nil are
					// always accepted; any other attribute outside the allowed set is reported but
					// otherwise ignored.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !(al.Contains(xr.NamespaceURI + ":" + xr.LocalName))) xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 145 });
				}
				while (xr.MoveToNextAttribute());
			}
			// The record is created before the attributes are read; its constructor runs
			// InitDefaults, so values missing from the XML keep whatever that hook sets.
			var o = new fyznalType();
			// Attributes are looked up by name, so their order in the XML does not matter, unlike
			// the order of child elements.
			if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => o.dat_ab = TypeParser.ParseDateTime(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 159);
			if (xr.MoveToAttribute("ind_oprav_sd", "")) xr.Try(() => o.ind_oprav_sd = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 160);
			// Returns from the attribute nodes to the element itself, so IsEmptyElement and Depth
			// describe the record's start tag.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of the record's start tag, used to skip forward to its matching end tag if
				// unexpected content remains.
				int depth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves to the first child. Each check below then either consumes one element and
				// advances, or leaves the reader where it is for the next check.
				xr.Read();
				// Elements are matched strictly in schema order. Example: if tk_diast comes before
				// tk_syst, this check fails, tk_diast is read on the next line, the later tk_syst
				// matches nothing, and the check after the children reports it as unexpected.
				if (xr.IsElement("tk_syst", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.tk_syst = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 147);
				if (xr.IsElement("tk_diast", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.tk_diast = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 148);
				if (xr.IsElement("pulz", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.pulz = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 149);
				if (xr.IsElement("o2sat", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.o2sat = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 150);
				if (xr.IsElement("dech", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.dech = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 151);
				if (xr.IsElement("teplota", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.teplota = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 152);
				if (xr.IsElement("pozn", "urn:cz-mzcr:ns:dasta:ds4:ds_ip") && !xr.SkipNill()) xr.Try(() => o.pozn = xr.ReadElementContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", 153);
				// Child objects are parsed by their own types' Deserialize; assigning through the
				// property also sets the child's __Parent to this record.
				if (urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.CanDeserialize(xr, "autor", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.autor = urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType.Deserialize(xr);
				if (urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.CanDeserialize(xr, "dat_vys", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.dat_vys = urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType.Deserialize(xr);
				if (iidType.CanDeserialize(xr, "iid", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.iid = iidType.Deserialize(xr);
				if (urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.CanDeserialize(xr, "fyznalAny", "urn:cz-mzcr:ns:dasta:ds4:ds_ip")) o.fyznalAny = urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType.Deserialize(xr);
				// Anything other than the record's end tag at this point is out of order or
				// unknown. It is reported, and the reader skips forward until it is back at the
				// record's depth, that is, at its end tag.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 145 });
					while (xr.Read() && xr.Depth != depth) ;
				}
			}
			else xr.ObjectParsingStart(o);
			// Consumes the end tag, or the self-closing tag of an empty element, so the caller
			// resumes at the following sibling.
			xr.Read();
			// Paired with the ObjectParsingStart call made on whichever branch ran above.
			xr.ObjectParsingEnd(o);
			return o;
		}


		/// <summary>
		/// True only when the reader is on a start element with the given name and namespace; a
		/// parent uses it to test whether an optional child is present before calling Deserialize.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
		 	return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// Checks every element and then every attribute, adding violations to ctx rather than
		/// stopping at the first. When calledFromDerived is true, the context's before and after
		/// hooks are skipped and left to the caller; otherwise they bracket the field checks.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, Boolean calledFromDerived = false, Int32? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			ValidateTk_syst(ctx, path);
			ValidateTk_diast(ctx, path);
			ValidatePulz(ctx, path);
			ValidateO2sat(ctx, path);
			ValidateDech(ctx, path);
			ValidateTeplota(ctx, path);
			ValidatePozn(ctx, path);
			ValidateAutor(ctx, path);
			ValidateDat_vys(ctx, path);
			ValidateIid(ctx, path);
			ValidateFyznalAny(ctx, path);
			ValidateDat_ab(ctx, path);
			ValidateInd_oprav_sd(ctx, path);
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}


#pragma warning disable 0219, 1591

		/// <summary>
		/// tk_syst is required, so null gives a Required violation; otherwise its length must be 1
		/// to 3. For example, "120" passes, "" fails MinLength and "1200" fails MaxLength. With a
		/// null path, the reported path begins with the slash.
		/// </summary>
		public void ValidateTk_syst(ValidationContext ctx, string path = null)
		{
			if (tk_syst != null)
			{
				if (tk_syst.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tk_syst", "MinLength", "1", tk_syst.Length, tk_syst) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 147 });
				if (tk_syst.Length > 3) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tk_syst", "MaxLength", "3", tk_syst.Length, tk_syst) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 147 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tk_syst", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 147 });
		}

		/// <summary>
		/// Same rule as tk_syst: required, with a length of 1 to 3 characters.
		/// </summary>
		public void ValidateTk_diast(ValidationContext ctx, string path = null)
		{
			if (tk_diast != null)
			{
				if (tk_diast.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tk_diast", "MinLength", "1", tk_diast.Length, tk_diast) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 148 });
				if (tk_diast.Length > 3) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tk_diast", "MaxLength", "3", tk_diast.Length, tk_diast) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 148 });
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}tk_diast", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 148 });
		}

		/// <summary>
		/// Optional: a null pulz passes, and only a present value is held to 1 to 3 characters.
		/// </summary>
		public void ValidatePulz(ValidationContext ctx, string path = null)
		{
			if (pulz != null)
			{
				if (pulz.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pulz", "MinLength", "1", pulz.Length, pulz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 149 });
				if (pulz.Length > 3) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pulz", "MaxLength", "3", pulz.Length, pulz) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 149 });
			}
		}

		/// <summary>
		/// Optional, 1 to 4 characters when present, one more than the pressure and pulse fields
		/// allow.
		/// </summary>
		public void ValidateO2sat(ValidationContext ctx, string path = null)
		{
			if (o2sat != null)
			{
				if (o2sat.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}o2sat", "MinLength", "1", o2sat.Length, o2sat) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 150 });
				if (o2sat.Length > 4) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}o2sat", "MaxLength", "4", o2sat.Length, o2sat) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 150 });
			}
		}

		/// <summary>
		/// Optional, 1 to 3 characters when present.
		/// </summary>
		public void ValidateDech(ValidationContext ctx, string path = null)
		{
			if (dech != null)
			{
				if (dech.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dech", "MinLength", "1", dech.Length, dech) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 151 });
				if (dech.Length > 3) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dech", "MaxLength", "3", dech.Length, dech) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 151 });
			}
		}

		/// <summary>
		/// Optional, 1 to 4 characters when present, so "36.6" just fits and "36.65" fails
		/// MaxLength.
		/// </summary>
		public void ValidateTeplota(ValidationContext ctx, string path = null)
		{
			if (teplota != null)
			{
				if (teplota.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}teplota", "MinLength", "1", teplota.Length, teplota) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 152 });
				if (teplota.Length > 4) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}teplota", "MaxLength", "4", teplota.Length, teplota) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 152 });
			}
		}

		/// <summary>
		/// Optional note, 1 to 80 characters when present.
		/// </summary>
		public void ValidatePozn(ValidationContext ctx, string path = null)
		{
			if (pozn != null)
			{
				if (pozn.Length < 1) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MinLength", "1", pozn.Length, pozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 153 });
				if (pozn.Length > 80) ctx.AddViolation(new SchemaViolation(path + "/Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}pozn", "MaxLength", "80", pozn.Length, pozn) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 153 });
			}
		}

		/// <summary>
		/// Delegates to the child's own validation with the path extended by the element name; a
		/// null path gives a child path with no leading slash, unlike the scalar checks above.
		/// </summary>
		public void ValidateAutor(ValidationContext ctx, string path = null)
		{
			if (autor != null)
			{
				autor.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}autor", false, false, 0);
			}
		}

		public void ValidateDat_vys(ValidationContext ctx, string path = null)
		{
			if (dat_vys != null)
			{
				dat_vys.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}dat_vys", false, false, 0);
			}
		}

		public void ValidateIid(ValidationContext ctx, string path = null)
		{
			if (iid != null)
			{
				iid.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}iid", false, false, 0);
			}
		}

		public void ValidateFyznalAny(ValidationContext ctx, string path = null)
		{
			if (fyznalAny != null)
			{
				fyznalAny.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_ip}fyznalAny", false, false, 0);
			}
		}

		public void ValidateDat_ab(ValidationContext ctx, string path = null)
		{
			if (dat_ab.HasValue)
			{
			}
		}

		/// <summary>
		/// Required attribute, so null gives Required; otherwise the value must be one of the
		/// listed single letters. "X" fails only the enumeration, while "NN" fails both the
		/// enumeration and the length check, so one bad value can add two violations.
		/// </summary>
		public void ValidateInd_oprav_sd(ValidationContext ctx, string path = null)
		{
			if (ind_oprav_sd != null)
			{
				var values = new string[] { "N", "E", "S", "U", "Z", "P", "B" };
				if (!(values.Contains(ind_oprav_sd ?? ""))) ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Enumeration", "new []{\"N\", \"E\", \"S\", \"U\", \"Z\", \"P\", \"B\"}", ind_oprav_sd, ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 160 });
				if (ind_oprav_sd.Length != 1) ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Length", "1", ind_oprav_sd.Length, ind_oprav_sd) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 160 });
			}
			else ctx.AddViolation(new SchemaViolation(path + "[@ind_oprav_sd]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd", XsdLineNr = 160 });
		}

#pragma warning restore 0219, 1591


#pragma warning disable 0169

		/// <summary>
		/// Excluded from XML serialization and from mapping; it is a plain auto-property with no
		/// change notification.
		/// </summary>
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

		/// <summary>
		/// Created on the first read of AccessControl, so that property never returns null.
		/// </summary>
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{ get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

		/// <summary>
		/// Created the same way on first read of AccessControlPrev; it is a separate instance from
		/// AccessControl.
		/// </summary>
		obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{ get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

		/// <summary>
		/// Applies one incoming change to the property named by action.Path, comparing the path
		/// character by character as a hand-built prefix tree: first letter, then shared prefixes
		/// such as "tk_" or "dat_", then the length and the remaining letters. A path that matches
		/// no property is ignored without error.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			// A null path is treated as empty, which matches no branch.
			var pth = action.Path ?? "";
			// Paths starting with 't' are tk_syst, tk_diast and teplota.
			if (pth.Length >= 1 && pth[0] == 't')
			{
				// Example: "tk_diast" has length 8, passes the "tk_" test, fails the length-7 test
				// for tk_syst, and matches the length-8 test below it.
				if (pth.Length >= 3 && pth[1] == 'k' && pth[2] == '_')
				{
					// Scalar properties ignore ActionKind and always take the string held in the
					// action's value.
					if (pth.Length == 7 && pth[3] == 's' && pth[4] == 'y' && pth[5] == 's' && pth[6] == 't')
						tk_syst = action.Value._choice_0.StringValue;
					else if (pth.Length == 8 && pth[3] == 'd' && pth[4] == 'i' && pth[5] == 'a' && pth[6] == 's' && pth[7] == 't')
						tk_diast = action.Value._choice_0.StringValue;
				}
				else if (pth.Length == 7 && pth[1] == 'e' && pth[2] == 'p' && pth[3] == 'l' && pth[4] == 'o' && pth[5] == 't' && pth[6] == 'a')
					teplota = action.Value._choice_0.StringValue;
			}
			else if (pth.Length >= 1 && pth[0] == 'p')
			{
				// 'p' covers pulz and pozn, both four characters long, told apart by their
				// remaining letters.
				if (pth.Length == 4 && pth[1] == 'u' && pth[2] == 'l' && pth[3] == 'z')
					pulz = action.Value._choice_0.StringValue;
				else if (pth.Length == 4 && pth[1] == 'o' && pth[2] == 'z' && pth[3] == 'n')
					pozn = action.Value._choice_0.StringValue;
			}
			else if (pth.Length == 5 && pth[0] == 'o' && pth[1] == '2' && pth[2] == 's' && pth[3] == 'a' && pth[4] == 't')
				o2sat = action.Value._choice_0.StringValue;
			else if (pth.Length >= 1 && pth[0] == 'd')
			{
				// 'd' covers dech and the two names with the "dat_" prefix, dat_vys and dat_ab.
				if (pth.Length == 4 && pth[1] == 'e' && pth[2] == 'c' && pth[3] == 'h')
					dech = action.Value._choice_0.StringValue;
				else if (pth.Length >= 4 && pth[1] == 'a' && pth[2] == 't' && pth[3] == '_')
				{
					// dat_vys is an object, so it branches on ActionKind; any kind other than
					// delete, set or update throws.
					if (pth.Length == 7 && pth[4] == 'v' && pth[5] == 'y' && pth[6] == 's')
					{
						// Note that update applies the child blocks through UtilIVersioned to the
						// current dat_vys instance.
						if (action.ActionKind == "delete") dat_vys = null; else if (action.ActionKind == "set") dat_vys = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(action.ChildBlocks, dat_vys); else throw new Exception("Invalid action kind: " + action.ActionKind);
					}
					else if (pth.Length == 6 && pth[4] == 'a' && pth[5] == 'b')
						dat_ab = action.Value._choice_0.DateTimeValue;
				}
			}
			else if (pth.Length == 5 && pth[0] == 'a' && pth[1] == 'u' && pth[2] == 't' && pth[3] == 'o' && pth[4] == 'r')
			{
				// delete clears autor, and set replaces it through the setter, which also sets its
				// __Parent. update changes the existing instance in place, and any other kind
				// throws.
				if (action.ActionKind == "delete") autor = null; else if (action.ActionKind == "set") autor = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(action.ChildBlocks, autor); else throw new Exception("Invalid action kind: " + action.ActionKind);
			}
			else if (pth.Length >= 1 && pth[0] == 'i')
			{
				// 'i' covers iid and the twelve-character ind_oprav_sd attribute.
				if (pth.Length == 3 && pth[1] == 'i' && pth[2] == 'd')
				{
					if (action.ActionKind == "delete") iid = null; else if (action.ActionKind == "set") iid = action.GetValue<iidType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<iidType>(action.ChildBlocks, iid); else throw new Exception("Invalid action kind: " + action.ActionKind);
				}
				else if (pth.Length == 12 && pth[1] == 'n' && pth[2] == 'd' && pth[3] == '_' && pth[4] == 'o' && pth[5] == 'p' && pth[6] == 'r' && pth[7] == 'a' && pth[8] == 'v' && pth[9] == '_' && pth[10] == 's' && pth[11] == 'd')
					ind_oprav_sd = action.Value._choice_0.StringValue;
			}
			else if (pth.Length == 9 && pth[0] == 'f' && pth[1] == 'y' && pth[2] == 'z' && pth[3] == 'n' && pth[4] == 'a' && pth[5] == 'l' && pth[6] == 'A' && pth[7] == 'n' && pth[8] == 'y')
			{
				if (action.ActionKind == "delete") fyznalAny = null; else if (action.ActionKind == "set") fyznalAny = action.GetValue<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(); else if (action.ActionKind == "update") UtilIVersioned.ApplyChanges<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(action.ChildBlocks, fyznalAny); else throw new Exception("Invalid action kind: " + action.ActionKind);
			}
		}


		/// <summary>
		/// Untyped entry point for the IVersioned interface. The cast throws InvalidCastException
		/// if newVersion is another type, while null passes through and is treated as a creation.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (fyznalType)newVersion);
		}


		/// <summary>
		/// Compares this record, as the old version, with newVersion and returns the actions that
		/// turn one into the other. Scalars produce an update only when their values differ; for
		/// child objects, AddObjectUpdate is called whenever either side is non-null, and it
		/// decides what to emit.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, fyznalType newVersion)
		{
			var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var oldVersion = this;

			if (newVersion == null)
			{
				// A null new version means this record is new, so a create action is emitted
				// first. A blank record without defaults is then diffed against this one, so every
				// field set here comes out as an update; the recursive call takes the non-null
				// path.
				oldVersion = new fyznalType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				actions.AddRange(oldVersion.GetActions(ctx, newVersion));
				return actions;
			}

			// String != compares contents, so equal text held in different string instances
			// produces no action.
			if (oldVersion.tk_syst != newVersion.tk_syst) actions.AddUpdate("tk_syst", oldVersion.tk_syst, newVersion.tk_syst);
			if (oldVersion.tk_diast != newVersion.tk_diast) actions.AddUpdate("tk_diast", oldVersion.tk_diast, newVersion.tk_diast);
			if (oldVersion.pulz != newVersion.pulz) actions.AddUpdate("pulz", oldVersion.pulz, newVersion.pulz);
			if (oldVersion.o2sat != newVersion.o2sat) actions.AddUpdate("o2sat", oldVersion.o2sat, newVersion.o2sat);
			if (oldVersion.dech != newVersion.dech) actions.AddUpdate("dech", oldVersion.dech, newVersion.dech);
			if (oldVersion.teplota != newVersion.teplota) actions.AddUpdate("teplota", oldVersion.teplota, newVersion.teplota);
			if (oldVersion.pozn != newVersion.pozn) actions.AddUpdate("pozn", oldVersion.pozn, newVersion.pozn);
			if (oldVersion.autor != null || newVersion.autor != null) actions.AddObjectUpdate(ctx, "autor", oldVersion.autor, newVersion.autor);
			if (oldVersion.dat_vys != null || newVersion.dat_vys != null) actions.AddObjectUpdate(ctx, "dat_vys", oldVersion.dat_vys, newVersion.dat_vys);
			if (oldVersion.iid != null || newVersion.iid != null) actions.AddObjectUpdate(ctx, "iid", oldVersion.iid, newVersion.iid);
			if (oldVersion.fyznalAny != null || newVersion.fyznalAny != null) actions.AddObjectUpdate(ctx, "fyznalAny", oldVersion.fyznalAny, newVersion.fyznalAny);
			// Lifted comparison on a nullable DateTime: null against a value counts as a change,
			// while two nulls do not.
			if (oldVersion.dat_ab != newVersion.dat_ab) actions.AddUpdate("dat_ab", oldVersion.dat_ab, newVersion.dat_ab);
			if (oldVersion.ind_oprav_sd != newVersion.ind_oprav_sd) actions.AddUpdate("ind_oprav_sd", oldVersion.ind_oprav_sd, newVersion.ind_oprav_sd);

			return actions;
		}

#pragma warning restore 0169

/// <summary>
/// The length limits here mirror ValidateTk_syst; the setter itself accepts any length, and only
/// Validate reports values that break the limits.
/// </summary>
[DataMember(Name="tk_syst")]
[obvaRel.Util.Field(Label = "tlak systolický (torr)", MinLength = 1, MaxLength = 3, Description = "NČLP klíč = 20858", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fyznalType:tk_syst", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
[XmlElement(ElementName = "tk_syst")]
[System.ComponentModel.DataAnnotations.MaxLength(3)]
public String tk_syst
{
get{ return _tk_syst; }
set
{
	// Setting the same value again raises no notification.
	if (value != _tk_syst)
	{
		_tk_syst = value;
		NotifyPropertyChanged("tk_syst");
	}
}
}
/// <summary>
/// Backing field; writing it directly bypasses change notification.
/// </summary>
protected String _tk_syst;

[DataMember(Name="tk_diast")]
[obvaRel.Util.Field(Label = "tlak diastolický (torr)", MinLength = 1, MaxLength = 3, Description = "NČLP klíč = 20857", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fyznalType:tk_diast", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
[XmlElement(ElementName = "tk_diast")]
[System.ComponentModel.DataAnnotations.MaxLength(3)]
public String tk_diast
{
get{ return _tk_diast; }
set
{
	if (value != _tk_diast)
	{
		_tk_diast = value;
		NotifyPropertyChanged("tk_diast");
	}
}
}
protected String _tk_diast;

[DataMember(Name="pulz")]
[obvaRel.Util.Field(Label = "srdeční frekvence (1/min)", MinLength = 1, MaxLength = 3, Description = "NČLP klíč = 20856", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fyznalType:pulz", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
[XmlElement(ElementName = "pulz")]
[System.ComponentModel.DataAnnotations.MaxLength(3)]
public String pulz
{
get{ return _pulz; }
set
{
	if (value != _pulz)
	{
		_pulz = value;
		NotifyPropertyChanged("pulz");
	}
}
}
protected String _pulz;

[DataMember(Name="o2sat")]
[obvaRel.Util.Field(Label = "saturace Hb kyslíkem (1)", MinLength = 1, MaxLength = 4, Description = "NCLP klíče = 15052 (+ též 15053 až 15056) Pozor - rozměr 1, ne v %!", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fyznalType:o2sat", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
[XmlElement(ElementName = "o2sat")]
[System.ComponentModel.DataAnnotations.MaxLength(4)]
public String o2sat
{
get{ return _o2sat; }
set
{
	if (value != _o2sat)
	{
		_o2sat = value;
		NotifyPropertyChanged("o2sat");
	}
}
}
protected String _o2sat;

[DataMember(Name="dech")]
[obvaRel.Util.Field(Label = "dechová frekvence (1/min)", MinLength = 1, MaxLength = 3, Description = "NCLP klíč = 20954", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fyznalType:dech", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
[XmlElement(ElementName = "dech")]
[System.ComponentModel.DataAnnotations.MaxLength(3)]
public String dech
{
get{ return _dech; }
set
{
	if (value != _dech)
	{
		_dech = value;
		NotifyPropertyChanged("dech");
	}
}
}
protected String _dech;

[DataMember(Name="teplota")]
[obvaRel.Util.Field(Label = "tělesná teplota aktuální (st. C)", MinLength = 1, MaxLength = 4, Description = "NCLP klíč = 20407", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fyznalType:teplota", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
[XmlElement(ElementName = "teplota")]
[System.ComponentModel.DataAnnotations.MaxLength(4)]
public String teplota
{
get{ return _teplota; }
set
{
	if (value != _teplota)
	{
		_teplota = value;
		NotifyPropertyChanged("teplota");
	}
}
}
protected String _teplota;

[DataMember(Name="pozn")]
[obvaRel.Util.Field(Label = "poznámka k údajům", MinLength = 1, MaxLength = 80, Description = "pokyny: V poznámce může být upřesněno získání údajů nebo jiné významné související informace.", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fyznalType:pozn", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
[XmlElement(ElementName = "pozn")]
[System.ComponentModel.DataAnnotations.MaxLength(80)]
public String pozn
{
get{ return _pozn; }
set
{
	if (value != _pozn)
	{
		_pozn = value;
		NotifyPropertyChanged("pozn");
	}
}
}
protected String _pozn;

		[XmlElement(ElementName = "autor")]
		[obvaRel.Util.Field(Label = "autor vložení nebo aktualizace údaje", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fyznalType:autor", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="autor")]
		public urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType autor
		{
			get { return _autor; }
			set
			{
				// Reference comparison; a new non-null child also gets its __Parent set to this
				// record, so the child can reach its container.
				if (value!=_autor)
				{
					_autor = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("autor");
				}
			}
		}
		protected urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType _autor;

		[XmlElement(ElementName = "dat_vys")]
		[obvaRel.Util.Field(Label = "datum (a čas) vyšetření (změření)", Description = "", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fyznalType:dat_vys", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="dat_vys")]
		public urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType dat_vys
		{
			get { return _dat_vys; }
			set
			{
				if (value!=_dat_vys)
				{
					_dat_vys = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("dat_vys");
				}
			}
		}
		protected urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType _dat_vys;

		[obvaRel.Util.Field(Label = "instance identifikátor", Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fyznalType:iid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[DataMember(Name="iid")]
		[XmlElement(ElementName = "iid")]
		public iidType iid
		{
			get { return _iid; }
			set
			{
				if (value!=_iid)
				{
					_iid = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("iid");
				}
			}
		}
		protected iidType _iid;

		[obvaRel.Util.Field(Label = "firemní blok", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fyznalType:fyznalAny", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
		[XmlElement(ElementName = "fyznalAny")]
		[DataMember(Name="fyznalAny")]
		public urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType fyznalAny
		{
			get { return _fyznalAny; }
			set
			{
				if (value!=_fyznalAny)
				{
					_fyznalAny = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("fyznalAny");
				}
			}
		}
		protected urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType _fyznalAny;

[DataMember(Name="dat_ab")]
[obvaRel.Util.Field(Label = "datum a čas aktualizace údaje", Description = "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení (dle původního konceptu)", Optional = true, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fyznalType:dat_ab", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
[XmlAttribute(AttributeName = "dat_ab")]
public Nullable<DateTime> dat_ab
{
get{ return _dat_ab; }
set
{
	if (value != _dat_ab)
	{
		_dat_ab = value;
		NotifyPropertyChanged("dat_ab");
	}
}
}
protected Nullable<DateTime> _dat_ab;

[DataMember(Name="ind_oprav_sd")]
[obvaRel.Util.Field(Label = "indikace opravného sdělení", Enumeration = new string[]{"N", "E", "S", "U", "Z", "P", "B"}, Length = 1, Description = "", Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fyznalType:ind_oprav_sd", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds_ip-4.15.02.xsd")]
[XmlAttribute(AttributeName = "ind_oprav_sd")]
[System.ComponentModel.DataAnnotations.MaxLength(1)]
public String ind_oprav_sd
{
get{ return _ind_oprav_sd; }
set
{
	if (value != _ind_oprav_sd)
	{
		_ind_oprav_sd = value;
		NotifyPropertyChanged("ind_oprav_sd");
		// ind_oprav_sd_RefResolver is computed from this field, so its listeners are told that it
		// changed too.
		NotifyPropertyChanged("ind_oprav_sd_RefResolver");
	}
}
}
protected String _ind_oprav_sd;

[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fyznalType:ind_oprav_sd_RefResolver")]
[XmlElement(ElementName = "ind_oprav_sd_RefResolver")]
[DataMember(Name="ind_oprav_sd_RefResolver")]
 [NotMapped]
[XmlIgnore]
public String ind_oprav_sd_RefResolver
{
	// Only N, E and S have a description; U, Z, P, B or any other value returns null.
	get
	{
		if(_ind_oprav_sd == "N") return "nejedná se o opravu";
		if(_ind_oprav_sd == "E") return "sděluje se opětovně, jedná se o opravu původního chybného sdělení";
		if(_ind_oprav_sd == "S") return "původní sdělení stornovat! (bez dodání nové hodnoty)";
		return default(String);
	}
}

		[DataMember(Name="__Parent")]
		[XmlElement(ElementName = "__Parent")]
		[obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "urn:cz-mzcr:ns:dasta:ds4:ds_ip:fyznalType:__Parent")]
		[NotMapped, XmlIgnore]
		public object __Parent
		{
			// Plain back-pointer with no change notification; this class sets the same property on
			// its own children when they are assigned.
			get { return ___Parent; }
			set
			{
				___Parent = value;
			}
		}
		private object ___Parent;


 		/// <summary>
 		/// Deep copy into dest using a shared mapping context. If dest is already in
 		/// ctx.DestInstances it is returned unchanged, which stops cycles and keeps a record
 		/// reached twice from being filled twice. Scalars are copied first, then each child is
 		/// copied into the instance ctx supplies for it; a null child clears dest's.
 		/// </summary>
 		public fyznalType CopyTo(fyznalType dest, MappingContext ctx)
		{
		 	if (!ctx.DestInstances.Add(dest)) return dest;
		 	CopyToAtomic(dest);
			if (autor != null) dest.autor = autor.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.autorType>(autor), ctx); else dest.autor = null;
			if (dat_vys != null) dest.dat_vys = dat_vys.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.dat_xxType>(dat_vys), ctx); else dest.dat_vys = null;
			if (iid != null) dest.iid = iid.CopyTo(ctx.GetInstance<iidType>(iid), ctx); else dest.iid = null;
			if (fyznalAny != null) dest.fyznalAny = fyznalAny.CopyTo(ctx.GetInstance<urn_cz__mzcr_ns_dasta_ds4_ds_type.AnyType>(fyznalAny), ctx); else dest.fyznalAny = null;
			// Lets the context do its post-copy handling once this record and its children are
			// filled.
			ctx.AfterCopy(this, dest);
			return dest;
		}


		/// <summary>
		/// Starts a fresh mapping context for each call, so no visited-instance state carries over
		/// from one clone to the next.
		/// </summary>
		public object Clone()
		{
		 	return CopyTo(new fyznalType(), new MappingContext());
		}


		/// <summary>
		/// Copies only the string and date fields, through the setters, so dest raises a change
		/// notification for each value that differs; child objects are left to CopyTo.
		/// </summary>
		public fyznalType CopyToAtomic(fyznalType dest)
		{
			dest.tk_syst = tk_syst;
			dest.tk_diast = tk_diast;
			dest.pulz = pulz;
			dest.o2sat = o2sat;
			dest.dech = dech;
			dest.teplota = teplota;
			dest.pozn = pozn;
			dest.dat_ab = dat_ab;
			dest.ind_oprav_sd = ind_oprav_sd;
			return dest;
		}


		public override string ToString()
		{
		 	// Nulls become empty strings, and autor + "" yields "" for a null child; all empty
		 	// entries are dropped before joining. Example: tk_syst "120", tk_diast "80" and
		 	// ind_oprav_sd "N", with the rest null, give "120, 80, N".
		 	var strings = new string[] { tk_syst ?? "", tk_diast ?? "", pulz ?? "", o2sat ?? "", dech ?? "", teplota ?? "", pozn ?? "", autor + "", dat_vys + "", iid + "", fyznalAny + "", dat_ab + "", ind_oprav_sd ?? "" };
			return strings.Where(o => o != "").Join(", ");
		}


		/// <summary>
		/// Builds a display tree with one child node per present value, carrying labels and
		/// occurrence limits. ctx remembers the node made for each instance; if this instance was
		/// already converted, that node's children are copied into _n instead of being rebuilt,
		/// which ends recursion on cycles.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();

			if (_n == null) _n = new Node { Name = "fyznalType" };

			if (ctx.TryGetNode(this, out var node))
			{
				_n.AddChildrenFromTypeNode(node);
				return _n;
			}

			// Registered before the children are built, so a child that leads back to this record
			// finds the node in progress.
			ctx.AddNode(this, _n);

			if (dat_ab.HasValue) _n.Add(new Node { Name = "dat_ab", Label = "datum a čas aktualizace údaje", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGG.htm", Description = "pokyny: je-li ind_oprav_sd = E, nebo S zadává se dat_ab totožné, jako u opravovaného či stornovávaného sdělení (dle původního konceptu)", Value = dat_ab + "", ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1 });
			if (ind_oprav_sd != null) { var eval = ind_oprav_sd; _n.Add(new Node { Name = "ind_oprav_sd", Label = "indikace opravného sdělení", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGG.htm", Value = eval ?? "", ValueObj = eval ?? "", MinOccurs = 1, MaxOccurs = 1 }); }
			// Required elements are always added, with an empty Value when null, while the
			// optional ones are added only when set.
			_n.Add(new Node { Name = "tk_syst", Label = "tlak systolický (torr)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGG.htm", Description = "NČLP klíč = 20858", Value = tk_syst ?? "", ValueObj = tk_syst, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node { Name = "tk_diast", Label = "tlak diastolický (torr)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGG.htm", Description = "NČLP klíč = 20857", Value = tk_diast ?? "", ValueObj = tk_diast, MinOccurs = 1, MaxOccurs = 1 });
			if (pulz != null) _n.Add(new Node { Name = "pulz", Label = "srdeční frekvence (1/min)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGG.htm", Description = "NČLP klíč = 20856", Value = pulz ?? "", ValueObj = pulz, MinOccurs = 0, MaxOccurs = 1 });
			if (o2sat != null) _n.Add(new Node { Name = "o2sat", Label = "saturace Hb kyslíkem (1)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGG.htm", Description = "NCLP klíče = 15052 (+ též 15053 až 15056) Pozor - rozměr 1, ne v %!", Value = o2sat ?? "", ValueObj = o2sat, MinOccurs = 0, MaxOccurs = 1 });
			if (dech != null) _n.Add(new Node { Name = "dech", Label = "dechová frekvence (1/min)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGG.htm", Description = "NCLP klíč = 20954", Value = dech ?? "", ValueObj = dech, MinOccurs = 0, MaxOccurs = 1 });
			if (teplota != null) _n.Add(new Node { Name = "teplota", Label = "tělesná teplota aktuální (st. C)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGG.htm", Description = "NCLP klíč = 20407", Value = teplota ?? "", ValueObj = teplota, MinOccurs = 0, MaxOccurs = 1 });
			if (pozn != null) _n.Add(new Node { Name = "pozn", Label = "poznámka k údajům", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBGG.htm", Description = "pokyny: V poznámce může být upřesněno získání údajů nebo jiné významné související informace.", Value = pozn ?? "", ValueObj = pozn, MinOccurs = 0, MaxOccurs = 1 });
			if (autor != null) _n.Add(autor.ToNode(new Node { Name = "autor", Label = "autor vložení nebo aktualizace údaje", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSBDH.htm", ValueObj = autor, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (dat_vys != null) _n.Add(dat_vys.ToNode(new Node { Name = "dat_vys", Label = "datum (a čas) vyšetření (změření)", DocUrl = "https://www.dastacr.cz/dasta/hypertext/DSACW.htm", ValueObj = dat_vys, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (iid != null) _n.Add(iid.ToNode(new Node { Name = "iid", Label = "instance identifikátor", DocUrl = "https://www.dastacr.cz/dasta/hypertext/MZAZY.htm", Description = "pokyny: unikátní identifikátor dílčího sdělení z IS odesílatele", ValueObj = iid, MinOccurs = 0, MaxOccurs = 1 }, ctx));
			if (fyznalAny != null) _n.Add(fyznalAny.ToNode(new Node { Name = "fyznalAny", Label = "firemní blok", DocUrl = "https://www.dastacr.cz/dasta/hypertext/WWAVJ.htm", Description = "pokyny: viz <a href=\"https://www.dastacr.cz/dasta/hypertext/DSBFQ.htm\">firemní bloky</a>", ValueObj = fyznalAny, MinOccurs = 0, MaxOccurs = 1 }, ctx));
 { var eval = ind_oprav_sd_RefResolver; _n.Add(new Node { Name = "ind_oprav_sd_RefResolver", Label = "ind_oprav_sd_RefResolver", Value = eval ?? "", ValueObj = eval, MinOccurs = 1, MaxOccurs = 1 }); }
			// ValueObj lets consumers of the tree get back to this record.
			_n.ValueObj = this;
			return _n;
		}
	}
}
