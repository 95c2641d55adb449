/*
 * Holds one schema-defined record with nine optional attributes and three child elements, two of
 * which are repeating lists of code-list items. It moves that record between XML, a validation
 * pass, a tree of display nodes and a stream of change actions. Deserialize reads the attributes
 * first, then the children in the fixed order ex_duvod, elektroda, extrakce_zpusob, and Serialize
 * writes them back in that same order. Every property setter skips unchanged values and raises
 * change notification, and setters for child objects also set the child's __Parent to this
 * instance. GetActions compares two instances and emits the differences as actions, and
 * ProcessDocumentAction applies one such action back onto an instance by its path string.
 */
namespace Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki {
    
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Linq;
    using System.Xml;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using System.Numerics;
    using obvaRel.Xsd.AtomicTypes;

    /// <summary>
    /// Instances form a tree in which child objects point back through __Parent. Copying and
    /// node-building both carry a context that records visited objects, so a shared reference is
    /// handled once.
    /// </summary>
    [obvaRel.Util.FieldAttribute(NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:exelType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="exelType", Namespace="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")]
    public class exelType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<exelType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged, ICloneable {
        
        /// <summary>
        /// Creates both lists before InitDefaults runs. They are assigned through the property
        /// setters, so each list is already subscribed for parent fixing and change forwarding.
        /// </summary>
        public exelType() {
            
            // ex_duvod je typu BindingList<T> což je list, referenční typy je nutné inicializovat (value typy s výchozí hodnotou jsou ok)
            this.ex_duvod = new System.ComponentModel.BindingList<polozkaCiselnikuType>();
            // extrakce_zpusob je typu BindingList<T> což je list, referenční typy je nutné inicializovat (value typy s výchozí hodnotou jsou ok)
            this.extrakce_zpusob = new System.ComponentModel.BindingList<polozkaCiselnikuType>();
            
            InitDefaults();
        }
        
        /// <summary>
        /// Leaves both lists null and runs InitDefaults only when asked. GetActions uses the false
        /// form to get a blank baseline whose fields are all unset.
        /// </summary>
        public exelType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Empty here. Both constructors call it after their own setup, so an override can fill
        /// default values on top of that setup.
        /// </summary>
        public virtual void InitDefaults() {
        }


        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged, then always passes the same name on to NotifyListener, even when
        /// PropertyChanged has no subscribers.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "") {
            
            try
            {
                // An exception from any subscriber is caught and traced, so a failing handler does
                // not prevent the NotifyListener call below.
                if (PropertyChanged != null)
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }

            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }


        #endregion

        #region Generovaná deserializace

