/*
 * Holds one codebook header: its attributes and its list of VETA rows. It converts this data to
 * and from XML, a list of validation violations, change actions and a display tree. Deserialize
 * reads the attributes first and then the VETA child elements into a fresh list. Serialize writes
 * the same attributes and rows into an element the caller has already opened. Each data property
 * setter raises PropertyChanged only on a real change and then informs the tree listener, and the
 * VETA setter also points every row back here through __Parent. GetActions describes the
 * difference between two versions as actions that ProcessDocumentAction can replay, and both
 * identify a row by kod, plati_od and plati_do.
 */
namespace Dasta4.Uzis
{
    /// <summary>
    /// The data contract uses an empty namespace. This matches the empty namespace that Serialize,
    /// SerializeAsElement, Deserialize and CanDeserialize pass for every element and attribute.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="_ciselnikTypType", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri=@"_ciselnikTypType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
    public class _ciselnikTypType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, System.ComponentModel.INotifyPropertyChanged, obvaRel.Xsd.IVersioned<_ciselnikTypType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree
    {
        
        
        /// <summary>
        /// Parameterless construction starts with an empty VETA list. Deserialize of a self-closing
        /// element, and code that adds rows at once, therefore never meet a null list. InitDefaults
        /// runs only after that list exists.
        /// </summary>
        public _ciselnikTypType() 
        {
            // Assigning through the property rather than the field attaches the ListChanged
            // handler, which later gives every added row this object as its __Parent.
            this.VETA = new System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikTypVetaType>();
            // InitDefaults is virtual, so an override in a derived type runs here, before the body
            // of the derived constructor has run.
            this.InitDefaults();
        }
        
