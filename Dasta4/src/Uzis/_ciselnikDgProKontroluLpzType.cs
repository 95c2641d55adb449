/*
 * Maps one code-list element, made of header attributes and a repeated VETA child list, between
 * XML and an in-memory object that supports data binding, schema validation, tree display and
 * change tracking. Deserialize reads the attributes and then the VETA children through
 * ciselnikDgProKontroluLpzVetaType. Serialize writes them back in the same order. Validate checks
 * presence and length limits and reports SchemaViolation entries into a ValidationContext instead
 * of throwing. Property setters raise PropertyChanged and NotifyListener only on real changes and
 * keep each VETA item's __Parent pointing here. GetActions turns the difference between two
 * instances into document actions and ProcessDocumentAction applies such actions by field name,
 * both identifying a VETA item by kod, plati_od and plati_do.
 */
namespace Dasta4.Uzis
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.Runtime.CompilerServices;
    using System.ComponentModel;
    using obvaRel.Xsd;
    using System.Xml;
    using obvaRel.Util;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using ValidationContext = obvaRel.Xsd.ValidationContext;

    // C:\hg\Dasta4\ds042604\xsd\uzis-4.13.06.xsd
    [DataContract(Name = "_ciselnikDgProKontroluLpzType", Namespace = "")]
    [obvaRel.Util.Field(NodeUri = "_ciselnikDgProKontroluLpzType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public class _ciselnikDgProKontroluLpzType : obvaRel.Util.INativeSerializable, IValidatable, IVersioned<_ciselnikDgProKontroluLpzType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged
    {
        #region Constructors
        /// <summary>
        /// Assigns an empty VETA list through the property setter, so the list already carries the
        /// ListChanged handler that sets the parent of added items; InitDefaults runs last.
        /// </summary>
        public _ciselnikDgProKontroluLpzType()
        {
            VETA = new System.ComponentModel.BindingList<ciselnikDgProKontroluLpzVetaType>();
            InitDefaults();
        }
        
        /// <summary>
        /// Leaves VETA null unless something assigns it. GetActions passes false to get an empty
        /// baseline, so every field set on the compared instance shows up as a change.
        /// </summary>
        public _ciselnikDgProKontroluLpzType(bool initDefaults)
        {
            if (initDefaults)
                InitDefaults();
        }
        
        /// <summary>
        /// Sets no values here. Because it is virtual, a derived class can supply defaults, which
        /// the first constructor always applies and the second applies only when asked.
        /// </summary>
        public virtual void InitDefaults()
        {
				}
        #endregion Constructors

        #region Notifications - GUI support
        /// <summary>
        /// Raised by NotifyPropertyChanged for each property whose value really changed, and also
        /// when a new VETA list is assigned.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Shields the rest of the object from subscriber failures: an exception thrown by a
        /// handler is caught and written to the trace. The same property name is then still passed
        /// to NotifyListener, so that second channel fires whether the event had no subscribers,
        /// ran normally or threw.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
				try
				{	
					// Copies the delegate to a local before the null test, so a handler removed on
					// another thread between the test and the call cannot cause a null invocation.
					var handler = PropertyChanged;
					if (handler != null)
						handler(this, new PropertyChangedEventArgs(propertyName));
				}
				catch(Exception e)
				{
					System.Diagnostics.Trace.WriteLine(e.ToString());
				}				
				this.NotifyListener(new PropertyChangedEventArgs(propertyName));				
            }
        #endregion

        #region Serialization
        /// <summary>
        /// Writes only the content of an element that is already open: the thirteen attributes
        /// first, then one VETA child per list item. An XmlWriter needs attributes before child
        /// elements, so the attribute calls must stay ahead of the loop. The caller opens and
        /// closes the element, for example SerializeAsElement or a parent's
        /// WriteSerializableElement.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Date and time values pass through XmlConvertAtomic.ToString to become attribute
            // text; Deserialize reads them back with Date.Parse and Time.Parse.
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
            XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
            XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
            XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
            XmlUtil.WriteAttribute(xw, uzis_verze, "uzis_verze", "");
            XmlUtil.WriteAttribute(xw, zkratka, "zkratka", "");
            XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(u_plati_od), "u_plati_od", "");
            XmlUtil.WriteAttribute(xw, nazev, "nazev", "");
            XmlUtil.WriteAttribute(xw, popis, "popis", "");
            XmlUtil.WriteAttribute(xw, popis_eng, "popis_eng", "");
            XmlUtil.WriteAttribute(xw, spravce, "spravce", "");
            // A null VETA writes no children. The foreach casts each item to INativeSerializable,
            // so the item type must implement it.
            if (VETA != null)
                foreach (INativeSerializable item in VETA)
                {
                    XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
                }
        }
        /// <summary>
        /// Wraps Serialize in a start and end element named after the type, in the empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
                xw.WriteStartElement("_ciselnikDgProKontroluLpzType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Reads one element at the reader's current position, attributes first and then the VETA
        /// children, and leaves the reader on the node after the element's end. A missing attribute
        /// leaves its property unset (null). A present one is parsed inside xr.Try, which also
        /// receives the schema file and the line of that attribute. No validation runs here, so
        /// over-long or empty values are accepted and only Validate reports them.
        /// </summary>
        public static _ciselnikDgProKontroluLpzType Deserialize(XmlReaderEx xr)
        {
            // The default constructor gives o an empty VETA list. VETAList below replaces it when
            // the element has content.
            _ciselnikDgProKontroluLpzType o = new _ciselnikDgProKontroluLpzType();
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
            if (xr.MoveToAttribute("uzis_verze", ""))
                xr.Try(() => o.uzis_verze = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
            if (xr.MoveToAttribute("zkratka", ""))
                xr.Try(() => o.zkratka = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
            if (xr.MoveToAttribute("u_plati_od", ""))
                xr.Try(() => o.u_plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
            if (xr.MoveToAttribute("nazev", ""))
                xr.Try(() => o.nazev = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
            if (xr.MoveToAttribute("popis", ""))
                xr.Try(() => o.popis = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
            if (xr.MoveToAttribute("popis_eng", ""))
                xr.Try(() => o.popis_eng = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
            if (xr.MoveToAttribute("spravce", ""))
                xr.Try(() => o.spravce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
            // Moves the reader back from the last attribute to the element node, which the
            // IsEmptyElement and Depth reads below need.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Remembers the element's depth so that unread trailing content can be skipped up
                // to the element's own end tag.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves onto the first child. VETA children are consumed only while they come in
                // an unbroken run, because the loop stops at the first node that is not a VETA
                // element in the empty namespace.
                xr.Read();
                var VETAList = new System.ComponentModel.BindingList<ciselnikDgProKontroluLpzVetaType>();
                // Each item's Deserialize is expected to leave the reader on the next sibling,
                // which is what lets this loop test CanDeserialize again without an extra Read.
                while (ciselnikDgProKontroluLpzVetaType.CanDeserialize(xr, "VETA", ""))
                       VETAList.Add(ciselnikDgProKontroluLpzVetaType.Deserialize(xr));
                // Assigning the filled list through the setter sets the parents and attaches the
                // change handler in one step. An element with no VETA children still gets an empty
                // list.
                o.VETA = VETAList;
                // Anything left after the VETA run is skipped by reading until the depth equals
                // the element's own depth, which is its end tag.
                if(!(xr.NodeType == System.Xml.XmlNodeType.EndElement))
                {
                    while(xr.Read() && xr.Depth != depth);
                }
            }
            else
            {
                // A self-closing element has no children, so VETA stays the empty list from the
                // constructor.
                xr.ObjectParsingStart(o);
			}
            // Steps past the end tag, or past the self-closing element, so the caller sees the
            // following node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Parses a whole document whose root is this element and collects problems instead of
        /// stopping at the first one. Content left unread after the root adds a
        /// NotFullyParsedException, and an exception from the parse is added as well.
        /// ThrowExceptionsIfAny then acts on all of them together. The path argument is passed to
        /// XmlReaderEx.Create along with the stream.
        /// </summary>
        public static _ciselnikDgProKontroluLpzType Deserialize(System.IO.Stream sr, string path = null)
        {
            using(var xr = XmlReaderEx.Create(sr, null, path))
            {
                _ciselnikDgProKontroluLpzType o = null;
                try
                {
                    o = Deserialize(xr);
                    // EOF is false when more nodes follow the root, for example a second element,
                    // and that case is recorded as an exception.
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch(Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        
        public static _ciselnikDgProKontroluLpzType Deserialize(string s)
        {
            // Encodes the string as UTF-8 bytes and parses it through the stream overload, so the
            // same end-of-document check and exception collection apply.
            return Deserialize(new System.IO.MemoryStream(System.Text.UTF8Encoding.UTF8.GetBytes(s)));
        }
        /// <summary>
        /// Opens the file for reading and parses it through the stream overload; the file is closed
        /// when parsing returns or throws.
        /// </summary>
        public static _ciselnikDgProKontroluLpzType DeserializeFromFile(string path)
        {
            using(var sr = System.IO.File.OpenRead(path))
            {
                return Deserialize(sr);
            }
        }
    
        /// <summary>
        /// Only the file copy is asynchronous. The whole file is read into memory with CopyToAsync
        /// and then parsed synchronously, so the file is closed before parsing starts and memory
        /// use grows with the file size.
        /// </summary>
        public async static System.Threading.Tasks.Task<_ciselnikDgProKontroluLpzType> DeserializeFromFileAsync(string path)
        {
            using (var xr = new System.IO.MemoryStream())
            {
                using(var file = System.IO.File.OpenRead(path))
                await file.CopyToAsync(xr);
                // CopyToAsync leaves the memory stream positioned at its end. Without rewinding,
                // the parser would see no data.
                xr.Position = 0;
                return Deserialize(xr);
            }
        }
        
        /// <summary>
        /// Tests the current node without moving the reader. It requires an element node whose
        /// local name and namespace both match exactly, so a matching end tag fails the node-type
        /// test.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns 
                && xr.LocalName == localName 
                && xr.NodeType == System.Xml.XmlNodeType.Element;
        }
        #endregion Serialization


        #region Validation
        /// <summary>
        /// Runs every field check and reports through ctx, so one pass gathers all violations.
        /// OnBeforeValidate and the final ctx.Validate wrap the checks unless a derived type calls
        /// in with calledFromDerived, in which case that type makes those calls itself. When
        /// anonymous is true, the path gets a step with a position taken from the context's
        /// counter. With path "root" and a counter result of 2, it becomes
        /// "root/ciselnikDgProKontroluLpz[3]"; with a null path and a counter result of 0, it
        /// becomes "ciselnikDgProKontroluLpz[1]".
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
              index = ctx.GetCountOfElementAndIncrement("ciselnikDgProKontroluLpz");
                path = (path == null ? "" : path + "/") + "ciselnikDgProKontroluLpz" + (index == null ? "" : "[" + (index + 1) + "]");
            }
			// VETA is checked before the attributes, so item violations come ahead of this
			// element's attribute violations in the context.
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
        
		/// <summary>
		/// At least one item is required: a null or empty list gives one Required violation at path
		/// plus "/VETA". Otherwise each item is validated with anonymous set to false, a one-based
		/// path step such as ".../VETA[1]" or ".../VETA[2]", and its zero-based position as the
		/// index.
		/// </summary>
		public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if ( VETA != null && VETA.Count() > 0)
            {
                var i = 0;
                foreach (var item in VETA)
                {
					item.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i + 1) + "]", false, false, i);
                    i++;
                }
				
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/VETA", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 1000 });
        } 
		/// <summary>
		/// For the date and time attributes only presence is checked, since the value was already
		/// parsed into a typed value.
		/// </summary>
		public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
			if(dat_gen != null)
            {
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 123 });
        } 
		public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
			if(cas_gen != null)
            {
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 124 });
        } 
		public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
			if(ver_nclp != null)
            {
				if(ver_nclp.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
				if(ver_nclp.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 125 });
        } 
		public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
			if(ver_ds != null)
            {
				if(ver_ds.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
				if(ver_ds.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 126 });
        } 
		/// <summary>
		/// Optional, so null passes without a violation, but an empty string still fails MinLength.
		/// A present value may have at most 50 characters.
		/// </summary>
		public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
			if(uzivatel != null)
            {
				if(uzivatel.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
				if(uzivatel.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 127 });
			}
        } 
		/// <summary>
		/// Optional like uzivatel, with the same limits of one to 50 characters.
		/// </summary>
		public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
			if(cis_klic != null)
            {
				if(cis_klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
				if(cis_klic.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 128 });
			}
        } 
		/// <summary>
		/// Required, one to 20 characters.
		/// </summary>
		public void ValidateUzis_verze(ValidationContext ctx, string path = null)
        {
			if(uzis_verze != null)
            {
				if(uzis_verze.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzis_verze]", "MinLength", "1", uzis_verze.Length, uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
				if(uzis_verze.Length > 20) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzis_verze]", "MaxLength", "20", uzis_verze.Length, uzis_verze) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzis_verze]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 129 });
        } 
		/// <summary>
		/// Optional, one to eight characters when present.
		/// </summary>
		public void ValidateZkratka(ValidationContext ctx, string path = null)
        {
			if(zkratka != null)
            {
				if(zkratka.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zkratka]", "MinLength", "1", zkratka.Length, zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
				if(zkratka.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zkratka]", "MaxLength", "8", zkratka.Length, zkratka) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 134 });
			}
        } 
		/// <summary>
		/// Required; only presence is checked.
		/// </summary>
		public void ValidateU_plati_od(ValidationContext ctx, string path = null)
        {
			if(u_plati_od != null)
            {
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@u_plati_od]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 139 });
        } 
		/// <summary>
		/// Required, one to 50 characters.
		/// </summary>
		public void ValidateNazev(ValidationContext ctx, string path = null)
        {
			if(nazev != null)
            {
				if(nazev.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "MinLength", "1", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
				if(nazev.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "MaxLength", "50", nazev.Length, nazev) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 144 });
        } 
		/// <summary>
		/// Required, one to 255 characters.
		/// </summary>
		public void ValidatePopis(ValidationContext ctx, string path = null)
        {
			if(popis != null)
            {
				if(popis.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis]", "MinLength", "1", popis.Length, popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
				if(popis.Length > 255) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis]", "MaxLength", "255", popis.Length, popis) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 149 });
        } 
		/// <summary>
		/// Optional, one to 255 characters when present.
		/// </summary>
		public void ValidatePopis_eng(ValidationContext ctx, string path = null)
        {
			if(popis_eng != null)
            {
				if(popis_eng.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis_eng]", "MinLength", "1", popis_eng.Length, popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
				if(popis_eng.Length > 255) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis_eng]", "MaxLength", "255", popis_eng.Length, popis_eng) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 154 });
			}
        } 
		/// <summary>
		/// Required, one to 20 characters.
		/// </summary>
		public void ValidateSpravce(ValidationContext ctx, string path = null)
        {
			if(spravce != null)
            {
				if(spravce.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@spravce]", "MinLength", "1", spravce.Length, spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
				if(spravce.Length > 20) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@spravce]", "MaxLength", "20", spravce.Length, spravce) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
			}
			else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@spravce]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr = 159 });
        } 
        
        #endregion Validation

        #region Members
		
		/// <summary>
		/// Backing fields for the properties below. Writing them directly bypasses change
		/// notification and, for _VETA, the parenting of items.
		/// </summary>
		protected System.ComponentModel.BindingList<ciselnikDgProKontroluLpzVetaType> _VETA;

		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;

		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;

		protected string _ver_nclp;

		protected string _ver_ds;

		protected string _uzivatel;

		protected string _cis_klic;

		protected string _uzis_verze;

		protected string _zkratka;

		protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _u_plati_od;

		protected string _nazev;

		protected string _popis;

		protected string _popis_eng;

		protected string _spravce;

        /// <summary>
        /// Kept in memory only; XmlIgnore and NotMapped exclude it from XML and mapping.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
		{
			get { return _block; }
			set { _block = value; }
		}
        /// <summary>
        /// Created on first read, so the getter never returns null, and there is no setter.
        /// AccessControlPrev below follows the same pattern with its own instance.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
		{
			get 
            { 
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }		
		}
	    private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[NotMapped]
		[XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
		{
			get 
            { 
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }		
		} 
		
        #endregion
        #region Properties
        #region VETA
        /// <summary>
        /// The BindingList lets bound views follow additions and removals. The Field attribute
        /// declares at least one item, and ValidateVETA enforces that.
        /// </summary>
        [DataMember(Name = "VETA")]
        [XmlElement(ElementName = "VETA")]
        [obvaRel.Util.Field(NodeUri = "_ciselnikDgProKontroluLpzType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="VETA", MinOccurs = 1, MaxOccurs = int.MaxValue, Optional = false)]
        public System.ComponentModel.BindingList<ciselnikDgProKontroluLpzVetaType> VETA
        {
            get { return _VETA; }
            set
            {
                // Assigning the same list again returns early. This keeps a second ListChanged
                // handler from being attached to it and skips a needless notification.
                if (ReferenceEquals(value, _VETA)) return;
                _VETA = value;
                if ( value != null)
                {
                    // Items already in the list get this object as parent at assignment; items
                    // added later are handled by the ListChanged handler below.
                    foreach (var item in value)
                    {
                        item.__Parent = this;
                    }
                    VETA.ListChanged += (sender, e) =>
                    {
                        // Only ItemAdded updates the parent, so removed items keep their old
                        // __Parent. Every list change, of any kind, is passed to NotifyListener as
                        // a VETA change, but none of them raises PropertyChanged.
                        if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                        {
                            VETA[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                    };
                }
                // Fires even when the new value is null.
                NotifyPropertyChanged("VETA");
            }
        }
        #endregion

        #region dat_gen
        [DataMember(Name = "dat_gen")]
        [obvaRel.Util.Field(NodeUri = "_ciselnikDgProKontroluLpzType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="dat_gen", Required=true, Optional = false)]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
        {
            get { return _dat_gen; }
            set
            {
                // Notifies only on a real change. Null to null and equal values are skipped; null
                // to a value, a value to null, or two different values store the new value and
                // raise the event. cas_gen and u_plati_od use the same comparison.
                if(value.HasValue != _dat_gen.HasValue ||value.HasValue && value.GetValueOrDefault() != _dat_gen.GetValueOrDefault())
                {
                    _dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }
        #endregion

        #region cas_gen
        [DataMember(Name = "cas_gen")]
        [obvaRel.Util.Field(NodeUri = "_ciselnikDgProKontroluLpzType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="cas_gen", Required=true, Optional = false)]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
        {
            get { return _cas_gen; }
            set
            {
                if(value.HasValue != _cas_gen.HasValue ||value.HasValue && value.GetValueOrDefault() != _cas_gen.GetValueOrDefault())
                {
                    _cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }
        #endregion

        #region ver_nclp
        [DataMember(Name = "ver_nclp")]
        [XmlAttribute(AttributeName = "ver_nclp")]
        [MaxLength(8)]
        [obvaRel.Util.Field(NodeUri = "_ciselnikDgProKontroluLpzType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="ver_nclp", Required=true, MinLength=1, MaxLength=8, Optional = false)]
        public string ver_nclp
        {
            get { return _ver_nclp; }
            set
            {
                // String equality here compares values, so assigning an equal string does nothing.
                // Null and "" count as different, so switching between them notifies. All string
                // properties below share this rule.
                if (value == _ver_nclp) return;
                _ver_nclp = value;
                NotifyPropertyChanged("ver_nclp");
            }
        }
        #endregion

        #region ver_ds
        [DataMember(Name = "ver_ds")]
        [XmlAttribute(AttributeName = "ver_ds")]
        [MaxLength(8)]
        [obvaRel.Util.Field(NodeUri = "_ciselnikDgProKontroluLpzType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="ver_ds", Required=true, MinLength=1, MaxLength=8, Optional = false)]
        public string ver_ds
        {
            get { return _ver_ds; }
            set
            {
                if (value == _ver_ds) return;
                _ver_ds = value;
                NotifyPropertyChanged("ver_ds");
            }
        }
        #endregion

        #region uzivatel
        [DataMember(Name = "uzivatel")]
        [XmlAttribute(AttributeName = "uzivatel")]
        [MaxLength(50)]
        [obvaRel.Util.Field(NodeUri = "_ciselnikDgProKontroluLpzType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="uzivatel", MinLength=1, MaxLength=50, Optional = true)]
        public string uzivatel
        {
            get { return _uzivatel; }
            set
            {
                if (value == _uzivatel) return;
                _uzivatel = value;
                NotifyPropertyChanged("uzivatel");
            }
        }
        #endregion

        #region cis_klic
        [DataMember(Name = "cis_klic")]
        [XmlAttribute(AttributeName = "cis_klic")]
        [MaxLength(50)]
        [obvaRel.Util.Field(NodeUri = "_ciselnikDgProKontroluLpzType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="cis_klic", MinLength=1, MaxLength=50, Optional = true)]
        public string cis_klic
        {
            get { return _cis_klic; }
            set
            {
                if (value == _cis_klic) return;
                _cis_klic = value;
                NotifyPropertyChanged("cis_klic");
            }
        }
        #endregion

        #region uzis_verze
        [DataMember(Name = "uzis_verze")]
        [XmlAttribute(AttributeName = "uzis_verze")]
        [MaxLength(20)]
        [obvaRel.Util.Field(NodeUri = "_ciselnikDgProKontroluLpzType:uzis_verze", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="uzis_verze", Description="rokcilovectvrtleti 201520", Required=true, MinLength=1, MaxLength=20, Optional = false)]
        public string uzis_verze
        {
            get { return _uzis_verze; }
            set
            {
                if (value == _uzis_verze) return;
                _uzis_verze = value;
                NotifyPropertyChanged("uzis_verze");
            }
        }
        #endregion

        #region zkratka
        [DataMember(Name = "zkratka")]
        [XmlAttribute(AttributeName = "zkratka")]
        [MaxLength(8)]
        [obvaRel.Util.Field(NodeUri = "_ciselnikDgProKontroluLpzType:zkratka", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="zkratka", Description="Původní název číselníku do 8 znaků", MinLength=1, MaxLength=8, Optional = true)]
        public string zkratka
        {
            get { return _zkratka; }
            set
            {
                if (value == _zkratka) return;
                _zkratka = value;
                NotifyPropertyChanged("zkratka");
            }
        }
        #endregion

        #region u_plati_od
        [DataMember(Name = "u_plati_od")]
        [obvaRel.Util.Field(NodeUri = "_ciselnikDgProKontroluLpzType:u_plati_od", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="u_plati_od", Description="první den čtvrtletí", Required=true, Optional = false)]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> u_plati_od
        {
            get { return _u_plati_od; }
            set
            {
                if(value.HasValue != _u_plati_od.HasValue ||value.HasValue && value.GetValueOrDefault() != _u_plati_od.GetValueOrDefault())
                {
                    _u_plati_od = value;
                    NotifyPropertyChanged("u_plati_od");
                }
            }
        }
        #endregion

        #region nazev
        [DataMember(Name = "nazev")]
        [XmlAttribute(AttributeName = "nazev")]
        [MaxLength(50)]
        [obvaRel.Util.Field(NodeUri = "_ciselnikDgProKontroluLpzType:nazev", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="nazev", Description="Název číselníku v JTP", Required=true, MinLength=1, MaxLength=50, Optional = false)]
        public string nazev
        {
            get { return _nazev; }
            set
            {
                if (value == _nazev) return;
                _nazev = value;
                NotifyPropertyChanged("nazev");
            }
        }
        #endregion

        #region popis
        [DataMember(Name = "popis")]
        [XmlAttribute(AttributeName = "popis")]
        [MaxLength(255)]
        [obvaRel.Util.Field(NodeUri = "_ciselnikDgProKontroluLpzType:popis", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", Required=true, MinLength=1, MaxLength=255, Optional = false)]
        public string popis
        {
            get { return _popis; }
            set
            {
                if (value == _popis) return;
                _popis = value;
                NotifyPropertyChanged("popis");
            }
        }
        #endregion

        #region popis_eng
        [DataMember(Name = "popis_eng")]
        [XmlAttribute(AttributeName = "popis_eng")]
        [MaxLength(255)]
        [obvaRel.Util.Field(NodeUri = "_ciselnikDgProKontroluLpzType:popis_eng", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="popis_eng", Description="Volitelně popis v angličtině", MinLength=1, MaxLength=255, Optional = true)]
        public string popis_eng
        {
            get { return _popis_eng; }
            set
            {
                if (value == _popis_eng) return;
                _popis_eng = value;
                NotifyPropertyChanged("popis_eng");
            }
        }
        #endregion

        #region spravce
        [DataMember(Name = "spravce")]
        [XmlAttribute(AttributeName = "spravce")]
        [MaxLength(20)]
        [obvaRel.Util.Field(NodeUri = "_ciselnikDgProKontroluLpzType:spravce", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", Label="spravce", Required=true, MinLength=1, MaxLength=20, Optional = false)]
        public string spravce
        {
            get { return _spravce; }
            set
            {
                if (value == _spravce) return;
                _spravce = value;
                NotifyPropertyChanged("spravce");
            }
        }
        #endregion
		
		/// <summary>
		/// Set by a containing object; the VETA setter sets this same property on each of its own
		/// items.
		/// </summary>
		private object _Parent;
        #region __Parent
        [obvaRel.Util.Field(NodeUri = "_ciselnikDgProKontroluLpzType:__Parent", Required=true, Optional = false)]
        [XmlElement(ElementName = "__Parent")]
        [DataMember(Name = "__Parent")]
        [NotMapped]
        [XmlIgnore]
        public object __Parent
        {
            get { return _Parent; }
            set { _Parent = value; }
        }
        #endregion
        #endregion
		
		#region Custom Code

        #region static ValidateKeys
        /// <summary>
        /// Checks every kod in the shared list DataProvider.CiselnikUzis.DGPROKONTROLULPZ against
        /// the value rules of two fields of other types, zvpdg of nrzzType and zpvprdg of
        /// nrzpitType. It writes one trace line for each failing code and field; nothing is thrown
        /// or returned. One instance per field is reused across all codes, which works because each
        /// check gets a fresh ValidationContext and reads only the field just assigned.
        /// </summary>
        public static void ValidateKeys()
        {
		    var zvpdg = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (var item in DataProvider.CiselnikUzis.DGPROKONTROLULPZ.VETA)
            {				
				var i = item;
			
				zvpdg.zvpdg = i.kod;
				// A new context for each code keeps violations from earlier codes from being
				// reported again for later ones.
				var ctx = new ValidationContext();
				zvpdg.ValidateZvpdg(ctx, null);
				if(ctx.Violations.Any())
				{
					// The line names the checked field, joins the mapped violation messages with
					// ", " and ends with the failing kod.
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zvpdg: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (DgProKontroluLpz.kod: " + i.kod + ")");
				}			
			}
			// Second pass over the same list, this time against the zpvprdg rules.
			var zpvprdg = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzpitType();
            foreach (var item in DataProvider.CiselnikUzis.DGPROKONTROLULPZ.VETA)
            {				
				var i = item;
			
				zpvprdg.zpvprdg = i.kod;
				var ctx = new ValidationContext();
				zpvprdg.ValidateZpvprdg(ctx, null);
				if(ctx.Violations.Any())
				{
					System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzpitType:zpvprdg: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (DgProKontroluLpz.kod: " + i.kod + ")");
				}			
			}
		}
        #endregion
		

        #region ToString
        /// <summary>
        /// Lists the VETA items and all fields in schema order, leaving out empty parts. A null
        /// nullable value concatenated with "" gives "", and null strings fall back to "". With
        /// VETA null, nazev "A", popis "B" and everything else null, the result is "A, B". An empty
        /// string field is dropped just like a null one.
        /// </summary>
        public override string ToString()
        {
            string[] kt = { 
                VETA == null ? "" : VETA.Select(o => o + "").Join(", "),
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
                };
            return kt.Where(o => o != "").Join(", ");
        }
        #endregion

        #region ToNode
        /// <summary>
        /// Builds a display tree for this object into _n, creating a default root node and mapping
        /// context when none is given. The context remembers which node already stands for which
        /// object. If this object was mapped before, its earlier node's children are copied in and
        /// the method returns, so shared or cyclic references do not recurse without end. Required
        /// fields always get a node, with Value "" when unset; optional fields get one only when
        /// non-null.
        /// </summary>
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new Node() { Name = "_ciselnikDgProKontroluLpzType" };
            Node _r;
            if (ctx.TryGetNode(this, out _r))
            {
                _n.AddChildrenFromTypeNode(_r);
                return _n;
            }
            // Registers the node before any children are built, so a VETA item that leads back to
            // this object finds it in the context.
            ctx.AddNode(this, _n);
            _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen + "", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen + "", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if (uzivatel != null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (cis_klic != null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "uzis_verze", Label = "uzis_verze", Description = "rokcilovectvrtleti 201520", Value = uzis_verze ?? "", ValueObj = uzis_verze, MinOccurs = 1, MaxOccurs = 1 });
            if (zkratka != null) _n.Add(new Node() { Name = "zkratka", Label = "zkratka", Description = "Původní název číselníku do 8 znaků", Value = zkratka ?? "", ValueObj = zkratka, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "u_plati_od", Label = "u_plati_od", Description = "první den čtvrtletí", Value = u_plati_od + "", ValueObj = u_plati_od, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "nazev", Label = "nazev", Description = "Název číselníku v JTP", Value = nazev ?? "", ValueObj = nazev, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "popis", Label = "popis", Description = "Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value = popis ?? "", ValueObj = popis, MinOccurs = 1, MaxOccurs = 1 });
            if (popis_eng != null) _n.Add(new Node() { Name = "popis_eng", Label = "popis_eng", Description = "Volitelně popis v angličtině", Value = popis_eng ?? "", ValueObj = popis_eng, MinOccurs = 0, MaxOccurs = 1 });
            _n.Add(new Node() { Name = "spravce", Label = "spravce", Value = spravce ?? "", ValueObj = spravce, MinOccurs = 1, MaxOccurs = 1 });
            if (VETA != null)
            {
                var  i = 0;
                // Items that do not implement ITree are skipped, and the index i counts only the
                // items actually added.
                foreach (var item in VETA.OfType<ITree>())
                {
                    _n.Add(item.ToNode(new Node() { Name = "VETA", Label = "VETA", ValueObj = item, Index = i, MinOccurs = 1, MaxOccurs = int.MaxValue}, ctx));
                    i++;
                }
            }
            _n.ValueObj = this;
            return _n;
        }
        #endregion

	    #region ProcessDocumentAction
		/// <summary>
		/// Applies one change addressed by field name in action.Path. A null path is treated as ""
		/// and, like any unknown path, changes nothing. The nested switch on length and characters
		/// amounts to an exact match on the name: "popis" enters the branch for names starting with
		/// "popis" and matches its length-5 case, while "popis_eng" matches the length-9 case.
		/// Scalar fields take their value from action.Value._choice_0 as a date, time or string,
		/// and assigning through the properties raises the usual notifications.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
           var path = action.Path ?? "";
           switch(path.Length)
           {
                // For VETA, insert appends the action's values, update applies the child blocks to
                // the item found by key, and delete removes that item; other action kinds are
                // ignored. The key is kod, plati_od and plati_do joined by single spaces, the same
                // form GetActions uses, so keys it produces resolve here.
                case 4 when path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A':
                    if (action.ActionKind == "insert")
                        VETA.AddRange(action.GetValues<ciselnikDgProKontroluLpzVetaType>());
                    else if (action.ActionKind == "update")
                        action.ChildBlocks.ApplyChanges<ciselnikDgProKontroluLpzVetaType>(VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do));
                    else if (action.ActionKind == "delete")
                    {
                        var v = VETA.GetValue(action.Key, x => x.kod + " " + x.plati_od + " " + x.plati_do);
                        VETA.Remove(v);
                    }
                    break;
                case 7 when path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n': // dat_gen
                    dat_gen = action.Value._choice_0.DateValue.Value;
                    break;
                // Names starting with "c" are split by length: seven characters for cas_gen, eight
                // for cis_klic.
                case var _ when path.Length >= 1 && path[0] == 'c':
                    switch(path.Length)
                    {
                        case 7 when path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n': // cas_gen
                            cas_gen = action.Value._choice_0.TimeValue.Value;
                            break;
                        case 8 when path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c': // cis_klic
                            cis_klic = action.Value._choice_0.StringValue;
                            break;
                    }
                    break;
                // The "ver_" prefix is shared by ver_nclp (length 8) and ver_ds (length 6).
                case var _ when path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_':
                    switch(path.Length)
                    {
                        case 8 when path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p': // ver_nclp
                            ver_nclp = action.Value._choice_0.StringValue;
                            break;
                        case 6 when path[4] == 'd' && path[5] == 's': // ver_ds
                            ver_ds = action.Value._choice_0.StringValue;
                            break;
                    }
                    break;
                // Under "u", the prefix "uzi" leads to uzivatel (length 8) or uzis_verze (length
                // 10), while a separate length-10 case with "_" as the second character catches
                // u_plati_od.
                case var _ when path.Length >= 1 && path[0] == 'u':
                    switch(path.Length)
                    {
                        case var _ when path.Length >= 3 && path[1] == 'z' && path[2] == 'i':
                            switch(path.Length)
                            {
                                case 8 when path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l': // uzivatel
                                    uzivatel = action.Value._choice_0.StringValue;
                                    break;
                                case 10 when path[3] == 's' && path[4] == '_' && path[5] == 'v' && path[6] == 'e' && path[7] == 'r' && path[8] == 'z' && path[9] == 'e': // uzis_verze
                                    uzis_verze = action.Value._choice_0.StringValue;
                                    break;
                            }
                            break;
                        case 10 when path[1] == '_' && path[2] == 'p' && path[3] == 'l' && path[4] == 'a' && path[5] == 't' && path[6] == 'i' && path[7] == '_' && path[8] == 'o' && path[9] == 'd': // u_plati_od
                            u_plati_od = action.Value._choice_0.DateValue.Value;
                            break;
                    }
                    break;
                case 7 when path[0] == 'z' && path[1] == 'k' && path[2] == 'r' && path[3] == 'a' && path[4] == 't' && path[5] == 'k' && path[6] == 'a': // zkratka
                    zkratka = action.Value._choice_0.StringValue;
                    break;
                case 5 when path[0] == 'n' && path[1] == 'a' && path[2] == 'z' && path[3] == 'e' && path[4] == 'v': // nazev
                    nazev = action.Value._choice_0.StringValue;
                    break;
                // The "popis" prefix covers popis (length 5) and popis_eng (length 9). The
                // length-5 case needs no further check, since all five characters have already
                // matched.
                case var _ when path.Length >= 5 && path[0] == 'p' && path[1] == 'o' && path[2] == 'p' && path[3] == 'i' && path[4] == 's':
                    switch(path.Length)
                    {
                        case 5: // popis
                            popis = action.Value._choice_0.StringValue;
                            break;
                        case 9 when path[5] == '_' && path[6] == 'e' && path[7] == 'n' && path[8] == 'g': // popis_eng
                            popis_eng = action.Value._choice_0.StringValue;
                            break;
                    }
                    break;
                case 7 when path[0] == 's' && path[1] == 'p' && path[2] == 'r' && path[3] == 'a' && path[4] == 'v' && path[5] == 'c' && path[6] == 'e': // spravce
                    spravce = action.Value._choice_0.StringValue;
                    break;
           }
        }
        #endregion
        
		#region GetActions
        /// <summary>
        /// Non-generic entry point. newVersion must be null or of this type, because the explicit
        /// cast throws InvalidCastException for any other type.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_ciselnikDgProKontroluLpzType)newVersion);
        }

        /// <summary>
        /// Lists the actions that turn this instance into newVersion: a collection update for VETA
        /// keyed by kod, plati_od and plati_do, then one update per changed field in schema order.
        /// A null newVersion means this object is being created. A create action is added, then
        /// this object is compared against an empty instance made without defaults, so every field
        /// that is set, and every VETA item, appears as a change. That inner call passes a non-null
        /// version, so it does not recurse further.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _ciselnikDgProKontroluLpzType newVersion)
        {
            var r = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            if (newVersion == null)
            {
                oldVersion = new _ciselnikDgProKontroluLpzType(false);
                newVersion = this;
                r.AddCreateAction(this);
                r.AddRange(oldVersion.GetActions(ctx, newVersion));
                return r;
            }
            
		    // VETA
            r.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.kod + " " + x.plati_od + " " + x.plati_do);

            // dat_gen
            if(oldVersion.dat_gen != newVersion.dat_gen) r.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);

            // cas_gen
            if(oldVersion.cas_gen != newVersion.cas_gen) r.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);

            // ver_nclp
            if(oldVersion.ver_nclp != newVersion.ver_nclp) r.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);

            // ver_ds
            if(oldVersion.ver_ds != newVersion.ver_ds) r.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);

            // uzivatel
            if(oldVersion.uzivatel != newVersion.uzivatel) r.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);

            // cis_klic
            if(oldVersion.cis_klic != newVersion.cis_klic) r.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);

            // uzis_verze
            if(oldVersion.uzis_verze != newVersion.uzis_verze) r.AddUpdate("uzis_verze", oldVersion.uzis_verze, newVersion.uzis_verze);

            // zkratka
            if(oldVersion.zkratka != newVersion.zkratka) r.AddUpdate("zkratka", oldVersion.zkratka, newVersion.zkratka);

            // u_plati_od
            if(oldVersion.u_plati_od != newVersion.u_plati_od) r.AddUpdate("u_plati_od", oldVersion.u_plati_od, newVersion.u_plati_od);

            // nazev
            if(oldVersion.nazev != newVersion.nazev) r.AddUpdate("nazev", oldVersion.nazev, newVersion.nazev);

            // popis
            if(oldVersion.popis != newVersion.popis) r.AddUpdate("popis", oldVersion.popis, newVersion.popis);

            // popis_eng
            if(oldVersion.popis_eng != newVersion.popis_eng) r.AddUpdate("popis_eng", oldVersion.popis_eng, newVersion.popis_eng);

            // spravce
            if(oldVersion.spravce != newVersion.spravce) r.AddUpdate("spravce", oldVersion.spravce, newVersion.spravce);
            return r;	
        } 
         #endregion
		 
		#endregion Custom Code		
	}

}
