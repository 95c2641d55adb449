/*
 * Holds one code-list document as a set of header attributes plus a required, non-empty list of
 * VETA entries, and converts it to and from XML, checks it against length and presence rules, and
 * turns it into a node tree. Deserialize reads the attributes first, then the consecutive VETA
 * child elements, and Serialize writes them back in the same order. Property setters raise change
 * notifications, and the VETA setter links each entry back to this object through __Parent.
 * GetActions describes the differences between two versions as a list of actions, and
 * ProcessDocumentAction applies one such action to an instance.
 */
#pragma warning disable 1591

namespace Dasta4.Uzis
{

	using System;
	using System.Linq;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using System.Xml.Serialization;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using obvaRel.Xsd.https___ezprava_net_xsd;
	using System.Runtime.Serialization;
	using System.Xml;
	using System.Xml.Linq;
	using System.Text;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	
	
	[System.Runtime.Serialization.DataContractAttribute(Name="_ciselnikZdravotniPojistovnaType", Namespace="")]
	[FieldAttribute(NodeUri="_ciselnikZdravotniPojistovnaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public class _ciselnikZdravotniPojistovnaType : INativeSerializable, IValidatable, IVersioned<_ciselnikZdravotniPojistovnaType>, IProcessActions, ITree, INotifyPropertyChanged {
		
		public _ciselnikZdravotniPojistovnaType()
		{
			// Only this constructor creates an empty VETA list; the constructor that takes a flag
			// leaves VETA null. A freshly parsed empty element therefore still has an empty,
			// non-null list.
			this.VETA = new BindingList<ciselnikZdrpojVetaType>();
			this.InitDefaults();
		}
		
		/// <summary>
		/// Passing false skips InitDefaults and leaves every field, VETA included, at null.
		/// GetActions relies on such an instance as an empty baseline when it diffs against a new
		/// object.
		/// </summary>
		public _ciselnikZdravotniPojistovnaType(bool initDefaults)
		{
			if (initDefaults)
			{
				this.InitDefaults();
			}
		}
		
		public virtual void InitDefaults()
		{
		}
		
		/// <summary>Occurs when a property changes</summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>Nofity property changed</summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// Any exception thrown by a subscriber is caught and only written to the trace, so a
			// faulty handler cannot stop a property assignment. NotifyListener still runs after a
			// handler fails, because it sits outside the try block.
			try
			{
				if ((this.PropertyChanged != null))
				{
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
			catch (System.Exception ex)
			{
				System.Diagnostics.Trace.WriteLine(ex.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		public virtual void Serialize(XmlWriter xw)
		{
			// Writes attributes only, so it must run while the writer is still on this object's
			// start tag, before any content. SerializeAsElement opens that tag first. Date and
			// time values go through XmlConvertAtomic, while strings are passed as they are.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(@dat_gen), "dat_gen", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(@cas_gen), "cas_gen", "");
			XmlUtil.WriteAttribute(xw, @ver_nclp, "ver_nclp", "");
			XmlUtil.WriteAttribute(xw, @ver_ds, "ver_ds", "");
			XmlUtil.WriteAttribute(xw, @uzivatel, "uzivatel", "");
			XmlUtil.WriteAttribute(xw, @cis_klic, "cis_klic", "");
			XmlUtil.WriteAttribute(xw, @uzis_verze, "uzis_verze", "");
			XmlUtil.WriteAttribute(xw, @zkratka, "zkratka", "");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(@u_plati_od), "u_plati_od", "");
			XmlUtil.WriteAttribute(xw, @nazev, "nazev", "");
			XmlUtil.WriteAttribute(xw, @popis, "popis", "");
			XmlUtil.WriteAttribute(xw, @popis_eng, "popis_eng", "");
			XmlUtil.WriteAttribute(xw, @spravce, "spravce", "");
			
			// The VETA entries are written after all attributes as repeated child elements named
			// VETA. A null list writes no children, even though validation requires at least one
			// entry.
			if ((@VETA != null))
			{
				foreach (obvaRel.Util.INativeSerializable el in @VETA)
				{
					XmlUtil.WriteSerializableElement(xw, el, "VETA", "");
				}
			}
		}
		
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// The element name written here is the type name, with no namespace.
			xw.WriteStartElement("_ciselnikZdravotniPojistovnaType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader to be positioned on this object's start element. It leaves the reader
		/// just past the matching end tag, or past the empty element. Each attribute is looked up
		/// by name, so attribute order in the input does not matter. Each parse runs inside xr.Try
		/// together with a schema location, so a bad date or time is attributed to that location.
		/// </summary>
		public static _ciselnikZdravotniPojistovnaType Deserialize(XmlReaderEx xr)
		{
			_ciselnikZdravotniPojistovnaType o = new _ciselnikZdravotniPojistovnaType();
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.@dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.@cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.@ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.@ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.@uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.@cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
			if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(() => o.@uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
			if (xr.MoveToAttribute("zkratka", "")) xr.Try(() => o.@zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
			if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(() => o.@u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
			if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.@nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
			if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.@popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
			if (xr.MoveToAttribute("popis_eng", "")) xr.Try(() => o.@popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
			if (xr.MoveToAttribute("spravce", "")) xr.Try(() => o.@spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
			
			// The reader must return from the last attribute to the element before IsEmptyElement
			// and Depth are read. Otherwise those values would describe the attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The depth of the start element is saved so that any content the loop below does
				// not recognise can be skipped until the reader comes back to this level.
				var d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				{
					var buf = new BindingList<ciselnikZdrpojVetaType>();
					// Only consecutive VETA elements are collected. Parsing stops at the first
					// node that is not a VETA element in the empty namespace, and each nested
					// Deserialize call moves the reader past the element it consumed.
					while(ciselnikZdrpojVetaType.CanDeserialize(xr, "VETA", ""))
					{
						buf.Add(ciselnikZdrpojVetaType.Deserialize(xr));
					}
					// Assigning through the setter, not adding to the existing list, is what sets
					// __Parent on every parsed entry and attaches the list-change handler.
					o.VETA = buf;
				}
				// If anything other than the end tag follows the VETA entries, the reader skips
				// forward until it leaves the saved depth. Unknown trailing content is therefore
				// dropped, not reported.
				if(xr.NodeType != XmlNodeType.EndElement) while(xr.Read() && xr.Depth > d);
			}
			else xr.ObjectParsingStart(o);
			
			// This read consumes the end tag, or the empty element itself, so the caller's reader
			// lands on the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		public static _ciselnikZdravotniPojistovnaType Deserialize(System.IO.Stream sr, string path=null)
		{
			// Errors are collected on the reader instead of being thrown at once. The path
			// argument is only handed to the reader.
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_ciselnikZdravotniPojistovnaType result = null;
				try
				{
	                result = _ciselnikZdravotniPojistovnaType.Deserialize(xr);
					// Content left after the root element, such as a second root, is recorded as a
					// NotFullyParsedException and does not stop parsing.
					if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					// An exception thrown during parsing is added to the same collection as the
					// other errors, and result stays null in that case.
					xr.AddException(ex);
				}
				// All collected errors are raised together here, before the result is returned.
				xr.ThrowExceptionsIfAny();
				return result;
			}
		}
		
		public static _ciselnikZdravotniPojistovnaType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes, so an encoding declaration inside the XML text
			// does not change how those bytes were produced.
			return _ciselnikZdravotniPojistovnaType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}
		
		public static _ciselnikZdravotniPojistovnaType DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
				return _ciselnikZdravotniPojistovnaType.Deserialize(fs, null);
		}
		
		/// <summary>Async Deserialize (.NET 4.5+)</summary>
		public async static System.Threading.Tasks.Task<_ciselnikZdravotniPojistovnaType> DeserializeFromFileAsync(string path)
		{
			// The whole file is copied into memory asynchronously, and then parsed synchronously
			// from that copy, so the file is no longer needed once parsing starts.
			using (var ms = new System.IO.MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				// CopyToAsync leaves the memory stream at its end, so the position is reset to
				// zero before parsing.
				ms.Position = 0;
				return _ciselnikZdravotniPojistovnaType.Deserialize(ms);
			}
		}
		
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// Matches only an element node whose local name and namespace are both equal to the
			// given values. An attribute or text node with the same name does not match.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// A derived type that calls this with calledFromDerived set handles the before and
			// after hooks on the context itself, so they are not run twice.
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				// For an anonymous call, the context counter numbers this element. For example,
				// with path "root" and a counter of 0, the path becomes
				// "root/ciselnikZdravotniPojistovna[1]". If the counter returns null, no index in
				// brackets is added.
				index = ctx.GetCountOfElementAndIncrement("ciselnikZdravotniPojistovna");
				path = (path == null ? "" : path + "/") + "ciselnikZdravotniPojistovna" + (index == null ? "" : "[" + (index + 1) + "]");
			}
			// VETA is checked before the attributes, so its violations come first in the context.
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
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}
		
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
			// An empty list counts as missing, so both a null list and a list with zero entries
			// produce a single Required violation.
			if ((this.@VETA != null) && (this.@VETA.Count() > 0))
			{
				var index = 0;
				foreach (var item in this.@VETA)
				{
					// Each entry is validated with anonymous set to false and is given its own
					// path. For example, the second entry of path "p" gets "p/VETA[2]" and index
					// 1.
					item.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (index + 1) + "]" , false, false, index);
					index = checked(index + 1);
				}
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "/VETA", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 1152 });
			}
		}
		
		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			// Only presence is checked here. Any parsed Date value is accepted.
			if (!@dat_gen.HasValue)
			{
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 123 });
			}
		}
		
		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			// Only presence is checked, as for dat_gen.
			if (!@cas_gen.HasValue)
			{
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 124 });
			}
		}
		
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			// Required, with 1 to 8 characters. An empty string gives a MinLength violation, not
			// Required, and "123456789" gives MaxLength with length 9.
			if (this.@ver_nclp != null)
			{
				if (this.@ver_nclp.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.@ver_nclp.Length, this.@ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
				}
				if (this.@ver_nclp.Length > 8)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.@ver_nclp.Length, this.@ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
				}
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
			}
		}
		
		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			// Same rules as ver_nclp: required, 1 to 8 characters.
			if (this.@ver_ds != null)
			{
				if (this.@ver_ds.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.@ver_ds.Length, this.@ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
				}
				if (this.@ver_ds.Length > 8)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.@ver_ds.Length, this.@ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
				}
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
			}
		}
		
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			// Optional, so null is accepted without a violation. A value that is present must have
			// 1 to 50 characters.
			if (this.@uzivatel != null)
			{
				if (this.@uzivatel.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.@uzivatel.Length, this.@uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
				}
				if (this.@uzivatel.Length > 50)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.@uzivatel.Length, this.@uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
				}
			}
		}
		
		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			// Optional. A value that is present must have 1 to 50 characters.
			if (this.@cis_klic != null)
			{
				if (this.@cis_klic.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.@cis_klic.Length, this.@cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
				}
				if (this.@cis_klic.Length > 50)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.@cis_klic.Length, this.@cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
				}
			}
		}
		
		public void ValidateUzis_verze(ValidationContext ctx, string path = null)
		{
			// Required, with 1 to 20 characters.
			if (this.@uzis_verze != null)
			{
				if (this.@uzis_verze.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MinLength", "1", this.@uzis_verze.Length, this.@uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
				}
				if (this.@uzis_verze.Length > 20)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MaxLength", "20", this.@uzis_verze.Length, this.@uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
				}
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
			}
		}
		
		public void ValidateZkratka(ValidationContext ctx, string path = null)
		{
			// Optional. A value that is present must have 1 to 8 characters.
			if (this.@zkratka != null)
			{
				if (this.@zkratka.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MinLength", "1", this.@zkratka.Length, this.@zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
				}
				if (this.@zkratka.Length > 8)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MaxLength", "8", this.@zkratka.Length, this.@zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
				}
			}
		}
		
		public void ValidateU_plati_od(ValidationContext ctx, string path = null)
		{
			// Presence is the only rule for this date.
			if (!@u_plati_od.HasValue)
			{
				ctx.AddViolation(new SchemaViolation(path + "[@u_plati_od]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 139 });
			}
		}
		
		public void ValidateNazev(ValidationContext ctx, string path = null)
		{
			// Required, with 1 to 50 characters.
			if (this.@nazev != null)
			{
				if (this.@nazev.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", this.@nazev.Length, this.@nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
				}
				if (this.@nazev.Length > 50)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "50", this.@nazev.Length, this.@nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
				}
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
			}
		}
		
		public void ValidatePopis(ValidationContext ctx, string path = null)
		{
			// Required, with 1 to 255 characters.
			if (this.@popis != null)
			{
				if (this.@popis.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", this.@popis.Length, this.@popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
				}
				if (this.@popis.Length > 255)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", this.@popis.Length, this.@popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
				}
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
			}
		}
		
		public void ValidatePopis_eng(ValidationContext ctx, string path = null)
		{
			// Optional. A value that is present must have 1 to 255 characters.
			if (this.@popis_eng != null)
			{
				if (this.@popis_eng.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MinLength", "1", this.@popis_eng.Length, this.@popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
				}
				if (this.@popis_eng.Length > 255)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MaxLength", "255", this.@popis_eng.Length, this.@popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
				}
			}
		}
		
		public void ValidateSpravce(ValidationContext ctx, string path = null)
		{
			// Required, with 1 to 20 characters.
			if (this.@spravce != null)
			{
				if (this.@spravce.Length < 1)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MinLength", "1", this.@spravce.Length, this.@spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
				}
				if (this.@spravce.Length > 20)
				{
					ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MaxLength", "20", this.@spravce.Length, this.@spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
				}
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
			}
		}
		
		/// <summary>
		/// Has no effect on XML or validation, since the property is marked XmlIgnore and NotMapped
		/// and no other member reads it.
		/// </summary>
		private BlockType _Block;
		
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[XmlIgnore()]
		public BlockType Block
		{
			get
			{
				return this._Block;
			}
			set
			{
				this._Block = value;
			}
		}
		
		private AccessControl _AccessControl;
		
		private AccessControl _AccessControlPrev;
		
		[XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		public AccessControl AccessControl
		{
			get
			{
				// Created on first access, so this getter never returns null.
				return (this._AccessControl ?? (this._AccessControl = new AccessControl()));
			}
		}
		
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[XmlIgnore()]
		public AccessControl AccessControlPrev
		{
			get
			{
				// Created lazily in the same way as AccessControl. It is a separate instance from
				// AccessControl.
				return (this._AccessControlPrev ?? (this._AccessControlPrev = new AccessControl()));
			}
		}
		
		public void ProcessDocumentAction(DocumentActionType action)
		{
			// A null path is treated as empty. An empty path, like any path not listed below,
			// matches no branch, and the action is then silently ignored.
			var path = action.Path ?? "";
			
			//[VETA]
			if ((path == "VETA"))
			{
				if ((action.ActionKind == "insert"))
				{
					// Inserted entries are added to the existing list, so its ListChanged handler
					// sets their __Parent.
					VETA.AddRange(action.GetValues<ciselnikZdrpojVetaType>());
				}
				else if ((action.ActionKind == "update"))
				{
					// Updates are applied to the entry found by the action's key, so only insert
					// and delete change VETA here.
					action.ChildBlocks.ApplyChanges<ciselnikZdrpojVetaType>(VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do));
				}
				else if ((action.ActionKind == "delete"))
				{
					// An entry is found by the key built from kod, plati_od and plati_do joined
					// with single spaces. This is the same key GetActions uses when it builds
					// collection updates, so both sides must keep that format in step.
					var o = VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do);
					VETA.Remove(o);
				}
			}
				
			//[dat_gen]
			else if ((path == "dat_gen"))
			{
				// Reads the date from the first choice of the action value and unwraps it with
				// Value, so an action with no date there throws, leaving dat_gen unchanged.
				@dat_gen = action.Value._choice_0.DateValue.Value;
			}
				
			//[cas_gen]
			else if ((path == "cas_gen"))
			{
				@cas_gen = action.Value._choice_0.TimeValue.Value;
			}
				
			//[ver_nclp]
			else if ((path == "ver_nclp"))
			{
				// Assigns the string as it is, so an action can set the attribute to null or
				// empty. The change is only reported by validation.
				@ver_nclp = action.Value._choice_0.StringValue;
			}
				
			//[ver_ds]
			else if ((path == "ver_ds"))
			{
				@ver_ds = action.Value._choice_0.StringValue;
			}
				
			//[uzivatel]
			else if ((path == "uzivatel"))
			{
				@uzivatel = action.Value._choice_0.StringValue;
			}
				
			//[cis_klic]
			else if ((path == "cis_klic"))
			{
				@cis_klic = action.Value._choice_0.StringValue;
			}
				
			//[uzis_verze]
			else if ((path == "uzis_verze"))
			{
				@uzis_verze = action.Value._choice_0.StringValue;
			}
				
			//[zkratka]
			else if ((path == "zkratka"))
			{
				@zkratka = action.Value._choice_0.StringValue;
			}
				
			//[u_plati_od]
			else if ((path == "u_plati_od"))
			{
				@u_plati_od = action.Value._choice_0.DateValue.Value;
			}
				
			//[nazev]
			else if ((path == "nazev"))
			{
				@nazev = action.Value._choice_0.StringValue;
			}
				
			//[popis]
			else if ((path == "popis"))
			{
				@popis = action.Value._choice_0.StringValue;
			}
				
			//[popis_eng]
			else if ((path == "popis_eng"))
			{
				@popis_eng = action.Value._choice_0.StringValue;
			}
				
			//[spravce]
			else if ((path == "spravce"))
			{
				@spravce = action.Value._choice_0.StringValue;
			}
		}
		
		/// <summary>GetActions with untyped parameter for easy overriding</summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			// Throws InvalidCastException if the object is neither null nor this type.
			return GetActions(ctx, (_ciselnikZdravotniPojistovnaType)newVersion);
		}
		
		/// <summary>Returns action which converts this version to a newVersion</summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _ciselnikZdravotniPojistovnaType newVersion)
		{
			List<DocumentAction> result = new List<DocumentAction>();
			_ciselnikZdravotniPojistovnaType t = this;
			
			// With no new version, the result describes creating this object: a create action,
			// followed by the differences between an empty instance and this one. That empty
			// instance has VETA null and every attribute null, so one update is emitted for each
			// attribute that is set.
			if ((newVersion == null)) {
				t = new _ciselnikZdravotniPojistovnaType(false);
				newVersion = this;
				result.AddCreateAction(this);
				result.AddRange(t.GetActions(ctx, newVersion));
				return result;
			}
			
			// The collection is compared entry by entry using the same composite key that
			// ProcessDocumentAction uses for delete. Two entries with equal kod, plati_od and
			// plati_do count as the same entry.
			result.AddObjectCollectionUpdate(ctx, "VETA", t.VETA, newVersion.VETA, x => x.kod + " " + x.plati_od + " " + x.plati_do);
			// Each attribute produces an update action only when its old and new values differ.
			// Strings are compared by value, and nullable dates and times count as different when
			// only one side is null.
			if ((t.dat_gen != newVersion.dat_gen)) result.AddUpdate("dat_gen", t.dat_gen, newVersion.dat_gen);
			if ((t.cas_gen != newVersion.cas_gen)) result.AddUpdate("cas_gen", t.cas_gen, newVersion.cas_gen);
			if ((t.ver_nclp != newVersion.ver_nclp)) result.AddUpdate("ver_nclp", t.ver_nclp, newVersion.ver_nclp);
			if ((t.ver_ds != newVersion.ver_ds)) result.AddUpdate("ver_ds", t.ver_ds, newVersion.ver_ds);
			if ((t.uzivatel != newVersion.uzivatel)) result.AddUpdate("uzivatel", t.uzivatel, newVersion.uzivatel);
			if ((t.cis_klic != newVersion.cis_klic)) result.AddUpdate("cis_klic", t.cis_klic, newVersion.cis_klic);
			if ((t.uzis_verze != newVersion.uzis_verze)) result.AddUpdate("uzis_verze", t.uzis_verze, newVersion.uzis_verze);
			if ((t.zkratka != newVersion.zkratka)) result.AddUpdate("zkratka", t.zkratka, newVersion.zkratka);
			if ((t.u_plati_od != newVersion.u_plati_od)) result.AddUpdate("u_plati_od", t.u_plati_od, newVersion.u_plati_od);
			if ((t.nazev != newVersion.nazev)) result.AddUpdate("nazev", t.nazev, newVersion.nazev);
			if ((t.popis != newVersion.popis)) result.AddUpdate("popis", t.popis, newVersion.popis);
			if ((t.popis_eng != newVersion.popis_eng)) result.AddUpdate("popis_eng", t.popis_eng, newVersion.popis_eng);
			if ((t.spravce != newVersion.spravce)) result.AddUpdate("spravce", t.spravce, newVersion.spravce);
			return result;
		}
		
		protected BindingList<ciselnikZdrpojVetaType> _VETA;
		
		/// <summary>VETA</summary>
		[DataMember(Name="VETA")]
		[XmlElement(ElementName="VETA")]
		[FieldAttribute(Label="VETA", Optional=false, NodeUri="_ciselnikZdravotniPojistovnaType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", MinOccurs=1, MaxOccurs=2147483647)]
		public BindingList<ciselnikZdrpojVetaType> VETA
		{
			get
			{
				return this._VETA;
			}
			set
			{
				// Assigning the same list instance again does nothing: no re-parenting and no
				// notification.
				if ((object.ReferenceEquals(value, this._VETA) == false))
				{
					this._VETA = value;
					if ((value != null))
					{
						foreach (ciselnikZdrpojVetaType o in value)
						{
							// Every entry already in the new list is pointed at this object as its
							// parent.
							o.__Parent=this;
						}
						// The handler parents entries added later and forwards every list change,
						// including removals and edits, to the listener under the name VETA.
						this.VETA.ListChanged += delegate(object sender, ListChangedEventArgs e)
						{
							if ((e.ListChangedType == ListChangedType.ItemAdded))
							{
								// A null entry added to the list is skipped instead of
								// dereferenced, so the list may hold nulls.
								if ((VETA[e.NewIndex] != null))
								{
									VETA[e.NewIndex].__Parent = this;
								}
							}
							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};
					}
					this.NotifyPropertyChanged("VETA");
				}
			}
		}
		
		protected System.Nullable<Date> _dat_gen;
		
		/// <summary>Datum generování</summary>
		[DataMember(Name="dat_gen")]
		[FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_ciselnikZdravotniPojistovnaType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		public System.Nullable<Date> dat_gen
		{
			get
			{
				return this._dat_gen;
			}
			set
			{
				// Notifies only on a real change: null to value, value to null, or a different
				// value. Setting null over null does not notify.
				if ((value.HasValue != this._dat_gen.HasValue || (value.HasValue && value.GetValueOrDefault() != this._dat_gen.GetValueOrDefault())))
				{
					this._dat_gen = value;
					this.NotifyPropertyChanged("dat_gen");
				}
			}
		}
		
		protected System.Nullable<Time> _cas_gen;
		
		/// <summary>Čas generování</summary>
		[DataMember(Name="cas_gen")]
		[FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_ciselnikZdravotniPojistovnaType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		public System.Nullable<Time> cas_gen
		{
			get
			{
				return this._cas_gen;
			}
			set
			{
				if ((value.HasValue != this._cas_gen.HasValue || (value.HasValue && value.GetValueOrDefault() != this._cas_gen.GetValueOrDefault())))
				{
					this._cas_gen = value;
					this.NotifyPropertyChanged("cas_gen");
				}
			}
		}
		
		protected string _ver_nclp;
		
		/// <summary>Verze číselníku</summary>
		[XmlAttribute(AttributeName="ver_nclp")]
		[DataMember(Name="ver_nclp")]
		[MaxLength(8)]
		[FieldAttribute(Label="ver_nclp", Required=true, Optional=false, NodeUri="_ciselnikZdravotniPojistovnaType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", MinLength=1, MaxLength=8)]
		public string ver_nclp
		{
			get
			{
				return this._ver_nclp;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string from another
				// source raises no notification.
				if ((value != this._ver_nclp))
				{
					this._ver_nclp = value;
					this.NotifyPropertyChanged("ver_nclp");
				}
			}
		}
		
		protected string _ver_ds;
		
		/// <summary>Verze DASTA</summary>
		[XmlAttribute(AttributeName="ver_ds")]
		[DataMember(Name="ver_ds")]
		[MaxLength(8)]
		[FieldAttribute(Label="ver_ds", Required=true, Optional=false, NodeUri="_ciselnikZdravotniPojistovnaType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", MinLength=1, MaxLength=8)]
		public string ver_ds
		{
			get
			{
				return this._ver_ds;
			}
			set
			{
				if ((value != this._ver_ds))
				{
					this._ver_ds = value;
					this.NotifyPropertyChanged("ver_ds");
				}
			}
		}
		
		protected string _uzivatel;
		
		/// <summary>Uživatel</summary>
		[XmlAttribute(AttributeName="uzivatel")]
		[DataMember(Name="uzivatel")]
		[MaxLength(50)]
		[FieldAttribute(Label="uzivatel", Required=false, Optional=true, NodeUri="_ciselnikZdravotniPojistovnaType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", MinLength=1, MaxLength=50)]
		public string uzivatel
		{
			get
			{
				return this._uzivatel;
			}
			set
			{
				if ((value != this._uzivatel))
				{
					this._uzivatel = value;
					this.NotifyPropertyChanged("uzivatel");
				}
			}
		}
		
		protected string _cis_klic;
		
		/// <summary>Kód číselníku</summary>
		[XmlAttribute(AttributeName="cis_klic")]
		[DataMember(Name="cis_klic")]
		[MaxLength(50)]
		[FieldAttribute(Label="cis_klic", Required=false, Optional=true, NodeUri="_ciselnikZdravotniPojistovnaType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", MinLength=1, MaxLength=50)]
		public string cis_klic
		{
			get
			{
				return this._cis_klic;
			}
			set
			{
				if ((value != this._cis_klic))
				{
					this._cis_klic = value;
					this.NotifyPropertyChanged("cis_klic");
				}
			}
		}
		
		protected string _uzis_verze;
		
		/// <summary>Kód verze v UZIS</summary>
		[XmlAttribute(AttributeName="uzis_verze")]
		[DataMember(Name="uzis_verze")]
		[MaxLength(20)]
		[FieldAttribute(Label="uzis_verze", Description="rokcilovectvrtleti 201520", Required=true, Optional=false, NodeUri="_ciselnikZdravotniPojistovnaType:uzis_verze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
			MinLength=1, MaxLength=20)]
		public string uzis_verze
		{
			get
			{
				return this._uzis_verze;
			}
			set
			{
				if ((value != this._uzis_verze))
				{
					this._uzis_verze = value;
					this.NotifyPropertyChanged("uzis_verze");
				}
			}
		}
		
		protected string _zkratka;
		
		/// <summary>Původní název číselníku do 8 znaků</summary>
		[XmlAttribute(AttributeName="zkratka")]
		[DataMember(Name="zkratka")]
		[MaxLength(8)]
		[FieldAttribute(Label="zkratka", Description="Původní název číselníku do 8 znaků", Required=false, Optional=true, NodeUri="_ciselnikZdravotniPojistovnaType:zkratka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
			MinLength=1, MaxLength=8)]
		public string zkratka
		{
			get
			{
				return this._zkratka;
			}
			set
			{
				if ((value != this._zkratka))
				{
					this._zkratka = value;
					this.NotifyPropertyChanged("zkratka");
				}
			}
		}
		
		protected System.Nullable<Date> _u_plati_od;
		
		/// <summary>Den platnosti číselníku</summary>
		[DataMember(Name="u_plati_od")]
		[FieldAttribute(Label="u_plati_od", Description="první den čtvrtletí", Required=true, Optional=false, NodeUri="_ciselnikZdravotniPojistovnaType:u_plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		public System.Nullable<Date> u_plati_od
		{
			get
			{
				return this._u_plati_od;
			}
			set
			{
				if ((value.HasValue != this._u_plati_od.HasValue || (value.HasValue && value.GetValueOrDefault() != this._u_plati_od.GetValueOrDefault())))
				{
					this._u_plati_od = value;
					this.NotifyPropertyChanged("u_plati_od");
				}
			}
		}
		
		protected string _nazev;
		
		/// <summary>Název číselníku v JTP</summary>
		[XmlAttribute(AttributeName="nazev")]
		[DataMember(Name="nazev")]
		[MaxLength(50)]
		[FieldAttribute(Label="nazev", Description="Název číselníku v JTP", Required=true, Optional=false, NodeUri="_ciselnikZdravotniPojistovnaType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
			MinLength=1, MaxLength=50)]
		public string nazev
		{
			get
			{
				return this._nazev;
			}
			set
			{
				if ((value != this._nazev))
				{
					this._nazev = value;
					this.NotifyPropertyChanged("nazev");
				}
			}
		}
		
		protected string _popis;
		
		/// <summary>Volný text s popisem</summary>
		[XmlAttribute(AttributeName="popis")]
		[DataMember(Name="popis")]
		[MaxLength(255)]
		[FieldAttribute(Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", Required=true, Optional=false, NodeUri="_ciselnikZdravotniPojistovnaType:popis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
			MinLength=1, MaxLength=255)]
		public string popis
		{
			get
			{
				return this._popis;
			}
			set
			{
				if ((value != this._popis))
				{
					this._popis = value;
					this.NotifyPropertyChanged("popis");
				}
			}
		}
		
		protected string _popis_eng;
		
		/// <summary>Volný text s popisem v angličtině</summary>
		[XmlAttribute(AttributeName="popis_eng")]
		[DataMember(Name="popis_eng")]
		[MaxLength(255)]
		[FieldAttribute(Label="popis_eng", Description="Volitelně popis v angličtině", Required=false, Optional=true, NodeUri="_ciselnikZdravotniPojistovnaType:popis_eng", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 
			MinLength=1, MaxLength=255)]
		public string popis_eng
		{
			get
			{
				return this._popis_eng;
			}
			set
			{
				if ((value != this._popis_eng))
				{
					this._popis_eng = value;
					this.NotifyPropertyChanged("popis_eng");
				}
			}
		}
		
		protected string _spravce;
		
		/// <summary>Správce ciselníku</summary>
		[XmlAttribute(AttributeName="spravce")]
		[DataMember(Name="spravce")]
		[MaxLength(20)]
		[FieldAttribute(Label="spravce", Required=true, Optional=false, NodeUri="_ciselnikZdravotniPojistovnaType:spravce", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", MinLength=1, MaxLength=20)]
		public string spravce
		{
			get
			{
				return this._spravce;
			}
			set
			{
				if ((value != this._spravce))
				{
					this._spravce = value;
					this.NotifyPropertyChanged("spravce");
				}
			}
		}
		
		/// <summary>
		/// Set by whatever holds this object, in the way the VETA setter sets it on its entries.
		/// Nothing in this class sets it on itself.
		/// </summary>
		private object _Parent;
		
		[XmlIgnore()]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped()]
		[FieldAttribute(Required=true, Optional=false, NodeUri="_ciselnikZdravotniPojistovnaType:__Parent")]
		[XmlElement(ElementName="__Parent")]
		[DataMember(Name="__Parent")]
		public object __Parent
		{
			get
			{
				return this._Parent;
			}
			set
			{
				this._Parent = value;
			}
		}

		public static void ValidateKeys()
		{
			// Checks every kod in the shared ZDRAVOTNIPOJISTOVNA list against the rules of three
			// fields in other types that hold such a code. It only writes failures to the trace
			// and never throws. One instance of each target type is reused, and only its code
			// field is overwritten each time.
			Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiT = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
			foreach (var item in DataProvider.CiselnikUzis.ZDRAVOTNIPOJISTOVNA.VETA)
			{
				nrhiT.hzdrpoj = item.kod;

				// A new context is created for each code, so a violation from an earlier code is
				// not reported again for a later one.
				var ctx = new ValidationContext();
				nrhiT.ValidateHzdrpoj(ctx);
				if (ctx.Violations.Any())
				{
					// Each trace line names the target field, the joined violation messages and
					// the code that failed.
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hzdrpoj: " + (ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ")) + " (" + "ZdravotniPojistovna.kod" + ": " + item.kod + ")");
				}
			}

			Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzT = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
			foreach (var item in DataProvider.CiselnikUzis.ZDRAVOTNIPOJISTOVNA.VETA)
			{
				nrzzT.zzdrpoj = item.kod;

				var ctx = new ValidationContext();
				nrzzT.ValidateZzdrpoj(ctx);
				if (ctx.Violations.Any())
				{
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zzdrpoj: " + (ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ")) + " (" + "ZdravotniPojistovna.kod" + ": " + item.kod + ")");
				}
			}

			Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType pacientt = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType();
			foreach (var item in DataProvider.CiselnikUzis.ZDRAVOTNIPOJISTOVNA.VETA)
			{
				pacientt.pojistovna = item.kod;

				var ctx = new ValidationContext();
				pacientt.ValidatePojistovna(ctx);
				if (ctx.Violations.Any())
				{
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:pojistovna: " + (ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ")) + " (" + "ZdravotniPojistovna.kod" + ": " + item.kod + ")");
				}
			}
		}
		
		public override string ToString()
		{
			// One token per member, in declaration order. Null strings and null dates become empty
			// strings, and VETA becomes its entries joined with commas.
			var tokens = new string[] {
				this.@VETA == null ? "" : this.@VETA.Select(o => ""+o).Join(", "),
				this.@dat_gen + "",
				this.@cas_gen + "",
				this.@ver_nclp ?? "",
				this.@ver_ds ?? "",
				this.@uzivatel ?? "",
				this.@cis_klic ?? "",
				this.@uzis_verze ?? "",
				this.@zkratka ?? "",
				this.@u_plati_od + "",
				this.@nazev ?? "",
				this.@popis ?? "",
				this.@popis_eng ?? "",
				this.@spravce ?? ""
			};
			// Empty tokens are dropped before joining. For example, with only nazev "A" and
			// spravce "B" set, the result is "A, B".
			return tokens.Where(o => o != "").Join(", ");
		}
		
		public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
		{
			// Without a context, a new mapping context is created, so repeated references are only
			// recognised within one call tree.
			if (ctx == null)
			{
				ctx = new MappingContextBase();
			}
			
			if (_n == null)
			{
				_n = new Node() {Name="_ciselnikZdravotniPojistovnaType"};
			}
			Node nt;
			// If this object was already mapped in the same context, the children of that earlier
			// node are copied, not rebuilt, which stops endless recursion on shared or cyclic
			// references.
			if ((ctx.TryGetNode(this, out nt)))
			{
				_n.AddChildrenFromTypeNode(nt);
				return _n;
			}
			
			// This object is registered before its children are built, so a child that refers back
			// to it finds it through TryGetNode.
			ctx.AddNode(this, _n);

			// Required members always get a node, with an empty string as the value when they are
			// null. Optional members (uzivatel, cis_klic, zkratka, popis_eng) are only added when
			// they are non-null.
			_n.Add(new Node() {Name = "dat_gen", Label = "dat_gen", Value = @dat_gen + "", ValueObj = @dat_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node() {Name = "cas_gen", Label = "cas_gen", Value = @cas_gen + "", ValueObj = @cas_gen, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node() {Name = "ver_nclp", Label = "ver_nclp", Value = @ver_nclp ?? "", ValueObj = @ver_nclp, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node() {Name = "ver_ds", Label = "ver_ds", Value = @ver_ds ?? "", ValueObj = @ver_ds, MinOccurs = 1, MaxOccurs = 1});
			if ((@uzivatel != null)) _n.Add(new Node() {Name = "uzivatel", Label = "uzivatel", Value = @uzivatel, ValueObj = @uzivatel, MinOccurs = 0, MaxOccurs = 1});
			if ((@cis_klic != null)) _n.Add(new Node() {Name = "cis_klic", Label = "cis_klic", Value = @cis_klic, ValueObj = @cis_klic, MinOccurs = 0, MaxOccurs = 1});
			_n.Add(new Node() {Name = "uzis_verze", Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", Value = @uzis_verze ?? "", ValueObj = @uzis_verze, MinOccurs = 1, MaxOccurs = 1});
			if ((@zkratka != null)) _n.Add(new Node() {Name = "zkratka", Label = "zkratka", Description = "Původní název číselníku do 8 znaků", Value = @zkratka, ValueObj = @zkratka, MinOccurs = 0, MaxOccurs = 1});
			_n.Add(new Node() {Name = "u_plati_od", Label = "u_plati_od", Description = "první den čtvrtletí", Value = @u_plati_od + "", ValueObj = @u_plati_od, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node() {Name = "nazev", Label = "nazev", Description = "Název číselníku v JTP", Value = @nazev ?? "", ValueObj = @nazev, MinOccurs = 1, MaxOccurs = 1});
			_n.Add(new Node() {Name = "popis", Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value = @popis ?? "", ValueObj = @popis, MinOccurs = 1, MaxOccurs = 1});
			if ((@popis_eng != null)) _n.Add(new Node() {Name = "popis_eng", Label = "popis_eng", Description = "Volitelně popis v angličtině", Value = @popis_eng, ValueObj = @popis_eng, MinOccurs = 0, MaxOccurs = 1});
			_n.Add(new Node() {Name = "spravce", Label = "spravce", Value = @spravce ?? "", ValueObj = @spravce, MinOccurs = 1, MaxOccurs = 1});
            if (@VETA != null)
            {
                int i = 0;
                // Entries that do not implement ITree, and null entries, are skipped, but i counts
                // only the entries that are added. Each one gets its position in Index, starting
                // at 0.
                foreach (ITree item in this.@VETA.OfType<ITree>())
                {
                    _n.Add(item.ToNode(new Node() {Name = "VETA", Label = "VETA", ValueObj = item, Index = i, MinOccurs = 1, MaxOccurs = System.Int32.MaxValue}, ctx));
                    i = checked(i + 1);
                }
            }
			// The node is linked back to this object as its value.
			_n.ValueObj = this;
			return _n;
		}
	}
}

#pragma warning restore 1591
