/*
 * Holds one _lmszmmnType record, made of nine scalar attributes plus a VETA list of
 * lmszmmnVetaType children, and moves it between XML, schema validation, change actions, copies
 * and a display tree. Deserialize reads all attributes first and then the VETA children,
 * collecting errors in the XmlReaderEx rather than stopping, and Serialize writes them back in the
 * same order. Each property setter raises PropertyChanged only when the value actually changes and
 * also calls TreeExtensions.NotifyListener. The VETA setter makes this object the __Parent of
 * every item, including items added later. GetActions diffs two versions into document actions,
 * and ProcessDocumentAction applies such actions by path, matching VETA items on their klic.
 */
namespace Dasta4
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    
    using System.Xml;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Runtime.Serialization;
    
    using System.IO;
    using System.Runtime.CompilerServices;
    
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    using obvaRel.Xsd; using obvaRel.Xsd.AtomicTypes; using obvaRel.Util;
    using https___ezprava_net_xsd = obvaRel.Xsd.https___ezprava_net_xsd;
    using ValidationContext = obvaRel.Xsd.ValidationContext;

    /// <summary>
    /// Data-contract serialization uses the name _lmszmmnType with an empty namespace, and the
    /// Field attribute ties the class to its schema node. XML reading and writing go through the
    /// hand-written Serialize and Deserialize methods below.
    /// </summary>
    [DataContract(Name = "_lmszmmnType", Namespace = "")]
    [Field(NodeUri = "_lmszmmnType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class _lmszmmnType : global::obvaRel.Util.INativeSerializable, global::obvaRel.Xsd.IValidatable, global::obvaRel.Xsd.IVersioned<_lmszmmnType>, global::obvaRel.Xsd.IVersioned, global::obvaRel.Xsd.IProcessActions, global::obvaRel.Xsd.ITree, global::System.ComponentModel.INotifyPropertyChanged, global::System.ICloneable
    {
        /// <summary>
        /// Backing delegate for PropertyChanged. The event accessors replace it with
        /// compare-and-swap, and NotifyPropertyChanged reads it directly.
        /// </summary>
        private PropertyChangedEventHandler _PropertyChanged;
        
        /// <summary>
        /// Created on first read of AccessControl, so the getter never returns null. It is not
        /// serialized, copied or diffed.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControl;
        /// <summary>
        /// Kept separate from _AccessControl and also created lazily, so the two getters never
        /// share an instance.
        /// </summary>
        private https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// The default constructor fills this with an empty list through the VETA setter. The bool
        /// constructor leaves it null, and code that reads it, such as ValidateVETA, ToNode and
        /// CopyTo, checks for null first.
        /// </summary>
        protected BindingList<lmszmmnVetaType> _VETA;
        /// <summary>
        /// Null means the attribute is absent. ValidateDat_gen reports that as a Required
        /// violation.
        /// </summary>
        protected Nullable<Date> _dat_gen;
        protected Nullable<Time> _cas_gen;
        /// <summary>
        /// Like the other string fields, null means the attribute is absent. Only ver_nclp and
        /// ver_ds are required by their validators.
        /// </summary>
        protected string _ver_nclp;
        protected string _ver_ds;
        protected string _uzivatel;
        protected string _cis_klic;
        protected string _e_vsid;
        protected string _e_vsname;
        protected string _e_vsverid;
        
        public _lmszmmnType()
        {
            // Assigning through the property rather than the field attaches the ListChanged
            // handler to the new empty list. Items added later then get their __Parent set and
            // trigger tree notifications.
            this.VETA = new BindingList<lmszmmnVetaType>(); this.InitDefaults();
        }
        
        /// <summary>
        /// This constructor is used by internal members. Current class is defined in abstract class, which
        /// is extended by concrete class. Parameter should be true in concrete class, false in abstract class.
        /// </summary>
        /// <param name="initDefaults">If true, defaults for current class will be initialized.</param>
        public _lmszmmnType(bool initDefaults)
        {
            // With false nothing is set, so VETA and every scalar stay null. GetActions relies on
            // exactly this blank object as the baseline when it describes a newly created record.
            if (initDefaults)
                InitDefaults();
        }
        
        /// <summary>
        /// Initializes defaults if applicable.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Custom accessors make subscribing and unsubscribing atomic without a lock.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Each pass combines the handler with the delegate last seen and swaps it in only
                // if the field still holds that delegate. If another thread changed the field in
                // between, CompareExchange returns the newer value and the loop retries with it,
                // so no concurrent subscription is lost.
                PropertyChangedEventHandler propertyChanged, assumed;
                propertyChanged = _PropertyChanged;
                do
                {
                    assumed = propertyChanged;
                    propertyChanged = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, (PropertyChangedEventHandler)Delegate.Combine(assumed, value), assumed);
                }
                while (propertyChanged != assumed);
            }
            
            remove
            {
                // Same retry loop as add, using Delegate.Remove. Removing a handler that was never
                // added leaves the delegate unchanged and ends after one pass.
                PropertyChangedEventHandler propertyChanged, assumed;
                propertyChanged = _PropertyChanged;
                do
                {
                    assumed = propertyChanged;
                    propertyChanged = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref _PropertyChanged, (PropertyChangedEventHandler)Delegate.Remove(assumed, value), assumed);
                }
                while (propertyChanged != assumed);
            }
        }
        
        /// <summary>
        /// With CallerMemberName, a call without an argument from inside a property setter passes
        /// that property's name. The setters in this class pass the name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // A subscriber that throws is only traced, so the setter that called this still
            // completes and the tree listener below is still notified.
            try { if (_PropertyChanged != null) _PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }
            catch (System.Exception ex){ System.Diagnostics.Trace.WriteLine(ex.ToString()); }
            // Runs even when no PropertyChanged handler is attached, so the tree listener sees
            // every change made through a setter.
            TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs(propertyName));
        }
        
        // Serialize:PUBLIC instance method
        public virtual void Serialize(global::System.Xml.XmlWriter xw)
        {
            /* Attribute._lmszmmnType:_dat_gen,dat_gen */
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this._dat_gen), @"dat_gen", @"");
            /* Attribute._lmszmmnType:_cas_gen,cas_gen */
            XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this._cas_gen), @"cas_gen", @"");
            /* Attribute._lmszmmnType:_ver_nclp,ver_nclp */
            XmlUtil.WriteAttribute(xw, this._ver_nclp, @"ver_nclp", @"");
            /* Attribute._lmszmmnType:_ver_ds,ver_ds */
            XmlUtil.WriteAttribute(xw, this._ver_ds, @"ver_ds", @"");
            /* Attribute._lmszmmnType:_uzivatel,uzivatel */
            XmlUtil.WriteAttribute(xw, this._uzivatel, @"uzivatel", @"");
            /* Attribute._lmszmmnType:_cis_klic,cis_klic */
            XmlUtil.WriteAttribute(xw, this._cis_klic, @"cis_klic", @"");
            /* Attribute._lmszmmnType:_e_vsid,e_vsid */
            XmlUtil.WriteAttribute(xw, this._e_vsid, @"e_vsid", @"");
            /* Attribute._lmszmmnType:_e_vsname,e_vsname */
            XmlUtil.WriteAttribute(xw, this._e_vsname, @"e_vsname", @"");
            /* Attribute._lmszmmnType:_e_vsverid,e_vsverid */
            XmlUtil.WriteAttribute(xw, this._e_vsverid, @"e_vsverid", @"");
            // VETA children are written after all attributes because XmlWriter accepts attributes
            // only before an element's content. Serialize opens no element of its own, so the
            // caller must already have started one, as SerializeAsElement does.
            if (this._VETA != null)
                foreach (var _item1 in this._VETA)
                    { XmlUtil.WriteSerializableElement(xw, _item1, @"VETA", @""); }
        }
        
        /// <summary>
        /// Wraps Serialize in an element named _lmszmmnType in the empty namespace, which is the
        /// form the static Deserialize expects to start on.
        /// </summary>
        public virtual void SerializeAsElement(global::System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement(@"_lmszmmnType", @"");
            Serialize(xw);
            xw.WriteEndElement();
        }
        
        // Deserialize:STATIC method:@@:/_lmszmmnType
        public static _lmszmmnType Deserialize(global::obvaRel.Xsd.XmlReaderEx xr)
        {
            // Starts from the default constructor, so attributes that are missing stay null, and
            // an empty element leaves VETA as an empty list rather than null.
            global::Dasta4._lmszmmnType o = new _lmszmmnType();
            // Each attribute is looked up by name and skipped if absent. Its parse is run through
            // xr.Try with the schema location of that attribute, so a bad value is reported
            // against its declaration.
            if (xr.MoveToAttribute(@"dat_gen", @"")) xr.Try(() =>
                { /* Attribute:Deserialize(dasta2010/_lmszmmn/dat_gen/date) */
                    // The attribute text goes through Date.Parse. For example, a dat_gen attribute
                    // is stored as a non-null Date?, which then satisfies ValidateDat_gen.
                    o.dat_gen = new Date?(global::obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()));
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute(@"cas_gen", @"")) xr.Try(() =>
                { /* Attribute:Deserialize(dasta2010/_lmszmmn/cas_gen/time) */
                    o.cas_gen = new Time?(global::obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()));
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute(@"ver_nclp", @"")) xr.Try(() =>
                { /* Attribute:Deserialize(dasta2010/_lmszmmn/ver_nclp/s) */
                    // Plain string attributes are stored as read, without length checks. Limits
                    // such as the 1 to 8 characters for ver_nclp are enforced only later by
                    // Validate.
                    o.ver_nclp = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute(@"ver_ds", @"")) xr.Try(() =>
                { /* Attribute:Deserialize(dasta2010/_lmszmmn/ver_ds/s) */
                    o.ver_ds = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute(@"uzivatel", @"")) xr.Try(() =>
                { /* Attribute:Deserialize(dasta2010/_lmszmmn/uzivatel/s) */
                    o.uzivatel = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute(@"cis_klic", @"")) xr.Try(() =>
                { /* Attribute:Deserialize(dasta2010/_lmszmmn/cis_klic/s) */
                    o.cis_klic = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute(@"e_vsid", @"")) xr.Try(() =>
                { /* Attribute:Deserialize(dasta2010/_lmszmmn/e_vsid/s) */
                    o.e_vsid = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute(@"e_vsname", @"")) xr.Try(() =>
                { /* Attribute:Deserialize(dasta2010/_lmszmmn/e_vsname/s) */
                    o.e_vsname = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute(@"e_vsverid", @"")) xr.Try(() =>
                { /* Attribute:Deserialize(dasta2010/_lmszmmn/e_vsverid/s) */
                    o.e_vsverid = xr.ReadContentAsString();
                }, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Moves the reader from the last attribute it visited back to the element itself.
            // IsEmptyElement, Depth and Read below must operate on the element node, not on an
            // attribute.
            xr.MoveToElement();
            // An element written as a self-closing tag has no child nodes and no end tag, so only
            // the non-empty case reads children.
            if (!(xr.IsEmptyElement))
            {
                // Records the element's depth. The end tag of this element sits at the same depth,
                // which is what the recovery loop below waits for.
                var o_depth1_9 = xr.Depth;
                // ObjectParsingStart is called in both branches before any child is read, and
                // ObjectParsingEnd is called after the closing Read, bracketing the object's
                // parse.
                xr.ObjectParsingStart(o);
                // Steps from the start tag onto the first child node, which may be a VETA element,
                // another element or directly the end tag.
                xr.Read();
                BindingList<global::Dasta4.lmszmmnVetaType> o_VETA1 = new BindingList<global::Dasta4.lmszmmnVetaType>();
                // Consumes consecutive VETA elements only. For example, with children VETA, VETA,
                // X, two items are added and the loop stops on X.
                while (lmszmmnVetaType.CanDeserialize(xr, @"VETA", @""))
                    o_VETA1.Add(lmszmmnVetaType.Deserialize(xr));
                // Replaces the constructor's list even when no VETA child was found, so a
                // non-empty element without VETA children still ends with an empty list.
                o.VETA = o_VETA1;
                // After the VETA run the reader should be on this element's end tag. Anything else
                // is an unexpected node and is reported, not thrown.
                if (!(xr.NodeType == XmlNodeType.EndElement))
                {
                    xr.AddException(new global::obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (328) });
                    // Skips everything up to the node at the recorded depth, which is this
                    // element's end tag. Parsing can then continue with the element's siblings.
                    while (xr.Read() && xr.Depth != o_depth1_9) { }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Moves past the end tag, or past the self-closing element, leaving the reader on the
            // next sibling for the caller's loop.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }
        
        // Deserialize:ANON-STATIC:uri:_lmszmmnType
        public static _lmszmmnType Deserialize(global::System.IO.Stream sr, string path = null)
        {
            // Errors from the whole parse are collected in this reader and raised together by
            // ThrowExceptionsIfAny, instead of stopping at the first bad value.
            using (global::obvaRel.Xsd.XmlReaderEx xr = global::obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                global::Dasta4._lmszmmnType o = null;
                try
                {
                    o = Deserialize(xr);
                    // Reaching this point without EOF means content follows the root element. That
                    // is recorded as a NotFullyParsedException rather than silently ignored.
                    if (!xr.EOF) xr.AddException(new global::obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) { xr.AddException(ex); }
                // o stays null if the inner Deserialize threw. Any recorded error is handed to
                // ThrowExceptionsIfAny before o is returned.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }
        
        // Deserialize:ANON-STATIC:uri:_lmszmmnType
        public static _lmszmmnType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes and parsed with the stream overload, so the
            // same error collection and full-parse check apply.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)), null);
        }
        
        // DeserializeFromFile:STATIC:uri:_lmszmmnType
        public static _lmszmmnType DeserializeFromFile(string path)
        {
            // The file stream is disposed when the parse returns or throws.
            using (FileStream fs = File.OpenRead(path)) return Deserialize(fs, null);
        }
        
        // DeserializeFromFileAsync:STATIC:uri:_lmszmmnType
        public static async Task<_lmszmmnType> DeserializeFromFileAsync(string path)
        {
            // Only the file read is asynchronous. The whole file is buffered in memory, and the
            // parse itself runs synchronously.
            using (var ms = new System.IO.MemoryStream())
            {
                using (var fs = File.OpenRead(path)) await fs.CopyToAsync(ms);
                // Rewinds the buffer after CopyToAsync, which leaves the position at the end.
                // Without this the reader would see an empty stream.
                ms.Position = 0;
                return _lmszmmnType.Deserialize(ms);
            }
        }
        
        /// <summary>
        /// True only when the reader is on a start element with the given local name and namespace.
        /// For example, on the end tag of the parent it returns false, which ends the collecting
        /// loops in Deserialize.
        /// </summary>
        public static bool CanDeserialize(global::obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }
        
        /// <summary>
        /// With calledFromDerived false, OnBeforeValidate and ctx.Validate bracket the checks
        /// below, so a derived class calling this base method can skip both hooks.
        /// </summary>
        public virtual void Validate(ValidationContext ctx,
            string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                // For anonymous calls the index passed in is ignored and taken from the context's
                // running count for lmszmmn instead.
                index = ctx.GetCountOfElementAndIncrement(@"lmszmmn");
                // The index is 0-based but printed 1-based. For example, path null with count 0
                // gives lmszmmn[1], and path root with count 2 gives root/lmszmmn[3].
                path = (path == null ? "" : path + "/") + "lmszmmn" + (index.HasValue ? ("[" + (index+1) + "]") : "");
            }
            // VETA items are validated before the attributes, so their violations come first in
            // the context. The attribute checks then follow in declaration order.
            ValidateVETA(ctx, path);
            ValidateDat_gen(ctx, path); ValidateCas_gen(ctx, path); ValidateVer_nclp(ctx, path); ValidateVer_ds(ctx, path); ValidateUzivatel(ctx, path);
            ValidateCis_klic(ctx, path); ValidateE_vsid(ctx, path); ValidateE_vsname(ctx, path); ValidateE_vsverid(ctx, path);
            // The context's own Validate runs last, after every field check has added its
            // violations.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>Validates single value from @VETA</summary>
        public void ValidateVETA(ValidationContext ctx,
            string path = null)
        {
            // VETA is optional, so a null or empty list adds no violation.
            if (this.VETA != null && this.VETA.Count() > 0)
            {
                int i_0 = 0;
                foreach (lmszmmnVetaType item_0 in this.VETA)
                {
                    // Each item gets a 1-based path and is validated as non-anonymous, so it keeps
                    // that path. For example, the second item under lmszmmn[1] is validated at
                    // lmszmmn[1]/VETA[2] with index 1.
                    item_0.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i_0 + 1) + "]", false, false, index: i_0);
                    ++i_0;
                }
            }
        }
        
        /// <summary>Validate simple field dat_gen of type Nullable{Date}.ds_tdt</summary>
        public void ValidateDat_gen(ValidationContext ctx,
            string path = null)
        {
            // dat_gen is only checked for presence. The violation path appends the attribute in
            // brackets, for example lmszmmn[1][@dat_gen].
            if (this.dat_gen == null)
            { ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (869) }); }
        }
        
        /// <summary>Validate simple field cas_gen of type Nullable{Time}.ds_tct</summary>
        public void ValidateCas_gen(ValidationContext ctx,
            string path = null)
        {
            // cas_gen, like dat_gen, is only checked for presence and has no range or format rule
            // here.
            if (this.cas_gen == null)
            { ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (870) }); }
        }
        
        /// <summary>Validate simple field ver_nclp of type String</summary>
        public void ValidateVer_nclp(ValidationContext ctx,
            string path = null)
        {
            // Required, with a length of 1 to 8. An empty string gives a MinLength violation, a
            // 9-character value gives MaxLength, and null gives Required.
            if (this.ver_nclp != null)
            {
                if (this.ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (871) });
                if (this.ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (871) });
            }
            else { ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (871) }); }
        }
        
        /// <summary>Validate simple field ver_ds of type String</summary>
        public void ValidateVer_ds(ValidationContext ctx,
            string path = null)
        {
            // Same rules as ver_nclp: required, with a length of 1 to 8 characters.
            if (this.ver_ds != null)
            {
                if (this.ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (872) });
                if (this.ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (872) });
            }
            else { ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (872) }); }
        }
        
        /// <summary>Validate simple field uzivatel of type String</summary>
        public void ValidateUzivatel(ValidationContext ctx,
            string path = null)
        {
            // Optional, so null passes. A set value must have 1 to 50 characters, and an empty
            // string is reported as MinLength.
            if (this.uzivatel != null)
            {
                if (this.uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (873) });
                if (this.uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (873) });
            }
        }
        
        /// <summary>Validate simple field cis_klic of type String</summary>
        public void ValidateCis_klic(ValidationContext ctx,
            string path = null)
        {
            // Optional, with a length of 1 to 50 when set, the same rule as uzivatel.
            if (this.cis_klic != null)
            {
                if (this.cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (874) });
                if (this.cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (874) });
            }
        }
        
        /// <summary>Validate simple field e_vsid of type String</summary>
        public void ValidateE_vsid(ValidationContext ctx,
            string path = null)
        {
            // Optional, with a length of 1 to 80 when set. e_vsname and e_vsverid use the same
            // limits.
            if (this.e_vsid != null)
            {
                if (this.e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (875) });
                if (this.e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (875) });
            }
        }
        
        /// <summary>Validate simple field e_vsname of type String</summary>
        public void ValidateE_vsname(ValidationContext ctx,
            string path = null)
        {
            if (this.e_vsname != null)
            {
                if (this.e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (876) });
                if (this.e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (876) });
            }
        }
        
        /// <summary>Validate simple field e_vsverid of type String</summary>
        public void ValidateE_vsverid(ValidationContext ctx,
            string path = null)
        {
            if (this.e_vsverid != null)
            {
                if (this.e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (877) });
                if (this.e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = (877) });
            }
        }
        
        /// <summary>
        /// Plain property outside XML and database mapping. It is not copied by CopyTo, diffed by
        /// GetActions or shown by ToNode.
        /// </summary>
        [NotMapped]
        [XmlIgnore]
        public https___ezprava_net_xsd.BlockType Block { get; set; }
        
        [NotMapped]
        [XmlIgnore]
        public https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // The first read stores a new AccessControl and later reads return that same
                // instance.
                return _AccessControl ?? (_AccessControl = new https___ezprava_net_xsd.AccessControl());
            }
        }
        
        [NotMapped]
        [XmlIgnore]
        public https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                return _AccessControlPrev ?? (_AccessControlPrev = new https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        /// Applies one change action by matching action.Path character by character. A null path
        /// becomes an empty string and matches no branch, and unknown paths are ignored without
        /// error.
        /// </summary>
        public void ProcessDocumentAction(https___ezprava_net_xsd.DocumentActionType action)
        {
            string path = action.Path ?? "";
            
            // VETA actions are keyed by item klic, with a null klic treated as an empty string,
            // the same key that GetActions uses when it produces them.
            if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
            {
                if (action.ActionKind == "insert")
                {
                    // insert appends the action's values. Because VETA's ListChanged handler sets
                    // __Parent on added items, the new items get this object as parent.
                    VETA.AddRange(action.GetValues<lmszmmnVetaType>());
                }
                else if (action.ActionKind == "update")
                {
                    // update finds the item whose klic equals action.Key and lets the action's
                    // child blocks change that item in place.
                    action.ChildBlocks.ApplyChanges<lmszmmnVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
                }
                else if (action.ActionKind == "delete")
                {
                    // delete looks the item up by the same key and removes it from VETA. Action
                    // kinds other than insert, update and delete change nothing.
                    var value = VETA.GetValue(action.Key, x => x.klic ?? ""); VETA.Remove(value);
                }
            }
            
            else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
            {
                // Scalar paths take their value from action.Value._choice_0 and assign through the
                // property, so each change raises PropertyChanged.
                dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if (path.Length >= 1 && path[0] == 'c')
            {
                if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
                {
                    cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
                {
                    cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
            {
                if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
                {
                    ver_nclp = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 6 && path[4] == 'd' && path[5] == 's')
                {
                    ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
            {
                uzivatel = action.Value._choice_0.StringValue;
            }
            else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
            {
                if (path.Length == 6 && path[4] == 'i' && path[5] == 'd')
                {
                    e_vsid = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e')
                {
                    e_vsname = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd')
                {
                    e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point. It passes a null newVersion on as null, and any other type fails at
        /// the cast.
        /// </summary>
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (global::Dasta4._lmszmmnType)newVersion);
        }
        
        public List<https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, global::Dasta4._lmszmmnType newVersion)
        {
            List<https___ezprava_net_xsd.DocumentAction> actions = new List<https___ezprava_net_xsd.DocumentAction>();
            global::Dasta4._lmszmmnType oldVersion = this;
            
            // A null newVersion describes creating this record: a create action, followed by the
            // diff from a blank object (all fields null, VETA null) to this one. As a result,
            // every field that is set yields an update after the create.
            if (newVersion == null)
            {
                oldVersion = new global::Dasta4._lmszmmnType(initDefaults: false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }
            
            // VETA is diffed as a keyed collection on klic (null klic as an empty string), before
            // the scalar fields.
            actions.AddObjectCollectionUpdate<lmszmmnVetaType, string>(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");
            // Each scalar produces an update action only when old and new differ, carrying both
            // values. Fields are checked in a fixed order, so actions come out in the same order
            // each time.
            if (oldVersion.dat_gen != newVersion.dat_gen) actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if (oldVersion.cas_gen != newVersion.cas_gen) actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if (oldVersion.ver_nclp != newVersion.ver_nclp) actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.ver_ds != newVersion.ver_ds) actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if (oldVersion.uzivatel != newVersion.uzivatel) actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if (oldVersion.cis_klic != newVersion.cis_klic) actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if (oldVersion.e_vsid != newVersion.e_vsid) actions.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            if (oldVersion.e_vsname != newVersion.e_vsname) actions.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            if (oldVersion.e_vsverid != newVersion.e_vsverid) actions.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            return actions;
        }
        
        /// <summary>
        /// VETA is optional in the schema. Its items are serialized as repeated VETA elements, each
        /// handled by lmszmmnVetaType.
        /// </summary>
        [Field(Label = "VETA", Optional = true, NodeUri = "_lmszmmnType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name = "VETA")]
        [XmlElement(ElementName = "VETA")]
        public BindingList<lmszmmnVetaType> VETA // Class.Members.Method:COMPLEX,uri:_lmszmmnType/VETA
        {
            get
            {
                return _VETA;
            }
            
            set
            {
                // Assigning the list already held does nothing. A different list, including null,
                // is stored and announced.
                if (value != this._VETA)
                {
                    _VETA = value;
                    if (value != null)
                    {
                        // Items that are already in the new list are adopted here, since
                        // ListChanged reports only later additions.
                        foreach (var item in value)
                        {
                            item.__Parent = this;
                        }
                    
                        // On every list change the tree listener hears VETA. For ItemAdded the new
                        // item at NewIndex also gets this object as parent, unless it is null. The
                        // handler reads the VETA property at event time.
                        VETA.ListChanged += (sender, e) => { if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) { VETA[e.NewIndex].__Parent = this; } TreeExtensions.NotifyListener(this, new PropertyChangedEventArgs("VETA")); };
                    }
                    // Raised for null as well, so a listener also sees the list being cleared.
                    NotifyPropertyChanged("VETA");
                }
            }
        }
            /* Instance:Class.Members.Assign:SIMPLE,_lmszmmnType/dat_gen/Source/Nullable<Date> */
        [Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_lmszmmnType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name = "dat_gen")]
        public Nullable<Date> dat_gen
        {
            get
            {
                return _dat_gen;
            }
            
            set
            {
                // Only a differing value is stored and announced. Setting the same date again
                // raises no PropertyChanged and no tree notification.
                if (value != this._dat_gen)
                {
                    _dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }
            /* Instance:Class.Members.Assign:SIMPLE,_lmszmmnType/cas_gen/Source/Nullable<Time> */
        [Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_lmszmmnType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [DataMember(Name = "cas_gen")]
        public Nullable<Time> cas_gen
        {
            get
            {
                return _cas_gen;
            }
            
            set
            {
                if (value != this._cas_gen)
                {
                    _cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }
            /* Instance:Class.Members.Assign:SIMPLE,_lmszmmnType/ver_nclp/Source/String */
        [Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lmszmmnType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(8)]
        [XmlAttribute(AttributeName = "ver_nclp")]
        [DataMember(Name = "ver_nclp")]
        public string ver_nclp
        {
            get
            {
                return _ver_nclp;
            }
            
            set
            {
                // String comparison is by value, so assigning an equal string held in a different
                // instance raises no event.
                if (value != this._ver_nclp)
                {
                    _ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }
            /* Instance:Class.Members.Assign:SIMPLE,_lmszmmnType/ver_ds/Source/String */
        [Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_lmszmmnType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(8)]
        [XmlAttribute(AttributeName = "ver_ds")]
        [DataMember(Name = "ver_ds")]
        public string ver_ds
        {
            get
            {
                return _ver_ds;
            }
            
            set
            {
                if (value != this._ver_ds)
                {
                    _ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }
            /* Instance:Class.Members.Assign:SIMPLE,_lmszmmnType/uzivatel/Source/String */
        [Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lmszmmnType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(50)]
        [XmlAttribute(AttributeName = "uzivatel")]
        [DataMember(Name = "uzivatel")]
        public string uzivatel
        {
            get
            {
                return _uzivatel;
            }
            
            set
            {
                // This optional attribute follows the same rule as the other setters: null is
                // accepted, and only a change raises an event.
                if (value != this._uzivatel)
                {
                    _uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }
            /* Instance:Class.Members.Assign:SIMPLE,_lmszmmnType/cis_klic/Source/String */
        [Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_lmszmmnType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(50)]
        [XmlAttribute(AttributeName = "cis_klic")]
        [DataMember(Name = "cis_klic")]
        public string cis_klic
        {
            get
            {
                return _cis_klic;
            }
            
            set
            {
                if (value != this._cis_klic)
                {
                    _cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }
            /* Instance:Class.Members.Assign:SIMPLE,_lmszmmnType/e_vsid/Source/String */
        [Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lmszmmnType:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(80)]
        [XmlAttribute(AttributeName = "e_vsid")]
        [DataMember(Name = "e_vsid")]
        public string e_vsid
        {
            get
            {
                return _e_vsid;
            }
            
            set
            {
                // The length limits stated in the attributes above are not enforced in this
                // setter. They are reported only by ValidateE_vsid.
                if (value != this._e_vsid)
                {
                    _e_vsid = value;
                    NotifyPropertyChanged("e_vsid");
                }
            }
        }
            /* Instance:Class.Members.Assign:SIMPLE,_lmszmmnType/e_vsname/Source/String */
        [Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lmszmmnType:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(80)]
        [XmlAttribute(AttributeName = "e_vsname")]
        [DataMember(Name = "e_vsname")]
        public string e_vsname
        {
            get
            {
                return _e_vsname;
            }
            
            set
            {
                if (value != this._e_vsname)
                {
                    _e_vsname = value;
                    NotifyPropertyChanged("e_vsname");
                }
            }
        }
            /* Instance:Class.Members.Assign:SIMPLE,_lmszmmnType/e_vsverid/Source/String */
        [Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_lmszmmnType:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        [MaxLength(80)]
        [XmlAttribute(AttributeName = "e_vsverid")]
        [DataMember(Name = "e_vsverid")]
        public string e_vsverid
        {
            get
            {
                return _e_vsverid;
            }
            
            set
            {
                if (value != this._e_vsverid)
                {
                    _e_vsverid = value;
                    NotifyPropertyChanged("e_vsverid");
                }
            }
        }
        
        
        /// <summary>
        /// Object that owns this record. The VETA setter and its ListChanged handler set this on
        /// each lmszmmnVetaType item, so items can reach their parent.
        /// </summary>
        [Field(Required = true, Optional = false, NodeUri = "_lmszmmnType:__Parent")]
        [DataMember(Name = "__Parent")]
        [XmlIgnore]
        [NotMapped]
        [XmlElement(ElementName = "__Parent")]
        public object __Parent { get; set; }
        
        /// <summary>
        /// Deep copy into dest, sharing one MappingContext across the whole graph.
        /// </summary>
        public _lmszmmnType CopyTo(_lmszmmnType dest, MappingContext ctx)
        {
            // If dest has already been recorded in this context, the copy stops at once. This
            // prevents copying the same target twice when objects are shared or refer back to each
            // other.
            if (!ctx.DestInstances.Add(dest)) return dest;
            
            CopyToAtomic(dest);
            // Each VETA item is copied into the instance that ctx maps it to, and the result is
            // assigned as a new list, which sets the items' parent to dest. If the source VETA is
            // null or empty, dest keeps the list it already had.
            if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lmszmmnVetaType>(o), ctx)).ToBindingList();
            
            // AfterCopy runs once dest holds the scalars and the copied VETA list.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Starts from a default-constructed object with a new context. Block, AccessControl and
        /// __Parent are not carried over.
        /// </summary>
        public object Clone()
        {
            return CopyTo(new _lmszmmnType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the nine scalars, through dest's setters, so dest raises PropertyChanged for
        /// each value that differs. VETA and __Parent are left untouched.
        /// </summary>
        public _lmszmmnType CopyToAtomic(_lmszmmnType dest)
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
        
        /// <summary>
        /// Static consistency check on the shared key list in DataProvider.CiselnikDs.LMSZMMN. It
        /// only writes Trace lines and neither throws nor returns a result.
        /// </summary>
        public static void ValidateKeys()
        {
            // Each of the five fixed keys must appear as a klic in that list, and each one that is
            // missing is traced.
            foreach (string Key in new [] { "R", "D", "P", "N", "A" })
            {
                if (!DataProvider.CiselnikDs.LMSZMMN.VETA.ContainsValue(Key, o => o.klic)) { Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:stav_zprac: key '" + Key + "' from enumeration not found in LMSZMMN.klic"); }
            }
            
            // In the other direction, every klic in the list is assigned to one reused vrkType
            // instance and run through its stav_zprac validator.
            var instance = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType();
            foreach (var item in DataProvider.CiselnikDs.LMSZMMN.VETA)
            {
                instance.stav_zprac = item.klic;
                // A fresh context per key keeps the violations of one key out of the next key's
                // report.
                var ctx = new ValidationContext();
                instance.ValidateStav_zprac(ctx, null);
                // Failing keys are traced with all their violation messages joined by commas.
                if (ctx.Violations.Any()) { Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:stav_zprac: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LMSZMMN.klic: " + item.klic + ")"); }
            }
        }
        
        /// <summary>
        /// Joins the VETA items and all scalar fields in declaration order. Null or empty values
        /// are dropped, so no empty entries appear between commas.
        /// </summary>
        public override string ToString()
        {
            string[] all = new string[] {
                this.VETA == null ? "" : this.VETA.Select(o => "" + o).Join(", "),
                "" + dat_gen,
                "" + cas_gen,
                ver_nclp ?? "",
                ver_ds ?? "",
                uzivatel ?? "",
                cis_klic ?? "",
                e_vsid ?? "",
                e_vsname ?? "",
                e_vsverid ?? "",
            };
            // For example, with VETA null, ver_nclp set to a, ver_ds set to b and everything else
            // null, the result is a, b.
            return all.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// Builds a display tree of this record. It reuses the node passed in or creates one named
        /// _lmszmmnType, and uses a fresh MappingContextBase when no context is given.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
{
    if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
    if (_n == null) _n = new Node { Name = "_lmszmmnType" };
    global::obvaRel.Xsd.Node typeNode;
    // An object already mapped in this context is not expanded again. Its existing children are
    // copied onto _n instead, which stops recursion on repeated or cyclic references.
    if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode); return _n; }
    // Registers the node before adding any children, so a reference back to this object found
    // inside VETA hits the check above.
    ctx.AddNode(this, _n);
    // The four required fields get a node even when null (MinOccurs 1, empty Value). The five
    // optional ones are added only when set (MinOccurs 0).
    _n.Add(new obvaRel.Xsd.Node { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 }); _n.Add(new obvaRel.Xsd.Node { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 }); _n.Add(new obvaRel.Xsd.Node { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 }); _n.Add(new obvaRel.Xsd.Node { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 }); if (uzivatel != null) _n.Add(new obvaRel.Xsd.Node { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });if (cis_klic != null) _n.Add(new obvaRel.Xsd.Node { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });if (e_vsid != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });if (e_vsname != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });if (e_vsverid != null) _n.Add(new obvaRel.Xsd.Node { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
// Each VETA item fills its own child node with a 0-based Index. OfType skips null entries and
// entries that are not ITree, and those do not advance the index.
if (VETA != null) { int index_345 = 0; foreach (var item in VETA.OfType<obvaRel.Xsd.ITree>()) { _n.Add(item.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = item, Index = index_345, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx)); index_345++; } }
    // The root node keeps a reference to this object as its ValueObj.
    _n.ValueObj = this;
    return _n;
}
    }
}
