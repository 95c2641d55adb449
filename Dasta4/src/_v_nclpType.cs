/*
 * Holds one XML element's data, a list of VETA child records plus nine attributes (two of them a
 * date and a time), and converts it to and from XML, a validation report, a node tree, a list of
 * change actions and a deep copy. Deserialize reads the attributes and then the child elements
 * through XmlReaderEx, collecting errors on the reader instead of stopping, and Serialize writes
 * them back in the same order. Each property setter raises PropertyChanged and notifies the tree
 * listener, and VETA items get __Parent pointed at this instance. GetActions diffs two instances
 * into path-addressed actions, which ProcessDocumentAction applies one at a time; CopyTo and
 * ToNode share a context that handles instances met twice.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4 {
#pragma warning disable 0219
    /// <summary>
    /// DataContract maps the type under the name _v_nclpType with an empty namespace, and the Field
    /// attribute records its node URI and schema file.
    /// </summary>
    [global::System.Runtime.Serialization.DataContract(Name="_v_nclpType", Namespace="")]
    [global::obvaRel.Util.Field(NodeUri = "_v_nclpType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class _v_nclpType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<_v_nclpType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable{
        /// <summary>
        /// Backing delegate for the PropertyChanged event. The add and remove accessors update it
        /// by compare-and-swap, and NotifyPropertyChanged invokes it.
        /// </summary>
        private global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandlers;

        /// <summary>
        /// Starts VETA as an empty list, so callers can add items straight away, and then runs
        /// InitDefaults.
        /// </summary>
        public _v_nclpType (){
            VETA = new global::System.ComponentModel.BindingList<v_nclpVetaType>();
            InitDefaults();
        }
        /// <summary>
        /// Leaves VETA null and runs InitDefaults only when asked. GetActions calls this with false
        /// to get an instance whose members are all null, which serves as the baseline for a create
        /// diff.
        /// </summary>
        public _v_nclpType(bool initDefaults)
        {
            if (initDefaults) InitDefaults();
        }

        /// <summary>
        /// Empty here. It is virtual, and both constructors call it; the second calls it only when
        /// initDefaults is true.
        /// </summary>
        public virtual void InitDefaults(){
        }
        

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            // Lock-free subscribe. Read the current delegate, combine the new handler into a new
            // delegate, and publish it only if the field still holds what was read.
            // CompareExchange returns the value it found, so a mismatch with handler2 means
            // another thread changed the field, and the loop retries with that fresh value.
            // Delegates are immutable, so a failed attempt leaves nothing half-done.
            add
            {
                global::System.ComponentModel.PropertyChangedEventHandler handler2;
                global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandlers = this.PropertyChangedHandlers;
                do
                {
                    handler2 = PropertyChangedHandlers;
                    global::System.ComponentModel.PropertyChangedEventHandler handler3 = (global::System.ComponentModel.PropertyChangedEventHandler) global::System.Delegate.Combine(handler2, value);
                    PropertyChangedHandlers = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedHandlers, handler3, handler2);
                }
                while (PropertyChangedHandlers != handler2);
            }
            // Uses the same compare-and-swap retry as add, but with Delegate.Remove. Removing a
            // handler that was never added returns the same delegate, so the exchange succeeds and
            // the loop ends after one pass.
            remove
            {
                global::System.ComponentModel.PropertyChangedEventHandler handler2;
                global::System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandlers = this.PropertyChangedHandlers;
                do
                {
                    handler2 = PropertyChangedHandlers;
                    global::System.ComponentModel.PropertyChangedEventHandler handler3 = (global::System.ComponentModel.PropertyChangedEventHandler) global::System.Delegate.Remove(handler2, value);
                    PropertyChangedHandlers = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this.PropertyChangedHandlers, handler3, handler2);
                }
                while (PropertyChangedHandlers != handler2);
            }
        }

        /// <summary>
        /// When no argument is passed, CallerMemberName fills propertyName with the calling
        /// member's name; the setters here pass the name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName="")
        {
            // Handler exceptions are caught and written to Trace, so a failing subscriber cannot
            // abort the setter that raised the event.
            try
            {
                if (PropertyChangedHandlers != null)
                    this.PropertyChangedHandlers(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            // Runs outside the try. The tree listener is therefore notified even when a
            // PropertyChanged handler threw, and its own exceptions are not caught here.
            global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// Writes the nine attributes first and then one VETA element per item. An XmlWriter needs
        /// attributes before any child content, so this order must stay. Date and time values go
        /// through XmlConvertAtomic.ToString, while the strings are passed as they are.
        /// </summary>
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, global::obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname");
            global::obvaRel.Util.XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid");
            // A null VETA writes no child elements, the same as an empty list.
            if (VETA != null)
            {
                foreach (global::obvaRel.Util.INativeSerializable o in VETA)
                {
                    global::obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "VETA");
                }
            }
        }

        /// <summary>
        /// Wraps Serialize in an element named _v_nclpType. Call Serialize directly when the caller
        /// has already opened the element under another name.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_v_nclpType");
            Serialize(xw);
            xw.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader positioned on this element. Each attribute is optional for the
        /// reader: if MoveToAttribute returns false, that property stays null, and each parse runs
        /// inside xr.Try with its schema location. The default constructor is used, so VETA starts
        /// as an empty list and stays empty for a self-closing element.
        /// </summary>
        public static global::Dasta4._v_nclpType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            var o = new global::Dasta4._v_nclpType();
            // Parse runs before the assignment, so a value that fails to parse never reaches
            // dat_gen, which keeps null. Validate later reports that null as Required.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            global::System.Int32 depth;
            // Returns from the last attribute to the element node, so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Depth of the start tag. It is used below to skip forward to the matching end tag
                // when unexpected content is found.
                depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Steps onto the first child node.
                xr.Read(); 
                {   // Read occurences of repeater
                    // Collects consecutive VETA elements in the empty namespace, stopping at the
                    // first node that is not one, such as the end tag. This relies on each item's
                    // Deserialize moving the reader past that item.
                    var veta = new global::System.ComponentModel.BindingList<global::Dasta4.v_nclpVetaType>();
                    while (global::Dasta4.v_nclpVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                        veta.Add(global::Dasta4.v_nclpVetaType.Deserialize(xr));
                    }
                    // Assigns through the setter, which sets __Parent on each item and hooks the
                    // list-change handler.
                    o.VETA = veta;
                }
                // Anything after the VETA run other than this element's end tag is recorded as an
                // UnexpectedNodeException. The reader then reads on until it is back at the start
                // depth, on the end tag, so parsing of the parent can continue.
                if (xr.NodeType != global::System.Xml.XmlNodeType.EndElement)
                {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr)
                        {
                            XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd",
                            XsdLineNr = 724
                        } );
                    while (xr.Read() && xr.Depth != depth);
                }
            }else{ xr.ObjectParsingStart(o); }
            // Moves past the end tag, or past the element itself when it was self-closing.
            xr.Read();
            // ObjectParsingStart and ObjectParsingEnd bracket this object in both the empty and
            // the non-empty branch.
            xr.ObjectParsingEnd(o); return o;
        }
        /// <summary>
        /// Parses a whole document. Any exception from the parse, and a NotFullyParsedException
        /// when content remains after the root, are collected on the reader, and
        /// ThrowExceptionsIfAny then reports them together. path is handed to XmlReaderEx.Create.
        /// </summary>
        public static global::Dasta4._v_nclpType Deserialize(System.IO.Stream sr, string path=null)
        {
            using (var xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                // Stays null if Deserialize throws before returning.
                _v_nclpType o = null;
                try
                {
                    o = Deserialize(xr);
                    // EOF still false after the root element means trailing content was not
                    // consumed.
                    if (!xr.EOF) xr.AddException( new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception x){ xr.AddException(x);}
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Encodes the text as UTF-8 bytes and parses them as a stream with no path.
        /// </summary>
        public static global::Dasta4._v_nclpType Deserialize(string s)
        {
            return _v_nclpType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        /// <summary>
        /// Opens the file read-only, and the using block disposes it after parsing, including when
        /// parsing throws.
        /// </summary>
        public static global::Dasta4._v_nclpType DeserializeFromFile(string path)
        {
            using (var fStream = System.IO.File.OpenRead(path))
                
                return Deserialize(fStream, null);
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The file is copied into memory with CopyToAsync,
        /// rewound, and then parsed synchronously, so the whole file is held in memory at once.
        /// </summary>
        public async static global::System.Threading.Tasks.Task<global::Dasta4._v_nclpType> DeserializeFromFileAsync(string path)
        {
            using (var fStream = new System.IO.MemoryStream())
            using (var fileStream = System.IO.File.OpenRead(path))
            {
                await fileStream.CopyToAsync(fStream);
                // CopyToAsync leaves Position at the end; without this rewind the parser would
                // start at the end of the stream.
                fStream.Position = 0;
                return Deserialize(fStream, null);
            }
        }
        
        /// <summary>
        /// True only when the reader is on an element start with this local name and namespace. It
        /// serves as the loop test for repeated child elements.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns){ 
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == global::System.Xml.XmlNodeType.Element; }
        #pragma warning disable 0219
        /// <summary>
        /// Calls OnBeforeValidate, then every field check, then ctx.Validate. A caller passing
        /// calledFromDerived true skips both context calls. Violations are added to ctx rather than
        /// thrown, so every check runs even after an earlier one fails.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);
            if(anonymous)
            {
                // For an anonymous element, the index comes from the context's counter for
                // "v_nclp" and replaces the argument. Example: path "a" with a returned value of 2
                // gives "a/v_nclp[3]", and a null path gives "v_nclp[3]". A null index drops the
                // brackets.
                index = ctx.GetCountOfElementAndIncrement("v_nclp");
                path = (path == null ? "" : path + "/") + "v_nclp" + (index == null ? "" : ("[" + (index+1) + "]"));
            }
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
            if (!calledFromDerived)
                ctx.Validate(this, path, anonymous);
        }
        #pragma warning restore 0219

        /// <summary>
        /// Validates each item with a 1-based position in the path and a 0-based index, passing
        /// anonymous false so the item keeps this path rather than counting its own. For path "x",
        /// the first two items get "x/VETA[1]" and "x/VETA[2]". A null or empty list adds nothing.
        /// </summary>
        public void ValidateVETA(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
			if (VETA != null && (VETA.Count()>0)) {
				var zVETAindex = 0;
	            foreach (global::obvaRel.Xsd.IValidatable o in VETA) {
	                o.Validate(ctx, ((path==null)?"":path+"/")+"VETA["+(zVETAindex+1)+"]", false, false, zVETAindex);
					zVETAindex = zVETAindex+1;
				};
			}
        }
        public void ValidateDat_gen(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (dat_gen != null)
            {}
            else ctx.AddViolation( new global::obvaRel.Xsd.SchemaViolation((path+"[@dat_gen]"), "Required", null, null, null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 869});
        }
        public void ValidateCas_gen(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (cas_gen != null)
            {}
            else ctx.AddViolation( new global::obvaRel.Xsd.SchemaViolation((path+"[@cas_gen]"), "Required", null, null, null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 870});
        }
        /// <summary>
        /// Required, with a length of 1 to 8. Null gives Required; otherwise length 0 gives
        /// MinLength and a 9-character value gives MaxLength, both reporting the actual length and
        /// value.
        /// </summary>
        public void ValidateVer_nclp(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (ver_nclp != null){
                if(ver_nclp.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path+"[@ver_nclp]"), "MinLength", "1", ver_nclp.Length, ver_nclp){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 871});
                if(ver_nclp.Length > 8)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path+"[@ver_nclp]"), "MaxLength", "8", ver_nclp.Length, ver_nclp){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 871});
            }else ctx.AddViolation( new global::obvaRel.Xsd.SchemaViolation((path+"[@ver_nclp]"), "Required", null, null, null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 871});
        }
        /// <summary>
        /// Same rules as ver_nclp: required, 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (ver_ds != null){
                if(ver_ds.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path+"[@ver_ds]"), "MinLength", "1", ver_ds.Length, ver_ds){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 872});
                if(ver_ds.Length > 8)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path+"[@ver_ds]"), "MaxLength", "8", ver_ds.Length, ver_ds){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 872});
            }else ctx.AddViolation( new global::obvaRel.Xsd.SchemaViolation((path+"[@ver_ds]"), "Required", null, null, null){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 872});
        }
        /// <summary>
        /// Optional, so null passes. A present value must be 1 to 50 characters, and length 51
        /// reports MaxLength with 51 and the value.
        /// </summary>
        public void ValidateUzivatel(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (uzivatel != null){
                if(uzivatel.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path+"[@uzivatel]"), "MinLength", "1", uzivatel.Length, uzivatel){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 873});
                if(uzivatel.Length > 50)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path+"[@uzivatel]"), "MaxLength", "50", uzivatel.Length, uzivatel){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 873});
            }
        }
        /// <summary>
        /// Same optional 1 to 50 rule as uzivatel.
        /// </summary>
        public void ValidateCis_klic(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (cis_klic != null){
                if(cis_klic.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path+"[@cis_klic]"), "MinLength", "1", cis_klic.Length, cis_klic){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 874});
                if(cis_klic.Length > 50)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path+"[@cis_klic]"), "MaxLength", "50", cis_klic.Length, cis_klic){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 874});
            }
        }
        /// <summary>
        /// Optional, 1 to 80 characters; e_vsname and e_vsverid below follow the same rule.
        /// </summary>
        public void ValidateE_vsid(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (e_vsid != null){
                if(e_vsid.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path+"[@e_vsid]"), "MinLength", "1", e_vsid.Length, e_vsid){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 875});
                if(e_vsid.Length > 80)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path+"[@e_vsid]"), "MaxLength", "80", e_vsid.Length, e_vsid){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 875});
            }
        }
        public void ValidateE_vsname(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (e_vsname != null){
                if(e_vsname.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path+"[@e_vsname]"), "MinLength", "1", e_vsname.Length, e_vsname){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 876});
                if(e_vsname.Length > 80)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path+"[@e_vsname]"), "MaxLength", "80", e_vsname.Length, e_vsname){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 876});
            }
        }
        public void ValidateE_vsverid(global::obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (e_vsverid != null){
                if(e_vsverid.Length < 1)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path+"[@e_vsverid]"), "MinLength", "1", e_vsverid.Length, e_vsverid){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 877});
                if(e_vsverid.Length > 80)
                    ctx.AddViolation(new global::obvaRel.Xsd.SchemaViolation((path+"[@e_vsverid]"), "MaxLength", "80", e_vsverid.Length, e_vsverid){ XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr= 877});
            }
        }

        /// <summary>
        /// Excluded from XML serialization and from database mapping.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
		public global::obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
        /// <summary>
        /// Backing field filled on the first read of AccessControl. The property has no setter, so
        /// callers never see null.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl{
            get { return _AccessControl ?? (_AccessControl = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
        /// <summary>
        /// Filled on the first read of AccessControlPrev, as an instance separate from
        /// _AccessControl.
        /// </summary>
        private global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev{
            get { return _AccessControlPrev ?? (_AccessControlPrev = new global::obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
        /// <summary>
        /// Applies one action addressed by its Path, which is an attribute or child name. A null
        /// Path counts as "" and, like any unknown name, changes nothing. For VETA, insert appends
        /// the action's items, while update and delete locate the item whose klic (null read as "")
        /// matches action.Key, the same key GetActions uses.
        /// </summary>
        public void ProcessDocumentAction(global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            string path = action.Path ?? "";
            if (path == @"VETA") {
                 if (action.ActionKind == @"insert") {
                    VETA.AddRange(action.GetValues<global::Dasta4.v_nclpVetaType>());
                } else if (action.ActionKind == @"update") {
                    action.ChildBlocks.ApplyChanges<global::Dasta4.v_nclpVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
                } else if (action.ActionKind == @"delete") {
                    // Remove on the BindingList raises ListChanged, so the tree listener hears
                    // about the deletion.
                    var o = VETA.GetValue(action.Key, x => x.klic ?? "");
                    VETA.Remove(o);
                }
            } else
            if (path == @"dat_gen") {
                 // dat_gen and cas_gen take typed values from the action's choice, and all other
                 // attributes take StringValue.
                 dat_gen = action.Value._choice_0.DateValue.Value;
            } else
            if (path.Length >= 1 && path[0] == 'c') {
                if (path == @"cas_gen") {
                     cas_gen = action.Value._choice_0.TimeValue.Value;
                } else
                if (path == @"cis_klic") {
                     cis_klic = action.Value._choice_0.StringValue;
                }
            } else
            if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_') {
                if (path == @"ver_nclp") {
                     ver_nclp = action.Value._choice_0.StringValue;
                } else
                if (path == @"ver_ds") {
                     ver_ds = action.Value._choice_0.StringValue;
                }
            } else
            if (path == @"uzivatel") {
                 uzivatel = action.Value._choice_0.StringValue;
            } else
            if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's') {
                if (path == @"e_vsid") {
                     e_vsid = action.Value._choice_0.StringValue;
                } else
                if (path == @"e_vsname") {
                     e_vsname = action.Value._choice_0.StringValue;
                } else
                if (path == @"e_vsverid") {
                     e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }
        /// <summary>
        /// Non-generic entry point that casts newVersion. A value of another type throws
        /// InvalidCastException, and null stays null and takes the create path.
        /// </summary>
        public System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (global::Dasta4._v_nclpType)newVersion);
        }
        /// <summary>
        /// Produces the actions that turn this instance into newVersion. VETA items are matched on
        /// klic, and each attribute that differs then yields one update carrying the old and new
        /// values, in the order of the comparisons below.
        /// </summary>
        public System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(global::obvaRel.Xsd.ActionsContext ctx, _v_nclpType newVersion)
        {
            var ret = new System.Collections.Generic.List<global::obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _v_nclpType oldVersion = this;
            // With no new version, this instance is treated as new: a create action, followed by
            // the diff from a blank instance to this one, so each non-null attribute becomes an
            // update from null. Example: with only ver_ds set, the output is the create action,
            // whatever the VETA comparison adds, and one ver_ds update.
            if (newVersion == null)
            {
                oldVersion = new _v_nclpType(false);
                newVersion = this;
                ret.AddCreateAction(this);
                ret.AddRange(oldVersion.GetActions(ctx, newVersion));
                return ret;
            }
            ret.AddObjectCollectionUpdate(ctx, @"VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
            // Nullable comparisons are lifted: null against a value counts as different, and two
            // nulls count as equal.
            if (oldVersion.dat_gen != newVersion.dat_gen) ret.AddUpdate(@"dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if (oldVersion.cas_gen != newVersion.cas_gen) ret.AddUpdate(@"cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            // String inequality compares content, not references.
            if (oldVersion.ver_nclp != newVersion.ver_nclp) ret.AddUpdate(@"ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.ver_ds != newVersion.ver_ds) ret.AddUpdate(@"ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if (oldVersion.uzivatel != newVersion.uzivatel) ret.AddUpdate(@"uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if (oldVersion.cis_klic != newVersion.cis_klic) ret.AddUpdate(@"cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if (oldVersion.e_vsid != newVersion.e_vsid) ret.AddUpdate(@"e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            if (oldVersion.e_vsname != newVersion.e_vsname) ret.AddUpdate(@"e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            if (oldVersion.e_vsverid != newVersion.e_vsverid) ret.AddUpdate(@"e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            return ret;
        }

        /// <summary>
        /// Backing list. The setter below keeps each item's __Parent pointing at this instance.
        /// </summary>
        protected global::System.ComponentModel.BindingList<global::Dasta4.v_nclpVetaType> _VETA;
        /// <summary>VETA<para>_v_nclpType/VETA</para></summary>
        [global::System.Xml.Serialization.XmlElement(ElementName = "VETA")]
        [global::System.Runtime.Serialization.DataMember(Name="VETA")]
        [global::obvaRel.Util.Field(Label = @"VETA", Optional = true, NodeUri = "_v_nclpType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public global::System.ComponentModel.BindingList<global::Dasta4.v_nclpVetaType> VETA {
            get{ return _VETA; }
            set {
                // Assigning the same list again returns early, so no second ListChanged handler is
                // hooked and no notification fires.
                if (value == _VETA)
                    return;
                _VETA = value;
                if (value != null){
                    // Items already in the list get __Parent set at once; items added later are
                    // handled by the ListChanged handler.
                    foreach (object o in value)
                        ((Dasta4.v_nclpVetaType)o).__Parent = this;
                    // Every list change, including removals, notifies the tree listener under the
                    // name VETA. PropertyChanged itself fires only when the list object is
                    // replaced.
                    VETA.ListChanged += ((object sender, System.ComponentModel.ListChangedEventArgs e) => {
                        // NewIndex is the position of the added item; null entries are skipped.
                        if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                            VETA[e.NewIndex].__Parent = this;
                        global::obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                    });
                }
                // Also raised when VETA is set to null.
                NotifyPropertyChanged(@"VETA");
            }
        }

        protected global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        /// <summary>dat_gen<para>_v_nclpType/dat_gen</para></summary>
        [global::System.Runtime.Serialization.DataMember(Name="dat_gen")]
        [global::obvaRel.Util.Field(Label = @"dat_gen", Required = true, Optional = false, NodeUri = "_v_nclpType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get{ return _dat_gen; }
            set {
                // Equal values return early, so an assignment that changes nothing raises no
                // notification. Every property below follows the same pattern.
                if (value == _dat_gen)
                    return;
                _dat_gen = value;
                NotifyPropertyChanged(@"dat_gen");
            }
        }

        protected global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        /// <summary>cas_gen<para>_v_nclpType/cas_gen</para></summary>
        [global::System.Runtime.Serialization.DataMember(Name="cas_gen")]
        [global::obvaRel.Util.Field(Label = @"cas_gen", Required = true, Optional = false, NodeUri = "_v_nclpType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public global::System.Nullable<global::obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get{ return _cas_gen; }
            set {
                if (value == _cas_gen)
                    return;
                _cas_gen = value;
                NotifyPropertyChanged(@"cas_gen");
            }
        }

        /// <summary>
        /// The setter accepts any value; the 1 to 8 length limit is checked only by
        /// ValidateVer_nclp.
        /// </summary>
        protected string _ver_nclp;
        /// <summary>ver_nclp<para>_v_nclpType/ver_nclp</para></summary>
        [global::System.Runtime.Serialization.DataMember(Name="ver_nclp")]
        [global::obvaRel.Util.Field(Label = @"ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_v_nclpType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(8)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
        public string ver_nclp {
            get{ return _ver_nclp; }
            set {
                if (value == _ver_nclp)
                    return;
                _ver_nclp = value;
                NotifyPropertyChanged(@"ver_nclp");
            }
        }

        protected string _ver_ds;
        /// <summary>ver_ds<para>_v_nclpType/ver_ds</para></summary>
        [global::System.Runtime.Serialization.DataMember(Name="ver_ds")]
        [global::obvaRel.Util.Field(Label = @"ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_v_nclpType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(8)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
        public string ver_ds {
            get{ return _ver_ds; }
            set {
                if (value == _ver_ds)
                    return;
                _ver_ds = value;
                NotifyPropertyChanged(@"ver_ds");
            }
        }

        /// <summary>
        /// The setter accepts any length; ValidateUzivatel enforces 1 to 50 characters when the
        /// value is present.
        /// </summary>
        protected string _uzivatel;
        /// <summary>uzivatel<para>_v_nclpType/uzivatel</para></summary>
        [global::System.Runtime.Serialization.DataMember(Name="uzivatel")]
        [global::obvaRel.Util.Field(Label = @"uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_v_nclpType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
        public string uzivatel {
            get{ return _uzivatel; }
            set {
                if (value == _uzivatel)
                    return;
                _uzivatel = value;
                NotifyPropertyChanged(@"uzivatel");
            }
        }

        protected string _cis_klic;
        /// <summary>cis_klic<para>_v_nclpType/cis_klic</para></summary>
        [global::System.Runtime.Serialization.DataMember(Name="cis_klic")]
        [global::obvaRel.Util.Field(Label = @"cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_v_nclpType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
        public string cis_klic {
            get{ return _cis_klic; }
            set {
                if (value == _cis_klic)
                    return;
                _cis_klic = value;
                NotifyPropertyChanged(@"cis_klic");
            }
        }

        /// <summary>
        /// Validation only: ValidateE_vsid applies the 1 to 80 limit, and the setter stores
        /// whatever it gets.
        /// </summary>
        protected string _e_vsid;
        /// <summary>e_vsid<para>_v_nclpType/e_vsid</para></summary>
        [global::System.Runtime.Serialization.DataMember(Name="e_vsid")]
        [global::obvaRel.Util.Field(Label = @"e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_v_nclpType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsid")]
        public string e_vsid {
            get{ return _e_vsid; }
            set {
                if (value == _e_vsid)
                    return;
                _e_vsid = value;
                NotifyPropertyChanged(@"e_vsid");
            }
        }

        protected string _e_vsname;
        /// <summary>e_vsname<para>_v_nclpType/e_vsname</para></summary>
        [global::System.Runtime.Serialization.DataMember(Name="e_vsname")]
        [global::obvaRel.Util.Field(Label = @"e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_v_nclpType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsname")]
        public string e_vsname {
            get{ return _e_vsname; }
            set {
                if (value == _e_vsname)
                    return;
                _e_vsname = value;
                NotifyPropertyChanged(@"e_vsname");
            }
        }

        protected string _e_vsverid;
        /// <summary>e_vsverid<para>_v_nclpType/e_vsverid</para></summary>
        [global::System.Runtime.Serialization.DataMember(Name="e_vsverid")]
        [global::obvaRel.Util.Field(Label = @"e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_v_nclpType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName = "e_vsverid")]
        public string e_vsverid {
            get{ return _e_vsverid; }
            set {
                if (value == _e_vsverid)
                    return;
                _e_vsverid = value;
                NotifyPropertyChanged(@"e_vsverid");
            }
        }
        /// <summary>Ukazatel na nadříznou komponentu typu v_nclp.</summary>
        [global::System.Xml.Serialization.XmlElement(ElementName = "__Parent")]
        [global::System.Runtime.Serialization.DataMember(Name="__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::obvaRel.Util.Field(Required = true, Optional = false, NodeUri = "_v_nclpType:__Parent")]
        public object __Parent { get; set; }
    /// <summary>
    /// Deep-copies into dest through a shared context. DestInstances records each target, so
    /// reaching the same dest twice returns it immediately, which stops endless recursion on
    /// cycles. Attributes go through CopyToAtomic, and each VETA item is copied into the instance
    /// ctx.GetInstance supplies for it.
    /// </summary>
    public _v_nclpType CopyTo(_v_nclpType dest, MappingContext ctx)
    {
        if (!ctx.DestInstances.Add(dest))
        {
            return dest;
        }
        CopyToAtomic(dest);
        // A null or empty source list leaves dest.VETA untouched rather than clearing it. A
        // non-empty list replaces dest.VETA through the setter, which sets each copy's __Parent to
        // dest.
        if (this.VETA != null && this.VETA.Any())
            dest.VETA = VETA.Select((o) => o.CopyTo(ctx.GetInstance<global::Dasta4.v_nclpVetaType>(o), ctx)).ToBindingList();

        // AfterCopy runs last, once dest is fully filled.
        ctx.AfterCopy(this, dest);
        return dest;
    }

    /// <summary>
    /// Deep copy with a fresh context, so instance tracking does not carry over between clones.
    /// </summary>
    public object Clone()
    {
      return CopyTo(new _v_nclpType(), new MappingContext());
    }

    /// <summary>
    /// Copies the nine attributes through dest's setters, so dest raises its own notifications.
    /// VETA, __Parent, Block and the access controls are not copied.
    /// </summary>
    public _v_nclpType CopyToAtomic(_v_nclpType dest)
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

/// <summary>
/// Goes through each VETA record of DataProvider.CiselnikDs.V_NCLP, puts its klic into one field of
/// each of two other types and runs that field's validator. A Trace line is written for every key
/// that fails; nothing is thrown or returned.
/// </summary>
static public void ValidateKeys()
{
	// One instance serves the whole loop; only the validated field changes between iterations.
	var ds = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_dasta._dastaType {};
	foreach (var o in DataProvider.CiselnikDs.V_NCLP.VETA )
	{
        var vo = o;
        ds.verze_nclp = vo.klic;
        // A fresh context per key keeps one key's violations out of the next key's report.
        var ctx = new obvaRel.Xsd.ValidationContext();
        ds.ValidateVerze_nclp(ctx);
        // The trace line joins each violation's message with ", " and ends with the failing klic.
        if(ctx.Violations.Any())
            System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_dasta:_dastaType:verze_nclp: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (V_NCLP.klic: " + vo.klic + ")");
    }

    var ips = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType() {};
	foreach (var o in DataProvider.CiselnikDs.V_NCLP.VETA )
	{
        var vo = o;
        ips.nclp_verze = vo.klic;
        var ctx = new obvaRel.Xsd.ValidationContext();
        ips.ValidateNclp_verze(ctx);
        if(ctx.Violations.Any())
            System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:nclp_verze: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ") + " (V_NCLP.klic: " + vo.klic + ")");
    }

}

        /// <summary>
        /// Joins the VETA items and then the attributes with ", ", dropping empty parts. A null
        /// date or time prints as "" through Nullable.ToString and so disappears. Example: with
        /// only ver_nclp "A" and ver_ds "B" set and VETA empty, the result is "A, B".
        /// </summary>
        public override global::System.String ToString()
        {
            var values = new global::System.String[] {
                VETA == null ? "" : VETA.Select((o) => ("" + o)).Join(", "), dat_gen.ToString(), cas_gen.ToString(), ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "", e_vsid ?? "", e_vsname ?? "", e_vsverid ?? ""
            };
            return values.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// Builds a display tree. If ctx already holds a node for this instance, that node's
        /// children are added to _n instead of mapping again, which also ends recursion on cycles.
        /// Required attributes are always added, optional ones only when non-null, and VETA items
        /// come last.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) { ctx = new obvaRel.Util.MappingContextBase(); }
            if (_n == null) { _n = new obvaRel.Xsd.Node() { Name = "_v_nclpType" }; }
            obvaRel.Xsd.Node exists;
            if (ctx.TryGetNode(this, out exists)) { _n.AddChildrenFromTypeNode(exists); return _n; }
            // Registration happens before any child is mapped, so a child that leads back here
            // finds this node.
            ctx.AddNode(this, _n);
            // Required entries appear even when null; a null date gives Value "" while ValueObj
            // stays null.
            _n.Add(new obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen.ToString(), ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen.ToString(), ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            // Optional attributes are left out when null, matching MinOccurs 0.
            if (this.uzivatel != null) _n.Add(new obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (this.cis_klic != null) _n.Add(new obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsid != null) _n.Add(new obvaRel.Xsd.Node() { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsname != null) _n.Add(new obvaRel.Xsd.Node() { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if (this.e_vsverid != null) _n.Add(new obvaRel.Xsd.Node() { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
            // Only items implementing ITree are mapped, and index counts just those, starting at
            // 0. MaxOccurs uses Int32.MaxValue for the unbounded repeat.
            if ((this.VETA != null)) { int index = 0; foreach (var c in (this.VETA).OfType<obvaRel.Xsd.ITree>()) { _n.Add(c.ToNode(new obvaRel.Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj = c, MinOccurs = 0, MaxOccurs = global::System.Int32.MaxValue, Index = index }, ctx)); index++; } };
            // The finished node keeps a reference to this instance.
            _n.ValueObj = this;
            return _n;
        }
    }
#pragma warning restore 0219
}
