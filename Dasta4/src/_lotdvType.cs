/*
 * Holds one XML element with nine attributes and a list of VETA child rows, and converts it
 * between XML, validation reports, change actions, copies and a display tree. Deserialize reads
 * the attributes and then the VETA children through an XmlReaderEx, recording errors on the
 * reader; the Stream overload then throws any recorded errors together at the end. Serialize
 * writes the same data back in the same order. Validate walks VETA and then each attribute, adding
 * schema violations to a shared ValidationContext under an XPath-like path. GetActions diffs two
 * instances into DocumentActions, and ProcessDocumentAction applies one such action back by its
 * path, while every setter raises change notifications and the VETA setter keeps each row's
 * __Parent pointing at this instance.
 */
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text;
using System.Xml.Serialization;
using obvaRel.Xsd.AtomicTypes;
using System.Runtime.Serialization;
using System.IO;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using ValidationContext = obvaRel.Xsd.ValidationContext;


namespace Dasta4
{
    /// <summary>
    /// The attributes bind the class to node name "_lotdvType" with an empty namespace for both the
    /// Field metadata and the DataContract serializer; the interfaces are each implemented by the
    /// matching region below.
    /// </summary>
    [obvaRel.Util.Field(NodeUri="_lotdvType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataContract(Name="_lotdvType", Namespace="")]
    public class _lotdvType : obvaRel.Util.INativeSerializable, IValidatable, IVersioned<_lotdvType>, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        // Notify events //
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the ver_ds setter sends
        /// "ver_ds". An exception from a PropertyChanged subscriber is caught and traced, so it
        /// cannot abort the setter, and NotifyListener still runs afterwards in every case.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") 
        {
            // Notify property changed
            try
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception ex)
            {
                // Written to Trace only; the property value has already been stored when this
                // runs.
                Trace.WriteLine(ex.ToString());
            }

            // Property changed notification, useful when fields in object tree such as VETA changed
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
            
        
        /// <summary>
        /// The default constructor creates an empty VETA list, so Deserialize, Clone and new
        /// callers start with a non-null list.
        /// </summary>
        public _lotdvType()
        {
            // Assigning through the property, not the field, also attaches the ListChanged handler
            // that sets __Parent on rows added later.
            this.VETA = new BindingList<lotdvVetaType>();
            // InitDefaults runs after VETA exists, so an override can add rows to it.
            this.InitDefaults();
        }
        
        /// <summary>
        /// Initialise with defaults
        /// </summary>
        public _lotdvType(bool initDefaults)
        {
            // This overload never creates VETA, so the list stays null; GetActions uses it with
            // false as a blank baseline in which nothing is set.
            if (initDefaults) this.InitDefaults();
        }
        
        // InitDefaults //
        // Called after constructor, override if needed. 
        public virtual void InitDefaults() 
        {        
        }
        
        // Data
        protected BindingList<lotdvVetaType> _VETA;
        
        // Data: Attributes
        protected Nullable<Date> _dat_gen;
        /// <summary>
        /// Date and time are nullable so that absence can be detected: Validate reports Required
        /// for null, and Nullable.ToString gives "" for null, which ToString and ToNode then show
        /// as empty.
        /// </summary>
        protected Nullable<Time> _cas_gen;
        /// <summary>
        /// Every string field uses null for an absent attribute. An empty string counts as present
        /// and fails the MinLength check in Validate.
        /// </summary>
        protected string _ver_nclp;
        protected string _ver_ds;
        protected string _uzivatel;
        protected string _cis_klic;
        protected string _e_vsid;
        protected string _e_vsname;
        protected string _e_vsverid;
        
        /// <summary>
        /// Writes only the attributes and child elements of the current element; the caller writes
        /// the start and end tags, as SerializeAsElement does. Attributes go first because an
        /// XmlWriter accepts attributes only before any child content of the open element.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Attributes attrs
            xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            // Date and Time values are turned into their XML text by XmlConvertAtomic before they
            // are written.
            xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            xw.WriteAttribute(this.ver_nclp, "ver_nclp", "");
            xw.WriteAttribute(this.ver_ds, "ver_ds", "");
            xw.WriteAttribute(this.uzivatel, "uzivatel", "");
            xw.WriteAttribute(this.cis_klic, "cis_klic", "");
            xw.WriteAttribute(this.e_vsid, "e_vsid", "");
            xw.WriteAttribute(this.e_vsname, "e_vsname", "");
            xw.WriteAttribute(this.e_vsverid, "e_vsverid", "");
            
            // Values objects
            if (this.VETA != null)
            {
                // Each row is written through INativeSerializable as a "VETA" element in the empty
                // namespace, the same name and namespace that Deserialize checks with
                // CanDeserialize.
                foreach (INativeSerializable o in this.VETA)
                {
                    XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Serialize as element. Just call Serialize(this).
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Wraps Serialize in a "_lotdvType" element with no namespace, for use where this
            // object is the root.
            xw.WriteStartElement(@"_lotdvType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        #region Deserialize
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the node after the
        /// element. Each attribute is read only if present, and each read is passed to xr.Try
        /// together with a schema location, so a missing attribute simply leaves its property null.
        /// </summary>
        static public _lotdvType Deserialize(XmlReaderEx xr)
        {
            // The default constructor is used, so VETA is already an empty list when the element
            // is self-closing.
            _lotdvType o = new _lotdvType();
            
            // Attributes
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", ""))
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", ""))
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", ""))
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Moves the reader back from the last attribute to the element node; IsEmptyElement
            // and Depth below must be read on the element, not on an attribute.
            xr.MoveToElement();
            
            // A self-closing element has no end tag, so reading into it would consume the next
            // sibling; only ObjectParsingStart runs in that case.
            if (!xr.IsEmptyElement) // Has to test for empty, since no Deserialize method bellow to handle it
            {
                // Store parsing depth before Read() into this element
                int depth = xr.Depth;
                
                // Set ParsingObject
                xr.ObjectParsingStart(o);
                // Moves to the first child node or to the end tag when the element is empty but
                // written with separate tags.
                xr.Read(); // Read into element content
                
                // VETA objects
                BindingList<lotdvVetaType> VETA = new BindingList<lotdvVetaType>();
                // Continues while the reader sits on a start tag named VETA in the empty
                // namespace; each row's Deserialize is expected to advance past its own element,
                // as this method does.
                while (lotdvVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    // Rows are collected in document order, and that order is kept in the list.
                    VETA.Add(lotdvVetaType.Deserialize(xr));
                }
                // Assigned once through the setter, so every parsed row gets this instance as
                // __Parent and the ListChanged handler is attached.
                o.VETA = VETA;
                
                // More elements error
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    // Any node other than the end tag here is recorded as an error, and then
                    // reading skips forward until the depth stored before Read() is reached again,
                    // which is this element's end tag. For example, for an element at depth 2
                    // holding a stray child at depth 3, reads continue until the depth-2 end tag.
                    xr.AddException(new UnexpectedNodeException(xr)
                    {
                        XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 
                        XsdLineNr=391
                    });
                    
                    // Skip all unkown elements
                    while (xr.Read() && xr.Depth != depth) { }
                }
            }
            else // Set ParsingObject
                xr.ObjectParsingStart(o);
            
            // Steps past the end tag, or past the self-closing element, so a caller's
            // CanDeserialize loop sees the next sibling instead of looping on this one.
            xr.Read(); // To next XML element, prevent from loop on single element
        
            // ParsingEnd event
            xr.ObjectParsingEnd(o);

            return o;
        }

        /// <summary>
        /// Deserialize from XML stream. Stream could be a file, memory 
        /// or any source. 
        /// </summary>
        static public _lotdvType Deserialize(Stream sr, string path = null)
        {
            // The reader is disposed when parsing finishes; the path is passed to
            // XmlReaderEx.Create along with the stream.
            using (XmlReaderEx r = XmlReaderEx.Create(sr, null, path))
            {
               _lotdvType o = null;
                
                try 
                {
                    // The root element is read with the XmlReaderEx overload above.
                    o = Deserialize(r);
                    
                    // After the root element the reader should be at end of file; trailing content
                    // is recorded as NotFullyParsedException.
                    if (!r.EOF)
                        r.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", r));
                }
                catch (Exception ex)
                {
                    // A thrown exception is added to the reader's list rather than rethrown here,
                    // so it is reported through the same ThrowExceptionsIfAny call as the recorded
                    // parse errors.
                    r.AddException(ex);
                }
            
                // Throw if exceptions found
                r.ThrowExceptionsIfAny();
        
                return o;
            }
        }
        
        /// <summary>
        /// Parse from XML string.
        /// </summary>
        static public _lotdvType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed from memory through the Stream
            // overload.
            return Deserialize(new MemoryStream(UTF8Encoding.UTF8.GetBytes(s)));
        }
        
        static public _lotdvType DeserializeFromFile(string path)
        {
            // The file is opened read-only and closed when parsing returns or throws.
            using (FileStream fs = File.OpenRead(path))
                return Deserialize(fs);
        }

        /// <summary>
        /// Asynchronous deserialization task to load XML into memory first.
        /// </summary>
        static public async Task<_lotdvType> DeserializeFromFileAsync(string path)
        {
            // Only the file read is asynchronous: the whole file is copied into memory first, and
            // then parsed synchronously.
            using (MemoryStream ms = new MemoryStream())
            using (FileStream fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                // CopyToAsync leaves the position at the end of the stream; without this reset the
                // reader would see no input.
                ms.Position = 0;
                return _lotdvType.Deserialize(ms);
            }
        }
        
        static public bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            // True only on a start tag whose local name and namespace both match exactly. End
            // tags, text and whitespace return false, which ends a loop such as the VETA loop in
            // Deserialize.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        #endregion
        
        #region Validation
        
        #region Validate
        /// <summary>
        /// With anonymous true, the element number comes from the context's "lotdv" counter and the
        /// path is built here. For example, path "root" with the counter returning 0 gives
        /// "root/lotdv[1]", path null with 2 gives "lotdv[3]", and a null index adds no bracket.
        /// With calledFromDerived true, neither context hook runs, which leaves them to the caller.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // The before-hook runs before any path is computed, so it receives the caller's path.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("lotdv");
                path = (path == null ? "" : (path + "/")) + "lotdv" + (index == null ? "" : ("[" + (index + 1) + "]")) ;
            }
            
            // VETA rows are checked before the attributes, so the violations in ctx appear in that
            // order.
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path);
            ValidateCas_gen(ctx, path);
            ValidateVer_nclp(ctx, path);
            ValidateVer_ds(ctx, path);
            ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path);
            ValidateE_vsid(ctx, path);
            ValidateE_vsname(ctx, path);
            ValidateE_vsverid(ctx, path);
             