        /// <summary>
        /// With initDefaults false the object stays completely blank: VETA is not created and stays
        /// null, and every other field keeps its null default. GetActions uses such a blank
        /// instance as the old side when it describes a brand-new object.
        /// </summary>
        public _ciselnikTypType(bool initDefaults) 
        {
            // Passing true runs InitDefaults but still leaves VETA null, unlike the parameterless
            // constructor.
            if ((initDefaults == true))
            {
                // InitDefaults does nothing in this type, so only a derived override makes the
                // flag change the result.
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Run after creation and after end of deserialization, to initiate fields with default values from XSD
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        #pragma warning disable 0067
        /// <summary>
        /// Invoked after a change of a property
        /// </summary>
        /// <param name="name">The name of property</param>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        #pragma warning restore 0067
        
        /// <summary>
        /// Raises PropertyChanged for the given name; when the name is omitted, CallerMemberName
        /// fills in the calling member. The setters in this type always pass the name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // Any exception thrown by a subscriber is written to the trace and swallowed. The
            // setter that called here has already stored its new value and completes normally.
            try
            {
                // With no subscriber attached the event is skipped, but the tree listener below is
                // still informed.
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // This tree notification sits outside the try block. It therefore runs after a
            // subscriber exception too, and an exception thrown by it reaches the setter's caller.
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Writes only the attributes and the child rows, so the caller must already have started
        /// the element, as SerializeAsElement does. An XmlWriter accepts attributes only right
        /// after the start tag, which is why all attributes are written here before any VETA
        /// element.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Dates and times go through XmlConvertAtomic to get their XML text. The string fields
            // are passed to WriteAttribute as they are.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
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
            // A null VETA writes no rows. Otherwise each row becomes its own VETA element in list
            // order, and the row writes its own content through INativeSerializable.
            if ((this.VETA != null))
            {
                foreach (obvaRel.Util.INativeSerializable item in this.VETA)
                {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Serializes this object to native XML
        /// </summary>
        /// <param name="xw">Opened XmlWriter</param>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // The element is named after the type, in the empty namespace. Serialize in between
            // supplies its attributes and VETA rows.
            xw.WriteStartElement("_ciselnikTypType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserializes this object from native XML
        /// </summary>
        /// <param name="xr">XmlReader, positioned on element of this type</param>
        public static _ciselnikTypType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // Starts from the parameterless constructor, so VETA is already an empty list and
            // InitDefaults has run before any attribute is read. Each attribute is looked up by
            // name, so the order of attributes in the XML does not matter. A missing attribute
            // leaves its property at the default.
            Dasta4.Uzis._ciselnikTypType o = new Dasta4.Uzis._ciselnikTypType();
			// Each conversion runs inside xr.Try, which receives the assigning lambda and a schema
			// location. The property is assigned through its setter, so notifications fire for
			// every value read.
			if (xr.MoveToAttribute("dat_gen", ""))
			{
			    // The attribute text is read with ReadContentAsString and parsed as a date. The
			    // other attributes follow the same pattern, with Time.Parse for cas_gen and plain
			    // text for the strings.
			    xr.Try(()=>{o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
			}
			if (xr.MoveToAttribute("cas_gen", ""))
			{
			    xr.Try(()=>{o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
			}
			if (xr.MoveToAttribute("ver_nclp", ""))
			{
			    xr.Try(()=>{o.ver_nclp = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
			}
			if (xr.MoveToAttribute("ver_ds", ""))
			{
			    xr.Try(()=>{o.ver_ds = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
			}
			if (xr.MoveToAttribute("uzivatel", ""))
			{
			    xr.Try(()=>{o.uzivatel = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
			}
			if (xr.MoveToAttribute("cis_klic", ""))
			{
			    xr.Try(()=>{o.cis_klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
			}
			if (xr.MoveToAttribute("uzis_verze", ""))
			{
			    xr.Try(()=>{o.uzis_verze = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
			}
			if (xr.MoveToAttribute("zkratka", ""))
			{
			    xr.Try(()=>{o.zkratka = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
			}
			if (xr.MoveToAttribute("u_plati_od", ""))
			{
			    xr.Try(()=>{o.u_plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
			}
			if (xr.MoveToAttribute("nazev", ""))
			{
			    xr.Try(()=>{o.nazev = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
			}
			if (xr.MoveToAttribute("popis", ""))
			{
			    xr.Try(()=>{o.popis = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
			}
			if (xr.MoveToAttribute("popis_eng", ""))
			{
			    xr.Try(()=>{o.popis_eng = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
			}
			if (xr.MoveToAttribute("spravce", ""))
			{
			    xr.Try(()=>{o.spravce = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
			}
            // MoveToElement returns from the last attribute visited to the element node itself.
            // IsEmptyElement, Depth and Read below must be used on that node, because
            // IsEmptyElement is false on an attribute.
            xr.MoveToElement();
            // A self-closing element has no children: VETA keeps the empty list from the
            // constructor, and parsing is only marked as started.
            if ((xr.IsEmptyElement == false))
            {
                // The depth of this element is remembered so that unread children can be skipped
                // until the reader returns to this element's end tag at the same depth.
                int currDepth = xr.Depth;
                // ObjectParsingStart is called before the reader moves into the children, as in
                // the empty-element branch. ObjectParsingEnd follows only after the end tag has
                // been consumed.
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child node.
                xr.Read();
                // A new list is built instead of filling the constructor's list, so the parsed
                // rows fully replace it.
                System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikTypVetaType> obj4 = new System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikTypVetaType>();
                // Collects consecutive VETA elements in the empty namespace, and stops at the
                // first node that is not such an element. Each row's own Deserialize is relied on
                // to leave the reader after that row, so the next check sees the following
                // sibling.
                while (Dasta4.Uzis.ciselnikTypVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    obj4.Add(Dasta4.Uzis.ciselnikTypVetaType.Deserialize(xr));
                }
                // Assigning through the property replaces the constructor's list and sets __Parent
                // on every parsed row. If no VETA child was found, the list is empty, and
                // ValidateVETA will report it as Required.
                o.VETA = obj4;
                // If the row loop stopped on something other than this element's end tag, such as
                // an unknown element, the reader moves on until its depth equals the remembered
                // depth. That is this element's end tag, and any VETA rows that come after such an
                // element are skipped along with it.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                {
                    while ((xr.Read() && (xr.Depth != currDepth)))
                    {
                    }
                }
            }
            else
            {
                // An empty element still marks parsing as started, so the ObjectParsingEnd call
                // below is always paired with a start.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the self-closing element, so the caller's reader
            // stands on the next node.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Deserializes an instance of _ciselnikTypType from the inputstream
        /// </summary>
        /// <param name="sr">A stream with serialized form of _ciselnikTypType</param>
        /// <param name="path">SourcePath of the source input stream</param>
        public static _ciselnikTypType Deserialize(System.IO.Stream sr, string path = null)
        {
            // The optional path goes to XmlReaderEx.Create together with the stream. The reader is
            // disposed when this method returns or throws.
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                _ciselnikTypType ret = null;
                // Problems are gathered on the reader instead of being thrown at once. An
                // exception from parsing is added to it, and so is a NotFullyParsedException when
                // content remains after the root element.
                try
                {
                    ret = _ciselnikTypType.Deserialize(xr);
                    // Once the root element is consumed, the reader should be at end of input.
                    // Anything left is recorded as not fully parsed, while the object already read
                    // is kept in ret.
                    if ((xr.EOF == false))
                    {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
                    }
                }
                catch (System.Exception ex)
                {
                    xr.AddException(ex);
                }
                // ThrowExceptionsIfAny receives the chance to report the gathered problems before
                // ret is returned. ret is still null when parsing itself threw.
                xr.ThrowExceptionsIfAny();
                return ret;
            }
        }
        
        /// <summary>
        /// Deserializes an instance of _ciselnikTypType from a string
        /// </summary>
        /// <param name="s">A string with serialized form of _ciselnikTypType</param>
        public static _ciselnikTypType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes in memory and parsed through the stream
            // overload, without a source path.
            return _ciselnikTypType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        /// <summary>
        /// Deserializes an instance of _ciselnikTypType from a file
        /// </summary>
        /// <param name="path">A file with serialized form of _ciselnikTypType</param>
        public static _ciselnikTypType DeserializeFromFile(string path)
        {
            // The file is opened only for reading and closed after parsing. Its path is not passed
            // on, so the reader gets null as its source path.
            using (System.IO.FileStream sr = System.IO.File.OpenRead(path))
            {
                return _ciselnikTypType.Deserialize(sr, null);
            }
        }
        
        /// <summary>
        /// Deserializes an instance of _ciselnikTypType from a file
        /// </summary>
        /// <param name="path">A file with serialized form of _ciselnikTypType</param>
        public static async System.Threading.Tasks.Task<Dasta4.Uzis._ciselnikTypType> DeserializeFromFileAsync(string path)
        {
            // Only the file copy is asynchronous. The whole file is first read into memory with
            // CopyToAsync, and then parsed synchronously from that buffer.
            using (var sr = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(sr);
                }
                // The buffer must be rewound after copying, because the copy leaves its position
                // at the end. Without this, parsing would start at end of stream and find no
                // element.
                sr.Position = 0;
                return _ciselnikTypType.Deserialize(sr);
            }
        }
        
        /// <summary>
        /// Test if the this XmlReaderEx is positioned on element with specified name and namespace
        /// </summary>
        /// <param name="xr">XmlReaderEx</param>
        /// <param name="localName">Checked local name</param>
        /// <param name="ns">Checked namespace</param>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // All three tests must hold: the node is an element, not an end tag or text; its local
            // name matches; and its namespace URI matches exactly. An empty ns therefore matches
            // only elements without a namespace.
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// Validates the data in ValidationContext
        /// </summary>
        /// <param name="ctx">Validation context - contains externals data and collect violations</param>
        /// <param name="path">Full path for display purposes</param>
        /// <param name="anonymous">If true, indexes won't be added into the path</param>
        /// <param name="calledFromDerived">If true, OnBeforeValidate and OnAfterValidate methods won't be called again.</param>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // With calledFromDerived true, both ctx.OnBeforeValidate here and the final
            // ctx.Validate are skipped. The caller stays responsible for them, so they run once
            // per object.
            if ((calledFromDerived == false))
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // In anonymous mode the path gets a numbered ciselnikTyp step from a counter kept in
            // ctx, and the index passed in is overwritten. With a null path and a counter of 0,
            // the path becomes ciselnikTyp[1]; with path root and 2, it becomes
            // root/ciselnikTyp[3]. A null index adds no brackets.
            if ((anonymous == true))
            {
                index = ctx.GetCountOfElementAndIncrement("ciselnikTyp");
                path = (((path == null) ? "" : (path + "/")) + "ciselnikTyp" + (index.HasValue ? ("[" + (index + 1) + "]") : ""));
            }
            // The rows are checked first, then each attribute in a fixed order, so violations
            // reach ctx in that order. Each check only adds violations, so none stops the others.
            // In non-anonymous mode the path arrives ready-made, as ValidateVETA builds VETA[n]
            // for each row.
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
            if ((calledFromDerived == false))
            {
                // ctx.Validate comes last, after every field check has added its violations.
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// At least one row is required. A null or empty list yields one Required violation at the
        /// path plus /VETA, which is just /VETA when path is null. Each row of a non-empty list is
        /// validated in non-anonymous mode with its own one-based path.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (((this.VETA != null) 
                        && (System.Linq.Enumerable.Count<Dasta4.Uzis.ciselnikTypVetaType>(this.VETA) > 0)))
            {
                // i is zero-based and is passed as the row's index, while the path shows i + 1.
                // For example, the third row under root gets the path root/VETA[3] and the index
                // 2.
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable item in this.VETA)
                {
                    // A null path gives VETA[1] with no leading slash, unlike the /VETA used for
                    // the Required violation below.
                    item.Validate(ctx, (((path == null) ? "" : (path + "/")) + ("VETA[" + (i + 1) + "]")), false, false, i);
                    i = (i + 1);
                }
            }
            else
            {
                // This single violation also covers an empty list, so an element parsed without
                // any VETA child is reported here.
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "/VETA"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 1104});
            }
        }
        
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.dat_gen.HasValue)
            {
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@dat_gen]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 123});
            }
        }
        
        /// <summary>
        /// Same rule as dat_gen: only a missing time value is reported.
        /// </summary>
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.cas_gen.HasValue)
            {
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cas_gen]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 124});
            }
        }
        
        /// <summary>
        /// ver_nclp is required and must have 1 to 8 characters. A null value gets Required, while
        /// a set value can get MinLength or MaxLength with its length and text attached. An empty
        /// string passes the null test and fails MinLength, so it is reported differently from a
        /// missing value. Length counts UTF-16 code units, so a character outside the Basic
        /// Multilingual Plane counts as two.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.ver_nclp != null))
            {
                if ((this.ver_nclp.Length < 1))
                {
                    // The violation carries the rule name, the limit as text, the actual length
                    // and the value. An empty ver_nclp, for example, gives MinLength with limit 1
                    // and length 0.
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MinLength", "1", this.ver_nclp.Length, this.ver_nclp){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 125});
                }
                if ((this.ver_nclp.Length > 8))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 125});
                }
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_nclp]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 125});
            }
        }
        
        /// <summary>
        /// Same shape as ver_nclp: required, with 1 to 8 characters. A 9-character value gives one
        /// MaxLength violation that carries 9.
        /// </summary>
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.ver_ds != null))
            {
                if ((this.ver_ds.Length < 1))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MinLength", "1", this.ver_ds.Length, this.ver_ds){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 126});
                }
                if ((this.ver_ds.Length > 8))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "MaxLength", "8", this.ver_ds.Length, this.ver_ds){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 126});
                }
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@ver_ds]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 126});
            }
        }
        
        /// <summary>
        /// uzivatel is optional, so null adds nothing. A value that is present must still have 1 to
        /// 50 characters, so an empty string is reported as MinLength.
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.uzivatel != null))
            {
                if ((this.uzivatel.Length < 1))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MinLength", "1", this.uzivatel.Length, this.uzivatel){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 127});
                }
                if ((this.uzivatel.Length > 50))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzivatel]"), "MaxLength", "50", this.uzivatel.Length, this.uzivatel){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 127});
                }
            }
        }
        
        /// <summary>
        /// Optional like uzivatel, with the same range of 1 to 50 characters.
        /// </summary>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.cis_klic != null))
            {
                if ((this.cis_klic.Length < 1))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MinLength", "1", this.cis_klic.Length, this.cis_klic){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 128});
                }
                if ((this.cis_klic.Length > 50))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@cis_klic]"), "MaxLength", "50", this.cis_klic.Length, this.cis_klic){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 128});
                }
            }
        }
        
        /// <summary>
        /// Required, with 1 to 20 characters. A null value is reported as Required rather than as a
        /// length problem.
        /// </summary>
        public void ValidateUzis_verze(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.uzis_verze != null))
            {
                if ((this.uzis_verze.Length < 1))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzis_verze]"), "MinLength", "1", this.uzis_verze.Length, this.uzis_verze){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 129});
                }
                if ((this.uzis_verze.Length > 20))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzis_verze]"), "MaxLength", "20", this.uzis_verze.Length, this.uzis_verze){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 129});
                }
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@uzis_verze]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 129});
            }
        }
        
        /// <summary>
        /// Optional; when present it must have 1 to 8 characters.
        /// </summary>
        public void ValidateZkratka(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.zkratka != null))
            {
                if ((this.zkratka.Length < 1))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zkratka]"), "MinLength", "1", this.zkratka.Length, this.zkratka){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 134});
                }
                if ((this.zkratka.Length > 8))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@zkratka]"), "MaxLength", "8", this.zkratka.Length, this.zkratka){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 134});
                }
            }
        }
        
        /// <summary>
        /// Required date; only its absence is checked.
        /// </summary>
        public void ValidateU_plati_od(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.u_plati_od.HasValue)
            {
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@u_plati_od]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 139});
            }
        }
        
        /// <summary>
        /// Required, with 1 to 50 characters.
        /// </summary>
        public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.nazev != null))
            {
                if ((this.nazev.Length < 1))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@nazev]"), "MinLength", "1", this.nazev.Length, this.nazev){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 144});
                }
                if ((this.nazev.Length > 50))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@nazev]"), "MaxLength", "50", this.nazev.Length, this.nazev){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 144});
                }
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@nazev]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 144});
            }
        }
        
        /// <summary>
        /// Required, with 1 to 255 characters; a 256-character text gives MaxLength carrying 256.
        /// </summary>
        public void ValidatePopis(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.popis != null))
            {
                if ((this.popis.Length < 1))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis]"), "MinLength", "1", this.popis.Length, this.popis){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 149});
                }
                if ((this.popis.Length > 255))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis]"), "MaxLength", "255", this.popis.Length, this.popis){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 149});
                }
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 149});
            }
        }
        
        /// <summary>
        /// Optional; when present it must have 1 to 255 characters.
        /// </summary>
        public void ValidatePopis_eng(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.popis_eng != null))
            {
                if ((this.popis_eng.Length < 1))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis_eng]"), "MinLength", "1", this.popis_eng.Length, this.popis_eng){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 154});
                }
                if ((this.popis_eng.Length > 255))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@popis_eng]"), "MaxLength", "255", this.popis_eng.Length, this.popis_eng){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 154});
                }
            }
        }
        
        /// <summary>
        /// Required, with 1 to 20 characters.
        /// </summary>
        public void ValidateSpravce(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.spravce != null))
            {
                if ((this.spravce.Length < 1))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@spravce]"), "MinLength", "1", this.spravce.Length, this.spravce){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 159});
                }
                if ((this.spravce.Length > 20))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@spravce]"), "MaxLength", "20", this.spravce.Length, this.spravce){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 159});
                }
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation((path + "[@spravce]"), "Required", null, null, null){XsdPath = @"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd",XsdLineNr = 159});
            }
        }
        
        /// <summary>
        /// Source Block in XSD
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get
            {
                return this._Block;
            }
            // Unlike the data properties, setting Block raises no PropertyChanged and no tree
            // notification. No other member of this type reads it.
            set
            {
                this._Block = value;
            }
        }
        
        obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
        
        /// <summary>
        /// Currently active AccessControl
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // Created on the first read and kept afterwards, so this getter does not return
                // null. With no setter, the instance cannot be replaced from outside.
                return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl ());
            }
        }
        
        #pragma warning disable 0169
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        #pragma warning restore 0169
        
        /// <summary>
        /// Previously active AccessControl
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                // Kept separately from AccessControl and created the same lazy way. Nothing in
                // this type copies one into the other.
                return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl ());
            }
        }
        
        #pragma warning disable 0169
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        #pragma warning restore 0169
        
        /// <summary>
        /// Actualize partial document by action
        /// </summary>
        /// <param name="action">action data from server</param>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path is treated as empty and so matches no branch. The path is compared
            // character by character, grouped by shared first letters, and the comparison is
            // case-sensitive: VETA is upper case, while the attributes are lower case. A matched
            // branch returns at once, and an unknown path or kind does nothing.
            string path = (action.Path ?? "");
            if (((path.Length == 4) && (path[0] == 'V') && (path[1] == 'E') && (path[2] == 'T') && (path[3] == 'A')))
            {
                // insert adds the rows decoded from the action by GetValues to VETA through
                // LinqUtil.AddRange.
                if ((action.ActionKind == "insert"))
                {
                    obvaRel.Util.LinqUtil.AddRange(this.VETA, obvaRel.Xsd.UtilIVersioned.GetValues<Dasta4.Uzis.ciselnikTypVetaType>(action));
                    return ;
                }
                // Rows are identified by kod, plati_od and plati_do joined with single spaces, the
                // same key GetActions uses. A part that renders as empty text still keeps its
                // space. A row with kod K01 whose plati_od and plati_do both render empty has the
                // key K01 followed by two spaces.
                if ((action.ActionKind == "update"))
                {
                    // An update is applied through the child blocks carried in the action to the
                    // item of VETA found by the action's key.
                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.Uzis.ciselnikTypVetaType>(action.ChildBlocks, obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikTypVetaType, string>(this.VETA, action.Key, (o)=>(o.kod + " " + o.plati_od + " " + o.plati_do)));
                    return ;
                }
                // delete looks up the row by the same key and removes that instance from VETA. The
                // removed row's __Parent is left as it was.
                if ((action.ActionKind == "delete"))
                {
                    Dasta4.Uzis.ciselnikTypVetaType obj = obvaRel.Util.LinqUtil.GetValue<Dasta4.Uzis.ciselnikTypVetaType, string>(this.VETA, action.Key, (o)=>(o.kod + " " + o.plati_od + " " + o.plati_do));
                    this.VETA.Remove(obj);
                    return ;
                }
            }
            // Attribute branches assign through the properties, so a real change raises
            // PropertyChanged and informs the tree listener, while an equal value changes nothing.
            // Dates and times come from DateValue and TimeValue of the action's first choice, and
            // text comes from StringValue.
            if (((path.Length == 7) && (path[0] == 'd') && (path[1] == 'a') && (path[2] == 't') && (path[3] == '_') && (path[4] == 'g') && (path[5] == 'e') && (path[6] == 'n')))
            {
                this.dat_gen = action.Value._choice_0.DateValue.Value;
                return ;
            }
            // cas_gen and cis_klic share the first letter c. They are told apart by length, 7
            // versus 8, and by the letters that follow.
            if (((path.Length >= 1) 
                        && (path[0] == 'c')))
            {
                if (((path.Length == 7) && (path[1] == 'a') && (path[2] == 's') && (path[3] == '_') && (path[4] == 'g') && (path[5] == 'e') && (path[6] == 'n')))
                {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                    return ;
                }
                if (((path.Length == 8) && (path[1] == 'i') && (path[2] == 's') && (path[3] == '_') && (path[4] == 'k') && (path[5] == 'l') && (path[6] == 'i') && (path[7] == 'c')))
                {
                    this.cis_klic = action.Value._choice_0.StringValue;
                    return ;
                }
            }
            // The ver_ prefix is checked once, and the total length then picks ver_nclp at 8 or
            // ver_ds at 6.
            if (((path.Length >= 4) && (path[0] == 'v') && (path[1] == 'e') && (path[2] == 'r') && (path[3] == '_')))
            {
                if (((path.Length == 8) && (path[4] == 'n') && (path[5] == 'c') && (path[6] == 'l') && (path[7] == 'p')))
                {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                    return ;
                }
                if (((path.Length == 6) && (path[4] == 'd') && (path[5] == 's')))
                {
                    this.ver_ds = action.Value._choice_0.StringValue;
                    return ;
                }
            }
            // Paths starting with u split into those starting with uzi, which hold uzivatel and
            // uzis_verze, and u_plati_od, which is checked after them.
            if (((path.Length >= 1) 
                        && (path[0] == 'u')))
            {
                if (((path.Length >= 3) && (path[1] == 'z') && (path[2] == 'i')))
                {
                    if (((path.Length == 8) && (path[3] == 'v') && (path[4] == 'a') && (path[5] == 't') && (path[6] == 'e') && (path[7] == 'l')))
                    {
                        this.uzivatel = action.Value._choice_0.StringValue;
                        return ;
                    }
                    if (((path.Length == 10) && (path[3] == 's') && (path[4] == '_') && (path[5] == 'v') && (path[6] == 'e') && (path[7] == 'r') && (path[8] == 'z') && (path[9] == 'e')))
                    {
                        this.uzis_verze = action.Value._choice_0.StringValue;
                        return ;
                    }
                }
                if (((path.Length == 10) && (path[1] == '_') && (path[2] == 'p') && (path[3] == 'l') && (path[4] == 'a') && (path[5] == 't') && (path[6] == 'i') && (path[7] == '_') && (path[8] == 'o') && (path[9] == 'd')))
                {
                    this.u_plati_od = action.Value._choice_0.DateValue.Value;
                    return ;
                }
            }
            if (((path.Length == 7) && (path[0] == 'z') && (path[1] == 'k') && (path[2] == 'r') && (path[3] == 'a') && (path[4] == 't') && (path[5] == 'k') && (path[6] == 'a')))
            {
                this.zkratka = action.Value._choice_0.StringValue;
                return ;
            }
            if (((path.Length == 5) && (path[0] == 'n') && (path[1] == 'a') && (path[2] == 'z') && (path[3] == 'e') && (path[4] == 'v')))
            {
                this.nazev = action.Value._choice_0.StringValue;
                return ;
            }
            // popis is a prefix of popis_eng, so the exact length decides. Length 5 sets popis,
            // length 9 with _eng sets popis_eng, and any other length after the prefix sets
            // nothing.
            if (((path.Length >= 5) && (path[0] == 'p') && (path[1] == 'o') && (path[2] == 'p') && (path[3] == 'i') && (path[4] == 's')))
            {
                if ((path.Length == 5))
                {
                    this.popis = action.Value._choice_0.StringValue;
                    return ;
                }
                if (((path.Length == 9) && (path[5] == '_') && (path[6] == 'e') && (path[7] == 'n') && (path[8] == 'g')))
                {
                    this.popis_eng = action.Value._choice_0.StringValue;
                    return ;
                }
            }
            // After spravce nothing else matches, so the method ends without any effect or error.
            if (((path.Length == 7) && (path[0] == 's') && (path[1] == 'p') && (path[2] == 'r') && (path[3] == 'a') && (path[4] == 'v') && (path[5] == 'c') && (path[6] == 'e')))
            {
                this.spravce = action.Value._choice_0.StringValue;
                return ;
            }
        }
        
        /// <summary>
        /// Get actions for the new version
        /// </summary>
        /// <param name="ctx">ActionsContext with old Uuids</param>
        /// <param name="newVersion">The new version of the object</param>
        /// <returns>List of actions, non-actions return empty list; can't be null</returns>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            // A null argument stays null after the cast and leads to the creation case. An object
            // of any other type makes the cast throw InvalidCastException.
            return this.GetActions(ctx, ((Dasta4.Uzis._ciselnikTypType)(newVersion)));
        }
        
        /// <summary>
        /// Get actions for the new version
        /// </summary>
        /// <param name="ctx">ActionsContext with old Uuids</param>
        /// <param name="newVersion">The new version of the object</param>
        /// <returns>List of actions, non-actions return empty list; can't be null</returns>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4.Uzis._ciselnikTypType newVersion)
        {
            // ret collects the actions in order: VETA changes first, then one update for each
            // attribute whose value differs.
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> ret = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            Dasta4.Uzis._ciselnikTypType oldVal = this;
            // A null newVersion means this object is new. A blank instance, built without defaults
            // and with VETA null, becomes the old side, and this object becomes the new side.
            // After the create action, comparing the blank instance with this one adds an update
            // for every attribute this object has set, plus the collection change for its rows.
            // The inner call cannot recurse again, because its newVersion is not null.
            if ((newVersion == null))
            {
                oldVal = new Dasta4.Uzis._ciselnikTypType(false);
                newVersion = this;
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(ret, this);
                ret.AddRange(oldVal.GetActions(ctx, newVersion));
                return ret;
            }
            // Rows are matched between the old and new list by the same key of kod, plati_od and
            // plati_do that ProcessDocumentAction uses, under the name VETA.
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate<Dasta4.Uzis.ciselnikTypVetaType, string>(ret, ctx, "VETA", oldVal.VETA, newVersion.VETA, (x)=>(x.kod + " " + x.plati_od + " " + x.plati_do));
            // Two optional dates differ when only one has a value, or when both have values that
            // are not equal. Two missing values count as equal and produce no action, while a
            // missing old value and a set new value produce one dat_gen update.
            System.Nullable<obvaRel.Xsd.AtomicTypes.Date> __cp1 = oldVal.dat_gen;
            System.Nullable<obvaRel.Xsd.AtomicTypes.Date> __cp2 = newVersion.dat_gen;
            if ((((__cp1.HasValue != __cp2.HasValue) 
                        || (__cp1.HasValue && (__cp1.GetValueOrDefault() != __cp2.GetValueOrDefault())))))
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "dat_gen", oldVal.dat_gen, newVersion.dat_gen);
            }
            System.Nullable<obvaRel.Xsd.AtomicTypes.Time> __cp3 = oldVal.cas_gen;
            System.Nullable<obvaRel.Xsd.AtomicTypes.Time> __cp4 = newVersion.cas_gen;
            if ((((__cp3.HasValue != __cp4.HasValue) 
                        || (__cp3.HasValue && (__cp3.GetValueOrDefault() != __cp4.GetValueOrDefault())))))
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "cas_gen", oldVal.cas_gen, newVersion.cas_gen);
            }
            // Text is compared by ordinal, so letter case counts and null differs from an empty
            // string. Changing ver_nclp from null to empty therefore produces an update.
            if ((!(string.Equals(oldVal.ver_nclp, newVersion.ver_nclp, System.StringComparison.Ordinal) == true)))
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "ver_nclp", oldVal.ver_nclp, newVersion.ver_nclp);
            }
            if ((!(string.Equals(oldVal.ver_ds, newVersion.ver_ds, System.StringComparison.Ordinal) == true)))
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "ver_ds", oldVal.ver_ds, newVersion.ver_ds);
            }
            if ((!(string.Equals(oldVal.uzivatel, newVersion.uzivatel, System.StringComparison.Ordinal) == true)))
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "uzivatel", oldVal.uzivatel, newVersion.uzivatel);
            }
            if ((!(string.Equals(oldVal.cis_klic, newVersion.cis_klic, System.StringComparison.Ordinal) == true)))
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "cis_klic", oldVal.cis_klic, newVersion.cis_klic);
            }
            if ((!(string.Equals(oldVal.uzis_verze, newVersion.uzis_verze, System.StringComparison.Ordinal) == true)))
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "uzis_verze", oldVal.uzis_verze, newVersion.uzis_verze);
            }
            if ((!(string.Equals(oldVal.zkratka, newVersion.zkratka, System.StringComparison.Ordinal) == true)))
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "zkratka", oldVal.zkratka, newVersion.zkratka);
            }
            // __cp1 and __cp2 are reused because u_plati_od has the same Date type as dat_gen, and
            // the comparison rule is the same.
            __cp1 = oldVal.u_plati_od;
            __cp2 = newVersion.u_plati_od;
            if ((((__cp1.HasValue != __cp2.HasValue) 
                        || (__cp1.HasValue && (__cp1.GetValueOrDefault() != __cp2.GetValueOrDefault())))))
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "u_plati_od", oldVal.u_plati_od, newVersion.u_plati_od);
            }
            if ((!(string.Equals(oldVal.nazev, newVersion.nazev, System.StringComparison.Ordinal) == true)))
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "nazev", oldVal.nazev, newVersion.nazev);
            }
            if ((!(string.Equals(oldVal.popis, newVersion.popis, System.StringComparison.Ordinal) == true)))
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "popis", oldVal.popis, newVersion.popis);
            }
            if ((!(string.Equals(oldVal.popis_eng, newVersion.popis_eng, System.StringComparison.Ordinal) == true)))
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "popis_eng", oldVal.popis_eng, newVersion.popis_eng);
            }
            if ((!(string.Equals(oldVal.spravce, newVersion.spravce, System.StringComparison.Ordinal) == true)))
            {
                obvaRel.Xsd.UtilIVersioned.AddUpdate(ret, "spravce", oldVal.spravce, newVersion.spravce);
            }
            return ret;
        }
        
        /// <summary>
        /// Backing list for VETA. A derived type that writes this field directly bypasses the
        /// setter, and with it the linking of parents and the ListChanged handler.
        /// </summary>
        protected System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikTypVetaType> _VETA;
        
        /// <summary>
        /// ciselnikTypVetaType required = 1 minOccurs = 1 maxOccurs = inf  [_ciselnikTypType:VETA]
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="VETA", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri=@"_ciselnikTypType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="VETA")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikTypVetaType> VETA
        {
            get
            {
                return this._VETA;
            }
            set
            {
                // Only a different list instance counts as a change, so assigning the same list
                // again does nothing. Changes inside the list are reported through ListChanged,
                // not here.
                if ((object.ReferenceEquals(this._VETA, value) != true))
                {
                    this._VETA = value;
                    if ((value != null))
                    {
                        // Rows already in the new list are linked to this object at once, because
                        // ListChanged reports only later changes.
                        foreach (Dasta4.Uzis.ciselnikTypVetaType item in value)
                        {
                            item.__Parent = this;
                        }
                        // The handler is attached to each new list assigned. It links rows added
                        // later and informs the tree listener on every kind of list change, but it
                        // raises no PropertyChanged. It reads value, the list it was attached to.
                        this.VETA.ListChanged += new System.ComponentModel.ListChangedEventHandler((sender, e) =>
                        {
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded))
                            {
                                // A BindingList can hold a null row, so such a row is skipped
                                // instead of being given a parent.
                                if ((value[e.NewIndex] != null))
                                {
                                    value[e.NewIndex].__Parent = this;
                                }
                            }
                            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                        });
                    }
                    // Also raised when the list is replaced by null.
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        
        /// <summary>
        /// xs:date required = 1 minOccurs = 1 maxOccurs = 1  [_ciselnikTypType:dat_gen]
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri=@"_ciselnikTypType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
        {
            get
            {
                return this._dat_gen;
            }
            set
            {
                // Nullable values are compared by presence first and then by value, so setting the
                // same date twice raises PropertyChanged only once.
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> __cp5 = value;
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> __cp6 = this._dat_gen;
                if ((((__cp5.HasValue != __cp6.HasValue) 
                            || (__cp5.HasValue && (__cp5.GetValueOrDefault() != __cp6.GetValueOrDefault())))))
                {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        
        /// <summary>
        /// xs:time required = 1 minOccurs = 1 maxOccurs = 1  [_ciselnikTypType:cas_gen]
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri=@"_ciselnikTypType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
        {
            get
            {
                return this._cas_gen;
            }
            set
            {
                // Same rule as dat_gen: the event fires only when presence or value changes.
                System.Nullable<obvaRel.Xsd.AtomicTypes.Time> __cp7 = value;
                System.Nullable<obvaRel.Xsd.AtomicTypes.Time> __cp8 = this._cas_gen;
                if ((((__cp7.HasValue != __cp8.HasValue) 
                            || (__cp7.HasValue && (__cp7.GetValueOrDefault() != __cp8.GetValueOrDefault())))))
                {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        protected string _ver_nclp;
        
        /// <summary>
        /// string((MinLength:1, MaxLength:8))=8 minOccurs = 1 maxOccurs = 1  [_ciselnikTypType:ver_nclp]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
        [obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri=@"_ciselnikTypType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
        public string ver_nclp
        {
            get
            {
                return this._ver_nclp;
            }
            set
            {
                // The ordinal comparison makes a change of letter case, or a switch between null
                // and an empty string, count as a change that is announced. No length limit is
                // enforced here; limits are only reported by Validate.
                if ((string.Equals(value, this._ver_nclp, System.StringComparison.Ordinal) != true))
                {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        protected string _ver_ds;
        
        /// <summary>
        /// string((MinLength:1, MaxLength:8))=8 minOccurs = 1 maxOccurs = 1  [_ciselnikTypType:ver_ds]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
        [obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri=@"_ciselnikTypType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
        public string ver_ds
        {
            get
            {
                return this._ver_ds;
            }
            set
            {
                // Same rule as ver_nclp; a 9-character value is stored here and only reported
                // later by ValidateVer_ds.
                if ((string.Equals(value, this._ver_ds, System.StringComparison.Ordinal) != true))
                {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        protected string _uzivatel;
        
        /// <summary>
        /// string((MinLength:1, MaxLength:50))=50 minOccurs = 0 maxOccurs = 1  [_ciselnikTypType:uzivatel]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
        [obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri=@"_ciselnikTypType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
        public string uzivatel
        {
            get
            {
                return this._uzivatel;
            }
            set
            {
                // Setting null makes the optional uzivatel disappear from the ToNode output, and
                // ValidateUzivatel accepts it.
                if ((string.Equals(value, this._uzivatel, System.StringComparison.Ordinal) != true))
                {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }
        
        protected string _cis_klic;
        
        /// <summary>
        /// string((MinLength:1, MaxLength:50))=50 minOccurs = 0 maxOccurs = 1  [_ciselnikTypType:cis_klic]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
        [obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri=@"_ciselnikTypType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
        public string cis_klic
        {
            get
            {
                return this._cis_klic;
            }
            set
            {
                // Like uzivatel, null here stands for an absent optional attribute, which
                // ValidateCis_klic accepts.
                if ((string.Equals(value, this._cis_klic, System.StringComparison.Ordinal) != true))
                {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        
        protected string _uzis_verze;
        
        /// <summary>
        /// string((MinLength:1, MaxLength:20))=20 minOccurs = 1 maxOccurs = 1  [_ciselnikTypType:uzis_verze]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzis_verze")]
        [obvaRel.Util.FieldAttribute(Label="uzis_verze", Description=@"rokcilovectvrtleti 201520", MinLength=1, MaxLength=20, Required=true, Optional=false, NodeUri=@"_ciselnikTypType:uzis_verze", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="uzis_verze")]
        public string uzis_verze
        {
            get
            {
                return this._uzis_verze;
            }
            set
            {
                // A null uzis_verze is stored without complaint here, but ValidateUzis_verze
                // reports it as Required.
                if ((string.Equals(value, this._uzis_verze, System.StringComparison.Ordinal) != true))
                {
                    this._uzis_verze = value;
                    this.NotifyPropertyChanged("uzis_verze");
                }
            }
        }
        
        protected string _zkratka;
        
        /// <summary>
        /// string((MinLength:1, MaxLength:8))=8 minOccurs = 0 maxOccurs = 1  [_ciselnikTypType:zkratka]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="zkratka")]
        [obvaRel.Util.FieldAttribute(Label="zkratka", Description=@"Původní název číselníku do 8 znaků", MinLength=1, MaxLength=8, Optional=true, NodeUri=@"_ciselnikTypType:zkratka", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="zkratka")]
        public string zkratka
        {
            get
            {
                return this._zkratka;
            }
            set
            {
                // An abbreviation of 9 or more characters is accepted here, and only
                // ValidateZkratka reports it as MaxLength.
                if ((string.Equals(value, this._zkratka, System.StringComparison.Ordinal) != true))
                {
                    this._zkratka = value;
                    this.NotifyPropertyChanged("zkratka");
                }
            }
        }
        
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _u_plati_od;
        
        /// <summary>
        /// xs:date required = 1 minOccurs = 1 maxOccurs = 1  [_ciselnikTypType:u_plati_od]
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="u_plati_od", Description=@"první den čtvrtletí", Required=true, Optional=false, NodeUri=@"_ciselnikTypType:u_plati_od", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="u_plati_od")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> u_plati_od
        {
            get
            {
                return this._u_plati_od;
            }
            set
            {
                // Same comparison of presence and then value as dat_gen.
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> __cp9 = value;
                System.Nullable<obvaRel.Xsd.AtomicTypes.Date> __cp10 = this._u_plati_od;
                if ((((__cp9.HasValue != __cp10.HasValue) 
                            || (__cp9.HasValue && (__cp9.GetValueOrDefault() != __cp10.GetValueOrDefault())))))
                {
                    this._u_plati_od = value;
                    this.NotifyPropertyChanged("u_plati_od");
                }
            }
        }
        
        protected string _nazev;
        
        /// <summary>
        /// string((MinLength:1, MaxLength:50))=50 minOccurs = 1 maxOccurs = 1  [_ciselnikTypType:nazev]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="nazev")]
        [obvaRel.Util.FieldAttribute(Label="nazev", Description=@"Název číselníku v JTP", MinLength=1, MaxLength=50, Required=true, Optional=false, NodeUri=@"_ciselnikTypType:nazev", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="nazev")]
        public string nazev
        {
            get
            {
                return this._nazev;
            }
            set
            {
                // nazev is still added by ToNode when it is null, then with empty text, because
                // ToNode treats it as required.
                if ((string.Equals(value, this._nazev, System.StringComparison.Ordinal) != true))
                {
                    this._nazev = value;
                    this.NotifyPropertyChanged("nazev");
                }
            }
        }
        
        protected string _popis;
        
        /// <summary>
        /// string((MinLength:1, MaxLength:255))=255 minOccurs = 1 maxOccurs = 1  [_ciselnikTypType:popis]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="popis")]
        [obvaRel.Util.FieldAttribute(Label="popis", Description=@"Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength=1, MaxLength=255, Required=true, Optional=false, NodeUri=@"_ciselnikTypType:popis", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="popis")]
        public string popis
        {
            get
            {
                return this._popis;
            }
            set
            {
                // popis accepts any length here; Validate reports a text longer than 255
                // characters.
                if ((string.Equals(value, this._popis, System.StringComparison.Ordinal) != true))
                {
                    this._popis = value;
                    this.NotifyPropertyChanged("popis");
                }
            }
        }
        
        protected string _popis_eng;
        
        /// <summary>
        /// string((MinLength:1, MaxLength:255))=255 minOccurs = 0 maxOccurs = 1  [_ciselnikTypType:popis_eng]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="popis_eng")]
        [obvaRel.Util.FieldAttribute(Label="popis_eng", Description=@"Volitelně popis v angličtině", MinLength=1, MaxLength=255, Optional=true, NodeUri=@"_ciselnikTypType:popis_eng", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="popis_eng")]
        public string popis_eng
        {
            get
            {
                return this._popis_eng;
            }
            set
            {
                // A null popis_eng means the attribute is absent, and ToNode then leaves it out.
                if ((string.Equals(value, this._popis_eng, System.StringComparison.Ordinal) != true))
                {
                    this._popis_eng = value;
                    this.NotifyPropertyChanged("popis_eng");
                }
            }
        }
        
        protected string _spravce;
        
        /// <summary>
        /// string((MinLength:1, MaxLength:20))=20 minOccurs = 1 maxOccurs = 1  [_ciselnikTypType:spravce]
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName="spravce")]
        [obvaRel.Util.FieldAttribute(Label="spravce", MinLength=1, MaxLength=20, Required=true, Optional=false, NodeUri=@"_ciselnikTypType:spravce", XsdFile=@"C:\hg\dasta4\ds042604\xsd\uzis-4.13.06.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [System.Runtime.Serialization.DataMemberAttribute(Name="spravce")]
        public string spravce
        {
            get
            {
                return this._spravce;
            }
            set
            {
                // Announces only on an ordinal change, like the other text properties.
                if ((string.Equals(value, this._spravce, System.StringComparison.Ordinal) != true))
                {
                    this._spravce = value;
                    this.NotifyPropertyChanged("spravce");
                }
            }
        }
        
        /// <summary>
        /// Set from outside this type. This type itself sets __Parent only on its VETA rows, never
        /// on itself.
        /// </summary>
        private System.Object _parent;
        
        /// <summary>
        /// _ciselnikTypType required = 1 minOccurs = 1 maxOccurs = 1  [_ciselnikTypType:__Parent]
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri=@"_ciselnikTypType:__Parent")]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public System.Object __Parent
        {
            get
            {
                return this._parent;
            }
            // Setting __Parent raises no notification.
            set
            {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Checks that the codebook keys pass validation of the typed fields that use them
        /// </summary>
        public static void ValidateKeys()
        {
            // Each loop puts the kod of one codebook row into a reused instance of another type
            // and runs that type's validator for a single field. Every row gets a fresh context,
            // so violations from different rows never mix. Problems are only written to the trace;
            // nothing is thrown or returned.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.anamnezaType inst_anamnezaType;
            inst_anamnezaType = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.anamnezaType();
            // The rows of SUBTYPANAMNEZY from CiselnikUzis are checked against the druh_lecby
            // field, and each trace message names the field and the offending kod.
            foreach (Dasta4.Uzis.ciselnikTypVetaType item_for_anamnezaType_druh_lecby in Dasta4.DataProvider.CiselnikUzis.SUBTYPANAMNEZY.VETA)
            {
                Dasta4.Uzis.ciselnikTypVetaType one = item_for_anamnezaType_druh_lecby;
                inst_anamnezaType.druh_lecby = one.kod;
                obvaRel.Xsd.ValidationContext ctx_local = new obvaRel.Xsd.ValidationContext();
                inst_anamnezaType.ValidateDruh_lecby(ctx_local, null);
                // Any violation at all means this kod broke the field's rules. The mapped messages
                // are joined with commas into the trace line.
                if (System.Linq.Enumerable.Any(ctx_local.Violations))
                {
                    System.Diagnostics.Trace.WriteLine((((("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:anamnezaType:druh_lecby: " + obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(ctx_local.Violations, (o)=>o.MappedStandaloneMessage), ", ")) 
                                + (" (SubTypAnamnezy.kod: " 
                                + (one.kod + ")"))))));
                }
            }
            // The reverse direction: each of the fixed keys 0 and 1 must exist as a kod in
            // SUBTYPANAMNEZY, and a missing one is traced under the dialyza field.
            foreach (string item in new string[] {
                    "0",
                    "1"})
            {
                // ContainsValue compares each fixed key with the kod of the rows.
                if ((obvaRel.Util.LinqUtil.ContainsValue(Dasta4.DataProvider.CiselnikUzis.SUBTYPANAMNEZY.VETA, item, (o)=>o.kod) != true))
                {
                    System.Diagnostics.Trace.WriteLine((("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:anamnezaType:dialyza: key \'" 
                                + (item + "\' from enumeration not found in SubTypAnamnezy.kod"))));
                }
            }
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.anamnezaType inst_anamnezaType1;
            inst_anamnezaType1 = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.anamnezaType();
            // The same SUBTYPANAMNEZY rows are then run through the dialyza validator on a
            // separate instance.
            foreach (Dasta4.Uzis.ciselnikTypVetaType item_for_anamnezaType_dialyza in Dasta4.DataProvider.CiselnikUzis.SUBTYPANAMNEZY.VETA)
            {
                Dasta4.Uzis.ciselnikTypVetaType one = item_for_anamnezaType_dialyza;
                inst_anamnezaType1.dialyza = one.kod;
                obvaRel.Xsd.ValidationContext ctx_local = new obvaRel.Xsd.ValidationContext();
                inst_anamnezaType1.ValidateDialyza(ctx_local, null);
                if (System.Linq.Enumerable.Any(ctx_local.Violations))
                {
                    System.Diagnostics.Trace.WriteLine((((("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:anamnezaType:dialyza: " + obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(ctx_local.Violations, (o)=>o.MappedStandaloneMessage), ", ")) 
                                + (" (SubTypAnamnezy.kod: " 
                                + (one.kod + ")"))))));
                }
            }
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType inst_nrkipintType;
            inst_nrkipintType = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nrki.nrkipintType();
            // Finally, the rows of SUBTYPINDIKACE are checked against the subtyp_indikace field of
            // nrkipintType.
            foreach (Dasta4.Uzis.ciselnikTypVetaType item_for_nrkipintType_subtyp_indikace in Dasta4.DataProvider.CiselnikUzis.SUBTYPINDIKACE.VETA)
            {
                Dasta4.Uzis.ciselnikTypVetaType one = item_for_nrkipintType_subtyp_indikace;
                inst_nrkipintType.subtyp_indikace = one.kod;
                obvaRel.Xsd.ValidationContext ctx_local = new obvaRel.Xsd.ValidationContext();
                inst_nrkipintType.ValidateSubtyp_indikace(ctx_local, null);
                if (System.Linq.Enumerable.Any(ctx_local.Violations))
                {
                    System.Diagnostics.Trace.WriteLine((((("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nrki:nrkipintType:subtyp_indikace: " + obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(ctx_local.Violations, (o)=>o.MappedStandaloneMessage), ", ")) 
                                + (" (SubTypIndikace.kod: " 
                                + (one.kod + ")"))))));
                }
            }
        }

        public override string ToString() {
			// Collects the VETA rows joined by comma and space, then each attribute as text. Null
			// strings and missing dates become empty text.
			var values = new string[] {
				VETA == null? "": obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Select(VETA, o => o+""), ", "),
				dat_gen+"",
				cas_gen+"",
				(ver_nclp+""),
				(ver_ds+""),
				(uzivatel+""),
				(cis_klic+""),
				(uzis_verze+""),
				(zkratka+""),
				u_plati_od+"",
				(nazev+""),
				(popis+""),
				(popis_eng+""),
				(spravce+""),
			};
			// Empty parts are dropped before joining, so only set values appear. With only nazev N
			// and spravce S set and an empty VETA, the result is N, S.
			return obvaRel.Util.LinqUtil.Join(System.Linq.Enumerable.Where(values, o => o != ""), ", ");
		}
		
        #region ToNode
        /// <summary>
        /// Builds a display tree of this object. A node passed in is filled in place, and the
        /// optional map context records which objects already have nodes.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
			// A fresh context is made when none is given, so a repeated object is recognized only
			// among calls that share the same ctx.
			if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
			if (_n == null) _n = new obvaRel.Xsd.Node { Name = "_ciselnikTypType" };

			obvaRel.Xsd.Node cloneOf;

			// If this object was already mapped in the same context, the new node only takes the
			// children of the earlier node and returns. This keeps a shared or cyclic reference
			// from being expanded again.
			if (ctx.TryGetNode(this, out cloneOf)) {
				_n.AddChildrenFromTypeNode(cloneOf);
				return _n;
			}
			// Registering before the children are added means that any nested call reaching this
			// object again takes the branch above instead of recursing without end.
			ctx.AddNode(this, _n);

			// Required fields always get a node, even when unset, with empty Value text and the
			// raw value in ValueObj.
			_n.Add(new obvaRel.Xsd.Node {
				Name = "dat_gen",
				Label = "dat_gen",
				Value = dat_gen+"",
				ValueObj = dat_gen,
				MinOccurs = 1, MaxOccurs = 1,
			});
			_n.Add(new obvaRel.Xsd.Node {
				Name = "cas_gen",
				Label = "cas_gen",
				Value = cas_gen+"",
				ValueObj = cas_gen,
				MinOccurs = 1, MaxOccurs = 1,
			});
			_n.Add(new obvaRel.Xsd.Node {
				Name = "ver_nclp",
				Label = "ver_nclp",
				Value = (ver_nclp+""),
				ValueObj = ver_nclp,
				MinOccurs = 1, MaxOccurs = 1,
			});
			_n.Add(new obvaRel.Xsd.Node {
				Name = "ver_ds",
				Label = "ver_ds",
				Value = (ver_ds+""),
				ValueObj = ver_ds,
				MinOccurs = 1, MaxOccurs = 1,
			});
			// Optional fields are added only when they are not null.
			if (uzivatel != null) _n.Add(new obvaRel.Xsd.Node {
				Name = "uzivatel",
				Label = "uzivatel",
				Value = (uzivatel+""),
				ValueObj = uzivatel,
				MinOccurs = 0, MaxOccurs = 1,
			});
			if (cis_klic != null) _n.Add(new obvaRel.Xsd.Node {
				Name = "cis_klic",
				Label = "cis_klic",
				Value = (cis_klic+""),
				ValueObj = cis_klic,
				MinOccurs = 0, MaxOccurs = 1,
			});
			_n.Add(new obvaRel.Xsd.Node {
				Name = "uzis_verze",
				Label = "uzis_verze",
				Description = @"rokcilovectvrtleti 201520",
				Value = (uzis_verze+""),
				ValueObj = uzis_verze,
				MinOccurs = 1, MaxOccurs = 1,
			});
			if (zkratka != null) _n.Add(new obvaRel.Xsd.Node {
				Name = "zkratka",
				Label = "zkratka",
				Description = @"Původní název číselníku do 8 znaků",
				Value = (zkratka+""),
				ValueObj = zkratka,
				MinOccurs = 0, MaxOccurs = 1,
			});
			_n.Add(new obvaRel.Xsd.Node {
				Name = "u_plati_od",
				Label = "u_plati_od",
				Description = @"první den čtvrtletí",
				Value = u_plati_od+"",
				ValueObj = u_plati_od,
				MinOccurs = 1, MaxOccurs = 1,
			});
			_n.Add(new obvaRel.Xsd.Node {
				Name = "nazev",
				Label = "nazev",
				Description = @"Název číselníku v JTP",
				Value = (nazev+""),
				ValueObj = nazev,
				MinOccurs = 1, MaxOccurs = 1,
			});
			_n.Add(new obvaRel.Xsd.Node {
				Name = "popis",
				Label = "popis",
				Description = @"Popis číselníku pro zobrazení v DASTA jako vysvětlení",
				Value = (popis+""),
				ValueObj = popis,
				MinOccurs = 1, MaxOccurs = 1,
			});
			if (popis_eng != null) _n.Add(new obvaRel.Xsd.Node {
				Name = "popis_eng",
				Label = "popis_eng",
				Description = @"Volitelně popis v angličtině",
				Value = (popis_eng+""),
				ValueObj = popis_eng,
				MinOccurs = 0, MaxOccurs = 1,
			});
			_n.Add(new obvaRel.Xsd.Node {
				Name = "spravce",
				Label = "spravce",
				Value = (spravce+""),
				ValueObj = spravce,
				MinOccurs = 1, MaxOccurs = 1,
			});
			// Each row that implements ITree becomes a child named VETA, built by the row itself.
			// OfType also skips null rows, and idx counts only the rows actually added.
			if (VETA != null) {
				int idx = 0;
				foreach (var o in System.Linq.Enumerable.OfType<obvaRel.Xsd.ITree>(VETA)) {
					_n.Add(o.ToNode(new obvaRel.Xsd.Node {Name = "VETA", Label = "VETA", ValueObj = o, Index = idx, MinOccurs = 1, MaxOccurs = int.MaxValue}, ctx));
					++idx;
				}
			}
			// ValueObj is set last, so it points to this object even when a caller passed in a
			// node with another ValueObj.
			_n.ValueObj = this;
			return _n;
		}
		#endregion
        
    }
}
