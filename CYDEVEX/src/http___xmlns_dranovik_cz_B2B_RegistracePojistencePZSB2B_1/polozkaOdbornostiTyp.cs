/*
 * Holds one record of four optional strings, two required nested code objects and three dates, and
 * maps it between XML, validation, copying and a display tree. Serialize writes the child elements
 * in a fixed order, and Deserialize reads them back in that same order. Validate checks string
 * lengths and that both nested objects are present, and records each problem in a
 * ValidationContext. Every property setter raises a change notification when the value changes.
 * The setters for the nested objects also point the object's __Parent back at this record, so
 * copies and deserialized records are linked to their nested objects.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using obvaRel;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Util;

using CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1;

namespace CYDEVEX.http___xmlns_dranovik_cz_B2B_RegistracePojistencePZSB2B_1 {
	[Field(NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:polozkaOdbornostiTyp", XsdFile="C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd")]
	public class polozkaOdbornostiTyp : INativeSerializable, IValidatable, ITree, INotifyPropertyChanged, ICloneable
	{
		#region Fields
		/// <summary>
		/// The string fields stay null until assigned, and null means the element is absent:
		/// Validate skips it and ToNode leaves it out.
		/// </summary>
		protected string _ICZ;
		protected string _ICP;
		protected string _nazevICP;
		protected string _nazevSZZ;
		/// <summary>
		/// These are set only through their properties, which link the assigned object's __Parent
		/// back to this record.
		/// </summary>
		protected kodZkratkaTyp _zdravotniPojistovna;
		protected kodNazevTyp _odbornost;
		/// <summary>
		/// With the parameterless constructor these hold the date at construction time, taken from
		/// DateTime.Now.
		/// </summary>
		protected Date _datumRegistrace;
		protected Date _datumZahajeni;
		protected Date _datumUkonceni;
		#endregion

		#region Change notification

		/// <summary>
		/// Backing delegate for PropertyChanged; add and remove change it without a lock.
		/// </summary>
		private PropertyChangedEventHandler __PropertyChanged;
		public event PropertyChangedEventHandler PropertyChanged {
			// Compare-and-swap loop: read the current delegate, build the combined one, and store
			// it only if no other thread replaced the field in between, otherwise retry, so
			// concurrent subscriptions cannot overwrite each other.
			add { 
				PropertyChangedEventHandler __handler;
				do 
				{
					__handler = __PropertyChanged;
					PropertyChangedEventHandler __new_handler = (PropertyChangedEventHandler)Delegate.Combine(__handler, value);
					if (System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, __new_handler, __handler) == __handler) 
						break;
				} while (true);
			}
			// Same retry loop as add, using Delegate.Remove, so a concurrent add is not lost while
			// a handler is being removed.
			remove  {
				PropertyChangedEventHandler __handler;
				do 
				{
					__handler = __PropertyChanged;
					PropertyChangedEventHandler __new_handler = (PropertyChangedEventHandler)Delegate.Remove(__handler, value);
					if (System.Threading.Interlocked.CompareExchange(ref __PropertyChanged, __new_handler, __handler) == __handler) 
						break;
				} while (true);
			}
		}
		
		/// <summary>
		/// An exception thrown by a subscriber is caught and written to Trace, so a failing handler
		/// does not break the setter. NotifyListener runs afterwards, outside the try, so an
		/// exception there does reach the setter's caller.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{
			try { if (__PropertyChanged != null) __PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } catch (Exception e) { System.Diagnostics.Trace.WriteLine(e.ToString()); }
			this.NotifyListener(new PropertyChangedEventArgs(propertyName));
		}
		#endregion


		#region Constructors
		/// <summary>
		/// Deserialize uses this constructor, so any element missing from the XML keeps the new
		/// nested objects and current dates set here rather than null.
		/// </summary>
		public polozkaOdbornostiTyp()
		{
			InitDefaults();
		}
		
		/// <summary>
		/// Passing false leaves every field null, including the required nested objects and dates.
		/// </summary>
		public polozkaOdbornostiTyp(bool initDefaults)
		{
			if (initDefaults)
				InitDefaults();
		}
				
		/// <summary>
		/// Strings are left null; only the required nested objects and dates get values. Each
		/// assignment goes through a setter, so listeners already attached would be notified.
		/// </summary>
		public virtual void InitDefaults()
		{
			this.zdravotniPojistovna = new kodZkratkaTyp();
			this.odbornost = new kodNazevTyp();
			this.datumRegistrace = new Date(DateTime.Now);
			this.datumZahajeni = new Date(DateTime.Now);
			this.datumUkonceni = new Date(DateTime.Now);
		}
		#endregion
		#region Serialization
		/// <summary>
		/// Writes only the child elements, with no wrapping element; the caller or
		/// SerializeAsElement supplies it. The order here must match the order of checks in
		/// Deserialize. The three dates are always written.
		/// </summary>
		public virtual void Serialize(XmlWriter xw)
		{
			xw.WriteElement(ICZ, "ICZ", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
			xw.WriteElement(ICP, "ICP", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
			xw.WriteElement(nazevICP, "nazevICP", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
			xw.WriteElement(nazevSZZ, "nazevSZZ", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
			xw.WriteSerializableElement(zdravotniPojistovna, "zdravotniPojistovna", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
			xw.WriteSerializableElement(odbornost, "odbornost", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
			xw.WriteElement(XmlConvertAtomic.ToString(this.datumRegistrace), "datumRegistrace", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
			xw.WriteElement(XmlConvertAtomic.ToString(this.datumZahajeni), "datumZahajeni", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
			xw.WriteElement(XmlConvertAtomic.ToString(this.datumUkonceni), "datumUkonceni", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
		}
		
		/// <summary>
		/// Wraps the children in an element named after the type, in the same namespace.
		/// </summary>
		public virtual void SerializeAsElement(XmlWriter xw)
		{
			xw.WriteStartElement("polozkaOdbornostiTyp", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1");
			Serialize(xw);
			xw.WriteEndElement();
		}
		
		/// <summary>
		/// Expects the reader on this record's start tag and leaves it on the node after the end
		/// tag. Children are matched only in the order Serialize writes them, and each check sees
		/// only the current element, so an element that is out of order is not read into its field.
		/// Example: for a record containing only an ICP child, the ICZ check fails, ICP is read,
		/// the other checks fail, and the reader stands on the EndElement, so the skip loop below
		/// does not run.
		/// </summary>
		public static polozkaOdbornostiTyp Deserialize(XmlReaderEx xr)
		{
			var o = new polozkaOdbornostiTyp();
			if (!xr.IsEmptyElement) {
				// The starting depth lets the skip loop find this record's own end tag and not the
				// end tag of a nested element.
				var __d = xr.Depth;
				xr.ObjectParsingStart(o);
				xr.Read();
				if (xr.IsElement("ICZ", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1"))
					xr.Try(() => o.ICZ = xr.ReadElementContentAsString());
				if (xr.IsElement("ICP", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1"))
					xr.Try(() => o.ICP = xr.ReadElementContentAsString());
				if (xr.IsElement("nazevICP", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1"))
					xr.Try(() => o.nazevICP = xr.ReadElementContentAsString());
				if (xr.IsElement("nazevSZZ", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1"))
					xr.Try(() => o.nazevSZZ = xr.ReadElementContentAsString());
				// The nested types check the element name and namespace themselves, and their
				// Deserialize moves the reader past the whole nested element.
				if (kodZkratkaTyp.CanDeserialize(xr, "zdravotniPojistovna", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1"))
					o.zdravotniPojistovna = kodZkratkaTyp.Deserialize(xr);
				if (kodNazevTyp.CanDeserialize(xr, "odbornost", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1"))
					o.odbornost = kodNazevTyp.Deserialize(xr);
				// Dates arrive as text and are turned into Date values with Date.Parse.
				if (xr.IsElement("datumRegistrace", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1"))
					xr.Try(() => o.datumRegistrace = Date.Parse(xr.ReadElementContentAsString()));
				if (xr.IsElement("datumZahajeni", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1"))
					xr.Try(() => o.datumZahajeni = Date.Parse(xr.ReadElementContentAsString()));
				if (xr.IsElement("datumUkonceni", "http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1"))
					xr.Try(() => o.datumUkonceni = Date.Parse(xr.ReadElementContentAsString()));
				// Elements that are unknown or out of order leave the reader before the end tag.
				// The reader then skips forward until it is back at the starting depth, which is
				// this record's end tag.
				if (xr.NodeType != XmlNodeType.EndElement) {
					while (xr.Read())
						if (xr.Depth == __d) break;
				}
			}
			else
				xr.ObjectParsingStart(o);
				
			// Moves past the end tag, or past the empty element, so the caller can go on with the
			// next sibling.
			xr.Read();
			xr.ObjectParsingEnd(o);
			return o;
		}
		
		/// <summary>
		/// True only for an element node whose local name and namespace both match. Parent types
		/// call this before calling Deserialize.
		/// </summary>
		public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
		{
			return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
		}
		#endregion
		#region Validation
		/// <summary>
		/// With calledFromDerived true, both OnBeforeValidate and ctx.Validate are skipped, so a
		/// derived type that wraps this call can run them once itself. The field checks always run,
		/// in declaration order.
		/// </summary>
		public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{
			if (!calledFromDerived)
				ctx.OnBeforeValidate(this, path, anonymous);
			ValidateICZ(ctx, path);
			ValidateICP(ctx, path);
			ValidateNazevICP(ctx, path);
			ValidateNazevSZZ(ctx, path);
			ValidateZdravotniPojistovna(ctx, path);
			ValidateOdbornost(ctx, path);
			ValidateDatumRegistrace(ctx, path);
			ValidateDatumZahajeni(ctx, path);
			ValidateDatumUkonceni(ctx, path);
			if (!calledFromDerived)
				ctx.Validate(this, path, anonymous);
		}
		
		/// <summary>
		/// A null ICZ passes, since the element is optional. Eight characters pass and nine give a
		/// MaxLength violation that carries the limit, the actual length and the value. With a null
		/// path the violation path begins with a slash.
		/// </summary>
		public void ValidateICZ(ValidationContext ctx, string path = null)
		{
			if (ICZ != null)
			{
				if (ICZ.Length > 8) ctx.AddViolation(new SchemaViolation(path + "/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}ICZ", "MaxLength", "8", ICZ.Length, ICZ) {
					XsdPath = "C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd",
					XsdLineNr = 127
				});
			}
		}
		
		public void ValidateICP(ValidationContext ctx, string path = null)
		{
			if (ICP != null)
			{
				if (ICP.Length > 8) ctx.AddViolation(new SchemaViolation(path + "/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}ICP", "MaxLength", "8", ICP.Length, ICP) {
					XsdPath = "C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd",
					XsdLineNr = 127
				});
			}
		}
		
		/// <summary>
		/// Same pattern as ValidateICZ, but the limit is 40 characters.
		/// </summary>
		public void ValidateNazevICP(ValidationContext ctx, string path = null)
		{
			if (nazevICP != null)
			{
				if (nazevICP.Length > 40) ctx.AddViolation(new SchemaViolation(path + "/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}nazevICP", "MaxLength", "40", nazevICP.Length, nazevICP) {
					XsdPath = "C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd",
					XsdLineNr = 127
				});
			}
		}
		
		public void ValidateNazevSZZ(ValidationContext ctx, string path = null)
		{
			if (nazevSZZ != null)
			{
				if (nazevSZZ.Length > 40) ctx.AddViolation(new SchemaViolation(path + "/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}nazevSZZ", "MaxLength", "40", nazevSZZ.Length, nazevSZZ) {
					XsdPath = "C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd",
					XsdLineNr = 127
				});
			}
		}
		
		/// <summary>
		/// A null value gives a Required violation. Otherwise validation moves into the nested
		/// object with a joined path, for example path "/a" becomes "/a/Q{ns}zdravotniPojistovna".
		/// With a null path the nested path has no leading slash, while the violation path does.
		/// </summary>
		public void ValidateZdravotniPojistovna(ValidationContext ctx, string path = null)
		{
			if (zdravotniPojistovna != null)
			{
				zdravotniPojistovna.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}zdravotniPojistovna", false);
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}zdravotniPojistovna", "Required", null, null, null) {
					XsdPath = "C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd",
					XsdLineNr = 127
				});
		}
		
		public void ValidateOdbornost(ValidationContext ctx, string path = null)
		{
			if (odbornost != null)
			{
				odbornost.Validate(ctx, (path == null ? "" : path + "/") + "Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}odbornost", false);
			}
			else
				ctx.AddViolation(new SchemaViolation(path + "/Q{http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1}odbornost", "Required", null, null, null) {
					XsdPath = "C:\\git\\ezprava\\CYDEVEX\\doc\\b2b_rozhrani_registrace_pojistence_pzs\\RegistracePojistencePZSB2B.xsd",
					XsdLineNr = 127
				});
		}
		
		/// <summary>
		/// No checks are made for the three dates, so even a null date adds no violation.
		/// </summary>
		public void ValidateDatumRegistrace(ValidationContext ctx, string path = null) {
		}
		
		public void ValidateDatumZahajeni(ValidationContext ctx, string path = null) {
		}
		
		public void ValidateDatumUkonceni(ValidationContext ctx, string path = null) {
		}
		#endregion
		#region Properties
		/// <summary>
		/// The MaxLength(8) attribute repeats the limit that ValidateICZ enforces.
		/// </summary>
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[Field(Label="ICZ", Description=" Identifikacni cislo poskytovatele zdravotnich sluzeb ", MaxLength=8, Optional=true, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:polozkaOdbornostiTyp:ICZ")]
		public string ICZ
		{
			get { return this._ICZ; }
			set {
				// String != compares by value, so assigning an equal string raises no
				// notification.
				if (value != this._ICZ) {
					this._ICZ = value;
					NotifyPropertyChanged("ICZ");
				}
			}
		}
		[System.ComponentModel.DataAnnotations.MaxLength(8)]
		[Field(Label="ICP", Description=" Identifikacni cislo pracoviste zdravotnich sluzeb ", MaxLength=8, Optional=true, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:polozkaOdbornostiTyp:ICP")]
		public string ICP
		{
			get { return this._ICP; }
			set {
				if (value != this._ICP) {
					this._ICP = value;
					NotifyPropertyChanged("ICP");
				}
			}
		}
		[System.ComponentModel.DataAnnotations.MaxLength(40)]
		[Field(Label="nazevICP", Description=" Nazev poskytovatele zdravotnich sluzeb ", MaxLength=40, Optional=true, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:polozkaOdbornostiTyp:nazevICP")]
		public string nazevICP
		{
			get { return this._nazevICP; }
			set {
				if (value != this._nazevICP) {
					this._nazevICP = value;
					NotifyPropertyChanged("nazevICP");
				}
			}
		}
		[System.ComponentModel.DataAnnotations.MaxLength(40)]
		[Field(Label="nazevSZZ", Description=" Nazev smluvniho zdravotnickeho zarizeni ", MaxLength=40, Optional=true, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:polozkaOdbornostiTyp:nazevSZZ")]
		public string nazevSZZ
		{
			get { return this._nazevSZZ; }
			set {
				if (value != this._nazevSZZ) {
					this._nazevSZZ = value;
					NotifyPropertyChanged("nazevSZZ");
				}
			}
		}
		[Field(Label="zdravotniPojistovna", Description=" Kod a zkratka zdravotni pojistovny ", Required=true, Optional=false, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:polozkaOdbornostiTyp:zdravotniPojistovna")]
		public kodZkratkaTyp zdravotniPojistovna
		{
			get { return this._zdravotniPojistovna; }
			set {
				// Before the notification is raised, the new object's __Parent is set to this
				// record. An object that was assigned earlier keeps whatever __Parent it already
				// had.
				if (value != this._zdravotniPojistovna) {
					this._zdravotniPojistovna = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("zdravotniPojistovna");
				}
			}
		}
		[Field(Label="odbornost", Description=" Kod a nazev odbornosti ", Required=true, Optional=false, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:polozkaOdbornostiTyp:odbornost")]
		public kodNazevTyp odbornost
		{
			get { return this._odbornost; }
			set {
				if (value != this._odbornost) {
					this._odbornost = value;
					if (value != null) value.__Parent = this;
					NotifyPropertyChanged("odbornost");
				}
			}
		}
		[Field(Label="datumRegistrace", Description=" Datum registrace ", Required=true, Optional=false, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:polozkaOdbornostiTyp:datumRegistrace")]
		public Date datumRegistrace
		{
			get { return this._datumRegistrace; }
			set {
				// A notification is raised only when != reports a different value.
				if (value != this._datumRegistrace) {
					this._datumRegistrace = value;
					NotifyPropertyChanged("datumRegistrace");
				}
			}
		}
		[Field(Label="datumZahajeni", Description=" Datum zahajeni registrace ", Required=true, Optional=false, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:polozkaOdbornostiTyp:datumZahajeni")]
		public Date datumZahajeni
		{
			get { return this._datumZahajeni; }
			set {
				if (value != this._datumZahajeni) {
					this._datumZahajeni = value;
					NotifyPropertyChanged("datumZahajeni");
				}
			}
		}
		[Field(Label="datumUkonceni", Description=" Datum ukonceni registrace ", Required=true, Optional=false, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:polozkaOdbornostiTyp:datumUkonceni")]
		public Date datumUkonceni
		{
			get { return this._datumUkonceni; }
			set {
				if (value != this._datumUkonceni) {
					this._datumUkonceni = value;
					NotifyPropertyChanged("datumUkonceni");
				}
			}
		}
		#endregion
		#region CopyTo
		/// <summary>
		/// The strings and dates are copied first. Each nested object is then copied into the
		/// instance that ctx.GetInstance returns for it, and a null nested object clears the one on
		/// dest. Because the setters are used, dest's nested objects get dest as their __Parent.
		/// ctx.AfterCopy runs last, once dest is complete.
		/// </summary>
		public polozkaOdbornostiTyp CopyTo(polozkaOdbornostiTyp dest, MappingContext ctx)
		{
			this.CopyToAtomic(dest);
			if (zdravotniPojistovna != null) dest.zdravotniPojistovna = zdravotniPojistovna.CopyTo(ctx.GetInstance<kodZkratkaTyp>(zdravotniPojistovna), ctx); else dest.zdravotniPojistovna = null;
			if (odbornost != null) dest.odbornost = odbornost.CopyTo(ctx.GetInstance<kodNazevTyp>(odbornost), ctx); else dest.odbornost = null;
			ctx.AfterCopy(this, dest);
			return dest;
		}
		
		/// <summary>
		/// The new instance starts with default values that CopyTo then overwrites. Each call uses
		/// a fresh MappingContext, so nothing is shared between separate clones.
		/// </summary>
		public object Clone()
		{
			return this.CopyTo(new polozkaOdbornostiTyp(), new MappingContext());
		}
		
		/// <summary>
		/// Copies only the four strings and three dates, through the setters, so dest raises
		/// notifications for each changed value. The nested objects are left untouched.
		/// </summary>
		public polozkaOdbornostiTyp CopyToAtomic(polozkaOdbornostiTyp dest)
		{
			dest.ICZ = this.ICZ;
			dest.ICP = this.ICP;
			dest.nazevICP = this.nazevICP;
			dest.nazevSZZ = this.nazevSZZ;
			dest.datumRegistrace = this.datumRegistrace;
			dest.datumZahajeni = this.datumZahajeni;
			dest.datumUkonceni = this.datumUkonceni;
			return dest;
		}
		#endregion
		#region __Parent field
		/// <summary>
		/// Set by the owning record's setters. XmlIgnore and NotMapped keep this back-reference out
		/// of XML serialization and database mapping.
		/// </summary>
		[Field(Required=true, Optional=false, NodeUri="http://xmlns.dranovik.cz/B2B/RegistracePojistencePZSB2B/1:polozkaOdbornostiTyp:__Parent")]
		[XmlIgnore]
		[NotMapped]
		public object __Parent { get; set;
		}
		#endregion
		
		#region ToString
		/// <summary>
		/// Null strings become "", and nested objects and dates are turned into text with + "",
		/// which also gives "" for null. Empty entries are then dropped. Example: with initDefaults
		/// false and only ICZ "A1" and nazevICP "X" set, the result is "A1, X".
		/// </summary>
		public override string ToString()
		{
			var values = new[] { ICZ ?? "" , ICP ?? "" , nazevICP ?? "" , nazevSZZ ?? "" , zdravotniPojistovna + "" , odbornost + "" , datumRegistrace + "" , datumZahajeni + "" , datumUkonceni + ""};
			return string.Join(", ", values.Where(o => o != ""));
		}
		#endregion
		#region ToNode
		/// <summary>
		/// ctx remembers which node belongs to which object. An object that was already mapped
		/// returns its existing node, so a shared object yields one node and a cycle ends. A parent
		/// can pass in a prepared node that already carries a name and label; otherwise a new node
		/// named after the type is created.
		/// </summary>
		public obvaRel.Xsd.Node ToNode(Node _n = null, INodeMap ctx = null)
		{
			if (ctx == null) ctx = new MappingContextBase();
			obvaRel.Xsd.Node _existing;
			if (ctx.TryGetNode(this, out _existing)) return _existing;
			if (_n == null) _n = new obvaRel.Xsd.Node() { Name="polozkaOdbornostiTyp"};
			// The optional strings are added only when they are not null, with MinOccurs 0.
			if (ICZ != null) _n.Add(new obvaRel.Xsd.Node { Name="ICZ", Label="ICZ", Description="Identifikacni cislo poskytovatele zdravotnich sluzeb", Value = ICZ ?? "", ValueObj = ICZ, MinOccurs = 0, MaxOccurs = 1 });
			if (ICP != null) _n.Add(new obvaRel.Xsd.Node { Name="ICP", Label="ICP", Description="Identifikacni cislo pracoviste zdravotnich sluzeb", Value = ICP ?? "", ValueObj = ICP, MinOccurs = 0, MaxOccurs = 1 });
			if (nazevICP != null) _n.Add(new obvaRel.Xsd.Node { Name="nazevICP", Label="nazevICP", Description="Nazev poskytovatele zdravotnich sluzeb", Value = nazevICP ?? "", ValueObj = nazevICP, MinOccurs = 0, MaxOccurs = 1 });
			if (nazevSZZ != null) _n.Add(new obvaRel.Xsd.Node { Name="nazevSZZ", Label="nazevSZZ", Description="Nazev smluvniho zdravotnickeho zarizeni", Value = nazevSZZ ?? "", ValueObj = nazevSZZ, MinOccurs = 0, MaxOccurs = 1 });
			// Each nested object fills in the prepared child node itself, using the same ctx, so
			// objects already mapped are reused.
			if (zdravotniPojistovna != null) _n.Add(((ITree)zdravotniPojistovna).ToNode(new obvaRel.Xsd.Node { Name="zdravotniPojistovna", Label="zdravotniPojistovna", Description="Kod a zkratka zdravotni pojistovny", ValueObj = zdravotniPojistovna, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			if (odbornost != null) _n.Add(((ITree)odbornost).ToNode(new obvaRel.Xsd.Node { Name="odbornost", Label="odbornost", Description="Kod a nazev odbornosti", ValueObj = odbornost, MinOccurs = 1, MaxOccurs = 1 }, ctx));
			// The dates are always added. A null date gets "" as its Value.
			_n.Add(new obvaRel.Xsd.Node { Name="datumRegistrace", Label="datumRegistrace", Description="Datum registrace", Value = this.datumRegistrace + "", ValueObj = this.datumRegistrace, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name="datumZahajeni", Label="datumZahajeni", Description="Datum zahajeni registrace", Value = this.datumZahajeni + "", ValueObj = this.datumZahajeni, MinOccurs = 1, MaxOccurs = 1 });
			_n.Add(new obvaRel.Xsd.Node { Name="datumUkonceni", Label="datumUkonceni", Description="Datum ukonceni registrace", Value = this.datumUkonceni + "", ValueObj = this.datumUkonceni, MinOccurs = 1, MaxOccurs = 1 });
			// Links the node back to this record before ctx.AddNode registers it; the node
			// returned is whatever AddNode gives back.
			_n.ValueObj = this;
			return ctx.AddNode(this, _n);
		}
		#endregion
		
		
	}
}
