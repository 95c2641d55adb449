/*
 * Maps one XML element type to an object: nine attributes (dat_gen, cas_gen, ver_nclp, ver_ds,
 * uzivatel, cis_klic, e_vsid, e_vsname, e_vsverid) and a repeated VETA child list of
 * z_dvpVetaType. Serialize and Deserialize move data between this object and XML; Deserialize
 * records problems on the XmlReaderEx, and the stream overload raises them all at the end.
 * Validate walks the VETA items and then every attribute, adding schema violations to a
 * ValidationContext under an XPath-like path. GetActions diffs two versions into document actions,
 * ProcessDocumentAction applies one such action, and CopyTo, Clone and ToNode copy or map the
 * object graph through a shared context. The TRACE define keeps the Trace.WriteLine calls here
 * compiled in.
 */
#define TRACE

using System;
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;


namespace Dasta4
{
    /// <summary>
    ///  Proxy class for _z_dvpType. 
    /// </summary>
    [obvaRel.Util.Field(NodeUri="_z_dvpType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataContractAttribute(Name="_z_dvpType", Namespace="")]
    public class _z_dvpType
        :
            obvaRel.Util.INativeSerializable,
            obvaRel.Xsd.IValidatable,
            obvaRel.Xsd.IVersioned<_z_dvpType>, obvaRel.Xsd.IVersioned,
            obvaRel.Xsd.IProcessActions,
            obvaRel.Xsd.ITree,
            System.ComponentModel.INotifyPropertyChanged,
            System.ICloneable
    {
        /// <summary>
        /// Raised by NotifyPropertyChanged, which every property setter calls only when the stored
        /// value actually changes.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Exceptions thrown by a PropertyChanged subscriber are caught and traced, so one faulty
        /// handler cannot abort a setter. The NotifyListener call sits outside the try, so anything
        /// it throws does reach the setter's caller.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                if (this.PropertyChanged != null)
                    this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (Exception e)
            {
                System.Diagnostics.Trace.WriteLine(e.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// VETA is set through the property, so the new list is hooked for parent wiring before
        /// InitDefaults runs. Serialize, Validate and ToNode on a freshly built instance therefore
        /// see an empty list rather than null.
        /// </summary>
        public _z_dvpType()
        {
            this.VETA = new System.ComponentModel.BindingList<z_dvpVetaType>();
            this.InitDefaults();
        }

        /// <summary>
        /// Unlike the default constructor, this one leaves VETA null. GetActions relies on it for a
        /// blank baseline whose every member is null.
        /// </summary>
        public _z_dvpType(bool initDefaults)
        {
            if (initDefaults)
                this.InitDefaults();
        }

        /// <summary>
        /// Empty hook that the default constructor always calls and the bool constructor calls on
        /// request; being virtual, a derived type can override it to set starting values.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Writing this field directly skips the setter, so new items get no __Parent and no change
        /// notification is raised.
        /// </summary>
        protected System.ComponentModel.BindingList<z_dvpVetaType> _VETA;

        /// <summary>
        /// Writes attributes into an element the caller has already started, then one VETA child
        /// element per item. The order matters because XmlWriter accepts attributes only before any
        /// element content. SerializeAsElement is the wrapper that opens and closes the element.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // dat_gen and cas_gen are nullable atomic types, so they go through XmlConvertAtomic.
            // The string attributes are passed to WriteAttribute as they are.
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            // A null VETA writes no children. Each item must implement INativeSerializable, or the
            // foreach cast throws.
            if (this.VETA != null)
                foreach (obvaRel.Util.INativeSerializable e in this.VETA)
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, e, "VETA", "");
        }

        /// <summary>
        /// Produces a complete &lt;_z_dvpType&gt; element with an empty namespace around the
        /// attributes and children that Serialize writes.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_z_dvpType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
        /// <summary>
        /// Expects xr positioned on the _z_dvpType start element, and leaves it on the node after
        /// that element's end. Attributes are looked up by name, so their order in the XML does not
        /// matter, and a missing attribute leaves its property null. Each parse runs inside xr.Try
        /// rather than directly.
        /// </summary>
        public static _z_dvpType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            {
                // Built with the default constructor, so VETA is already an empty list and
                // InitDefaults has run.
                var o = new _z_dvpType();


                if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
                if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
                if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
                if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
                if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
                if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
                if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
                if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
                if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
                // Returns from the last attribute to the element itself; IsEmptyElement, Depth and
                // Read below all need the reader back on the element.
                xr.MoveToElement();


                // A self-closing element has no children: parsing is only marked as started, and
                // VETA stays the empty list from the constructor.
                if (!xr.IsEmptyElement) {
                    // Remembers this element's depth so that the skip loop below can read forward
                    // until it returns to this level, which is this element's end tag.
                    var depth = xr.Depth;
                    xr.ObjectParsingStart(o);
                    // Steps from the start tag to the first child node.
                    xr.Read();


        // Gathers consecutive VETA elements in the empty namespace and stops at the first node
        // that is not one. Each z_dvpVetaType.Deserialize is expected to leave the reader after
        // its own element, as this method does. The list is assigned through the property so that
        // every item gets __Parent set to o.
        var VETA = new System.ComponentModel.BindingList<z_dvpVetaType>();
        while (z_dvpVetaType.CanDeserialize(xr, "VETA", "")) {
            VETA.Add(z_dvpVetaType.Deserialize(xr));
        }
        o.VETA = VETA;

        // Anything other than this element's end tag is unexpected content. Example: at depth d,
        // <_z_dvpType><X/></_z_dvpType> leaves the reader on X at depth d+1 after the VETA loop.
        // An UnexpectedNodeException is recorded, and reading continues until depth d, which is
        // the closing tag.
        if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
            xr.AddException(new obvaRel.Xsd.UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 796 });
            while (xr.Read() && xr.Depth != depth) {}
        }
                } else {
                    xr.ObjectParsingStart(o);
                }
                // Consumes the end tag, or the empty element itself, so a parent's loop continues
                // with the next sibling.
                xr.Read();
                xr.ObjectParsingEnd(o);
                return o;
            }
        }

