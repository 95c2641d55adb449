/*
 * Holds one _lviosnType element: nine attributes (date, time and seven strings) and an ordered
 * list of lviosnVetaType children kept in VETA. It converts itself to and from XML through
 * XmlWriter and XmlReaderEx, and reports schema rules (required attributes, string length ranges)
 * into a ValidationContext, visiting children first. It can compute the list of change actions
 * between two versions and replay single actions onto an instance by property path. It also builds
 * a Node tree and deep-copies itself. Every property setter raises PropertyChanged and notifies
 * the tree listener, and the VETA setter sets __Parent on each child so children can reach this
 * owner.
 */
namespace Dasta4{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Threading;
    using System.Threading.Tasks;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ComponentModel;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using obvaRel.Xsd.AtomicTypes;
    using System.Runtime.CompilerServices;
    using ValidationContext = obvaRel.Xsd.ValidationContext;
    
    /// <summary xml:lang="cs">
    /// <para>1. Datum generovani souboru</para>
    /// <para>2. Cas generovani souboru</para>
    /// <para>3. Verze nejvyssiho pouziti CLP souboru</para>
    /// <para>4. Verze datoveho standardu</para>
    /// <para>5. Login uzivatele, generujiciho DS</para>
    /// <para>6. Identif. Client klice</para>
    /// <para>7, 8, 9 - Identifikace "Exchange systemu"</para>
    /// </summary>
    [DataContract(Name = "_lviosnType", Namespace = "")]
    [obvaRel.Util.Field(NodeUri = "_lviosnType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class _lviosnType : INativeSerializable, IValidatable, IVersioned<_lviosnType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
    {
        /// <summary>
        /// Backing delegate for PropertyChanged. The add and remove accessors below replace it with
        /// a compare-and-swap loop instead of a lock.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;
        
        /// <summary>
        /// CallerMemberName fills propertyName with the calling member, so a call from the ver_ds
        /// setter raises "ver_ds". A handler that throws is traced and swallowed, so the tree
        /// listener below still runs.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]  string propertyName = "")
        {
		    try
		    {
                // Reading the field into a local once means a concurrent unsubscribe between the
                // null check and the call cannot leave a null delegate to invoke.
                PropertyChangedEventHandler handler = _PropertyChanged;
                if (handler != null)
                {
                    handler(this, new PropertyChangedEventArgs(propertyName));
                }
		    }
		    catch (Exception ex)
		    {
		    	// The exception is only written to the trace output; the property value stays
		    	// assigned and the caller never sees the error.
		    	System.Diagnostics.Trace.WriteLine(ex);
            }
            
            // Runs after the handlers, and runs even when nobody subscribed, so tree-level
            // listeners hear about every change.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Delegates are immutable, so each accessor builds a new combined delegate and publishes
        /// it only if the field still holds the value it started from.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
	        add	{
        		
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler check;
                // Snapshot of the current subscriber list that the first attempt builds on.
                handler = _PropertyChanged;
                do
                {
                    check = handler;
                    PropertyChangedEventHandler builder = (PropertyChangedEventHandler)Delegate.Combine(check, value);
                    // CompareExchange returns the field's value before the swap. If another thread
                    // changed the field in between, that value differs from check, and the loop
                    // retries on top of the newer list.
                    handler = Interlocked.CompareExchange(ref _PropertyChanged, builder, check);
                }
                while (handler != check);
	        }
            remove{
        		
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler check;
                handler = _PropertyChanged;
                do
                {
                    check = handler;
                    // Same retry loop for removal. Removing a handler that was never added yields
                    // the same list, and the swap still succeeds.
                    PropertyChangedEventHandler builder = (PropertyChangedEventHandler)Delegate.Remove(check, value);
                    handler = Interlocked.CompareExchange(ref _PropertyChanged, builder, check);
                }
                while (handler != check);
            }
                    
        }

        /// <summary>
        /// Created on first read of AccessControl. It is not written by Serialize, ToNode or
        /// CopyTo.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        /// <summary>
        /// Lazily created by AccessControlPrev, in the same way as _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        /// <summary>
        /// Child records in document order. Assign through the VETA property so parent wiring and
        /// change hooks are applied.
        /// </summary>
        protected BindingList<lviosnVetaType> _VETA;
        /// <summary>
        /// Nullable so that a missing attribute stays null. ValidateDat_gen and ValidateCas_gen
        /// report that case as Required.
        /// </summary>
        protected Date? _dat_gen;
        protected Time? _cas_gen;
        /// <summary>
        /// A null string means the attribute is absent. ToNode and the optional-attribute
        /// validators treat null and set values differently.
        /// </summary>
        protected string _ver_nclp;
        protected string _ver_ds;
        protected string _uzivatel;
        protected string _cis_klic;
        protected string _e_vsid;
        protected string _e_vsname;
        protected string _e_vsverid;

        /// <summary>
        /// Assigns VETA through the property, so even the empty default list gets its ListChanged
        /// hook before any item is added.
        /// </summary>
        public _lviosnType()
        {

            VETA = new BindingList<lviosnVetaType>();

            InitDefaults();
        }
        /// <summary>
        /// With false this overload leaves VETA null and every attribute null. GetActions uses such
        /// an instance as the empty baseline to diff against.
        /// </summary>
        public _lviosnType(bool initDefaults)
        { if (initDefaults) InitDefaults(); }

        /// <summary>
        /// Empty here. Both constructors call it last (the bool one only when asked), so an
        /// override can overwrite values set earlier in construction.
        /// </summary>
        public virtual void InitDefaults()
        { }

        /// <summary>
        /// Writes attributes and children onto an element the caller has already opened.
        /// SerializeAsElement adds the surrounding start and end tags. Attributes must be written
        /// before any child element, which is why they come first.
        /// </summary>
        public virtual void Serialize(XmlWriter xw)
        {
            // --- Attribute
            xw.WriteAttribute(XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
            // Date and Time values are turned into text by XmlConvertAtomic; the seven string
            // attributes are passed as they are.
            xw.WriteAttribute(XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
            xw.WriteAttribute(ver_nclp, "ver_nclp", "");
            xw.WriteAttribute(ver_ds, "ver_ds", "");
            xw.WriteAttribute(uzivatel, "uzivatel", "");
            xw.WriteAttribute(cis_klic, "cis_klic", "");
            xw.WriteAttribute(e_vsid, "e_vsid", "");
            xw.WriteAttribute(e_vsname, "e_vsname", "");
            xw.WriteAttribute(e_vsverid, "e_vsverid", "");

            // --- Elements
            // --- Serializace tridy nebo pole trid
            if (VETA != null)
                foreach (INativeSerializable o in VETA)
                {
                    // Each entry becomes its own element named VETA in the empty namespace, in
                    // list order. A null VETA writes no children.
                    xw.WriteSerializableElement(o, "VETA", "");
                }
        }
        /// <summary>
        /// Wraps Serialize in an element named _lviosnType, for callers writing this type as a
        /// standalone root.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw)
        {
            xw.WriteStartElement("_lviosnType", "");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader on the start tag of the element. Each attribute assignment runs
        /// inside xr.Try, which is given the schema reference for that attribute, so one bad value
        /// is handled per attribute rather than by the whole method. It ends with the reader moved
        /// past this element.
        /// </summary>
        public static _lviosnType Deserialize(XmlReaderEx xr)
        {
            
            // Built with the default constructor, so VETA already exists and InitDefaults has run
            // before parsed values overwrite anything.
            var o = new _lviosnType();
            // Deserializace atributu
            if (xr.MoveToAttribute("dat_gen", ""))
                xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", ""))
                xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", ""))
                xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", ""))
                xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", ""))
                xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", ""))
                xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", ""))
                xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", ""))
                xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", ""))
                xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            // Returns the reader from the last attribute visited to the element itself, so
            // IsEmptyElement and Depth below describe the element and not an attribute.
            xr.MoveToElement();
            // Deserializace elementu
            if (!xr.IsEmptyElement)
            {
                // Remembered so the recovery loop below can skip unknown content until the reader
                // is back at this element's own level.
                int __currentDepth = xr.Depth;
                // Lets the reader track this object as the one being filled while its children are
                // read. It is paired with ObjectParsingEnd after the end tag.
                xr.ObjectParsingStart(o);
                // Steps from the start tag onto the first child node.
                xr.Read();
                // Children are collected into a fresh list and assigned once, so the VETA setter
                // runs a single time and gives every child its parent.
                var __VETA = new BindingList<lviosnVetaType>();
                // Consumes consecutive elements named VETA in the empty namespace. The first node
                // that is not such an element ends the loop.
                while (lviosnVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    
                            __VETA.Add(lviosnVetaType.Deserialize(xr));
                }
                // Replaces the list made by the constructor. The setter wires __Parent and the
                // ListChanged hook for the parsed list.
                o.VETA = __VETA;
                // Test, jestli za vsemi pozadovanymi ukazateli jsme na elementu 
                if (xr.NodeType != XmlNodeType.EndElement)
                {
                    // The error is added to the reader rather than thrown. The while loop then
                    // reads forward until the depth equals the element's own depth, that is, onto
                    // its end tag, so the final Read below still leaves the element.
                    xr.AddException(new UnexpectedNodeException(xr)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 544
                        });
                    while (xr.Read() && xr.Depth != __currentDepth) ;
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Overeni XmlReader o konec elementu _lviosnType
            xr.Read();
            // Called after the reader has moved past the end tag, or past the self-closing tag
            // when the element was empty.
            xr.ObjectParsingEnd(o);
            
            return o;
        }
        
        /// <summary>
        /// Creates the reader, parses one root element, and gathers every problem into the reader's
        /// exception list, including exceptions thrown during parsing. ThrowExceptionsIfAny then
        /// raises them together. Returns the parsed object only when that call returns normally.
        /// </summary>
        public static _lviosnType Deserialize(Stream sr, string path=null)
        {
            using(var xr = XmlReaderEx.Create(sr, null, path))
            {
                _lviosnType o = null;
                try
                {
                    o = _lviosnType.Deserialize(xr);
                    // After one root element the reader should be at end of input. Anything left
                    // over is recorded as NotFullyParsedException.
                    if (!xr.EOF)
                        xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex)
                {
                    // Even an unexpected exception is added to the list, so it reaches the caller
                    // through ThrowExceptionsIfAny together with any errors already recorded.
                    xr.AddException(ex);
                }
                // When nothing was recorded, o is returned. If an exception was caught before o
                // was assigned, o would still be null at this point.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses them through the stream overload, without a
        /// path for the reader.
        /// </summary>
        public static _lviosnType Deserialize(string s) { 
            return Deserialize(
                new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }

        /// <summary>
        /// Parses straight from the open file stream. The file path is not handed to the reader, so
        /// the path argument stays null.
        /// </summary>
        public static _lviosnType DeserializeFromFile(string path)
        {
            using(var fs = File.OpenRead(path))
                return Deserialize(fs);
        }
        
        /// <summary>
        /// Reads the whole file into memory asynchronously, then parses synchronously from that
        /// copy.
        /// </summary>
        public static async Task<_lviosnType> DeserializeFromFileAsync(string path)
        {
            using(var ms = new MemoryStream())
            using(var fs = File.OpenRead(path))
            {
                await fs.CopyToAsync(ms);
                // CopyToAsync leaves the memory stream at its end. Without rewinding, the reader
                // would see no input.
                ms.Position = 0;

                return Deserialize(ms);
            }
        }
        
        /// <summary>
        /// True only when the reader sits on an element (not an end tag or text) with exactly this
        /// local name and namespace. Parent parsers use this kind of check to decide whether to
        /// call Deserialize.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// When anonymous, the path gets a per-context counter suffix. For example, with path
        /// "root" and the context returning 1, the path becomes "root/lviosn[2]". Children are
        /// validated first, then each attribute. With calledFromDerived set, the OnBeforeValidate
        /// and ctx.Validate calls are skipped so a derived class can make them around its own
        /// checks.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // Replaces any index the caller passed. The counter belongs to the context, so
                // repeated anonymous calls on one context get increasing numbers.
                index = ctx.GetCountOfElementAndIncrement("lviosn");
                path = (path != null) ? (path + "/") : "";
                path += "lviosn" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            
            // --- Validace odkazovanych elementů (disjunktně)
            // --- Validace polí odkazovaných elementů (disjunktně)
            ValidateVETA(ctx, path);
            
            // --- Validace atributu
            // ------ dat_gen (potomek Date)
            ValidateDat_gen(ctx, path);
            
            // ------ cas_gen (potomek Time)
            ValidateCas_gen(ctx, path);
            
            // ------ ver_nclp
            ValidateVer_nclp(ctx, path);
            
            // ------ ver_ds
            ValidateVer_ds(ctx, path);
            
            // ------ uzivatel
            ValidateUzivatel(ctx, path);
            
            // ------ cis_klic
            ValidateCis_klic(ctx, path);
            
            // ------ e_vsid
            ValidateE_vsid(ctx, path);
            
            // ------ e_vsname
            ValidateE_vsname(ctx, path);
            
            // ------ e_vsverid
            ValidateE_vsverid(ctx, path);
            
            // Called last, after every violation for this element and its children has been added
            // to ctx.
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Each child is validated with anonymous set to false, so it uses the given path and index
        /// as is. For example, with path "root/lviosn[1]" the first child gets
        /// "root/lviosn[1]/VETA[1]" and index 0. A null or empty list adds nothing.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if (VETA != null && VETA.Count()>0)
            {
                int i = 0;
                foreach (IValidatable val in VETA)
                {
                    // The 1-based position goes into the path text while the 0-based i is passed
                    // as index.
                    val.Validate(ctx, (path != null ? (path + "/") : "") + "VETA" + "[" + (i + 1) + "]", false, false, i);
                    
                    i++;
                }
            }
        }
        
        public void ValidateDat_gen(ValidationContext ctx, string path = null)
        {
            if(dat_gen != null)
            {
            }
            else
                ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "dat_gen"), "Required", null, null, null)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 869
                    }
                );
        }
        
        /// <summary>
        /// Same required-only check for cas_gen. There is no range or format test on the time value
        /// here.
        /// </summary>
        public void ValidateCas_gen(ValidationContext ctx, string path = null)
        {
            if(cas_gen != null)
            {
            }
            else
                ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "cas_gen"), "Required", null, null, null)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 870
                    }
                );
        }
        
        /// <summary>
        /// Required, with length 1 to 8. Null gives Required. "" gives MinLength with limit 1 and
        /// actual 0. A 9-character value gives MaxLength with limit 8 and actual 9. Both length
        /// checks run on their own, but no length can fail both.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null)
        {
            if(ver_nclp != null)
            {
                if (ver_nclp.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "ver_nclp"), "MinLength", "1", ver_nclp.Length, ver_nclp)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 871
                        }
                    );
                if (ver_nclp.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "ver_nclp"), "MaxLength", "8", ver_nclp.Length, ver_nclp)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 871
                        }
                    );
            }
            else
                ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "ver_nclp"), "Required", null, null, null)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 871
                    }
                );
        }
        
        /// <summary>
        /// Same rule as ver_nclp: required, and 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null)
        {
            if(ver_ds != null)
            {
                if (ver_ds.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "ver_ds"), "MinLength", "1", ver_ds.Length, ver_ds)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 872
                        }
                    );
                if (ver_ds.Length > 8)
                    ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "ver_ds"), "MaxLength", "8", ver_ds.Length, ver_ds)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 872
                        }
                    );
            }
            else
                ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "ver_ds"), "Required", null, null, null)
                    {
                        XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                        XsdLineNr = 872
                    }
                );
        }
        
        /// <summary>
        /// Optional: null adds nothing, while a set value must be 1 to 50 characters. So an empty
        /// string is reported even though a missing attribute is not.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null)
        {
            if(uzivatel != null)
            {
                if (uzivatel.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "uzivatel"), "MinLength", "1", uzivatel.Length, uzivatel)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 873
                        }
                    );
                if (uzivatel.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "uzivatel"), "MaxLength", "50", uzivatel.Length, uzivatel)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 873
                        }
                    );
            }
        }
        
        /// <summary>
        /// Optional, with length 1 to 50 when set, reported the same way as uzivatel.
        /// </summary>
        public void ValidateCis_klic(ValidationContext ctx, string path = null)
        {
            if(cis_klic != null)
            {
                if (cis_klic.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "cis_klic"), "MinLength", "1", cis_klic.Length, cis_klic)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 874
                        }
                    );
                if (cis_klic.Length > 50)
                    ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "cis_klic"), "MaxLength", "50", cis_klic.Length, cis_klic)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 874
                        }
                    );
            }
        }
        
        /// <summary>
        /// Optional, with length 1 to 80 when set. A value of 81 characters gives MaxLength with
        /// limit 80.
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null)
        {
            if(e_vsid != null)
            {
                if (e_vsid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "e_vsid"), "MinLength", "1", e_vsid.Length, e_vsid)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 875
                        }
                    );
                if (e_vsid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "e_vsid"), "MaxLength", "80", e_vsid.Length, e_vsid)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 875
                        }
                    );
            }
        }
        
        /// <summary>
        /// Optional, with length 1 to 80 when set.
        /// </summary>
        public void ValidateE_vsname(ValidationContext ctx, string path = null)
        {
            if(e_vsname != null)
            {
                if (e_vsname.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "e_vsname"), "MinLength", "1", e_vsname.Length, e_vsname)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 876
                        }
                    );
                if (e_vsname.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "e_vsname"), "MaxLength", "80", e_vsname.Length, e_vsname)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 876
                        }
                    );
            }
        }
        
        /// <summary>
        /// Optional, with length 1 to 80 when set.
        /// </summary>
        public void ValidateE_vsverid(ValidationContext ctx, string path = null)
        {
            if(e_vsverid != null)
            {
                if (e_vsverid.Length < 1)
                    ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "e_vsverid"), "MinLength", "1", e_vsverid.Length, e_vsverid)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 877
                        }
                    );
                if (e_vsverid.Length > 80)
                    ctx.AddViolation(new SchemaViolation(path + System.String.Format("[@{0}]", "e_vsverid"), "MaxLength", "80", e_vsverid.Length, e_vsverid)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 877
                        }
                    );
            }
        }
        
        #region Extensions
        
        /// <summary>
        /// A plain stored value, excluded by XmlIgnore and NotMapped. It is not written by
        /// Serialize, ToNode or CopyTo.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        
        /// <summary xml:lang="cs">
        /// <para>Nepersistentni nezaviseli element</para>
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Creates the object on first read, so this getter never returns null. There is no
            // setter, so callers change the returned instance in place.
            get {
                return (_AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        /// <summary xml:lang="cs">
        /// <para>Nepersistentni nezaviseli element</para>
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Lazily created in the same way as AccessControl, and kept separate from it.
            get {
                return (_AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        #region Versioning 
        
        /// <summary>
        /// Applies one action by matching action.Path character by character against property
        /// names. A null path becomes "" and, like any unknown path such as "VETA/x", changes
        /// nothing. For VETA, "insert" appends the action's values and "delete" removes one entry.
        /// Attribute paths take their new value from action.Value.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            string path = action.Path??"";

            // Path exactly "VETA". Only the kinds "insert" and "delete" are handled; other kinds
            // do nothing.
            if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
            {
                if (action.ActionKind == "insert")
                {
                    // Appended at the end. The ListChanged hook gives each added item this
                    // instance as __Parent.
                    VETA.AddRange(action.GetValues<lviosnVetaType>());
                }
                else if (action.ActionKind == "delete")
                {
                    // The removed record is identified by the first entry of the action's previous
                    // value.
                    var val = (lviosnVetaType)action.PrevValue._choice_0.AnyValue[0];
                    // An entry matches when diffing it against that previous value yields no
                    // actions, that is, when it has equal content. Single requires exactly one
                    // match: with none, or with several equal entries, it throws
                    // InvalidOperationException.
                    var toRemove = VETA.Single(o => o.GetActions(new ActionsContext(), val).Count == 0);
                    VETA.Remove(toRemove);
                }
            }
            else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n'){
                    // dat_gen reads the date choice and unwraps it with .Value. The other
                    // attribute paths read StringValue or TimeValue.
                    dat_gen = action.Value._choice_0.DateValue.Value;
                }
            else if (path.Length >= 1 && path[0] == 'c')
            {
                if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n'){
                    cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c'){
                    cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
            {
                if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p'){
                    ver_nclp = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 6 && path[4] == 'd' && path[5] == 's'){
                    ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l'){
                    uzivatel = action.Value._choice_0.StringValue;
                }
            else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
            {
                if (path.Length == 6 && path[4] == 'i' && path[5] == 'd'){
                    e_vsid = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e'){
                    e_vsname = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd'){
                    e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point. A null newVersion stays null after the cast, while an object of
        /// another type throws InvalidCastException.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_lviosnType) newVersion);
        }

        /// <summary>
        /// Lists the actions that turn this (old) version into newVersion. A null newVersion means
        /// this object is new: a create action is added, then this is diffed against an empty
        /// instance from the bool constructor. For example, if only ver_ds is "4", the result is
        /// the create action, whatever the VETA comparison from a null list gives, and one update
        /// of ver_ds from null to "4".
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _lviosnType newVersion)
        {
            var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();

            _lviosnType left = this;

            if (newVersion == null)
            {
                left = new _lviosnType(false);

                newVersion = this;
                actions.AddCreateAction(this);
                // The recursive call runs with newVersion no longer null, so it takes the else
                // branch.
                actions.AddRange(left.GetActions(ctx, newVersion));
            }
            else
            {
                // Collection changes come first, then the attributes in a fixed order. Only
                // attributes whose old and new values differ produce an update. Strings compare by
                // content, and a null on one side counts as a change.
                actions.AddObjectCollectionUpdate(ctx, "VETA", left.VETA, newVersion.VETA);
                if (left.dat_gen != newVersion.dat_gen)
                    actions.AddUpdate("dat_gen", left.dat_gen, newVersion.dat_gen);
                if (left.cas_gen != newVersion.cas_gen)
                    actions.AddUpdate("cas_gen", left.cas_gen, newVersion.cas_gen);
                if (left.ver_nclp != newVersion.ver_nclp)
                    actions.AddUpdate("ver_nclp", left.ver_nclp, newVersion.ver_nclp);
                if (left.ver_ds != newVersion.ver_ds)
                    actions.AddUpdate("ver_ds", left.ver_ds, newVersion.ver_ds);
                if (left.uzivatel != newVersion.uzivatel)
                    actions.AddUpdate("uzivatel", left.uzivatel, newVersion.uzivatel);
                if (left.cis_klic != newVersion.cis_klic)
                    actions.AddUpdate("cis_klic", left.cis_klic, newVersion.cis_klic);
                if (left.e_vsid != newVersion.e_vsid)
                    actions.AddUpdate("e_vsid", left.e_vsid, newVersion.e_vsid);
                if (left.e_vsname != newVersion.e_vsname)
                    actions.AddUpdate("e_vsname", left.e_vsname, newVersion.e_vsname);
                if (left.e_vsverid != newVersion.e_vsverid)
                    actions.AddUpdate("e_vsverid", left.e_vsverid, newVersion.e_vsverid);
            }

            return actions;
        }
        
        #endregion Versioning
        
        /// <summary>
        /// The setter reacts only when a different list instance is assigned. It sets this as
        /// __Parent of every item already in the list, then subscribes ListChanged so that later
        /// additions get the parent too. Assigning null clears the list but leaves the old items'
        /// __Parent as it was.
        /// </summary>
        [XmlElement(ElementName="VETA")]
        [DataMember(Name="VETA")]
        [obvaRel.Util.Field(Label = "VETA", Optional = true, NodeUri = "_lviosnType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public BindingList<lviosnVetaType> VETA 
        {
            get { return _VETA; }
            set { 
                if (value != _VETA)
                {
                    _VETA = value;

                    if (value != null)
                    {
                        // Propagovani Parenta
                        foreach (var val in value)
                            val.__Parent = this;
                        // Propagovani Parenta pri Inserci
                        VETA.ListChanged += (sender, e) => {
                            // Only additions change the parent. NewIndex points at the added
                            // position, and a null entry is skipped.
                            if(e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                                VETA[e.NewIndex].__Parent = this;
                            // Every list event (add, delete, change, reset) notifies the tree
                            // listener under the name "VETA".
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }

                    // PropertyChanged is raised for "VETA" only when the list instance itself is
                    // replaced, not for changes inside the list.
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>	
        /// <para>Datum generování souboru</para>
        /// </summary>
        [obvaRel.Util.Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_lviosnType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name="dat_gen")]
        public Date? dat_gen { 
            get { return _dat_gen; }
            set {
                // The default comparer treats two nulls as equal and compares set values with
                // Date's own equality, so assigning the current value raises nothing.
                var comparer = EqualityComparer<Date?>.Default;
                if(!comparer.Equals(value, _dat_gen))
                {
                    _dat_gen = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>	
        /// <para>Čas generování souboru</para>
        /// </summary>
        [DataMember(Name="cas_gen")]
        [obvaRel.Util.Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_lviosnType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public Time? cas_gen { 
            get { return _cas_gen; }
            set {
                // Same no-change check as dat_gen, using Time's equality.
                var comparer = EqualityComparer<Time?>.Default;
                if(!comparer.Equals(value, _cas_gen))
                {
                    _cas_gen = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>	
        /// <para>Verze nejvyšší použité CLP</para>
        /// </summary>
        [DataMember(Name="ver_nclp")]
        [MaxLength(8)]
        [obvaRel.Util.Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lviosnType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="ver_nclp")]
        public string ver_nclp { 
            get { return _ver_nclp; }
            set {
                // String != compares content, so assigning an equal string does not notify. The
                // setter enforces no length limit; those limits apply only in the Validate
                // methods.
                if (value != _ver_nclp)
                {
                    _ver_nclp = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>	
        /// <para>Verze nejvyšší použitého DS</para>
        /// </summary>
        [XmlAttribute(AttributeName="ver_ds")]
        [MaxLength(8)]
        [obvaRel.Util.Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lviosnType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name="ver_ds")]
        public string ver_ds { 
            get { return _ver_ds; }
            set {
                if (value != _ver_ds)
                {
                    _ver_ds = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>	
        /// <para>Login uživatele generujícího datový soubor</para>
        /// </summary>
        [obvaRel.Util.Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lviosnType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name="uzivatel")]
        [XmlAttribute(AttributeName="uzivatel")]
        [MaxLength(50)]
        public string uzivatel { 
            get { return _uzivatel; }
            set {
                // Same content-based check. A value longer than 50 characters is stored, and only
                // ValidateUzivatel reports it.
                if (value != _uzivatel)
                {
                    _uzivatel = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>	
        /// <para>Identifikační Client klíče</para>
        /// </summary>
        [DataMember(Name="cis_klic")]
        [MaxLength(50)]
        [obvaRel.Util.Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lviosnType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="cis_klic")]
        public string cis_klic { 
            get { return _cis_klic; }
            set {
                if (value != _cis_klic)
                {
                    _cis_klic = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>	
        /// <para>Identifikace "Exchange systému"</para>
        /// </summary>
        [XmlAttribute(AttributeName="e_vsid")]
        [obvaRel.Util.Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lviosnType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [MaxLength(80)]
        [DataMember(Name="e_vsid")]
        public string e_vsid { 
            get { return _e_vsid; }
            set {
                if (value != _e_vsid)
                {
                    _e_vsid = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>	
        /// <para>e_vsname</para>
        /// </summary>
        [MaxLength(80)]
        [DataMember(Name="e_vsname")]
        [obvaRel.Util.Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lviosnType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName="e_vsname")]
        public string e_vsname { 
            get { return _e_vsname; }
            set {
                if (value != _e_vsname)
                {
                    _e_vsname = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>	
        /// <para>e_vsverid</para>
        /// </summary>
        [DataMember(Name="e_vsverid")]
        [MaxLength(80)]
        [XmlAttribute(AttributeName="e_vsverid")]
        [obvaRel.Util.Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lviosnType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string e_vsverid { 
            get { return _e_vsverid; }
            set {
                if (value != _e_vsverid)
                {
                    _e_vsverid = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Object that owns this record. The owner's property setters assign it; this class never
        /// sets it on itself. It is not written by Serialize, ToNode or CopyTo.
        /// </summary>
        [XmlIgnore]
        [DataMember(Name="__Parent")]
        [XmlElement(ElementName="__Parent")]
        [NotMapped]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "_lviosnType:__Parent")]
        public object __Parent { get; set; }
        
        #endregion Extensions
                
        /// <summary>
        /// Joins the non-empty parts with ", ", with all VETA items joined first as one part. For
        /// example, an empty VETA, ver_nclp "A", ver_ds "B" and everything else null gives "A, B".
        /// </summary>
        public override string ToString()
        {
            var strings = new [] {

        VETA == null ? "" : string.Join(", ", VETA.Select(o => $"{o}").ToArray()),        dat_gen == null ? "" : $"{dat_gen}",
        cas_gen == null ? "" : $"{cas_gen}",
        ver_nclp??"",ver_ds??"",uzivatel??"",cis_klic??"",e_vsid??"",e_vsname??"",e_vsverid??""};
            return String.Join(", ", strings.Where(o=> o != ""));
        }

        #region Node Interface
        
        /// <summary>
        /// Builds a Node subtree. The ctx map links objects to their nodes: when this object
        /// already has a node, its children are copied from that node instead of being rebuilt.
        /// dat_gen, cas_gen, ver_nclp and ver_ds are always added with MinOccurs 1, even when null.
        /// The five optional attributes are added only when set.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if(ctx == null)
                ctx = new MappingContextBase();
                
            if(_n == null)
                _n = new obvaRel.Xsd.Node{
                    Name = "_lviosnType"
                };
                
            obvaRel.Xsd.Node type;
            
            // Reached when the same instance appears again in one traversal. The existing node's
            // children are copied onto _n and the method returns early.
            if(ctx.TryGetNode(this, out type))
            {
                _n.AddChildrenFromTypeNode(type);
                return _n;
            }

            // Registered before any child is visited, so a later visit of this same object finds
            // the node and stops there.
            ctx.AddNode(this, _n);
            
            // A null date gives Value "" through interpolation, while ValueObj keeps the null.
            _n.Add(new obvaRel.Xsd.Node{ Name = "dat_gen", Label = "dat_gen", Value = $"{dat_gen}", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node{ Name = "cas_gen", Label = "cas_gen", Value = $"{cas_gen}", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node{ Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp??"", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node{ Name = "ver_ds", Label = "ver_ds", Value = ver_ds??"", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if(uzivatel != null)
            _n.Add(new obvaRel.Xsd.Node{ Name = "uzivatel", Label = "uzivatel", Value = uzivatel??"", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if(cis_klic != null)
            _n.Add(new obvaRel.Xsd.Node{ Name = "cis_klic", Label = "cis_klic", Value = cis_klic??"", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if(e_vsid != null)
            _n.Add(new obvaRel.Xsd.Node{ Name = "e_vsid", Label = "e_vsid", Value = e_vsid??"", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if(e_vsname != null)
            _n.Add(new obvaRel.Xsd.Node{ Name = "e_vsname", Label = "e_vsname", Value = e_vsname??"", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if(e_vsverid != null)
            _n.Add(new obvaRel.Xsd.Node{ Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid??"", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });

            if(VETA != null)
            {
                int i = 0;
                

                // OfType skips null entries and entries that do not implement ITree. The index
                // counts only the children actually added.
                foreach (var obj in VETA.OfType<obvaRel.Xsd.ITree>())
                {
                    _n.Add(obj.ToNode(new obvaRel.Xsd.Node{ 
                        Name = "VETA", Label = "VETA", ValueObj = obj, Index = i, MinOccurs = 0, MaxOccurs = Int32.MaxValue
                    }, ctx));

                    i = i + 1;
                }
            }
            

            // Set last so the returned node points back to this object.
            _n.ValueObj = this;
            return _n;
        }
        #endregion Node Interface
        
        /// <summary>
        /// <para>Kopíruje data ze zdroje do cíle</para>
        /// </summary>
        public _lviosnType CopyTo(_lviosnType dest, MappingContext ctx)
        {
            // When the context already holds dest, Add reports false and dest is returned as it
            // is, so each destination is filled at most once per context.
            if(!ctx.DestInstances.Add(dest)) return dest;

                                
                    // Scalar attributes are copied first through the destination's setters.
                    CopyToAtomic(dest);

                    // A null or empty source list leaves dest.VETA untouched rather than clearing
                    // it.
                    if (VETA != null && VETA.Any())
                        dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lviosnVetaType>(o), ctx)).ToBindingList();
            
            // Called after the children are copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object  Clone()
        {
            // Copies into a fresh default instance using a new mapping context. AccessControl,
            // Block and __Parent are not carried over.
            return CopyTo(new _lviosnType(), new MappingContext());
        }
        
        /// <summary>
        /// Assigns each attribute through dest's setters, so dest raises PropertyChanged for every
        /// value that differs. Strings are shared by reference and nullable dates and times are
        /// copied as values. VETA is not touched.
        /// </summary>
        public _lviosnType CopyToAtomic(_lviosnType dest)
        {
            dest.dat_gen = dat_gen;
            dest.cas_gen = cas_gen;
            dest.ver_nclp = ver_nclp;
            dest.ver_ds = ver_ds;
            dest.uzivatel = uzivatel;
            dest.cis_klic = cis_klic;
            dest.e_vsid = e_vsid;
            dest.e_vsname = e_vsname;
            dest.e_vsverid = e_vsverid;
            return dest;
        }
         
                        
    }
}
