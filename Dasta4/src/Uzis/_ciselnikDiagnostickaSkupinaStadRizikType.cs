/*
 * Maps one XML element with thirteen attributes and a repeated VETA child element onto an
 * observable object, and moves it between XML, validation results, change actions and a display
 * tree. Deserialize reads the attributes and then the VETA items through
 * ciselnikSpecifickaStadiaVetaType, and Serialize writes them back in the same shape. Validate
 * walks every member and records schema violations in a ValidationContext rather than throwing.
 * GetActions compares two instances and produces DocumentAction records, and ProcessDocumentAction
 * applies such actions; both identify VETA items by kod, plati_od and plati_do joined with spaces.
 * Each property setter raises change notification only when the value actually differs, and the
 * VETA setter makes the list's items point back at this object through __Parent.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.Uzis {
    
    
    /// <remarks/>
    [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikDiagnostickaSkupinaStadRizikType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name=@"_ciselnikDiagnostickaSkupinaStadRizikType", Namespace="")]
    public class _ciselnikDiagnostickaSkupinaStadRizikType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_ciselnikDiagnostickaSkupinaStadRizikType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Creates VETA as an empty list through the property setter, so the list-change hook and
        /// the parent links are in place before InitDefaults runs. Because InitDefaults is virtual,
        /// an override runs before the body of any derived constructor.
        /// </summary>
        public _ciselnikDiagnostickaSkupinaStadRizikType() {
            this.VETA = new System.ComponentModel.BindingList<ciselnikSpecifickaStadiaVetaType>();
            InitDefaults();
        }
        
        /// <summary>
        /// Leaves VETA null and every other member at its default. GetActions uses this overload
        /// with false to build a blank baseline when newVersion is missing. InitDefaults runs only
        /// when the caller asks for it.
        /// </summary>
        public _ciselnikDiagnostickaSkupinaStadRizikType(bool initDefaults) {
            if (initDefaults) {
                InitDefaults();
            }
        }
        
        /// <summary>
        /// Hook for presetting values; it is empty here, so the parameterless constructor sets up
        /// nothing beyond the VETA list.
        /// </summary>
        public virtual void InitDefaults() {
        }

        #region INotifyChanged *************************************
        /// <summary>
        /// Backing delegate for PropertyChanged. It is only ever replaced as a whole by the
        /// compare-exchange loops below, so readers can take a snapshot of it without a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler;
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandlerCopy;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandlerOld;
                // Lock-free subscribe: combine the handler with a snapshot of the field and
                // publish the result only if no other thread swapped the field in the meantime.
                // Otherwise the loop retries with the fresh value, so concurrent add and remove
                // calls never overwrite each other's changes.
                do
                {
                    PropertyChangedHandlerOld = PropertyChangedHandler;
                    PropertyChangedHandlerCopy = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(PropertyChangedHandlerOld, value);
                } while (System.Threading.Interlocked.CompareExchange(ref PropertyChangedHandler, PropertyChangedHandlerCopy, PropertyChangedHandlerOld) != PropertyChangedHandlerOld);
            }
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandlerCopy;
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandlerOld;
                // Same retry loop for unsubscribing. Delegate.Remove returns the snapshot
                // unchanged when value was never subscribed, so the exchange then succeeds and has
                // no effect.
                do
                {
                    PropertyChangedHandlerOld = PropertyChangedHandler;
                    PropertyChangedHandlerCopy = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(PropertyChangedHandlerOld, value);
                } while (System.Threading.Interlocked.CompareExchange(ref PropertyChangedHandler, PropertyChangedHandlerCopy, PropertyChangedHandlerOld) != PropertyChangedHandlerOld);
            }
        }
        
        /// <summary>
        /// Raises PropertyChanged with the given name, which is the caller's member name when the
        /// argument is omitted. It then passes equal event args to NotifyListener, so both channels
        /// see every change that a setter reports.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                // Take a local copy so that a concurrent unsubscribe cannot turn the field null
                // between the check and the call.
                var handler = PropertyChangedHandler;
                if (handler != null)
                {
                    handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex)
            {
                // An exception from a subscriber is written to the trace and not rethrown, so a
                // property setter does not fail because of a listener. As with any multicast
                // delegate, handlers after the one that threw are not invoked for this event.
                System.Diagnostics.Trace.WriteLine(ex);
            }
        
        
            // Sits outside the try block, so NotifyListener is reached whether or not a subscriber
            // threw, and also when nobody is subscribed at all.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion
        
        /// <remarks/>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Writes only attributes and children; the caller must already have opened this
            // object's element, as SerializeAsElement does. All attributes come before any child
            // element because XmlWriter accepts attributes only while the start tag is still open.
            // Dates and times are formatted through XmlConvertAtomic, and strings are passed as
            // they are.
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
            // Each VETA item is written as its own VETA element after the attributes. A null list
            // and an empty list both produce no child elements.
            if ((this.VETA != null)) {
                foreach (obvaRel.Util.INativeSerializable i in this.VETA) {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, i, "VETA", "");
                }
            }
        }
        
        /// <remarks/>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            // Wraps Serialize in a start tag and an end tag named after the type, in the empty
            // namespace.
            xw.WriteStartElement("_ciselnikDiagnostickaSkupinaStadRizikType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <remarks/>
        public static Dasta4.Uzis._ciselnikDiagnostickaSkupinaStadRizikType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            // Expects the reader to sit on this object's start element and leaves it on the node
            // after the matching end tag. The parameterless constructor gives o an empty VETA
            // list, and that list stays in place when the element has no content.
            var o = new Dasta4.Uzis._ciselnikDiagnostickaSkupinaStadRizikType();
            if (xr.MoveToAttribute("dat_gen", "")) {
                // Attributes are looked up by name, so their order in the XML does not matter, and
                // an absent attribute leaves its property null. Each parse runs inside xr.Try,
                // which receives the parsing lambda together with the schema file and the line
                // number of that attribute's definition.
                xr.Try(()=>o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 123);
    	    }
            if (xr.MoveToAttribute("cas_gen", "")) {
                xr.Try(()=>o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 124);
    	    }
            if (xr.MoveToAttribute("ver_nclp", "")) {
                xr.Try(()=>o.ver_nclp = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 125);
    	    }
            if (xr.MoveToAttribute("ver_ds", "")) {
                xr.Try(()=>o.ver_ds = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 126);
    	    }
            if (xr.MoveToAttribute("uzivatel", "")) {
                xr.Try(()=>o.uzivatel = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 127);
    	    }
            if (xr.MoveToAttribute("cis_klic", "")) {
                xr.Try(()=>o.cis_klic = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 128);
    	    }
            if (xr.MoveToAttribute("uzis_verze", "")) {
                xr.Try(()=>o.uzis_verze = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 129);
    	    }
            if (xr.MoveToAttribute("zkratka", "")) {
                xr.Try(()=>o.zkratka = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 134);
    	    }
            if (xr.MoveToAttribute("u_plati_od", "")) {
                xr.Try(()=>o.u_plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 139);
    	    }
            if (xr.MoveToAttribute("nazev", "")) {
                xr.Try(()=>o.nazev = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 144);
    	    }
            if (xr.MoveToAttribute("popis", "")) {
                xr.Try(()=>o.popis = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 149);
    	    }
            if (xr.MoveToAttribute("popis_eng", "")) {
                xr.Try(()=>o.popis_eng = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 154);
    	    }
            if (xr.MoveToAttribute("spravce", "")) {
                xr.Try(()=>o.spravce = xr.ReadContentAsString(),"C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd", 159);
    	    }
            // Moves from the last attribute back to the element node. Without this, IsEmptyElement
            // and Depth below would describe an attribute instead of the element.
            xr.MoveToElement();
            if (!(xr.IsEmptyElement)) {
                // d is the element's own depth; the skip loop below uses it to recognise this
                // element's end tag.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);
                // Step to the first node inside the element.
                xr.Read();
                System.ComponentModel.BindingList<ciselnikSpecifickaStadiaVetaType> a;
                a = new System.ComponentModel.BindingList<ciselnikSpecifickaStadiaVetaType>();
                // Reads consecutive VETA start elements only, and each child Deserialize is
                // expected to leave the reader on the node after its own end tag. The loop stops
                // at the first node that is not a VETA start element, so any VETA element that
                // follows a different node is not read into the list.
                while (ciselnikSpecifickaStadiaVetaType.CanDeserialize(xr, "VETA", "")) {
                    a.Add(ciselnikSpecifickaStadiaVetaType.Deserialize(xr));
                }
                // Replaces the constructor's list through the setter, so every parsed item gets
                // its __Parent set to o and the change hook is attached to the new list.
                o.VETA = a;
                // Whatever remains before the end tag, such as unknown elements or text, is
                // skipped. Read advances until the depth is back at d, which is this element's end
                // tag, or until the input runs out.
                if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    for (;(xr.Read() && (xr.Depth != d));) {
                    }
                }
            }
            else {
                // An empty element has no children and no end tag, so the object is only marked as
                // started, and the single Read below moves past the element.
                xr.ObjectParsingStart(o);
            }
            // Moves past this element's end tag, or past the empty element, so that a caller's
            // loop sees the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        /// <summary>
        /// Converts XML document to the DataClass structure.
        /// </summary>
        public static Dasta4.Uzis._ciselnikDiagnostickaSkupinaStadRizikType Deserialize(System.IO.Stream sr, string path = null) {
            // Reads the whole stream as one document whose root is this object. Parse errors, and
            // input left over after the root, are collected on the reader and raised through
            // ThrowExceptionsIfAny before r is returned.
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
    	        Dasta4.Uzis._ciselnikDiagnostickaSkupinaStadRizikType r = null;
    	        try {
    	            r = Dasta4.Uzis._ciselnikDiagnostickaSkupinaStadRizikType.Deserialize(xr);
    	            // If the reader has not reached end of input, part of the document was never
    	            // consumed. That case is recorded as a NotFullyParsedException rather than
    	            // being ignored silently.
    	            if (!(xr.EOF)) {
    	                xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn\'t fully parsed.", xr));
    	            }
    	        }
    	        catch (System.Exception ex) {
    	            // Exceptions are added to the reader rather than propagated here, so that they
    	            // are reported together with any problems the reader already recorded.
    	            xr.AddException(ex);
    	        }
    	        xr.ThrowExceptionsIfAny();
    	        return r;
    	    }
        }
        
        /// <summary>
        /// Converts XML string to the DataClass structure.
        /// </summary>
        public static Dasta4.Uzis._ciselnikDiagnostickaSkupinaStadRizikType Deserialize(string s) {
            // Encodes the string as UTF-8 bytes and parses them from memory with no source path.
            return Dasta4.Uzis._ciselnikDiagnostickaSkupinaStadRizikType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        /// <summary>
        /// Loads the XML document from the specified file and converts it to the DataClass structure.
        /// </summary>
        public static Dasta4.Uzis._ciselnikDiagnostickaSkupinaStadRizikType DeserializeFromFile(string path) {
            // The file stream is disposed once parsing finishes or throws.
            using (var f = System.IO.File.OpenRead(path)){
                return Dasta4.Uzis._ciselnikDiagnostickaSkupinaStadRizikType.Deserialize(f, null);
            }
        }
        
        #pragma warning disable 1998
        
        /// <summary>
        /// Loads the XML document from the specified file asynchronously and converts it to the DataClass structure.
        /// </summary>
        public static async System.Threading.Tasks.Task<Dasta4.Uzis._ciselnikDiagnostickaSkupinaStadRizikType> DeserializeFromFileAsync(string path) {
            // Only reading the file is asynchronous. The whole file is buffered into memory, the
            // buffer is rewound to position 0 so parsing starts at its beginning, and the parse
            // itself then runs synchronously.
            using (var o = new System.IO.MemoryStream())
            using (var f = System.IO.File.OpenRead(path)) {
                await f.CopyToAsync(o);
                o.Position = 0;
                return Dasta4.Uzis._ciselnikDiagnostickaSkupinaStadRizikType.Deserialize(o, null);
            }
        }
        #pragma warning restore 1998
        
        /// <summary>
        /// Returns true only when the reader sits on a start element whose local name and namespace
        /// URI both match exactly; end tags, text and attributes of the same name all return false.
        /// Namespaces are compared as plain strings, so ns must be "" for the unqualified elements
        /// used in this file.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            // calledFromDerived suppresses both ctx.OnBeforeValidate at the start and ctx.Validate
            // at the end, leaving only the member checks.
            if (!(calledFromDerived)) {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            // In anonymous mode the element name and a 1-based position are appended to path, and
            // the index passed by the caller is replaced by the context counter. For example, path
            // "root" with a counter value of 2 gives
            // "root/ciselnikDiagnostickaSkupinaStadRizik[3]". A null counter value adds no bracket
            // suffix, and a null path yields only the name.
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("ciselnikDiagnostickaSkupinaStadRizik");
                path = ((path == null) ? string.Empty : (path + "/")) + (("ciselnikDiagnostickaSkupinaStadRizik") + ((index == null) ? string.Empty : ("[" + (index + 1) + "]")));
            }
            // VETA is checked first and the attributes follow in declaration order, so violations
            // are added to ctx in that order.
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
            if (!(calledFromDerived)) {
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// At least one VETA item is required, so a null or empty list adds a single Required
        /// violation at path + "/VETA". Otherwise each item is validated non-anonymously under its
        /// own 1-based path; for example, the first item under "root" gets "root/VETA[1]" with
        /// index 0.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (((this.VETA != null) 
                        && (this.VETA.Count() > 0))) {
                int i;
                i = 0;
                foreach (obvaRel.Xsd.IValidatable p in this.VETA) {
                    // The item path is built here, so the item does not add its own name or
                    // counter, because anonymous is false.
                    p.Validate(ctx, ((path == null) ? string.Empty : (path + "/")) + ("VETA" + ("[" + (i + 1) + "]")), false, calledFromDerived: false, index: i);
                    i = (i + 1);
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "/VETA", "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = 1200});
            }
        }
        
        /// <summary>
        /// dat_gen, cas_gen and u_plati_od are only checked for presence. Their values are already
        /// typed dates or times, so no length or format rule applies here.
        /// </summary>
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.dat_gen != null)) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = 123});
            }
        }
        
        /// <summary>
        /// Presence check only.
        /// </summary>
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.cas_gen != null)) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = 124});
            }
        }
        
        /// <summary>
        /// Pattern for a required string: null adds a Required violation, and a non-null value has
        /// its Length, counted in UTF-16 code units, checked against the bounds. For ver_nclp the
        /// bounds are 1 to 8, so an empty string reports MinLength with actual length 0 and a
        /// nine-character string reports MaxLength with 9. Both violations cannot fire for the same
        /// value.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ver_nclp != null)) {
                if ((this.ver_nclp.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 125});
                }
                if ((this.ver_nclp.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 125});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = 125});
            }
        }
        
        /// <summary>
        /// Required; 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.ver_ds != null)) {
                if ((this.ver_ds.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 126});
                }
                if ((this.ver_ds.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 126});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = 126});
            }
        }
        
        /// <summary>
        /// Optional: null passes without a violation, but a present value must be 1 to 50
        /// characters, so an empty string still fails MinLength.
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.uzivatel != null)) {
                if ((this.uzivatel.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 127});
                }
                if ((this.uzivatel.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 127});
                }
            }
        }
        
        /// <summary>
        /// Optional; 1 to 50 characters when present.
        /// </summary>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.cis_klic != null)) {
                if ((this.cis_klic.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 128});
                }
                if ((this.cis_klic.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 128});
                }
            }
        }
        
        /// <summary>
        /// Required; 1 to 20 characters.
        /// </summary>
        public void ValidateUzis_verze(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.uzis_verze != null)) {
                if ((this.uzis_verze.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzis_verze]", "MinLength", "1", this.uzis_verze.Length, this.uzis_verze) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 129});
                }
                if ((this.uzis_verze.Length > 20)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzis_verze]", "MaxLength", "20", this.uzis_verze.Length, this.uzis_verze) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 129});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzis_verze]", "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = 129});
            }
        }
        
        /// <summary>
        /// Optional; 1 to 8 characters when present.
        /// </summary>
        public void ValidateZkratka(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.zkratka != null)) {
                if ((this.zkratka.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zkratka]", "MinLength", "1", this.zkratka.Length, this.zkratka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 134});
                }
                if ((this.zkratka.Length > 8)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@zkratka]", "MaxLength", "8", this.zkratka.Length, this.zkratka) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 134});
                }
            }
        }
        
        /// <summary>
        /// Presence check only.
        /// </summary>
        public void ValidateU_plati_od(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.u_plati_od != null)) {
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@u_plati_od]", "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = 139});
            }
        }
        
        /// <summary>
        /// Required; 1 to 50 characters.
        /// </summary>
        public void ValidateNazev(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.nazev != null)) {
                if ((this.nazev.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "MinLength", "1", this.nazev.Length, this.nazev) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 144});
                }
                if ((this.nazev.Length > 50)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "MaxLength", "50", this.nazev.Length, this.nazev) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 144});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@nazev]", "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = 144});
            }
        }
        
        /// <summary>
        /// Required; 1 to 255 characters.
        /// </summary>
        public void ValidatePopis(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.popis != null)) {
                if ((this.popis.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis]", "MinLength", "1", this.popis.Length, this.popis) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 149});
                }
                if ((this.popis.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis]", "MaxLength", "255", this.popis.Length, this.popis) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 149});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis]", "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = 149});
            }
        }
        
        /// <summary>
        /// Optional; 1 to 255 characters when present.
        /// </summary>
        public void ValidatePopis_eng(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.popis_eng != null)) {
                if ((this.popis_eng.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis_eng]", "MinLength", "1", this.popis_eng.Length, this.popis_eng) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 154});
                }
                if ((this.popis_eng.Length > 255)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@popis_eng]", "MaxLength", "255", this.popis_eng.Length, this.popis_eng) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 154});
                }
            }
        }
        
        /// <summary>
        /// Required; 1 to 20 characters.
        /// </summary>
        public void ValidateSpravce(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if ((this.spravce != null)) {
                if ((this.spravce.Length < 1)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@spravce]", "MinLength", "1", this.spravce.Length, this.spravce) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 159});
                }
                if ((this.spravce.Length > 20)) {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@spravce]", "MaxLength", "20", this.spravce.Length, this.spravce) {
                                XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                                XsdLineNr = 159});
                }
            }
            else {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@spravce]", "Required") {
                            XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd",
                            XsdLineNr = 159});
            }
        }

        /// <summary>
        /// Plain storage for Block. Its setter raises no change notification, unlike the
        /// schema-backed properties further down.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType BlockValue;
        
        /// <summary>
        /// Excluded from XmlSerializer output and from entity mapping, and Serialize above never
        /// writes it either.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get {
                return this.BlockValue;
            }
            set {
                this.BlockValue = value;
            }
        }

        /// <summary>
        /// Both access-control objects are created on first read, so their getters never return
        /// null. There is no setter, so callers change the instance that the getter returns.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        /// Applies one change action by matching action.Path against a member name. A null path is
        /// treated as "" and, like any unknown path, changes nothing. Scalar paths assign through
        /// the property setters, so change notification fires just as it would for a direct
        /// assignment.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            var path = action.Path ?? "";
                // VETA accepts three kinds of action: insert appends all supplied values, update
                // applies child changes to the item found by key, and delete removes the item
                // found by key. Any other ActionKind returns without a change.
                if ((path == "VETA")) {
                    if ((action.ActionKind == "insert"))
                    {
                        VETA.AddRange(action.GetValues<Dasta4.Uzis.ciselnikSpecifickaStadiaVetaType>());
                        return;
                    }
                    if ((action.ActionKind == "update"))
                    {
                        // The key selector must match the one GetActions uses: kod, plati_od and
                        // plati_do joined by single spaces. For example, kod "A1" with plati_od
                        // and plati_do rendered as "x" and "y" gives the key "A1 x y". If the two
                        // selectors differ, the actions a diff produces cannot locate their items.
                        action.ChildBlocks.ApplyChanges<Dasta4.Uzis.ciselnikSpecifickaStadiaVetaType>(VETA.GetValue(action.Key, x => x.kod + " " +x.plati_od + " " +x.plati_do));
                        return;
                    }
                    if ((action.ActionKind == "delete"))
                    {
                        var __ValueToRemove = VETA.GetValue(action.Key, x => x.kod + " " +x.plati_od + " " +x.plati_do);
                        // Collection Remove returns false and leaves the list unchanged when the
                        // value is not in it.
                        VETA.Remove(__ValueToRemove);
                        return;
                    }
                    return;
                }
                if ((path == "dat_gen")) {
                    // Dates and times are taken from the DateValue or TimeValue of the action's
                    // value, and strings from StringValue. No length rule is applied on
                    // assignment, so only Validate reports strings that are out of range.
                    dat_gen = action.Value._choice_0.DateValue.Value;
                    return;
                }
                if ((path == "cas_gen")) {
                    cas_gen = action.Value._choice_0.TimeValue.Value;
                    return;
                }
                if ((path == "ver_nclp")) {
                    ver_nclp = action.Value._choice_0.StringValue;
                    return;
                }
                if ((path == "ver_ds")) {
                    ver_ds = action.Value._choice_0.StringValue;
                    return;
                }
                if ((path == "uzivatel")) {
                    uzivatel = action.Value._choice_0.StringValue;
                    return;
                }
                if ((path == "cis_klic")) {
                    cis_klic = action.Value._choice_0.StringValue;
                    return;
                }
                if ((path == "uzis_verze")) {
                    uzis_verze = action.Value._choice_0.StringValue;
                    return;
                }
                if ((path == "zkratka")) {
                    zkratka = action.Value._choice_0.StringValue;
                    return;
                }
                if ((path == "u_plati_od")) {
                    u_plati_od = action.Value._choice_0.DateValue.Value;
                    return;
                }
                if ((path == "nazev")) {
                    nazev = action.Value._choice_0.StringValue;
                    return;
                }
                if ((path == "popis")) {
                    popis = action.Value._choice_0.StringValue;
                    return;
                }
                if ((path == "popis_eng")) {
                    popis_eng = action.Value._choice_0.StringValue;
                    return;
                }
                if ((path == "spravce")) {
                    spravce = action.Value._choice_0.StringValue;
                    return;
                }        
        }
        
        /// <summary>
        /// Non-generic entry point for IVersioned. It casts newVersion to this type, so an object
        /// of any other type throws InvalidCastException, while null passes through as the creation
        /// case.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
            return this.GetActions(ctx, ((Dasta4.Uzis._ciselnikDiagnostickaSkupinaStadRizikType)(newVersion)));
        }
        
        /// <summary>
        /// Lists the actions that turn this instance into newVersion.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4.Uzis._ciselnikDiagnostickaSkupinaStadRizikType newVersion) {
            var a = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var old = this;
            // A missing new version means this object is being created. The method emits a create
            // action, then compares a blank instance (VETA null, all attributes null) with this
            // one, so every member that is set also appears as an update. The nested call receives
            // a non-null newVersion and therefore cannot recurse a second time.
            if ((newVersion == null)) {
                old = new Dasta4.Uzis._ciselnikDiagnostickaSkupinaStadRizikType(false);
                newVersion = this;
                a.AddCreateAction(this);
                a.AddRange(old.GetActions(ctx, newVersion));
                return a;
            }
            // VETA items are matched by the same composite key that ProcessDocumentAction uses;
            // how a null list on either side is handled is left to AddObjectCollectionUpdate.
            a.AddObjectCollectionUpdate(ctx, "VETA", old.VETA, newVersion.VETA, x => x.kod + " " +x.plati_od + " " +x.plati_do);
            // Scalars are compared with !=, which is lifted comparison for the nullable dates and
            // times (null equals null) and value comparison for strings. An update is therefore
            // emitted only for a real change. For example, old ver_ds "1" and new "1" give no
            // action, while old null and new "" give one.
            if ((old.dat_gen != newVersion.dat_gen)) {
                a.AddUpdate("dat_gen", old.dat_gen, newVersion.dat_gen);
            }
            if ((old.cas_gen != newVersion.cas_gen)) {
                a.AddUpdate("cas_gen", old.cas_gen, newVersion.cas_gen);
            }
            if ((old.ver_nclp != newVersion.ver_nclp)) {
                a.AddUpdate("ver_nclp", old.ver_nclp, newVersion.ver_nclp);
            }
            if ((old.ver_ds != newVersion.ver_ds)) {
                a.AddUpdate("ver_ds", old.ver_ds, newVersion.ver_ds);
            }
            if ((old.uzivatel != newVersion.uzivatel)) {
                a.AddUpdate("uzivatel", old.uzivatel, newVersion.uzivatel);
            }
            if ((old.cis_klic != newVersion.cis_klic)) {
                a.AddUpdate("cis_klic", old.cis_klic, newVersion.cis_klic);
            }
            if ((old.uzis_verze != newVersion.uzis_verze)) {
                a.AddUpdate("uzis_verze", old.uzis_verze, newVersion.uzis_verze);
            }
            if ((old.zkratka != newVersion.zkratka)) {
                a.AddUpdate("zkratka", old.zkratka, newVersion.zkratka);
            }
            if ((old.u_plati_od != newVersion.u_plati_od)) {
                a.AddUpdate("u_plati_od", old.u_plati_od, newVersion.u_plati_od);
            }
            if ((old.nazev != newVersion.nazev)) {
                a.AddUpdate("nazev", old.nazev, newVersion.nazev);
            }
            if ((old.popis != newVersion.popis)) {
                a.AddUpdate("popis", old.popis, newVersion.popis);
            }
            if ((old.popis_eng != newVersion.popis_eng)) {
                a.AddUpdate("popis_eng", old.popis_eng, newVersion.popis_eng);
            }
            if ((old.spravce != newVersion.spravce)) {
                a.AddUpdate("spravce", old.spravce, newVersion.spravce);
            }
            return a;
        }

        /// <summary>
        /// Backing list for VETA. Assigning it directly skips the parent links and the change hook
        /// that the property setter installs.
        /// </summary>
        protected System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikSpecifickaStadiaVetaType> _VETA;

        /// <remarks/>
        [obvaRel.Util.FieldAttribute(Label="VETA", MinOccurs=1, MaxOccurs=2147483647, Optional=false, NodeUri="_ciselnikDiagnostickaSkupinaStadRizikType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="VETA")]
        [System.Runtime.Serialization.DataMemberAttribute(Name=@"VETA")]
        public System.ComponentModel.BindingList<Dasta4.Uzis.ciselnikSpecifickaStadiaVetaType> VETA {
            get {
                return this._VETA;
            }
            set {
                // Only a different list instance triggers the work below, so assigning the same
                // list again does nothing. Changes to the contents of the current list are
                // reported through ListChanged instead.
                if ((object.ReferenceEquals(value, this._VETA) != true)) {
                    this._VETA = value;
                    if ((value != null)) {
                        // Items already in the list are given their parent at assignment time;
                        // items added later are handled by the ListChanged hook.
                        foreach (Dasta4.Uzis.ciselnikSpecifickaStadiaVetaType __o in value) {
                            __o.__Parent = this;
                        }
                        System.ComponentModel.ListChangedEventHandler __v = null;
                            // On ItemAdded, the new item at e.NewIndex gets this object as its
                            // parent. Every list change, including removals and item edits, is
                            // forwarded to NotifyListener as a VETA change, but PropertyChanged is
                            // not raised for these changes.
                            __v = (sender,e) => {
                                if (((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) 
                                            && (value[e.NewIndex] != null))) {
                                    value[e.NewIndex].__Parent = this;
                                }
                                this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                            };
                        // At this point this.VETA is value, so the hook is attached to the list
                        // that was just assigned.
                        this.VETA.ListChanged += __v;
                    }
                    // Raised for a null assignment as well, so observers also learn when the list
                    // is cleared.
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so that a missing dat_gen attribute can be told apart from a real date;
        /// Validate reports null as a missing required value.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        
        /// <remarks/>
        [obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_ciselnikDiagnostickaSkupinaStadRizikType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name=@"dat_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // Lifted == on the nullable: two nulls compare equal, so setting null over null
                // raises no notification.
                if (((value == this._dat_gen) 
                            != true)) {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        /// <summary>
        /// Same nullable pattern as dat_gen; Deserialize fills it with Time.Parse.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        
        /// <remarks/>
        [obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_ciselnikDiagnostickaSkupinaStadRizikType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name=@"cas_gen")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                if (((value == this._cas_gen) 
                            != true)) {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        /// <summary>
        /// String properties compare by value with string !=, so assigning an equal string held in
        /// a different instance raises nothing.
        /// </summary>
        protected string _ver_nclp;
        
        /// <remarks/>
        [obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ciselnikDiagnostickaSkupinaStadRizikType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name=@"ver_nclp")]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                if ((value != this._ver_nclp)) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        protected string _ver_ds;
        
        /// <remarks/>
        [obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ciselnikDiagnostickaSkupinaStadRizikType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name=@"ver_ds")]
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
        /// Optional attribute: null means absent, so ToNode leaves it out and Validate skips the
        /// length check.
        /// </summary>
        protected string _uzivatel;
        
        /// <remarks/>
        [obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ciselnikDiagnostickaSkupinaStadRizikType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Runtime.Serialization.DataMemberAttribute(Name=@"uzivatel")]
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
        
        /// <summary>
        /// Optional attribute, handled like uzivatel.
        /// </summary>
        protected string _cis_klic;
        
        /// <remarks/>
        [obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ciselnikDiagnostickaSkupinaStadRizikType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Runtime.Serialization.DataMemberAttribute(Name=@"cis_klic")]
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
        
        /// <summary>
        /// Required attribute; Validate checks it for 1 to 20 characters.
        /// </summary>
        protected string _uzis_verze;
        
        /// <remarks/>
        [obvaRel.Util.FieldAttribute(Label="uzis_verze", Description="rokcilovectvrtleti 201520", MinLength=1, MaxLength=20, Required=true, Optional=false, NodeUri="_ciselnikDiagnostickaSkupinaStadRizikType:uzis_verze", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzis_verze")]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [System.Runtime.Serialization.DataMemberAttribute(Name=@"uzis_verze")]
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
        /// Optional attribute; Validate checks it for 1 to 8 characters when it is set.
        /// </summary>
        protected string _zkratka;
        
        /// <remarks/>
        [obvaRel.Util.FieldAttribute(Label="zkratka", Description="Původní název číselníku do 8 znaků", MinLength=1, MaxLength=8, Optional=true, NodeUri="_ciselnikDiagnostickaSkupinaStadRizikType:zkratka", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="zkratka")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name=@"zkratka")]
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
        /// Date parsed with Date.Parse like dat_gen, and required in Validate.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _u_plati_od;
        
        /// <remarks/>
        [obvaRel.Util.FieldAttribute(Label="u_plati_od", Description="první den čtvrtletí", Required=true, Optional=false, NodeUri="_ciselnikDiagnostickaSkupinaStadRizikType:u_plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name=@"u_plati_od")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> u_plati_od {
            get {
                return this._u_plati_od;
            }
            set {
                if (((value == this._u_plati_od) 
                            != true)) {
                    this._u_plati_od = value;
                    this.NotifyPropertyChanged("u_plati_od");
                }
            }
        }
        
        /// <summary>
        /// Required attribute with a 1 to 50 character range.
        /// </summary>
        protected string _nazev;
        
        /// <remarks/>
        [obvaRel.Util.FieldAttribute(Label="nazev", Description="Název číselníku v JTP", MinLength=1, MaxLength=50, Required=true, Optional=false, NodeUri="_ciselnikDiagnostickaSkupinaStadRizikType:nazev", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="nazev")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Runtime.Serialization.DataMemberAttribute(Name=@"nazev")]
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
        /// Required attribute with a 1 to 255 character range.
        /// </summary>
        protected string _popis;
        
        /// <remarks/>
        [obvaRel.Util.FieldAttribute(Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", MinLength=1, MaxLength=255, Required=true, Optional=false, NodeUri="_ciselnikDiagnostickaSkupinaStadRizikType:popis", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="popis")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Runtime.Serialization.DataMemberAttribute(Name=@"popis")]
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
        /// Optional attribute with a 1 to 255 character range when present.
        /// </summary>
        protected string _popis_eng;
        
        /// <remarks/>
        [obvaRel.Util.FieldAttribute(Label="popis_eng", Description="Volitelně popis v angličtině", MinLength=1, MaxLength=255, Optional=true, NodeUri="_ciselnikDiagnostickaSkupinaStadRizikType:popis_eng", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="popis_eng")]
        [System.ComponentModel.DataAnnotations.MaxLength(255)]
        [System.Runtime.Serialization.DataMemberAttribute(Name=@"popis_eng")]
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
        /// Required attribute with a 1 to 20 character range.
        /// </summary>
        protected string _spravce;
        
        /// <remarks/>
        [obvaRel.Util.FieldAttribute(Label="spravce", MinLength=1, MaxLength=20, Required=true, Optional=false, NodeUri="_ciselnikDiagnostickaSkupinaStadRizikType:spravce", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\uzis-4.13.06.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="spravce")]
        [System.ComponentModel.DataAnnotations.MaxLength(20)]
        [System.Runtime.Serialization.DataMemberAttribute(Name=@"spravce")]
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
        
        /// <summary>
        /// Untyped back-reference that this class only stores. The property of the same name on
        /// VETA items is filled by this class's VETA setter.
        /// </summary>
        private object __ParentValue;
        
        /// <remarks/>
        [obvaRel.Util.FieldAttribute(NodeUri="_ciselnikDiagnostickaSkupinaStadRizikType:__Parent", Required=true, Optional=false)]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [System.Xml.Serialization.XmlIgnore()]
        [System.Runtime.Serialization.DataMemberAttribute(Name=@"__Parent")]
        public object __Parent {
            get {
                return this.__ParentValue;
            }
            set {
                this.__ParentValue = value;
            }
        }

        /// <summary>
        /// Checks each entry of the shared DIAGNOSTICKASKUPINASTADRIZIK code list against the
        /// specificke_stadium rule of dgType, and writes any violations to the trace instead of
        /// throwing.
        /// </summary>
        public static void ValidateKeys() {
            var dt = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_idu_nor.dgType();
            foreach (var m in DataProvider.CiselnikUzis.DIAGNOSTICKASKUPINASTADRIZIK.VETA) {
                // A single dgType is reused, and each code overwrites the previous one before it
                // is checked.
                dt.specificke_stadium = m.kod;
                // A fresh context for each code means each trace line lists only that code's
                // violations.
                var ctx = new obvaRel.Xsd.ValidationContext();
                dt.ValidateSpecificke_stadium(ctx, null);
                if ((ctx.Violations.Any() == true)) {
                    // The message joins the standalone text of every violation and appends the
                    // code that caused them.
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_idu_nor:dgType:specificke_stadium: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (DiagnostickaSkupinaStadRizik.kod: " + m.kod + ")");
                }
            }
        }

        public override string ToString() {
            // Null strings and null nullable values both become "". VETA items are rendered
            // through string.Concat, which gives each item's ToString and turns a null item into
            // "".
            var kt = new string[] {this.VETA == null ? "" : this.VETA.Select(o => string.Concat(o)).Join(", "), this.dat_gen.ToString(), this.cas_gen.ToString(), this.ver_nclp == null ? "" : this.ver_nclp, this.ver_ds == null ? "" : this.ver_ds, this.uzivatel == null ? "" : this.uzivatel, this.cis_klic == null ? "" : this.cis_klic, this.uzis_verze == null ? "" : this.uzis_verze, this.zkratka == null ? "" : this.zkratka, this.u_plati_od.ToString(), this.nazev == null ? "" : this.nazev, this.popis == null ? "" : this.popis, this.popis_eng == null ? "" : this.popis_eng, this.spravce == null ? "" : this.spravce};
            // Empty parts are dropped before joining, so a value that is set to an empty string
            // disappears as well. For example, with only nazev "N" and spravce "S" set and VETA
            // null, the result is "N, S".
            return kt.Where(o => (o != "")).Join(", ");
        }
        
        /// <summary>
        /// Builds a display tree. ctx remembers which objects already have nodes, so an object that
        /// is reached more than once is expanded only once.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a shared context, each top-level call maps its own graph independently.
            if ((ctx == null)) {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if ((_n == null)) {
                _n = new obvaRel.Xsd.Node {Name="_ciselnikDiagnostickaSkupinaStadRizikType"};
            }
            obvaRel.Xsd.Node a;
            // The object has already been mapped, so the children of the earlier node are copied
            // instead of being rebuilt, which stops the recursion when the object is reached
            // again.
            if (ctx.TryGetNode(this, out a)) {
                _n.AddChildrenFromTypeNode(a);
                return _n;
            }
            // Registered before the children are added, so a descendant that leads back to this
            // object takes the TryGetNode branch instead of looping.
            ctx.AddNode(this, _n);
            // Required members always get a node, with "" as the text of a missing value, while
            // ValueObj keeps the raw value, including null.
            _n.Add(new obvaRel.Xsd.Node {Name="dat_gen", Label="dat_gen", Value=this.dat_gen.ToString(), ValueObj=this.dat_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node {Name="cas_gen", Label="cas_gen", Value=this.cas_gen.ToString(), ValueObj=this.cas_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node {Name="ver_nclp", Label="ver_nclp", Value=this.ver_nclp == null ? "" : this.ver_nclp, ValueObj=this.ver_nclp, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node {Name="ver_ds", Label="ver_ds", Value=this.ver_ds == null ? "" : this.ver_ds, ValueObj=this.ver_ds, MinOccurs=1, MaxOccurs=1});
            // Optional attributes get a node only when they are set, and their MinOccurs is 0 to
            // mark them as optional.
            if ((this.uzivatel != null)) _n.Add(new obvaRel.Xsd.Node {Name="uzivatel", Label="uzivatel", Value=this.uzivatel == null ? "" : this.uzivatel, ValueObj=this.uzivatel, MinOccurs=0, MaxOccurs=1});
            if ((this.cis_klic != null)) _n.Add(new obvaRel.Xsd.Node {Name="cis_klic", Label="cis_klic", Value=this.cis_klic == null ? "" : this.cis_klic, ValueObj=this.cis_klic, MinOccurs=0, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node {Name="uzis_verze", Label="uzis_verze", Description="rokcilovectvrtleti 201520", Value=this.uzis_verze == null ? "" : this.uzis_verze, ValueObj=this.uzis_verze, MinOccurs=1, MaxOccurs=1});
            if ((this.zkratka != null)) _n.Add(new obvaRel.Xsd.Node {Name="zkratka", Label="zkratka", Description="Původní název číselníku do 8 znaků", Value=this.zkratka == null ? "" : this.zkratka, ValueObj=this.zkratka, MinOccurs=0, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node {Name="u_plati_od", Label="u_plati_od", Description="první den čtvrtletí", Value=this.u_plati_od.ToString(), ValueObj=this.u_plati_od, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node {Name="nazev", Label="nazev", Description="Název číselníku v JTP", Value=this.nazev == null ? "" : this.nazev, ValueObj=this.nazev, MinOccurs=1, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node {Name="popis", Label="popis", Description="Popis číselníku pro zobrazení v DASTA jako vysvětlení", Value=this.popis == null ? "" : this.popis, ValueObj=this.popis, MinOccurs=1, MaxOccurs=1});
            if ((this.popis_eng != null)) _n.Add(new obvaRel.Xsd.Node {Name="popis_eng", Label="popis_eng", Description="Volitelně popis v angličtině", Value=this.popis_eng == null ? "" : this.popis_eng, ValueObj=this.popis_eng, MinOccurs=0, MaxOccurs=1});
            _n.Add(new obvaRel.Xsd.Node {Name="spravce", Label="spravce", Value=this.spravce == null ? "" : this.spravce, ValueObj=this.spravce, MinOccurs=1, MaxOccurs=1});
            if ((this.VETA != null)) {
                var j = 0;
                // OfType skips null items and any item that does not implement ITree, while j
                // counts only the nodes actually emitted, so Index runs from 0 without gaps.
                foreach (obvaRel.Xsd.ITree i in this.VETA.OfType<obvaRel.Xsd.ITree>()) {
                    // Each item fills a prepared VETA node with the same ctx, so shared items are
                    // mapped once across the whole tree.
                    _n.Add(i.ToNode(new obvaRel.Xsd.Node {Name="VETA", Label="VETA", ValueObj=i, Index=j, MinOccurs=1, MaxOccurs=2147483647}, ctx));
                    j = (j + 1);
                }
            }
            // ValueObj is set last, after the children, and points the node back at this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
}