        /// <summary>
        /// Top-level entry point: reads one root element and records a NotFullyParsedException if
        /// anything but end-of-file follows it. Exceptions thrown while parsing are recorded too,
        /// so the exceptions the reader collected are raised together by ThrowExceptionsIfAny. When
        /// that method does not throw, the result is returned. The reader is disposed on every
        /// path.
        /// </summary>
        public static _z_dvpType Deserialize(System.IO.Stream sr, string path=null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path: path))
            {
                _z_dvpType res = null;
                try
                {
                    res = _z_dvpType.Deserialize(xr);
                    // Content after the root element, such as a second root, is reported here
                    // rather than silently ignored.
                    if (!xr.EOF)
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (Exception e)
                {
                    xr.AddException(e);
                }
                xr.ThrowExceptionsIfAny();
                return res;
            }
        }
        
        /// <summary>
        /// The string is encoded as UTF-8 bytes and parsed through the stream overload, so every
        /// rule of that overload applies.
        /// </summary>
        public static _z_dvpType Deserialize(string s) {
            return _z_dvpType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), path: null);
        }


        /// <summary>
        /// The file is opened read-only and is closed by the using block once parsing finishes or
        /// throws.
        /// </summary>
        public static _z_dvpType DeserializeFromFile(string path) {
            using (var fs = System.IO.File.OpenRead(path))
            return _z_dvpType.Deserialize(fs, path: null);
        }
        
        /// <summary>
        /// Only the file read is asynchronous. The whole file is copied into memory, and parsing
        /// then runs synchronously on that copy.
        /// </summary>
        public static async System.Threading.Tasks.Task<_z_dvpType> DeserializeFromFileAsync(string path) {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                    await fs.CopyToAsync(ms);
                // After CopyToAsync the memory stream sits at its end; rewinding to 0 lets the
                // reader start at the first byte.
                ms.Position = 0;
                return Deserialize(ms, path: null);
            }
        }

        /// <summary>
        /// True only when the reader sits on a start element whose local name and namespace both
        /// match exactly. The VETA loop in Deserialize uses the same test, through z_dvpVetaType,
        /// to decide when to stop.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return
                xr.NamespaceURI == ns &&
                xr.LocalName == localName &&
                xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// When anonymous, the path gets a z_dvp step numbered by a per-context counter. Example:
        /// with path "root", the first call gives "root/z_dvp[1]" and the second "root/z_dvp[2]";
        /// with a null path the first gives "z_dvp[1]". A parent that passes anonymous false
        /// supplies the full path itself. calledFromDerived skips OnBeforeValidate and ctx.Validate
        /// so that a derived Validate can make those calls once on its own.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {

            if (!calledFromDerived)
                ctx.OnBeforeValidate(this, path, anonymous);

            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("z_dvp");
                path = (path == null ? "" : path + "/") + "z_dvp" + (index == null ? "" : "[" + (index + 1) + "]");
            }
            // VETA items are checked before the attributes, so their violations come first in the
            // context.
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

        // bindingList
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            // Items are numbered from 1 in the path and from 0 in index. Example: the third item
            // validates at "path/VETA[3]" with index 2. anonymous is false so the item does not
            // add its own step. A null or empty list adds no violations.
            if (this.VETA != null && this.VETA.Count() > 0)
            {
                int i = 0;
                foreach (obvaRel.Xsd.IValidatable o in this.VETA) {
                    int index = i++;
                    o.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (index + 1) + "]", anonymous: false, index: index);
                }
            }
        }

        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!this.dat_gen.HasValue)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869} );
        }


        /// <summary>
        /// Same required-only check for cas_gen; no length or range facet applies to it here.
        /// </summary>
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (!this.cas_gen.HasValue)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870} );
        }



        // string
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // ver_nclp is required and must be 1 to 8 characters long. Example: null gives
            // Required, "" gives MinLength, and a 9-character value gives MaxLength with 9 and the
            // value itself passed as details.
            if (this.ver_nclp != null)
            {
                if (this.ver_nclp.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871} );
                if (this.ver_nclp.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871} );
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871} );
        }


        // string
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Same rule as ver_nclp: required, length 1 to 8.
            if (this.ver_ds != null)
            {
                if (this.ver_ds.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872} );
                if (this.ver_ds.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872} );
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872} );
        }


        // string
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // uzivatel is optional: null adds nothing, and a present value must be 1 to 50
            // characters long, so an empty string still violates MinLength.
            if (this.uzivatel != null)
            {
                if (this.uzivatel.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873} );
                if (this.uzivatel.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873} );
            }
        }


        // string
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Optional like uzivatel, with the same 1 to 50 length range.
            if (this.cis_klic != null)
            {
                if (this.cis_klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874} );
                if (this.cis_klic.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874} );
            }
        }


        // string
        public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Optional; a present value must be 1 to 80 characters long.
            if (this.e_vsid != null)
            {
                if (this.e_vsid.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875} );
                if (this.e_vsid.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875} );
            }
        }


        // string
        public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Optional; a present value must be 1 to 80 characters long.
            if (this.e_vsname != null)
            {
                if (this.e_vsname.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876} );
                if (this.e_vsname.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876} );
            }
        }


        // string
        public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            // Optional; a present value must be 1 to 80 characters long.
            if (this.e_vsverid != null)
            {
                if (this.e_vsverid.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877} );
                if (this.e_vsverid.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877} );
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName="VETA")]
        [obvaRel.Util.Field(Label="VETA", Optional=true, NodeUri="_z_dvpType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="VETA")]
        public System.ComponentModel.BindingList<z_dvpVetaType> VETA {
            get {
                return (this._VETA);
            }
            set {
                // Reference comparison: assigning the list that is already stored does nothing, so
                // no second ListChanged handler is attached to it.
                if (value != this._VETA) {
                    this._VETA = value;
                    if (value != null) {
                        // Items already in the assigned list are adopted here; items added later
                        // are adopted by the ListChanged handler.
                        foreach (z_dvpVetaType item in value)
                        {
                            item.__Parent = this;
                        }
                        // The handler captures value, the list being assigned, and sets __Parent
                        // on each newly added non-null item. Every kind of list change, including
                        // removals and resets, is passed to NotifyListener as a "VETA" change.
                        this.VETA.ListChanged += (sender, e) =>
                        {
                            if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded
                                && value[e.NewIndex] != null)
                            {
                                value[e.NewIndex].__Parent = this;
                            }
                            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                        };
                    }
                    // Raised for a null assignment as well, whenever the stored reference changes.
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }

        /// <summary>
        /// Nullable so that a missing attribute can be told apart from a set date; null is what
        /// ValidateDat_gen reports as Required.
        /// </summary>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;

        [obvaRel.Util.Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_z_dvpType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="dat_gen")]
        public global::System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get {
                return this._dat_gen;
            }
            set {
                // Lifted nullable comparison: equal dates, or both null, raise no notification.
                if (value != this._dat_gen) {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }

        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;

        [obvaRel.Util.Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_z_dvpType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="cas_gen")]
        public global::System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get {
                return this._cas_gen;
            }
            set {
                if (value != this._cas_gen) {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }

        /// <summary>
        /// Strings compare by content with !=, so assigning an equal string raises no notification.
        /// </summary>
        protected string _ver_nclp;

        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_z_dvpType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="ver_nclp")]
        public string ver_nclp {
            get {
                return this._ver_nclp;
            }
            set {
                if (value != this._ver_nclp) {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }

        protected string _ver_ds;

        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [obvaRel.Util.Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_z_dvpType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="ver_ds")]
        public string ver_ds {
            get {
                return this._ver_ds;
            }
            set {
                if (value != this._ver_ds) {
                    this._ver_ds = value;
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }

        protected string _uzivatel;

        [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_z_dvpType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="uzivatel")]
        public string uzivatel {
            get {
                return this._uzivatel;
            }
            set {
                if (value != this._uzivatel) {
                    this._uzivatel = value;
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }

        protected string _cis_klic;

        [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [obvaRel.Util.Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_z_dvpType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="cis_klic")]
        public string cis_klic {
            get {
                return this._cis_klic;
            }
            set {
                if (value != this._cis_klic) {
                    this._cis_klic = value;
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }

        protected string _e_vsid;

        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.Field(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_z_dvpType:e_vsid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="e_vsid")]
        public string e_vsid {
            get {
                return this._e_vsid;
            }
            set {
                if (value != this._e_vsid) {
                    this._e_vsid = value;
                    this.NotifyPropertyChanged("e_vsid");
                }
            }
        }

        protected string _e_vsname;

        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.Field(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_z_dvpType:e_vsname", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="e_vsname")]
        public string e_vsname {
            get {
                return this._e_vsname;
            }
            set {
                if (value != this._e_vsname) {
                    this._e_vsname = value;
                    this.NotifyPropertyChanged("e_vsname");
                }
            }
        }

        protected string _e_vsverid;

        [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
        [System.ComponentModel.DataAnnotations.MaxLength(80)]
        [obvaRel.Util.Field(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_z_dvpType:e_vsverid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [System.Runtime.Serialization.DataMember(Name="e_vsverid")]
        public string e_vsverid {
            get {
                return this._e_vsverid;
            }
            set {
                if (value != this._e_vsverid) {
                    this._e_vsverid = value;
                    this.NotifyPropertyChanged("e_vsverid");
                }
            }
        }

        /// <summary>
        /// Excluded from XML serialization and from mapping; none of the serialize, validate, diff
        /// or copy methods here touch it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

        /// <summary>
        /// Created on first read and kept in _AccessControl, so callers never see null. There is no
        /// setter.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            get {
                return this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        /// <summary>
        /// Created lazily in the same way, in its own field, so it is a separate instance from
        /// AccessControl.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            get {
                return this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl());
            }
        }

        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Applies one action by matching action.Path character by character, grouped by shared
        /// prefixes. Example: "ver_ds" passes the "ver_" test, has length 6 and ends in 'd','s', so
        /// ver_ds is set. A null path is treated as "", and a path that matches no branch changes
        /// nothing.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            
            var path = action.Path ?? "";
            
            if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
            {
                
                // VETA items are found by klic, with a null klic treated as "", matching the key
                // selector in GetActions. An ActionKind other than insert, update or delete is
                // ignored.
                if (action.ActionKind == "insert")
                {
                    this.VETA.AddRange(action.GetValues<z_dvpVetaType>());
                }
                
                else if (action.ActionKind == "update")
                {
                    // Looks up the existing item by action.Key and applies the action's child
                    // blocks to it.
                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<z_dvpVetaType>(action.ChildBlocks, this.VETA.GetValue(action.Key, x => x.klic ?? ""));
                }
                
                else if (action.ActionKind == "delete")
                {
                    z_dvpVetaType o = this.VETA.GetValue(action.Key, x => x.klic ?? "");
                    // The item is looked up by key and then removed from the list; the ListChanged
                    // handler reports the removal.
                    this.VETA.Remove(o);
                }
            }
            
            else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
            {
                // Each scalar branch reads from action.Value._choice_0: DateValue for dat_gen,
                // TimeValue for cas_gen, and StringValue for the string attributes.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            
            else if (path.Length >= 1 && path[0] == 'c')
            {
                
                if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
                {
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
        /// Non-generic overload; an argument that is not a _z_dvpType throws InvalidCastException,
        /// and null passes through as null.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return this.GetActions(ctx, (_z_dvpType)newVersion);
        }

        /// <summary>
        /// With a null newVersion, the result is a create action for this, followed by the diff
        /// from a blank instance to this. Every non-null field then appears as an update from null,
        /// and the VETA items go through the same collection diff against a null old list.
        /// Otherwise VETA is diffed first, keyed by klic, then each scalar that differs adds one
        /// update holding the old and new values.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _z_dvpType newVersion)
        {
            var actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var cur = this;

            if (newVersion == null) {
                cur = new _z_dvpType(false);
                newVersion = this;
                actions.AddCreateAction(this);
                actions.AddRange(cur.GetActions(ctx, newVersion));
                return actions;
            }

            actions.AddObjectCollectionUpdate(
                ctx,
                "VETA",
                cur.VETA,
                newVersion.VETA,
                x => x.klic ?? "");

            // Nullable comparison: an update is added when exactly one side is null or both dates
            // differ.
            if (cur.dat_gen != newVersion.dat_gen)
                actions.AddUpdate("dat_gen", cur.dat_gen, newVersion.dat_gen);

            if (cur.cas_gen != newVersion.cas_gen)
                actions.AddUpdate("cas_gen", cur.cas_gen, newVersion.cas_gen);

            // String content comparison; "" and null count as different, so changing one into the
            // other produces an update.
            if (cur.ver_nclp != newVersion.ver_nclp)
                actions.AddUpdate("ver_nclp", cur.ver_nclp, newVersion.ver_nclp);

            if (cur.ver_ds != newVersion.ver_ds)
                actions.AddUpdate("ver_ds", cur.ver_ds, newVersion.ver_ds);

            if (cur.uzivatel != newVersion.uzivatel)
                actions.AddUpdate("uzivatel", cur.uzivatel, newVersion.uzivatel);

            if (cur.cis_klic != newVersion.cis_klic)
                actions.AddUpdate("cis_klic", cur.cis_klic, newVersion.cis_klic);

            if (cur.e_vsid != newVersion.e_vsid)
                actions.AddUpdate("e_vsid", cur.e_vsid, newVersion.e_vsid);

            if (cur.e_vsname != newVersion.e_vsname)
                actions.AddUpdate("e_vsname", cur.e_vsname, newVersion.e_vsname);

            if (cur.e_vsverid != newVersion.e_vsverid)
                actions.AddUpdate("e_vsverid", cur.e_vsverid, newVersion.e_vsverid);

            return actions;
        }

        /// <summary>
        /// Back-reference set by the VETA setter of an owning object; marked XmlIgnore and
        /// NotMapped, so it is not written out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName="__Parent")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [obvaRel.Util.Field(Required=true, Optional=false, NodeUri="_z_dvpType:__Parent")]
        [System.Runtime.Serialization.DataMember(Name="__Parent")]
        public object __Parent { get; set; }



        /// <summary>
        /// Deep copy that shares ctx across the object graph. When DestInstances.Add reports dest
        /// as already present, the copy stops there, so repeated or cyclic references are copied
        /// only once. Scalars are copied first and the VETA items after them. A null or empty
        /// source VETA leaves dest.VETA as it was.
        /// </summary>
        public _z_dvpType CopyTo(_z_dvpType dest, MappingContext ctx)
        {
            if (!ctx.DestInstances.Add(dest))
                return dest;
            this.CopyToAtomic(dest);

                    if (this.VETA != null && this.VETA.Any())
                        dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<z_dvpVetaType>(o), ctx)).ToBindingList();

            ctx.AfterCopy(
                this,
                dest);
            return dest;
        }

        /// <summary>
        /// Uses a fresh context and a default-constructed target, so a source with a null or empty
        /// VETA yields a copy whose VETA is an empty list.
        /// </summary>
        public object Clone()
        {
            return this.CopyTo(new _z_dvpType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the scalar attributes, through the setters, so dest raises a notification
        /// for each value that changes. The nullable Date and Time values are copied as values, and
        /// the immutable strings are shared.
        /// </summary>
        public _z_dvpType CopyToAtomic(_z_dvpType dest)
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
        /// Checks each VETA entry's klic in DataProvider.CiselnikDs.Z_DVP against the validation of
        /// ku_z_propz_dvpType.dvp_typ. One ku instance is reused, but each entry gets a fresh
        /// ValidationContext so its violations are not mixed with earlier ones. Problems are only
        /// written to Trace with the offending klic; nothing is thrown or returned.
        /// </summary>
        public static void ValidateKeys()
        {
            var ku = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_dvpType();
            foreach (var veta in DataProvider.CiselnikDs.Z_DVP.VETA)
            {
                ku.dvp_typ = veta.klic;
                var ctx = new obvaRel.Xsd.ValidationContext();
                ku.ValidateDvp_typ(ctx, null);
                if (ctx.Violations.Any())
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_dvpType:dvp_typ: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (Z_DVP.klic: " + veta.klic + ")");
            }
        }

        /// <summary>
        /// Joins the non-empty parts with ", " in the order VETA items, dat_gen, cas_gen, then the
        /// strings. Example: null VETA and dates, ver_nclp "a", ver_ds "b" and the rest null give
        /// "a, b", because a null nullable concatenated with "" becomes "" and is filtered out.
        /// </summary>
        public override string ToString()
        {
            return new[] { this.VETA == null ? "" : this.VETA.Select(o => $"{o}").Join(", "), "" + this.dat_gen, "" + this.cas_gen, (this.ver_nclp ?? ""), (this.ver_ds ?? ""), (this.uzivatel ?? ""), (this.cis_klic ?? ""), (this.e_vsid ?? ""), (this.e_vsname ?? ""), (this.e_vsverid ?? "")
                }.Where(o => o != "").Join(", ");
        }
        /// <summary>
        /// Builds a tree node for this object and its children. ctx maps objects to nodes, so an
        /// object met again copies the children of its first node instead of being rebuilt, which
        /// also stops cycles from recursing forever. The node is registered before its children are
        /// added, so nested references back to this object hit that branch.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null)
                _n = new obvaRel.Xsd.Node { Name = "_z_dvpType" };
            if (ctx.TryGetNode(this, out var n))
            {
                _n.AddChildrenFromTypeNode(n);
                return _n;
            }
            ctx.AddNode(this, _n);
            // The four required attributes are always added with MinOccurs 1, even when null, in
            // which case Value is "".
            _n.Add(new obvaRel.Xsd.Node{Name = "dat_gen", Label = "dat_gen", Value = "" + this.dat_gen, ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node{Name = "cas_gen", Label = "cas_gen", Value = "" + this.cas_gen, ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node{Name = "ver_nclp", Label = "ver_nclp", Value = "" + (this.ver_nclp ?? ""), ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1});
            _n.Add(new obvaRel.Xsd.Node{Name = "ver_ds", Label = "ver_ds", Value = "" + (this.ver_ds ?? ""), ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1});
            // Optional attributes appear only when set, with MinOccurs 0.
            if (this.uzivatel != null)
                _n.Add(new obvaRel.Xsd.Node{Name = "uzivatel", Label = "uzivatel", Value = "" + (this.uzivatel ?? ""), ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1});
            if (this.cis_klic != null)
                _n.Add(new obvaRel.Xsd.Node{Name = "cis_klic", Label = "cis_klic", Value = "" + (this.cis_klic ?? ""), ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1});
            if (this.e_vsid != null)
                _n.Add(new obvaRel.Xsd.Node{Name = "e_vsid", Label = "e_vsid", Value = "" + (this.e_vsid ?? ""), ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1});
            if (this.e_vsname != null)
                _n.Add(new obvaRel.Xsd.Node{Name = "e_vsname", Label = "e_vsname", Value = "" + (this.e_vsname ?? ""), ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1});
            if (this.e_vsverid != null)
                _n.Add(new obvaRel.Xsd.Node{Name = "e_vsverid", Label = "e_vsverid", Value = "" + (this.e_vsverid ?? ""), ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1});
            if (this.VETA != null)
            {
                var i = 0;
                // OfType skips null items and items that are not ITree, and Index counts only the
                // items it emits. Each child node is built with the same ctx, so shared objects
                // are detected across the whole tree.
                foreach (var o in this.VETA.OfType<obvaRel.Xsd.ITree>())
                {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node{Name = "VETA", Label = "VETA", ValueObj = o, Index = i++, MinOccurs = 0, MaxOccurs = int.MaxValue}, ctx));
                }
            }
            // The node is linked back to this object once its children have been added.
            _n.ValueObj = this;
            return _n;
        }
    }
}