        /// <summary>
        /// Writes only the attributes and child elements into an element the caller has already
        /// opened. Attributes come first because an XmlWriter accepts attributes only before any
        /// child content.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            
            XmlUtil.WriteAttribute(xw, this.extrakce, "extrakce");
            XmlUtil.WriteAttribute(xw, this.ex_duvod_jiny, "ex_duvod_jiny");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.typ_exel), "typ_exel");
            XmlUtil.WriteAttribute(xw, this.fixace, "fixace");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.implantace_d), "implantace_d");
            XmlUtil.WriteAttribute(xw, this.integrita, "integrita");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.pristup), "pristup");
            XmlUtil.WriteAttribute(xw, this.balon_svj, "balon_svj");
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.vysledek), "vysledek");

            // Each list item becomes its own repeated ex_duvod element, and a null list writes
            // nothing.
            if (ex_duvod != null)
                foreach (INativeSerializable item in this.ex_duvod) XmlUtil.WriteSerializableElement(xw, item, "ex_duvod", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");

            // elektroda sits between the two lists, matching the order in which Deserialize reads
            // them.
            XmlUtil.WriteSerializableElement(xw, this.elektroda, "elektroda", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");

            if (extrakce_zpusob != null)
                foreach (INativeSerializable item in this.extrakce_zpusob) XmlUtil.WriteSerializableElement(xw, item, "extrakce_zpusob", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
        }

        /// <summary>
        /// Wraps Serialize in an exelType start and end element in the type's namespace, for
        /// callers that have not opened an element themselves.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("exelType", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the element's start tag. On return the reader has moved past the
        /// end tag, or past the empty element. Problems are handed to the reader through
        /// AddException rather than stopping the method here.
        /// </summary>
        public static exelType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {

            // Keys are namespace plus colon plus local name. Unqualified attributes have an empty
            // namespace, so extrakce is looked up as ":extrakce".
            var expectedAttrs = new HashSet<String>() { ":extrakce", ":ex_duvod_jiny", ":typ_exel", ":fixace", ":implantace_d", ":integrita", ":pristup", ":balon_svj", ":vysledek" };
            if (xr.MoveToFirstAttribute()) {
                do {
                    // Namespace declarations and xsi attributes are skipped. Any other attribute
                    // not in the set, such as an unqualified foo (key ":foo"), records an
                    // unexpected-attribute entry, and scanning continues.
                    if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && !expectedAttrs.Contains(xr.NamespaceURI + ":" + xr.LocalName)) xr.AddException(new obvaRel.Xsd.UnexpectedAttributeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2475 });
                } while (xr.MoveToNextAttribute());
            }
            // Built with the default constructor, so both lists already exist and defaults are in
            // place before the attributes overwrite them.
            var o = new exelType();

            // Each attribute read is wrapped in xr.Try together with its schema location, so a
            // failure can be tied to that place in the schema.
            if (xr.MoveToAttribute("extrakce", "")) xr.Try(() => o.extrakce = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2493);
            if (xr.MoveToAttribute("ex_duvod_jiny", "")) xr.Try(() => o.ex_duvod_jiny = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2498);
            // typ_exel, pristup and vysledek are parsed as BigInteger and implantace_d as Date.
            // The string attributes are stored exactly as read and are checked only later, by
            // Validate.
            if (xr.MoveToAttribute("typ_exel", "")) xr.Try(() => o.typ_exel = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2503);
            if (xr.MoveToAttribute("fixace", "")) xr.Try(() => o.fixace = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2508);
            if (xr.MoveToAttribute("implantace_d", "")) xr.Try(() => o.implantace_d = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2513);
            if (xr.MoveToAttribute("integrita", "")) xr.Try(() => o.integrita = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2518);
            if (xr.MoveToAttribute("pristup", "")) xr.Try(() => o.pristup = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2523);
            if (xr.MoveToAttribute("balon_svj", "")) xr.Try(() => o.balon_svj = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2528);
            if (xr.MoveToAttribute("vysledek", "")) xr.Try(() => o.vysledek = TypeParser.ParseBigInteger(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", 2533);

            // Returns from the last visited attribute to the element node, so IsEmptyElement and
            // Depth describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the start tag, used below to skip forward to the matching end tag after
                // an unexpected child.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node.
                xr.Read();

                // Consumes consecutive ex_duvod elements. The loop stops at the first node with
                // another name, so children out of the expected order are left for the end check.
                var xrc_ex_duvod = new System.ComponentModel.BindingList<polozkaCiselnikuType>();
                while (polozkaCiselnikuType.CanDeserialize(xr, "ex_duvod", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) xrc_ex_duvod.Add(polozkaCiselnikuType.Deserialize(xr));
                o.ex_duvod = xrc_ex_duvod;

                // Reads at most one elektroda; a second one is left in place and caught by the
                // EndElement check below.
                if (zprostredekType.CanDeserialize(xr, "elektroda", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) o.elektroda = zprostredekType.Deserialize(xr);

                var xrc_extrakce_zpusob = new System.ComponentModel.BindingList<polozkaCiselnikuType>();
                while (polozkaCiselnikuType.CanDeserialize(xr, "extrakce_zpusob", "urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki")) xrc_extrakce_zpusob.Add(polozkaCiselnikuType.Deserialize(xr));
                o.extrakce_zpusob = xrc_extrakce_zpusob;

                // Any leftover child, for example an ex_duvod placed after elektroda, is recorded
                // as an unexpected node. The reader then skips ahead until it is back at depth d,
                // that is, on this element's end tag.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr = 2475 });
                    while (xr.Read() && xr.Depth != d);
                }
                
            } else xr.ObjectParsingStart(o);
            // In both branches this moves past the end tag or the empty element, leaving the
            // caller's reader on the next sibling.
            xr.Read();
            // ObjectParsingStart and ObjectParsingEnd bracket the object in both branches, the
            // empty-element case included.
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        
        // Static Serializer / Deserializer
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) => xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        #endregion

        #region Validation

        /// <summary>
        /// ctx.OnBeforeValidate and ctx.Validate run only when calledFromDerived is false, so a
        /// derived type can pass true and report the object itself. Between those two calls, each
        /// child and attribute check adds its violations to ctx.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            
            // Validace vlastního typu je spouštěna jen pokud je tato metoda *nepřepsaná v potomkovi*
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

            // Validace každého prvku voláním: validateNazev(ctx, path)
            ValidateEx_duvod(ctx, path);
            // Children are validated before attributes, so their violations reach ctx first.
            ValidateElektroda(ctx, path);
            ValidateExtrakce_zpusob(ctx, path);
            ValidateExtrakce(ctx, path);
            ValidateEx_duvod_jiny(ctx, path);
            ValidateTyp_exel(ctx, path);
            ValidateFixace(ctx, path);
            ValidateImplantace_d(ctx, path);
            ValidateIntegrita(ctx, path);
            ValidatePristup(ctx, path);
            ValidateBalon_svj(ctx, path);
            ValidateVysledek(ctx, path);

            // Validace vlastního typu je spouštěna jen pokud je tato metoda *nepřepsaná v potomkovi*
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        
        /// <summary>
        /// Item paths use a one-based position while the index argument is zero-based. With path
        /// "r", the second item gets "r/Q{ns}ex_duvod[2]" and index 1, where ns is the type's
        /// namespace.
        /// </summary>
        public void ValidateEx_duvod(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            
            if (ex_duvod != null && ex_duvod.Count() > 0) {
                int i_ex_duvod = 0;
                // With a null path the prefix is empty, so the item path starts directly with
                // "Q{".
                foreach (obvaRel.Xsd.IValidatable item in ex_duvod) {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}ex_duvod[" + (i_ex_duvod+1) + "]", false, false, i_ex_duvod++);
                }
            }
        }

        
        /// <summary>
        /// elektroda gets no position suffix because at most one occurs, and its index is always 0.
        /// </summary>
        public void ValidateElektroda(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            
            if (elektroda != null)
                elektroda.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}elektroda", false, false, 0);
        }

        
        /// <summary>
        /// Numbered like ValidateEx_duvod: positions in the path start at 1, while the indexes
        /// passed on start at 0.
        /// </summary>
        public void ValidateExtrakce_zpusob(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            
            if (extrakce_zpusob != null && extrakce_zpusob.Count() > 0) {
                int i_extrakce_zpusob = 0;
                foreach (obvaRel.Xsd.IValidatable item in extrakce_zpusob) {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "Q{urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki}extrakce_zpusob[" + (i_extrakce_zpusob+1) + "]", false, false, i_extrakce_zpusob++);
                }
            }
        }

        
        public void ValidateExtrakce(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            
            if (this.extrakce != null) {
                var co_extrakce = new string[] { "0", "1" };
                if (!co_extrakce.Contains(extrakce ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@extrakce]", "Enumeration", "new []{\"0\", \"1\"}", this.extrakce, this.extrakce) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2493});
            }
        }

        
        /// <summary>
        /// Length is checked only when a value is present. An empty string gives a MinLength
        /// violation and a 101-character string gives a MaxLength violation, and both report the
        /// actual length.
        /// </summary>
        public void ValidateEx_duvod_jiny(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            
            if (this.ex_duvod_jiny != null) {
                if (ex_duvod_jiny.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ex_duvod_jiny]", "MinLength", "1", this.ex_duvod_jiny.Length, ex_duvod_jiny) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2498});
                if (ex_duvod_jiny.Length > 100) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ex_duvod_jiny]", "MaxLength", "100", this.ex_duvod_jiny.Length, ex_duvod_jiny) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2498});
            }
        }

        
        /// <summary>
        /// Counts digits after removing every non-digit from the decimal text, so the sign is
        /// ignored. 99 and -5 pass, while 100 or -123 (three digits) add a TotalDigits violation
        /// with length 3.
        /// </summary>
        public void ValidateTyp_exel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            
            if (this.typ_exel.HasValue) {
                if (System.Text.RegularExpressions.Regex.Replace(typ_exel.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@typ_exel]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.typ_exel.ToString(), "\\D", string.Empty).Length, typ_exel) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2503});
            }
        }

        
        /// <summary>
        /// Accepts only "1" or "2"; unlike extrakce, "0" is a violation here.
        /// </summary>
        public void ValidateFixace(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            
            if (this.fixace != null) {
                var co_fixace = new string[] { "1", "2" };
                if (!co_fixace.Contains(fixace ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@fixace]", "Enumeration", "new []{\"1\", \"2\"}", this.fixace, this.fixace) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2508});
            }
        }

        
        public void ValidateImplantace_d(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            
            if (this.implantace_d.HasValue) {
            }
        }

        
        public void ValidateIntegrita(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            
            if (this.integrita != null) {
                var co_integrita = new string[] { "0", "1" };
                if (!co_integrita.Contains(integrita ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@integrita]", "Enumeration", "new []{\"0\", \"1\"}", this.integrita, this.integrita) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2518});
            }
        }

        
        /// <summary>
        /// Applies the same digit-count rule as typ_exel: at most two digits, sign ignored.
        /// </summary>
        public void ValidatePristup(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            
            if (this.pristup.HasValue) {
                if (System.Text.RegularExpressions.Regex.Replace(pristup.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@pristup]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.pristup.ToString(), "\\D", string.Empty).Length, pristup) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2523});
            }
        }

        
        public void ValidateBalon_svj(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            
            if (this.balon_svj != null) {
                var co_balon_svj = new string[] { "0", "1" };
                if (!co_balon_svj.Contains(balon_svj ?? "")) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@balon_svj]", "Enumeration", "new []{\"0\", \"1\"}", this.balon_svj, this.balon_svj) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2528});
            }
        }

        
        /// <summary>
        /// Applies the same two-digit limit. For example, 42 passes and 123 reports a length of 3.
        /// </summary>
        public void ValidateVysledek(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            
            if (this.vysledek.HasValue) {
                if (System.Text.RegularExpressions.Regex.Replace(vysledek.ToString(), "\\D", string.Empty).Length > 2) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@vysledek]", "TotalDigits", "2", System.Text.RegularExpressions.Regex.Replace(this.vysledek.ToString(), "\\D", string.Empty).Length, vysledek) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd", XsdLineNr=2533});
            }
        }
        
        #endregion
        
        #region Block Processing

        
		/// <summary>
		/// Excluded from XML and from data mapping; it simply holds a block value set from outside.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
			get {
				return __Block;
			}
			set {
				__Block = value;
			}
		}

		private obvaRel.Xsd.https___ezprava_net_xsd.BlockType __Block;

        /// <summary>
        /// Created lazily on the first read of AccessControl, so that getter never returns null and
        /// needs no setter.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
			get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		/// <summary>
		/// Created lazily on the first read of AccessControlPrev, in the same way as AccessControl.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[System.Xml.Serialization.XmlIgnore]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
			get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
		}

		/// <summary>
		/// Dispatches on action.Path character by character, and every branch also tests the exact
		/// length, so only whole field names match. "ex_duvod" and "ex_duvod_jiny" share a prefix
		/// but differ in length, 8 versus 13. A path that matches no field, including a null path
		/// treated as "", changes nothing.
		/// </summary>
		public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {

			var path = action.Path ?? "";
		    if (path.Length >= 1 && path[0] == 'e') {
		        if (path.Length >= 2 && path[1] == 'x') {
		            if (path.Length >= 8 && path[2] == '_' && path[3] == 'd' && path[4] == 'u' && path[5] == 'v' && path[6] == 'o' && path[7] == 'd') {
		                // List fields handle insert, update and delete, identifying items by their
		                // kod converted to a string. Any other action kind does nothing here.
		                if (path.Length == 8) {
		                    if (action.ActionKind == "insert")
		                        this.ex_duvod.AddRange(action.GetValues<polozkaCiselnikuType>());
		                    else if (action.ActionKind == "update")
		                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<polozkaCiselnikuType>(action.ChildBlocks, this.ex_duvod.GetValue(action.Key, x => "" + x.kod));
		                    else if (action.ActionKind == "delete") {
		                        // The item is looked up by key and, when found, removed from the
		                        // BindingList. Its ListChanged handler then forwards a listener
		                        // notification.
		                        polozkaCiselnikuType toDelete = this.ex_duvod.GetValue(action.Key, x => "" + x.kod);
		                        this.ex_duvod.Remove(toDelete);
		                    }
		                }
		                else if (path.Length >= 13 && path[8] == '_' && path[9] == 'j' && path[10] == 'i' && path[11] == 'n' && path[12] == 'y' && path.Length == 13)
		                    this.ex_duvod_jiny = action.Value._choice_0.StringValue;
		            }
		            else if (path.Length >= 8 && path[2] == 't' && path[3] == 'r' && path[4] == 'a' && path[5] == 'k' && path[6] == 'c' && path[7] == 'e') {
		                // Scalar fields are set from the first choice of action.Value whatever the
		                // ActionKind. The value goes through the setter, so notification fires.
		                if (path.Length == 8)
		                    this.extrakce = action.Value._choice_0.StringValue;
		                else if (path.Length >= 15 && path[8] == '_' && path[9] == 'z' && path[10] == 'p' && path[11] == 'u' && path[12] == 's' && path[13] == 'o' && path[14] == 'b' && path.Length == 15) {
		                    // Same insert, update and delete handling as ex_duvod, again keyed by
		                    // kod.
		                    if (action.ActionKind == "insert")
		                        this.extrakce_zpusob.AddRange(action.GetValues<polozkaCiselnikuType>());
		                    else if (action.ActionKind == "update")
		                        obvaRel.Xsd.UtilIVersioned.ApplyChanges<polozkaCiselnikuType>(action.ChildBlocks, this.extrakce_zpusob.GetValue(action.Key, x => "" + x.kod));
		                    else if (action.ActionKind == "delete") {
		                        polozkaCiselnikuType toDelete = this.extrakce_zpusob.GetValue(action.Key, x => "" + x.kod);
		                        this.extrakce_zpusob.Remove(toDelete);
		                    }
		                }
		            }
		        }
		        else if (path.Length >= 9 && path[1] == 'l' && path[2] == 'e' && path[3] == 'k' && path[4] == 't' && path[5] == 'r' && path[6] == 'o' && path[7] == 'd' && path[8] == 'a' && path.Length == 9) {
		            // elektroda is a single child: delete clears it, set replaces it, update
		            // applies the child blocks to the existing object, and any other kind throws.
		            if (action.ActionKind == "delete")
		                this.elektroda = null;
		            else if (action.ActionKind == "set")
		                this.elektroda = action.GetValue<zprostredekType>();
		            else if (action.ActionKind == "update")
		                obvaRel.Xsd.UtilIVersioned.ApplyChanges<zprostredekType>(action.ChildBlocks, this.elektroda);
		            else throw new Exception("Invalid action kind: " + action.ActionKind);
		        }
		    }
		    else if (path.Length >= 8 && path[0] == 't' && path[1] == 'y' && path[2] == 'p' && path[3] == '_' && path[4] == 'e' && path[5] == 'x' && path[6] == 'e' && path[7] == 'l' && path.Length == 8)
		        this.typ_exel = action.Value._choice_0.IntegerValue;
		    else if (path.Length >= 6 && path[0] == 'f' && path[1] == 'i' && path[2] == 'x' && path[3] == 'a' && path[4] == 'c' && path[5] == 'e' && path.Length == 6)
		        this.fixace = action.Value._choice_0.StringValue;
		    else if (path.Length >= 1 && path[0] == 'i') {
		        // "implantace_d" (length 12) takes the Date value, while "integrita" (length 9)
		        // takes a string.
		        if (path.Length >= 12 && path[1] == 'm' && path[2] == 'p' && path[3] == 'l' && path[4] == 'a' && path[5] == 'n' && path[6] == 't' && path[7] == 'a' && path[8] == 'c' && path[9] == 'e' && path[10] == '_' && path[11] == 'd' && path.Length == 12)
		            this.implantace_d = action.Value._choice_0.DateValue;
		        else if (path.Length >= 9 && path[1] == 'n' && path[2] == 't' && path[3] == 'e' && path[4] == 'g' && path[5] == 'r' && path[6] == 'i' && path[7] == 't' && path[8] == 'a' && path.Length == 9)
		            this.integrita = action.Value._choice_0.StringValue;
		    }
		    else if (path.Length >= 7 && path[0] == 'p' && path[1] == 'r' && path[2] == 'i' && path[3] == 's' && path[4] == 't' && path[5] == 'u' && path[6] == 'p' && path.Length == 7)
		        this.pristup = action.Value._choice_0.IntegerValue;
		    else if (path.Length >= 9 && path[0] == 'b' && path[1] == 'a' && path[2] == 'l' && path[3] == 'o' && path[4] == 'n' && path[5] == '_' && path[6] == 's' && path[7] == 'v' && path[8] == 'j' && path.Length == 9)
		        this.balon_svj = action.Value._choice_0.StringValue;
		    else if (path.Length >= 8 && path[0] == 'v' && path[1] == 'y' && path[2] == 's' && path[3] == 'l' && path[4] == 'e' && path[5] == 'd' && path[6] == 'e' && path[7] == 'k' && path.Length == 8)
		        this.vysledek = action.Value._choice_0.IntegerValue;
        }

        /// <summary>
        /// Casts the untyped argument, so an argument of another type throws InvalidCastException.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) => GetActions(ctx, (exelType)newVersion);
        /// <summary>
        /// Treats this as the old version and newVersion as the new one, and returns the actions
        /// that turn the old into the new.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, exelType newVersion) {
            
            var da = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
			exelType oldSelf = this;
			// A null newVersion means this object is new. A create action is followed by the diff
			// from a blank instance to this one, so every set scalar differs from the blank and
			// yields an update.
			if (newVersion == null) { oldSelf = new exelType(false); newVersion = this; da.AddCreateAction(this); da.AddRange(oldSelf.GetActions(ctx, newVersion)); return da; }
			// List items are matched by their kod as a string, the same key ProcessDocumentAction
			// uses to find them.
			da.AddObjectCollectionUpdate(ctx, "ex_duvod", oldSelf.ex_duvod, newVersion.ex_duvod, x => "" + x.kod);
			// Skipped only when neither side has an elektroda.
			if (oldSelf.elektroda != null || newVersion.elektroda != null) da.AddObjectUpdate(ctx, "elektroda", oldSelf.elektroda, newVersion.elektroda);
			da.AddObjectCollectionUpdate(ctx, "extrakce_zpusob", oldSelf.extrakce_zpusob, newVersion.extrakce_zpusob, x => "" + x.kod);
			// Strings compare by value, and the nullable numbers and date use lifted equality, so
			// null against a value counts as a change.
			if (oldSelf.extrakce != newVersion.extrakce) da.AddUpdate("extrakce", oldSelf.extrakce, newVersion.extrakce);
			if (oldSelf.ex_duvod_jiny != newVersion.ex_duvod_jiny) da.AddUpdate("ex_duvod_jiny", oldSelf.ex_duvod_jiny, newVersion.ex_duvod_jiny);
			if (oldSelf.typ_exel != newVersion.typ_exel) da.AddUpdate("typ_exel", oldSelf.typ_exel, newVersion.typ_exel);
			if (oldSelf.fixace != newVersion.fixace) da.AddUpdate("fixace", oldSelf.fixace, newVersion.fixace);
			if (oldSelf.implantace_d != newVersion.implantace_d) da.AddUpdate("implantace_d", oldSelf.implantace_d, newVersion.implantace_d);
			if (oldSelf.integrita != newVersion.integrita) da.AddUpdate("integrita", oldSelf.integrita, newVersion.integrita);
			if (oldSelf.pristup != newVersion.pristup) da.AddUpdate("pristup", oldSelf.pristup, newVersion.pristup);
			if (oldSelf.balon_svj != newVersion.balon_svj) da.AddUpdate("balon_svj", oldSelf.balon_svj, newVersion.balon_svj);
			if (oldSelf.vysledek != newVersion.vysledek) da.AddUpdate("vysledek", oldSelf.vysledek, newVersion.vysledek);
			return da;
		}
        #endregion
        
        #region Properties

		/// <summary>
		/// Backing field. Replace the list through the property rather than this field, or its
		/// items get no parent link and its changes are not forwarded.
		/// </summary>
		protected System.ComponentModel.BindingList<polozkaCiselnikuType> _ex_duvod;
        [obvaRel.Util.FieldAttribute(Label="ex_duvod", Description="Důvody pro explantaci elektrody, dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:exelType:ex_duvod", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ex_duvod")]
        [System.Xml.Serialization.XmlElement("ex_duvod")]
        public System.ComponentModel.BindingList<polozkaCiselnikuType> ex_duvod { 
            get {
                return this._ex_duvod;
            }
            set {

                // Uses a reference comparison: assigning the same list again is a no-op, while a
                // different list with equal contents is still taken and subscribed.
                if (value == this._ex_duvod) return;

                this._ex_duvod = value;
                
                if (value != null) {
                    
                    // Items already in the new list are adopted here; items added later are
                    // adopted by the ListChanged handler.
                    foreach (var item in value)
                        item.__Parent = this;
                    
                    // The handler captures value. It adopts each newly added non-null item and
                    // forwards every list change, removals included, as an "ex_duvod" listener
                    // notification without raising PropertyChanged.
                    value.ListChanged += (sender, e) => {
                        
                        if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)
                            value[e.NewIndex].__Parent = this;

                        this.NotifyListener(new PropertyChangedEventArgs("ex_duvod"));
                    };
                }
                
                NotifyPropertyChanged("ex_duvod");
            }
        }
        
        /// <summary>
        /// Single child object whose __Parent is set to this instance on assignment.
        /// </summary>
        protected zprostredekType _elektroda;
        [obvaRel.Util.FieldAttribute(Label="elektroda", Description="Typ a popis explantované/extrahované elektrody", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:exelType:elektroda", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="elektroda")]
        [System.Xml.Serialization.XmlElement("elektroda")]
        public zprostredekType elektroda { 
            get {
                return this._elektroda;
            }
            set {

                // Uses a reference comparison, so reassigning the same object raises nothing.
                if (value == this._elektroda) return;

                this._elektroda = value;
                if (value != null) value.__Parent = this;
                
                NotifyPropertyChanged("elektroda");
            }
        }
        
        /// <summary>
        /// Backing field for the second list, handled exactly like _ex_duvod.
        /// </summary>
        protected System.ComponentModel.BindingList<polozkaCiselnikuType> _extrakce_zpusob;
        [obvaRel.Util.FieldAttribute(Label="extrakce_zpusob", Description="Způsob extrakce, dle číselníku ", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:exelType:extrakce_zpusob", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="extrakce_zpusob")]
        [System.Xml.Serialization.XmlElement("extrakce_zpusob")]
        public System.ComponentModel.BindingList<polozkaCiselnikuType> extrakce_zpusob { 
            get {
                return this._extrakce_zpusob;
            }
            set {

                if (value == this._extrakce_zpusob) return;

                this._extrakce_zpusob = value;
                
                if (value != null) {
                    
                    foreach (var item in value)
                        item.__Parent = this;
                    
                    // Performs the same adoption and forwarding as for ex_duvod, under the name
                    // "extrakce_zpusob".
                    value.ListChanged += (sender, e) => {
                        
                        if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)
                            value[e.NewIndex].__Parent = this;

                        this.NotifyListener(new PropertyChangedEventArgs("extrakce_zpusob"));
                    };
                }
                
                NotifyPropertyChanged("extrakce_zpusob");
            }
        }
        
        /// <summary>
        /// Stored as a string, so values outside "0"/"1" survive parsing and are reported by
        /// ValidateExtrakce.
        /// </summary>
        protected string _extrakce;
        [obvaRel.Util.FieldAttribute(Label="extrakce", Description="Extrakce elektrody (je elektroda starší než 1 rok?)", Enumeration=new string[] {"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:exelType:extrakce", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="extrakce")]
        [System.Xml.Serialization.XmlAttribute("extrakce")]
        public string extrakce { 
            get {
                return this._extrakce;
            }
            set {

                // String equality is by value, so setting an equal string raises no notification.
                if (value == this._extrakce) return;

                this._extrakce = value;
                
                NotifyPropertyChanged("extrakce");
            }
        }
        
        /// <summary>
        /// The length limits of 1 to 100 are enforced by ValidateEx_duvod_jiny, not by this setter.
        /// </summary>
        protected string _ex_duvod_jiny;
        [obvaRel.Util.FieldAttribute(Label="ex_duvod_jiny", Description="Jiné důvody pro explantaci ", MinLength=1, MaxLength=100, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:exelType:ex_duvod_jiny", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ex_duvod_jiny")]
        [MaxLength(100)]
        [System.Xml.Serialization.XmlAttribute("ex_duvod_jiny")]
        public string ex_duvod_jiny { 
            get {
                return this._ex_duvod_jiny;
            }
            set {

                if (value == this._ex_duvod_jiny) return;

                this._ex_duvod_jiny = value;
                
                NotifyPropertyChanged("ex_duvod_jiny");
            }
        }
        
        /// <summary>
        /// A BigInteger accepts numbers of any size when parsing; the two-digit limit is applied
        /// only in ValidateTyp_exel.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _typ_exel;
        [obvaRel.Util.FieldAttribute(Label="typ_exel", Description="Typ explantované elektrody, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:exelType:typ_exel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="typ_exel")]
        public System.Nullable<System.Numerics.BigInteger> typ_exel { 
            get {
                return this._typ_exel;
            }
            set {

                // Uses nullable comparison: null to null, or two equal numbers, is a no-op.
                if (value == this._typ_exel) return;

                this._typ_exel = value;
                
                NotifyPropertyChanged("typ_exel");
            }
        }
        
        /// <summary>
        /// The accepted values "1" and "2" are checked in ValidateFixace.
        /// </summary>
        protected string _fixace;
        [obvaRel.Util.FieldAttribute(Label="fixace", Description="Fixace elektrody (hodnoty: 1- aktivní, 2 - pasivní)", Enumeration=new string[] {"1", "2"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:exelType:fixace", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="fixace")]
        [System.Xml.Serialization.XmlAttribute("fixace")]
        public string fixace { 
            get {
                return this._fixace;
            }
            set {

                if (value == this._fixace) return;

                this._fixace = value;
                
                NotifyPropertyChanged("fixace");
            }
        }
        
        /// <summary>
        /// Parsed with Date.Parse in Deserialize and written with XmlConvertAtomic.ToString in
        /// Serialize.
        /// </summary>
        protected System.Nullable<Date> _implantace_d;
        [obvaRel.Util.FieldAttribute(Label="implantace_d", Description="Datum implantace (pouze pro typ výkonu 7)", Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:exelType:implantace_d", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="implantace_d")]
        public System.Nullable<Date> implantace_d { 
            get {
                return this._implantace_d;
            }
            set {

                if (value == this._implantace_d) return;

                this._implantace_d = value;
                
                NotifyPropertyChanged("implantace_d");
            }
        }
        
        /// <summary>
        /// Checked against "0"/"1" in ValidateIntegrita.
        /// </summary>
        protected string _integrita;
        [obvaRel.Util.FieldAttribute(Label="integrita", Description="Integrita elektrody zachovalá", Enumeration=new string[] {"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:exelType:integrita", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="integrita")]
        [System.Xml.Serialization.XmlAttribute("integrita")]
        public string integrita { 
            get {
                return this._integrita;
            }
            set {

                if (value == this._integrita) return;

                this._integrita = value;
                
                NotifyPropertyChanged("integrita");
            }
        }
        
        /// <summary>
        /// The two-digit limit is applied in ValidatePristup.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _pristup;
        [obvaRel.Util.FieldAttribute(Label="pristup", Description="Přístup, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:exelType:pristup", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="pristup")]
        public System.Nullable<System.Numerics.BigInteger> pristup { 
            get {
                return this._pristup;
            }
            set {

                if (value == this._pristup) return;

                this._pristup = value;
                
                NotifyPropertyChanged("pristup");
            }
        }
        
        /// <summary>
        /// Checked against "0"/"1" in ValidateBalon_svj.
        /// </summary>
        protected string _balon_svj;
        [obvaRel.Util.FieldAttribute(Label="balon_svj", Description="Okluzní balon SVC", Enumeration=new string[] {"0", "1"}, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:exelType:balon_svj", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="balon_svj")]
        [System.Xml.Serialization.XmlAttribute("balon_svj")]
        public string balon_svj { 
            get {
                return this._balon_svj;
            }
            set {

                if (value == this._balon_svj) return;

                this._balon_svj = value;
                
                NotifyPropertyChanged("balon_svj");
            }
        }
        
        /// <summary>
        /// The two-digit limit is applied in ValidateVysledek.
        /// </summary>
        protected System.Nullable<System.Numerics.BigInteger> _vysledek;
        [obvaRel.Util.FieldAttribute(Label="vysledek", Description="Výsledek explantace/extrakce elektrody, dle číselníku ", TotalDigits=2, Optional=true, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:exelType:vysledek", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds_idu_nrki-4.02.02.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="vysledek")]
        public System.Nullable<System.Numerics.BigInteger> vysledek { 
            get {
                return this._vysledek;
            }
            set {

                if (value == this._vysledek) return;

                this._vysledek = value;
                
                NotifyPropertyChanged("vysledek");
            }
        }
        
        /// <summary>
        /// Set by a parent when this object is assigned or added to one; the setter raises no
        /// notification.
        /// </summary>
        private object ___Parent;
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:exelType:__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlIgnore]
        [System.Xml.Serialization.XmlElement("__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public object __Parent {
			get {
				return ___Parent;
			}
			set {
                ___Parent = value;
            }
        }

        #endregion

        #region CopyTo
        
		/// <summary>
		/// Copies into dest and returns it. If ctx has already recorded dest, it returns at once,
		/// so a shared target is filled only once.
		/// </summary>
		public exelType CopyTo(exelType dest, MappingContext ctx) {
			if(!ctx.DestInstances.Add(dest)) return dest;
			// Scalar fields are copied first, through the setters. Child objects follow, each
			// copied into the instance that ctx supplies for it.
			this.CopyToAtomic(dest);
			// A null or empty source list leaves dest's list as it was rather than clearing it.
			if (this.ex_duvod != null && this.ex_duvod.Any()) dest.ex_duvod = this.ex_duvod.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
			// Unlike the lists, a null source elektroda clears dest's elektroda.
			if (this.elektroda != null ) dest.elektroda = this.elektroda.CopyTo(ctx.GetInstance<zprostredekType>(this.elektroda), ctx);
			else dest.elektroda = null;
			if (this.extrakce_zpusob != null && this.extrakce_zpusob.Any()) dest.extrakce_zpusob = this.extrakce_zpusob.Select(o => o.CopyTo(ctx.GetInstance<polozkaCiselnikuType>(o), ctx)).ToBindingList();
			// Lets the context run its post-copy step once all fields are in place.
			ctx.AfterCopy(this, dest);
			return dest;
		}

		/// <summary>
		/// Deep copy into a fresh instance, using a fresh context.
		/// </summary>
		public object Clone() => this.CopyTo(new exelType(), new MappingContext());

		/// <summary>
		/// Copies only the nine attribute values, through the setters, so dest raises notifications
		/// for the ones that change. The lists and elektroda are left untouched.
		/// </summary>
		public exelType CopyToAtomic(exelType dest) {
			dest.extrakce = this.extrakce;
			dest.ex_duvod_jiny = this.ex_duvod_jiny;
			dest.typ_exel = this.typ_exel;
			dest.fixace = this.fixace;
			dest.implantace_d = this.implantace_d;
			dest.integrita = this.integrita;
			dest.pristup = this.pristup;
			dest.balon_svj = this.balon_svj;
			dest.vysledek = this.vysledek;
			return dest;
		}

		#endregion

        #region To String
        
		/// <summary>
		/// Collects twelve parts in field order, with null fields as empty strings, then drops the
		/// empty parts and joins the rest with ", ". A null elektroda gives "" + null, which is an
		/// empty string, so it is dropped.
		/// </summary>
		public override string ToString() {
			var _tp = new string[] { this.ex_duvod == null ? "" : this.ex_duvod.Select(o => "" + o).Join(", "), "" + this.elektroda, this.extrakce_zpusob == null ? "" : this.extrakce_zpusob.Select(o => "" + o).Join(", "), this.extrakce == null ? "" : "" + this.extrakce, this.ex_duvod_jiny == null ? "" : "" + this.ex_duvod_jiny, this.typ_exel == null ? "" : "" + this.typ_exel, this.fixace == null ? "" : "" + this.fixace, this.implantace_d == null ? "" : "" + this.implantace_d, this.integrita == null ? "" : "" + this.integrita, this.pristup == null ? "" : "" + this.pristup, this.balon_svj == null ? "" : "" + this.balon_svj, this.vysledek == null ? "" : "" + this.vysledek};
			return _tp.Where(o => o != "").Join(", ");
		}

		#endregion

        #region ToNode

        /// <summary>
        /// Builds a display node for this object, with one child per present attribute and per
        /// child element, reusing ctx throughout the recursion.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {

            // Without a map a fresh one is used, so repeated objects are recognized only within
            // this one call tree.
            if (ctx == null) ctx = new MappingContextBase();
            
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "exelType" };
            
            obvaRel.Xsd.Node _existingNode;
            // An object already mapped is not expanded again. The children of its earlier node are
            // added to _n instead, so a reference back to an ancestor does not recurse endlessly.
            if (ctx.TryGetNode(this, out _existingNode)) {
                _n.AddChildrenFromTypeNode(_existingNode);
                return _n;
            }

            // Registered before the children are built, so a child that refers back to this object
            // takes the branch above.
            ctx.AddNode(this, _n);

            // Absent attributes get no node; present ones are marked as optional single values,
            // with MinOccurs 0 and MaxOccurs 1.
            if (this.extrakce != null) _n.Add(new obvaRel.Xsd.Node() { Name = "extrakce", Label = "extrakce", Description = "Extrakce elektrody (je elektroda starší než 1 rok?)", Value = this.extrakce ?? "", ValueObj = this.extrakce, MinOccurs = 0, MaxOccurs = 1 });
            if (this.ex_duvod_jiny != null) _n.Add(new obvaRel.Xsd.Node() { Name = "ex_duvod_jiny", Label = "ex_duvod_jiny", Description = "Jiné důvody pro explantaci", Value = this.ex_duvod_jiny ?? "", ValueObj = this.ex_duvod_jiny, MinOccurs = 0, MaxOccurs = 1 });
            if (this.typ_exel.HasValue) _n.Add(new obvaRel.Xsd.Node() { Name = "typ_exel", Label = "typ_exel", Description= "Typ explantované elektrody, dle číselníku", Value = "" + this.typ_exel, ValueObj = this.typ_exel, MinOccurs = 0, MaxOccurs = 1 });
            if (this.fixace != null) _n.Add(new obvaRel.Xsd.Node() { Name = "fixace", Label = "fixace", Description = "Fixace elektrody (hodnoty: 1- aktivní, 2 - pasivní)", Value = this.fixace ?? "", ValueObj = this.fixace, MinOccurs = 0, MaxOccurs = 1 });
            if (this.implantace_d.HasValue) _n.Add(new obvaRel.Xsd.Node() { Name = "implantace_d", Label = "implantace_d", Description= "Datum implantace (pouze pro typ výkonu 7)", Value = "" + this.implantace_d, ValueObj = this.implantace_d, MinOccurs = 0, MaxOccurs = 1 });
            if (this.integrita != null) _n.Add(new obvaRel.Xsd.Node() { Name = "integrita", Label = "integrita", Description = "Integrita elektrody zachovalá", Value = this.integrita ?? "", ValueObj = this.integrita, MinOccurs = 0, MaxOccurs = 1 });
            if (this.pristup.HasValue) _n.Add(new obvaRel.Xsd.Node() { Name = "pristup", Label = "pristup", Description = "Přístup, dle číselníku", Value = "" + this.pristup, ValueObj = this.pristup, MinOccurs = 0, MaxOccurs = 1 });
            if (this.balon_svj != null) _n.Add(new obvaRel.Xsd.Node() { Name = "balon_svj", Label = "balon_svj", Description = "Okluzní balon SVC", Value = this.balon_svj ?? "", ValueObj = this.balon_svj, MinOccurs = 0, MaxOccurs = 1 });
            if (this.vysledek.HasValue) _n.Add(new obvaRel.Xsd.Node() { Name = "vysledek", Label = "vysledek", Description="Výsledek explantace/extrakce elektrody, dle číselníku", Value = "" + this.vysledek, ValueObj = this.vysledek, MinOccurs = 0, MaxOccurs = 1 });
            // List items get a zero-based Index, and MaxOccurs int.MaxValue marks an unbounded
            // repeat. Only items implementing ITree become nodes.
            if (this.ex_duvod != null) {
                var i = 0; foreach (var item in this.ex_duvod.OfType<obvaRel.Xsd.ITree>()) _n.Add(item.ToNode(new obvaRel.Xsd.Node() { Name = "ex_duvod", Label = "ex_duvod", Description="Důvody pro explantaci elektrody, dle číselníku", ValueObj = item, Index = i++, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
            }
            if (this.elektroda != null ) _n.Add(this.elektroda.ToNode(new obvaRel.Xsd.Node() { Name = "elektroda", Label = "elektroda", Description="Typ a popis explantované/extrahované elektrody", ValueObj = this.elektroda, MinOccurs = 0, MaxOccurs = 1 }, ctx));
            if (this.extrakce_zpusob != null) {
                var i = 0; foreach (var item in this.extrakce_zpusob.OfType<obvaRel.Xsd.ITree>()) _n.Add(item.ToNode(new obvaRel.Xsd.Node() { Name = "extrakce_zpusob", Label = "extrakce_zpusob", Description="Způsob extrakce, dle číselníku", ValueObj = item, Index = i++, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
            }
            
			// Set last, so the node points at this object even when the caller passed in its own
			// _n.
			_n.ValueObj = this;
			return _n;
        }

        #endregion

    }
}
