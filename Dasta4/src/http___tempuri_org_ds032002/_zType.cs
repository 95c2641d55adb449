/*
 * Holds one record bound to the ds032002 schema and moves it between XML text, an in-memory object
 * graph, a validation pass, a generic Node tree and deep copies. Deserialize reads twelve
 * unqualified attributes and then child elements in one fixed order, and Serialize writes them
 * back in that same order, so the two methods must change together. Every property setter links
 * child objects and list items back to this instance through __Parent and raises change
 * notifications, and Deserialize, CopyTo and outside callers all assign through these setters.
 * Validate walks each member and reports problems to a ValidationContext under a path built for
 * that member. CopyTo and ToNode each take a context that remembers objects already visited, so a
 * shared reference is expanded only once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.http___tempuri_org_ds032002
{	
	/// <summary>
	/// Ties the class to its schema node so that code reading FieldAttribute can map this type back
	/// to the schema type it was built from.
	/// </summary>
	[global::obvaRel.Util.FieldAttribute(NodeUri = "http://tempuri.org/ds032002:_zType", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
	public class _zType: INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		/// <summary>
		/// Backing fields for the public properties. Writing to these fields directly skips the
		/// __Parent linking and the change notifications that the setters perform.
		/// </summary>
		protected dat_du _dat_du;
		protected dat_od _dat_od;
		protected dat_do _dat_do;
		protected a _a;
		protected pracoviste_autora _pracoviste_autora;
		protected autor _autor;
		protected garant_dat _garant_dat;
		/// <summary>
		/// The three BindingList fields hold repeating child elements. They are null after the bool
		/// constructor and empty lists after the parameterless one, and Serialize, the validators,
		/// ToString and ToNode all check for null before using them.
		/// </summary>
		protected BindingList<dgz> _dgz;
		protected string _nazev;
		protected text _text;
		protected BindingList<priloha> _priloha;
		protected BindingList<int_pril> _int_pril;
		protected string _zadost;
		protected string _vznik;
		protected string _obsah;
		protected string _stav;
		protected string _duvernost;
		protected string _oznaceni_o;
		protected string _oznaceni_z;
		protected string _pracoviste;
		protected string _rad_zahlavi;
		protected string _rad_paty;
		protected string _poc_stran;
		protected string _dat_ab;

		/// <summary>
		/// Used by Deserialize and Clone. It assigns the lists through their setters, so each empty
		/// list gets its ListChanged handler hooked up before any items are added. InitDefaults
		/// then installs a default text child.
		/// </summary>
		public _zType()
		{
			dgz = new BindingList<dgz>();
			priloha = new BindingList<priloha>();
			int_pril = new BindingList<int_pril>();
			InitDefaults();
		}
		/// <summary>
		/// Leaves all three lists null whatever the flag is. Passing true only adds the default
		/// text child, and false leaves every member null.
		/// </summary>
		public _zType(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}
		/// <summary>
		/// Virtual so that a derived type can add its own defaults. It creates the required text
		/// child and lets that child fill its own defaults, so a new object already has a non-null
		/// text.
		/// </summary>
		public virtual void InitDefaults()
		{
			text = new text();
			text.InitDefaults();
		}
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// CallerMemberName fills in the calling property's name when no name is passed. The
		/// setters in this class always pass the name explicitly.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
		{
			try
			{
				// A subscriber that throws is caught and traced, so an error in a UI handler
				// cannot stop a setter partway through or bubble up into Deserialize or CopyTo.
				if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
			catch(Exception ex)
			{
				Trace.WriteLine(ex.ToString());
			}
			// Sits outside the try, so NotifyListener still runs after a subscriber has thrown,
			// and any exception it raises reaches the caller.
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		
		/// <summary>
		/// Writes only the content of the current element and does not open or close one. The
		/// caller must already have written the start element, as SerializeAsElement does.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			// Attributes go first because XmlWriter accepts attributes only before any child
			// content is written. They use the empty namespace, which matches the unqualified
			// ":name" keys that Deserialize expects.
			XmlUtil.WriteAttribute(xw, zadost, "zadost", "");
			XmlUtil.WriteAttribute(xw, vznik, "vznik", "");
			XmlUtil.WriteAttribute(xw, obsah, "obsah", "");
			XmlUtil.WriteAttribute(xw, stav, "stav", "");
			XmlUtil.WriteAttribute(xw, duvernost, "duvernost", "");
			XmlUtil.WriteAttribute(xw, oznaceni_o, "oznaceni_o", "");
			XmlUtil.WriteAttribute(xw, oznaceni_z, "oznaceni_z", "");
			XmlUtil.WriteAttribute(xw, pracoviste, "pracoviste", "");
			XmlUtil.WriteAttribute(xw, rad_zahlavi, "rad_zahlavi", "");
			XmlUtil.WriteAttribute(xw, rad_paty, "rad_paty", "");
			XmlUtil.WriteAttribute(xw, poc_stran, "poc_stran", "");
			XmlUtil.WriteAttribute(xw, dat_ab, "dat_ab", "");
			// Child elements are written in the same order in which Deserialize looks for them.
			// Reordering these calls would make Deserialize stop matching partway through and
			// report the remaining elements as unexpected.
			XmlUtil.WriteSerializableElement(xw, dat_du, "dat_du", "http://tempuri.org/ds032002");
			XmlUtil.WriteSerializableElement(xw, dat_od, "dat_od", "http://tempuri.org/ds032002");
			XmlUtil.WriteSerializableElement(xw, dat_do, "dat_do", "http://tempuri.org/ds032002");
			XmlUtil.WriteSerializableElement(xw, a, "a", "http://tempuri.org/ds032002");
			XmlUtil.WriteSerializableElement(xw, pracoviste_autora, "pracoviste_autora", "http://tempuri.org/ds032002");
			XmlUtil.WriteSerializableElement(xw, autor, "autor", "http://tempuri.org/ds032002");
			XmlUtil.WriteSerializableElement(xw, garant_dat, "garant_dat", "http://tempuri.org/ds032002");
			// Each list item becomes its own sibling element with the same name. A null list and
			// an empty list produce the same output, which is no element at all.
			if (dgz != null)
				foreach (dgz m in dgz)
				{
					XmlUtil.WriteSerializableElement(xw, m, "dgz", "http://tempuri.org/ds032002");
				}
			// nazev is a plain string, so WriteElement is used here instead of the
			// serializable-element writer used for the object members.
			XmlUtil.WriteElement(xw, nazev, "nazev", "http://tempuri.org/ds032002");
			XmlUtil.WriteSerializableElement(xw, text, "text", "http://tempuri.org/ds032002");
			if (priloha != null)
				foreach (priloha m in priloha)
				{
					XmlUtil.WriteSerializableElement(xw, m, "priloha", "http://tempuri.org/ds032002");
				}
			if (int_pril != null)
				foreach (int_pril m in int_pril)
				{
					XmlUtil.WriteSerializableElement(xw, m, "int_pril", "http://tempuri.org/ds032002");
				}
		}

		/// <summary>
		/// Wraps Serialize in a start and end element named _zType in the schema namespace, for use
		/// when no parent element has been written.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("_zType", "http://tempuri.org/ds032002");
			this.Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// The reader must be positioned on the element that holds this record. On return, the
		/// reader has moved past that element's end, or past the element itself when it is empty,
		/// so a caller can go straight on to the next sibling.
		/// </summary>
		public static _zType Deserialize(XmlReaderEx xr)
		{
			HashSet<string> expectedAttributes;
			// Checks the attributes first. Any name outside the allowed set is recorded on the
			// reader as an UnexpectedAttributeException, and parsing carries on, so a single stray
			// attribute does not end the parse.
			if (xr.MoveToFirstAttribute())
			{
				expectedAttributes = new HashSet<string>() 
				{
					":zadost", ":vznik", ":obsah", ":stav", ":duvernost", ":oznaceni_o", ":oznaceni_z", ":pracoviste", ":rad_zahlavi", ":rad_paty", ":poc_stran", ":dat_ab"
				};
				do
				{
					// Unqualified attributes have an empty NamespaceURI, so the key takes the form
					// ":name". For example, an attribute foo="1" gives ":foo", which is not in the
					// set and is reported. Namespace declarations and xsi attributes are always
					// let through.
					if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
					{
						xr.AddException(new UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1415 });
					}
				}
				while (xr.MoveToNextAttribute());
			}
			// The parameterless constructor runs here, so the lists start out empty and text
			// starts as a default instance. If the input has no text element, o.text is therefore
			// still non-null afterwards.
			var o = new _zType();
			if (xr.MoveToAttribute("zadost", "")) xr.Try(() => o.zadost = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1431);
			if (xr.MoveToAttribute("vznik", "")) xr.Try(() => o.vznik = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1442);
			if (xr.MoveToAttribute("obsah", "")) xr.Try(() => o.obsah = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1455);
			if (xr.MoveToAttribute("stav", "")) xr.Try(() => o.stav = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1474);
			if (xr.MoveToAttribute("duvernost", "")) xr.Try(() => o.duvernost = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1488);
			if (xr.MoveToAttribute("oznaceni_o", "")) xr.Try(() => o.oznaceni_o = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1497);
			if (xr.MoveToAttribute("oznaceni_z", "")) xr.Try(() => o.oznaceni_z = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1498);
			if (xr.MoveToAttribute("pracoviste", "")) xr.Try(() => o.pracoviste = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1499);
			if (xr.MoveToAttribute("rad_zahlavi", "")) xr.Try(() => o.rad_zahlavi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1500);
			if (xr.MoveToAttribute("rad_paty", "")) xr.Try(() => o.rad_paty = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1501);
			if (xr.MoveToAttribute("poc_stran", "")) xr.Try(() => o.poc_stran = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1502);
			if (xr.MoveToAttribute("dat_ab", "")) xr.Try(() => o.dat_ab = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 1503);
			// Returns from the attributes to the element so that IsEmptyElement and Depth describe
			// the record itself.
			xr.MoveToElement();
			if (!xr.IsEmptyElement)
			{
				// The start element's depth is kept so that, after an unexpected node, the skip
				// loop can read forward until the reader comes back to this level.
				var depth = xr.Depth;
				xr.ObjectParsingStart(o);
				// Steps onto the first child. Each optional element after this is taken only when
				// the current node matches its name and namespace, so the children must appear in
				// schema order.
				xr.Read();
				// When a check fails, the reader does not move, and the same node is then tried
				// against the next expected member.
				if (global::Dasta4.http___tempuri_org_ds032002.dat_du.CanDeserialize(xr, "dat_du", "http://tempuri.org/ds032002")) o.dat_du = global::Dasta4.http___tempuri_org_ds032002.dat_du.Deserialize(xr);
				if (global::Dasta4.http___tempuri_org_ds032002.dat_od.CanDeserialize(xr, "dat_od", "http://tempuri.org/ds032002")) o.dat_od = global::Dasta4.http___tempuri_org_ds032002.dat_od.Deserialize(xr);
				if (global::Dasta4.http___tempuri_org_ds032002.dat_do.CanDeserialize(xr, "dat_do", "http://tempuri.org/ds032002")) o.dat_do = global::Dasta4.http___tempuri_org_ds032002.dat_do.Deserialize(xr);
				if (global::Dasta4.http___tempuri_org_ds032002.a.CanDeserialize(xr, "a", "http://tempuri.org/ds032002")) o.a = global::Dasta4.http___tempuri_org_ds032002.a.Deserialize(xr);
				if (global::Dasta4.http___tempuri_org_ds032002.pracoviste_autora.CanDeserialize(xr, "pracoviste_autora", "http://tempuri.org/ds032002")) o.pracoviste_autora = global::Dasta4.http___tempuri_org_ds032002.pracoviste_autora.Deserialize(xr);
				if (global::Dasta4.http___tempuri_org_ds032002.autor.CanDeserialize(xr, "autor", "http://tempuri.org/ds032002")) o.autor = global::Dasta4.http___tempuri_org_ds032002.autor.Deserialize(xr);
				if (global::Dasta4.http___tempuri_org_ds032002.garant_dat.CanDeserialize(xr, "garant_dat", "http://tempuri.org/ds032002")) o.garant_dat = global::Dasta4.http___tempuri_org_ds032002.garant_dat.Deserialize(xr);
				{
					// Reads as many consecutive dgz elements as there are, which may be none. The
					// list is always replaced, so a deserialized object always has a non-null dgz,
					// even when it is empty.
					var list = new BindingList<dgz>();
					while (global::Dasta4.http___tempuri_org_ds032002.dgz.CanDeserialize(xr, "dgz", "http://tempuri.org/ds032002"))
					{
						list.Add(global::Dasta4.http___tempuri_org_ds032002.dgz.Deserialize(xr));
					}
					o.dgz = list;
				}
				// SkipNill handles a nazev element that is marked nil, so nazev stays null in that
				// case. Read errors are recorded through Try and do not stop the parse.
				if (xr.IsElement("nazev", "http://tempuri.org/ds032002")) if (!xr.SkipNill()) xr.Try(() => o.nazev = xr.ReadElementContentAsString(), "C:\\hg\\dasta4\\ds032002.xsd", 2976);
				// Overwrites the default text from the constructor only when a text element is
				// present.
				if (global::Dasta4.http___tempuri_org_ds032002.text.CanDeserialize(xr, "text", "http://tempuri.org/ds032002")) o.text = global::Dasta4.http___tempuri_org_ds032002.text.Deserialize(xr);
				{
					var list = new BindingList<priloha>();
					while (global::Dasta4.http___tempuri_org_ds032002.priloha.CanDeserialize(xr, "priloha", "http://tempuri.org/ds032002"))
					{
						list.Add(global::Dasta4.http___tempuri_org_ds032002.priloha.Deserialize(xr));
					}
					o.priloha = list;
				}
				{
					var list = new BindingList<int_pril>();
					while (global::Dasta4.http___tempuri_org_ds032002.int_pril.CanDeserialize(xr, "int_pril", "http://tempuri.org/ds032002"))
					{
						list.Add(global::Dasta4.http___tempuri_org_ds032002.int_pril.Deserialize(xr));
					}
					o.int_pril = list;
				}
				// Any node left before this element's end, such as an out-of-order or unknown
				// child, is reported.
				if (xr.NodeType != XmlNodeType.EndElement)
				{
					// After reporting, the loop reads until the depth returns to the start
					// element's depth, which lands on this element's end tag so that the shared
					// Read below can step past it.
					xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1415 });
					while (xr.Read() && xr.Depth != depth) ;
				}
			}
			else
				xr.ObjectParsingStart(o);
			// Both branches end here. It consumes the end tag, or the empty element itself, and
			// closes the parsing scope that ObjectParsingStart opened for o.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Opens a reader over the stream and collects every problem found, both the ones recorded
		/// during parsing and any exception thrown, and then hands all of them to
		/// ThrowExceptionsIfAny before returning the object. The path argument is only passed on to
		/// the reader.
		/// </summary>
		public static _zType Deserialize(Stream sr, string path = null)
		{
			using (var xr = XmlReaderEx.Create(sr, null, path))
			{
				_zType o = null;
				try
				{
					o = _zType.Deserialize(xr);
					// Content left after the root element, for example a second top-level element,
					// is recorded as not fully parsed, even though an object was built.
					if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch(Exception ex)
				{
					xr.AddException(ex);
				}
				// Runs after the catch, so problems that were only recorded and problems that were
				// thrown are both raised through one place.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// The string is encoded as UTF-8 bytes before parsing. The MemoryStream is not disposed
		/// here, and its reader is disposed by the stream overload.
		/// </summary>
		public static _zType Deserialize(string s)
		{
			return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
		}
		public static _zType DeserializeFromFile(string path)
		{
			using(var fs = File.OpenRead(path))
			{
				return Deserialize(fs);
			}
		}
		/// <summary>
		/// Only the file read is asynchronous. The file is first copied into memory, and the XML is
		/// then parsed synchronously from that copy.
		/// </summary>
		public static async Task<_zType> DeserializeFromFileAsync(string path)
		{
			using (MemoryStream ms = new MemoryStream())
			{
				using (FileStream sr = File.OpenRead(path))
				{
					await sr.CopyToAsync(ms);
					// Rewinds the buffer after CopyToAsync has left it at the end, because without
					// this the parser would start at the end of the stream and find no content.
					ms.Position = 0;
					return Deserialize(ms);
				}
			}
		}

		/// <summary>
		/// True only when the reader is on an element node whose local name and namespace both
		/// match exactly. Text, whitespace and end tags never match.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}

		
		/// <summary>
		/// When anonymous is true, this element's own path segment and position are computed here.
		/// Otherwise the caller supplies the full path. calledFromDerived skips the before and
		/// after hooks so that a derived type can run them just once around its own checks.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			if (anonymous)
			{
				index = ctx.GetCountOfElementAndIncrement(@"Q{http://tempuri.org/ds032002}z");
				path = (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}z" + (index.HasValue ? "[" + (index + 1) + "]" : "");
			}
			ValidateDat_du(ctx, path);
			ValidateDat_od(ctx, path);
			ValidateDat_do(ctx, path);
			ValidateA(ctx, path);
			ValidatePracoviste_autora(ctx, path);
			ValidateAutor(ctx, path);
			ValidateGarant_dat(ctx, path);
			ValidateDgz(ctx, path);
			ValidateNazev(ctx, path);
			ValidateText(ctx, path);
			ValidatePriloha(ctx, path);
			ValidateInt_pril(ctx, path);
			ValidateZadost(ctx, path);
			ValidateVznik(ctx, path);
			ValidateObsah(ctx, path);
			ValidateStav(ctx, path);
			ValidateDuvernost(ctx, path);
			ValidateOznaceni_o(ctx, path);
			ValidateOznaceni_z(ctx, path);
			ValidatePracoviste(ctx, path);
			ValidateRad_zahlavi(ctx, path);
			ValidateRad_paty(ctx, path);
			ValidatePoc_stran(ctx, path);
			ValidateDat_ab(ctx, path);
			// The context's own checks for the whole object run last, after every member has
			// reported its violations.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// The single optional child objects are checked only when present. Each one gets a named
		/// path segment with index 0 and anonymous set to false, so it does not count itself again.
		/// </summary>
		public void ValidateDat_du(ValidationContext ctx, string path = null)
		{
			if (dat_du != null)
			{
				dat_du.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dat_du", anonymous: false, index: 0);
			}
		}
		public void ValidateDat_od(ValidationContext ctx, string path = null)
		{
			if (dat_od != null)
			{
				dat_od.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dat_od", anonymous: false, index: 0);
			}
		}
		public void ValidateDat_do(ValidationContext ctx, string path = null)
		{
			if (dat_do != null)
			{
				dat_do.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dat_do", anonymous: false, index: 0);
			}
		}
		public void ValidateA(ValidationContext ctx, string path = null)
		{
			if (a != null)
			{
				a.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}a", anonymous: false, index: 0);
			}
		}
		public void ValidatePracoviste_autora(ValidationContext ctx, string path = null)
		{
			if (pracoviste_autora != null)
			{
				pracoviste_autora.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}pracoviste_autora", anonymous: false, index: 0);
			}
		}
		public void ValidateAutor(ValidationContext ctx, string path = null)
		{
			if (autor != null)
			{
				autor.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}autor", anonymous: false, index: 0);
			}
		}
		public void ValidateGarant_dat(ValidationContext ctx, string path = null)
		{
			if (garant_dat != null)
			{
				garant_dat.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}garant_dat", anonymous: false, index: 0);
			}
		}
		
		public void ValidateDgz(ValidationContext ctx, string path = null)
		{
			if (dgz != null && (dgz.Count()) > 0)
			{
				var nri = 0;
				foreach(IValidatable nra in dgz)
				{
					// Items are treated as IValidatable, so every element type stored in these
					// lists must implement it.
					nra.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}dgz" + "[" + (nri + 1) + "]", false, index: nri);
					nri++;
				}
			}
		}
		
		
		public void ValidateNazev(ValidationContext ctx, string path = null)
		{
			if (nazev != null)
			{
			}
		}
		/// <summary>
		/// text is the only child object that is required. A null text produces a Required
		/// violation, and a present one is validated like the other children.
		/// </summary>
		public void ValidateText(ValidationContext ctx, string path = null)
		{
			if (text != null)
			{
				text.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}text", anonymous: false, index: 0);
			}
			else
			{
				// This violation's path joins path and "/" directly, with no separate null case.
				ctx.AddViolation(new SchemaViolation(path + "/" + @"Q{http://tempuri.org/ds032002}text", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 2864 });
			}
		}
		
		public void ValidatePriloha(ValidationContext ctx, string path = null)
		{
			if (priloha != null && (priloha.Count()) > 0)
			{
				var nri = 0;
				foreach(IValidatable nra in priloha)
				{
					nra.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}priloha" + "[" + (nri + 1) + "]", false, index: nri);
					nri++;
				}
			}
		}
		public void ValidateInt_pril(ValidationContext ctx, string path = null)
		{
			if (int_pril != null && (int_pril.Count()) > 0)
			{
				var nri = 0;
				foreach(IValidatable nra in int_pril)
				{
					nra.Validate(ctx, (path == null ? "" : path + "/") + @"Q{http://tempuri.org/ds032002}int_pril" + "[" + (nri + 1) + "]", false, index: nri);
					nri++;
				}
			}
		}
		/// <summary>
		/// Each required coded attribute is handled the same way. Null gives a Required violation,
		/// and any other value must equal one of the listed codes exactly.
		/// </summary>
		public void ValidateZadost(ValidationContext ctx, string path = null)
		{
			if (zadost != null)
			{
				string[] candidates = new [] {"E", "L", "P", "D", "N"};
				// The comparison is exact and case-sensitive. For example, "E" passes, while "e"
				// or " E" is reported, together with the expected list and the value that was
				// actually found.
				if (!candidates.Contains(zadost ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@zadost]", "Enumeration", "new []{\"E\", \"L\", \"P\", \"D\", \"N\"}", zadost, zadost) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1431 });
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@zadost]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1431 });
			}
		}
		public void ValidateVznik(ValidationContext ctx, string path = null)
		{
			if (vznik != null)
			{
				string[] candidates = new [] {"H", "P", "V", "A", "R", "N", "J"};
				if (!candidates.Contains(vznik ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@vznik]", "Enumeration", "new []{\"H\", \"P\", \"V\", \"A\", \"R\", \"N\", \"J\"}", vznik, vznik) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1442 });
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@vznik]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1442 });
			}
		}
		public void ValidateObsah(ValidationContext ctx, string path = null)
		{
			if (obsah != null)
			{
				string[] candidates = new [] {"D", "E", "NV", "NL", "K", "KR", "KG", "KL", "VL", "PP", "OP", "ZR", "ZN"};
				if (!candidates.Contains(obsah ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@obsah]", "Enumeration", "new []{\"D\", \"E\", \"NV\", \"NL\", \"K\", \"KR\", \"KG\", \"KL\", \"VL\", \"PP\", \"OP\", \"ZR\", \"ZN\"}", obsah, obsah) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1455 });
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@obsah]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1455 });
			}
		}
		public void ValidateStav(ValidationContext ctx, string path = null)
		{
			if (stav != null)
			{
				string[] candidates = new [] {"Z", "R", "P", "N", "K", "D", "A", "S"};
				if (!candidates.Contains(stav ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@stav]", "Enumeration", "new []{\"Z\", \"R\", \"P\", \"N\", \"K\", \"D\", \"A\", \"S\"}", stav, stav) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1474 });
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@stav]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1474 });
			}
		}
		/// <summary>
		/// duvernost is optional, so a null value is accepted without a violation, and a non-null
		/// value must still be "1", "2" or "3".
		/// </summary>
		public void ValidateDuvernost(ValidationContext ctx, string path = null)
		{
			if (duvernost != null)
			{
				string[] candidates = new [] {"1", "2", "3"};
				if (!candidates.Contains(duvernost ?? "")) ctx.AddViolation(new SchemaViolation(path + "[@duvernost]", "Enumeration", "new []{\"1\", \"2\", \"3\"}", duvernost, duvernost) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1488 });
			}
		}
		/// <summary>
		/// For oznaceni_o, only whether the value is present is checked, and any non-null string
		/// passes.
		/// </summary>
		public void ValidateOznaceni_o(ValidationContext ctx, string path = null)
		{
			if (oznaceni_o != null)
			{
			}
			else
			{
				ctx.AddViolation(new SchemaViolation(path + "[@oznaceni_o]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds032002.xsd", XsdLineNr = 1497 });
			}
		}
		public void ValidateOznaceni_z(ValidationContext ctx, string path = null)
		{
			if (oznaceni_z != null)
			{
			}
		}
		public void ValidatePracoviste(ValidationContext ctx, string path = null)
		{
			if (pracoviste != null)
			{
			}
		}
		public void ValidateRad_zahlavi(ValidationContext ctx, string path = null)
		{
			if (rad_zahlavi != null)
			{
			}
		}
		public void ValidateRad_paty(ValidationContext ctx, string path = null)
		{
			if (rad_paty != null)
			{
			}
		}
		public void ValidatePoc_stran(ValidationContext ctx, string path = null)
		{
			if (poc_stran != null)
			{
			}
		}
		public void ValidateDat_ab(ValidationContext ctx, string path = null)
		{
			if (dat_ab != null)
			{
			}
		}
		
		
		
		/// <summary>
		/// Each single child property follows the same pattern. Only a change of reference stores
		/// the value, points its __Parent at this object and raises a notification. Assigning the
		/// same instance again does nothing.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Label = "dat_du", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:dat_du", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public dat_du dat_du
		{
			get
			{
				return _dat_du;
			}
			set
			{
				if (value != _dat_du)
				{
					_dat_du = value;
					// The back-reference lets a child find its owning record. A value of null just
					// clears the field.
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("dat_du");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "dat_od", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:dat_od", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public dat_od dat_od
		{
			get
			{
				return _dat_od;
			}
			set
			{
				if (value != _dat_od)
				{
					_dat_od = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("dat_od");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "dat_do", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:dat_do", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public dat_do dat_do
		{
			get
			{
				return _dat_do;
			}
			set
			{
				if (value != _dat_do)
				{
					_dat_do = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("dat_do");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "a", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:a", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public a a
		{
			get
			{
				return _a;
			}
			set
			{
				if (value != _a)
				{
					_a = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("a");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "pracoviste_autora", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:pracoviste_autora", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public pracoviste_autora pracoviste_autora
		{
			get
			{
				return _pracoviste_autora;
			}
			set
			{
				if (value != _pracoviste_autora)
				{
					_pracoviste_autora = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("pracoviste_autora");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "autor", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:autor", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public autor autor
		{
			get
			{
				return _autor;
			}
			set
			{
				if (value != _autor)
				{
					_autor = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("autor");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "garant_dat", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:garant_dat", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public garant_dat garant_dat
		{
			get
			{
				return _garant_dat;
			}
			set
			{
				if (value != _garant_dat)
				{
					_garant_dat = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("garant_dat");
				}
			}
		}
		/// <summary>
		/// Replacing a list links its current items to this object, and it also hooks ListChanged
		/// so that items added later get linked as well. Changes made inside the list are reported
		/// as "dgz" through NotifyListener only, not through PropertyChanged.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Label = "dgz", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:dgz", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public BindingList<dgz> dgz
		{
			get
			{
				return _dgz;
			}
			set
			{
				if (value != _dgz)
				{
					_dgz = value;
					if(value != null)
					{
						foreach(dgz o in value)
						{
							o.__Parent = this;
						}
						// The handler captures the list that was assigned. For an ItemAdded event,
						// NewIndex is used to find the new item in that list, and null items are
						// left unlinked.
						this.dgz.ListChanged += (sender, e) =>
							{
								if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
								{
									value[e.NewIndex].__Parent = this;
								}
								this.NotifyListener(new PropertyChangedEventArgs("dgz"));
							};
					}
					NotifyPropertyChanged("dgz");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "nazev", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:nazev", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string nazev
		{
			get
			{
				return _nazev;
			}
			// For strings, != compares values, so assigning an equal string held in a different
			// instance raises no notification.
			set
			{
				if (value != _nazev)
				{
					_nazev = value;
					NotifyPropertyChanged("nazev");
				}
			}
		}
		/// <summary>
		/// text is marked as required, which matches ValidateText and the MinOccurs value of 1 that
		/// ToNode gives it.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Label = "text", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_zType:text", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public text text
		{
			get
			{
				return _text;
			}
			set
			{
				if (value != _text)
				{
					_text = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("text");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "priloha", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:priloha", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public BindingList<priloha> priloha
		{
			get
			{
				return _priloha;
			}
			set
			{
				if (value != _priloha)
				{
					_priloha = value;
					if(value != null)
					{
						foreach(priloha o in value)
						{
							o.__Parent = this;
						}
						this.priloha.ListChanged += (sender, e) =>
							{
								if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
								{
									value[e.NewIndex].__Parent = this;
								}
								this.NotifyListener(new PropertyChangedEventArgs("priloha"));
							};
					}
					NotifyPropertyChanged("priloha");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "int_pril", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:int_pril", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public BindingList<int_pril> int_pril
		{
			get
			{
				return _int_pril;
			}
			set
			{
				if (value != _int_pril)
				{
					_int_pril = value;
					if(value != null)
					{
						foreach(int_pril o in value)
						{
							o.__Parent = this;
						}
						this.int_pril.ListChanged += (sender, e) =>
							{
								if(e.ListChangedType == ListChangedType.ItemAdded && value[e.NewIndex] != null)
								{
									value[e.NewIndex].__Parent = this;
								}
								this.NotifyListener(new PropertyChangedEventArgs("int_pril"));
							};
					}
					NotifyPropertyChanged("int_pril");
				}
			}
		}
		/// <summary>
		/// The Enumeration list in this attribute repeats the candidates that ValidateZadost
		/// checks, so the two must be kept the same.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Label = "zadost", Enumeration = new []{"E", "L", "P", "D", "N"}, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_zType:zadost", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string zadost
		{
			get
			{
				return _zadost;
			}
			set
			{
				if (value != _zadost)
				{
					_zadost = value;
					NotifyPropertyChanged("zadost");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "vznik", Enumeration = new []{"H", "P", "V", "A", "R", "N", "J"}, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_zType:vznik", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string vznik
		{
			get
			{
				return _vznik;
			}
			set
			{
				if (value != _vznik)
				{
					_vznik = value;
					NotifyPropertyChanged("vznik");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "obsah", Enumeration = new []{"D", "E", "NV", "NL", "K", "KR", "KG", "KL", "VL", "PP", "OP", "ZR", "ZN"}, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_zType:obsah", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string obsah
		{
			get
			{
				return _obsah;
			}
			set
			{
				if (value != _obsah)
				{
					_obsah = value;
					NotifyPropertyChanged("obsah");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "stav", Enumeration = new []{"Z", "R", "P", "N", "K", "D", "A", "S"}, Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_zType:stav", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string stav
		{
			get
			{
				return _stav;
			}
			set
			{
				if (value != _stav)
				{
					_stav = value;
					NotifyPropertyChanged("stav");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "duvernost", Enumeration = new []{"1", "2", "3"}, Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:duvernost", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string duvernost
		{
			get
			{
				return _duvernost;
			}
			set
			{
				if (value != _duvernost)
				{
					_duvernost = value;
					NotifyPropertyChanged("duvernost");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "oznaceni_o", Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_zType:oznaceni_o", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string oznaceni_o
		{
			get
			{
				return _oznaceni_o;
			}
			set
			{
				if (value != _oznaceni_o)
				{
					_oznaceni_o = value;
					NotifyPropertyChanged("oznaceni_o");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "oznaceni_z", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:oznaceni_z", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string oznaceni_z
		{
			get
			{
				return _oznaceni_z;
			}
			set
			{
				if (value != _oznaceni_z)
				{
					_oznaceni_z = value;
					NotifyPropertyChanged("oznaceni_z");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "pracoviste", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:pracoviste", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string pracoviste
		{
			get
			{
				return _pracoviste;
			}
			set
			{
				if (value != _pracoviste)
				{
					_pracoviste = value;
					NotifyPropertyChanged("pracoviste");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "rad_zahlavi", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:rad_zahlavi", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string rad_zahlavi
		{
			get
			{
				return _rad_zahlavi;
			}
			set
			{
				if (value != _rad_zahlavi)
				{
					_rad_zahlavi = value;
					NotifyPropertyChanged("rad_zahlavi");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "rad_paty", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:rad_paty", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string rad_paty
		{
			get
			{
				return _rad_paty;
			}
			set
			{
				if (value != _rad_paty)
				{
					_rad_paty = value;
					NotifyPropertyChanged("rad_paty");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "poc_stran", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:poc_stran", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string poc_stran
		{
			get
			{
				return _poc_stran;
			}
			set
			{
				if (value != _poc_stran)
				{
					_poc_stran = value;
					NotifyPropertyChanged("poc_stran");
				}
			}
		}
		[global::obvaRel.Util.FieldAttribute(Label = "dat_ab", Optional = true, NodeUri = "http://tempuri.org/ds032002:_zType:dat_ab", XsdFile = "C:\\hg\\dasta4\\ds032002.xsd")]
		public string dat_ab
		{
			get
			{
				return _dat_ab;
			}
			set
			{
				if (value != _dat_ab)
				{
					_dat_ab = value;
					NotifyPropertyChanged("dat_ab");
				}
			}
		}
		
		
		
		/// <summary>
		/// Holds the owning object. It is set by the owner's setters and never by this class about
		/// itself, and XmlIgnore and NotMapped keep it out of XmlSerializer output and entity
		/// mapping.
		/// </summary>
		[global::obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri = "http://tempuri.org/ds032002:_zType:__Parent")]
		[NotMapped]
		[XmlIgnore]
		public Object __Parent { get; set; }
		/// <summary>
		/// Deep-copies into dest. ctx.GetInstance supplies the destination object for each source
		/// child, and DestInstances records which destinations have already been filled.
		/// </summary>
		public _zType CopyTo(_zType dest, MappingContext ctx)
		{
			// If dest has already been filled during this copy, it is returned as it is. This
			// stops a shared or cyclic reference from being copied twice or looping forever.
			if (!ctx.DestInstances.Add(dest)) return dest;
			this.CopyToAtomic(dest);
			if (this.dat_du != null) dest.dat_du = this.dat_du.CopyTo(ctx.GetInstance(this.dat_du), ctx); else dest.dat_du = null;
			if (this.dat_od != null) dest.dat_od = this.dat_od.CopyTo(ctx.GetInstance(this.dat_od), ctx); else dest.dat_od = null;
			if (this.dat_do != null) dest.dat_do = this.dat_do.CopyTo(ctx.GetInstance(this.dat_do), ctx); else dest.dat_do = null;
			if (this.a != null) dest.a = this.a.CopyTo(ctx.GetInstance(this.a), ctx); else dest.a = null;
			if (this.pracoviste_autora != null) dest.pracoviste_autora = this.pracoviste_autora.CopyTo(ctx.GetInstance(this.pracoviste_autora), ctx); else dest.pracoviste_autora = null;
			if (this.autor != null) dest.autor = this.autor.CopyTo(ctx.GetInstance(this.autor), ctx); else dest.autor = null;
			if (this.garant_dat != null) dest.garant_dat = this.garant_dat.CopyTo(ctx.GetInstance(this.garant_dat), ctx); else dest.garant_dat = null;
			// An empty or null source list leaves dest's list as it was, with no copy made, while
			// a non-empty list is replaced by a new BindingList built from copies of its items.
			if (this.dgz != null && this.dgz.Any()) dest.dgz = (this.dgz.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList());
			if (this.text != null) dest.text = this.text.CopyTo(ctx.GetInstance(this.text), ctx); else dest.text = null;
			if (this.priloha != null && this.priloha.Any()) dest.priloha = (this.priloha.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList());
			if (this.int_pril != null && this.int_pril.Any()) dest.int_pril = (this.int_pril.Select(o => o.CopyTo(ctx.GetInstance(o), ctx)).ToBindingList());
			// Gives the context a final hook once all members of dest have been set.
			ctx.AfterCopy(this, dest);
			return dest;
		}
		/// <summary>
		/// Copies into a fresh object with a new context, so nothing is shared with earlier copies.
		/// The default text that the constructor creates is replaced, or set to null, by CopyTo.
		/// </summary>
		public object Clone()
		{
			return this.CopyTo(new _zType(), new MappingContext());
		}
		/// <summary>
		/// Copies only the string members. Child objects and lists are left for CopyTo, which calls
		/// this method first.
		/// </summary>
		public _zType CopyToAtomic(_zType dest)
		{
			dest.nazev = this.nazev;
			dest.zadost = this.zadost;
			dest.vznik = this.vznik;
			dest.obsah = this.obsah;
			dest.stav = this.stav;
			dest.duvernost = this.duvernost;
			dest.oznaceni_o = this.oznaceni_o;
			dest.oznaceni_z = this.oznaceni_z;
			dest.pracoviste = this.pracoviste;
			dest.rad_zahlavi = this.rad_zahlavi;
			dest.rad_paty = this.rad_paty;
			dest.poc_stran = this.poc_stran;
			dest.dat_ab = this.dat_ab;
			return dest;
		}
		/// <summary>
		/// Joins the text of every member that is not empty, with ", " between them. For example,
		/// if only zadost "E" and stav "Z" produce text, the result is "E, Z". Each list becomes
		/// one comma-joined piece of its own.
		/// </summary>
		public override string ToString()
		{
			var ccs = new string[] {
				@"" + dat_du, @"" + dat_od, @"" + dat_do, @"" + a, @"" + pracoviste_autora, @"" + autor, @"" + garant_dat, 
				this.dgz != null ? dgz.Select(o => @"" + o).Join(", ") : "",nazev ?? "", @"" + text, 
				this.priloha != null ? priloha.Select(o => @"" + o).Join(", ") : "",
				this.int_pril != null ? int_pril.Select(o => @"" + o).Join(", ") : "",
				zadost ?? "", vznik ?? "", obsah ?? "", stav ?? "", duvernost ?? "", oznaceni_o ?? "", oznaceni_z ?? "", pracoviste ?? "", rad_zahlavi ?? "", rad_paty ?? "", poc_stran ?? "", dat_ab ?? ""
			}.Where(o => o != "");
			// Join here is an extension on the sequence and is applied after the Where filter has
			// removed the empty pieces.
			return ccs.Join(", ");
		}
		/// <summary>
		/// Builds a generic tree. Attributes become leaf nodes carrying their text and raw value,
		/// and child objects and list items are expanded into nodes of their own. A null ctx or _n
		/// is replaced by a fresh one, so a call with no arguments maps a standalone tree.
		/// </summary>
		public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new Node() { Name = @"_zType" };
			Node t;
			// If this object has already been mapped in ctx, its existing children are copied into
			// _n and no further expansion happens, which keeps shared or cyclic references from
			// recursing.
			if (ctx.TryGetNode(this,  out t))
			{
				_n.AddChildrenFromTypeNode(t);
				return _n;
			}
			ctx.AddNode(this, _n);
			// Required attributes always get a node with MinOccurs set to 1, even when they are
			// null, in which case Value is "" while ValueObj stays null.
			_n.Add(new Node() { Name = "zadost", Label = "zadost", Value = zadost ?? "", ValueObj = zadost, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "vznik", Label = "vznik", Value = vznik ?? "", ValueObj = vznik, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "obsah", Label = "obsah", Value = obsah ?? "", ValueObj = obsah, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "stav", Label = "stav", Value = stav ?? "", ValueObj = stav, MinOccurs = 1, MaxOccurs = 1 });
			// Optional attributes get a node only when they are non-null, and it carries MinOccurs
			// 0.
			if (duvernost != null) _n.Add(new Node() { Name = "duvernost", Label = "duvernost", Value = duvernost ?? "", ValueObj = duvernost, MinOccurs = 0, MaxOccurs = 1 });
			_n.Add(new Node() { Name = "oznaceni_o", Label = "oznaceni_o", Value = oznaceni_o ?? "", ValueObj = oznaceni_o, MinOccurs = 1, MaxOccurs = 1 });
			if (oznaceni_z != null) _n.Add(new Node() { Name = "oznaceni_z", Label = "oznaceni_z", Value = oznaceni_z ?? "", ValueObj = oznaceni_z, MinOccurs = 0, MaxOccurs = 1 });
			if (pracoviste != null) _n.Add(new Node() { Name = "pracoviste", Label = "pracoviste", Value = pracoviste ?? "", ValueObj = pracoviste, MinOccurs = 0, MaxOccurs = 1 });
			if (rad_zahlavi != null) _n.Add(new Node() { Name = "rad_zahlavi", Label = "rad_zahlavi", Value = rad_zahlavi ?? "", ValueObj = rad_zahlavi, MinOccurs = 0, MaxOccurs = 1 });
			if (rad_paty != null) _n.Add(new Node() { Name = "rad_paty", Label = "rad_paty", Value = rad_paty ?? "", ValueObj = rad_paty, MinOccurs = 0, MaxOccurs = 1 });
			if (poc_stran != null) _n.Add(new Node() { Name = "poc_stran", Label = "poc_stran", Value = poc_stran ?? "", ValueObj = poc_stran, MinOccurs = 0, MaxOccurs = 1 });
			if (dat_ab != null) _n.Add(new Node() { Name = "dat_ab", Label = "dat_ab", Value = dat_ab ?? "", ValueObj = dat_ab, MinOccurs = 0, MaxOccurs = 1 });
			if (this.dat_du != null) _n.Add(dat_du.ToNode(new Node() { Name="dat_du", Label="dat_du", ValueObj=dat_du, MinOccurs=0, MaxOccurs=1 }, ctx));
			if (this.dat_od != null) _n.Add(dat_od.ToNode(new Node() { Name="dat_od", Label="dat_od", ValueObj=dat_od, MinOccurs=0, MaxOccurs=1 }, ctx));
			if (this.dat_do != null) _n.Add(dat_do.ToNode(new Node() { Name="dat_do", Label="dat_do", ValueObj=dat_do, MinOccurs=0, MaxOccurs=1 }, ctx));
			if (this.a != null) _n.Add(a.ToNode(new Node() { Name="a", Label="a", ValueObj=a, MinOccurs=0, MaxOccurs=1 }, ctx));
			if (this.pracoviste_autora != null) _n.Add(pracoviste_autora.ToNode(new Node() { Name="pracoviste_autora", Label="pracoviste_autora", ValueObj=pracoviste_autora, MinOccurs=0, MaxOccurs=1 }, ctx));
			if (this.autor != null) _n.Add(autor.ToNode(new Node() { Name="autor", Label="autor", ValueObj=autor, MinOccurs=0, MaxOccurs=1 }, ctx));
			if (this.garant_dat != null) _n.Add(garant_dat.ToNode(new Node() { Name="garant_dat", Label="garant_dat", ValueObj=garant_dat, MinOccurs=0, MaxOccurs=1 }, ctx));
			// Only items that implement ITree are mapped, and the Index counts just those items,
			// so it can differ from the item's position in the list when other types are present.
			if (this.dgz != null)
			{
				var i = 0;
				foreach(var it in this.dgz.OfType<ITree>())
				{
					// MaxOccurs of int.MaxValue marks the element as unbounded. Each item gets a
					// fresh node, which its ToNode fills through the same ctx.
					_n.Add(it.ToNode(new Node() { Name="dgz", Label="dgz", ValueObj=it, Index = i, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
					i++;
				}
			}
			if (nazev != null) _n.Add(new Node() { Name = "nazev", Label = "nazev", Value = nazev ?? "", ValueObj = nazev, MinOccurs = 0, MaxOccurs = 1 });
			if (this.text != null) _n.Add(text.ToNode(new Node() { Name="text", Label="text", ValueObj=text, MinOccurs=1, MaxOccurs=1 }, ctx));
			if (this.priloha != null)
			{
				var i = 0;
				foreach(var it in this.priloha.OfType<ITree>())
				{
					_n.Add(it.ToNode(new Node() { Name="priloha", Label="priloha", ValueObj=it, Index = i, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
					i++;
				}
			}
			if (this.int_pril != null)
			{
				var i = 0;
				foreach(var it in this.int_pril.OfType<ITree>())
				{
					_n.Add(it.ToNode(new Node() { Name="int_pril", Label="int_pril", ValueObj=it, Index = i, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
					i++;
				}
			}
			// The node is linked to this object only after all its children are added, whether _n
			// was passed in by the caller or created here.
			_n.ValueObj = this;
			return _n;
		}
	}
}