            // The closing hook receives the final path, including any index added above.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        #endregion  
        
        #region Validate Element 
        #region ValidateVETA
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            // A null or empty list produces no checks and no violation, because VETA is optional.
            if (VETA != null && VETA.Count() > 0)
            {
                int i = 0;
                foreach (IValidatable o in this.VETA)
                {
                    // Each row gets a 1-based path segment and a 0-based index, with anonymous
                    // false so the row does not consult the context counter. For example, under
                    // "lotdv[1]" the third row is validated at "lotdv[1]/VETA[3]" with index 2.
                    o.Validate(ctx, (path == null ? "" : (path + "/")) + "VETA[" + (i+1) + "]", false, false, i);
                    i++;
                }
            }
        }
        #endregion
        #endregion
        
        #region Validate Attribute 
        #region ValidateDat_gen
        // Validate dat_gen
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            // dat_gen is required: null gives a Required violation at a path such as
            // "lotdv[1][@dat_gen]". The date value itself is not range-checked.
            if (dat_gen == null)
            {
                    // Required
                    ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null)
                    {
                        XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr=869
                    });
            }
        }
        #endregion
        #region ValidateCas_gen
        // Validate cas_gen
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            // Same rule as dat_gen: only presence is checked.
            if (cas_gen == null)
            {
                    // Required
                    ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null)
                    {
                        XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",
                        XsdLineNr=870
                    });
            }
        }
        #endregion
        #region ValidateVer_nclp
        // Validate ver_nclp
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            // Required, with a length of 1 to 8: null gives Required, "" gives MinLength with
            // actual length 0, and a 9-character value gives MaxLength with 9. Both length checks
            // run, but at most one can fail.
            if (ver_nclp != null)
            {
                // (ver_nclp.Length >= 1)
                if (ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp)
                    {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871});
                // (ver_nclp.Length <= 8)
                if (ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp)
                    {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871});
            }
            else 
            {
                // Required
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null)
                    {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=871});
            }
        }
        #endregion
        #region ValidateVer_ds
        // Validate ver_ds
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            // Same rule as ver_nclp: required, length 1 to 8.
            if (ver_ds != null)
            {
                // (ver_ds.Length >= 1)
                if (ver_ds.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds)
                    {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872});
                // (ver_ds.Length <= 8)
                if (ver_ds.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds)
                    {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872});
            }
            else 
            {
                // Required
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null)
                    {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd",XsdLineNr=872});
            }
        }
        #endregion
        #region ValidateUzivatel
        // Validate uzivatel
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            // Optional, so null adds nothing; a value that is present must be 1 to 50 characters
            // long.
            if (uzivatel != null)
            {
                // (uzivatel.Length >= 1)
                if (uzivatel.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel)
                    {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=873});
                // (uzivatel.Length <= 50)
                if (uzivatel.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel)
                    {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=873});
            }
        }
        #endregion
        #region ValidateCis_klic
        // Validate cis_klic
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            // Optional, 1 to 50 characters when present.
            if (cis_klic != null)
            {
                // (cis_klic.Length >= 1)
                if (cis_klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic)
                    {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=874});
                // (cis_klic.Length <= 50)
                if (cis_klic.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic)
                    {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=874});
            }
        }
        #endregion
        #region ValidateE_vsid
        // Validate e_vsid
        public void ValidateE_vsid(ValidationContext ctx, string path = null)
        {
            // Optional, 1 to 80 characters when present.
            if (e_vsid != null)
            {
                // (e_vsid.Length >= 1)
                if (e_vsid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid)
                    {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=875});
                // (e_vsid.Length <= 80)
                if (e_vsid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid)
                    {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=875});
            }
        }
        #endregion
        #region ValidateE_vsname
        // Validate e_vsname
        public void ValidateE_vsname(ValidationContext ctx, string path = null)
        {
            // Optional, 1 to 80 characters when present.
            if (e_vsname != null)
            {
                // (e_vsname.Length >= 1)
                if (e_vsname.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname)
                    {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=876});
                // (e_vsname.Length <= 80)
                if (e_vsname.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname)
                    {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=876});
            }
        }
        #endregion
        #region ValidateE_vsverid
        // Validate e_vsverid
        public void ValidateE_vsverid(ValidationContext ctx, string path = null)
        {
            // Optional, 1 to 80 characters when present.
            if (e_vsverid != null)
            {
                // (e_vsverid.Length >= 1)
                if (e_vsverid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid)
                    {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=877});
                // (e_vsverid.Length <= 80)
                if (e_vsverid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid)
                    {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=877});
            }
        }
        #endregion
        #endregion
        #endregion
        
        #region Tree
        /// <summary>
        /// Excluded from XmlSerializer output and from database mapping.
        /// </summary>
        [XmlIgnore]
        [NotMapped]
        public BlockType Block { get; set; }
        
        private AccessControl _AccessControl;
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControl 
        { 
            get
            {
                // Created on first read and stored by the same expression, so callers never get
                // null and later reads return the same instance.
                return this._AccessControl = this._AccessControl ?? new AccessControl();
            }
        }
        private AccessControl _AccessControlPrev;
        [NotMapped]
        [XmlIgnore]
        public AccessControl AccessControlPrev 
        { 
            get
            {
                // A separate lazily created instance from AccessControl; the two are never linked
                // here.
                return this._AccessControlPrev = this._AccessControlPrev ?? new AccessControl();
            }
        }
        
        /// <summary>
        /// Applies a single action chosen by action.Path. A null path becomes "", which, like any
        /// unknown path, matches no case and changes nothing.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action)
        {
            switch (action.Path ?? "")
            {
                #region NodeName=VETA Path=VETA
                case @"VETA":
                    // Only "insert", "update" and "delete" are handled; any other ActionKind
                    // leaves VETA unchanged.
                    if (action.ActionKind == "insert")
                    {
                        // Every value carried by the action is appended, and the list's
                        // ListChanged handler then sets __Parent on each added row.
                        this.VETA.AddRange(action.GetValues<lotdvVetaType>());
                    }
                    else if (action.ActionKind == "update")
                    {
                        // The target row is looked up by klic equal to action.Key, with a null
                        // klic compared as "", and the action's child blocks are applied to it in
                        // place.
                        UtilIVersioned.ApplyChanges<lotdvVetaType>(action.ChildBlocks, this.VETA.GetValue(action.Key, x => x.klic ?? ""));
                    }
                    else if (action.ActionKind == "delete")
                    {
                        // Uses the same klic lookup as update.
                        var VETAVal = this.VETA.GetValue(action.Key, x => x.klic ?? "");
                        
                        this.VETA.Remove(VETAVal);
                    }
                    
                    break;
                    #endregion NodeName=VETA Path=VETA
                #region NodeName=dat_gen Path=dat_gen
                case @"dat_gen":
                    // The value is read from the action's first choice as DateValue.Value; the
                    // setter then raises PropertyChanged only when the value differs.
                    this.dat_gen = action.Value._choice_0.DateValue.Value;
                    break;
                    #endregion NodeName=dat_gen Path=dat_gen
                #region NodeName=cas_gen Path=cas_gen
                case @"cas_gen":
                    // Same as dat_gen, but reads TimeValue.
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                    break;
                    #endregion NodeName=cas_gen Path=cas_gen
                #region NodeName=ver_nclp Path=ver_nclp
                case @"ver_nclp":
                    // String attributes take StringValue directly, so a null value clears the
                    // attribute.
                    this.ver_nclp = action.Value._choice_0.StringValue;
                    break;
                    #endregion NodeName=ver_nclp Path=ver_nclp
                #region NodeName=ver_ds Path=ver_ds
                case @"ver_ds":
                    this.ver_ds = action.Value._choice_0.StringValue;
                    break;
                    #endregion NodeName=ver_ds Path=ver_ds
                #region NodeName=uzivatel Path=uzivatel
                case @"uzivatel":
                    this.uzivatel = action.Value._choice_0.StringValue;
                    break;
                    #endregion NodeName=uzivatel Path=uzivatel
                #region NodeName=cis_klic Path=cis_klic
                case @"cis_klic":
                    this.cis_klic = action.Value._choice_0.StringValue;
                    break;
                    #endregion NodeName=cis_klic Path=cis_klic
                #region NodeName=e_vsid Path=e_vsid
                case @"e_vsid":
                    this.e_vsid = action.Value._choice_0.StringValue;
                    break;
                    #endregion NodeName=e_vsid Path=e_vsid
                #region NodeName=e_vsname Path=e_vsname
                case @"e_vsname":
                    this.e_vsname = action.Value._choice_0.StringValue;
                    break;
                    #endregion NodeName=e_vsname Path=e_vsname
                #region NodeName=e_vsverid Path=e_vsverid
                case @"e_vsverid":
                    this.e_vsverid = action.Value._choice_0.StringValue;
                    break;
                    #endregion NodeName=e_vsverid Path=e_vsverid
            }
        }
        
        public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // Casts the untyped version; a null argument stays null and takes the create branch
            // below.
            return this.GetActions(ctx, (_lotdvType)newVersion);
        }
        
        /// <summary>
        /// Compares this object as the old version with newVersion and returns the actions that
        /// turn the old into the new.
        /// </summary>
        public List<DocumentAction> GetActions(ActionsContext ctx, _lotdvType newVersion)
        {
            List<DocumentAction> acts = new List<DocumentAction>();
            
            var x = this;
            // A null newVersion means this object is new: a create action is emitted for it, and
            // then a blank instance is diffed against it. For example, if this has ver_ds "x" and
            // a null uzivatel, the result is create plus an update of ver_ds from null to "x",
            // with nothing for uzivatel.
            if (newVersion == null)
            {
                // The blank baseline has null attributes and a null VETA list, so every value that
                // is set shows up as a change.
                x = new _lotdvType(false);
                newVersion = this;
                
                // Create
                acts.AddCreateAction(this);
                // In case of Create, compare to clean instance - all object will be added as insert
                acts.AddRange(x.GetActions(ctx, newVersion));
                
                // Returns early, since the recursive call already produced the full diff.
                return acts;
            }
                        
            // VETA rows are matched between versions by klic, with a null klic treated as "".
            acts.AddObjectCollectionUpdate(ctx, "VETA", x.VETA, newVersion.VETA, y => y.klic ?? "");

            // On nullable values, two nulls compare equal, and null against a value counts as a
            // change.
            if (x.dat_gen != newVersion.dat_gen)
            {
                acts.AddUpdate("dat_gen", x.dat_gen, newVersion.dat_gen);
            }
            
            if (x.cas_gen != newVersion.cas_gen)
            {
                acts.AddUpdate("cas_gen", x.cas_gen, newVersion.cas_gen);
            }
            
            // String != compares by value and is case-sensitive, so "a" against "A" is an update,
            // and null against "" is an update too.
            if (x.ver_nclp != newVersion.ver_nclp)
            {
                acts.AddUpdate("ver_nclp", x.ver_nclp, newVersion.ver_nclp);
            }
            
            if (x.ver_ds != newVersion.ver_ds)
            {
                acts.AddUpdate("ver_ds", x.ver_ds, newVersion.ver_ds);
            }
            
            if (x.uzivatel != newVersion.uzivatel)
            {
                acts.AddUpdate("uzivatel", x.uzivatel, newVersion.uzivatel);
            }
            
            if (x.cis_klic != newVersion.cis_klic)
            {
                acts.AddUpdate("cis_klic", x.cis_klic, newVersion.cis_klic);
            }
            
            if (x.e_vsid != newVersion.e_vsid)
            {
                acts.AddUpdate("e_vsid", x.e_vsid, newVersion.e_vsid);
            }
            
            if (x.e_vsname != newVersion.e_vsname)
            {
                acts.AddUpdate("e_vsname", x.e_vsname, newVersion.e_vsname);
            }
            
            if (x.e_vsverid != newVersion.e_vsverid)
            {
                acts.AddUpdate("e_vsverid", x.e_vsverid, newVersion.e_vsverid);
            }
            
            // Actions come in a fixed order: VETA first, then the attributes in declaration order.
            return acts;
        }
        #region VETA
        [obvaRel.Util.Field(Label="VETA", Optional=true, NodeUri="_lotdvType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlElement(ElementName="VETA")]
        [DataMember(Name="VETA")]
        public BindingList<lotdvVetaType> VETA
        {
            get
            {
                return this._VETA;
            }
            set 
            {
                // Compared by reference, so assigning the same list again does nothing and does
                // not attach a second handler.
                if (value != this._VETA) 
                {
                    this._VETA = value;

                    // A null list is accepted and simply leaves nothing to wire up.
                    if (value != null)
                    {
                        foreach (var x in value)
                        {
                            // Rows already in the new list are linked to this parent right away;
                            // later additions are handled by the handler below.
                            x.__Parent = this; 
                        }
                        
                        // Property changed notification if any object in the tree is changed
                        this.VETA.ListChanged += (sender, e) =>
                        {
                            // If the item was added, set Parent
                            if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                                VETA[e.NewIndex].__Parent = this;
                            
                            // Raised for every kind of list change, including removal and reset.
                            // Row changes reach NotifyListener under "VETA", but do not raise
                            // PropertyChanged.
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    
                    // CallerMemberName makes this notify under "VETA", and it runs for null as
                    // well as non-null lists.
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion
        #region dat_gen
        [obvaRel.Util.Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_lotdvType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="dat_gen")]
        public Nullable<Date> dat_gen
        {
            get
            {
                return this._dat_gen;
            }
            set 
            {
                // Setting the same value again raises no event: on nullable values, two nulls are
                // equal.
                if (value != this._dat_gen) 
                {
                    this._dat_gen = value;
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion
        #region cas_gen
        [obvaRel.Util.Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_lotdvType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="cas_gen")]
        public Nullable<Time> cas_gen
        {
            get
            {
                return this._cas_gen;
            }
            set 
            {
                if (value != this._cas_gen) 
                {
                    this._cas_gen = value;
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion
        #region ver_nclp
        [XmlAttribute(AttributeName="ver_nclp")]
        [MaxLength(8)]
        [obvaRel.Util.Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lotdvType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="ver_nclp")]
        public string ver_nclp
        {
            get
            {
                return this._ver_nclp;
            }
            set 
            {
                // Value comparison means that setting "x" twice notifies only once.
                if (value != this._ver_nclp) 
                {
                    this._ver_nclp = value;
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion
        #region ver_ds
        [DataMember(Name="ver_ds")]
        [XmlAttribute(AttributeName="ver_ds")]
        [MaxLength(8)]
        [obvaRel.Util.Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lotdvType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string ver_ds
        {
            get
            {
                return this._ver_ds;
            }
            set 
            {
                if (value != this._ver_ds) 
                {
                    this._ver_ds = value;
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion
        #region uzivatel
        [MaxLength(50)]
        [obvaRel.Util.Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lotdvType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="uzivatel")]
        [XmlAttribute(AttributeName="uzivatel")]
        public string uzivatel
        {
            get
            {
                return this._uzivatel;
            }
            set 
            {
                if (value != this._uzivatel) 
                {
                    this._uzivatel = value;
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion
        #region cis_klic
        [XmlAttribute(AttributeName="cis_klic")]
        [MaxLength(50)]
        [obvaRel.Util.Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lotdvType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name="cis_klic")]
        public string cis_klic
        {
            get
            {
                return this._cis_klic;
            }
            set 
            {
                if (value != this._cis_klic) 
                {
                    this._cis_klic = value;
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion
        #region e_vsid
        [MaxLength(80)]
        [XmlAttribute(AttributeName="e_vsid")]
        [DataMember(Name="e_vsid")]
        [obvaRel.Util.Field(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lotdvType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_vsid
        {
            get
            {
                return this._e_vsid;
            }
            set 
            {
                if (value != this._e_vsid) 
                {
                    this._e_vsid = value;
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion
        #region e_vsname
        [DataMember(Name="e_vsname")]
        [obvaRel.Util.Field(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lotdvType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(80)]
        [XmlAttribute(AttributeName="e_vsname")]
        public string e_vsname
        {
            get
            {
                return this._e_vsname;
            }
            set 
            {
                if (value != this._e_vsname) 
                {
                    this._e_vsname = value;
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion
        #region e_vsverid
        [MaxLength(80)]
        [DataMember(Name="e_vsverid")]
        [obvaRel.Util.Field(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lotdvType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="e_vsverid")]
        public string e_vsverid
        {
            get
            {
                return this._e_vsverid;
            }
            set 
            {
                if (value != this._e_vsverid) 
                {
                    this._e_vsverid = value;
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion
        #region ___Parent
        /// <summary>
        /// Backing field for __Parent. The VETA setter and its handler set __Parent on each row;
        /// this instance's own __Parent is set by whatever holds it.
        /// </summary>
        object ___Parent;
        /// <summary>
        /// __Parent - Reference to the tree hierarchy and parent
        /// </summary>
        [XmlElement(ElementName="__Parent")]
        [XmlIgnore]
        [DataMember(Name="__Parent")]
        [NotMapped]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="_lotdvType:__Parent")]
        public object __Parent 
        { 
            get 
            {
                return this.___Parent;
            }
            set 
            { 
                // Stored with no change notification and no check of the value.
                this.___Parent = value; 
            }
        }
        #endregion
        #endregion
        
        #region Copy
        /// <summary>
        /// Deep copy into dest. DestInstances.Add returns false when dest was already recorded in
        /// this context, and then dest is returned as it stands instead of being copied again,
        /// which ends cycles.
        /// </summary>
        public _lotdvType CopyTo(_lotdvType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest)) // Infinite loop 
                return dest;
            
            // The attributes are copied first, through dest's setters.
            CopyToAtomic(dest);

            // Rows are copied only when the source has at least one row; an empty or null source
            // leaves dest.VETA untouched. Each row is copied into the instance that
            // ctx.GetInstance returns for it, using the same context.
            if (this.VETA != null && this.VETA.Any())
                dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lotdvVetaType>(o), ctx)).ToBindingList();
            
            // AfterCopy runs only after both the attributes and the rows have been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone()
        {
            // A fresh object and a fresh context, so the clone shares no copied instances with any
            // earlier copy.
            return CopyTo(new _lotdvType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies the nine attribute values only; VETA and __Parent are left untouched. dest raises
        /// PropertyChanged for each value that changes.
        /// </summary>
        public _lotdvType CopyToAtomic(_lotdvType dest)
        {
            dest.dat_gen = this.dat_gen;
            dest.cas_gen = this.cas_gen;
            dest.ver_nclp = this.ver_nclp;
            dest.ver_ds = this.ver_ds;
            dest.uzivatel = this.uzivatel;
            dest.cis_klic = this.cis_klic;
            dest.e_vsid = this.e_vsid;
            dest.e_vsname = this.e_vsname;
            dest.e_vsverid = this.e_vsverid;
            return dest;
        }
        #endregion
        
        #region Keys
        /// <summary>
        /// Checks that the fixed key list and the LOTDV table from DataProvider.CiselnikDs agree,
        /// in both directions: each listed key must appear as a row klic, and each row's klic must
        /// pass ku_o_labType.ValidateDodani. Problems are only written to Trace; nothing is thrown
        /// or returned.
        /// </summary>
        static public void ValidateKeys()
        {
            foreach (string key in new string[] { "B", "R", "P", "L", "O", "U", "N" })
            {
                if (!DataProvider.CiselnikDs.LOTDV.VETA.ContainsValue(key, o => o.klic))
                        Trace.WriteLine($"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:dodani: key '{key}' from enumeration not found in LOTDV.klic");
            }
            
            // A single instance is reused, and only dodani is overwritten for each row.
            urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_labType v = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_o_labType();
            foreach (var row in DataProvider.CiselnikDs.LOTDV.VETA)
            {
                v.dodani = row.klic;
                // A new context for each row, so violations from one row are not carried into the
                // next.
                ValidationContext ctx = new ValidationContext();
                v.ValidateDodani(ctx);
                // All messages for a row are joined with ", " and followed by the row's klic.
                if (ctx.Violations.Any())
                    Trace.WriteLine($"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_o_labType:dodani: {ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ")} (LOTDV.klic: {row.klic})");
            }
        }
        #endregion
        
        #region ToString
        /// <summary>
        /// Joins the non-empty parts with ", " in the order VETA, dat_gen, cas_gen and then the
        /// string attributes. Null values and an empty VETA list become "" and are dropped; for
        /// example, ver_nclp "a" and ver_ds "b" with all else empty give "a, b".
        /// </summary>
        public override string ToString()
        {
            return new string[] {
                    VETA != null ? VETA.Select(o => string.Concat(o)).Join(", ") : "",dat_gen.ToString(),cas_gen.ToString(),ver_nclp != null ? ver_nclp : "",ver_ds != null ? ver_ds : "",uzivatel != null ? uzivatel : "",cis_klic != null ? cis_klic : "",e_vsid != null ? e_vsid : "",e_vsname != null ? e_vsname : "",e_vsverid != null ? e_vsverid : ""
                }.Where(o => o != "").Join(", ");
        }
        #endregion
        
        public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
        {
            // Without a context, a fresh MappingContextBase is used, so nothing is shared with
            // other calls.
            if (ctx == null) ctx = new MappingContextBase();
            // A caller, such as a parent's ToNode, can pass a pre-filled node; otherwise a node
            // named "_lotdvType" is created.
            if (_n == null) _n = new Node{Name = "_lotdvType"};

            Node n;
            // If this object was already mapped in this context, the earlier node's children are
            // copied into _n instead of being rebuilt.
            if (ctx.TryGetNode(this, out n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            
            // Registered before the children are built, so a path that leads back to this object
            // hits TryGetNode instead of recursing forever.
            ctx.AddNode(this, _n); // Avoid infinite loop
            
            // Required attributes are always added, even when null, with MinOccurs 1; their Value
            // is "" for null.
            _n.Add(new Node { Name = "dat_gen", Label="dat_gen", Value = dat_gen.ToString(), ValueObj=dat_gen, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new Node { Name = "cas_gen", Label="cas_gen", Value = cas_gen.ToString(), ValueObj=cas_gen, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new Node { Name = "ver_nclp", Label="ver_nclp", Value = ver_nclp != null ? ver_nclp : "", ValueObj=ver_nclp, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new Node { Name = "ver_ds", Label="ver_ds", Value = ver_ds != null ? ver_ds : "", ValueObj=ver_ds, MinOccurs=1, MaxOccurs=1 });
            // Optional attributes are added only when non-null, with MinOccurs 0.
            if (uzivatel != null) _n.Add(new Node { Name = "uzivatel", Label="uzivatel", Value = uzivatel != null ? uzivatel : "", ValueObj=uzivatel, MinOccurs=0, MaxOccurs=1 });
            if (cis_klic != null) _n.Add(new Node { Name = "cis_klic", Label="cis_klic", Value = cis_klic != null ? cis_klic : "", ValueObj=cis_klic, MinOccurs=0, MaxOccurs=1 });
            if (e_vsid != null) _n.Add(new Node { Name = "e_vsid", Label="e_vsid", Value = e_vsid != null ? e_vsid : "", ValueObj=e_vsid, MinOccurs=0, MaxOccurs=1 });
            if (e_vsname != null) _n.Add(new Node { Name = "e_vsname", Label="e_vsname", Value = e_vsname != null ? e_vsname : "", ValueObj=e_vsname, MinOccurs=0, MaxOccurs=1 });
            if (e_vsverid != null) _n.Add(new Node { Name = "e_vsverid", Label="e_vsverid", Value = e_vsverid != null ? e_vsverid : "", ValueObj=e_vsverid, MinOccurs=0, MaxOccurs=1 });
            
            if (this.VETA != null) 
            {
                int i = 0;
                // Only rows that implement ITree are included, and i counts just those, so Index
                // is 0-based among the included rows.
                foreach (var o in this.VETA.OfType<ITree>()) 
                {
                    // Each row fills its own "VETA" node, passed in pre-filled and built with the
                    // same context, so repeated objects are detected across the whole tree.
                    _n.Add(o.ToNode(new Node {Name="VETA", Label="VETA", ValueObj=o, Index = i, MinOccurs= 0, MaxOccurs= Int32.MaxValue}, ctx));
                    i++;
                }
            }
            
            // Set last, after the node's children have been added.
            _n.ValueObj = this;
            return _n;
        }
    }
}
