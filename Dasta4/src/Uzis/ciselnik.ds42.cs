#pragma warning disable 0169
#pragma warning disable 0108
#pragma warning disable 0219
#pragma warning disable 0618
#pragma warning restore 0649

namespace Dasta4.Uzis 
{
	/// <summary>
	/// Ciselnik
	/// </summary>
	[global::System.Runtime.Serialization.DataContract(Name = "_ciselnikType", Namespace = "")]
	[obvaRel.Util.Field(NodeUri = "_ciselnikType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
	public partial class _ciselnikType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<Dasta4.Uzis._ciselnikType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged
	{
		#region Constructors
		/// <summary>
		/// Default constructor
		/// </summary>
		public _ciselnikType()
		{	VETA = new global::System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType>();
 // Only this constructor creates VETA; the bool overload leaves it null. That is why Serialize and
 // ValidateVETA both check for null.
 InitDefaults();
 		}

		/// <summary>
		/// Default constructor will call InitDefaults() method for creating default values unless initDefaults is false
		/// </summary>
		public _ciselnikType(bool initDefaults)
		{	if (initDefaults) InitDefaults();
		}
		#endregion

		/// <summary>
		/// Partial to initialize field default values
		/// </summary>
		public virtual void InitDefaults()
		{
		}

		#region PropertyChanged

		/// <summary>
		/// Notify PropertyChanged
		/// </summary>
		new public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Notify PropertyChanged
		/// </summary>
		protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
		{	try
			{	if (PropertyChanged != null) PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
			catch (global::System.Exception ex)
			{	global::System.Diagnostics.Trace.WriteLine(ex.ToString());
			}

			// The listener is notified even when a PropertyChanged handler throws, because that
			// exception is only traced.
			global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));			
		}		
		#endregion

		#region ISerializableNative
		/// <summary>
		/// Serialize to native XML. Use writer.
		/// </summary>
		public virtual void Serialize(global::System.Xml.XmlWriter xw)
		{	obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
			// Date and time values go through XmlConvertAtomic so their text matches what
			// DateFromString and TimeFromString parse back.
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzis_verze, "uzis_verze", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.zkratka, "zkratka", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.u_plati_od), "u_plati_od", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.nazev, "nazev", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.popis, "popis", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.popis_eng, "popis_eng", "");
			obvaRel.Util.XmlUtil.WriteAttribute(xw, this.spravce, "spravce", "");
			// Child elements are written after every attribute. XmlWriter cannot add attributes
			// once element content has started, so this order must be kept.
			if (VETA != null) foreach (obvaRel.Util.INativeSerializable ser in VETA) obvaRel.Util.XmlUtil.WriteSerializableElement(xw, ser, "VETA", "");
		}

		/// <summary>
		/// Serialize to XML as root element. Use writer.
		/// </summary>
		public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
		{	xw.WriteStartElement("_ciselnikType", "");
			// Serialize writes attributes onto the current element, so it must run between
			// WriteStartElement and WriteEndElement.
			Serialize(xw);
			xw.WriteEndElement();
		}

