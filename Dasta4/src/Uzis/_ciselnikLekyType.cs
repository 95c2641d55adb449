/*
 * Holds one list header that is read from and written to XML: thirteen scalar attributes plus a
 * required list of VETA rows. Deserialize reads the attributes first and then the VETA child
 * elements, and Serialize writes them back in the same order. Validate checks presence and string
 * lengths and reports each failure to a ValidationContext rather than throwing. GetActions turns
 * the difference between this object and a newer one into DocumentActions, and
 * ProcessDocumentAction applies one such action by its path, so the two work as a diff and patch
 * pair that identify VETA rows by the same key string. Every setter raises change notifications,
 * and the VETA setter also makes this object the __Parent of each row.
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
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Text;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace Dasta4.Uzis
{
	/// <summary>
	/// Maps the type to the element name used by SerializeAsElement, and records which schema the
	/// fields and their limits come from.
	/// </summary>
	[DataContract(Name = "_ciselnikLekyType", Namespace = "")]
	[obvaRel.Util.FieldAttribute(NodeUri = "_ciselnikLekyType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public class _ciselnikLekyType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_ciselnikLekyType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
	{
		// property changed notify
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Every property setter calls this after storing a new value. A handler that throws is
		/// caught and traced, so a faulty subscriber cannot abort the assignment. NotifyListener is
		/// still called with the same property name afterwards, even when a handler threw.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
		{
			try
			{
				// The handler is read and called in one expression; with no subscribers nothing is
				// raised here, but NotifyListener below still runs.
				if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch(Exception e)
			{
				System.Diagnostics.Trace.WriteLine(e.ToString());
			}
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		/// <summary>
		/// Backing fields for the AccessControl properties; both stay null until their getter is
		/// first read.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
		/// <summary>
		/// Create a new object of type <see cref="_ciselnikLekyType"/> within initial values.
		/// </summary>
		public _ciselnikLekyType()
		{
			// Only this constructor creates an empty VETA list. Assigning it through the setter
			// also hooks the list's ListChanged event, so rows added later get this object as
			// __Parent. The list is created before InitDefaults, so an override can already add
			// rows to it.
			this.VETA = new System.ComponentModel.BindingList<ciselnikLekyVetaType>();
			InitDefaults();
		}

		/// <summary>
		/// Create a new object of type <see cref="_ciselnikLekyType"/>.
		/// </summary>
		/// <param name="initDefaults">if <code>true</code>, default values will be assigned to to non-optional fields.</param>
		public _ciselnikLekyType(bool initDefaults)
		{
			// This overload never creates the VETA list, so VETA stays null until it is assigned.
			// GetActions relies on such a blank instance when it builds the actions for a new
			// object.
			if (initDefaults) InitDefaults();
		}

		/// <summary>
		/// Assign initial default values to fields.
		/// </summary>
		public virtual void InitDefaults()
		{
		}
		/// <summary>
		/// .Serialize object of <see cref="_ciselnikLekyType"/> to XmlWriter
		/// </summary>
		/// <param name="xw">Writer to be serialized to.</param>
		public virtual void Serialize(System.Xml.XmlWriter xw)
		{
			// Writes only the attributes and child elements, never the start tag, so the caller
			// must already have opened the element (SerializeAsElement does this). All attributes
			// come before any VETA element, because an XmlWriter cannot add attributes once child
			// content has been written. Dates and times are turned into text by XmlConvertAtomic;
			// strings are passed through as they are.
			xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");  // 123
			xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");  // 124
			xw.WriteAttribute(ver_nclp, "ver_nclp", "");  // 125
			xw.WriteAttribute(ver_ds, "ver_ds", "");  // 126
			xw.WriteAttribute(uzivatel, "uzivatel", "");  // 127
			xw.WriteAttribute(cis_klic, "cis_klic", "");  // 128
			xw.WriteAttribute(uzis_verze, "uzis_verze", "");  // 129
			xw.WriteAttribute(zkratka, "zkratka", "");  // 134
			xw.WriteAttribute(XmlConvertAtomic.ToString(u_plati_od), "u_plati_od", "");  // 139
			xw.WriteAttribute(nazev, "nazev", "");  // 144
			xw.WriteAttribute(popis, "popis", "");  // 149
			xw.WriteAttribute(popis_eng, "popis_eng", "");  // 154
			xw.WriteAttribute(spravce, "spravce", "");  // 159
			// A null VETA list writes no child elements; an empty list has the same result. Each
			// row is written as its own VETA element, in list order.
			if (VETA != null)
			{
				foreach(var o
				in this.VETA)
				{
					xw.WriteSerializableElement(o, "VETA", "");
				}
			}
		} // Serialize
		/// <summary>
		/// .SerializeAsElement object of <see cref="_ciselnikLekyType"/> to XmlWriter
		/// </summary>
		/// <param name="xw">Writer to be serialized to.</param>
		public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
		{
			// Uses the empty namespace, the same one that Deserialize and CanDeserialize expect.
			xw.WriteStartElement("_ciselnikLekyType", "");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Deserialize a new <see cref="_ciselnikLekyType"/> object from <see cref="XmlReaderEx"/>.
		/// </summary>
		/// <param name="xr">Reader to deserialize from.</param>
		/// <returns>Deserialized object</returns>
		public static _ciselnikLekyType Deserialize(XmlReaderEx xr)
		{
			// The reader must be on the start tag of the element. Each attribute is read only if
			// present, and an absent one leaves its property null. Each parse runs inside xr.Try
			// together with the schema location, so a malformed value such as an unparsable date
			// is reported against that place in the schema instead of stopping the other
			// attributes. Values are assigned through the setters, so change notifications fire
			// while the object is being parsed.
			_ciselnikLekyType o = new _ciselnikLekyType();
			if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=> { o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, XsdPath:"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr:123);
			if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=> { o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()); }, XsdPath:"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr:124);
			if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=> { o.ver_nclp = xr.ReadContentAsString(); }, XsdPath:"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr:125);
			if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=> { o.ver_ds = xr.ReadContentAsString(); }, XsdPath:"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr:126);
			if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=> { o.uzivatel = xr.ReadContentAsString(); }, XsdPath:"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr:127);
			if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=> { o.cis_klic = xr.ReadContentAsString(); }, XsdPath:"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr:128);
			if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(()=> { o.uzis_verze = xr.ReadContentAsString(); }, XsdPath:"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr:129);
			if (xr.MoveToAttribute("zkratka", "")) xr.Try(()=> { o.zkratka = xr.ReadContentAsString(); }, XsdPath:"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr:134);
			if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(()=> { o.u_plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, XsdPath:"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr:139);
			if (xr.MoveToAttribute("nazev", "")) xr.Try(()=> { o.nazev = xr.ReadContentAsString(); }, XsdPath:"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr:144);
			if (xr.MoveToAttribute("popis", "")) xr.Try(()=> { o.popis = xr.ReadContentAsString(); }, XsdPath:"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr:149);
			if (xr.MoveToAttribute("popis_eng", "")) xr.Try(()=> { o.popis_eng = xr.ReadContentAsString(); }, XsdPath:"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr:154);
			if (xr.MoveToAttribute("spravce", "")) xr.Try(()=> { o.spravce = xr.ReadContentAsString(); }, XsdPath:"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr:159);
			// Returns from the last attribute to the element node itself; IsEmptyElement and Depth
			// are only meaningful there.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// Remembers the depth of this element so that unread children can be skipped until
				// the reader climbs back to this same depth.
				var curDepth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Moves from the start tag to the first child node.
				xr.Read();
				System.ComponentModel.BindingList<ciselnikLekyVetaType> tmp;

				tmp = new System.ComponentModel.BindingList<ciselnikLekyVetaType>();
				// Collects consecutive VETA elements in the empty namespace. The loop stops at the
				// first node that is anything else, including whitespace or a comment, so VETA
				// rows after such a node are not read.
				while (ciselnikLekyVetaType.CanDeserialize(xr, "VETA", ""))
				{
					tmp.Add(ciselnikLekyVetaType.Deserialize(xr));
				}
				// The whole list is assigned at once, replacing the list made by the constructor,
				// so the setter sets __Parent on every row in one pass.
				o.VETA = tmp;
				// If the loop stopped on something other than this element's end tag, reading goes
				// on until the depth is back to that of the start tag. That puts the reader on the
				// end tag, so any unknown children are dropped without error.
				if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
				{
					while (xr.Read() && xr.Depth != curDepth) { }
				}
			}
			else
			xr.ObjectParsingStart(o);
			// Steps past the end tag, or past the element itself when it was empty, so the caller
			// continues with the next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Deserialize a new <see cref="_ciselnikLekyType"/> object from XML.
		/// </summary>
		/// <param name="sr">Stream to deserialize from.</param>
		/// <param name="path">File path to be displayed on parsing errors.</param>
		/// <returns>Deserialized object or NULL on error.</returns>
		public static _ciselnikLekyType Deserialize(Stream sr, string path = null)
		{
			// The path argument is only passed to the reader so that parse errors can name the
			// file.
			using (var xr = XmlReaderEx.Create(sr, path: path))
			{
				_ciselnikLekyType res = null;
				try
				{
					// Problems are gathered on the reader instead of being thrown at once. Content
					// left over after the root element is recorded as a NotFullyParsedException,
					// and an exception from the parser itself is recorded too, in which case res
					// stays null.
					res = Deserialize(xr);
					if (!xr.EOF)
							xr.AddException(
								new NotFullyParsedException("XML file wasn't fully parsed.", xr
								)
							);
				}
				catch (Exception ex)
				{
					xr.AddException(ex);
				}
				
				// What happens to the gathered problems is decided by ThrowExceptionsIfAny; only
				// after that is the result returned.
				xr.ThrowExceptionsIfAny();
				return res;
			}
		}
		
		/// <summary>
		/// Deserialize a new <see cref="_ciselnikLekyType"/> object from XML.
		/// </summary>
		/// <param name="s">String that contains the XML document.</param>
		/// <returns>Deserialized object or NULL on error.</returns>
		public static _ciselnikLekyType Deserialize(string s)
		{
			// The string is encoded as UTF-8 bytes before parsing, whatever encoding its XML
			// declaration names.
			return Deserialize(new System.IO.MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		
		/// <summary>
		/// Deserialize a new <see cref="_ciselnikLekyType"/> object from XML file.
		/// </summary>
		/// <param name="path">File path.</param>
		/// <returns>Deserialized object or NULL on error.</returns>
		public static _ciselnikLekyType DeserializeFromFile(string path)
		{
			// The file is opened for reading and is closed again after parsing, even when parsing
			// throws.
			using (var sr = File.OpenRead(path))
			{
				return Deserialize(sr);
			}
		}
		
		/// <summary>
		/// Deserialize a new <see cref="_ciselnikLekyType"/> object from XML file async.
		/// </summary>
		/// <param name="path">File path.</param>
		/// <returns>Deserialized object or NULL on error.</returns>
		public static async Task<_ciselnikLekyType> DeserializeFromFileAsync(string path)
		{
			// Only the file copy is asynchronous. The whole file is buffered in memory and then
			// parsed synchronously by Deserialize(Stream).
			using (var m = new MemoryStream())
			{
				using (var sr = File.OpenRead(path))
				{
					await sr.CopyToAsync(m);
				}
				// Rewinds the buffer after copying; otherwise the reader would start at the end of
				// the stream and find no document.
				m.Position = 0;
				return Deserialize(m);
			}
		}
		
		/// <summary>
		/// Check whether current token of XmlReader can be deserialized to this object type.
		/// </summary>
		/// <param name="xr">XMLReader.</param>
		/// <returns>True if current token is Element of name belonging to this object type.</returns>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			// All three checks must hold: the namespace and the local name must match exactly, and
			// the node must be a start tag, not an end tag or text. Deserialize uses this to
			// decide whether the next child is another VETA row.
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		/// <summary>
		/// .Validate object properties referencing childs - for current object and all its childs
		/// </summary>
		/// <param name="anonymous">If true, then path is extended from last known path-able parent object.</param>
		/// <param name="path">Base absolute path (without last path item) of this instance (or NULL).</param>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			// The context is told before and after the checks only when this class is validated
			// directly; a subclass that passes calledFromDerived=true is expected to do that
			// itself. When anonymous is true, the incoming index is ignored and a new one is taken
			// from the context counter for "ciselnikLeky". Example: with path null and a counter
			// value of 0, the path becomes "ciselnikLeky[1]"; with path "root" and counter 2, it
			// becomes "root/ciselnikLeky[3]"; if the counter returns null, no bracket is added.
			if (!(calledFromDerived))
				ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement("ciselnikLeky");
				path = $"{(path == null ? "" : path + "/")}ciselnikLeky{(index == null?"":"[" + (index + 1) + "]")}";
			}
			// The checks run in a fixed order (the rows first, then the attributes in schema
			// order), and violations are added to the context in that order.
			this.ValidateVETA(ctx, path);
			this.ValidateDat_gen(ctx, path);
			this.ValidateCas_gen(ctx, path);
			this.ValidateVer_nclp(ctx, path);
			this.ValidateVer_ds(ctx, path);
			this.ValidateUzivatel(ctx, path);
			this.ValidateCis_klic(ctx, path);
			this.ValidateUzis_verze(ctx, path);
			this.ValidateZkratka(ctx, path);
			this.ValidateU_plati_od(ctx, path);
			this.ValidateNazev(ctx, path);
			this.ValidatePopis(ctx, path);
			this.ValidatePopis_eng(ctx, path);
			this.ValidateSpravce(ctx, path);
			if (!(calledFromDerived))
				ctx.Validate(this, path, anonymous);
		} // Validate

		/// <summary>
		/// Requires at least one row. A null or empty list adds a single Required violation at path
		/// + "/VETA"; with a null path this is "/VETA". Otherwise each row is validated with a
		/// one-based path such as "x/VETA[2]" for the second row, while the zero-based position is
		/// passed as index. anonymous is false, so a row keeps that path instead of drawing a new
		/// one from the counter.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null)
		{
			if (VETA != null && VETA.Count() > 0)
			{
				int cnt = 0;
				foreach (var o in VETA)
				{
					o.Validate(ctx, $"{(path == null ? "" : path + "/")}VETA[{cnt + 1}]", anonymous: false, index: cnt);
					cnt++;
				}
			}
			else
			ctx.AddViolation(
				new SchemaViolation(path + "/" + "VETA", "Required",null,null,null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 1176 }
			);
		} // ValidateVETA
		public void ValidateDat_gen(ValidationContext ctx, string path = null)
		{
			if (dat_gen != null
			)
			{
			}
			else
			ctx.AddViolation(
				new SchemaViolation(path + "[@dat_gen]", "Required",null,null,null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 123 }
			);
		} // ValidateDat_gen
		/// <summary>
		/// A required time: as with dat_gen, the only check is that it is present.
		/// </summary>
		public void ValidateCas_gen(ValidationContext ctx, string path = null)
		{
			if (cas_gen != null
			)
			{
			}
			else
			ctx.AddViolation(
				new SchemaViolation(path + "[@cas_gen]", "Required",null,null,null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 124 }
			);
		} // ValidateCas_gen
		/// <summary>
		/// A required string of 1 to 8 characters. The empty string is present but fails MinLength;
		/// "123456789" fails MaxLength, and the violation carries the limit "8", the actual length
		/// 9 and the value itself. A null value adds only Required, never a length violation.
		/// </summary>
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
		{
			if (ver_nclp != null
			)
			{
				if (ver_nclp?.Length < 1)
						ctx.AddViolation(
							new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp?.Length, ver_nclp){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 }
						);
				if (ver_nclp?.Length > 8)
						ctx.AddViolation(
							new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp?.Length, ver_nclp){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 }
						);
			}
			else
			ctx.AddViolation(
				new SchemaViolation(path + "[@ver_nclp]", "Required",null,null,null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 125 }
			);
		} // ValidateVer_nclp
		/// <summary>
		/// Same rules as ver_nclp: required, and 1 to 8 characters long.
		/// </summary>
		public void ValidateVer_ds(ValidationContext ctx, string path = null)
		{
			if (ver_ds != null
			)
			{
				if (ver_ds?.Length < 1)
						ctx.AddViolation(
							new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds?.Length, ver_ds){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 }
						);
				if (ver_ds?.Length > 8)
						ctx.AddViolation(
							new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds?.Length, ver_ds){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 }
						);
			}
			else
			ctx.AddViolation(
				new SchemaViolation(path + "[@ver_ds]", "Required",null,null,null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 126 }
			);
		} // ValidateVer_ds
		/// <summary>
		/// Optional: null adds no violation. When it is set, it must be 1 to 50 characters long.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
		{
			if (uzivatel != null
			)
			{
				if (uzivatel?.Length < 1)
						ctx.AddViolation(
							new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel?.Length, uzivatel){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 127 }
						);
				if (uzivatel?.Length > 50)
						ctx.AddViolation(
							new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel?.Length, uzivatel){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 127 }
						);
			}
		} // ValidateUzivatel
		/// <summary>
		/// Optional, with the same 1 to 50 character range as uzivatel.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null)
		{
			if (cis_klic != null
			)
			{
				if (cis_klic?.Length < 1)
						ctx.AddViolation(
							new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic?.Length, cis_klic){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 128 }
						);
				if (cis_klic?.Length > 50)
						ctx.AddViolation(
							new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic?.Length, cis_klic){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 128 }
						);
			}
		} // ValidateCis_klic
		/// <summary>
		/// Required, and 1 to 20 characters long.
		/// </summary>
		public void ValidateUzis_verze(ValidationContext ctx, string path = null)
		{
			if (uzis_verze != null
			)
			{
				if (uzis_verze?.Length < 1)
						ctx.AddViolation(
							new SchemaViolation(path + "[@uzis_verze]", "MinLength", "1", uzis_verze?.Length, uzis_verze){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 }
						);
				if (uzis_verze?.Length > 20)
						ctx.AddViolation(
							new SchemaViolation(path + "[@uzis_verze]", "MaxLength", "20", uzis_verze?.Length, uzis_verze){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 }
						);
			}
			else
			ctx.AddViolation(
				new SchemaViolation(path + "[@uzis_verze]", "Required",null,null,null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 129 }
			);
		} // ValidateUzis_verze
		/// <summary>
		/// Optional; when set, it must be 1 to 8 characters long.
		/// </summary>
		public void ValidateZkratka(ValidationContext ctx, string path = null)
		{
			if (zkratka != null
			)
			{
				if (zkratka?.Length < 1)
						ctx.AddViolation(
							new SchemaViolation(path + "[@zkratka]", "MinLength", "1", zkratka?.Length, zkratka){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 134 }
						);
				if (zkratka?.Length > 8)
						ctx.AddViolation(
							new SchemaViolation(path + "[@zkratka]", "MaxLength", "8", zkratka?.Length, zkratka){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 134 }
						);
			}
		} // ValidateZkratka
		/// <summary>
		/// A required date with only a presence check, like dat_gen.
		/// </summary>
		public void ValidateU_plati_od(ValidationContext ctx, string path = null)
		{
			if (u_plati_od != null
			)
			{
			}
			else
			ctx.AddViolation(
				new SchemaViolation(path + "[@u_plati_od]", "Required",null,null,null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 139 }
			);
		} // ValidateU_plati_od
		/// <summary>
		/// Required, and 1 to 50 characters long.
		/// </summary>
		public void ValidateNazev(ValidationContext ctx, string path = null)
		{
			if (nazev != null
			)
			{
				if (nazev?.Length < 1)
						ctx.AddViolation(
							new SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev?.Length, nazev){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 }
						);
				if (nazev?.Length > 50)
						ctx.AddViolation(
							new SchemaViolation(path + "[@nazev]", "MaxLength", "50", nazev?.Length, nazev){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 }
						);
			}
			else
			ctx.AddViolation(
				new SchemaViolation(path + "[@nazev]", "Required",null,null,null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 144 }
			);
		} // ValidateNazev
		/// <summary>
		/// Required, and 1 to 255 characters long.
		/// </summary>
		public void ValidatePopis(ValidationContext ctx, string path = null)
		{
			if (popis != null
			)
			{
				if (popis?.Length < 1)
						ctx.AddViolation(
							new SchemaViolation(path + "[@popis]", "MinLength", "1", popis?.Length, popis){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 }
						);
				if (popis?.Length > 255)
						ctx.AddViolation(
							new SchemaViolation(path + "[@popis]", "MaxLength", "255", popis?.Length, popis){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 }
						);
			}
			else
			ctx.AddViolation(
				new SchemaViolation(path + "[@popis]", "Required",null,null,null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 149 }
			);
		} // ValidatePopis
		/// <summary>
		/// Optional; when set, it must be 1 to 255 characters long.
		/// </summary>
		public void ValidatePopis_eng(ValidationContext ctx, string path = null)
		{
			if (popis_eng != null
			)
			{
				if (popis_eng?.Length < 1)
						ctx.AddViolation(
							new SchemaViolation(path + "[@popis_eng]", "MinLength", "1", popis_eng?.Length, popis_eng){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 154 }
						);
				if (popis_eng?.Length > 255)
						ctx.AddViolation(
							new SchemaViolation(path + "[@popis_eng]", "MaxLength", "255", popis_eng?.Length, popis_eng){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 154 }
						);
			}
		} // ValidatePopis_eng
		/// <summary>
		/// Required, and 1 to 20 characters long.
		/// </summary>
		public void ValidateSpravce(ValidationContext ctx, string path = null)
		{
			if (spravce != null
			)
			{
				if (spravce?.Length < 1)
						ctx.AddViolation(
							new SchemaViolation(path + "[@spravce]", "MinLength", "1", spravce?.Length, spravce){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 }
						);
				if (spravce?.Length > 20)
						ctx.AddViolation(
							new SchemaViolation(path + "[@spravce]", "MaxLength", "20", spravce?.Length, spravce){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 }
						);
			}
			else
			ctx.AddViolation(
				new SchemaViolation(path + "[@spravce]", "Required",null,null,null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd", XsdLineNr = 159 }
			);
		} // ValidateSpravce
		/// <summary>
		/// Excluded from XML serialization and from database mapping; nothing in this class reads
		/// or writes it.
		/// </summary>
		[XmlIgnore, NotMapped]
		public BlockType Block { get; set; }
		/// <summary>
		/// Created on first read and kept afterwards, so this getter never returns null.
		/// AccessControlPrev below works the same way with its own instance.
		/// </summary>
		[NotMapped, XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl != null ? _AccessControl : (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
		[NotMapped, XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev != null ? _AccessControlPrev : (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
		/// <summary>
		/// Applies one action by matching its path character by character, first on the leading
		/// characters and then on the rest, the way a small prefix tree would. A null path is
		/// treated as "", and any path that matches no field is ignored without error. Example:
		/// "cas_gen" has length 7 and starts with 'c', so it enters the 'c' branch and sets
		/// cas_gen; "cis_klic" has length 8 and goes down the same branch to cis_klic.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
		{
			var path = action.Path ?? "";
			if (path.Length == 4 && path[0]== 'V' && path[1]== 'E' && path[2]== 'T' && path[3]== 'A') {
				// A path of "VETA" is a change to the rows, and the kind of change comes from
				// ActionKind; any other kind does nothing here.
				if (action.ActionKind == "insert") {
					this.VETA.AddRange(action.GetValues<ciselnikLekyVetaType>());
				}
				else
				if (action.ActionKind == "update") {
					// Finds the existing row by the same key that GetActions uses (kod, plati_od
					// and plati_do joined by single spaces) and applies the child changes to that
					// row in place.
					action.ChildBlocks.ApplyChanges<ciselnikLekyVetaType>(VETA.GetValue<ciselnikLekyVetaType, string>(action.Key, (x) => x.kod + " " + x.plati_od + " " + x.plati_do));
				}
				else
				if (action.ActionKind == "delete") {
					// Looks up the row by that same key and removes it from the list.
					var obj = VETA.GetValue<ciselnikLekyVetaType, string>(action.Key, (x) => x.kod + " " + x.plati_od + " " + x.plati_do);
					VETA.Remove(obj);
				}
			}
			else
			if (path.Length == 7 && path[0]== 'd' && path[1]== 'a' && path[2]== 't' && path[3]== '_' && path[4]== 'g' && path[5]== 'e' && path[6]== 'n') {
				// Scalar actions read their new value from _choice_0 on the action's value:
				// DateValue or TimeValue for the date and time fields, and StringValue for the
				// text fields.
				this.dat_gen = action.Value._choice_0.DateValue.Value;
			}
			else
			if (path.Length >= 1 && path[0]== 'c') {
				if (path.Length == 7 && path[1]== 'a' && path[2]== 's' && path[3]== '_' && path[4]== 'g' && path[5]== 'e' && path[6]== 'n') {
					this.cas_gen = action.Value._choice_0.TimeValue.Value;
				}
				else
				if (path.Length == 8 && path[1]== 'i' && path[2]== 's' && path[3]== '_' && path[4]== 'k' && path[5]== 'l' && path[6]== 'i' && path[7]== 'c') {
					this.cis_klic = action.Value._choice_0.StringValue;
				}
			}
			else
			if (path.Length >= 4 && path[0]== 'v' && path[1]== 'e' && path[2]== 'r' && path[3]== '_') {
				if (path.Length == 8 && path[4]== 'n' && path[5]== 'c' && path[6]== 'l' && path[7]== 'p') {
					this.ver_nclp = action.Value._choice_0.StringValue;
				}
				else
				if (path.Length == 6 && path[4]== 'd' && path[5]== 's') {
					this.ver_ds = action.Value._choice_0.StringValue;
				}
			}
			else
			if (path.Length >= 1 && path[0]== 'u') {
				// Paths starting with "uzi" lead to uzivatel or uzis_verze. "u_plati_od" shares
				// only the first letter, so it is matched in the separate branch below.
				if (path.Length >= 3 && path[1]== 'z' && path[2]== 'i') {
					if (path.Length == 8 && path[3]== 'v' && path[4]== 'a' && path[5]== 't' && path[6]== 'e' && path[7]== 'l') {
						this.uzivatel = action.Value._choice_0.StringValue;
					}
					else
					if (path.Length == 10 && path[3]== 's' && path[4]== '_' && path[5]== 'v' && path[6]== 'e' && path[7]== 'r' && path[8]== 'z' && path[9]== 'e') {
						this.uzis_verze = action.Value._choice_0.StringValue;
					}
				}
				else
				if (path.Length == 10 && path[1]== '_' && path[2]== 'p' && path[3]== 'l' && path[4]== 'a' && path[5]== 't' && path[6]== 'i' && path[7]== '_' && path[8]== 'o' && path[9]== 'd') {
					this.u_plati_od = action.Value._choice_0.DateValue.Value;
				}
			}
			else
			if (path.Length == 7 && path[0]== 'z' && path[1]== 'k' && path[2]== 'r' && path[3]== 'a' && path[4]== 't' && path[5]== 'k' && path[6]== 'a') {
				this.zkratka = action.Value._choice_0.StringValue;
			}
			else
			if (path.Length == 5 && path[0]== 'n' && path[1]== 'a' && path[2]== 'z' && path[3]== 'e' && path[4]== 'v') {
				this.nazev = action.Value._choice_0.StringValue;
			}
			else
			if (path.Length >= 5 && path[0]== 'p' && path[1]== 'o' && path[2]== 'p' && path[3]== 'i' && path[4]== 's') {
				// "popis" is matched by its length of 5; "popis_eng" shares that prefix and is
				// told apart by its length of 9 and the "_eng" suffix.
				if (path.Length == 5) {
					this.popis = action.Value._choice_0.StringValue;
				}
				else
				if (path.Length == 9 && path[5]== '_' && path[6]== 'e' && path[7]== 'n' && path[8]== 'g') {
					this.popis_eng = action.Value._choice_0.StringValue;
				}
			}
			else
			if (path.Length == 7 && path[0]== 's' && path[1]== 'p' && path[2]== 'r' && path[3]== 'a' && path[4]== 'v' && path[5]== 'c' && path[6]== 'e') {
				this.spravce = action.Value._choice_0.StringValue;
			}
		}

		/// <summary>
		/// Gets actions to be done as a result of difference between current and newVersion object.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, Object newVersion) 
		{ 
			// Casts the argument to this type. An object of another type makes the cast throw,
			// while null passes through and is treated as a new object.
			return GetActions(ctx, (_ciselnikLekyType)newVersion); 
		}
		/// <summary>
		/// Gets actions to be done as a result of difference between current and newVersion object.
		/// </summary>
		public List<DocumentAction> GetActions(ActionsContext ctx, _ciselnikLekyType newVersion) 
		{
			// Compares this object (the current state) with newVersion and lists the changes
			// needed to turn one into the other.
			var res = new List<DocumentAction>();
			var cur = this;
			// With a null newVersion, this object is treated as new. A create action is added
			// first, then the diff from a blank instance made without defaults and without a VETA
			// list to this object, so every field that is set becomes an update after that create
			// action.
			if (newVersion == null) // object create
			{
				cur = new _ciselnikLekyType(false);
				newVersion = this;
				res.AddCreateAction(this);
				res.AddRange(cur.GetActions(ctx, newVersion));
				return res;
			}
			// Rows are matched by kod, plati_od and plati_do joined by single spaces;
			// ProcessDocumentAction looks rows up by the same key, so the two must stay in step.
			res.AddObjectCollectionUpdate(ctx, "VETA", cur.VETA, newVersion.VETA, x => x.kod + " " + x.plati_od + " " + x.plati_do);
			// Nullable Equals treats two nulls as equal and one null as unequal, so only a real
			// change to the date adds an update.
			if (!(
					(cur.dat_gen == null && newVersion.dat_gen == null) ||
					(cur.dat_gen.Equals(newVersion.dat_gen))))
				res.AddUpdate("dat_gen", cur.dat_gen, newVersion.dat_gen);
			if (!(
					(cur.cas_gen == null && newVersion.cas_gen == null) ||
					(cur.cas_gen.Equals(newVersion.cas_gen))))
				res.AddUpdate("cas_gen", cur.cas_gen, newVersion.cas_gen);
			// String fields use the XOR test so that Equals is never called on a null value. Both
			// null means no change. Exactly one null makes the XOR true, and an update is added;
			// for example, cur "A" and new null gives an update from "A" to null. Otherwise the
			// comparison is ordinal, so a difference only in letter case also counts as a change.
			if (!(
					(cur.ver_nclp == null && newVersion.ver_nclp == null) ||
					((cur.ver_nclp == null ^ newVersion.ver_nclp == null) == false && cur.ver_nclp.Equals(newVersion.ver_nclp))))
				res.AddUpdate("ver_nclp", cur.ver_nclp, newVersion.ver_nclp);
			if (!(
					(cur.ver_ds == null && newVersion.ver_ds == null) ||
					((cur.ver_ds == null ^ newVersion.ver_ds == null) == false && cur.ver_ds.Equals(newVersion.ver_ds))))
				res.AddUpdate("ver_ds", cur.ver_ds, newVersion.ver_ds);
			if (!(
					(cur.uzivatel == null && newVersion.uzivatel == null) ||
					((cur.uzivatel == null ^ newVersion.uzivatel == null) == false && cur.uzivatel.Equals(newVersion.uzivatel))))
				res.AddUpdate("uzivatel", cur.uzivatel, newVersion.uzivatel);
			if (!(
					(cur.cis_klic == null && newVersion.cis_klic == null) ||
					((cur.cis_klic == null ^ newVersion.cis_klic == null) == false && cur.cis_klic.Equals(newVersion.cis_klic))))
				res.AddUpdate("cis_klic", cur.cis_klic, newVersion.cis_klic);
			if (!(
					(cur.uzis_verze == null && newVersion.uzis_verze == null) ||
					((cur.uzis_verze == null ^ newVersion.uzis_verze == null) == false && cur.uzis_verze.Equals(newVersion.uzis_verze))))
				res.AddUpdate("uzis_verze", cur.uzis_verze, newVersion.uzis_verze);
			if (!(
					(cur.zkratka == null && newVersion.zkratka == null) ||
					((cur.zkratka == null ^ newVersion.zkratka == null) == false && cur.zkratka.Equals(newVersion.zkratka))))
				res.AddUpdate("zkratka", cur.zkratka, newVersion.zkratka);
			if (!(
					(cur.u_plati_od == null && newVersion.u_plati_od == null) ||
					(cur.u_plati_od.Equals(newVersion.u_plati_od))))
				res.AddUpdate("u_plati_od", cur.u_plati_od, newVersion.u_plati_od);
			if (!(
					(cur.nazev == null && newVersion.nazev == null) ||
					((cur.nazev == null ^ newVersion.nazev == null) == false && cur.nazev.Equals(newVersion.nazev))))
				res.AddUpdate("nazev", cur.nazev, newVersion.nazev);
			if (!(
					(cur.popis == null && newVersion.popis == null) ||
					((cur.popis == null ^ newVersion.popis == null) == false && cur.popis.Equals(newVersion.popis))))
				res.AddUpdate("popis", cur.popis, newVersion.popis);
			if (!(
					(cur.popis_eng == null && newVersion.popis_eng == null) ||
					((cur.popis_eng == null ^ newVersion.popis_eng == null) == false && cur.popis_eng.Equals(newVersion.popis_eng))))
				res.AddUpdate("popis_eng", cur.popis_eng, newVersion.popis_eng);
			if (!(
					(cur.spravce == null && newVersion.spravce == null) ||
					((cur.spravce == null ^ newVersion.spravce == null) == false && cur.spravce.Equals(newVersion.spravce))))
				res.AddUpdate("spravce", cur.spravce, newVersion.spravce);
			return res;
		}
		/// <summary>
		/// Backing field for VETA. It is null after the bool constructor and empty after the
		/// parameterless one.
		/// </summary>
		protected System.ComponentModel.BindingList<ciselnikLekyVetaType> _VETA;
		[DataMember(Name="VETA")]
		[XmlElement(ElementName="VETA")]
		[obvaRel.Util.FieldAttribute(Label="VETA", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="_ciselnikLekyType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		public System.ComponentModel.BindingList<ciselnikLekyVetaType> VETA
		{
			get
			{
				return _VETA;
			}
			set
			{
				// Assigning the list that is already stored does nothing, so no event handler is
				// hooked a second time.
				if ((value == this._VETA)) return;
				this._VETA = value;
				
				if (value != null)
				{
					// Rows already in the new list get this object as __Parent at once. The
					// handler below does the same for rows added later and forwards every list
					// change to NotifyListener under the name "VETA".
					foreach (var o in value)
					{
						o.__Parent = this;
					}
					value.ListChanged += (sender, e) =>
					{
						// On ItemAdded the new row is found through the VETA property at the
						// reported NewIndex, and a null row is skipped.
						if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
						{
							VETA[e.NewIndex].__Parent = this;
						}
						this.NotifyListener(new PropertyChangedEventArgs("VETA"));
					};
				}
				// Raised for any change of reference, including setting VETA to null.
				this.NotifyPropertyChanged("VETA");
				
			}
		}
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
		[DataMember(Name="dat_gen")]
		[obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_ciselnikLekyType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
		{
			get
			{
				return _dat_gen;
			}
			set
			{
				// Nullable equality: setting the same date, or null again when already null,
				// raises no notification.
				if ((value == this._dat_gen)) return;
				this._dat_gen = value;
				this.NotifyPropertyChanged("dat_gen");
				
			}
		}
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
		[obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_ciselnikLekyType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[DataMember(Name="cas_gen")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
		{
			get
			{
				return _cas_gen;
			}
			set
			{
				if ((value == this._cas_gen)) return;
				this._cas_gen = value;
				this.NotifyPropertyChanged("cas_gen");
				
			}
		}
		protected System.String _ver_nclp;
		[obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ciselnikLekyType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[DataMember(Name="ver_nclp")]
		[MaxLength(8)]
		[XmlAttribute(AttributeName="ver_nclp")]
		public System.String ver_nclp
		{
			get
			{
				return _ver_nclp;
			}
			set
			{
				// String == compares content, so assigning an equal string from another source
				// raises no notification.
				if ((value == this._ver_nclp)) return;
				this._ver_nclp = value;
				this.NotifyPropertyChanged("ver_nclp");
				
			}
		}
		protected System.String _ver_ds;
		[obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ciselnikLekyType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[DataMember(Name="ver_ds")]
		[MaxLength(8)]
		[XmlAttribute(AttributeName="ver_ds")]
		public System.String ver_ds
		{
			get
			{
				return _ver_ds;
			}
			set
			{
				if ((value == this._ver_ds)) return;
				this._ver_ds = value;
				this.NotifyPropertyChanged("ver_ds");
				
			}
		}
		protected System.String _uzivatel;
		[DataMember(Name="uzivatel")]
		[XmlAttribute(AttributeName="uzivatel")]
		[MaxLength(50)]
		[obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ciselnikLekyType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		public System.String uzivatel
		{
			get
			{
				return _uzivatel;
			}
			set
			{
				if ((value == this._uzivatel)) return;
				this._uzivatel = value;
				this.NotifyPropertyChanged("uzivatel");
				
			}
		}
		protected System.String _cis_klic;
		[DataMember(Name="cis_klic")]
		[obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ciselnikLekyType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="cis_klic")]
		[MaxLength(50)]
		public System.String cis_klic
		{
			get
			{
				return _cis_klic;
			}
			set
			{
				if ((value == this._cis_klic)) return;
				this._cis_klic = value;
				this.NotifyPropertyChanged("cis_klic");
				
			}
		}
		protected System.String _uzis_verze;
		[obvaRel.Util.FieldAttribute(Label="uzis_verze", Description="rokcilovectvrtleti 201520", MinLength=1, MaxLength=20, Required=true, Optional=false, NodeUri="_ciselnikLekyType:uzis_verze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="uzis_verze")]
		[MaxLength(20)]
		[DataMember(Name="uzis_verze")]
		public System.String uzis_verze
		{
			get
			{
				return _uzis_verze;
			}
			set
			{
				if ((value == this._uzis_verze)) return;
				this._uzis_verze = value;
				this.NotifyPropertyChanged("uzis_verze");
				
			}
		}
		protected System.String _zkratka;
		[obvaRel.Util.FieldAttribute(Label="zkratka", Description="Původní název číselníku do 8 znaků", MinLength=1, MaxLength=8, Optional=true, NodeUri="_ciselnikLekyType:zkratka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[MaxLength(8)]
		[DataMember(Name="zkratka")]
		[XmlAttribute(AttributeName="zkratka")]
		public System.String zkratka
		{
			get
			{
				return _zkratka;
			}
			set
			{
				if ((value == this._zkratka)) return;
				this._zkratka = value;
				this.NotifyPropertyChanged("zkratka");
				
			}
		}
		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _u_plati_od;
		[DataMember(Name="u_plati_od")]
		[obvaRel.Util.FieldAttribute(Label="u_plati_od", Description="první den čtvrtletí", Required=true, Optional=false, NodeUri="_ciselnikLekyType:u_plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> u_plati_od
		{
			get
			{
				return _u_plati_od;
			}
			set
			{
				if ((value == this._u_plati_od)) return;
				this._u_plati_od = value;
				this.NotifyPropertyChanged("u_plati_od");
				
			}
		}
		protected System.String _nazev;
		[DataMember(Name="nazev")]
		[XmlAttribute(AttributeName="nazev")]
		[MaxLength(50)]
		[obvaRel.Util.FieldAttribute(Label="nazev", Description="Název číselníku v JTP", MinLength=1, MaxLength=50, Required=true, Optional=false, NodeUri="_ciselnikLekyType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		public System.String nazev
		{
			get
			{
				return _nazev;
			}
			set
			{
				if ((value == this._nazev)) return;
				this._nazev = value;
				this.NotifyPropertyChanged("nazev");
				
			}
		}
		protected System.String _popis;
		[XmlAttribute(AttributeName="popis")]
		[DataMember(Name="popis")]
		[MaxLength(255)]
		[obvaRel.Util.FieldAttribute(Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength=1, MaxLength=255, Required=true, Optional=false, NodeUri="_ciselnikLekyType:popis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		public System.String popis
		{
			get
			{
				return _popis;
			}
			set
			{
				if ((value == this._popis)) return;
				this._popis = value;
				this.NotifyPropertyChanged("popis");
				
			}
		}
		protected System.String _popis_eng;
		[DataMember(Name="popis_eng")]
		[MaxLength(255)]
		[obvaRel.Util.FieldAttribute(Label="popis_eng", Description="Volitelně popis v angličtině", MinLength=1, MaxLength=255, Optional=true, NodeUri="_ciselnikLekyType:popis_eng", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[XmlAttribute(AttributeName="popis_eng")]
		public System.String popis_eng
		{
			get
			{
				return _popis_eng;
			}
			set
			{
				if ((value == this._popis_eng)) return;
				this._popis_eng = value;
				this.NotifyPropertyChanged("popis_eng");
				
			}
		}
		protected System.String _spravce;
		[obvaRel.Util.FieldAttribute(Label="spravce", MinLength=1, MaxLength=20, Required=true, Optional=false, NodeUri="_ciselnikLekyType:spravce", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
		[MaxLength(20)]
		[XmlAttribute(AttributeName="spravce")]
		[DataMember(Name="spravce")]
		public System.String spravce
		{
			get
			{
				return _spravce;
			}
			set
			{
				if ((value == this._spravce)) return;
				this._spravce = value;
				this.NotifyPropertyChanged("spravce");
				
			}
		}
		/// <summary>
		/// The object this one belongs to. Nothing in this class sets it; this class only sets
		/// __Parent on its own VETA rows. It is ignored by XML serialization and database mapping.
		/// </summary>
		[NotMapped, XmlIgnore]
		[XmlElement(ElementName="__Parent")]
		[DataMember(Name="__Parent")]
		[obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="_ciselnikLekyType:__Parent")]
		public System.Object __Parent { get; set; }
		
		/// <summary>
		/// Create a string representation of this object.
		/// </summary>
		/// <returns>String that represent this object.</returns>
		public override string ToString()
		{
			// Joins the parts with ", ", leaving out every part that is empty. Null strings become
			// "" through ?? and null dates through + "", so unset fields drop out. Example: with
			// only nazev "X" and spravce "Y" set and no rows, the result is "X, Y". Each row adds
			// its own ToString text.
			return String.Join(", ", new [] {
			VETA == null ? "" : VETA.Select(o => "" + o).Join(", "),
			dat_gen + "",
			cas_gen + "",
			ver_nclp ?? "",
			ver_ds ?? "",
			uzivatel ?? "",
			cis_klic ?? "",
			uzis_verze ?? "",
			zkratka ?? "",
			u_plati_od + "",
			nazev ?? "",
			popis ?? "",
			popis_eng ?? "",
			spravce ?? "",
}.Where(o=>o!=""));
		} // ToString
		
		/// <summary>
		/// Create a tree-node presentation of this object
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			// The context records which objects already have a node. If this object was mapped
			// before, its existing children are copied into _n instead of being built again, so
			// shared or circular references do not recurse forever.
			if (ctx == null) ctx = new MappingContextBase();
			if (_n == null) _n=new Node(){ Name="_ciselnikLekyType"};
			Node n;
			if (ctx.TryGetNode(this, out n))
			{
				_n.AddChildrenFromTypeNode(n);
				return _n;
			}
			// The object is registered before its children are built, so a row that leads back to
			// this object takes the branch above.
			ctx.AddNode(this, _n);
			// Required fields always get a node, with the value shown as "" when it is missing.
			// Optional fields (uzivatel, cis_klic, zkratka and popis_eng) get a node only when
			// they are not null.
			_n.Add(new Node(){ Name="dat_gen", Label="dat_gen", Value=dat_gen + "", ValueObj = dat_gen, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node(){ Name="cas_gen", Label="cas_gen", Value=cas_gen + "", ValueObj = cas_gen, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node(){ Name="ver_nclp", Label="ver_nclp", Value=ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node(){ Name="ver_ds", Label="ver_ds", Value=ver_ds ?? "", ValueObj = ver_ds, MinOccurs=1, MaxOccurs=1});
			if (uzivatel != null) _n.Add(new Node(){ Name="uzivatel", Label="uzivatel", Value=uzivatel ?? "", ValueObj = uzivatel, MinOccurs=0, MaxOccurs=1});
			if (cis_klic != null) _n.Add(new Node(){ Name="cis_klic", Label="cis_klic", Value=cis_klic ?? "", ValueObj = cis_klic, MinOccurs=0, MaxOccurs=1});
			_n.Add(new Node(){ Name="uzis_verze", Label="uzis_verze", Description="rokcilovectvrtleti 201520", Value=uzis_verze ?? "", ValueObj = uzis_verze, MinOccurs=1, MaxOccurs=1});
			if (zkratka != null) _n.Add(new Node(){ Name="zkratka", Label="zkratka", Description="Původní název číselníku do 8 znaků", Value=zkratka ?? "", ValueObj = zkratka, MinOccurs=0, MaxOccurs=1});
			_n.Add(new Node(){ Name="u_plati_od", Label="u_plati_od", Description="první den čtvrtletí", Value=u_plati_od + "", ValueObj = u_plati_od, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node(){ Name="nazev", Label="nazev", Description="Název číselníku v JTP", Value=nazev ?? "", ValueObj = nazev, MinOccurs=1, MaxOccurs=1});
			_n.Add(new Node(){ Name="popis", Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value=popis ?? "", ValueObj = popis, MinOccurs=1, MaxOccurs=1});
			if (popis_eng != null) _n.Add(new Node(){ Name="popis_eng", Label="popis_eng", Description="Volitelně popis v angličtině", Value=popis_eng ?? "", ValueObj = popis_eng, MinOccurs=0, MaxOccurs=1});
			_n.Add(new Node(){ Name="spravce", Label="spravce", Value=spravce ?? "", ValueObj = spravce, MinOccurs=1, MaxOccurs=1});
			// Each row gets a node named VETA with a zero-based Index. The row fills that node
			// itself, using the same context. Rows that are not ITree are skipped and do not use
			// up an index.
			if (VETA != null) {
				var index = 0;
				foreach (var o in VETA.OfType<obvaRel.Xsd.ITree>())
				{
					// MaxOccurs 2147483647 is int.MaxValue, so the number of rows has no upper
					// limit.
					_n.Add(o.ToNode(new Node(){ Name="VETA", Label="VETA", ValueObj=o, Index = index, MinOccurs=1, MaxOccurs=2147483647}, ctx));
					index++;
				}
			}
			_n.ValueObj=this;
			return _n;
		} // ToNode
	} // _ciselnikLekyType
} // Dasta4.Uzis
