/*
 * Holds one record of the schema-bound XML model: nine attributes (a required date, a required
 * time, two required short strings and five optional strings) plus a list of VETA child entries,
 * and moves it between XML, validation, change actions, copies and display nodes. Deserialize
 * reads the attributes, then the child list, then consumes the end tag; Serialize writes them back
 * in the same order. Validate, GetActions, ProcessDocumentAction, CopyTo and ToNode each handle
 * every one of these members in turn. Every property setter raises PropertyChanged only when the
 * value changes. The VETA setter also sets each entry's __Parent to the owning record.
 */
#pragma warning disable 1591
namespace Dasta4 {
    using System;
    using System.Linq;
    using obvaRel.Util;
    using obvaRel.Xsd;
    
    /// <summary>
    /// Class _erizfaktType.
    /// Name: _erizfaktType
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="_erizfaktType", Namespace="")]
    [obvaRel.Util.FieldAttribute(NodeUri="_erizfaktType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public class _erizfaktType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_erizfaktType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
    {
        /// <summary>
        /// Default constructor, initializes object.
        /// </summary>
        public _erizfaktType()
        {
            // The default constructor gives VETA an empty list before InitDefaults runs, so a
            // plain new object can accept entries straight away. The bool constructor below does
            // not do this.
            this.VETA = new System.ComponentModel.BindingList<Dasta4.erizfaktVetaType>();
            this.InitDefaults();
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="initDefaults"> Init default values?</param>
        public _erizfaktType(bool initDefaults)
        {
            // This constructor never creates VETA, so the list stays null until it is assigned.
            // GetActions uses the false form to build a blank old version that has no values at
            // all.
            if (initDefaults)
            {
                this.InitDefaults();
            }
        }
        
        /// <summary>
        /// Initialize default values
        /// </summary>
        public virtual void InitDefaults()
        {
        }
        
        /// <summary>
        /// Backing delegate for the PropertyChanged event. It is only changed through the
        /// compare-exchange loops in the event accessors, so handlers can be added or removed from
        /// several threads without losing one.
        /// </summary>
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEventHandler;

        /// <summary>
        /// Notify property changed.
        /// </summary>
        /// <param name="propertyName"></param>
        protected void NotifyPropertyChanged([global::System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // The handler is copied to a local first, so a handler removed between the null check
            // and the call still cannot leave a null delegate to invoke. Any exception a handler
            // throws is written to the trace and swallowed.
            try
            {
                var propertyChanged = this.PropertyChangedEventHandler;
                if (propertyChanged != null)
                {
                    propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                }
            }
            catch (Exception exception) { System.Diagnostics.Trace.WriteLine(exception.ToString()); }
            // NotifyListener is called after the handlers, and even when a handler threw, because
            // the catch block above does not rethrow.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Custom accessors replace the default event storage with a lock-free update of
        /// PropertyChangedEventHandler.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                System.ComponentModel.PropertyChangedEventHandler newValue;

                // This is a snapshot of the current delegate. The loop computes the combined
                // delegate from it and publishes that only if no other thread changed the field in
                // the meantime.
                original = this.PropertyChangedEventHandler;

                do
                {
                    comparand = original;
                    newValue = (System.ComponentModel.PropertyChangedEventHandler)Delegate.Combine(comparand, value);
                    // CompareExchange stores newValue only if the field still equals comparand,
                    // and it returns what the field held. If another thread subscribed first,
                    // original differs from comparand, and the loop retries from that newer
                    // delegate so neither subscription is lost.
                    original = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref PropertyChangedEventHandler, newValue, comparand);
                }
                while (original != comparand);
            }

            // This is the same retry loop as add, but it uses Delegate.Remove. Removing a handler
            // that was never added leaves the delegate unchanged, and the exchange still succeeds.
            remove
            {
                System.ComponentModel.PropertyChangedEventHandler original;
                System.ComponentModel.PropertyChangedEventHandler comparand;
                System.ComponentModel.PropertyChangedEventHandler newValue;

                original = this.PropertyChangedEventHandler;

                do
                {
                    comparand = original;
                    newValue = (System.ComponentModel.PropertyChangedEventHandler)Delegate.Remove(comparand, value);
                    original = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref PropertyChangedEventHandler, newValue, comparand);
                }
                while (original != comparand);
            }
        }

        /// <summary>
        /// Serialize to Xml Element
        /// </summary>
        /// <param name="xw"> Writer</param>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // All attributes are written before any child element, because XmlWriter accepts
            // attributes only while the start tag is still open. The date and time go through the
            // atomic-type converter, and the strings are passed as they are.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            // Each VETA entry is written as its own VETA element, in list order. A null list
            // writes no children, just like an empty one.
            if ((this.VETA != null))
            {
                foreach (var o in this.VETA)
                {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
                }
            }
        }
        
        /// <summary>
        /// Serialize as element (with begin and end tag)
        /// </summary>
        /// <param name="xw"> Writer</param>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            // Serialize writes only the attributes and children of the current element. This
            // wrapper adds the start and end tag with the type name and an empty namespace.
            xw.WriteStartElement("_erizfaktType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Deserialize from Xml
        /// </summary>
        /// <param name="xr"> XmlReader (positioned at element _erizfaktType)</param>
        /// <returns> _erizfaktType object</returns>
        public static Dasta4._erizfaktType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            // The default constructor is used here, so VETA starts as an empty list. It is then
            // replaced by the list built below.
            Dasta4._erizfaktType o = new Dasta4._erizfaktType();
            // Each attribute is read only when it is present. The parse and assignment run inside
            // xr.Try together with a schema location, so a bad value such as an unparsable date is
            // handled by the reader instead of ending the whole parse here. A missing attribute
            // simply leaves the property null.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // MoveToElement returns the reader from the last attribute it visited to the element
            // itself. IsEmptyElement and Depth below must be read from the element, not from an
            // attribute.
            xr.MoveToElement();
            // A self-closing element has no children and no separate end tag. Only the non-empty
            // form reads VETA entries.
            if (!xr.IsEmptyElement)
            {
                // The element's depth is recorded so that, after an unexpected node, the skip loop
                // can stop when it is back at this level, which is the element's end tag.
                int __d = xr.Depth;
                // ObjectParsingStart is told about the object before its children are read. The
                // empty-element branch calls it too, so every parsed object gets exactly one start
                // and one end notification.
                xr.ObjectParsingStart(o);
                xr.Read();
                // Reading moves onto the first child. The loop then takes consecutive VETA start
                // elements and stops at the first node that is not one, such as the end tag, text
                // or another element.
                System.ComponentModel.BindingList<Dasta4.erizfaktVetaType> _VETA = new System.ComponentModel.BindingList<Dasta4.erizfaktVetaType>();
                while (Dasta4.erizfaktVetaType.CanDeserialize(xr, "VETA", "")) _VETA.Add(Dasta4.erizfaktVetaType.Deserialize(xr));
                // The collected list is assigned through the VETA setter, which sets __Parent on
                // each entry and subscribes to list changes.
                o.VETA = _VETA;
                // After the VETA entries, only this element's end tag is expected. Anything else
                // is recorded as an unexpected node and then skipped.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    // The error is added to the reader rather than thrown, so parsing continues.
                    // The skip loop then reads until the depth equals the recorded one, which is
                    // this element's end tag, or until input ends.
                    xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 139 /* 139 */});
                    while ((xr.Read() && (xr.Depth != __d)));
                }
            }
            else xr.ObjectParsingStart(o);
            // This consumes the end tag, or the self-closing element, so the reader is left on the
            // node after this element, where a caller's sibling loop expects it.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Deserialization from stream
        /// </summary>
        /// <param name="sr"> stream to read from</param>
        /// <param name="path">Path of the doc (for user's reference only)</param>
        /// <returns> _erizfaktType object</returns>
        public static Dasta4._erizfaktType Deserialize(System.IO.Stream sr, string path = null)
        {
            // The reader wraps the stream and keeps the path given by the caller. It is disposed
            // when this method returns or throws.
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                _erizfaktType o = null;
                try
                {
                    o = Deserialize(xr);
                    // If the root element was parsed but the reader is not at end of input,
                    // trailing content is recorded as an error alongside any parse errors.
                    if (!(xr.EOF)) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    // Exceptions thrown during parsing are also added to the reader's list instead
                    // of escaping at once. All problems are then raised together below.
                    xr.AddException(e);
                }
                // ThrowExceptionsIfAny raises whatever was collected: attribute errors, unexpected
                // nodes, trailing content or a thrown exception. The result is returned only after
                // that check.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Deserialization from string
        /// </summary>
        /// <param name="s">string from which XML is deserilized</param>
        /// <returns>_erizfaktType object</returns>
        public static Dasta4._erizfaktType Deserialize(string s)
        {
            // The string is encoded as UTF-8 bytes in memory and parsed through the stream
            // overload, so XML text in a string needs no file.
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        /// <summary>
        /// Deserialization from file
        /// </summary>
        /// <param name="path">File path</param>
        /// <returns>_erizfaktType object</returns>
        public static Dasta4._erizfaktType DeserializeFromFile(string path)
        {
            using (System.IO.FileStream fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Deserialization from file asynchronoush
        /// </summary>
        /// <param name="path">File path</param>
        /// <returns>_erizfaktType object</returns>
        public static async System.Threading.Tasks.Task<Dasta4._erizfaktType> DeserializeFromFileAsync(string path)
        {
            // Only the file read is asynchronous. The whole file is copied into memory first, and
            // the parse itself then runs synchronously on that copy.
            using (var ms = new System.IO.MemoryStream())
            {
                using (System.IO.FileStream sourceStream = System.IO.File.OpenRead(path))
                {
                    await sourceStream.CopyToAsync(ms);
                }
                // The copy leaves the memory stream positioned at its end. It must be rewound to
                // zero, or the parser would see empty input.
                ms.Position = 0;
                return Deserialize(ms, null);
            }
        }

        /// <summary>
        /// Check if _erizfaktType can be deserialized?
        /// </summary>
        /// <param name="xr"> XmlReader</param>
        /// <param name="localName">Local name of the element</param>
        /// <param name="ns">Namespace of the element</param>
        /// <returns>true if the reader is positioned at the element</returns>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            // All three checks must hold: namespace, local name and node type Element. An end tag
            // or a text node with the same name does not count, which is what ends the VETA loops
            // in Deserialize.
            return (((xr.NamespaceURI == ns) 
                        && (xr.LocalName == localName)) && (xr.NodeType == System.Xml.XmlNodeType.Element));
        }
        
        /// <summary>
        /// Validation
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            // When a derived type calls this method, the before and after callbacks are left to
            // that caller, so each object is announced to the context only once.
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            // In anonymous mode the method builds its own path segment from a per-name counter
            // kept in the context. Otherwise the caller's path and index are used as they are.
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("erizfakt");
                // The counter is zero-based and the path is one-based. With path "root" and a
                // returned index of 0 the result is "root/erizfakt[1]"; a null path gives
                // "erizfakt[1]", and a null index drops the brackets.
                path = ((path == null) ? "" : path + "/") + "erizfakt" + ((index == null) ? "" : "["+(index + 1)+"]");
            }
            // The child entries are validated first, then the attributes in declaration order.
            // Each check adds violations to ctx rather than stopping, so one pass reports every
            // problem.
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            this.ValidateE_vsid(ctx, path);
            this.ValidateE_vsname(ctx, path);
            this.ValidateE_vsverid(ctx, path);
            // The context's own Validate runs last, after every member check has added its
            // violations.
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }
        
        /// <summary>
        /// Validate definition: VETA
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // A null or empty list produces no violations, because VETA is optional.
            if (((this.VETA != null) 
                        && (this.VETA.Count() > 0)))
            {
                int __i = 0;
                foreach (var o in this.VETA)
                {
                    // Each entry gets a one-based path segment and a zero-based index. The third
                    // entry, for example, is checked as "path/VETA[3]" with index 2, and anonymous
                    // is false so the entry does not build a path of its own.
                    o.Validate(ctx, ((path == null) ? "" : path + "/") + "VETA[" + (__i + 1) + "]", false, false, __i);
                    __i = __i + 1;
                }
            }
        }
        
        /// <summary>
        /// Validate definition node: dat_gen
        /// </summary>
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // The date is required, so a null value adds a Required violation at "path[@dat_gen]".
            // The time below follows the same rule.
            if (!(this.dat_gen.HasValue)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869});
        }
        
        /// <summary>
        /// Validate definition node: cas_gen
        /// </summary>
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (!(this.cas_gen.HasValue)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870});
        }
        
        /// <summary>
        /// Validate definition node: ver_nclp
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // ver_nclp is required: null gives Required. A non-null value must be 1 to 8
            // characters long, so "" fails MinLength and a 9-character value fails MaxLength.
            // ver_ds below uses the same bounds.
            if ((this.ver_nclp != null))
            {
                // Both length checks run on their own, and at most one of them can fire for a
                // given length. The violation carries the limit, the actual length and the value.
                if ((this.ver_nclp.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
                if ((this.ver_nclp.Length > 8)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
        }
        
        /// <summary>
        /// Validate definition node: ver_ds
        /// </summary>
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if ((this.ver_ds != null))
            {
                if ((this.ver_ds.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
                if ((this.ver_ds.Length > 8)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
            }
            else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
        }
        
        /// <summary>
        /// Validate definition node: uzivatel
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // uzivatel is optional, so null gives no violation at all. A value that is present
            // must be 1 to 50 characters long; cis_klic below uses the same bounds.
            if ((this.uzivatel != null))
            {
                if ((this.uzivatel.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
                if ((this.uzivatel.Length > 50)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
            }
        }
        
        /// <summary>
        /// Validate definition node: cis_klic
        /// </summary>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // As with uzivatel, null passes. An empty string fails MinLength, and 51 characters or
            // more fails MaxLength.
            if ((this.cis_klic != null))
            {
                if ((this.cis_klic.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
                if ((this.cis_klic.Length > 50)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
            }
        }
        
        /// <summary>
        /// Validate definition node: e_vsid
        /// </summary>
        public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // The three e_vs* attributes are optional and allow 1 to 80 characters: null passes,
            // "" fails MinLength and an 81-character value fails MaxLength.
            if ((this.e_vsid != null))
            {
                if ((this.e_vsid.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
                if ((this.e_vsid.Length > 80)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
            }
        }
        
        /// <summary>
        /// Validate definition node: e_vsname
        /// </summary>
        public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Same rule as e_vsid: null passes, and a value must be 1 to 80 characters long.
            if ((this.e_vsname != null))
            {
                if ((this.e_vsname.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
                if ((this.e_vsname.Length > 80)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
            }
        }
        
        /// <summary>
        /// Validate definition node: e_vsverid
        /// </summary>
        public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Same rule as e_vsid: null passes, and a value must be 1 to 80 characters long.
            if ((this.e_vsverid != null))
            {
                if ((this.e_vsverid.Length < 1)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
                if ((this.e_vsverid.Length > 80)) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
            }
        }

        /// <summary>
        /// Item's change process block (CT)
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// Backing field for AccessControl. It stays null until the property is first read.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl = null;
        
        /// <summary>
        /// Item's access states
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            // The getter creates the object on first read and stores it, so callers never get
            // null, and later reads return the same instance.
            get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }

        /// <summary>
        /// Backing field for AccessControlPrev. It is created lazily in the same way as
        /// _AccessControl.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev = null;
        
        /// <summary>
        /// Item's access states in previous version (optional)
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
        
        /// <summary>
        /// Process action to member field (process CHA/INS/UPD/DEL block)
        /// </summary>
        /// <param name="action"> Action to apply</param>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            // A null path is treated as "", which matches no branch, so the action changes
            // nothing. A path that matches no member name is ignored in the same way.
            string path = action.Path ?? "";
            // Paths are matched character by character, grouped by length and first letters. For
            // example, "cis_klic" has length 8 and starts with 'c', so it reaches the inner
            // cis_klic test. A path that starts with 'c' but names neither member is dropped
            // inside that branch.
            if (((path.Length == 4) 
                        && (path[0] == 'V') 
                        && (path[1] == 'E') 
                        && (path[2] == 'T') 
                        && (path[3] == 'A')))
            {
                // For VETA the action kind picks the list operation: insert appends the action's
                // values, update changes an existing entry in place, and delete removes one. Any
                // other kind does nothing.
                if ((action.ActionKind == "insert"))
                {
                    // AddRange goes through the list, so each added item raises ItemAdded, which
                    // the VETA setter's handler uses to set that item's __Parent.
                    this.VETA.AddRange(action.GetValues<erizfaktVetaType>());
                }
                else if ((action.ActionKind == "update"))
                {
                    // Update actions carry their changes in child blocks, which are applied to the
                    // entry of this list found by the action's key.
                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.erizfaktVetaType>(action.ChildBlocks, this.VETA.GetValue(action.Key, x => (x.klic + (" " + x.nazev))));
                }
                else if ((action.ActionKind == "delete"))
                {
                    // Entries are found by a key made of klic, a space and nazev. With klic "A1"
                    // and nazev "x" the key is "A1 x", which must match action.Key. This is the
                    // same key that GetActions uses when it builds the actions.
                    var _toRemove = this.VETA.GetValue(action.Key, x => (x.klic + (" " + x.nazev)));
                    this.VETA.Remove(_toRemove);
                }
            }
            else if (((path.Length == 7) 
                        && (path[0] == 'd') 
                        && (path[1] == 'a') 
                        && (path[2] == 't') 
                        && (path[3] == '_') 
                        && (path[4] == 'g') 
                        && (path[5] == 'e') 
                        && (path[6] == 'n')))
            {
                // The new value is taken from the action's date choice. .Value on the nullable
                // assumes the action really carries a date.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if (((path.Length >= 1) 
                        && (path[0] == 'c')))
            {
                // Within the 'c' group, length and the remaining characters separate "cas_gen" (7
                // characters) from "cis_klic" (8 characters).
                if (((path.Length == 7) 
                            && (path[1] == 'a') 
                            && (path[2] == 's') 
                            && (path[3] == '_') 
                            && (path[4] == 'g') 
                            && (path[5] == 'e') 
                            && (path[6] == 'n')))
                {
                    // The time is read from the action's time choice, in the same way as the date
                    // above.
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if (((path.Length == 8) 
                            && (path[1] == 'i') 
                            && (path[2] == 's') 
                            && (path[3] == '_') 
                            && (path[4] == 'k') 
                            && (path[5] == 'l') 
                            && (path[6] == 'i') 
                            && (path[7] == 'c')))
                {
                    // The string attributes take StringValue as it is, so an action can also set
                    // them to null.
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if (((path.Length >= 4) 
                        && (path[0] == 'v') 
                        && (path[1] == 'e') 
                        && (path[2] == 'r') 
                        && (path[3] == '_')))
            {
                // After the shared "ver_" prefix, the length tells the two names apart: 8
                // characters means "ver_nclp" and 6 means "ver_ds".
                if (((path.Length == 8) 
                            && (path[4] == 'n') 
                            && (path[5] == 'c') 
                            && (path[6] == 'l') 
                            && (path[7] == 'p')))
                {
                    // The value is assigned through the property, so PropertyChanged fires if the
                    // value differs.
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
                else if (((path.Length == 6) 
                            && (path[4] == 'd') 
                            && (path[5] == 's')))
                {
                    // As with ver_nclp, the assignment goes through the setter.
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if (((path.Length == 8) 
                        && (path[0] == 'u') 
                        && (path[1] == 'z') 
                        && (path[2] == 'i') 
                        && (path[3] == 'v') 
                        && (path[4] == 'a') 
                        && (path[5] == 't') 
                        && (path[6] == 'e') 
                        && (path[7] == 'l')))
            {
                // "uzivatel" is matched as a whole, with all 8 characters tested.
                this.uzivatel = action.Value._choice_0.StringValue;
            }
            else if (((path.Length >= 4) 
                        && (path[0] == 'e') 
                        && (path[1] == '_') 
                        && (path[2] == 'v') 
                        && (path[3] == 's')))
            {
                // After the "e_vs" prefix, the length selects the name: 6 means e_vsid, 8 means
                // e_vsname and 9 means e_vsverid.
                if (((path.Length == 6) 
                            && (path[4] == 'i') 
                            && (path[5] == 'd')))
                {
                    // The string value is assigned through the setter.
                    this.e_vsid = action.Value._choice_0.StringValue;
                }
                else if (((path.Length == 8) 
                            && (path[4] == 'n') 
                            && (path[5] == 'a') 
                            && (path[6] == 'm') 
                            && (path[7] == 'e')))
                {
                    // The string value is assigned through the setter.
                    this.e_vsname = action.Value._choice_0.StringValue;
                }
                else if (((path.Length == 9) 
                            && (path[4] == 'v') 
                            && (path[5] == 'e') 
                            && (path[6] == 'r') 
                            && (path[7] == 'i') 
                            && (path[8] == 'd')))
                {
                    // The string value is assigned through the setter.
                    this.e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }

        /// <summary>
        /// Get change process blocks between two object's versions (INS/UPD/DEL)
        /// </summary>
        /// <param name="newVersion"> New object's version</param>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            // The untyped overload casts and forwards. A non-null object of another type throws
            // InvalidCastException here, while null reaches the create path below.
            return this.GetActions(ctx, (Dasta4._erizfaktType)newVersion);
        }

        /// <summary>
        /// Get change process blocks between two object's versions (INS/UPD/DEL) - with strong type _erizfaktType parameter
        /// </summary>
        /// <param name="newVersion"> New object's version</param>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, Dasta4._erizfaktType newVersion)
        {
            // The actions list is built up and returned. Diffs compare this object, as the old
            // version, against newVersion.
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            Dasta4._erizfaktType oldVersion = this;
            // A null newVersion means the whole object is new. It becomes a create action followed
            // by updates taken from a blank object to this one.
            if ((newVersion == null))
            {
                // The blank old version is built without defaults, so every member is null. Any
                // member set on this object therefore appears as an update.
                oldVersion = new Dasta4._erizfaktType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                // This recursive call has a non-null newVersion, so it runs the field-by-field
                // diff below and never comes back into this branch.
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }            
            // Collection changes are worked out before the attribute updates. Entries are matched
            // between versions by the same klic, space, nazev key that ProcessDocumentAction uses
            // to find them.
            actions.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => (x.klic + (" " + x.nazev)));
            // An update is added only when the values differ. For the nullable date and time, null
            // against a value counts as a difference.
            if ((oldVersion.dat_gen != newVersion.dat_gen)) actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if ((oldVersion.cas_gen != newVersion.cas_gen)) actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            // String != compares contents, not references, so two equal strings from different
            // sources produce no action.
            if ((oldVersion.ver_nclp != newVersion.ver_nclp)) actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if ((oldVersion.ver_ds != newVersion.ver_ds)) actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if ((oldVersion.uzivatel != newVersion.uzivatel)) actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if ((oldVersion.cis_klic != newVersion.cis_klic)) actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if ((oldVersion.e_vsid != newVersion.e_vsid)) actions.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            if ((oldVersion.e_vsname != newVersion.e_vsname)) actions.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            if ((oldVersion.e_vsverid != newVersion.e_vsverid)) actions.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            // The actions appear in the order of the checks above: the VETA collection first, then
            // the attributes as declared.
            return actions;
        }

        /// <summary>
        /// Property vETA
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
        [System.Xml.Serialization.XmlElement(ElementName="VETA")]
        [obvaRel.Util.FieldAttribute(Label="VETA", Optional=true, NodeUri="_erizfaktType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public System.ComponentModel.BindingList<erizfaktVetaType> VETA
        {
            // The getter returns the stored list as it is. It can be null after the bool
            // constructor or after null is assigned.
            get
            {
                return this._VETA;
            }
            set
            {
                // The comparison is by reference, so assigning the same list again skips the
                // parent updates, the new subscription and the notification.
                if ((this._VETA != value))
                {
                    this._VETA = value;
                    if ((this._VETA != null))
                    {
                        // Every entry already in the new list gets this object as its __Parent, so
                        // entries taken from elsewhere are re-parented here.
                        foreach (Dasta4.erizfaktVetaType o in this._VETA)
                        {
                            o.__Parent = this;
                        }
                        // The handler captures value, which is the list being assigned. Later
                        // changes to that list re-parent added items and call NotifyListener with
                        // the name "VETA".
                        this._VETA.ListChanged += new System.ComponentModel.ListChangedEventHandler((object sender, System.ComponentModel.ListChangedEventArgs e) => 
                        {
                            // Only ItemAdded sets a parent, and only for a non-null item.
                            // Removals, resets and item changes just send the notification.
                            if ((e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) && (value[e.NewIndex] != null))
                            {
                                value[e.NewIndex].__Parent = this;
                            }
                            // List content changes reach only NotifyListener. PropertyChanged
                            // subscribers are not called for them, only for replacement of the
                            // list itself.
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                        });
                    };
                    // Replacing the list, including setting it to null, raises PropertyChanged
                    // once for "VETA".
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        
        /// <summary>
        /// Property dat_gen
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
        [obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_erizfaktType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
        {
            get
            {
                return this._dat_gen;
            }
            set
            {
                // Nullable comparison: null against a value counts as a change, and null against
                // null does not. The setters below follow the same pattern, so assigning an equal
                // value raises no event.
                if ((value != this._dat_gen))
                {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        /// <summary>
        /// Property cas_gen
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
        [obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_erizfaktType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public global::System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
        {
            get
            {
                return this._cas_gen;
            }
            set
            {
                // Same change check as dat_gen, here for the time value.
                if ((value != this._cas_gen))
                {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }
        
        /// <summary>
        /// Property ver_nclp
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_erizfaktType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string ver_nclp
        {
            get
            {
                return this._ver_nclp;
            }
            set
            {
                // Strings compare by content, so assigning an equal string leaves the field
                // unchanged and raises no event.
                if ((this._ver_nclp != value))
                {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }
        
        /// <summary>
        /// Property ver_ds
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_erizfaktType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string ver_ds
        {
            get
            {
                return this._ver_ds;
            }
            set
            {
                if ((this._ver_ds != value))
                {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        /// <summary>
        /// Property uzivatel
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_erizfaktType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string uzivatel
        {
            get
            {
                return this._uzivatel;
            }
            set
            {
                // Same as ver_nclp: an equal value raises no notification.
                if ((this._uzivatel != value))
                {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }
        
        /// <summary>
        /// Property cis_klic
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_erizfaktType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string cis_klic
        {
            get
            {
                return this._cis_klic;
            }
            set
            {
                if ((this._cis_klic != value))
                {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }
        
        /// <summary>
        /// Property e_vsid
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsid")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_erizfaktType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_vsid
        {
            get
            {
                return this._e_vsid;
            }
            set
            {
                if ((this._e_vsid != value))
                {
                    this._e_vsid = value;
                    this.NotifyPropertyChanged("e_vsid");
                }
            }
        }
        
        /// <summary>
        /// Property e_vsname
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsname")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_erizfaktType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_vsname
        {
            get
            {
                return this._e_vsname;
            }
            set
            {
                if ((this._e_vsname != value))
                {
                    this._e_vsname = value;
                    this.NotifyPropertyChanged("e_vsname");
                }
            }
        }
        
        /// <summary>
        /// Property e_vsverid
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsverid")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
        [global::System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_erizfaktType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
        public string e_vsverid
        {
            get
            {
                return this._e_vsverid;
            }
            set
            {
                if ((this._e_vsverid != value))
                {
                    this._e_vsverid = value;
                    this.NotifyPropertyChanged("e_vsverid");
                }
            }
        }
        
        /// <summary>
        /// Property __Parent
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="_erizfaktType:__Parent")]
        public object __Parent
        {
            // The owner reference is set by the parent list's setter and handlers. It is a plain
            // auto-property and raises no change notification.
            get; set;
        }
        
        
        /// <summary>
        /// Create a copy of _erizfaktType
        /// </summary>
        public _erizfaktType CopyTo(_erizfaktType dest, MappingContext ctx)
        {
            // DestInstances.Add reports false when dest was already handled in this copy
            // operation. Returning at once stops repeated or circular copies from filling the same
            // target twice.
            if ((ctx.DestInstances.Add(dest) == false)) return dest;
            // The attributes are copied through the destination's setters, so the destination
            // raises its own change notifications.
            this.CopyToAtomic(dest);
            // The list is replaced only when the source has entries. With a null or empty source,
            // dest keeps its own list, which is empty for an object made by the default
            // constructor.
            if (((this.VETA != null) 
                        && (this.VETA.Any() == true)))
            {
                // Each entry is copied into the instance that ctx.GetInstance supplies, passing
                // the same context so shared entries are handled through it. The results form a
                // new BindingList assigned through the setter, which sets each copy's parent to
                // dest.
                dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<erizfaktVetaType>(o), ctx)).ToBindingList();
            }
            // AfterCopy runs once the attributes and the list are in place.
            ctx.AfterCopy(this, dest);
            return dest;
        }
        
        /// <summary>
        /// Create a copy of _erizfaktType (implements ICloneable)
        /// </summary>
        public object Clone()
        {
            // Clone makes a default-constructed target and a fresh mapping context, so nothing is
            // shared with earlier copies. The result is typed as object for ICloneable.
            return this.CopyTo(new _erizfaktType(), new MappingContext());
        }
        
        /// <summary>
        /// Create a copy of _erizfaktType; copy only atomic values
        /// </summary>
        public _erizfaktType CopyToAtomic(_erizfaktType dest)
        {
            // Only the nine attribute values are copied here, without the list. The date and time
            // are nullable value types and the strings are immutable, so later changes on either
            // side do not affect the other.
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
        /// For each VETA entry of ERIZFAKT in DataProvider.CiselnikDs, this checks that its klic is
        /// valid as an rf_klic of urffType and that its nazev is valid as an rf_text. Problems are
        /// only written to the trace; nothing is thrown or returned.
        /// </summary>
        public static void ValidateKeys()
        {
            { //ciselnik key check;
                // One urffType object is reused for the whole loop. Only rf_klic is set on it, and
                // only ValidateRf_klic is called, so its other members do not matter.
                var urffObj = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType();
                // Entries are checked one at a time, so each trace line names the single klic that
                // failed.
                foreach (var klic in DataProvider.CiselnikDs.ERIZFAKT.VETA)
                {
                    var obj_klic = klic;
                    urffObj.rf_klic = obj_klic.klic;
                    var ctx = new obvaRel.Xsd.ValidationContext();
                    // A new ValidationContext for each entry keeps the violations from one entry
                    // out of the next entry's message.
                    urffObj.ValidateRf_klic(ctx);
                    // All violation messages for the entry are joined with ", ", and the failing
                    // klic is added at the end of the line.
                    if ((ctx.Violations.Any() == true)) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:rf_klic: " + obvaRel.Util.LinqUtil.Join(ctx.Violations.Select(o => o.MappedStandaloneMessage),", ") + " (ERIZFAKT.klic: " + obj_klic.klic + ")");;
                }
            } // end of the ciselnik key check;
            { //ciselnik key check;
                var urffObj = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.urffType();
                // The second pass checks nazev against rf_text in the same way, with its own
                // reused object and a new context for each entry.
                foreach (var h1_klic_text in DataProvider.CiselnikDs.ERIZFAKT.VETA)
                {
                    var obj_h1_klic_text = h1_klic_text;
                    urffObj.rf_text = obj_h1_klic_text.nazev;
                    var ctx = new obvaRel.Xsd.ValidationContext();
                    urffObj.ValidateRf_text(ctx);
                    // The trace line lists the rf_text violations followed by the failing nazev.
                    if ((ctx.Violations.Any() == true)) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:urffType:rf_text: " + obvaRel.Util.LinqUtil.Join(ctx.Violations.Select(o => o.MappedStandaloneMessage),", ") + " (ERIZFAKT.nazev: " + obj_h1_klic_text.nazev + ")");;
                }
            } // end of the ciselnik key check;
        }

        public override string ToString()
        {
            // Each part is the text of one member: the VETA entries joined with ", " (or "" when
            // the list is null), the date and time (a null nullable formats as ""), and the
            // strings, with null mapped to "".
            var ef = new string[] { 
                VETA == null ? "" : obvaRel.Util.LinqUtil.Join(VETA.Select(o => $"{o}"), ", ")
,($"{this.dat_gen}"),($"{this.cas_gen}"),(this.ver_nclp ?? ""),(this.ver_ds ?? ""),(this.uzivatel ?? ""),(this.cis_klic ?? ""),(this.e_vsid ?? ""),(this.e_vsname ?? ""),(this.e_vsverid ?? "")
            };
            // Empty parts are dropped before joining. With only ver_nclp "A" and ver_ds "B" set
            // and VETA null, the result is "A, B".
            return obvaRel.Util.LinqUtil.Join(ef.Where(o => o != ""), ", ");
        }

        /// <summary>
        /// Convert to Node
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            // Without a caller's context, a new one is made, so repeated objects are tracked only
            // within this call.
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_erizfaktType" };
            obvaRel.Xsd.Node __n;
            // If this object already has a node in the context, its children are copied into _n
            // and expansion stops there. This keeps an object reached twice from being expanded
            // again.
            if (ctx.TryGetNode(this, out __n)) { _n.AddChildrenFromTypeNode(__n); return _n; }            
            // The object is registered before its members are added, so a reference back to it
            // during expansion finds this node.
            ctx.AddNode(this, _n);
            _n.Add(new obvaRel.Xsd.Node() { Name = @"dat_gen", Label = @"dat_gen", Value = $"{this.dat_gen}", ValueObj = this.dat_gen
                
                , MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = @"cas_gen", Label = @"cas_gen", Value = $"{this.cas_gen}", ValueObj = this.cas_gen
                
                , MinOccurs = 1, MaxOccurs = 1 });
            // The four required attributes are always added with MinOccurs 1, even when their
            // value is null, in which case Value becomes "".
            _n.Add(new obvaRel.Xsd.Node() { Name = @"ver_nclp", Label = @"ver_nclp", Value = (this.ver_nclp ?? ""), ValueObj = this.ver_nclp
                
                , MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = @"ver_ds", Label = @"ver_ds", Value = (this.ver_ds ?? ""), ValueObj = this.ver_ds
                
                , MinOccurs = 1, MaxOccurs = 1 });
            // Optional attributes are added only when non-null, with MinOccurs 0. A node tree for
            // a record without uzivatel therefore has no uzivatel node.
            if ((this.uzivatel != null)) _n.Add(new obvaRel.Xsd.Node() { Name = @"uzivatel", Label = @"uzivatel", Value = (this.uzivatel ?? ""), ValueObj = this.uzivatel
                
                , MinOccurs = 0, MaxOccurs = 1 });
            if ((this.cis_klic != null)) _n.Add(new obvaRel.Xsd.Node() { Name = @"cis_klic", Label = @"cis_klic", Value = (this.cis_klic ?? ""), ValueObj = this.cis_klic
                
                , MinOccurs = 0, MaxOccurs = 1 });
            if ((this.e_vsid != null)) _n.Add(new obvaRel.Xsd.Node() { Name = @"e_vsid", Label = @"e_vsid", Value = (this.e_vsid ?? ""), ValueObj = this.e_vsid
                
                , MinOccurs = 0, MaxOccurs = 1 });
            if ((this.e_vsname != null)) _n.Add(new obvaRel.Xsd.Node() { Name = @"e_vsname", Label = @"e_vsname", Value = (this.e_vsname ?? ""), ValueObj = this.e_vsname
                
                , MinOccurs = 0, MaxOccurs = 1 });
            if ((this.e_vsverid != null)) _n.Add(new obvaRel.Xsd.Node() { Name = @"e_vsverid", Label = @"e_vsverid", Value = (this.e_vsverid ?? ""), ValueObj = this.e_vsverid
                
                , MinOccurs = 0, MaxOccurs = 1 });
            // VETA nodes come after all attribute nodes. Each one is built by the entry's own
            // ToNode with the same context.
            if ((VETA != null)) {
                var ___i = 0;
                // Only entries that implement ITree get nodes, and ___i counts only those, so
                // Index is the position among them.
                foreach (var o in this.VETA.OfType<obvaRel.Xsd.ITree>()) {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node() { Name = @"VETA", Label = @"VETA", ValueObj = o, Index = ___i, MinOccurs = 0, MaxOccurs = Int32.MaxValue }, ctx));
                    ___i++;
                }
            }
            // The node points back to this object once all children have been added.
            _n.ValueObj = this;
            return _n;
        }
        
        /// <summary>
        /// Field _VETA
        /// </summary>
        protected System.ComponentModel.BindingList<erizfaktVetaType> _VETA;
        
        /// <summary>
        /// Field _dat_gen
        /// </summary>
        protected global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        
        /// <summary>
        /// Field _cas_gen
        /// </summary>
        protected global::System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        
        /// <summary>
        /// Field _ver_nclp
        /// </summary>
        protected string _ver_nclp;
        
        /// <summary>
        /// Field _ver_ds
        /// </summary>
        protected string _ver_ds;
        
        /// <summary>
        /// Field _uzivatel
        /// </summary>
        protected string _uzivatel;
        
        /// <summary>
        /// Field _cis_klic
        /// </summary>
        protected string _cis_klic;
        
        /// <summary>
        /// Field _e_vsid
        /// </summary>
        protected string _e_vsid;
        
        /// <summary>
        /// Field _e_vsname
        /// </summary>
        protected string _e_vsname;
        
        /// <summary>
        /// Field _e_vsverid
        /// </summary>
        protected string _e_vsverid;
    }
}
#pragma warning restore 1591