		/// <summary>
		/// Deserialize from native XML format. Use XmlReaderEx which contains power functions for deserialization.
		/// </summary>
		public static Dasta4.Uzis._ciselnikType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
		{	Dasta4.Uzis._ciselnikType o = new Dasta4.Uzis._ciselnikType();
			
			// Attributes are read only when present; a missing one stays null, and the Validate
			// methods report it. Try records a conversion failure against the given xsd line
			// instead of aborting, so one bad attribute does not stop the rest from being read.
			if (xr.MoveToAttribute("dat_gen")) xr.Try(delegate() { o.dat_gen = obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.DateFromString(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);			
			if (xr.MoveToAttribute("cas_gen")) xr.Try(delegate() { o.cas_gen = obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.TimeFromString(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);			
			if (xr.MoveToAttribute("ver_nclp")) xr.Try(delegate() { o.ver_nclp = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);			
			if (xr.MoveToAttribute("ver_ds")) xr.Try(delegate() { o.ver_ds = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);			
			if (xr.MoveToAttribute("uzivatel")) xr.Try(delegate() { o.uzivatel = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);			
			if (xr.MoveToAttribute("cis_klic")) xr.Try(delegate() { o.cis_klic = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);			
			if (xr.MoveToAttribute("uzis_verze")) xr.Try(delegate() { o.uzis_verze = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);			
			if (xr.MoveToAttribute("zkratka")) xr.Try(delegate() { o.zkratka = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);			
			if (xr.MoveToAttribute("u_plati_od")) xr.Try(delegate() { o.u_plati_od = obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.DateFromString(xr.ReadContentAsString()); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);			
			if (xr.MoveToAttribute("nazev")) xr.Try(delegate() { o.nazev = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);			
			if (xr.MoveToAttribute("popis")) xr.Try(delegate() { o.popis = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);			
			if (xr.MoveToAttribute("popis_eng")) xr.Try(delegate() { o.popis_eng = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);			
			if (xr.MoveToAttribute("spravce")) xr.Try(delegate() { o.spravce = xr.ReadContentAsString(); }, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);			
			
			// MoveToAttribute leaves the reader on an attribute, so it must return to the element
			// before IsEmptyElement and Depth mean anything.
			xr.MoveToElement(); if (!xr.IsEmptyElement)
			{	int xr_Depth = xr.Depth;
				// ObjectParsingStart is called in both branches, so every parsed object is paired
				// with the ObjectParsingEnd below.
				xr.ObjectParsingStart(o);
				xr.Read();
				global::System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType> lt_VETA = new global::System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType>();
				// This reads consecutive VETA elements only and stops at the first node that is
				// not a VETA start element in the empty namespace. Each
				// ciselnikVetaType.Deserialize call is expected to leave the reader on the node
				// after its element.
				while (Dasta4.Uzis.ciselnikVetaType.CanDeserialize(xr, "VETA", "")) { lt_VETA.Add(Dasta4.Uzis.ciselnikVetaType.Deserialize(xr));}
				// The freshly built list replaces the one the constructor created. With no VETA
				// children, o.VETA ends up as an empty list, not null.
				o.VETA = lt_VETA;
				// If the VETA loop stopped on some other element, this skips every remaining child
				// until the reader comes back to this element's depth, which is its end tag.
				// Unknown content is passed over rather than reported here.
				if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement) while (xr.Read() && xr.Depth != xr_Depth) {}
			}else xr.ObjectParsingStart(o);//if is empty element

			// This final Read moves past the end tag, or past the self-closing element, so the
			// caller's reader sits on the next sibling. It runs in both branches; without it, the
			// parent's loop would see this element again.
			xr.Read();//NOTE: needs to be after IsEmptyElement check because detection of IsEmptyElement depends on access to next element in stream
			xr.ObjectParsingEnd(o);
			return o;
		}

		/// <summary>
		/// Deserialize from stream in native XML format. This method is for external usage. Use XmlReaderEx which contains power functions for deserialization.
		/// </summary>
		public static Dasta4.Uzis._ciselnikType Deserialize(global::System.IO.Stream sr, string path = null)
		{	using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
			{	Dasta4.Uzis._ciselnikType o = null; 
				// Any exception is collected on the reader rather than thrown directly, so it is
				// reported together with the conversion errors gathered by Try.
				try
				{	
					o = Dasta4.Uzis._ciselnikType.Deserialize(xr);
					// Content left after the root element counts as an error, even when the root
					// itself parsed without problems.
					if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
				}
				catch (System.Exception ex)
				{	xr.AddException(ex);
				}
				// This throws if anything was collected, so a partly filled object is never
				// returned. o is null only when Deserialize itself threw.
				xr.ThrowExceptionsIfAny();
				return o;
			}
		}

		/// <summary>
		/// Deserialize from string in native XML format. This method is for external usage. Use XmlReaderEx which contains power functions for deserialization.
		/// </summary>
		public static Dasta4.Uzis._ciselnikType Deserialize(string s) { return Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)), null); }

		/// <summary>
		/// Deserialize from file in native XML format. This method is for external usage. Use XmlReaderEx which contains power functions for deserialization.
		/// </summary>
		public static Dasta4.Uzis._ciselnikType DeserializeFromFile(string path) { using (global::System.IO.FileStream s = global::System.IO.File.OpenRead(path)) { return Deserialize(s, null); } }//DeserializeFromFile()
		
		/// <summary>
		/// Deserialize from file in native XML format. This method is for external usage. Use XmlReaderEx which contains power functions for deserialization.
		/// </summary>
		public static async global::System.Threading.Tasks.Task<Dasta4.Uzis._ciselnikType> DeserializeFromFileAsync(string path) { using (global::System.IO.FileStream s = global::System.IO.File.OpenRead(path)) { return Deserialize(s, null); } }//DeserializeFromFileAsync()

		/// <summary>
		/// Method which checks if current item can be deserialized as xr.LocalName
		/// </summary>
		public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) { return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element; }
		#endregion
		#region IValidatableExt
		/// <summary>
		/// Validate object restrictions (that means minOccurs, maxOccurs, minLength, maxLength, restrictions and other).
		/// </summary>
		/// <param name="calledFromDerived">Chceck ValidationContext.OnBeforeValidate method.</param>
		/// <param name="index">If object is anonymous it means if index of element in IList. This is index 1/X/.. in parent element: &lt;parent&gt;&lt;element1/&gt;&lt;element1/&gt;&lt;/parent&gt;. If you have IList property, use this parameter.</param>
		public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
		{	if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
			// For an anonymous element the path gets a 1-based position from the context counter.
			// For example, with path "root" and a counter of 0, the path becomes
			// "root/ciselnik[1]" and the counter moves to 1.
			if (anonymous) { index = ctx.GetCountOfElementAndIncrement("ciselnik"); path = (path == null ? "" : path + "/") + "ciselnik" + (index == null ? "" : "[" + (index + 1) + "]"); }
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
			// Context-level rules run only after all member checks, and only once; when a derived
			// class calls in, it is responsible for this call.
			if (!calledFromDerived) ctx.Validate(this, path, anonymous);
		}

		/// <summary>
		/// Element VETA 
		/// &lt;xs:element name="VETA"&gt;
		/// </summary>
		public void ValidateVETA(global::obvaRel.Xsd.ValidationContext ctx, string path = null)
		{	if (VETA != null && global::System.Linq.Enumerable.Count(VETA) > 0)
				{	int index__ = 0;
					// Paths are 1-based while index__ is 0-based. For example, the third record is
					// validated with path ".../VETA[3]" and index 2.
					foreach (obvaRel.Xsd.IValidatable item__ in VETA) { item__.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (index__ + 1) + "]", false, false, index__); index__++; }
				}
				else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/VETA", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 976 });
		}
		
		/// <summary>
		/// Attribute dat_gen 
		/// &lt;xs:attribute name="dat_gen"&gt;
		/// </summary>
		public void ValidateDat_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null) { if (dat_gen != null) {} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 123 }); }
		
		/// <summary>
		/// Attribute cas_gen 
		/// &lt;xs:attribute name="cas_gen"&gt;
		/// </summary>
		public void ValidateCas_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null) { if (cas_gen != null) {} else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 124 }); }
		
		/// <summary>
		/// Attribute ver_nclp 
		/// &lt;xs:attribute name="ver_nclp"&gt;
		/// </summary>
		public void ValidateVer_nclp(global::obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{	if (ver_nclp != null) 
			{	if(ver_nclp.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp != null ? ver_nclp.Length : 0, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
				// ver_nclp must be 1 to 8 characters long. An empty string gives MinLength rather
				// than Required, and a null value gives Required only.
				if(ver_nclp.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp != null ? ver_nclp.Length : 0, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
			}else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
		}
		
		/// <summary>
		/// Attribute ver_ds 
		/// &lt;xs:attribute name="ver_ds"&gt;
		/// </summary>
		public void ValidateVer_ds(global::obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{	if (ver_ds != null) 
			{	if(ver_ds.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds != null ? ver_ds.Length : 0, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
				// This uses the same 1 to 8 rule as ver_nclp. A 9-character value gives one
				// MaxLength violation that records length 9.
				if(ver_ds.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds != null ? ver_ds.Length : 0, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
			}else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
		}
		
		/// <summary>
		/// Attribute uzivatel 
		/// &lt;xs:attribute name="uzivatel"&gt;
		/// </summary>
		public void ValidateUzivatel(global::obvaRel.Xsd.ValidationContext ctx, string path = null) 
		{	if (uzivatel != null) 
			{	if(uzivatel.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel != null ? uzivatel.Length : 0, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
				// uzivatel is optional: null gives no violation, while a value present must be 1
				// to 50 characters long.
				if(uzivatel.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel != null ? uzivatel.Length : 0, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
			}
		}
		#endregion
		
		#region EditableBindingList classes
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

		protected global::System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikVetaType> _VETA = null;
		/// <summary>
		/// The Date and Time fields are nullable so that an absent attribute stays distinguishable
		/// from a real value and can be reported as Required.
		/// </summary>
		protected global::obvaRel.Xsd.AtomicTypes.Date? _dat_gen = null;
		protected global::obvaRel.Xsd.AtomicTypes.Time? _cas_gen = null;
		protected string _ver_nclp = null;
		protected string _ver_ds = null;
		protected string _uzivatel = null;
		protected string _cis_klic = null;
		protected string _uzis_verze = null;
		protected string _zkratka = null;
		protected global::obvaRel.Xsd.AtomicTypes.Date? _u_plati_od = null;
		protected string _nazev = null;
		protected string _popis = null;
		protected string _popis_eng = null;
		protected string _spravce = null;

		obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

		object _tag;
		#endregion
	}
}
