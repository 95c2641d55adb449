/*
 * Holds one code-list body: thirteen scalar XML attributes plus a required, repeating list of VETA
 * child entries. The class reads and writes itself as XML through XmlReaderEx and XmlWriter, and
 * checks schema limits into a ValidationContext. It also computes and applies document actions
 * between two versions, and exports itself to a Node tree. Property setters are the shared path
 * for change tracking: each one raises PropertyChanged and notifies tree listeners, and the VETA
 * setter links every entry back to this object through __Parent. Deserialize reads all attributes
 * before any child element, and Serialize writes them in that same order.
 */
namespace Dasta4.Uzis
{
	using System;
	using System.Linq;
	using System.Xml;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.ComponentModel.DataAnnotations;
	using ValidationContext = obvaRel.Xsd.ValidationContext;
	using obvaRel.Util;
	using obvaRel.Xsd;
	using obvaRel.Xsd.AtomicTypes;
	using System.ComponentModel.DataAnnotations.Schema;

	[DataContractAttribute(Name = "_ciselnikBodyDecimalType", Namespace = "")]
	[FieldAttribute(NodeUri = "_ciselnikBodyDecimalType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	public partial class _ciselnikBodyDecimalType: INativeSerializable, IValidatable, IVersioned<_ciselnikBodyDecimalType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
	{

		/// <summary>
		/// Initializes a new instance of the _ciselnikBodyDecimalType class.
		/// </summary>
		public _ciselnikBodyDecimalType()
		{
			// Starting VETA as an empty list sends it through the VETA setter, which attaches the
			// ListChanged handler before any entries are added. No one can have subscribed to
			// PropertyChanged yet, so the setter's notification reaches no handler.
			this.VETA = new BindingList<ciselnikBodyDecimalVetaType>();
			InitDefaults();
		}

		/// <summary>
		/// Initializes a new instance of the _ciselnikBodyDecimalType class with optional default values.
		/// </summary>
		public _ciselnikBodyDecimalType(bool initDefaults)
		{
			// This overload leaves VETA and every attribute null. GetActions uses such an instance
			// as the empty baseline for a newly created object.
			if (initDefaults)
				InitDefaults();
		}

		/// <summary>
		/// Set default values for all members. Called from objects constructor if initDefaults = true.
		/// </summary>
		public virtual void InitDefaults()
		{
		}

		/// <summary>
		/// The field: target applies NonSerialized to the event's backing delegate, so field-based
		/// serializers do not try to serialize the subscribers along with the object.
		/// </summary>
		[field:NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// CallerMemberName fills in the name only when the argument is omitted. Every setter in
		/// this class passes its property name explicitly.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			// A handler that throws is caught and written to Trace, so the setter that raised the
			// event still finishes. The tree notification below runs either way.
			try
			{
				// Copying the delegate to a local first means a subscriber that detaches between
				// the null check and the call cannot cause a NullReferenceException.
				PropertyChangedEventHandler handler = PropertyChanged;

				if (handler != null)
					handler(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex) { System.Diagnostics.Trace.WriteLine(ex.ToString()); }

			// This call sits outside the try block, so an exception from the tree listener reaches
			// the caller of the setter.
			TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Serialize the object to an XMLWriter
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// Only attributes and children are written here. The caller must already have opened
			// the element, as SerializeAsElement does. Attributes must all be written before the
			// first VETA element, because XmlWriter cannot add attributes once element content has
			// started. Date and time values go through XmlConvertAtomic.ToString, while strings
			// are passed unchanged.
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen");
			XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp");
			XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds");
			XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel");
			XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic");
			XmlUtil.WriteAttribute(xw, uzis_verze, "uzis_verze");
			XmlUtil.WriteAttribute(xw, zkratka, "zkratka");
			XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(u_plati_od), "u_plati_od");
			XmlUtil.WriteAttribute(xw, nazev, "nazev");
			XmlUtil.WriteAttribute(xw, popis, "popis");
			XmlUtil.WriteAttribute(xw, popis_eng, "popis_eng");
			XmlUtil.WriteAttribute(xw, spravce, "spravce");

            // Each entry becomes its own VETA element, in list order. A null list writes no
            // children.
            if (VETA != null)
            {
                foreach (INativeSerializable v in VETA)
                    XmlUtil.WriteSerializableElement(xw, v, "VETA");
            }

		}

		/// <summary>
		/// Serialize the object to an XMLWriter
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			// Used when this object is the root or stands alone. The element name is the type
			// name, with no namespace.
			xw.WriteStartElement("_ciselnikBodyDecimalType");
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Deserialize the object from an XMLReader
		/// </summary>
		public static _ciselnikBodyDecimalType Deserialize(XmlReaderEx xr)
		{
			// The default constructor is used here, so VETA starts as an empty list that is
			// replaced further down.
			var o = new _ciselnikBodyDecimalType();

		
			// Every attribute is optional when reading: a missing attribute leaves its property
			// null, and Validate reports it later if it is required. Each parse runs inside xr.Try
			// together with a schema line reference. Assignments go through the property setters,
			// so PropertyChanged fires while parsing.
			if (xr.MoveToAttribute("dat_gen"))
				xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 123);

		
			if (xr.MoveToAttribute("cas_gen"))
				xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 124);

		
			if (xr.MoveToAttribute("ver_nclp"))
				xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 125);

		
			if (xr.MoveToAttribute("ver_ds"))
				xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 126);

		
			if (xr.MoveToAttribute("uzivatel"))
				xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 127);

		
			if (xr.MoveToAttribute("cis_klic"))
				xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 128);

		
			if (xr.MoveToAttribute("uzis_verze"))
				xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 129);

		
			if (xr.MoveToAttribute("zkratka"))
				xr.Try(() => o.zkratka = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 134);

		
			if (xr.MoveToAttribute("u_plati_od"))
				xr.Try(() => o.u_plati_od = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 139);

		
			if (xr.MoveToAttribute("nazev"))
				xr.Try(() => o.nazev = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 144);

		
			if (xr.MoveToAttribute("popis"))
				xr.Try(() => o.popis = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 149);

		
			if (xr.MoveToAttribute("popis_eng"))
				xr.Try(() => o.popis_eng = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 154);

		
			if (xr.MoveToAttribute("spravce"))
				xr.Try(() => o.spravce = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", 159);

		
			// After the last MoveToAttribute the reader can be sitting on an attribute node.
			// MoveToElement returns it to the element itself, so IsEmptyElement and Depth describe
			// the element and not an attribute.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// d is the element's own depth. Its end tag is at this same depth, which the skip
				// loop below relies on.
				int d = xr.Depth;
				// ObjectParsingStart runs in both branches before any children are read.
				// ObjectParsingEnd runs only after the end tag is consumed, so together they
				// bracket the whole object.
				xr.ObjectParsingStart(o);
				// Moves past the start tag to the first child node.
				xr.Read();
			
				// Entries are gathered in a separate list and assigned once. That way the VETA
				// setter runs a single time, setting __Parent on every entry and raising one
				// notification, instead of one per added item.
				BindingList<ciselnikBodyDecimalVetaType> tmpVETA = new BindingList<ciselnikBodyDecimalVetaType>();
				
				// Reading stops at the first node that is not a VETA element in the empty
				// namespace. For <x><VETA/><VETA/></x>, two entries are read and the loop stops on
				// </x>.
				while (ciselnikBodyDecimalVetaType.CanDeserialize(xr, "VETA", ""))
					tmpVETA.Add(ciselnikBodyDecimalVetaType.Deserialize(xr));

				// Replacing the list hands ownership of the parsed entries to this object through
				// the setter.
				o.VETA = tmpVETA;

				// If the reader is not on an end tag, some unexpected content follows. It is
				// skipped by reading until the reader is back at depth d, which is this element's
				// end tag. For example, an extra <foo> at depth d+1 is passed over, and the loop
				// breaks on the closing tag.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read())
						if (xr.Depth == d) 
							break;
			}
			else
				xr.ObjectParsingStart(o);

			// Consumes the end tag, or the empty element itself, so the reader stands on the next
			// sibling. A parent's CanDeserialize loop expects to start from there.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Deserialize the object from a stream.
		/// Set 'path' to file name to display it in exception messages.
		/// </summary>
		public static _ciselnikBodyDecimalType Deserialize(System.IO.Stream sr, string path = null)
		{
			// The path is passed only so it can appear in messages. The using block disposes the
			// reader even when parsing throws.
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				_ciselnikBodyDecimalType o = null;
				// Errors are collected on the reader rather than thrown at once.
				// ThrowExceptionsIfAny then decides, from everything collected, whether to throw.
				// If parsing threw and nothing is rethrown, o stays null.
				try
				{
					o = Deserialize(xr);

					// EOF is false when input remains after the root element, for example trailing
					// content. That case is recorded as NotFullyParsedException instead of being
					// ignored.
					if (!xr.EOF)
						xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// Deserialize the object from a string.
		/// </summary>
		public static _ciselnikBodyDecimalType Deserialize(string s)
		{
			// The text is encoded as UTF-8 and parsed from memory. A null string makes GetBytes
			// throw ArgumentNullException before any parsing starts.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		/// <summary>
		/// Deserialize the object from a file.
		/// </summary>
		public static _ciselnikBodyDecimalType DeserializeFromFile(string path)
		{
			// The file stays open for the whole parse and is closed when Deserialize returns or
			// throws.
			using (var fs = System.IO.File.OpenRead(path))
				return Deserialize(fs);
		}

		/// <summary>
		/// Deserialize the object from a file asynchronously.
		/// </summary>
		public static async System.Threading.Tasks.Task<_ciselnikBodyDecimalType> DeserializeFromFileAsync(string path)
		{
			// Only the file read is asynchronous. The file is copied into memory, then parsed
			// synchronously from the MemoryStream.
			using (var ms = new System.IO.MemoryStream())
			{
			    using (var fs = System.IO.File.OpenRead(path))
			        await fs.CopyToAsync(ms);
			    
				// CopyToAsync leaves the position at the end of the data. Without rewinding, the
				// reader would see empty input.
				ms.Position = 0;
				return Deserialize(ms);
			}
		}
		
		/// <summary>
		/// Returns true if the XmlReader points to an element that can be deserialized to _ciselnikBodyDecimalType..
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// All three conditions must hold. A node with the right name that is an attribute or
			// an end tag fails the NodeType check.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// Validate the schema constraints on property values.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// calledFromDerived suppresses both the OnBeforeValidate hook and the final
			// ctx.Validate hook. A derived class that calls this method can then run those hooks
			// once itself.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);

			// Anonymous objects build their own path from a per-name counter kept in ctx, with a
			// 1-based index. With path "root" and the counter returning 0, the path is
			// "root/ciselnikBodyDecimal[1]". The next object gets [2]. A null count adds no
			// brackets. When anonymous is false, the path passed in is used as it is.
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("ciselnikBodyDecimal");
				path = (path == null ? "" : path + "/") + "ciselnikBodyDecimal" + (index.HasValue ? "[" + (index + 1) + "]" : "");
			}

			// Violations are added in call order: VETA and its entries first, then the attributes
			// in the same order Serialize writes them.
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

		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
			// An empty list counts the same as null and produces one Required violation at path +
			// "/VETA". Entries are validated with anonymous false and an explicit path, so they do
			// not use the ctx counter. With path "p" and three entries, the paths are "p/VETA[1]"
			// to "p/VETA[3]", with indexes 0 to 2.
			if (VETA != null && VETA.Count() > 0)
			{
				int i = 0;
				foreach (var o in VETA)
				{
					((IValidatable)o).Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i + 1) + "]", false, false, i);
					i++;
				}
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/VETA", "Required")
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
					XsdLineNr = 1040,
				});
		}

		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			// Only presence is checked for dat_gen; the date's value is not range-checked here.
			// cas_gen and u_plati_od follow the same rule.
			if (dat_gen == null)
				ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required")
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
					XsdLineNr = 123,
				});
		}

		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			if (cas_gen == null)
				ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required")
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
					XsdLineNr = 124,
				});
		}

		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			// Required strings follow one pattern: null gives a single Required violation, and a
			// non-null value is checked against minimum and maximum length. Both limits cannot
			// fail together. "" gives MinLength with length 0, and a nine-character value gives
			// MaxLength 8, reporting the actual length and the value.
			if (ver_nclp != null)
			{
				if (ver_nclp.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 125,
					});

				if (ver_nclp.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 125,
					});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required")
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
					XsdLineNr = 125,
				});
		}

		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			if (ver_ds != null)
			{
				if (ver_ds.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 126,
					});

				if (ver_ds.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 126,
					});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required")
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
					XsdLineNr = 126,
				});
		}

		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			// uzivatel is optional: null adds no violation, and lengths from 1 to 50 are checked
			// only when a value is present. cis_klic, zkratka and popis_eng follow the same
			// optional pattern with their own limits.
			if (uzivatel != null)
			{
				if (uzivatel.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 127,
					});

				if (uzivatel.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 127,
					});
			}

		}

		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			if (cis_klic != null)
			{
				if (cis_klic.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 128,
					});

				if (cis_klic.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 128,
					});
			}

		}

		public void ValidateUzis_verze(ValidationContext ctx, string path = null)
		{
			// uzis_verze is required, with length 1 to 20, matching Required = true on its
			// property.
			if (uzis_verze != null)
			{
				if (uzis_verze.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MinLength", "1", uzis_verze.Length, uzis_verze)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 129,
					});

				if (uzis_verze.Length > 20)
					ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "MaxLength", "20", uzis_verze.Length, uzis_verze)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 129,
					});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@uzis_verze]", "Required")
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
					XsdLineNr = 129,
				});
		}

		public void ValidateZkratka(ValidationContext ctx, string path = null)
		{
			if (zkratka != null)
			{
				if (zkratka.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MinLength", "1", zkratka.Length, zkratka)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 134,
					});

				if (zkratka.Length > 8)
					ctx.AddViolation(new SchemaViolation(path + "[@zkratka]", "MaxLength", "8", zkratka.Length, zkratka)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 134,
					});
			}

		}

		public void ValidateU_plati_od(ValidationContext ctx, string path = null)
		{
			if (u_plati_od == null)
				ctx.AddViolation(new SchemaViolation(path + "[@u_plati_od]", "Required")
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
					XsdLineNr = 139,
				});
		}

		public void ValidateNazev(ValidationContext ctx, string path = null)
		{
			if (nazev != null)
			{
				if (nazev.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 144,
					});

				if (nazev.Length > 50)
					ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "MaxLength", "50", nazev.Length, nazev)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 144,
					});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@nazev]", "Required")
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
					XsdLineNr = 144,
				});
		}

		public void ValidatePopis(ValidationContext ctx, string path = null)
		{
			if (popis != null)
			{
				if (popis.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 149,
					});

				if (popis.Length > 255)
					ctx.AddViolation(new SchemaViolation(path + "[@popis]", "MaxLength", "255", popis.Length, popis)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 149,
					});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@popis]", "Required")
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
					XsdLineNr = 149,
				});
		}

		public void ValidatePopis_eng(ValidationContext ctx, string path = null)
		{
			if (popis_eng != null)
			{
				if (popis_eng.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MinLength", "1", popis_eng.Length, popis_eng)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 154,
					});

				if (popis_eng.Length > 255)
					ctx.AddViolation(new SchemaViolation(path + "[@popis_eng]", "MaxLength", "255", popis_eng.Length, popis_eng)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 154,
					});
			}

		}

		public void ValidateSpravce(ValidationContext ctx, string path = null)
		{
			if (spravce != null)
			{
				if (spravce.Length < 1)
					ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MinLength", "1", spravce.Length, spravce)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 159,
					});

				if (spravce.Length > 20)
					ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "MaxLength", "20", spravce.Length, spravce)
					{
						XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
						XsdLineNr = 159,
					});
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "[@spravce]", "Required")
				{
					XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",
					XsdLineNr = 159,
				});
		}

