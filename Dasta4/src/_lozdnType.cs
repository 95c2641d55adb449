/*
 * Holds one record type that is read from and written to XML: required generation date, time and
 * two version strings, five optional text attributes, and a list of VETA entries. Deserialize
 * reads the attributes first and then the VETA children, collecting errors on the reader, and
 * Serialize writes the same shape back. Validate checks VETA and then each attribute against
 * length and presence rules, reporting into a shared ValidationContext under a slash-separated
 * path. GetActions turns the difference between two versions into update actions, and
 * ProcessDocumentAction applies such an action back by matching the attribute name in its path.
 * Property setters raise change events, and the VETA list keeps each entry's __Parent pointing at
 * its owner.
 */
namespace Dasta4
{
    using System;
    using System.Text;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.CompilerServices;
    using System.Threading.Tasks;
    using System.Threading;
    using System.ComponentModel;
    using System.IO;
    using System.Linq;
    using System.Numerics;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Util;
    
    /// <summary>
    /// SourcePath: C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="_lozdnType", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri="_lozdnType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class _lozdnType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_lozdnType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        
        /// <summary>
        /// Backing delegate for PropertyChanged. The event accessors update it with a
        /// compare-and-swap loop instead of a lock.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Filled on first read of AccessControl. Until then it is null.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        
        /// <summary>
        /// Starts with an empty VETA list, so Serialize, ToString and ValidateVETA all see zero
        /// entries rather than null. InitDefaults runs afterwards, so an override can rely on that
        /// list already existing. Because InitDefaults is virtual, an override in a derived class
        /// runs before that derived class's constructor body.
        /// </summary>
        public _lozdnType()
        {
            this.VETA = new System.ComponentModel.BindingList<lozdnVetaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Unlike the parameterless constructor, this one leaves VETA null. GetActions depends on
        /// that to get a blank baseline in which every field and the list are unset.
        /// </summary>
        public _lozdnType(bool initDefaults)
        {
            if ((initDefaults == true))
            {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Empty here. Derived classes can override it to fill starting values, and both
        /// constructors call it.
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Occurs when property changes
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Takes a snapshot of the current delegate. A new combined delegate is built from
                // that snapshot and stored only if the field still holds the snapshot. If another
                // thread changed the field in the meantime, CompareExchange returns the newer
                // value and the loop retries with it, so no concurrent subscription is lost.
                System.ComponentModel.PropertyChangedEventHandler h1 = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler h2;
                do
                {
                    h2 = h1;
                    System.ComponentModel.PropertyChangedEventHandler h3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, h3, h2);
                }
                while ((h1 != h2));
            }
            remove
            {
                // Same retry loop as add, but Delegate.Remove takes the handler out. Removing a
                // handler that is not subscribed leaves the delegate unchanged.
                System.ComponentModel.PropertyChangedEventHandler h1 = this._propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler h2;
                do
                {
                    h2 = h1;
                    System.ComponentModel.PropertyChangedEventHandler h3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(h2, value)));
                    h1 = System.Threading.Interlocked.CompareExchange(ref this._propertyChanged, h3, h2);
                }
                while ((h1 != h2));
            }
        }
        
        /// <summary>
        /// Raises when property vaue change
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberNameAttribute()] string propertyName="")
        {
            // Any exception thrown by a subscriber is written to the trace and swallowed. The
            // caller's property assignment therefore always completes, and NotifyListener below
            // still runs.
            try
            {
                if ((this._propertyChanged != null))
                {
                    this._propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs after the handlers whether or not one of them threw.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Attributes are written before any child element, because an XmlWriter cannot add
        /// attributes to an element after its content has started. The caller must have opened the
        /// element already; SerializeAsElement does that. Each VETA entry becomes its own VETA
        /// element, in list order.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // The date and time are turned into text through XmlConvertAtomic. The string
            // attributes are passed to WriteAttribute as they are.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.@dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.@cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, @ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, @ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, @uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, @cis_klic, "cis_klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, @e_vsid, "e_vsid", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, @e_vsname, "e_vsname", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, @e_vsverid, "e_vsverid", "");
            // A null list writes no VETA elements, exactly like an empty list does.
            if ((this.@VETA != null))
            {
                foreach (obvaRel.Util.INativeSerializable _item in this.@VETA)
                {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, _item, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Wraps the attributes and children in an element named after the type, with no namespace.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement(@"_lozdnType", @"");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be on the element's start tag, and leaves it on the node after the
        /// element's end. Each attribute is read only if present. Its parse runs inside xr.Try
        /// together with a schema line number, so a bad value is reported against that line instead
        /// of stopping the read. Attributes that are absent keep their unset value.
        /// </summary>
        public static _lozdnType Deserialize(XmlReaderEx xr)
        {
            _lozdnType @this = new _lozdnType();
            if (xr.MoveToAttribute(@"dat_gen", @""))
            {
                xr.Try(() => @this.@dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            }
            if (xr.MoveToAttribute(@"cas_gen", @""))
            {
                xr.Try(() => @this.@cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            }
            if (xr.MoveToAttribute(@"ver_nclp", @""))
            {
                xr.Try(() => @this.@ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            }
            if (xr.MoveToAttribute(@"ver_ds", @""))
            {
                xr.Try(() => @this.@ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            }
            if (xr.MoveToAttribute(@"uzivatel", @""))
            {
                xr.Try(() => @this.@uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            }
            if (xr.MoveToAttribute(@"cis_klic", @""))
            {
                xr.Try(() => @this.@cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            }
            if (xr.MoveToAttribute(@"e_vsid", @""))
            {
                xr.Try(() => @this.@e_vsid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            }
            if (xr.MoveToAttribute(@"e_vsname", @""))
            {
                xr.Try(() => @this.@e_vsname = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            }
            if (xr.MoveToAttribute(@"e_vsverid", @""))
            {
                xr.Try(() => @this.@e_vsverid = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
            }
            // Returns from the attribute nodes to the element, so that IsEmptyElement and Depth
            // refer to the element itself.
            xr.MoveToElement();
            if ((xr.IsEmptyElement == false))
            {
                // Remembers the element's depth. Its end tag sits at this same depth, which the
                // recovery loop below uses to know where to stop.
                int __d = xr.Depth;
                xr.ObjectParsingStart(@this);
                xr.Read();
                System.ComponentModel.BindingList<lozdnVetaType> __VETA = new System.ComponentModel.BindingList<lozdnVetaType>();
                // Reads consecutive VETA elements. The loop stops at the first node that is not a
                // VETA start element in the empty namespace.
                while ((lozdnVetaType.CanDeserialize(xr, "VETA", "") == true))
                {
                    __VETA.Add(lozdnVetaType.Deserialize(xr));
                }
                // Replaces the empty list made by the constructor. Going through the VETA setter
                // links each parsed entry's __Parent to this object.
                @this.@VETA = __VETA;
                // Anything other than the end tag at this point is an unexpected child. It is
                // recorded, and the reader skips forward until it is back at the element's own
                // depth, so parsing can go on after the bad content.
                if ((xr.NodeType != System.Xml.XmlNodeType.EndElement))
                {
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=472});
                    while (xr.Read())
                    {
                        if ((xr.Depth == __d))
                        {
                            break;
                        }
                    }
                }
            }
            else
            {
                // For a self-closing element no children are read, and VETA stays as the
                // constructor's empty list.
                xr.ObjectParsingStart(@this);
            }
            // Moves past the end tag, or past the self-closing element, so the caller's reader is
            // on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(@this);
            return @this;
        }
        
        /// <summary>
        /// Top-level entry point. Errors from parsing, leftover unread content and any exception
        /// thrown during the read are all added to the reader, then passed to ThrowExceptionsIfAny
        /// together. The path argument is only handed to the reader.
        /// </summary>
        public static _lozdnType Deserialize(Stream sr, System.String path=null)
        {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                _lozdnType @this = null;
                try
                {
                    @this = Deserialize(xr);
                    // If the root was read but the reader has not reached the end of input,
                    // trailing content remains, and it is reported as not fully parsed.
                    if ((xr.EOF == false))
                    {
                        xr.AddException(new NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
                    }
                }
                catch (System.Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return @this;
            }
        }
        
        public static _lozdnType Deserialize(string s)
        {
            // Encodes the text as UTF-8 bytes and parses them through the stream overload.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }
        
        /// <summary>
        /// The file stream stays open until parsing finishes, and is closed even if parsing throws.
        /// </summary>
        public static _lozdnType DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is copied into memory first, and
        /// parsing then runs synchronously on that copy, so memory use grows with file size.
        /// </summary>
        public async static System.Threading.Tasks.Task<_lozdnType> DeserializeFromFileAsync(string path)
        {
            _lozdnType @this = default(_lozdnType);
            using (System.IO.MemoryStream memory = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(memory);
                }
                // The copy leaves the memory stream at its end, so it is rewound before parsing.
                memory.Position = 0;
                @this = Deserialize(memory, null);
            }
            return @this;
        }
        
        /// <summary>
        /// True only when the reader is on a start element whose local name and namespace equal the
        /// arguments exactly. An end tag or text node with the same name fails the check.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
        {
            return ((xr.NamespaceURI == ns) 
                        && ((xr.LocalName == localName) 
                        && (xr.NodeType == System.Xml.XmlNodeType.Element)));
        }
        
        /// <summary>
        /// When anonymous is true, the element's position is taken from a per-context counter and
        /// appended to the path. When it is false, the caller's path is used unchanged.
        /// calledFromDerived skips the before and after hooks, so that a derived Validate can run
        /// this body inside its own hooks without calling them twice.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path=null, bool anonymous=true, bool calledFromDerived=false, System.Nullable<int> index=0)
        {
            if ((calledFromDerived == false))
            {
                ctx.OnBeforeValidate(this, path, anonymous);
            }
            if ((anonymous == true))
            {
                // For example, with path "root" and a counter that returns 0, the path becomes
                // "root/lozdn[1]". A second anonymous call on the same context gives
                // "root/lozdn[2]". If the counter returns null, the bracket is left off.
                index = ctx.GetCountOfElementAndIncrement("lozdn");
                path = (((path == null) 
                            ? "" 
                            : (path + "/")) 
                            + ("lozdn" + ((index.HasValue == true) 
                            ? ("[" + (index.GetValueOrDefault() + 1) + "]") 
                            : "")));
            }
            // Child entries are checked before this object's own attributes, so their violations
            // come first in the context.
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
            if ((calledFromDerived == false))
            {
                // Runs after every field check, so the context sees all of this object's
                // violations before this call.
                ctx.Validate(this, path, anonymous);
            }
        }
        
        /// <summary>
        /// Each entry gets the path "…/VETA[n]", where n is 1-based. It is validated as
        /// non-anonymous with a 0-based index, so it does not touch the context's element counter.
        /// A null or empty list adds nothing.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if (((this.@VETA != null) 
                        && (this.@VETA.Count() > 0)))
            {
                int lii = 0;
                foreach (obvaRel.Xsd.IValidatable _item in this.@VETA)
                {
                    _item.Validate(ctx, ((((path == null) 
                                    ? "" 
                                    : (path + "/")) 
                                    + ("VETA[" + (lii + 1) + "]")) 
                                    + ""), false, false, lii);
                    lii = (lii + 1);
                }
            }
        }
        
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if ((this.@dat_gen == null))
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=869});
            }
        }
        
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if ((this.@cas_gen == null))
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=870});
            }
        }
        
        /// <summary>
        /// Required, and 1 to 8 characters long. Null gives Required. An empty string is present
        /// but gives MinLength with actual length 0. A 9-character value gives MaxLength with
        /// actual length 9. The length is counted in UTF-16 code units.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if ((this.@ver_nclp != null))
            {
                if ((@ver_nclp.Length < 1))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", @ver_nclp.Length, @ver_nclp) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=871});
                }
                if ((@ver_nclp.Length > 8))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", @ver_nclp.Length, @ver_nclp) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=871});
                }
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=871});
            }
        }
        
        /// <summary>
        /// Same rules as ver_nclp: required, 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if ((this.@ver_ds != null))
            {
                if ((@ver_ds.Length < 1))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", @ver_ds.Length, @ver_ds) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=872});
                }
                if ((@ver_ds.Length > 8))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", @ver_ds.Length, @ver_ds) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=872});
                }
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=872});
            }
        }
        
        /// <summary>
        /// Optional: null gives no violation. A non-null value must be 1 to 50 characters, so an
        /// empty string still gives MinLength.
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if ((this.@uzivatel != null))
            {
                if ((@uzivatel.Length < 1))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", @uzivatel.Length, @uzivatel) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=873});
                }
                if ((@uzivatel.Length > 50))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", @uzivatel.Length, @uzivatel) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=873});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 50 characters when present, like uzivatel.
        /// </summary>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if ((this.@cis_klic != null))
            {
                if ((@cis_klic.Length < 1))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", @cis_klic.Length, @cis_klic) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=874});
                }
                if ((@cis_klic.Length > 50))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", @cis_klic.Length, @cis_klic) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=874});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 80 characters when present.
        /// </summary>
        public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if ((this.@e_vsid != null))
            {
                if ((@e_vsid.Length < 1))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MinLength", "1", @e_vsid.Length, @e_vsid) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=875});
                }
                if ((@e_vsid.Length > 80))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", @e_vsid.Length, @e_vsid) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=875});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 80 characters when present.
        /// </summary>
        public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if ((this.@e_vsname != null))
            {
                if ((@e_vsname.Length < 1))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MinLength", "1", @e_vsname.Length, @e_vsname) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=876});
                }
                if ((@e_vsname.Length > 80))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", @e_vsname.Length, @e_vsname) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=876});
                }
            }
        }
        
        /// <summary>
        /// Optional, 1 to 80 characters when present.
        /// </summary>
        public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path=null)
        {
            if ((this.@e_vsverid != null))
            {
                if ((@e_vsverid.Length < 1))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", @e_vsverid.Length, @e_vsverid) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=877});
                }
                if ((@e_vsverid.Length > 80))
                {
                    ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", @e_vsverid.Length, @e_vsverid) {XsdPath=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr=877});
                }
            }
        }
        
        /// <summary>
        /// Plain storage for Block. Nothing else in this type reads or writes it.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _block;
        
        /// <summary>
        /// SourcePath: none
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get
            {
                return this._block;
            }
            set
            {
                this._block = value;
            }
        }
        
        /// <summary>
        /// Instance of AccessControl
        /// SourcePath: none
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // Created on first read and then reused, so the getter never returns null and
                // there is no setter.
                return this._AccessControl
                    ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        /// Instance of AccessControl
        /// SourcePath: none
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                // Lazily created on first read, the same way as AccessControl.
                return this._AccessControlPrev
                    ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }
        
        /// <summary>
        /// The path is matched character by character against field names. A null path becomes
        /// empty, and a path that matches nothing is ignored without error. For "VETA" the action
        /// kind chooses the operation: insert appends the action's values, update applies child
        /// changes to the entry whose klic equals the key, and delete removes that entry. Entries
        /// with a null klic are matched as the empty string. Any other kind on "VETA" does nothing.
        /// Scalar fields take their value from the action's first choice.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            string path = action.Path ?? "";
            if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
            {
                if (action.ActionKind == "insert")
                {
                    VETA.AddRange(action.GetValues<lozdnVetaType>());
                }
                else if (action.ActionKind == "update")
                {
                    action.ChildBlocks.ApplyChanges<lozdnVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
                }
                else if (action.ActionKind == "delete")
                {
                    lozdnVetaType v = VETA.GetValue(action.Key, x => x.klic ?? "");
                    this.VETA.Remove(v);
                }
            }
            else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
            {
                // Reads DateValue.Value, so the action must carry a date for this path.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if (path.Length >= 1 && path[0] == 'c')
            {
                if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
                {
                    // Reads TimeValue.Value, so the action must carry a time for this path.
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
                {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
            {
                if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
                {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 6 && path[4] == 'd' && path[5] == 's')
                {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
            {
                this.uzivatel = action.Value._choice_0.StringValue;
            }
            else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
            {
                if (path.Length == 6 && path[4] == 'i' && path[5] == 'd')
                {
                    this.e_vsid = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e')
                {
                    this.e_vsname = action.Value._choice_0.StringValue;
                }
                else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd')
                {
                    this.e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }
        
        /// <summary>
        /// Untyped entry point for the versioning interface. The cast throws if the argument is not
        /// of this type; a null argument passes through as null.
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_lozdnType)newVersion);
        }
        
        /// <summary>
        /// Compares this object, as the previous version, with newVersion, and emits one update per
        /// changed field. Strings are compared by value, and nullable date and time are compared by
        /// their values. VETA changes are matched by each entry's klic, with null treated as "".
        /// When newVersion is null, a create action is emitted for this object. Then a blank
        /// instance, made without defaults and with VETA null, is compared against this one, so
        /// every non-null field and every list entry shows up as an update. For example, a value
        /// "4" in ver_ds yields an update from null to "4".
        /// </summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _lozdnType newVersion)
        {
            List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _lozdnType prev = this;
            if (newVersion == null)
            {
                prev = new _lozdnType(false);
                newVersion = this;
                // The create action goes first, and the field updates that rebuild the contents
                // follow it.
                actions.AddCreateAction(this);
                actions.AddRange(prev.GetActions(ctx, newVersion));
                return actions;
            }
            actions.AddObjectCollectionUpdate(ctx, @"VETA", prev.VETA, newVersion.VETA, (x) => x.klic ?? "");
            if ((prev.@dat_gen != newVersion.@dat_gen)) actions.AddUpdate(@"dat_gen", prev.@dat_gen, newVersion.@dat_gen);
            if ((prev.@cas_gen != newVersion.@cas_gen)) actions.AddUpdate(@"cas_gen", prev.@cas_gen, newVersion.@cas_gen);
            if ((prev.@ver_nclp != newVersion.@ver_nclp)) actions.AddUpdate(@"ver_nclp", prev.@ver_nclp, newVersion.@ver_nclp);
            if ((prev.@ver_ds != newVersion.@ver_ds)) actions.AddUpdate(@"ver_ds", prev.@ver_ds, newVersion.@ver_ds);
            if ((prev.@uzivatel != newVersion.@uzivatel)) actions.AddUpdate(@"uzivatel", prev.@uzivatel, newVersion.@uzivatel);
            if ((prev.@cis_klic != newVersion.@cis_klic)) actions.AddUpdate(@"cis_klic", prev.@cis_klic, newVersion.@cis_klic);
            if ((prev.@e_vsid != newVersion.@e_vsid)) actions.AddUpdate(@"e_vsid", prev.@e_vsid, newVersion.@e_vsid);
            if ((prev.@e_vsname != newVersion.@e_vsname)) actions.AddUpdate(@"e_vsname", prev.@e_vsname, newVersion.@e_vsname);
            if ((prev.@e_vsverid != newVersion.@e_vsverid)) actions.AddUpdate(@"e_vsverid", prev.@e_vsverid, newVersion.@e_vsverid);
            return actions;
        }
        
        /// <summary>
        /// Schema path: lozdnType/VETA
        /// SourcePath: VETA
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="VETA", Optional=true, NodeUri="_lozdnType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="VETA")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
        public global::System.ComponentModel.BindingList<lozdnVetaType> VETA
        {
            get
            {
                return this.@_VETA;
            }
            set
            {
                if ((object.ReferenceEquals(value, this.@_VETA) == false))
                {
                    this.@_VETA = value;
                    if ((value != null))
                    {
                        foreach (lozdnVetaType item in value)
                        {
                            item.__Parent = this;
                        }
                        this.@VETA.ListChanged += (object sender, ListChangedEventArgs e) =>
                        {
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded)
                            {
                                if (this.@VETA[e.NewIndex] != null)
                                {
                                    this.@VETA[e.NewIndex].__Parent = this;
                                }
                            }
                            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                        };
                    }
                    NotifyPropertyChanged("VETA");
                }
            }
        }
        /// <summary>
        /// Backing field for VETA. Writing it directly skips the parent links and the change
        /// notifications.
        /// </summary>
        protected System.ComponentModel.BindingList<lozdnVetaType> _VETA;
        
        /// <summary>
        /// Schema path: lozdnType/dat_gen
        /// SourcePath: dat_gen
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_lozdnType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
        public global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
        {
            get
            {
                return this._dat_gen;
            }
            set
            {
                if ((value != this._dat_gen))
                {
                    this._dat_gen = value;
                    NotifyPropertyChanged("dat_gen");
                }
            }
        }
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        
        /// <summary>
        /// Schema path: lozdnType/cas_gen
        /// SourcePath: cas_gen
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_lozdnType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
        public global::System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
        {
            get
            {
                return this._cas_gen;
            }
            set
            {
                if ((value != this._cas_gen))
                {
                    this._cas_gen = value;
                    NotifyPropertyChanged("cas_gen");
                }
            }
        }
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        
        /// <summary>
        /// Schema path: lozdnType/ver_nclp
        /// SourcePath: ver_nclp
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lozdnType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(8)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
        public string ver_nclp
        {
            get
            {
                return this._ver_nclp;
            }
            set
            {
                if ((value != this._ver_nclp))
                {
                    this._ver_nclp = value;
                    NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        protected string _ver_nclp;
        
        /// <summary>
        /// Schema path: lozdnType/ver_ds
        /// SourcePath: ver_ds
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lozdnType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(8)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
        public string ver_ds
        {
            get
            {
                return this._ver_ds;
            }
            set
            {
                if ((value != this._ver_ds))
                {
                    this._ver_ds = value;
                    NotifyPropertyChanged("ver_ds");
                }
            }
        }
        protected string _ver_ds;
        
        /// <summary>
        /// Schema path: lozdnType/uzivatel
        /// SourcePath: uzivatel
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lozdnType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
        public string uzivatel
        {
            get
            {
                return this._uzivatel;
            }
            set
            {
                if ((value != this._uzivatel))
                {
                    this._uzivatel = value;
                    NotifyPropertyChanged("uzivatel");
                }
            }
        }
        protected string _uzivatel;
        
        /// <summary>
        /// Schema path: lozdnType/cis_klic
        /// SourcePath: cis_klic
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lozdnType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
        public string cis_klic
        {
            get
            {
                return this._cis_klic;
            }
            set
            {
                if ((value != this._cis_klic))
                {
                    this._cis_klic = value;
                    NotifyPropertyChanged("cis_klic");
                }
            }
        }
        protected string _cis_klic;
        
        /// <summary>
        /// Schema path: lozdnType/e_vsid
        /// SourcePath: e_vsid
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lozdnType:e_vsid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="e_vsid")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
        public string e_vsid
        {
            get
            {
                return this._e_vsid;
            }
            set
            {
                if ((value != this._e_vsid))
                {
                    this._e_vsid = value;
                    NotifyPropertyChanged("e_vsid");
                }
            }
        }
        protected string _e_vsid;
        
        /// <summary>
        /// Schema path: lozdnType/e_vsname
        /// SourcePath: e_vsname
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lozdnType:e_vsname", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="e_vsname")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
        public string e_vsname
        {
            get
            {
                return this._e_vsname;
            }
            set
            {
                if ((value != this._e_vsname))
                {
                    this._e_vsname = value;
                    NotifyPropertyChanged("e_vsname");
                }
            }
        }
        protected string _e_vsname;
        
        /// <summary>
        /// Schema path: lozdnType/e_vsverid
        /// SourcePath: e_vsverid
        /// </summary>
        [obvaRel.Util.FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lozdnType:e_vsverid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="e_vsverid")]
        [global::System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
        public string e_vsverid
        {
            get
            {
                return this._e_vsverid;
            }
            set
            {
                if ((value != this._e_vsverid))
                {
                    this._e_vsverid = value;
                    NotifyPropertyChanged("e_vsverid");
                }
            }
        }
        protected string _e_vsverid;
        
        /// <summary>
        /// Backing store for __Parent. It is set by the owning object, for example by a parent's
        /// list setter, and not by this type.
        /// </summary>
        private object _parent;
        
        /// <summary>
        /// SourcePath: obvaRel.Xsd.https___ezprava_net_xsd.BlockType
        /// </summary>
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="_lozdnType:__Parent")]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMapped()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [global::System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        public object __Parent
        {
            get
            {
                return this._parent;
            }
            set
            {
                this._parent = value;
            }
        }
        
        /// <summary>
        /// Records dest in the context before copying. If dest was already there, it is returned as
        /// it is, which stops endless recursion through shared or cyclic references. VETA is copied
        /// only when the source has at least one entry. Each entry is copied into an instance
        /// obtained from the context for that source entry, so an entry reached twice maps to the
        /// same copy. With a null or empty source list, dest keeps whatever list it already had.
        /// </summary>
        public _lozdnType CopyTo(_lozdnType dest, MappingContext ctx)
        {
            if ((ctx.DestInstances.Add(dest) == false))
            {
                return dest;
            }
            this.CopyToAtomic(dest);
            if (((this.VETA != null) 
                        && (this.VETA.Any() == true)))
            {
                dest.VETA = this.VETA.Select((o) => o.CopyTo(ctx.GetInstance<lozdnVetaType>(o), ctx)).ToBindingList();
            }
            // Runs after fields and children are copied, so the hook sees a filled destination.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        public object Clone()
        {
            // Deep copy into a new instance with its own empty list, using a fresh context, so no
            // earlier copies are reused.
            return this.CopyTo(new _lozdnType(), new MappingContext());
        }
        
        /// <summary>
        /// Copies only the scalar fields, and not VETA. Assignment goes through the setters, so
        /// dest raises PropertyChanged for each field whose value actually changes.
        /// </summary>
        public _lozdnType CopyToAtomic(_lozdnType dest)
        {
            dest.@dat_gen = this.@dat_gen;
            dest.@cas_gen = this.@cas_gen;
            dest.@ver_nclp = this.@ver_nclp;
            dest.@ver_ds = this.@ver_ds;
            dest.@uzivatel = this.@uzivatel;
            dest.@cis_klic = this.@cis_klic;
            dest.@e_vsid = this.@e_vsid;
            dest.@e_vsname = this.@e_vsname;
            dest.@e_vsverid = this.@e_vsverid;
            return dest;
        }
        
        /// <summary>
        /// Runs two consistency checks between a fixed set of keys, a loaded code list and another
        /// type's validator. Problems are only written to the trace; nothing is thrown or returned.
        /// First, every listed key must appear as some entry's klic in the code list. Second, every
        /// code-list klic must pass losType's dodnadpis validation.
        /// </summary>
        public static void ValidateKeys()
        {
            foreach (string key in new string[] {
                        @"T",
                        @"J",
                        @"Z",
                        @"V",
                        @"N",
                        @"B"})
            {
                if ((DataProvider.CiselnikDs.LOZDN.VETA.ContainsValue(key, (o) => o.klic) == false))
                {
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodnadpis: key '" + key + "' from enumeration not found in LOZDN.klic");
                }
            }
            // One instance is reused for every entry, with only dodnadpis changed each time. A new
            // context is created for each entry, so violations from one key are not reported under
            // the next.
            Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType ds_ip_losType = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType();
            foreach (lozdnVetaType item in DataProvider.CiselnikDs.LOZDN.VETA)
            {
                ds_ip_losType.dodnadpis = item.klic;
                obvaRel.Xsd.ValidationContext ctx = new obvaRel.Xsd.ValidationContext();
                ds_ip_losType.ValidateDodnadpis(ctx, null);
                if ((ctx.Violations.Any() == true))
                {
                    // The message lists the mapped text of each violation, separated by commas,
                    // followed by the key that caused them.
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodnadpis: " 
                                    + (ctx.Violations.Select((o) => o.MappedStandaloneMessage).Join(", ") + (" (LOZDN.klic: " 
                                    + (item.klic + ")"))));
                }
            }
        }
        
        /// <summary>
        /// Joins VETA, with its entries comma-joined, and each field in fixed order, dropping empty
        /// parts. Null fields and an empty list turn into "" and are dropped. For example, with
        /// only ver_nclp "A" and ver_ds "B" set, the result is "A, B". A field set to an empty
        /// string disappears the same way.
        /// </summary>
        public override string ToString()
        {
            return new string[] {
                    ((this.VETA == null) 
                                ? "" 
                                : this.VETA.Select((o) => string.Concat(o)).Join(", ")),
                    @"" + this.@dat_gen,
                    "" + this.@cas_gen,
                    ((@ver_nclp ?? "")),
                    ((@ver_ds ?? "")),
                    ((@uzivatel ?? "")),
                    ((@cis_klic ?? "")),
                    ((@e_vsid ?? "")),
                    ((@e_vsname ?? "")),
                    ((@e_vsverid ?? ""))}.Where((o) => (o != "")).Join(", ");
        }
        
        /// <summary>
        /// Builds a display tree for this object. If the context already holds a node for this
        /// instance, its children are copied into the given node and no further work is done, which
        /// stops endless recursion on shared or cyclic references. Otherwise the node is registered
        /// before the children are built. The four required fields always get a child, even when
        /// unset. Optional strings get one only when non-null.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, obvaRel.Xsd.INodeMap ctx=null)
        {
            if (ctx == null)
            {
                ctx = new obvaRel.Util.MappingContextBase();
            }
            if (_n == null)
            {
                // With no node supplied, a new root is named after the type.
                _n = new obvaRel.Xsd.Node() {Name = @"_lozdnType"};
            }
            obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode))
            {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            ctx.AddNode(this, _n);
            _n.Add(new obvaRel.Xsd.Node() {Name = "dat_gen", Label = "dat_gen", Value = @"" + this.@dat_gen, ValueObj=@_dat_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {Name = "cas_gen", Label = "cas_gen", Value = "" + this.@cas_gen, ValueObj=@_cas_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {Name = "ver_nclp", Label = "ver_nclp", Value = ((@ver_nclp ?? "")), ValueObj=@_ver_nclp, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node() {Name = "ver_ds", Label = "ver_ds", Value = ((@ver_ds ?? "")), ValueObj=@_ver_ds, MinOccurs = 1, MaxOccurs = 1});
            if ((this.@uzivatel != null))
            {
                _n.Add(new obvaRel.Xsd.Node() {Name = "uzivatel", Label = "uzivatel", Value = ((@uzivatel ?? "")), ValueObj=@_uzivatel, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.@cis_klic != null))
            {
                _n.Add(new obvaRel.Xsd.Node() {Name = "cis_klic", Label = "cis_klic", Value = ((@cis_klic ?? "")), ValueObj=@_cis_klic, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.@e_vsid != null))
            {
                _n.Add(new obvaRel.Xsd.Node() {Name = "e_vsid", Label = "e_vsid", Value = ((@e_vsid ?? "")), ValueObj=@_e_vsid, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.@e_vsname != null))
            {
                _n.Add(new obvaRel.Xsd.Node() {Name = "e_vsname", Label = "e_vsname", Value = ((@e_vsname ?? "")), ValueObj=@_e_vsname, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.@e_vsverid != null))
            {
                _n.Add(new obvaRel.Xsd.Node() {Name = "e_vsverid", Label = "e_vsverid", Value = ((@e_vsverid ?? "")), ValueObj=@_e_vsverid, MinOccurs = 0, MaxOccurs = 1});
            }
            if ((this.@VETA != null))
            {
                int __counter1 = 0;
                // Only entries that implement ITree are added. Each gets a 0-based Index taken
                // from a counter that counts only those entries, and the same context is passed
                // on, so repeated instances are shared.
                foreach (obvaRel.Xsd.ITree item1 in this.@VETA.OfType<obvaRel.Xsd.ITree>())
                {
                    _n.Add(item1.ToNode(new obvaRel.Xsd.Node() {Name = "VETA", Label = "VETA", ValueObj=item1, Index = __counter1, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                    __counter1 = (__counter1 + 1);
                }
            }
            // Set last, after all children are in place.
            _n.ValueObj = this;
            return _n;
        }
    }
}
