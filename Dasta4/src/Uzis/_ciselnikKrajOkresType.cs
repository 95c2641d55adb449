/*
 * Maps one XML element, with scalar attributes and a repeated VETA child list, onto an object and
 * back. Deserialize reads the attributes and then the VETA children through XmlReaderEx, and
 * Serialize writes them out again. Validate checks the same fields against required and length
 * rules and records each failure as a SchemaViolation in a shared ValidationContext rather than
 * throwing. Every property setter raises PropertyChanged and forwards the change to the parent
 * through NotifyListener, and each VETA item gets __Parent pointing here. GetActions turns the
 * difference between two instances into DocumentAction records, ProcessDocumentAction applies one
 * such action back onto an instance, and ToNode builds a display tree.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
#pragma warning disable 1591

namespace Dasta4.Uzis
{
	/// <summary>
	/// Required attributes (dat_gen, cas_gen, ver_nclp, ver_ds, uzis_verze, u_plati_od, nazev,
	/// popis, spravce) get a Required violation when null and always get a node in ToNode. Optional
	/// ones (uzivatel, cis_klic, zkratka, popis_eng) are checked only for length when present and
	/// appear in ToNode only when non-null.
	/// </summary>
	[System.Runtime.Serialization.DataContractAttribute(Name=@"_ciselnikKrajOkresType", Namespace=@"")]
	[Field(NodeUri=@"_ciselnikKrajOkresType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
	public class _ciselnikKrajOkresType :
		INativeSerializable,
		IValidatable,
		IVersioned<_ciselnikKrajOkresType>,
		IProcessActions,
		ITree,
		INotifyPropertyChanged
	{
		#pragma warning restore 1591
		
		/// <summary>Default ctor. Calls InitDefaults method.</summary>
		public _ciselnikKrajOkresType()
		{
			// The list is created before InitDefaults runs, so an override of InitDefaults sees a
			// non-null VETA. Assigning through the property also subscribes the ListChanged
			// handler, so items added later get __Parent set.
			VETA = new BindingList<ciselnikKrajOkresVetaType>();
			InitDefaults();
		}
		
		/// <summary>Ctor for inherited classes.</summary>
		public _ciselnikKrajOkresType(bool initDefaults)
		{
			// Neither InitDefaults runs nor VETA is created here, so VETA stays null and every
			// field is null. GetActions relies on such a blank instance as the "before" side when
			// it builds actions for a new object.
			if (initDefaults) InitDefaults();
		}

		/// <summary>Called from default ctor. Init default values.</summary>
		public virtual void InitDefaults()
		{
		}

		/// <summary>
		/// Backing delegate for PropertyChanged. It is replaced as a whole by the add and remove
		/// accessors below and read directly by NotifyPropertyChanged.
		/// </summary>
		private System.ComponentModel.PropertyChangedEventHandler __PropertyChanged;
		/// <summary>
		/// Subscribing and unsubscribing use a compare-and-swap retry loop instead of a lock, so
		/// concurrent add and remove calls cannot lose each other's handlers.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				// Each pass builds a new combined delegate from the snapshot _old. CompareExchange
				// stores it only if the field still equals _old, and it returns the value actually
				// found. When another thread changed the field in between, _val differs from _old
				// and the loop retries from that newer value.
				PropertyChangedEventHandler _old;
				PropertyChangedEventHandler _val = __PropertyChanged;
				do
				{
					_old = _val;
					PropertyChangedEventHandler _new = (PropertyChangedEventHandler) Delegate.Combine(_old, value);
					_val = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, _new, _old);
				} while (!ReferenceEquals(_val, _old));
			}
			remove
			{
				// Same retry pattern as add, using Delegate.Remove. Removing a handler that was
				// never added leaves the delegate unchanged, and the loop still ends after one
				// successful exchange.
				PropertyChangedEventHandler _old;
				PropertyChangedEventHandler _val = __PropertyChanged;
				do
				{
					_old = _val;
					PropertyChangedEventHandler _new = (PropertyChangedEventHandler) Delegate.Remove(_old, value);
					_val = System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, _new, _old);
				} while (!ReferenceEquals(_val, _old));
			}
		}
		/// <summary>
		/// Every property setter funnels through here with an explicit property name, so the
		/// CallerMemberName default is used only by callers that omit it.
		/// </summary>
		protected void NotifyPropertyChanged(
			[System.Runtime.CompilerServices.CallerMemberName]
			string propertyName = "")
		{
			// A throwing subscriber is caught and written to Trace, so a setter called during
			// Deserialize or ProcessDocumentAction does not abort. NotifyListener below still runs
			// after such a failure.
			try
			{
				if (__PropertyChanged != null)
					__PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch (Exception ex)
			{
				// observer shouldn't cause exception in serialization/validation code
				Trace.WriteLine(ex.ToString());
			}

			// notify parent about property changed
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Writes only attributes and child elements into an element the caller has already opened,
		/// as SerializeAsElement does. All attributes must come before any VETA element, because an
		/// XmlWriter cannot add attributes once child content has started.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// Date and Time values go through XmlConvertAtomic.ToString to get their XML text
			// form, while the string fields below are passed as they are.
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
			// A null VETA writes no children. Otherwise each item becomes its own element named
			// VETA, in list order.
			if (VETA != null) foreach (ciselnikKrajOkresVetaType obj in VETA)
			{
				XmlUtil.WriteSerializableElement(xw, obj, "VETA");
			}
		}
		
		/// <summary>
		/// Standalone entry point. It opens an element named after the type in the empty namespace,
		/// writes the content and closes the element.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_ciselnikKrajOkresType", "");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader positioned on this type's start element. It returns with the reader
		/// moved past the element's end, so a parent can call it in a loop.
		/// </summary>
		public static _ciselnikKrajOkresType Deserialize(XmlReaderEx xr)
		{
			_ciselnikKrajOkresType o = new _ciselnikKrajOkresType();
			// Each attribute present is parsed inside xr.Try together with a schema location. Its
			// number equals the XsdLineNr that the matching Validate method reports, so parse and
			// validation errors point to the same place. An absent attribute leaves the property
			// null.
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
			if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
			if (xr.MoveToAttribute("zkratka", "")) xr.Try(() => o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
			// u_plati_od is parsed with Date.Parse like dat_gen. Malformed text therefore fails
			// here, and the later Validate only checks for presence.
			if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(() => o.u_plati_od = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
			if (xr.MoveToAttribute("nazev", "")) xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
			if (xr.MoveToAttribute("popis", "")) xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
			if (xr.MoveToAttribute("popis_eng", "")) xr.Try(() => o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
			if (xr.MoveToAttribute("spravce", "")) xr.Try(() => o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
			// Returns the reader from the last attribute it visited to the element node itself, so
			// IsEmptyElement and Read apply to the element.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Depth of this element, used below to skip any leftover content up to its own end
				// tag.
				int d0 = xr.Depth;
				// ObjectParsingStart is called in both branches, and here before any child is
				// read, so the reader can attach later child errors to this object.
				xr.ObjectParsingStart(o);
				// Steps from the start tag to the first child node.
				xr.Read();
				// Items are collected in a separate list and assigned once at the end, so the VETA
				// setter sets __Parent on all of them together and raises a single change
				// notification.
				BindingList<ciselnikKrajOkresVetaType> VETA__tmp_L = new BindingList<ciselnikKrajOkresVetaType>();
				// Consumes consecutive VETA elements in the empty namespace. Each nested
				// Deserialize leaves the reader just past that item, and the loop stops at the
				// first node that is not such an element.
				while (ciselnikKrajOkresVetaType.CanDeserialize(xr, "VETA", ""))
				{
					VETA__tmp_L.Add(ciselnikKrajOkresVetaType.Deserialize(xr));
				}
				// A non-empty element with no VETA children still ends up with an empty list, not
				// null. For a self-closing element the empty list from the constructor remains.
				o.VETA = VETA__tmp_L;
				// If the loop stopped on something other than this element's end tag, such as an
				// unknown child, the reader advances until it returns to depth d0. For example,
				// with <x><VETA/><y/></x> the reader stops on <y> at depth d0+1 and then reads on
				// to </x> at depth d0, so <y> is skipped without an error.
				if (xr.NodeType != XmlNodeType.EndElement)
					while (xr.Read() && xr.Depth != d0);
			}
			else
				xr.ObjectParsingStart(o);
			// Moves past the end tag, or past the self-closing element, leaving the reader on the
			// next sibling for the caller.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		/// <summary>
		/// Parses a whole document. Exceptions from parsing and from trailing content are both
		/// collected on the reader, and ThrowExceptionsIfAny then decides what reaches the caller.
		/// </summary>
		public static _ciselnikKrajOkresType Deserialize(Stream sr, string path = null)
		{
			using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
			{
				_ciselnikKrajOkresType r = null;
				try
				{
					r = Deserialize(xr);
					// After the root element the reader should be at end of input. Anything left
					// over is recorded as NotFullyParsedException rather than ignored.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (Exception ex) { xr.AddException(ex); }
				xr.ThrowExceptionsIfAny();
				return r;
			}
		}

		public static _ciselnikKrajOkresType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes and parsed through the Stream overload.
			return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
		}

		public static _ciselnikKrajOkresType DeserializeFromFile(string path)
		{
			using (var fs = System.IO.File.OpenRead(path))
			{
				return Deserialize(fs, null);
			}
		}

		/// <summary>
		/// Only the file read is asynchronous. The file is copied whole into memory, then parsed
		/// synchronously from there.
		/// </summary>
		public static async System.Threading.Tasks.Task< _ciselnikKrajOkresType> DeserializeFromFileAsync(string path)
		{
			using (var ms = new MemoryStream())
			using (var fs = System.IO.File.OpenRead(path))
			{
				await fs.CopyToAsync(ms);
				// Rewinds the memory stream after the copy. Without it the parser would start at
				// the end and see no content.
				ms.Position = 0;
				return Deserialize(ms, null);
			}
		}

		/// <summary>
		/// Test used by parent loops before calling Deserialize. It matches the namespace, the
		/// local name and the element node type exactly, so end tags, text and other elements all
		/// return false.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		/// <summary>
		/// The anonymous flag decides whether this call computes its own index and path segment or
		/// uses the ones its caller passed in. Validation never stops early, and all violations go
		/// into ctx in the order the checks run.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// OnBeforeValidate and ctx.Validate run only for the outermost call, so a derived type
			// calling this base method does not trigger them a second time.
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement(@"ciselnikKrajOkres");
				// The index from the context counter is shown 1-based. With path "root" and a
				// returned index of 0 the path becomes "root/ciselnikKrajOkres[1]". A null index
				// gives no brackets, and a null path gives no leading slash.
				path = (path == null ? "" : path + "/") + @"ciselnikKrajOkres" + (index == null ? "" : "[" + (index + 1) + "]");
			}

			// VETA children are validated first, so their violations come before this element's
			// own attribute violations.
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
		
		/// <summary>
		/// VETA must hold at least one item. A null or empty list yields one Required violation at
		/// path + "/VETA". Otherwise each item is validated under its own 1-based path.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
			if (VETA != null && VETA.Count() > 0)
			{
				int VETA_index = 0;
				foreach (ciselnikKrajOkresVetaType o in VETA)
				{
					// Items are validated with anonymous set to false, so they use the supplied
					// path, such as "p/VETA[2]" for the second item, instead of drawing an index
					// from the context counter.
					o.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (VETA_index + 1) + "]", false, false, VETA_index);
					VETA_index++;
				}
			}
			else ctx.AddViolation(new SchemaViolation(path + "/" + "VETA", @"Required", null, null, null)
			{
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 1048
			});
		}
		
		/// <summary>
		/// Checks presence only. The date's format was already checked by Date.Parse during
		/// deserialization.
		/// </summary>
		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			if (dat_gen != null)
			{
			}
			else ctx.AddViolation(new SchemaViolation(path+"[@dat_gen]", @"Required", null, null, null)
			{
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 123
			});
		}
		
		/// <summary>
		/// Presence check only, as for dat_gen. Time format problems surface while parsing.
		/// </summary>
		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			if (cas_gen != null)
			{
			}
			else ctx.AddViolation(new SchemaViolation(path+"[@cas_gen]", @"Required", null, null, null)
			{
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 124
			});
		}
		
		/// <summary>
		/// Required, length 1 to 8. Null gives Required, "" gives MinLength and a 9-character value
		/// gives MaxLength; for a non-null string only one length check can fire.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			if (ver_nclp != null)
			{
				if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", @"MinLength", "1", ver_nclp.Length, ver_nclp)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125
				});

				if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", @"MaxLength", "8", ver_nclp.Length, ver_nclp)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125
				});
			}
			else ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", @"Required", null, null, null)
			{
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125
			});
		}
		
		/// <summary>
		/// Same rule as ver_nclp: required, length 1 to 8.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			if (ver_ds != null)
			{
				if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", @"MinLength", "1", ver_ds.Length, ver_ds)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126
				});

				if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", @"MaxLength", "8", ver_ds.Length, ver_ds)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126
				});
			}
			else ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", @"Required", null, null, null)
			{
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126
			});
		}
		
		/// <summary>
		/// Optional: null passes. A present value must be 1 to 50 characters, so an empty string
		/// still fails MinLength.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			if (uzivatel != null)
			{
				if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]", @"MinLength", "1", uzivatel.Length, uzivatel)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127
				});

				if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]", @"MaxLength", "50", uzivatel.Length, uzivatel)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127
				});
			}
		}
		
		/// <summary>
		/// Optional like uzivatel, length 1 to 50 when present.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			if (cis_klic != null)
			{
				if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]", @"MinLength", "1", cis_klic.Length, cis_klic)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128
				});

				if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]", @"MaxLength", "50", cis_klic.Length, cis_klic)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128
				});
			}
		}
		
		/// <summary>
		/// Required, length 1 to 20.
		/// </summary>
		public void ValidateUzis_verze(ValidationContext ctx, string path = null)
		{
			if (uzis_verze != null)
			{
				if (uzis_verze.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@uzis_verze]", @"MinLength", "1", uzis_verze.Length, uzis_verze)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129
				});

				if (uzis_verze.Length > 20) ctx.AddViolation(new SchemaViolation(path+"[@uzis_verze]", @"MaxLength", "20", uzis_verze.Length, uzis_verze)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129
				});
			}
			else ctx.AddViolation(new SchemaViolation(path+"[@uzis_verze]", @"Required", null, null, null)
			{
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129
			});
		}
		
		/// <summary>
		/// Optional, and when present limited to 1 to 8 characters.
		/// </summary>
		public void ValidateZkratka(ValidationContext ctx, string path = null)
		{
			if (zkratka != null)
			{
				if (zkratka.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@zkratka]", @"MinLength", "1", zkratka.Length, zkratka)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134
				});

				if (zkratka.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@zkratka]", @"MaxLength", "8", zkratka.Length, zkratka)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134
				});
			}
		}
		
		/// <summary>
		/// Presence check only, like dat_gen.
		/// </summary>
		public void ValidateU_plati_od(ValidationContext ctx, string path = null)
		{
			if (u_plati_od != null)
			{
			}
			else ctx.AddViolation(new SchemaViolation(path+"[@u_plati_od]", @"Required", null, null, null)
			{
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 139
			});
		}
		
		/// <summary>
		/// Required, length 1 to 50.
		/// </summary>
		public void ValidateNazev(ValidationContext ctx, string path = null)
		{
			if (nazev != null)
			{
				if (nazev.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@nazev]", @"MinLength", "1", nazev.Length, nazev)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144
				});

				if (nazev.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@nazev]", @"MaxLength", "50", nazev.Length, nazev)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144
				});
			}
			else ctx.AddViolation(new SchemaViolation(path+"[@nazev]", @"Required", null, null, null)
			{
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144
			});
		}
		
		/// <summary>
		/// Required, length 1 to 255.
		/// </summary>
		public void ValidatePopis(ValidationContext ctx, string path = null)
		{
			if (popis != null)
			{
				if (popis.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@popis]", @"MinLength", "1", popis.Length, popis)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149
				});

				if (popis.Length > 255) ctx.AddViolation(new SchemaViolation(path+"[@popis]", @"MaxLength", "255", popis.Length, popis)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149
				});
			}
			else ctx.AddViolation(new SchemaViolation(path+"[@popis]", @"Required", null, null, null)
			{
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149
			});
		}
		
		/// <summary>
		/// Optional, length 1 to 255 when present.
		/// </summary>
		public void ValidatePopis_eng(ValidationContext ctx, string path = null)
		{
			if (popis_eng != null)
			{
				if (popis_eng.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@popis_eng]", @"MinLength", "1", popis_eng.Length, popis_eng)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154
				});

				if (popis_eng.Length > 255) ctx.AddViolation(new SchemaViolation(path+"[@popis_eng]", @"MaxLength", "255", popis_eng.Length, popis_eng)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154
				});
			}
		}
		
		/// <summary>
		/// Required, length 1 to 20, the last check in Validate's order.
		/// </summary>
		public void ValidateSpravce(ValidationContext ctx, string path = null)
		{
			if (spravce != null)
			{
				if (spravce.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@spravce]", @"MinLength", "1", spravce.Length, spravce)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159
				});

				if (spravce.Length > 20) ctx.AddViolation(new SchemaViolation(path+"[@spravce]", @"MaxLength", "20", spravce.Length, spravce)
				{
					XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159
				});
			}
			else ctx.AddViolation(new SchemaViolation(path+"[@spravce]", @"Required", null, null, null)
			{
				XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159
			});
		}
		
		/// <summary>
		/// Backing list for VETA. It is replaced only through the property, so parent links and
		/// change forwarding are wired up every time it changes.
		/// </summary>
		protected BindingList<ciselnikKrajOkresVetaType> _VETA;
		[DataMemberAttribute(Name = @"VETA")]
		[obvaRel.Util.FieldAttribute(NodeUri=@"_ciselnikKrajOkresType:VETA", Optional=false, MinOccurs=1, MaxOccurs=2147483647, Label=@"VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		[XmlElement(ElementName=@"VETA")]
		public BindingList<ciselnikKrajOkresVetaType> VETA
		{
			get { return _VETA; }
			set
			{
				// Assigning the list that is already held does nothing at all: no parent update,
				// no new subscription and no notification.
				if (!object.ReferenceEquals(_VETA, value))
				{
					_VETA = value;
					if (value != null)
					{
						// Items already in the new list are re-parented here, because ListChanged
						// reports only items added from now on.
						foreach (ciselnikKrajOkresVetaType obj in value)
							obj.__Parent = this;
						// The handler is attached to the newly assigned list. It forwards every
						// kind of list change (add, remove, reset, item change) to the parent as a
						// "VETA" change.
						VETA.ListChanged += delegate(object sender, ListChangedEventArgs e)
						{
							// BindingList accepts null items, so the null check keeps a null entry
							// from breaking the handler. Only ItemAdded sets __Parent.
							if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
								VETA[e.NewIndex].__Parent = this;
							this.NotifyListener(new PropertyChangedEventArgs("VETA"));
						};
					}
					// Notifies even when the new value is null, so observers learn that the list
					// was removed.
					NotifyPropertyChanged("VETA");
				}
			}
		}
		
		/// <summary>
		/// Nullable so that a missing attribute stays null and Validate can report it as Required.
		/// </summary>
		protected Date? _dat_gen;
		[DataMemberAttribute(Name = @"dat_gen")]
		[obvaRel.Util.FieldAttribute(NodeUri=@"_ciselnikKrajOkresType:dat_gen", Optional=false, Required=true, Label=@"dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		
		public Date? dat_gen
		{
			get { return _dat_gen; }
			set
			{
				// A setter notifies only when the value actually differs. Writing the same value
				// again, as Deserialize does for each attribute, raises no event.
				if (value != _dat_gen)
				{
					_dat_gen = value;
					NotifyPropertyChanged("dat_gen");
				}
			}
		}
		
		protected Time? _cas_gen;
		[DataMemberAttribute(Name = @"cas_gen")]
		[obvaRel.Util.FieldAttribute(NodeUri=@"_ciselnikKrajOkresType:cas_gen", Optional=false, Required=true, Label=@"cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		
		public Time? cas_gen
		{
			get { return _cas_gen; }
			set
			{
				if (value != _cas_gen)
				{
					_cas_gen = value;
					NotifyPropertyChanged("cas_gen");
				}
			}
		}
		
		/// <summary>
		/// Strings are compared by content, so assigning an equal string does not notify. The
		/// MaxLength(8) annotation matches ValidateVer_nclp's upper bound, while the minimum of 1
		/// is enforced only by Validate.
		/// </summary>
		protected string _ver_nclp;
		[XmlAttribute(AttributeName = @"ver_nclp")]
		[DataMemberAttribute(Name = @"ver_nclp")]
		[obvaRel.Util.FieldAttribute(NodeUri=@"_ciselnikKrajOkresType:ver_nclp", Optional=false, Required=true, MinLength=1, MaxLength=8, Label=@"ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		
		[MaxLength(8)]
		public string ver_nclp
		{
			get { return _ver_nclp; }
			set
			{
				if (value != _ver_nclp)
				{
					_ver_nclp = value;
					NotifyPropertyChanged("ver_nclp");
				}
			}
		}
		
		protected string _ver_ds;
		[XmlAttribute(AttributeName = @"ver_ds")]
		[DataMemberAttribute(Name = @"ver_ds")]
		[obvaRel.Util.FieldAttribute(NodeUri=@"_ciselnikKrajOkresType:ver_ds", Optional=false, Required=true, MinLength=1, MaxLength=8, Label=@"ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		
		[MaxLength(8)]
		public string ver_ds
		{
			get { return _ver_ds; }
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
		[XmlAttribute(AttributeName = @"uzivatel")]
		[DataMemberAttribute(Name = @"uzivatel")]
		[obvaRel.Util.FieldAttribute(NodeUri=@"_ciselnikKrajOkresType:uzivatel", Optional=true, MinLength=1, MaxLength=50, Label=@"uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		
		[MaxLength(50)]
		public string uzivatel
		{
			get { return _uzivatel; }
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
		[XmlAttribute(AttributeName = @"cis_klic")]
		[DataMemberAttribute(Name = @"cis_klic")]
		[obvaRel.Util.FieldAttribute(NodeUri=@"_ciselnikKrajOkresType:cis_klic", Optional=true, MinLength=1, MaxLength=50, Label=@"cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		
		[MaxLength(50)]
		public string cis_klic
		{
			get { return _cis_klic; }
			set
			{
				if (value != _cis_klic)
				{
					_cis_klic = value;
					NotifyPropertyChanged("cis_klic");
				}
			}
		}
		
		/// <summary>
		/// The Description text in the attribute is copied verbatim into the node that ToNode
		/// builds for this field.
		/// </summary>
		protected string _uzis_verze;
		[XmlAttribute(AttributeName = @"uzis_verze")]
		[DataMemberAttribute(Name = @"uzis_verze")]
		[obvaRel.Util.FieldAttribute(NodeUri=@"_ciselnikKrajOkresType:uzis_verze", Optional=false, Required=true, MinLength=1, MaxLength=20, Label=@"uzis_verze", Description=@"rokcilovectvrtleti 201520", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		
		[MaxLength(20)]
		public string uzis_verze
		{
			get { return _uzis_verze; }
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
		[XmlAttribute(AttributeName = @"zkratka")]
		[DataMemberAttribute(Name = @"zkratka")]
		[obvaRel.Util.FieldAttribute(NodeUri=@"_ciselnikKrajOkresType:zkratka", Optional=true, MinLength=1, MaxLength=8, Label=@"zkratka", Description=@"Původní název číselníku do 8 znaků", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		
		[MaxLength(8)]
		public string zkratka
		{
			get { return _zkratka; }
			set
			{
				if (value != _zkratka)
				{
					_zkratka = value;
					NotifyPropertyChanged("zkratka");
				}
			}
		}
		
		/// <summary>
		/// Required date, compared and notified like dat_gen.
		/// </summary>
		protected Date? _u_plati_od;
		[DataMemberAttribute(Name = @"u_plati_od")]
		[obvaRel.Util.FieldAttribute(NodeUri=@"_ciselnikKrajOkresType:u_plati_od", Optional=false, Required=true, Label=@"u_plati_od", Description=@"první den čtvrtletí", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		
		public Date? u_plati_od
		{
			get { return _u_plati_od; }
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
		[XmlAttribute(AttributeName = @"nazev")]
		[DataMemberAttribute(Name = @"nazev")]
		[obvaRel.Util.FieldAttribute(NodeUri=@"_ciselnikKrajOkresType:nazev", Optional=false, Required=true, MinLength=1, MaxLength=50, Label=@"nazev", Description=@"Název číselníku v JTP", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		
		[MaxLength(50)]
		public string nazev
		{
			get { return _nazev; }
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
		[XmlAttribute(AttributeName = @"popis")]
		[DataMemberAttribute(Name = @"popis")]
		[obvaRel.Util.FieldAttribute(NodeUri=@"_ciselnikKrajOkresType:popis", Optional=false, Required=true, MinLength=1, MaxLength=255, Label=@"popis", Description=@"Popis číselníku pro zobrazení v DASTA jako vysvětlení", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		
		[MaxLength(255)]
		public string popis
		{
			get { return _popis; }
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
		[XmlAttribute(AttributeName = @"popis_eng")]
		[DataMemberAttribute(Name = @"popis_eng")]
		[obvaRel.Util.FieldAttribute(NodeUri=@"_ciselnikKrajOkresType:popis_eng", Optional=true, MinLength=1, MaxLength=255, Label=@"popis_eng", Description=@"Volitelně popis v angličtině", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		
		[MaxLength(255)]
		public string popis_eng
		{
			get { return _popis_eng; }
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
		[XmlAttribute(AttributeName = @"spravce")]
		[DataMemberAttribute(Name = @"spravce")]
		[obvaRel.Util.FieldAttribute(NodeUri=@"_ciselnikKrajOkresType:spravce", Optional=false, Required=true, MinLength=1, MaxLength=20, Label=@"spravce", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
		
		[MaxLength(20)]
		public string spravce
		{
			get { return _spravce; }
			set
			{
				if (value != _spravce)
				{
					_spravce = value;
					NotifyPropertyChanged("spravce");
				}
			}
		}

		/// <summary>
		/// Plain holder with no notification. It is excluded from XML serialization and from
		/// mapping.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType blockObj;
		[XmlIgnore]
		[NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
		{
			get { return blockObj; }
			set { blockObj = value; }
		}
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			// Created lazily on first read, so callers never get null. There is no setter, so the
			// instance can be changed only through its own members.
			get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			// Separate lazily created instance, independent of AccessControl.
			get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		/// <summary>
		/// Applies one action by matching action.Path letter by letter, grouped by first character,
		/// in place of a string switch. A null Path counts as "", and any path not matched is
		/// ignored without error. Scalar paths take their value from action.Value._choice_0.
		/// </summary>
		public void ProcessDocumentAction(DocumentActionType action)
		{
			var path = action.Path ?? "";
			if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
			{
				// insert appends every value carried by the action to the existing list.
				if (action.ActionKind == "insert")
				{ // aplikovat prvek který je propsán v parametru "blockValue"
					this.VETA.AddRange(action.GetValues<ciselnikKrajOkresVetaType>());
				}
				else if (action.ActionKind == "update")
				{ // aplikovat změny v prvcích VETA uvedených v parametru "childs"
					// The key joins kod, plati_od and plati_do with spaces, the same function
					// GetActions uses, so keys it emits find the right item here. With kod "A",
					// plati_od D and a null plati_do the key is "A D " (the null part becomes an
					// empty string).
					UtilIVersioned.ApplyChanges<ciselnikKrajOkresVetaType>(action.ChildBlocks, this.VETA.GetValue(action.Key, (x) => x.kod + " " + x.plati_od + " " + x.plati_do));
				}
				else if (action.ActionKind == "delete")
				{ // odebrat prvek uvedený v parametru "key"
					// delete finds the item by the same composite key and removes it from the
					// list.
					var y = this.VETA.GetValue(action.Key, (x) => x.kod + " " + x.plati_od + " " + x.plati_do);
					this.VETA.Remove(y);
				}
			}
			else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
			{
				dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else if (path.Length >= 1 && path[0] == 'c')
			{
				// cas_gen and cis_klic share the leading 'c' and are then told apart by length, 7
				// or 8.
				if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
				{
					cas_gen = action.Value._choice_0.TimeValue.Value;
				}
				else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
				{
					cis_klic = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
			{
				// After the common "ver_" prefix, length 8 selects ver_nclp and length 6 selects
				// ver_ds.
				if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
				{
					ver_nclp = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 6 && path[4] == 'd' && path[5] == 's')
				{
					ver_ds = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length >= 1 && path[0] == 'u')
			{
				// "uzi" starts both uzivatel (length 8) and uzis_verze (length 10). u_plati_od is
				// matched separately by its underscore in position 1.
				if (path.Length >= 3 && path[1] == 'z' && path[2] == 'i')
				{
					if (path.Length == 8 && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
					{
						uzivatel = action.Value._choice_0.StringValue;
					}
					else if (path.Length == 10 && path[3] == 's' && path[4] == '_' && path[5] == 'v' && path[6] == 'e' && path[7] == 'r' && path[8] == 'z' && path[9] == 'e')
					{
						uzis_verze = action.Value._choice_0.StringValue;
					}
				}
				else if (path.Length == 10 && path[1] == '_' && path[2] == 'p' && path[3] == 'l' && path[4] == 'a' && path[5] == 't' && path[6] == 'i' && path[7] == '_' && path[8] == 'o' && path[9] == 'd')
				{
					u_plati_od = action.Value._choice_0.DateValue.Value;
				}
			}
			else if (path.Length == 7 && path[0] == 'z' && path[1] == 'k' && path[2] == 'r' && path[3] == 'a' && path[4] == 't' && path[5] == 'k' && path[6] == 'a')
			{
				zkratka = action.Value._choice_0.StringValue;
			}
			else if (path.Length == 5 && path[0] == 'n' && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 'v')
			{
				nazev = action.Value._choice_0.StringValue;
			}
			else if (path.Length >= 5 && path[0] == 'p' && path[1] == 'o' && path[2] == 'p' && path[3] == 'i' && path[4] == 's')
			{
				// Both paths start with "popis": exactly 5 characters means popis, and 9
				// characters ending in "_eng" means popis_eng.
				if (path.Length == 5)
				{
					popis = action.Value._choice_0.StringValue;
				}
				else if (path.Length == 9 && path[5] == '_' && path[6] == 'e' && path[7] == 'n' && path[8] == 'g')
				{
					popis_eng = action.Value._choice_0.StringValue;
				}
			}
			else if (path.Length == 7 && path[0] == 's' && path[1] == 'p' && path[2] == 'r' && path[3] == 'a' && path[4] == 'v' && path[5] == 'c' && path[6] == 'e')
			{
				spravce = action.Value._choice_0.StringValue;
			}
		}

		/// <summary>
		/// Untyped entry point. null passes the cast and takes the creation path, while an object
		/// of another type throws InvalidCastException.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
		{
			return GetActions(ctx, (_ciselnikKrajOkresType)newVersion);
		}
		/// <summary>
		/// Compares this instance, as the old state, with newVersion field by field and returns the
		/// actions that turn the old state into the new one.
		/// </summary>
		public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _ciselnikKrajOkresType newVersion)
		{
			List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();

			_ciselnikKrajOkresType y = this;
			
			// A null newVersion means this object is new. The result is a create action followed
			// by the diff of a blank instance against this one, so every field that is set
			// produces an update or collection action.
			if (newVersion == null)
			{
				// The blank instance comes from the constructor that skips defaults, so VETA and
				// every field are null. For example, if only nazev is set on this, the diff yields
				// one update for nazev from null to its value, plus whatever the VETA collection
				// diff adds.
				y = new _ciselnikKrajOkresType(false);
				newVersion = this;
				actions.AddCreateAction(this);
				// Vytvoreni potomku.
				actions.AddRange(y.GetActions(ctx, newVersion));
				return actions;
			}
			
			// VETA items are matched between versions by the kod, plati_od and plati_do key rather
			// than by reference or position. This is the same key that ProcessDocumentAction uses
			// to find items.
			actions.AddObjectCollectionUpdate(ctx, "VETA", y.VETA, newVersion.VETA, (x) => x.kod + " " + x.plati_od + " " + x.plati_do);
			// Each scalar field produces an update only when the values differ, with strings
			// compared by content. The order of the updates follows the order of these lines.
			if (y.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", y.dat_gen, newVersion.dat_gen);
			if (y.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", y.cas_gen, newVersion.cas_gen);
			if (y.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", y.ver_nclp, newVersion.ver_nclp);
			if (y.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", y.ver_ds, newVersion.ver_ds);
			if (y.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", y.uzivatel, newVersion.uzivatel);
			if (y.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", y.cis_klic, newVersion.cis_klic);
			if (y.uzis_verze != newVersion.uzis_verze) actions.AddUpdate("uzis_verze", y.uzis_verze, newVersion.uzis_verze);
			if (y.zkratka != newVersion.zkratka) actions.AddUpdate("zkratka", y.zkratka, newVersion.zkratka);
			if (y.u_plati_od != newVersion.u_plati_od) actions.AddUpdate("u_plati_od", y.u_plati_od, newVersion.u_plati_od);
			if (y.nazev != newVersion.nazev) actions.AddUpdate("nazev", y.nazev, newVersion.nazev);
			if (y.popis != newVersion.popis) actions.AddUpdate("popis", y.popis, newVersion.popis);
			if (y.popis_eng != newVersion.popis_eng) actions.AddUpdate("popis_eng", y.popis_eng, newVersion.popis_eng);
			if (y.spravce != newVersion.spravce) actions.AddUpdate("spravce", y.spravce, newVersion.spravce);

			return actions;
		}

		/// <summary>
		/// Owner link set by the parent's list handling, as in the VETA setter here. It is kept out
		/// of XML so serialization does not follow it back upward.
		/// </summary>
		private object _Parent;
		[System.Runtime.Serialization.DataMemberAttribute(Name = @"__Parent")]
		[System.Xml.Serialization.XmlIgnore]
		[NotMapped]
		[XmlElement(ElementName = @"__Parent")]
		[obvaRel.Util.FieldAttribute(NodeUri=@"_ciselnikKrajOkresType:__Parent", Optional=false, Required=true)]
		public object __Parent { get { return _Parent; } set { _Parent = value; } }

		/// <summary>
		/// Joins the VETA items' text and then every field, dropping empty parts. With nazev "X",
		/// popis "Y", all other fields null and an empty VETA, the result is "X, Y".
		/// </summary>
		public override string ToString()
		{
			string[] arr = new[]
			{
				VETA == null ? "" : VETA.Select((o) => "" + o).Join(", "),
				"" + dat_gen, "" + cas_gen, ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "", uzis_verze ?? "", zkratka ?? "", "" + u_plati_od, nazev ?? "", popis ?? "", popis_eng ?? "", spravce ?? ""
			};
			// Null fields became "" above, and those entries are filtered out here together with
			// any genuinely empty strings.
			return arr.Where(o => o != "").Join(", ");
		}
		/// <summary>
		/// Builds a node tree for this object and its VETA items. ctx maps objects to nodes, so an
		/// object that is reached again reuses the children already built.
		/// </summary>
		public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			_n = _n ?? new obvaRel.Xsd.Node { Name = "_ciselnikKrajOkresType" };
			obvaRel.Xsd.Node exists;
			// If this object was mapped earlier, its existing children are copied onto _n and
			// nothing is rebuilt, which also stops an object that contains itself from recursing
			// forever.
			if (ctx.TryGetNode(this, out exists))
			{
				_n.AddChildrenFromTypeNode(exists);
				return _n;
			}
			// The object is registered before its children are built, so a child that leads back
			// to this object finds it in ctx.
			ctx.AddNode(this, _n);
			// Required fields always get a node, with Value "" when unset. Optional fields below
			// get one only when non-null.
			_n.Add(new obvaRel.Xsd.Node { Name = @"dat_gen", Label = @"dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = @"cas_gen", Label = @"cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = @"ver_nclp", Label = @"ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = @"ver_ds", Label = @"ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
			if (uzivatel != null) _n.Add(new obvaRel.Xsd.Node { Name = @"uzivatel", Label = @"uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
			if (cis_klic != null) _n.Add(new obvaRel.Xsd.Node { Name = @"cis_klic", Label = @"cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = @"uzis_verze", Label = @"uzis_verze", Description = @"rokcilovectvrtleti 201520", Value = uzis_verze ?? "", ValueObj = uzis_verze, MinOccurs = 1, MaxOccurs = 1 });
			if (zkratka != null) _n.Add(new obvaRel.Xsd.Node { Name = @"zkratka", Label = @"zkratka", Description = @"Původní název číselníku do 8 znaků", Value = zkratka ?? "", ValueObj = zkratka, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = @"u_plati_od", Label = @"u_plati_od", Description = @"první den čtvrtletí", Value = "" + u_plati_od, ValueObj = u_plati_od, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = @"nazev", Label = @"nazev", Description = @"Název číselníku v JTP", Value = nazev ?? "", ValueObj = nazev, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = @"popis", Label = @"popis", Description = @"Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value = popis ?? "", ValueObj = popis, MinOccurs = 1, MaxOccurs = 1 });
			if (popis_eng != null) _n.Add(new obvaRel.Xsd.Node { Name = @"popis_eng", Label = @"popis_eng", Description = @"Volitelně popis v angličtině", Value = popis_eng ?? "", ValueObj = popis_eng, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name = @"spravce", Label = @"spravce", Value = spravce ?? "", ValueObj = spravce, MinOccurs = 1, MaxOccurs = 1 });
			if (VETA != null)
			{
				int VETA_index = 0;
				// Only items that implement ITree are included, and Index counts those items from
				// 0.
				foreach (obvaRel.Xsd.ITree VETA__item in VETA.OfType<obvaRel.Xsd.ITree>())
				{
					_n.Add(VETA__item.ToNode(new obvaRel.Xsd.Node { Name = @"VETA", Label = @"VETA", ValueObj = VETA__item, Index = VETA_index, MinOccurs = 1, MaxOccurs = int.MaxValue }, ctx));
					VETA_index++;
				}
			}
			// ValueObj is set last, so the node always refers to this object even when the caller
			// passed in a node with a different ValueObj.
			_n.ValueObj = this;
			return _n;
		}
	}
}
#pragma warning restore 1591