/// <summary>
/// Block is a plain stored value. It raises no change notification, and XmlIgnore plus NotMapped
/// keep it out of XmlSerializer output and schema mapping.
/// </summary>
private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
		{
			get { return _Block; }
			set { _Block = value; }
		}

		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			// Created on first access and kept afterwards. There is no setter, so callers always
			// change the same instance.
			get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			// Kept separately from AccessControl and also created on first access, so the two
			// properties never share one instance.
			get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		
		/// <summary>
		/// Dispatches on action.Path. A null path becomes "", which matches no case, and any
		/// unknown path is ignored without error.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			switch (action.Path ?? "")
			{
			case "VETA":
				// Insert appends the action's values to the end of VETA and leaves existing
				// entries unchanged.
				if (action.ActionKind == "insert")
				{
					VETA.AddRange(action.GetValues<ciselnikBodyDecimalVetaType>());
				}
				else if (action.ActionKind == "update")
				{
					// Update is applied through the action's child blocks to the entry of VETA
					// found by the action's key.
					action.ChildBlocks.ApplyChanges<ciselnikBodyDecimalVetaType>(VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do));
				}
				else if (action.ActionKind == "delete")
				{
					// Entries are found by a key made of kod, plati_od and plati_do joined by
					// single spaces. It must match the key built in GetActions. With kod "X1" and
					// both dates null, the key is "X1" followed by two spaces, because
					// concatenating null adds nothing.
					var _x = VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do);
		VETA.Remove(_x);
				}
				break;
			
			case "dat_gen":
				// The date and time cases read .Value from a nullable, so the action must carry a
				// value. An empty one throws InvalidOperationException. Assignment goes through
				// the setter, so PropertyChanged fires.
				dat_gen = action.Value._choice_0.DateValue.Value; 
				break;
			case "cas_gen":
				cas_gen = action.Value._choice_0.TimeValue.Value; 
				break;
			case "cis_klic":
				// String cases assign StringValue directly, so a null value clears the attribute.
				cis_klic = action.Value._choice_0.StringValue; 
				break;
			case "ver_nclp":
				ver_nclp = action.Value._choice_0.StringValue; 
				break;
			case "ver_ds":
				ver_ds = action.Value._choice_0.StringValue; 
				break;
			case "uzivatel":
				uzivatel = action.Value._choice_0.StringValue; 
				break;
			case "uzis_verze":
				uzis_verze = action.Value._choice_0.StringValue; 
				break;
			case "u_plati_od":
				u_plati_od = action.Value._choice_0.DateValue.Value; 
				break;
			case "zkratka":
				zkratka = action.Value._choice_0.StringValue; 
				break;
			case "nazev":
				nazev = action.Value._choice_0.StringValue; 
				break;
			case "popis":
				popis = action.Value._choice_0.StringValue; 
				break;
			case "popis_eng":
				popis_eng = action.Value._choice_0.StringValue; 
				break;
			case "spravce":
				spravce = action.Value._choice_0.StringValue; 
				break;
			}
		}

		/// <summary>
		/// Untyped entry point. A newVersion of another type throws InvalidCastException, while
		/// null passes through and selects the create path.
		/// </summary>
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return this.GetActions(ctx, ((_ciselnikBodyDecimalType)(newVersion)));
		}

		
		public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _ciselnikBodyDecimalType newVersion)
		{
			var ret = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			var baseVersion = this;
			
			// A null newVersion means this object is new. A create action is emitted first, then
			// the object is diffed against an empty instance, so every set attribute and every
			// VETA entry follows as a change. The recursion ends because the second call receives
			// a non-null version.
			if (newVersion == null)
			{
				baseVersion = new _ciselnikBodyDecimalType(false);
				newVersion = this;
				ret.AddCreateAction(this);
				ret.AddRange(baseVersion.GetActions(ctx, newVersion));
				return ret;
			}
			
				// VETA is compared as a keyed collection, using the same kod/plati_od/plati_do key
				// that ProcessDocumentAction uses to find entries.
				ret.AddObjectCollectionUpdate(ctx, "VETA", baseVersion.VETA, newVersion.VETA, x => x.kod + " " + x.plati_od + " " + x.plati_do);

			// Each differing attribute adds one update holding its old and new value, in this
			// fixed order. If only nazev changed from "A" to "B", the attribute part of the result
			// is one update ("nazev", "A", "B").
			if (baseVersion.dat_gen != newVersion.dat_gen) ret.AddUpdate("dat_gen", baseVersion.dat_gen, newVersion.dat_gen);
			if (baseVersion.cas_gen != newVersion.cas_gen) ret.AddUpdate("cas_gen", baseVersion.cas_gen, newVersion.cas_gen);
			if (baseVersion.ver_nclp != newVersion.ver_nclp) ret.AddUpdate("ver_nclp", baseVersion.ver_nclp, newVersion.ver_nclp);
			if (baseVersion.ver_ds != newVersion.ver_ds) ret.AddUpdate("ver_ds", baseVersion.ver_ds, newVersion.ver_ds);
			if (baseVersion.uzivatel != newVersion.uzivatel) ret.AddUpdate("uzivatel", baseVersion.uzivatel, newVersion.uzivatel);
			if (baseVersion.cis_klic != newVersion.cis_klic) ret.AddUpdate("cis_klic", baseVersion.cis_klic, newVersion.cis_klic);
			if (baseVersion.uzis_verze != newVersion.uzis_verze) ret.AddUpdate("uzis_verze", baseVersion.uzis_verze, newVersion.uzis_verze);
			if (baseVersion.zkratka != newVersion.zkratka) ret.AddUpdate("zkratka", baseVersion.zkratka, newVersion.zkratka);
			if (baseVersion.u_plati_od != newVersion.u_plati_od) ret.AddUpdate("u_plati_od", baseVersion.u_plati_od, newVersion.u_plati_od);
			if (baseVersion.nazev != newVersion.nazev) ret.AddUpdate("nazev", baseVersion.nazev, newVersion.nazev);
			if (baseVersion.popis != newVersion.popis) ret.AddUpdate("popis", baseVersion.popis, newVersion.popis);
			if (baseVersion.popis_eng != newVersion.popis_eng) ret.AddUpdate("popis_eng", baseVersion.popis_eng, newVersion.popis_eng);
			if (baseVersion.spravce != newVersion.spravce) ret.AddUpdate("spravce", baseVersion.spravce, newVersion.spravce);
			return ret;
		}
	}

    public partial class _ciselnikBodyDecimalType
    {
        /// <summary>
        /// Backing store for VETA. Reads and writes from outside should go through the property, so
        /// the parent links and notifications below stay in place.
        /// </summary>
        protected BindingList<ciselnikBodyDecimalVetaType> _VETA;

        [DataMemberAttribute(Name = "VETA")]
        [XmlElement(ElementName = "VETA")]
        [FieldAttribute(Label = "VETA", MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false, NodeUri = "_ciselnikBodyDecimalType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        public BindingList<ciselnikBodyDecimalVetaType> VETA
        {
            get { return _VETA; }
            set
            {
                // This is a reference comparison. Assigning the same list instance again does
                // nothing, so the handler is not attached twice.
                if (value != _VETA)
                {
                    _VETA = value;
                    if (value != null)
                    {
                        // Entries already in the assigned list get their back reference here,
                        // because ListChanged reports only later changes.
                        foreach (ciselnikBodyDecimalVetaType o in value)
                            o.__Parent = this;        

                        // The handler belongs to the newly assigned list. Items added later get
                        // their parent set, and every kind of list change notifies tree listeners
                        // as "VETA". Changes made through the list raise no PropertyChanged event.
                        VETA.ListChanged += (sender, e) =>
                        {
                            // BindingList accepts null entries, so a null item at NewIndex is
                            // skipped instead of dereferenced.
                            if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                                VETA[e.NewIndex].__Parent = this;
                            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // Raised after the parent links are set. It also fires when VETA is set to
                    // null.
                    NotifyPropertyChanged("VETA");
                }
            }
        }
     
        /// <summary>
        /// Nullable, so a missing attribute stays null. ValidateDat_gen reports that as Required.
        /// </summary>
        protected Date? _dat_gen;

        [FieldAttribute(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_ciselnikBodyDecimalType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [DataMemberAttribute(Name = "dat_gen")]
        public Date? dat_gen
        {
            get {return _dat_gen; }
            set
            {
                // The value is compared before assigning, so setting an equal value raises no
                // event and does not notify tree listeners.
                if (value != _dat_gen)
                {
                    _dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }

        protected Time? _cas_gen;

        [FieldAttribute(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_ciselnikBodyDecimalType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [DataMemberAttribute(Name = "cas_gen")]
        public Time? cas_gen
        {
            get {return _cas_gen; }
            set
            {
                if (value != _cas_gen)
                {
                    _cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }

        protected string _ver_nclp;

        [FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ciselnikBodyDecimalType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName = "ver_nclp")]
        [MaxLength(8)]
        [DataMemberAttribute(Name = "ver_nclp")]
        public string ver_nclp
        {
            get {return _ver_nclp; }
            set
            {
                // String != compares contents, so assigning an equal string from another source
                // raises no event.
                if (value != _ver_nclp)
                {
                    _ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }

        protected string _ver_ds;

        [FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_ciselnikBodyDecimalType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName = "ver_ds")]
        [MaxLength(8)]
        [DataMemberAttribute(Name = "ver_ds")]
        public string ver_ds
        {
            get {return _ver_ds; }
            set
            {
                if (value != _ver_ds)
                {
                    _ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }

        protected string _uzivatel;

        /// <summary>
        /// Optional = true here matches the absence of a Required check in ValidateUzivatel and the
        /// null guard in ToNode.
        /// </summary>
        [FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ciselnikBodyDecimalType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName = "uzivatel")]
        [MaxLength(50)]
        [DataMemberAttribute(Name = "uzivatel")]
        public string uzivatel
        {
            get {return _uzivatel; }
            set
            {
                if (value != _uzivatel)
                {
                    _uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }

        protected string _cis_klic;

        [FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_ciselnikBodyDecimalType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName = "cis_klic")]
        [MaxLength(50)]
        [DataMemberAttribute(Name = "cis_klic")]
        public string cis_klic
        {
            get {return _cis_klic; }
            set
            {
                if (value != _cis_klic)
                {
                    _cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }

        protected string _uzis_verze;

        [FieldAttribute(Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", MinLength = 1, MaxLength = 20, Required = true, Optional = false, NodeUri = "_ciselnikBodyDecimalType:uzis_verze", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName = "uzis_verze")]
        [MaxLength(20)]
        [DataMemberAttribute(Name = "uzis_verze")]
        public string uzis_verze
        {
            get {return _uzis_verze; }
            set
            {
                if (value != _uzis_verze)
                {
                    _uzis_verze = value;
                    NotifyPropertyChanged("uzis_verze");
                }
            }
        }

        protected string _zkratka;

        [FieldAttribute(Label = "zkratka", Description = "Původní název číselníku do 8 znaků", MinLength = 1, MaxLength = 8, Optional = true, NodeUri = "_ciselnikBodyDecimalType:zkratka", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName = "zkratka")]
        [MaxLength(8)]
        [DataMemberAttribute(Name = "zkratka")]
        public string zkratka
        {
            get {return _zkratka; }
            set
            {
                if (value != _zkratka)
                {
                    _zkratka = value;
                    NotifyPropertyChanged("zkratka");
                }
            }
        }

        protected Date? _u_plati_od;

        [FieldAttribute(Label = "u_plati_od", Description = "první den čtvrtletí", Required = true, Optional = false, NodeUri = "_ciselnikBodyDecimalType:u_plati_od", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [DataMemberAttribute(Name = "u_plati_od")]
        public Date? u_plati_od
        {
            get {return _u_plati_od; }
            set
            {
                if (value != _u_plati_od)
                {
                    _u_plati_od = value;
                    NotifyPropertyChanged("u_plati_od");
                }
            }
        }

        protected string _nazev;

        [FieldAttribute(Label = "nazev", Description = "Název číselníku v JTP", MinLength = 1, MaxLength = 50, Required = true, Optional = false, NodeUri = "_ciselnikBodyDecimalType:nazev", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName = "nazev")]
        [MaxLength(50)]
        [DataMemberAttribute(Name = "nazev")]
        public string nazev
        {
            get {return _nazev; }
            set
            {
                if (value != _nazev)
                {
                    _nazev = value;
                    NotifyPropertyChanged("nazev");
                }
            }
        }

        protected string _popis;

        [FieldAttribute(Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength = 1, MaxLength = 255, Required = true, Optional = false, NodeUri = "_ciselnikBodyDecimalType:popis", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName = "popis")]
        [MaxLength(255)]
        [DataMemberAttribute(Name = "popis")]
        public string popis
        {
            get {return _popis; }
            set
            {
                if (value != _popis)
                {
                    _popis = value;
                    NotifyPropertyChanged("popis");
                }
            }
        }

        protected string _popis_eng;

        [FieldAttribute(Label = "popis_eng", Description = "Volitelně popis v angličtině", MinLength = 1, MaxLength = 255, Optional = true, NodeUri = "_ciselnikBodyDecimalType:popis_eng", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName = "popis_eng")]
        [MaxLength(255)]
        [DataMemberAttribute(Name = "popis_eng")]
        public string popis_eng
        {
            get {return _popis_eng; }
            set
            {
                if (value != _popis_eng)
                {
                    _popis_eng = value;
                    NotifyPropertyChanged("popis_eng");
                }
            }
        }

        protected string _spravce;

        [FieldAttribute(Label = "spravce", MinLength = 1, MaxLength = 20, Required = true, Optional = false, NodeUri = "_ciselnikBodyDecimalType:spravce", XsdFile = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [XmlAttribute(AttributeName = "spravce")]
        [MaxLength(20)]
        [DataMemberAttribute(Name = "spravce")]
        public string spravce
        {
            get {return _spravce; }
            set
            {
                if (value != _spravce)
                {
                    _spravce = value;
                    NotifyPropertyChanged("spravce");
                }
            }
        }
    }

     public partial class _ciselnikBodyDecimalType
    {
        /// <summary>
        /// An untyped back reference. For entries of VETA it is filled in by the VETA setter and
        /// its ListChanged handler.
        /// </summary>
        private object _Parent;

        /// <summary>
        /// XmlIgnore keeps this link out of XmlSerializer output. Otherwise a child would serialize
        /// its parent, and that parent its children again.
        /// </summary>
        [FieldAttribute(Required = true, Optional = false, NodeUri = "_ciselnikBodyDecimalType:__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [NotMapped]
        [XmlIgnore]
        [DataMemberAttribute(Name = "__Parent")]
        public object __Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }
     }     

    public partial class _ciselnikBodyDecimalType
    {
        /// <summary>
        /// Every value is turned into a string, and the empty ones are dropped before joining.
        /// Nullable dates and times give "" when null, and null strings are replaced by "". With
        /// VETA null and only nazev "N" and spravce "S" set, the parts left to join are "N" and
        /// "S".
        /// </summary>
        public override string ToString()
        {

            string[] vals = new string[]
                {

            VETA == null ? "" : VETA.Select(o => "" + o).Join(", "), dat_gen.ToString(), cas_gen.ToString(), ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "", uzis_verze ?? "", zkratka ?? "", u_plati_od.ToString(), nazev ?? "", popis ?? "", popis_eng ?? "", spravce ?? ""};
            return vals.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// Exports the object to the universal Node type.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // A fresh mapping context is used when none is given, so a standalone call still
            // detects repeated references within this one export.
            if (ctx == null)
                ctx = new MappingContextBase();

            if (_n == null)
                _n = new Node() { Name = "_ciselnikBodyDecimalType" };

            Node _t;
            // If this object has already been mapped in ctx, the existing node's children are
            // copied into _n and the method returns. An object referenced twice, or in a cycle, is
            // therefore not expanded again.
            if (ctx.TryGetNode(this, out _t))
            {
                _n.AddChildrenFromTypeNode(_t);
                return _n;
            }
            // The object is registered before its children are exported, so a reference back to it
            // during recursion hits TryGetNode instead of recursing forever.
            ctx.AddNode(this, _n);

            // Required attributes are always added with MinOccurs 1, even when null; "" + null
            // makes Value an empty string. The optional ones (uzivatel, cis_klic, zkratka,
            // popis_eng) are added only when non-null, with MinOccurs 0.
            _n.Add(new Node() { 
				Name = "dat_gen",
				Label = "dat_gen",
				Value = "" + dat_gen,
				ValueObj = dat_gen,
				MinOccurs = 1,
				MaxOccurs = 1,
			});
            _n.Add(new Node() { 
				Name = "cas_gen",
				Label = "cas_gen",
				Value = "" + cas_gen,
				ValueObj = cas_gen,
				MinOccurs = 1,
				MaxOccurs = 1,
			});
            _n.Add(new Node() { 
				Name = "ver_nclp",
				Label = "ver_nclp",
				Value = "" + ver_nclp,
				ValueObj = ver_nclp,
				MinOccurs = 1,
				MaxOccurs = 1,
			});
            _n.Add(new Node() { 
				Name = "ver_ds",
				Label = "ver_ds",
				Value = "" + ver_ds,
				ValueObj = ver_ds,
				MinOccurs = 1,
				MaxOccurs = 1,
			});
            if (uzivatel != null) _n.Add(new Node() { 
				Name = "uzivatel",
				Label = "uzivatel",
				Value = "" + uzivatel,
				ValueObj = uzivatel,
				MinOccurs = 0,
				MaxOccurs = 1,
			});
            if (cis_klic != null) _n.Add(new Node() { 
				Name = "cis_klic",
				Label = "cis_klic",
				Value = "" + cis_klic,
				ValueObj = cis_klic,
				MinOccurs = 0,
				MaxOccurs = 1,
			});
            _n.Add(new Node() { 
				Name = "uzis_verze",
				Label = "uzis_verze",
				Description = "rokcilovectvrtleti 201520",
				Value = "" + uzis_verze,
				ValueObj = uzis_verze,
				MinOccurs = 1,
				MaxOccurs = 1,
			});
            if (zkratka != null) _n.Add(new Node() { 
				Name = "zkratka",
				Label = "zkratka",
				Description = "Původní název číselníku do 8 znaků",
				Value = "" + zkratka,
				ValueObj = zkratka,
				MinOccurs = 0,
				MaxOccurs = 1,
			});
            _n.Add(new Node() { 
				Name = "u_plati_od",
				Label = "u_plati_od",
				Description = "první den čtvrtletí",
				Value = "" + u_plati_od,
				ValueObj = u_plati_od,
				MinOccurs = 1,
				MaxOccurs = 1,
			});
            _n.Add(new Node() { 
				Name = "nazev",
				Label = "nazev",
				Description = "Název číselníku v JTP",
				Value = "" + nazev,
				ValueObj = nazev,
				MinOccurs = 1,
				MaxOccurs = 1,
			});
            _n.Add(new Node() { 
				Name = "popis",
				Label = "popis",
				Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení",
				Value = "" + popis,
				ValueObj = popis,
				MinOccurs = 1,
				MaxOccurs = 1,
			});
            if (popis_eng != null) _n.Add(new Node() { 
				Name = "popis_eng",
				Label = "popis_eng",
				Description = "Volitelně popis v angličtině",
				Value = "" + popis_eng,
				ValueObj = popis_eng,
				MinOccurs = 0,
				MaxOccurs = 1,
			});
            _n.Add(new Node() { 
				Name = "spravce",
				Label = "spravce",
				Value = "" + spravce,
				ValueObj = spravce,
				MinOccurs = 1,
				MaxOccurs = 1,
			});



                // Entries are exported after the attributes, each under a node named VETA with a
                // 0-based Index. OfType<ITree> skips nulls and entries that do not implement
                // ITree, and i counts only exported entries, so three exported entries get Index
                // 0, 1 and 2.
                if (VETA != null)
                {
                    int i = 0;
                    foreach (ITree v in VETA.OfType<ITree>())
                    {
                        _n.Add(v.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = v, Index = i, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
                        i++;
                    }
                }
            // Set last, so the returned node points back to this object whether _n was created
            // here or passed in.
            _n.ValueObj = this;
            return _n;
        }

    }     

}
