/*
 * Holds one NCLPAZ record set in memory: six attributes plus an ordered list of VETA child
 * records, with change notification on every property. XML flows in through the Deserialize
 * overloads, which fill the attributes first and then read consecutive VETA elements, and flows
 * out through Serialize in the same order. Validate walks the VETA items first and then checks
 * each attribute against its required flag and length limits. ProcessDocumentAction applies one
 * insert, update or delete action by path, while GetActions produces those actions by comparing
 * this instance with a newer one. ToNode builds a tree view of the same data.
 */
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.Nclp
{
    /// <remarks/>
    [System.Runtime.Serialization.DataContractAttribute(Name = "_nclpazType", Namespace = "")]
    [obvaRel.Util.Field(NodeUri = @"_nclpazType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    public class _nclpazType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_nclpazType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Raised through NotifyPropertyChanged after a setter stores a value that differs from the
        /// old one.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Backing store for AccessControl, created on its first read.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        /// <summary>
        /// Backing store for AccessControlPrev, created on its first read in the same way.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;

        /// <summary>
        /// Starts with an empty VETA list rather than null, so Serialize, ProcessDocumentAction
        /// inserts and ToNode can use the list at once; assigning it through the setter also
        /// attaches the list listener.
        /// </summary>
        public _nclpazType()
        {
            this.VETA = new System.ComponentModel.BindingList<nclpazVetaType>();
            this.InitDefaults();
        }

        /// <summary>
        /// Leaves VETA and all attributes null. GetActions uses this form with false to get a blank
        /// baseline to compare against.
        /// </summary>
        public _nclpazType(bool initDefaults)
        {
            if (initDefaults) this.InitDefaults();
        }

        /// <summary>
        /// The body is empty. Because it is virtual, a derived class may override it to preset
        /// values; the parameterless constructor, and the other constructor when passed true, call
        /// it.
        /// </summary>
        public virtual void InitDefaults()
        {
        }

        /// <summary>
        /// Any exception thrown by a subscriber is written to Trace and swallowed. NotifyListener
        /// still runs afterwards, so one failing handler cannot stop the listener from seeing the
        /// change.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            try
            {
                var handler = this.PropertyChanged;
                if (handler != null) handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
            catch (System.Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Writes onto an element the caller has already opened. All six attributes are written
        /// before any VETA child, because XmlWriter does not allow attributes once element content
        /// has started.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            if (this.VETA != null)
            {
                // Each item writes itself as a "VETA" element in the empty namespace, keeping list
                // order.
                foreach (obvaRel.Util.INativeSerializable item in this.VETA)
                {
                    obvaRel.Util.XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
                }
            }
        }

        /// <summary>
        /// Wraps the attributes and children in a "_nclpazType" element with no namespace, for
        /// callers that need a complete element instead of just its content.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_nclpazType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on the start tag. It leaves the reader on the node
        /// that follows the matching end tag, so a parent parser can continue from there.
        /// </summary>
        public static _nclpazType Deserialize(obvaRel.Xsd.XmlReaderEx xr)
        {
            var o = new _nclpazType();
            // A parse failure inside Try is handed to the reader along with the schema reference,
            // so one bad attribute does not stop the remaining attributes from being read. An
            // attribute that is absent stays null.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);
            // Moves back from the last attribute to the element itself. Without this,
            // IsEmptyElement and Depth would not describe the element.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // Records the element's depth so that unknown trailing content can be skipped
                // until the reader is back at this level, which is the end tag.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();

                // Fills a fresh list and assigns it in a single step. Through the setter, this
                // sets __Parent on every parsed item and replaces the constructor's empty list.
                var veta = new System.ComponentModel.BindingList<nclpazVetaType>();
                // Reads only consecutive VETA elements. The first node that is not a VETA element
                // ends the loop.
                while (nclpazVetaType.CanDeserialize(xr, "VETA", ""))
                {
                    veta.Add(nclpazVetaType.Deserialize(xr));
                }
                o.VETA = veta;

                // Handles anything left after the VETA run. For example, with the element at depth
                // 2 and an unexpected child after the last VETA, the loop reads until it meets a
                // depth-2 node, which is this element's end tag, and so discards the child.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    while (xr.Read() && xr.Depth != depth)
                    {
                    }
                }
            }
            else
            {
                // A self-closing element has no children. VETA stays the empty list from the
                // constructor, but the parsing start is still reported so each start has a
                // matching end.
                xr.ObjectParsingStart(o);
            }
            // Steps past the end tag, or past the self-closing element.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Every error, whether collected during parsing or thrown, is gathered on the reader and
        /// raised together by ThrowExceptionsIfAny. A result is returned only when no errors were
        /// gathered. The path argument is passed to the reader for use in its messages.
        /// </summary>
        public static _nclpazType Deserialize(System.IO.Stream sr, string path = null)
        {
            using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path))
            {
                _nclpazType result = null;
                try
                {
                    result = Deserialize(xr);
                    // Content left after the root element counts as an error, even when the root
                    // parsed without problems.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                }
                catch (System.Exception ex)
                {
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return result;
            }
        }

        /// <summary>
        /// Encodes the text as UTF-8 into a memory stream and parses it with no path.
        /// </summary>
        public static _nclpazType Deserialize(string s)
        {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        /// <summary>
        /// The file stays open only while it is parsed and is closed even if parsing throws.
        /// </summary>
        public static _nclpazType DeserializeFromFile(string path)
        {
            using (var fs = System.IO.File.OpenRead(path))
            {
                return Deserialize(fs, null);
            }
        }

        /// <summary>
        /// Copies the whole file into memory asynchronously, then rewinds and parses synchronously.
        /// The file is still open during that parse, because the parse runs inside its using block.
        /// </summary>
        public static async System.Threading.Tasks.Task<_nclpazType> DeserializeFromFileAsync(string path)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                using (var fs = System.IO.File.OpenRead(path))
                {
                    await fs.CopyToAsync(ms);
                    ms.Position = 0;
                    return Deserialize(ms, null);
                }
            }
        }

        /// <summary>
        /// True only when the reader is on an element start node whose local name and namespace
        /// both match. A parent parser uses this kind of check to decide whether to call
        /// Deserialize.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns)
        {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
        }

        /// <summary>
        /// When anonymous is true, the path gets a numbered "nclpaz" step taken from the context.
        /// For example, if the context returns 0 for a path of "doc", the path becomes
        /// "doc/nclpaz[1]". A derived class passes calledFromDerived so the context's before and
        /// after hooks are not run a second time.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, System.Nullable<int> index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous)
            {
                index = ctx.GetCountOfElementAndIncrement("nclpaz");
                path = (path == null ? "" : path + "/") + "nclpaz" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
            // VETA items are validated before this object's own attributes, so violations inside
            // children are reported first.
            this.ValidateVETA(ctx, path);
            this.ValidateDat_gen(ctx, path);
            this.ValidateCas_gen(ctx, path);
            this.ValidateVer_nclp(ctx, path);
            this.ValidateVer_ds(ctx, path);
            this.ValidateUzivatel(ctx, path);
            this.ValidateCis_klic(ctx, path);
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        /// <summary>
        /// A null list and an empty list are both valid, since VETA is optional. Each item gets a
        /// one-based path step such as "p/VETA[2]", is passed anonymous false so it does not number
        /// itself again, and receives its zero-based index.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.VETA != null && this.VETA.Count > 0)
            {
                var idx = 0;
                foreach (obvaRel.Xsd.IValidatable item in this.VETA)
                {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (idx + 1) + "]", false, false, idx);
                    idx = idx + 1;
                }
            }
        }

        /// <summary>
        /// Only presence is checked: a null date is reported as Required. No range is enforced
        /// here.
        /// </summary>
        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (!this.dat_gen.HasValue)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 428 });
        }

        /// <summary>
        /// Same rule as dat_gen: a null time is reported as Required.
        /// </summary>
        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (!this.cas_gen.HasValue)
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 429 });
        }

        /// <summary>
        /// Required, with a length from 1 to 8. For example, a nine-character value is reported as
        /// MaxLength, with the limit "8", the actual length 9 and the value itself.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.ver_nclp != null)
            {
                if (this.ver_nclp.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
                if (this.ver_nclp.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
            }
        }

        /// <summary>
        /// Same rules as ver_nclp: required, with a length from 1 to 8.
        /// </summary>
        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.ver_ds != null)
            {
                if (this.ver_ds.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
                if (this.ver_ds.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
            }
            else
            {
                ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
            }
        }

        /// <summary>
        /// Optional, so null produces no violation. When a value is present, its length must be
        /// from 1 to 50.
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.uzivatel != null)
            {
                if (this.uzivatel.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
                if (this.uzivatel.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
            }
        }

        /// <summary>
        /// Optional, with the same 1 to 50 length rule as uzivatel.
        /// </summary>
        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null)
        {
            if (this.cis_klic != null)
            {
                if (this.cis_klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
                if (this.cis_klic.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("VETA")]
        [obvaRel.Util.Field(Label = @"VETA", Optional = true, NodeUri = @"_nclpazType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "VETA")]
        public System.ComponentModel.BindingList<nclpazVetaType> VETA
        {
            get
            {
                return this._VETA;
            }
            set
            {
                // Reassigning the list that is already stored does nothing, so no handler is
                // attached a second time and no notification is sent.
                if (value != this._VETA)
                {
                    this._VETA = value;

                    if (value != null) 
                    {
                        // Points each existing item back to this object, so items can reach their
                        // owner.
                        foreach (nclpazVetaType nd in value)
                        {
                            nd.__Parent = this;
                        }
                        
                        // Items added to the list later also get __Parent set, and every list
                        // change, not only additions, is reported to the listener under "VETA".
                        // The handler reads from the assigned list, so it acts on the list it was
                        // attached to.
                        this.VETA.ListChanged += (object sender, System.ComponentModel.ListChangedEventArgs e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null) { value[e.NewIndex].__Parent = this; } this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA")); };
                    } 
                    
                    
                    // Raised even when the new value is null.
                    this.NotifyPropertyChanged("VETA");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "dat_gen")]
        [obvaRel.Util.Field(Label = @"dat_gen", Required = true, Optional = false, NodeUri = @"_nclpazType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
        {
            get
            {
                return this._dat_gen;
            }
            set
            {
                // Nullable comparison treats null and a value as different, so clearing a date set
                // earlier still raises a notification.
                if (value != this._dat_gen) 
                {
                    this._dat_gen = value;
                    this.NotifyPropertyChanged("dat_gen");
                }
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute(Name = "cas_gen")]
        [obvaRel.Util.Field(Label = @"cas_gen", Required = true, Optional = false, NodeUri = @"_nclpazType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
        {
            get
            {
                return this._cas_gen;
            }
            set
            {
                // Same change check as dat_gen: notifies only when the time differs.
                if (value != this._cas_gen) 
                {
                    this._cas_gen = value;
                    this.NotifyPropertyChanged("cas_gen");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_nclp")]
        [obvaRel.Util.Field(Label = @"ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = @"_nclpazType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ver_nclp")]
        public string ver_nclp
        {
            get
            {
                return this._ver_nclp;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string stored as a
                // different instance does not raise a notification.
                if ((value != this._ver_nclp)) 
                {
                    this._ver_nclp = value;
                    this.NotifyPropertyChanged("ver_nclp");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ver_ds")]
        [obvaRel.Util.Field(Label = @"ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = @"_nclpazType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(8)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "ver_ds")]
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
                    this.NotifyPropertyChanged("ver_ds");
                }
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "uzivatel")]
        [obvaRel.Util.Field(Label = @"uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = @"_nclpazType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "uzivatel")]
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
                    this.NotifyPropertyChanged("uzivatel");
                }
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "cis_klic")]
        [obvaRel.Util.Field(Label = @"cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = @"_nclpazType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
        [System.ComponentModel.DataAnnotations.MaxLengthAttribute(50)]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "cis_klic")]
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
                    this.NotifyPropertyChanged("cis_klic");
                }
            }
        }

        /// <remarks/>
        protected System.ComponentModel.BindingList<nclpazVetaType> _VETA;

        /// <remarks/>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;

        /// <remarks/>
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;

        /// <remarks/>
        protected string _ver_nclp;

        /// <remarks/>
        protected string _ver_ds;

        /// <remarks/>
        protected string _uzivatel;

        /// <remarks/>
        protected string _cis_klic;
        
        
        /// <summary>
        /// Stored without change notification, and excluded from XML and data mapping by its
        /// attributes.
        /// </summary>
        private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block
        {
            get
            {
                return this._Block;
            }
            set
            {
                
                this._Block = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
        {
            get
            {
                // Created on the first read, so callers always receive an object and never null.
                // There is no setter, so this instance stays attached to this object.
                return (this._AccessControl ?? (this._AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlIgnoreAttribute]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
        {
            get
            {
                // Created on the first read, separately from AccessControl, so the two never share
                // an instance.
                return (this._AccessControlPrev ?? (this._AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()));
            }
        }
        
        /// <summary>
        /// Dispatches on action.Path by comparing characters one at a time. A path that matches no
        /// case, including null (treated as empty), is ignored. Attribute cases read the value from
        /// the action's first choice. For example, "cis_klic" has length 8 and starts with 'c', so
        /// it reaches the cis_klic branch.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
        {
            var pTarget = action.Path ?? "";
            if (pTarget.Length == 4 && pTarget[0] == 'V' && pTarget[1] == 'E' && pTarget[2] == 'T' && pTarget[3] == 'A')
            {
                if (action.ActionKind == "insert")
                {
                    // Appends the action's items to the end of the list. Through the list handler,
                    // each added item gets its __Parent set.
                    this.VETA.AddRange(action.GetValues<nclpazVetaType>());
                }
                else if (action.ActionKind == "update")
                {
                    // Finds the item whose klic matches action.Key, with null klic treated as
                    // empty, and applies the nested changes to it in place.
                    action.ChildBlocks.ApplyChanges<nclpazVetaType>(this.VETA.GetValue(action.Key, x => x.klic ?? ""));
                }
                else if (action.ActionKind == "delete")
                {
                    // Looks up the item using the same key rule as update, then removes that
                    // instance from the list.
                    var oldValue =
                        this.VETA.GetValue(action.Key, x => x.klic ?? "");


                    this.VETA.Remove(oldValue);
                }
            }
            else if (pTarget.Length == 7 && pTarget[0] == 'd' && pTarget[1] == 'a' && pTarget[2] == 't' && pTarget[3] == '_' && pTarget[4] == 'g' && pTarget[5] == 'e' && pTarget[6] == 'n')
            {
                // Reads DateValue through .Value, so the action must carry a date.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
            else if (pTarget.Length >= 1 && pTarget[0] == 'c')
            {
                if (pTarget.Length == 7 && pTarget[1] == 'a' && pTarget[2] == 's' && pTarget[3] == '_' && pTarget[4] == 'g' && pTarget[5] == 'e' && pTarget[6] == 'n')
                {
                    // Reads TimeValue through .Value, so the action must carry a time.
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                else if (pTarget.Length == 8 && pTarget[1] == 'i' && pTarget[2] == 's' && pTarget[3] == '_' && pTarget[4] == 'k' && pTarget[5] == 'l' && pTarget[6] == 'i' && pTarget[7] == 'c')
                {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            }
            else if (pTarget.Length >= 4 && pTarget[0] == 'v' && pTarget[1] == 'e' && pTarget[2] == 'r' && pTarget[3] == '_')
            {
                if (pTarget.Length == 8 && pTarget[4] == 'n' && pTarget[5] == 'c' && pTarget[6] == 'l' && pTarget[7] == 'p')
                {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
                else if (pTarget.Length == 6 && pTarget[4] == 'd' && pTarget[5] == 's')
                {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            }
            else if (pTarget.Length == 8 && pTarget[0] == 'u' && pTarget[1] == 'z' && pTarget[2] == 'i' && pTarget[3] == 'v' && pTarget[4] == 'a' && pTarget[5] == 't' && pTarget[6] == 'e' && pTarget[7] == 'l')
            {
                this.uzivatel = action.Value._choice_0.StringValue;
            }
        }
        
        /// <summary>
        /// Non-generic entry point. It casts the argument, so passing an object of another type
        /// throws InvalidCastException.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) { return this.GetActions(ctx, (_nclpazType)newVersion); }
        /// <summary>
        /// Compares this object, as the old version, with newVersion and returns the actions that
        /// turn one into the other. The order is the VETA collection first, then each attribute,
        /// matching the order ProcessDocumentAction can replay.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _nclpazType newVersion)
        {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> result = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            var oldVersion = this;
            // With no new version, the method records a create action for this object and then
            // compares a blank instance with this one, so every attribute that is set produces an
            // update.
            if (newVersion == null)
            {
                oldVersion = new _nclpazType(false);
                newVersion = this;
                result.AddCreateAction(this);
                result.AddRange(oldVersion.GetActions(ctx, newVersion));
                return result;
            }

			// VETA:
            result.AddObjectCollectionUpdate<nclpazVetaType, string>(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");

			// dat_gen:
            if (oldVersion.dat_gen != newVersion.dat_gen) result.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);

			// cas_gen:
            if (oldVersion.cas_gen != newVersion.cas_gen) result.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);

			// ver_nclp:
            if (oldVersion.ver_nclp != newVersion.ver_nclp) result.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);

			// ver_ds:
            if (oldVersion.ver_ds != newVersion.ver_ds) result.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);

			// uzivatel:
            if (oldVersion.uzivatel != newVersion.uzivatel) result.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);

			// cis_klic:
            if (oldVersion.cis_klic != newVersion.cis_klic) result.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            
			return result;
        }

        /// <summary>
        /// Backing store for __Parent. The VETA setter and list handler of an owning object set it
        /// on child items.
        /// </summary>
        private object _Parent;
        
        /// <summary>
        /// Ignored for XML by its attributes and holds any owner. Nothing in this class's own
        /// getter or setter checks its type.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("__Parent")]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [obvaRel.Util.Field(Required = true, Optional = false, NodeUri = @"_nclpazType:__Parent")]
        public object __Parent
        {
            get
            {
                return this._Parent;
            }
            set
            {
                this._Parent = value;
            }
        }

        /// <summary>
        /// Static check of lookup data, with results written only to Trace and no exception thrown.
        /// It first confirms that the keys "N" and "L" appear as klic in the NCLPAZ VETA table. It
        /// then gives each klic from that table to a nclppolVetaType and runs its typ validation,
        /// reporting any violations found.
        /// </summary>
        public static void ValidateKeys()
        {
			// VETA.typ.klic:
			{
				string[] typEnumFields = new string[]{
					"N", 
					"L", 
				};
				foreach (var typEnumField in typEnumFields)
				{
					if (!DataProvider.CiselnikNclp.NCLPAZ.VETA.ContainsValue(typEnumField, o => o.klic))
						System.Diagnostics.Trace.WriteLine("nclppolVetaType:typ: key '" + typEnumField + "' from enumeration not found in NCLPAZ.klic");
				}
				
				var typToValidate = new nclppolVetaType();
				foreach (var item_NCLPAZ_klic in DataProvider.CiselnikNclp.NCLPAZ.VETA)
				{
					typToValidate.typ = item_NCLPAZ_klic.klic;
					// A new context for each key keeps violations from one key out of the report
					// for the next.
					var validationContext = new obvaRel.Xsd.ValidationContext();
					typToValidate.ValidateTyp(validationContext, null);
					if (validationContext.Violations.Any())
						System.Diagnostics.Trace.WriteLine("nclppolVetaType:typ: " + validationContext.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPAZ.klic: " + item_NCLPAZ_klic.klic + ")");
				}
			}
        }

        /// <summary>
        /// Joins the VETA items, both time values and the four strings with ", ", leaving out empty
        /// parts. For example, with an empty list, no date or time, ver_nclp "a", ver_ds "b" and
        /// the rest null, the result is "a, b".
        /// </summary>
        public override string ToString()
        {
            return new string[] {
				(this.VETA == null ? "" : this.VETA.Select(o => "" + o).Join(", ")),
				("" + this.dat_gen),
				("" + this.cas_gen),
				(this.ver_nclp ?? ""),
				(this.ver_ds ?? ""),
				(this.uzivatel ?? ""),
				(this.cis_klic ?? ""),
            }.Where(o => o != "").Join(", ");
        }

        /// <summary>
        /// When the context already holds a node for this object, its children are copied into _n
        /// and mapping stops there. This prevents the same object from being expanded more than
        /// once.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
        {
            if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_nclpazType" };
            obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) { _n.AddChildrenFromTypeNode(typeNode);  return _n; }
            
            // This object is registered before its children are mapped, so a child that refers
            // back to it finds the existing node instead of recursing.
            ctx.AddNode(this, _n);


            // Required attributes are always added with MinOccurs 1, even when null, in which case
            // their text is empty.
            _n.Add(new obvaRel.Xsd.Node() { Name = @"dat_gen", Label = @"dat_gen", Value = ("" + this.dat_gen), ValueObj = this.dat_gen, MinOccurs = 1, MaxOccurs = 1 });

            _n.Add(new obvaRel.Xsd.Node() { Name = @"cas_gen", Label = @"cas_gen", Value = ("" + this.cas_gen), ValueObj = this.cas_gen, MinOccurs = 1, MaxOccurs = 1 });

            _n.Add(new obvaRel.Xsd.Node() { Name = @"ver_nclp", Label = @"ver_nclp", Value = (this.ver_nclp ?? ""), ValueObj = this.ver_nclp, MinOccurs = 1, MaxOccurs = 1 });

            _n.Add(new obvaRel.Xsd.Node() { Name = @"ver_ds", Label = @"ver_ds", Value = (this.ver_ds ?? ""), ValueObj = this.ver_ds, MinOccurs = 1, MaxOccurs = 1 });

            // Optional attributes are added only when set, with MinOccurs 0.
            if (this.uzivatel != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = @"uzivatel", Label = @"uzivatel", Value = (this.uzivatel ?? ""), ValueObj = this.uzivatel, MinOccurs = 0, MaxOccurs = 1 });

            if (this.cis_klic != null)
                _n.Add(new obvaRel.Xsd.Node() { Name = @"cis_klic", Label = @"cis_klic", Value = (this.cis_klic ?? ""), ValueObj = this.cis_klic, MinOccurs = 0, MaxOccurs = 1 });

            if (this.VETA != null) 
            { 
                var idx = 0;
                // Only items that implement ITree become child nodes. Each item fills its own
                // "VETA" node, and Index counts from 0 over those items only.
                foreach (obvaRel.Xsd.ITree _o in this.VETA.OfType<obvaRel.Xsd.ITree>())
                {
                    _n.Add(_o.ToNode(new obvaRel.Xsd.Node() { Name = @"VETA", Label = @"VETA", ValueObj = _o, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx)); 
                    idx = idx + 1;
                }
            }
            
            // Links the finished node to this object. This also covers the case where the caller
            // supplied _n.
            _n.ValueObj = this;
            
            return _n;
        }
    }
}
