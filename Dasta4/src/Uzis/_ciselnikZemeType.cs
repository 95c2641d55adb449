/*
 * Models one XML element that holds a set of attributes and a required, repeating list of VETA
 * rows. It moves that element between XML text, in-memory objects, validation reports, diff
 * actions and display trees. Deserialize reads the attributes first and then the VETA children,
 * and Serialize writes them back the same way. GetActions and ProcessDocumentAction both identify
 * VETA rows by one composite string built from kod, a2, a3, plati_od and plati_do. Setters raise
 * change notifications only on real changes, and the VETA setter links each row back to its owner
 * through __Parent. A static ValidateKeys pass runs each row of
 * DataProvider.CiselnikUzis.ZEME.VETA through field validators of other types and traces any
 * failures.
 */
namespace Dasta4.Uzis {
    
    
    /// <summary>
    /// Serialization Class for element _ciselnikZemeType
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="_ciselnikZemeType", Namespace="")]
    [global::obvaRel.Util.FieldAttribute(NodeUri="_ciselnikZemeType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    public class _ciselnikZemeType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<_ciselnikZemeType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged {
        /// <summary>
        /// Event implementation of the INotifyPropertyChanged interface
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Backing store for AccessControl property
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        /// <summary>
        /// Backing store for AccessControlPrev property
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Backing store for VETA property
        /// </summary>
        protected global::System.ComponentModel.BindingList<ciselnikCzemVetaType> _VETA;
        
        /// <summary>
        /// Backing store for dat_gen property
        /// </summary>
        protected global::obvaRel.Xsd.AtomicTypes.Date? _dat_gen;
        
        /// <summary>
        /// Backing store for cas_gen property
        /// </summary>
        protected global::obvaRel.Xsd.AtomicTypes.Time? _cas_gen;
        
        /// <summary>
        /// Backing store for ver_nclp property
        /// </summary>
        protected string _ver_nclp;
        
        /// <summary>
        /// Backing store for ver_ds property
        /// </summary>
        protected string _ver_ds;
        
        /// <summary>
        /// Backing store for uzivatel property
        /// </summary>
        protected string _uzivatel;
        
        /// <summary>
        /// Backing store for cis_klic property
        /// </summary>
        protected string _cis_klic;
        
        /// <summary>
        /// Backing store for uzis_verze property
        /// </summary>
        protected string _uzis_verze;
        
        /// <summary>
        /// Backing store for zkratka property
        /// </summary>
        protected string _zkratka;
        
        /// <summary>
        /// Backing store for u_plati_od property
        /// </summary>
        protected global::obvaRel.Xsd.AtomicTypes.Date? _u_plati_od;
        
        /// <summary>
        /// Backing store for nazev property
        /// </summary>
        protected string _nazev;
        
        /// <summary>
        /// Backing store for popis property
        /// </summary>
        protected string _popis;
        
        /// <summary>
        /// Backing store for popis_eng property
        /// </summary>
        protected string _popis_eng;
        
        /// <summary>
        /// Backing store for spravce property
        /// </summary>
        protected string _spravce;
        
        /// <summary>
        /// Backing store for Block property
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Backing store for __Parent property
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        public _ciselnikZemeType() {
            // The default constructor always starts with an empty, non-null VETA list. It assigns
            // it through the setter, so the ListChanged hook is installed from the start.
            // Deserialize relies on this: when the element is self-closing, no VETA list is read
            // and this empty list is what the result keeps.
            this.VETA = new global::System.ComponentModel.BindingList<ciselnikCzemVetaType>();
            // InitDefaults is empty here and virtual, so this call only has an effect for a
            // subclass that overrides it. It runs after VETA exists, so an override can already
            // add rows.
            this.InitDefaults();
        }
        
        /// <summary>
        /// Constructor that sets default values for properties
        /// </summary>
        /// <param name="initDefaults">     </param>
        public _ciselnikZemeType(bool initDefaults) {
            // This constructor never creates VETA, so the instance starts with VETA null.
            // GetActions uses new _ciselnikZemeType(false) as a blank old side to diff against.
            // Serialize, ToString and ToNode each check VETA for null before using it.
            if ((initDefaults == true)) {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Restores all properties to their default values
        /// </summary>
        public virtual void InitDefaults() {
        }
        
        /// <summary>
        /// Raise the PropertyChanged event for the specified property
        /// </summary>
        /// <param name="propertyName"> The CLR property name (not the data field name) of the changed property.  </param>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName()] string propertyName = "") {
            // Exceptions from handlers are caught and written to Trace instead of being thrown
            // back into the property setter. A throwing subscriber therefore cannot undo the
            // assignment that already happened, and it cannot stop the listener call below.
            try {
                if ((this.PropertyChanged != null)) {
                    this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (global::System.Exception exp) {
                global::System.Diagnostics.Trace.WriteLine(exp.ToString());
            }
            // NotifyListener gets the same property name whether or not anyone subscribed to
            // PropertyChanged, and even when a handler threw. That second channel sees every
            // change that reaches this method.
            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Serializes the instance using the specified XmlWriter.
        /// </summary>
        /// <param name="xw">  The XmlWriter to be used. </param>
        public virtual void Serialize(global::System.Xml.XmlWriter xw) {
            // Attributes are written before any child element because XmlWriter accepts attributes
            // only until element content begins. The attribute list matches the one Deserialize
            // looks for, from dat_gen to spravce. Nullable dates and times are turned into their
            // XML text through XmlConvertAtomic.ToString.
            xw.WriteAttribute(global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            xw.WriteAttribute(global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
            xw.WriteAttribute(this.ver_ds, "ver_ds", "");
            xw.WriteAttribute(this.uzivatel, "uzivatel", "");
            xw.WriteAttribute(this.cis_klic, "cis_klic", "");
            xw.WriteAttribute(this.uzis_verze, "uzis_verze", "");
            xw.WriteAttribute(this.zkratka, "zkratka", "");
            xw.WriteAttribute(global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.u_plati_od), "u_plati_od", "");
            xw.WriteAttribute(this.nazev, "nazev", "");
            xw.WriteAttribute(this.popis, "popis", "");
            xw.WriteAttribute(this.popis_eng, "popis_eng", "");
            xw.WriteAttribute(this.spravce, "spravce", "");
            // Each VETA row is written as its own VETA element after all attributes, in list
            // order. For example, three rows give three sibling VETA elements. A null VETA writes
            // no children.
            if ((this.VETA != null)) {
                foreach (global::obvaRel.Util.INativeSerializable item in this.VETA) {
                    xw.WriteSerializableElement(item, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Serializes the instance using the specified XmlWriter.
        /// </summary>
        /// <param name="xw">  The XmlWriter to be used. </param>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw) {
            // Wraps Serialize in a start and end element named _ciselnikZemeType with an empty
            // namespace. Use this when the caller has not opened the element yet, and plain
            // Serialize when it has.
            xw.WriteStartElement("_ciselnikZemeType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes an element into an object using the specified XmlReader.
        /// </summary>
        /// <param name="xr">  The XmlReader that should be used to read the serialized xml data into the new object.  Remember this should follow the "begin read at your own element before, end read with the reader after" policy. </param>
        /// <returns>
        /// An object representing the deserialized xml data.
        /// </returns>
        public static _ciselnikZemeType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr) {
            // The reader must be on this element's start tag when the method is called, and it is
            // left on the node after the element's end. The result begins with the empty VETA list
            // from the default constructor.
            _ciselnikZemeType result = new _ciselnikZemeType();
            // Each attribute is read only if it is present, and its parse runs inside xr.Try. How
            // a bad value, such as an unparsable dat_gen, is reported is left to the reader, which
            // also receives the location data. A missing attribute leaves its property null, and
            // Validate reports that later.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(delegate(){result.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(delegate(){result.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(delegate(){result.ver_nclp = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(delegate(){result.ver_ds = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(delegate(){result.uzivatel = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(delegate(){result.cis_klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
            if (xr.MoveToAttribute("uzis_verze", "")) xr.Try(delegate(){result.uzis_verze = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
            if (xr.MoveToAttribute("zkratka", "")) xr.Try(delegate(){result.zkratka = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
            if (xr.MoveToAttribute("u_plati_od", "")) xr.Try(delegate(){result.u_plati_od = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
            if (xr.MoveToAttribute("nazev", "")) xr.Try(delegate(){result.nazev = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
            if (xr.MoveToAttribute("popis", "")) xr.Try(delegate(){result.popis = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
            if (xr.MoveToAttribute("popis_eng", "")) xr.Try(delegate(){result.popis_eng = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
            if (xr.MoveToAttribute("spravce", "")) xr.Try(delegate(){result.spravce = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
            // MoveToAttribute leaves the reader on an attribute node. This step puts it back on
            // the element, so that IsEmptyElement and Depth below describe the element and not the
            // last attribute visited.
            xr.MoveToElement();
            // A self-closing element has no content to read. Only ObjectParsingStart is called,
            // and VETA keeps the empty list from the constructor.
            if ((xr.IsEmptyElement == false)) {
                // depth is the element's own level. Child VETA elements sit at depth + 1, and the
                // matching end tag is back at depth; the skip loop below uses this to find the
                // end.
                int depth = xr.Depth;
                // ObjectParsingStart pairs with the ObjectParsingEnd call at the bottom. The
                // object is registered with the reader before its children are read.
                xr.ObjectParsingStart(result);
                // Moves from the start tag to the first child node.
                xr.Read();
                global::System.ComponentModel.BindingList<ciselnikCzemVetaType> tmpVETA = new global::System.ComponentModel.BindingList<ciselnikCzemVetaType>();
                // Reads VETA rows as long as the current node is a start element named VETA with
                // an empty namespace URI. Each ciselnikCzemVetaType.Deserialize leaves the reader
                // on the next sibling. The loop therefore stops at the first other node, such as
                // the end tag or an unexpected element.
                while (ciselnikCzemVetaType.CanDeserialize(xr, "VETA", "")) {
                    tmpVETA.Add(ciselnikCzemVetaType.Deserialize(xr));
                }
                // The rows are collected in a local list and assigned once. The setter then sets
                // __Parent on each row, hooks ListChanged and raises one VETA notification, not
                // one per row.
                result.VETA = tmpVETA;
                // If anything other than the end tag follows the VETA rows, the rest of the
                // content is skipped. For example, with the element at depth 2, an extra child at
                // depth 3 makes Read advance until a node at depth 2 appears, which is this
                // element's end tag.
                if ((xr.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                    while (xr.Read()) {
                        if ((xr.Depth == depth)) {
                            break;
                        }
                    }
                }
            }
            else xr.ObjectParsingStart(result);
            // Moves past the end tag, or past the self-closing element, so the caller resumes on
            // the following node.
            xr.Read();
            xr.ObjectParsingEnd(result);
            return result;
        }
        
        /// <summary>
        /// Deserializes an xml document from an XML file into an object.
        /// </summary>
        /// <param name="sr">  An XML file that should be used to read into the new object.  </param>
        /// <returns>
        /// An object representing the deserialized xml data.
        /// </returns>
        public static _ciselnikZemeType Deserialize(global::System.IO.Stream sr, string path = null) {
            // The stream is wrapped in an XmlReaderEx that also collects errors. path is passed on
            // to it; it is null when the call comes from the string or file overloads here.
            using (global::obvaRel.Xsd.XmlReaderEx reader = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _ciselnikZemeType toReturn = null;
                try {
                    toReturn = _ciselnikZemeType.Deserialize(reader);
                    // After the root element has been read, any input the reader has not yet
                    // reached is recorded as a NotFullyParsedException instead of being ignored.
                    if ((reader.EOF == false)) {
                        reader.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", reader));
                    }
                }
                catch (global::System.Exception exp) {
                    // Exceptions thrown while parsing go into the same collection as the reader's
                    // own errors, so the call below reports all problems together.
                    reader.AddException(exp);
                }
                // All collected problems surface here, before anything is returned. If this call
                // does not throw, toReturn is either the parsed object or, when the try block
                // threw, still null.
                reader.ThrowExceptionsIfAny();
                return toReturn;
            }
        }
        
        /// <summary>
        /// Deserializes an xml document from a string into an object.
        /// </summary>
        /// <param name="s">  An string with XML in it that should be used to read into the new object.  </param>
        /// <returns>
        /// An object representing the deserialized xml data.
        /// </returns>
        public static _ciselnikZemeType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes and parsed through the Stream overload, with no
            // path.
            return _ciselnikZemeType.Deserialize(new global::System.IO.MemoryStream(global::System.Text.Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>
        /// Deserializes an xml document from a file into an object.
        /// </summary>
        /// <param name="path"> Path to the XML file.</param>
        /// <returns>
        /// An object representing the deserialized xml data.
        /// </returns>
        public static _ciselnikZemeType DeserializeFromFile(string path) {
            // The file stays open only while the synchronous parse runs. The using block disposes
            // it even when Deserialize throws.
            using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                return _ciselnikZemeType.Deserialize(fs);
            }
        }
        
        /// <summary>
        /// Deserializes an xml document from a file into an object.
        /// </summary>
        /// <param name="path"> Path to the XML file.</param>
        /// <returns>
        /// An object representing the deserialized xml data.
        /// </returns>
        public static async global::System.Threading.Tasks.Task<_ciselnikZemeType> DeserializeFromFileAsync(string path) {
            // The whole file is copied into memory asynchronously before parsing. Only the file
            // I/O is awaited: the XML parse runs synchronously on the memory copy, so memory use
            // grows with file size.
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            using (global::System.IO.FileStream fs = global::System.IO.File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                // Resetting the position to 0 is required because CopyToAsync leaves the memory
                // stream at its end. Without it, the parser would see no data.
                ms.Position = 0;
                return _ciselnikZemeType.Deserialize(ms);
            }
        }
        
        /// <summary>
        /// Checks to see if this node type can be deserialized.
        /// </summary>
        /// <param name="localName">The name of the local node.</param>
        /// <param name="ns">The Xml Namespace of the node.</param>
        /// <returns>Returns whether this node type can be deserialized</returns>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            // True only when the reader is on a start element whose local name and namespace URI
            // both match exactly. Both checks are case-sensitive string equality, so an end tag, a
            // text node or "veta" never matches "VETA".
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == global::System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Checks if the object has valid values
        /// </summary>
        /// <param name="ctx">  The context to validate the object with </param>
        /// <param name="path"> Path to the object being validated </param>
        /// <param name="anonymous"> Whether it is an anonymous object being validated </param>
        /// <param name="calledFromDerived"> Whether it is called from a directly deriving class or not </param>
        /// <param name="index"> The index of the object being validated </param>
        public virtual void Validate(global::obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // When a derived class calls this during its own validation, that caller runs the
            // before-hook and the final ctx.Validate. This keeps each hook to once per object.
            if ((calledFromDerived == false)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // An anonymous object gets its path from a per-context counter. For example, path
            // "doc" with a counter of 2 gives "doc/ciselnikZeme[3]", and path null with a counter
            // of 0 gives "ciselnikZeme[1]". If the counter gives no value, the brackets are left
            // out.
            if ((anonymous == true)) {
                index = ctx.GetCountOfElementAndIncrement("ciselnikZeme");
                path = (((path == null) 
                            ? "" 
                            : (path + "/")) 
                            + ("ciselnikZeme" + (index.HasValue 
                            ? ("[" + (index + 1) + "]") 
                            : "")));
            }
            // Each member check adds violations to ctx and none stops early, so one pass reports
            // every problem. The VETA rows are checked first, then the attributes in declaration
            // order.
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
            // ctx.Validate runs last, after every field check has added its violations for this
            // object.
            if ((calledFromDerived == false)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Checks if the VETA property has valid values
        /// </summary>
        /// <param name="ctx">  The context to validate the object with </param>
        /// <param name="path"> Path to the object being validated </param>
        public void ValidateVETA(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // VETA must hold at least one row. Each row is validated under a one-based path
            // segment: with path "doc/ciselnikZeme[1]", the second row is checked as
            // "doc/ciselnikZeme[1]/VETA[2]" with zero-based index 1. A null or empty list records
            // one Required violation at path + "/VETA", which is just "/VETA" when path is null.
            if (((this.VETA != null) 
                        && (global::System.Linq.Enumerable.Count(this.VETA) > 0))) {
                int index = 0;
                foreach (global::obvaRel.Xsd.IValidatable item in this.VETA) {
                    // Rows are passed anonymous false, so they keep the path built here and do not
                    // ask the context for a counter of their own.
                    item.Validate(ctx, (((path == null) 
                                ? "" 
                                : (path + "/")) 
                                + ("VETA[" + (index + 1) + "]"))
                                , false, index: index);
                    index = (index + 1);
                }
            }
            else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "/VETA"), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=1160});
        }
        
        /// <summary>
        /// Checks if the dat_gen property has valid values
        /// </summary>
        /// <param name="ctx">  The context to validate the object with </param>
        /// <param name="path"> Path to the object being validated </param>
        public void ValidateDat_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // dat_gen only has to be present: a missing attribute leaves it null, and that is
            // reported here as Required. Attribute paths use a "[@name]" suffix, so path "doc"
            // gives "doc[@dat_gen]".
            if ((this.dat_gen.HasValue == false)) {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=123});
            }
        }
        
        /// <summary>
        /// Checks if the cas_gen property has valid values
        /// </summary>
        /// <param name="ctx">  The context to validate the object with </param>
        /// <param name="path"> Path to the object being validated </param>
        public void ValidateCas_gen(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Same presence-only rule as dat_gen, applied to cas_gen. No range on the time value
            // itself is checked.
            if ((this.cas_gen.HasValue == false)) {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=124});
            }
        }
        
        /// <summary>
        /// Checks if the ver_nclp property has valid values
        /// </summary>
        /// <param name="ctx">  The context to validate the object with </param>
        /// <param name="path"> Path to the object being validated </param>
        public void ValidateVer_nclp(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // ver_nclp is required and must be 1 to 8 characters long. An empty string counts as
            // present, so it gets MinLength (limit "1", actual 0), not Required. A 9-character
            // value gets MaxLength with limit "8" and actual 9, and null gets only Required.
            if ((this.ver_nclp != null)) {
                if ((this.ver_nclp.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=125});
                }
                if ((this.ver_nclp.Length > 8)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=125});
                }
            }
            else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=125});
        }
        
        /// <summary>
        /// Checks if the ver_ds property has valid values
        /// </summary>
        /// <param name="ctx">  The context to validate the object with </param>
        /// <param name="path"> Path to the object being validated </param>
        public void ValidateVer_ds(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // ver_ds follows the same rule as ver_nclp: required, 1 to 8 characters, reported
            // under its own attribute path.
            if ((this.ver_ds != null)) {
                if ((this.ver_ds.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=126});
                }
                if ((this.ver_ds.Length > 8)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=126});
                }
            }
            else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=126});
        }
        
        /// <summary>
        /// Checks if the uzivatel property has valid values
        /// </summary>
        /// <param name="ctx">  The context to validate the object with </param>
        /// <param name="path"> Path to the object being validated </param>
        public void ValidateUzivatel(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // uzivatel is optional: null produces no violation, while a value that is present must
            // be 1 to 50 characters long.
            if ((this.uzivatel != null)) {
                if ((this.uzivatel.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=127});
                }
                if ((this.uzivatel.Length > 50)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=127});
                }
            }
        }
        
        /// <summary>
        /// Checks if the cis_klic property has valid values
        /// </summary>
        /// <param name="ctx">  The context to validate the object with </param>
        /// <param name="path"> Path to the object being validated </param>
        public void ValidateCis_klic(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // cis_klic is optional and has the same 1 to 50 character bounds as uzivatel.
            if ((this.cis_klic != null)) {
                if ((this.cis_klic.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=128});
                }
                if ((this.cis_klic.Length > 50)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=128});
                }
            }
        }
        
        /// <summary>
        /// Checks if the uzis_verze property has valid values
        /// </summary>
        /// <param name="ctx">  The context to validate the object with </param>
        /// <param name="path"> Path to the object being validated </param>
        public void ValidateUzis_verze(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // uzis_verze is required and limited to 1 to 20 characters. A 21-character value
            // records MaxLength with limit "20" and actual 21.
            if ((this.uzis_verze != null)) {
                if ((this.uzis_verze.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@uzis_verze]"), "MinLength", "1", this.uzis_verze.Length, this.uzis_verze) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=129});
                }
                if ((this.uzis_verze.Length > 20)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@uzis_verze]"), "MaxLength", "20", this.uzis_verze.Length, this.uzis_verze) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=129});
                }
            }
            else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@uzis_verze]"), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=129});
        }
        
        /// <summary>
        /// Checks if the zkratka property has valid values
        /// </summary>
        /// <param name="ctx">  The context to validate the object with </param>
        /// <param name="path"> Path to the object being validated </param>
        public void ValidateZkratka(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // zkratka is optional. When present, it must be 1 to 8 characters long, and an empty
            // string gets a MinLength violation.
            if ((this.zkratka != null)) {
                if ((this.zkratka.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@zkratka]"), "MinLength", "1", this.zkratka.Length, this.zkratka) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=134});
                }
                if ((this.zkratka.Length > 8)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@zkratka]"), "MaxLength", "8", this.zkratka.Length, this.zkratka) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=134});
                }
            }
        }
        
        /// <summary>
        /// Checks if the u_plati_od property has valid values
        /// </summary>
        /// <param name="ctx">  The context to validate the object with </param>
        /// <param name="path"> Path to the object being validated </param>
        public void ValidateU_plati_od(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // u_plati_od is required like dat_gen, and only its presence is checked.
            if ((this.u_plati_od.HasValue == false)) {
                ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@u_plati_od]"), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=139});
            }
        }
        
        /// <summary>
        /// Checks if the nazev property has valid values
        /// </summary>
        /// <param name="ctx">  The context to validate the object with </param>
        /// <param name="path"> Path to the object being validated </param>
        public void ValidateNazev(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // nazev is required and must be 1 to 50 characters long. Null gives Required, and an
            // empty string gives MinLength.
            if ((this.nazev != null)) {
                if ((this.nazev.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@nazev]"), "MinLength", "1", this.nazev.Length, this.nazev) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=144});
                }
                if ((this.nazev.Length > 50)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@nazev]"), "MaxLength", "50", this.nazev.Length, this.nazev) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=144});
                }
            }
            else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@nazev]"), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=144});
        }
        
        /// <summary>
        /// Checks if the popis property has valid values
        /// </summary>
        /// <param name="ctx">  The context to validate the object with </param>
        /// <param name="path"> Path to the object being validated </param>
        public void ValidatePopis(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // popis is required and may be up to 255 characters long. A 256-character value
            // records MaxLength with actual 256.
            if ((this.popis != null)) {
                if ((this.popis.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@popis]"), "MinLength", "1", this.popis.Length, this.popis) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=149});
                }
                if ((this.popis.Length > 255)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@popis]"), "MaxLength", "255", this.popis.Length, this.popis) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=149});
                }
            }
            else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@popis]"), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=149});
        }
        
        /// <summary>
        /// Checks if the popis_eng property has valid values
        /// </summary>
        /// <param name="ctx">  The context to validate the object with </param>
        /// <param name="path"> Path to the object being validated </param>
        public void ValidatePopis_eng(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // popis_eng is optional and has the same 1 to 255 bound as popis.
            if ((this.popis_eng != null)) {
                if ((this.popis_eng.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@popis_eng]"), "MinLength", "1", this.popis_eng.Length, this.popis_eng) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=154});
                }
                if ((this.popis_eng.Length > 255)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@popis_eng]"), "MaxLength", "255", this.popis_eng.Length, this.popis_eng) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=154});
                }
            }
        }
        
        /// <summary>
        /// Checks if the spravce property has valid values
        /// </summary>
        /// <param name="ctx">  The context to validate the object with </param>
        /// <param name="path"> Path to the object being validated </param>
        public void ValidateSpravce(global::obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // spravce is required and must be 1 to 20 characters long.
            if ((this.spravce != null)) {
                if ((this.spravce.Length < 1)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@spravce]"), "MinLength", "1", this.spravce.Length, this.spravce) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=159});
                }
                if ((this.spravce.Length > 20)) {
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@spravce]"), "MaxLength", "20", this.spravce.Length, this.spravce) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=159});
                }
            }
            else ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path + "[@spravce]"), "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", XsdLineNr=159});
        }
        
        /// <summary>
        /// Get/set for Block (Versioning)
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {
            // Block is a plain stored value with no change notification. This class does not
            // serialize, validate or diff it.
            get {
                return this._Block;
            }
            set {
                this._Block = value;
            }
        }
        
        /// <summary>
        /// Get for AccessControl (Versioning)
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                // The instance is created on first read, so callers never get null. With no
                // setter, the instance created here stays for the object's lifetime.
                if ((this._AccessControl == null)) {
                    this._AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControl;
            }
        }
        
        /// <summary>
        /// Get for AccessControlPrev (Versioning)
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                // Uses the same lazy creation as AccessControl, but keeps a separate instance, so
                // the two never share state.
                if ((this._AccessControlPrev == null)) {
                    this._AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl();
                }
                return this._AccessControlPrev;
            }
        }
        
        /// <summary>
        /// Process a document action(part of DiffGram parsing)
        /// </summary>
        /// <param name="action">the action to process</param>
        public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            // Applies one diff action to this object. A null Path becomes an empty string, which
            // matches no branch, so the action is ignored. Any unknown path is ignored the same
            // way.
            string tmpPath = ((action.Path == null) 
                        ? "" 
                        : action.Path);
            // The path is matched by length and then character by character. Names that share a
            // prefix are told apart inside a branch, as cas_gen and cis_klic are under "c".
            // Matching is case-sensitive.
            if (((tmpPath.Length == 4) 
                        && ((tmpPath[0] == 'V') 
                        && (tmpPath[1] == 'E') 
                        && (tmpPath[2] == 'T') 
                        && (tmpPath[3] == 'A')))) {
                // ActionKind must be exactly "insert", "update" or "delete"; any other kind is
                // ignored. An insert appends the action's values after the existing rows.
                if ((action.ActionKind == "insert")) {
                    this.VETA.AddRange(action.GetValues<ciselnikCzemVetaType>());
                }
                else if ((action.ActionKind == "update")) {
                    // Update and delete find the row by the key kod + " " + a2 + " " + a3 + " " +
                    // plati_od + " " + plati_do. GetActions uses the same expression, so the two
                    // must change together. For example, kod "1", a2 "AA", a3 "AAA" and null dates
                    // give "1 AA AAA  ", because each null part leaves an empty segment.
                    global::obvaRel.Xsd.UtilIVersioned.ApplyChanges<ciselnikCzemVetaType>(action.ChildBlocks, this.VETA.GetValue(action.Key, (x) => x.kod + " " + x.a2 + " " + x.a3 + " " + x.plati_od + " " + x.plati_do));
                }
                else if ((action.ActionKind == "delete")) {
                    // Delete removes the row found by the same key. Removing from a BindingList
                    // raises ListChanged, and the hook from the VETA setter forwards that as a
                    // VETA change to NotifyListener.
                    ciselnikCzemVetaType itemToRemove = this.VETA.GetValue(action.Key, (x) => x.kod + " " + x.a2 + " " + x.a3 + " " + x.plati_od + " " + x.plati_do);
                    this.VETA.Remove(itemToRemove);
                }
            }
            else if (((tmpPath.Length == 7) 
                        && ((tmpPath[0] == 'd') 
                        && (tmpPath[1] == 'a') 
                        && (tmpPath[2] == 't') 
                        && (tmpPath[3] == '_') 
                        && (tmpPath[4] == 'g') 
                        && (tmpPath[5] == 'e') 
                        && (tmpPath[6] == 'n')))) {
                // Date and time attributes take DateValue or TimeValue from the action's first
                // choice, and the string attributes below take StringValue. Each assignment goes
                // through the property setter, so only a real change raises PropertyChanged.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if (((tmpPath.Length >= 1) 
                        && (tmpPath[0] == 'c'))) {
                // Paths starting with "c" are split by length: 7 characters selects cas_gen and 8
                // selects cis_klic. Any other "c" path is ignored.
                if (((tmpPath.Length == 7) 
                            && ((tmpPath[1] == 'a') 
                            && (tmpPath[2] == 's') 
                            && (tmpPath[3] == '_') 
                            && (tmpPath[4] == 'g') 
                            && (tmpPath[5] == 'e') 
                            && (tmpPath[6] == 'n')))) {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if (((tmpPath.Length == 8) 
                            && ((tmpPath[1] == 'i') 
                            && (tmpPath[2] == 's') 
                            && (tmpPath[3] == '_') 
                            && (tmpPath[4] == 'k') 
                            && (tmpPath[5] == 'l') 
                            && (tmpPath[6] == 'i') 
                            && (tmpPath[7] == 'c')))) {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if (((tmpPath.Length >= 4) 
                        && ((tmpPath[0] == 'v') 
                        && (tmpPath[1] == 'e') 
                        && (tmpPath[2] == 'r') 
                        && (tmpPath[3] == '_')))) {
                // After the "ver_" prefix, length 8 selects ver_nclp and length 6 selects ver_ds.
                if (((tmpPath.Length == 8) 
                            && ((tmpPath[4] == 'n') 
                            && (tmpPath[5] == 'c') 
                            && (tmpPath[6] == 'l') 
                            && (tmpPath[7] == 'p')))) {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
                else if (((tmpPath.Length == 6) 
                            && ((tmpPath[4] == 'd') 
                            && (tmpPath[5] == 's')))) {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if (((tmpPath.Length >= 1) 
                        && (tmpPath[0] == 'u'))) {
                // Under "u", a "uzi" prefix leads to uzivatel (8 characters) or uzis_verze (10
                // characters). Otherwise, only u_plati_od (10 characters) is accepted.
                if (((tmpPath.Length >= 3) 
                            && ((tmpPath[1] == 'z') 
                            && (tmpPath[2] == 'i')))) {
                    if (((tmpPath.Length == 8) 
                                && ((tmpPath[3] == 'v') 
                                && (tmpPath[4] == 'a') 
                                && (tmpPath[5] == 't') 
                                && (tmpPath[6] == 'e') 
                                && (tmpPath[7] == 'l')))) {
                        this.uzivatel = action.Value._choice_0.StringValue;
                    }
                    else if (((tmpPath.Length == 10) 
                                && ((tmpPath[3] == 's') 
                                && (tmpPath[4] == '_') 
                                && (tmpPath[5] == 'v') 
                                && (tmpPath[6] == 'e') 
                                && (tmpPath[7] == 'r') 
                                && (tmpPath[8] == 'z') 
                                && (tmpPath[9] == 'e')))) {
                        this.uzis_verze = action.Value._choice_0.StringValue;
                    }
                }
                else if (((tmpPath.Length == 10) 
                            && ((tmpPath[1] == '_') 
                            && (tmpPath[2] == 'p') 
                            && (tmpPath[3] == 'l') 
                            && (tmpPath[4] == 'a') 
                            && (tmpPath[5] == 't') 
                            && (tmpPath[6] == 'i') 
                            && (tmpPath[7] == '_') 
                            && (tmpPath[8] == 'o') 
                            && (tmpPath[9] == 'd')))) {
                    this.u_plati_od = action.Value._choice_0.DateValue.Value;
                }
            }
            else if (((tmpPath.Length == 7) 
                        && ((tmpPath[0] == 'z') 
                        && (tmpPath[1] == 'k') 
                        && (tmpPath[2] == 'r') 
                        && (tmpPath[3] == 'a') 
                        && (tmpPath[4] == 't') 
                        && (tmpPath[5] == 'k') 
                        && (tmpPath[6] == 'a')))) {
                this.zkratka = action.Value._choice_0.StringValue;
            }
            else if (((tmpPath.Length == 5) 
                        && ((tmpPath[0] == 'n') 
                        && (tmpPath[1] == 'a') 
                        && (tmpPath[2] == 'z') 
                        && (tmpPath[3] == 'e') 
                        && (tmpPath[4] == 'v')))) {
                this.nazev = action.Value._choice_0.StringValue;
            }
            else if (((tmpPath.Length >= 5) 
                        && ((tmpPath[0] == 'p') 
                        && (tmpPath[1] == 'o') 
                        && (tmpPath[2] == 'p') 
                        && (tmpPath[3] == 'i') 
                        && (tmpPath[4] == 's')))) {
                // The "popis" prefix matches popis at length 5 and popis_eng at length 9. Any
                // other length after that prefix is ignored.
                if ((tmpPath.Length == 5)) {
                    this.popis = action.Value._choice_0.StringValue;
                }
                else if (((tmpPath.Length == 9) 
                            && ((tmpPath[5] == '_') 
                            && (tmpPath[6] == 'e') 
                            && (tmpPath[7] == 'n') 
                            && (tmpPath[8] == 'g')))) {
                    this.popis_eng = action.Value._choice_0.StringValue;
                }
            }
            else if (((tmpPath.Length == 7) 
                        && ((tmpPath[0] == 's') 
                        && (tmpPath[1] == 'p') 
                        && (tmpPath[2] == 'r') 
                        && (tmpPath[3] == 'a') 
                        && (tmpPath[4] == 'v') 
                        && (tmpPath[5] == 'c') 
                        && (tmpPath[6] == 'e')))) {
                this.spravce = action.Value._choice_0.StringValue;
            }
        }
        
        /// <summary>
        /// Compare this document with another version document
        /// </summary>
        /// <param name="ctx">the diff context for the action</param>
        /// <param name="newVersion">the new version document</param>
        /// <returns>List of DocumentActionTypes</returns>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            // Casts the untyped version to this type. A null argument stays null and leads to the
            // creation path in the typed overload, while an object of another type throws
            // InvalidCastException.
            return this.GetActions(ctx, ((_ciselnikZemeType)(newVersion)));
        }
        /// <summary>
        /// Compare this document with another version document
        /// </summary>
        /// <param name="ctx">the diff context for the action</param>
        /// <param name="newVersion">the new version document</param>
        /// <returns>List of DocumentActionTypes</returns>
        public global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, _ciselnikZemeType newVersion) {
            global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> res = new global::System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            // The receiver is the old version and the argument is the new one. The returned
            // actions describe how to get from old to new.
            _ciselnikZemeType oldVersion = this;
            if ((newVersion == null)) {
                // With no new version, this object is treated as newly created. A blank instance
                // from the no-defaults constructor, with VETA and every field null, serves as the
                // old side.
                oldVersion = new _ciselnikZemeType(false);
                newVersion = this;
                // The create action comes first. It is followed by the actions from diffing the
                // blank instance against this one; that recursive call takes the else branch
                // because its argument is not null.
                res.AddCreateAction(this);
                res.AddRange(oldVersion.GetActions(ctx, newVersion));
            }
            else {
                // Rows are matched between the two versions by the same composite key that
                // ProcessDocumentAction uses. AddObjectCollectionUpdate produces the matching and
                // the resulting row actions.
                res.AddObjectCollectionUpdate<ciselnikCzemVetaType, string>(ctx, "VETA", oldVersion.VETA, newVersion.VETA, (x) => x.kod + " " + x.a2 + " " + x.a3 + " " + x.plati_od + " " + x.plati_do);
                // Each scalar is compared by value and gets an update action only when it differs.
                // String comparison is ordinal, so a change of case alone counts, and null versus
                // an empty string also counts. The row actions come first, then dat_gen through
                // spravce in this order.
                if (((oldVersion.dat_gen != newVersion.dat_gen) 
                            && (oldVersion.dat_gen.HasValue || newVersion.dat_gen.HasValue))) {
                    res.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
                }
                if (((oldVersion.cas_gen != newVersion.cas_gen) 
                            && (oldVersion.cas_gen.HasValue || newVersion.cas_gen.HasValue))) {
                    res.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
                }
                if ((oldVersion.ver_nclp != newVersion.ver_nclp)) {
                    res.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
                }
                if ((oldVersion.ver_ds != newVersion.ver_ds)) {
                    res.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
                }
                if ((oldVersion.uzivatel != newVersion.uzivatel)) {
                    res.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
                }
                if ((oldVersion.cis_klic != newVersion.cis_klic)) {
                    res.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
                }
                if ((oldVersion.uzis_verze != newVersion.uzis_verze)) {
                    res.AddUpdate("uzis_verze", oldVersion.uzis_verze, newVersion.uzis_verze);
                }
                if ((oldVersion.zkratka != newVersion.zkratka)) {
                    res.AddUpdate("zkratka", oldVersion.zkratka, newVersion.zkratka);
                }
                if (((oldVersion.u_plati_od != newVersion.u_plati_od) 
                            && (oldVersion.u_plati_od.HasValue || newVersion.u_plati_od.HasValue))) {
                    res.AddUpdate("u_plati_od", oldVersion.u_plati_od, newVersion.u_plati_od);
                }
                if ((oldVersion.nazev != newVersion.nazev)) {
                    res.AddUpdate("nazev", oldVersion.nazev, newVersion.nazev);
                }
                if ((oldVersion.popis != newVersion.popis)) {
                    res.AddUpdate("popis", oldVersion.popis, newVersion.popis);
                }
                if ((oldVersion.popis_eng != newVersion.popis_eng)) {
                    res.AddUpdate("popis_eng", oldVersion.popis_eng, newVersion.popis_eng);
                }
                if ((oldVersion.spravce != newVersion.spravce)) {
                    res.AddUpdate("spravce", oldVersion.spravce, newVersion.spravce);
                }
            }
            return res;
        }
        
        /// <summary>
        /// A reference to a container for each ciselnikCzemVeta contained in this ciselnik
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="VETA", MinOccurs=(int)1, MaxOccurs=(int)2147483647, Optional=false, NodeUri="_ciselnikZemeType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
        [global::System.Xml.Serialization.XmlElement(ElementName="VETA")]
        public global::System.ComponentModel.BindingList<ciselnikCzemVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // Assigning the same list instance again does nothing. A different instance,
                // including null, replaces the field and raises PropertyChanged once.
                if ((value != this._VETA)) {
                    this._VETA = value;
                    if ((value != null)) {
                        // Every row already in the incoming list gets this object as __Parent, so
                        // rows built or deserialized elsewhere are linked as soon as the list is
                        // assigned.
                        foreach (ciselnikCzemVetaType item in value) {
                            item.__Parent = this;
                        }
                        // The hook is attached to the incoming list. Every ListChanged event it
                        // raises, including removals, is forwarded to NotifyListener as a VETA
                        // change, and added rows get their parent set first.
                        this.VETA.ListChanged += new System.ComponentModel.ListChangedEventHandler((object sender, System.ComponentModel.ListChangedEventArgs e) => {
                            // For ItemAdded, NewIndex is the position of the new row. A null row
                            // is skipped, so no parent is set on it.
                            if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                        && (value[e.NewIndex] != null))) {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new global::System.ComponentModel.PropertyChangedEventArgs("VETA"));
                        });
                    }
                    // PropertyChanged fires only after the parent links and the hook are in place,
                    // so handlers see a fully linked list.
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        
        /// <summary>
        /// These attributes record the schema constraints such as Required, MinLength and
        /// MaxLength. The Validate methods above check the same limits in code, so a changed limit
        /// has to be updated in both places.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_ciselnikZemeType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
        public global::obvaRel.Xsd.AtomicTypes.Date? dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // Nullable comparison treats null to null as no change and null to a value as a
                // change. Only an actual change raises PropertyChanged.
                if ((value != this._dat_gen)) {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        [global::obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_ciselnikZemeType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
        public global::obvaRel.Xsd.AtomicTypes.Time? cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                if ((value != this._cas_gen)) {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
        [global::obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=(int)1, MaxLength=8, Required=true, Optional=false, NodeUri="_ciselnikZemeType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                // Strings compare by value, so assigning an equal but separate string raises no
                // notification.
                if ((value != this._ver_nclp)) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        [global::obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=(int)1, MaxLength=8, Required=true, Optional=false, NodeUri="_ciselnikZemeType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if ((value != this._ver_ds)) {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        /// <summary>
        /// Jméno uživatele.
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=(int)1, MaxLength=50, Optional=true, NodeUri="_ciselnikZemeType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if ((value != this._uzivatel)) {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
        [global::obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=(int)1, MaxLength=50, Optional=true, NodeUri="_ciselnikZemeType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if ((value != this._cis_klic)) {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="uzis_verze")]
        [global::obvaRel.Util.FieldAttribute(Label="uzis_verze", Description="rokcilovectvrtleti 201520", MinLength=(int)1, MaxLength=20, Required=true, Optional=false, NodeUri="_ciselnikZemeType:uzis_verze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="uzis_verze")]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
        public string uzis_verze {
            get {
                return this._uzis_verze;
            }
            set {
                if ((value != this._uzis_verze)) {
                    this._uzis_verze = value;
                    this.NotifyPropertyChanged("uzis_verze");
                }
            }
        }
        
        /// <summary>
        /// Původní název číselníku do 8 znaků
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="zkratka")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="zkratka")]
        [global::obvaRel.Util.FieldAttribute(Label="zkratka", Description="Původní název číselníku do 8 znaků", MinLength=(int)1, MaxLength=8, Optional=true, NodeUri="_ciselnikZemeType:zkratka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        public string zkratka {
            get {
                return this._zkratka;
            }
            set {
                if ((value != this._zkratka)) {
                    this._zkratka = value;
                    this.NotifyPropertyChanged("zkratka");
                }
            }
        }
        
        /// <summary>
        /// Datum od kterého platí aktuální verze číselníku - prvý den čtvrtletí
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="u_plati_od")]
        [global::obvaRel.Util.FieldAttribute(Label="u_plati_od", Description="první den čtvrtletí", Required=true, Optional=false, NodeUri="_ciselnikZemeType:u_plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        public global::obvaRel.Xsd.AtomicTypes.Date? u_plati_od {
            get {
                return this._u_plati_od;
            }
            set {
                if ((value != this._u_plati_od)) {
                    this._u_plati_od = value;
                    this.NotifyPropertyChanged("u_plati_od");
                }
            }
        }
        
        /// <summary>
        /// Název číselníku v JTP
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="nazev", Description="Název číselníku v JTP", MinLength=(int)1, MaxLength=50, Required=true, Optional=false, NodeUri="_ciselnikZemeType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="nazev")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="nazev")]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        public string nazev {
            get {
                return this._nazev;
            }
            set {
                if ((value != this._nazev)) {
                    this._nazev = value;
                    this.NotifyPropertyChanged("nazev");
                }
            }
        }
        
        /// <summary>
        /// Popis číselníku pro zobrazení v DASTA jako vysvětlení
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="popis")]
        [global::obvaRel.Util.FieldAttribute(Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength=(int)1, MaxLength=255, Required=true, Optional=false, NodeUri="_ciselnikZemeType:popis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="popis")]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
        public string popis {
            get {
                return this._popis;
            }
            set {
                if ((value != this._popis)) {
                    this._popis = value;
                    this.NotifyPropertyChanged("popis");
                }
            }
        }
        
        /// <summary>
        /// Volitelně popis v angličtině
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="popis_eng")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="popis_eng")]
        [global::obvaRel.Util.FieldAttribute(Label="popis_eng", Description="Volitelně popis v angličtině", MinLength=(int)1, MaxLength=255, Optional=true, NodeUri="_ciselnikZemeType:popis_eng", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(255)]
        public string popis_eng {
            get {
                return this._popis_eng;
            }
            set {
                if ((value != this._popis_eng)) {
                    this._popis_eng = value;
                    this.NotifyPropertyChanged("popis_eng");
                }
            }
        }
        
        /// <summary>
        /// Správce číselníku
        /// </summary>
        [global::obvaRel.Util.FieldAttribute(Label="spravce", MinLength=(int)1, MaxLength=20, Required=true, Optional=false, NodeUri="_ciselnikZemeType:spravce", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="spravce")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="spravce")]
        [global::System.ComponentModel.DataAnnotations.MaxLengthAttribute(20)]
        public string spravce {
            get {
                return this._spravce;
            }
            set {
                if ((value != this._spravce)) {
                    this._spravce = value;
                    this.NotifyPropertyChanged("spravce");
                }
            }
        }
        
        #region ITree Members
        
        /// <summary>
        /// Get/set for __Parent property (Manage object hierarchy)
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="_ciselnikZemeType:__Parent")]
        [global::System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent {
            get {
                return this._Parent;
            }
            set {
                // The VETA setter and its ListChanged hook set __Parent on rows. For this object,
                // it holds whatever an outer owner assigns, and assigning it raises no
                // notification.
                this._Parent = value;
            }
        }
        
        #endregion
        
        /// <summary>
        /// Validates that all contained enumerables contains the necessary records
        /// </summary>
        public static void ValidateKeys() {
            // Checks each row of DataProvider.CiselnikUzis.ZEME.VETA against one field validator
            // of another type per loop, eleven loops in all. Each loop puts the row's a3, a2 or
            // kod into a single field of its instance and runs only that field's validator.
            // Violations are written to Trace; the method returns nothing.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType anam_infTypeI = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infType();
            ciselnikCzemVetaType iZeme;
            global::obvaRel.Xsd.ValidationContext anam_infTypeCtx;
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infcType anam_infcTypeI;
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeI;
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType nrhiTypeJ;
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeI;
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeJ;
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeK;
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType nrzzTypeL;
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType dgTypeI;
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType pacientTypeI;
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType pacientTypeJ;
            // The shared list is walked again for every field, so each check sees all rows in
            // order.
            foreach (ciselnikCzemVetaType zemeItem in DataProvider.CiselnikUzis.ZEME.VETA) {
                iZeme = zemeItem;
                // inf_stat_kod is a list. Clearing it before each Add keeps exactly one value
                // under test: the current row's a3.
                anam_infTypeI.inf_stat_kod.Clear();
                anam_infTypeI.inf_stat_kod.Add(iZeme.a3);
                // A new context for each row keeps one row's violations out of the next row's
                // report.
                anam_infTypeCtx = new global::obvaRel.Xsd.ValidationContext();
                anam_infTypeI.ValidateInf_stat_kod(anam_infTypeCtx);
                // A message is written only when violations exist. It has the field's qualified
                // prefix, the MappedStandaloneMessage texts joined with ", ", and the tested code,
                // shaped like prefix + "m1, m2 (Zeme.a3: " + code + ")".
                if (global::System.Linq.Enumerable.Any(anam_infTypeCtx.Violations)) {
                    System.Diagnostics.Trace.WriteLine(("urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infType:inf_stat_kod: " 
                                    + (global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Select(anam_infTypeCtx.Violations, o => o.MappedStandaloneMessage), ", ") 
                                    + (" (Zeme.a3: " 
                                    + (iZeme.a3 + ")")))));
                }
            }

            // Runs the same check against infc_stat_kod of anam_infcType, again using a3 with the
            // list cleared for each row. The context variable is reused for every target type.
            anam_infcTypeI = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_infcType();
            foreach (ciselnikCzemVetaType zemeItem in DataProvider.CiselnikUzis.ZEME.VETA) {
                iZeme = zemeItem;
                anam_infcTypeI.infc_stat_kod.Clear();
                anam_infcTypeI.infc_stat_kod.Add(iZeme.a3);
                anam_infTypeCtx = new global::obvaRel.Xsd.ValidationContext();
                anam_infcTypeI.ValidateInfc_stat_kod(anam_infTypeCtx);
                if (global::System.Linq.Enumerable.Any(anam_infTypeCtx.Violations)) {
                    System.Diagnostics.Trace.WriteLine(("urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_infcType:infc_stat_kod: " 
                                    + (global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Select(anam_infTypeCtx.Violations, o => o.MappedStandaloneMessage), ", ") 
                                    + (" (Zeme.a3: " 
                                    + (iZeme.a3 + ")")))));
                }
            }

            // From here on, the fields hold a single value, so each row simply overwrites the
            // previous one and no clearing is needed. Both nrhiType fields take a2.
            nrhiTypeI = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (ciselnikCzemVetaType zemeItem in DataProvider.CiselnikUzis.ZEME.VETA) {
                iZeme = zemeItem;
                nrhiTypeI.hzemepobyt = iZeme.a2;
                anam_infTypeCtx = new global::obvaRel.Xsd.ValidationContext();
                nrhiTypeI.ValidateHzemepobyt(anam_infTypeCtx);
                if (global::System.Linq.Enumerable.Any(anam_infTypeCtx.Violations)) {
                    System.Diagnostics.Trace.WriteLine(("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hzemepobyt: " 
                                    + (global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Select(anam_infTypeCtx.Violations, o => o.MappedStandaloneMessage), ", ") 
                                    + (" (Zeme.a2: " 
                                    + (iZeme.a2 + ")")))));
                }
            }

            nrhiTypeJ = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrhiType();
            foreach (ciselnikCzemVetaType zemeItem in DataProvider.CiselnikUzis.ZEME.VETA) {
                iZeme = zemeItem;
                nrhiTypeJ.hzemeprisl = iZeme.a2;
                anam_infTypeCtx = new global::obvaRel.Xsd.ValidationContext();
                nrhiTypeJ.ValidateHzemeprisl(anam_infTypeCtx);
                if (global::System.Linq.Enumerable.Any(anam_infTypeCtx.Violations)) {
                    System.Diagnostics.Trace.WriteLine(("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrhiType:hzemeprisl: " 
                                    + (global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Select(anam_infTypeCtx.Violations, o => o.MappedStandaloneMessage), ", ") 
                                    + (" (Zeme.a2: " 
                                    + (iZeme.a2 + ")")))));
                }
            }

            // The four nrzzType checks and the dgType check below use kod. Each check uses its own
            // instance.
            nrzzTypeI = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (ciselnikCzemVetaType zemeItem in DataProvider.CiselnikUzis.ZEME.VETA) {
                iZeme = zemeItem;
                nrzzTypeI.zjineobc = iZeme.kod;
                anam_infTypeCtx = new global::obvaRel.Xsd.ValidationContext();
                nrzzTypeI.ValidateZjineobc(anam_infTypeCtx);
                if (global::System.Linq.Enumerable.Any(anam_infTypeCtx.Violations)) {
                    System.Diagnostics.Trace.WriteLine(("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zjineobc: " 
                                    + (global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Select(anam_infTypeCtx.Violations, o => o.MappedStandaloneMessage), ", ") 
                                    + (" (Zeme.kod: " 
                                    + (iZeme.kod + ")")))));
                }
            }

            nrzzTypeJ = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (ciselnikCzemVetaType zemeItem in DataProvider.CiselnikUzis.ZEME.VETA) {
                iZeme = zemeItem;
                nrzzTypeJ.zmumst = iZeme.kod;
                anam_infTypeCtx = new global::obvaRel.Xsd.ValidationContext();
                nrzzTypeJ.ValidateZmumst(anam_infTypeCtx);
                if (global::System.Linq.Enumerable.Any(anam_infTypeCtx.Violations)) {
                    System.Diagnostics.Trace.WriteLine(("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmumst: " 
                                    + (global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Select(anam_infTypeCtx.Violations, o => o.MappedStandaloneMessage), ", ") 
                                    + (" (Zeme.kod: " 
                                    + (iZeme.kod + ")")))));
                }
            }

            nrzzTypeK = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (ciselnikCzemVetaType zemeItem in DataProvider.CiselnikUzis.ZEME.VETA) {
                iZeme = zemeItem;
                nrzzTypeK.zmnarst = iZeme.kod;
                anam_infTypeCtx = new global::obvaRel.Xsd.ValidationContext();
                nrzzTypeK.ValidateZmnarst(anam_infTypeCtx);
                if (global::System.Linq.Enumerable.Any(anam_infTypeCtx.Violations)) {
                    System.Diagnostics.Trace.WriteLine(("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmnarst: " 
                                    + (global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Select(anam_infTypeCtx.Violations, o => o.MappedStandaloneMessage), ", ") 
                                    + (" (Zeme.kod: " 
                                    + (iZeme.kod + ")")))));
                }
            }

            nrzzTypeL = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu.nrzzType();
            foreach (ciselnikCzemVetaType zemeItem in DataProvider.CiselnikUzis.ZEME.VETA) {
                iZeme = zemeItem;
                nrzzTypeL.zmbydst = iZeme.kod;
                anam_infTypeCtx = new global::obvaRel.Xsd.ValidationContext();
                nrzzTypeL.ValidateZmbydst(anam_infTypeCtx);
                if (global::System.Linq.Enumerable.Any(anam_infTypeCtx.Violations)) {
                    System.Diagnostics.Trace.WriteLine(("urn:cz-mzcr:ns:dasta:ds4:ds_idu:nrzzType:zmbydst: " 
                                    + (global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Select(anam_infTypeCtx.Violations, o => o.MappedStandaloneMessage), ", ") 
                                    + (" (Zeme.kod: " 
                                    + (iZeme.kod + ")")))));
                }
            }

            dgTypeI = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
            foreach (ciselnikCzemVetaType zemeItem in DataProvider.CiselnikUzis.ZEME.VETA) {
                iZeme = zemeItem;
                dgTypeI.zeme = iZeme.kod;
                anam_infTypeCtx = new global::obvaRel.Xsd.ValidationContext();
                dgTypeI.ValidateZeme(anam_infTypeCtx);
                if (global::System.Linq.Enumerable.Any(anam_infTypeCtx.Violations)) {
                    System.Diagnostics.Trace.WriteLine(("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:zeme: " 
                                    + (global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Select(anam_infTypeCtx.Violations, o => o.MappedStandaloneMessage), ", ") 
                                    + (" (Zeme.kod: " 
                                    + (iZeme.kod + ")")))));
                }
            }

            // The two pacientType checks, obcanstvi and stat_bydliste, take a2 like the nrhiType
            // checks.
            pacientTypeI = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType();
            foreach (ciselnikCzemVetaType zemeItem in DataProvider.CiselnikUzis.ZEME.VETA) {
                iZeme = zemeItem;
                pacientTypeI.obcanstvi = iZeme.a2;
                anam_infTypeCtx = new global::obvaRel.Xsd.ValidationContext();
                pacientTypeI.ValidateObcanstvi(anam_infTypeCtx);
                if (global::System.Linq.Enumerable.Any(anam_infTypeCtx.Violations)) {
                    System.Diagnostics.Trace.WriteLine(("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:obcanstvi: " 
                                    + (global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Select(anam_infTypeCtx.Violations, o => o.MappedStandaloneMessage), ", ") 
                                    + (" (Zeme.a2: " 
                                    + (iZeme.a2 + ")")))));
                }
            }

            pacientTypeJ = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.pacientType();
            foreach (ciselnikCzemVetaType zemeItem in DataProvider.CiselnikUzis.ZEME.VETA) {
                iZeme = zemeItem;
                pacientTypeJ.stat_bydliste = iZeme.a2;
                anam_infTypeCtx = new global::obvaRel.Xsd.ValidationContext();
                pacientTypeJ.ValidateStat_bydliste(anam_infTypeCtx);
                if (global::System.Linq.Enumerable.Any(anam_infTypeCtx.Violations)) {
                    System.Diagnostics.Trace.WriteLine(("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:pacientType:stat_bydliste: " 
                                    + (global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Select(anam_infTypeCtx.Violations, o => o.MappedStandaloneMessage), ", ") 
                                    + (" (Zeme.a2: " 
                                    + (iZeme.a2 + ")")))));
                }
            }
        }
        
        /// <summary>
        /// Converts the object to a formated string
        /// </summary>
        public override string ToString() {
            // Builds one text per member in a fixed order, starting with the VETA rows, and turns
            // nulls into empty strings. Nullable dates and times concatenated with "" also give ""
            // when null.
            string[] values = new string[] {
                    ((this.VETA == null) 
                                ? "" 
                                : global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Select(this.VETA, o => (("" + o)))
                                , ", ")), 
                    (this.dat_gen + ""), 
                    (this.cas_gen + ""), 
                    (((this.ver_nclp == null) 
                                ? "" 
                                : this.ver_nclp) + ""), 
                    (((this.ver_ds == null) 
                                ? "" 
                                : this.ver_ds) + ""), 
                    (((this.uzivatel == null) 
                                ? "" 
                                : this.uzivatel) + ""), 
                    (((this.cis_klic == null) 
                                ? "" 
                                : this.cis_klic) + ""), 
                    (((this.uzis_verze == null) 
                                ? "" 
                                : this.uzis_verze) + ""), 
                    (((this.zkratka == null) 
                                ? "" 
                                : this.zkratka) + ""), 
                    (this.u_plati_od + ""), 
                    (((this.nazev == null) 
                                ? "" 
                                : this.nazev) + ""), 
                    (((this.popis == null) 
                                ? "" 
                                : this.popis) + ""), 
                    (((this.popis_eng == null) 
                                ? "" 
                                : this.popis_eng) + ""), 
                    (((this.spravce == null) 
                                ? "" 
                                : this.spravce) + "")};
            // Empty entries are dropped before joining, so unset fields leave no gaps. For
            // example, with VETA null and only nazev "A" and spravce "B" set, the result is "A,
            // B".
            return global::obvaRel.Util.LinqUtil.Join(global::System.Linq.Enumerable.Where(values, o => (o != "")), ", ");
        }
        
        /// <summary>
        /// Converts the object to an instance of Node
        /// </summary>
        /// <param name="_n">   An instance of a Node. </param>
        /// <param name="ctx">  An instance of a INodeMap. </param>
        public virtual global::obvaRel.Xsd.Node ToNode(global::obvaRel.Xsd.Node _n = null, global::obvaRel.Xsd.INodeMap ctx = null) {
            // A new mapping context is created when none is given, so a top-level call still keeps
            // track of which objects are already mapped.
            if ((ctx == null)) {
                ctx = new global::obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new global::obvaRel.Xsd.Node() {
                        Name="_ciselnikZemeType"};
            }
            global::obvaRel.Xsd.Node __tmpNode;
            // If this object was already mapped in ctx, the children of its earlier node are
            // copied into _n, which is returned at once. Repeated or cyclic references are
            // therefore not expanded again.
            if ((ctx.TryGetNode(this, out __tmpNode) == true)) {
                _n.AddChildrenFromTypeNode(__tmpNode);
                return _n;
            }
            // The object is registered before its children are added. A reference back to it from
            // inside a VETA row then finds this node instead of recursing.
            ctx.AddNode(this, _n);
            // Required attributes always get a child node, with MinOccurs 1 and Value "" when
            // null. The optional ones are added only when not null and carry MinOccurs 0.
            _n.Add(new global::obvaRel.Xsd.Node() {
                        Name="dat_gen", Label="dat_gen", Value=(this.dat_gen + ""), ValueObj=this.dat_gen, 
                        MinOccurs=(int)1, MaxOccurs=(int)1});
            _n.Add(new global::obvaRel.Xsd.Node() {
                        Name="cas_gen", Label="cas_gen", Value=(this.cas_gen + ""), ValueObj=this.cas_gen, 
                        MinOccurs=(int)1, MaxOccurs=(int)1});
            _n.Add(new global::obvaRel.Xsd.Node() {
                        Name="ver_nclp", Label="ver_nclp", Value=(((this.ver_nclp == null) 
                                        ? "" 
                                        : this.ver_nclp) + ""), ValueObj=this.ver_nclp, MinOccurs=(int)1, MaxOccurs=(int)1});
            _n.Add(new global::obvaRel.Xsd.Node() {
                        Name="ver_ds", Label="ver_ds", Value=(((this.ver_ds == null) 
                                        ? "" 
                                        : this.ver_ds) + ""), ValueObj=this.ver_ds, MinOccurs=(int)1, MaxOccurs=(int)1});
            // uzivatel, cis_klic, zkratka and popis_eng are the optional members. They are skipped
            // when null, so a tree can lack them entirely.
            if ((this.uzivatel != null)) _n.Add(new global::obvaRel.Xsd.Node() {
                        Name="uzivatel", Label="uzivatel", Value=(((this.uzivatel == null) 
                                        ? "" 
                                        : this.uzivatel) + ""), ValueObj=this.uzivatel, MinOccurs=(int)0, MaxOccurs=(int)1});
            if ((this.cis_klic != null)) _n.Add(new global::obvaRel.Xsd.Node() {
                        Name="cis_klic", Label="cis_klic", Value=(((this.cis_klic == null) 
                                        ? "" 
                                        : this.cis_klic) + ""), ValueObj=this.cis_klic, MinOccurs=(int)0, MaxOccurs=(int)1});
            _n.Add(new global::obvaRel.Xsd.Node() {
                        Name="uzis_verze", Label="uzis_verze", Description="rokcilovectvrtleti 201520", Value=(((this.uzis_verze == null) 
                                        ? "" 
                                        : this.uzis_verze) + ""), ValueObj=this.uzis_verze, MinOccurs=(int)1, MaxOccurs=(int)1});
            if ((this.zkratka != null)) _n.Add(new global::obvaRel.Xsd.Node() {
                        Name="zkratka", Label="zkratka", Description="Původní název číselníku do 8 znaků", Value=(((this.zkratka == null) 
                                        ? "" 
                                        : this.zkratka) + ""), ValueObj=this.zkratka, MinOccurs=(int)0, MaxOccurs=(int)1});
            _n.Add(new global::obvaRel.Xsd.Node() {
                        Name="u_plati_od", Label="u_plati_od", Description="první den čtvrtletí", Value=(this.u_plati_od + ""), ValueObj=this.u_plati_od, 
                        MinOccurs=(int)1, MaxOccurs=(int)1});
            _n.Add(new global::obvaRel.Xsd.Node() {
                        Name="nazev", Label="nazev", Description="Název číselníku v JTP", Value=(((this.nazev == null) 
                                        ? "" 
                                        : this.nazev) + ""), ValueObj=this.nazev, MinOccurs=(int)1, MaxOccurs=(int)1});
            _n.Add(new global::obvaRel.Xsd.Node() {
                        Name="popis", Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value=(((this.popis == null) 
                                        ? "" 
                                        : this.popis) + ""), ValueObj=this.popis, MinOccurs=(int)1, MaxOccurs=(int)1});
            if ((this.popis_eng != null)) _n.Add(new global::obvaRel.Xsd.Node() {
                        Name="popis_eng", Label="popis_eng", Description="Volitelně popis v angličtině", Value=(((this.popis_eng == null) 
                                        ? "" 
                                        : this.popis_eng) + ""), ValueObj=this.popis_eng, MinOccurs=(int)0, MaxOccurs=(int)1});
            _n.Add(new global::obvaRel.Xsd.Node() {
                        Name="spravce", Label="spravce", Value=(((this.spravce == null) 
                                        ? "" 
                                        : this.spravce) + ""), ValueObj=this.spravce, MinOccurs=(int)1, MaxOccurs=(int)1});
            // VETA rows come after the attribute nodes. Each row fills a VETA node with a
            // zero-based Index, so the third row has Index 2. OfType skips rows that do not
            // implement ITree without advancing the counter.
            if ((this.VETA != null)) {
                int ordering = 0;
                foreach (global::obvaRel.Xsd.ITree itm in global::System.Linq.Enumerable.OfType<global::obvaRel.Xsd.ITree>(this.VETA)) {
                    _n.Add(itm.ToNode(new global::obvaRel.Xsd.Node() {
                        Name="VETA", Label="VETA", ValueObj=itm, Index=ordering, MinOccurs=(int)1, MaxOccurs=2147483647
                    }, ctx));
                    ordering = (ordering + 1);
                }
            }
            // ValueObj is set last and points the finished node at this object, also when the
            // caller passed in its own _n.
            _n.ValueObj = this;
            return _n;
        }
    }
}
