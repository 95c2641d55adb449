/*
 * Holds a record with six scalar attributes and a list of VETA child records, and converts it to
 * and from XML, a validation report, a list of document actions and a generic node tree.
 * Deserialize reads the attributes first and then consecutive VETA elements, and Serialize writes
 * them back in that same order. Property setters raise PropertyChanged and also forward each
 * change, including any change inside the VETA list, to the tree listener. The VETA setter points
 * __Parent at this object for every item of an assigned list and for items added to it later.
 * GetActions compares two instances and produces actions, with VETA items keyed by klic16, klic
 * and kod, and ProcessDocumentAction applies such actions by matching the action path.
 */
#define TRACE
using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;

namespace Dasta4.Nclp {
    #pragma warning disable 105

    #pragma warning disable 1591
    #pragma warning restore 1591

    #pragma warning restore 105

    #pragma warning disable 1591
    // XML element and data-contract name are both _ncmpspmType, with an empty namespace.
    [System.Runtime.Serialization.DataContractAttribute(Name="_ncmpspmType", Namespace="")]
#line 427 "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
    [obvaRel.Util.FieldAttribute(NodeUri="_ncmpspmType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]

    public class _ncmpspmType: obvaRel.Util.INativeSerializable
        , obvaRel.Xsd.IValidatable
        , obvaRel.Xsd.IVersioned<_ncmpspmType>
        , obvaRel.Xsd.IVersioned
        , obvaRel.Xsd.IProcessActions
        , obvaRel.Xsd.ITree
        , System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The default constructor gives VETA an empty list before defaults run, so a fresh
        /// instance never has a null VETA. Assigning the list goes through the VETA setter, which
        /// subscribes to ListChanged and raises PropertyChanged once.
        /// </summary>
        public _ncmpspmType() {
            VETA = new System.ComponentModel.BindingList<ncmpspmVetaType>();
            InitDefaults();
        }

        /// <summary>
        /// Leaves VETA null and every attribute unset, giving a blank instance. GetActions compares
        /// against such an instance when it reports a newly created object.
        /// </summary>
        public _ncmpspmType(bool initDefaults) {
            if (initDefaults)
                InitDefaults();
        }

        
        
        /// <summary>
        /// Empty hook that derived classes can override. Both constructors call it, the second one
        /// only when asked to.
        /// </summary>
        public virtual void InitDefaults() {
        }
        #pragma warning restore 1591

        /// <summary>
        /// Backing field for __Parent; the VETA setter and its ListChanged handler write this
        /// object into the same field on each child.
        /// </summary>
        object _Parent;
    #pragma warning disable 1591

        [System.Xml.Serialization.XmlIgnore]
        [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
        [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
#line 248 "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
        [obvaRel.Util.FieldAttribute(Required=true, Optional=false, NodeUri="_ncmpspmType:__Parent")]
        public object __Parent {
            get { return _Parent; }
            set { _Parent = value; }
        }

        event System.ComponentModel.PropertyChangedEventHandler _PropertyChanged;
            /// <summary>
            /// Add and remove are lock-free. The accessor reads the current delegate, builds a
            /// combined or reduced copy, and stores it with CompareExchange only if the field still
            /// holds the delegate that was read. If another thread swapped it in between, the loop
            /// retries with the newer value, so no subscription is lost under concurrent use.
            /// </summary>
            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
                add {
                    System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler assumed;
                    do {
                        assumed = handler;
                        System.ComponentModel.PropertyChangedEventHandler desired = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(assumed, value);
                        // CompareExchange returns the value it actually found. The loop ends only
                        // when that value is the same delegate the new one was built from.
                        handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, desired, assumed);
                    } while (handler != (object)assumed);
                }
                remove {
                    System.ComponentModel.PropertyChangedEventHandler handler = _PropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler assumed;
                    do {
                        assumed = handler;
                        System.ComponentModel.PropertyChangedEventHandler desired = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(assumed, value);
                        handler = System.Threading.Interlocked.CompareExchange(ref _PropertyChanged, desired, assumed);
                    } while (handler != (object)assumed);
                }
            }

            /// <summary>Raises the PropertyChanged event, tracing any exception, and notifies the tree listener</summary>
            protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
                // A handler that throws does not stop the caller: the exception is written to the
                // trace and the tree listener is still notified afterwards.
                try {
                    if (_PropertyChanged != null)
                        _PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
                } catch (System.Exception e) {
                    // Trace.WriteLine is conditional on the TRACE symbol, which the #define at the
                    // top of the file turns on for this file.
                    System.Diagnostics.Trace.WriteLine(e.ToString());
                }
                // Runs whether or not any PropertyChanged subscriber exists, so tree listeners see
                // every change.
                obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }

            /// <summary>
            /// Writes only attributes and child elements into an element the caller has already
            /// opened, which lets a containing element use its own tag name. Attributes come before
            /// the VETA children because XmlWriter accepts attributes only before any element
            /// content. Use SerializeAsElement to get the _ncmpspmType wrapper.
            /// </summary>
            public virtual void Serialize(System.Xml.XmlWriter xw)  {
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
                        obvaRel.Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
                    // A null VETA writes no children. Each item becomes its own VETA element in
                    // list order.
                    if (this.VETA != null) {
                        foreach (var v in this.VETA) {
                                obvaRel.Util.XmlUtil.WriteSerializableElement(xw, v, "VETA", ""); 
                        }
                    }
                }

            /// <summary>
            /// Wraps Serialize in a start and end tag named _ncmpspmType with an empty namespace.
            /// </summary>
            public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
                xw.WriteStartElement("_ncmpspmType", "");
                this.Serialize(xw);
                xw.WriteEndElement();
            }
    #pragma warning restore 1591

            #pragma warning disable 1591

            #pragma warning restore 1591
            /// <summary>
            /// Plain storage with no change notification; nothing else in this class reads or
            /// writes it.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.BlockType _Block;
            #pragma warning disable 1591
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block  { get { return this._Block; } set { this._Block = value; } }


            /// <summary>
            /// Created lazily on first read, so the getter never returns null and there is no
            /// setter.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

            /// <summary>
            /// Same lazy pattern as AccessControl but with a separate instance, so the two never
            /// share state.
            /// </summary>
            private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
            [System.Xml.Serialization.XmlIgnore]
            [System.ComponentModel.DataAnnotations.Schema.NotMapped]
            public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }

            /// <summary>
            /// Expects the reader on the start tag of this element and leaves it on the node after
            /// the matching end tag (or after the empty element). Each attribute is parsed inside
            /// xr.Try together with its schema location, so a bad value is handled by the reader
            /// instead of stopping the parse. An empty element keeps the empty VETA list made by
            /// the constructor.
            /// </summary>
            public static _ncmpspmType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
                var o = new _ncmpspmType();
                int nestingLevel;

    if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()),  "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
    if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()),  "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
    if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(),  "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
    if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(),  "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
    if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(),  "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
    if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(),  "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
                // Attribute reads leave the reader on an attribute node. It must return to the
                // element before IsEmptyElement and Depth are checked.
                xr.MoveToElement(); //Moves the reader back to the element node.
                    if (!xr.IsEmptyElement) {
                        // Remembers the depth of this element's start tag. Its end tag has the
                        // same depth, which the skip loop below depends on.
                        nestingLevel = xr.Depth;
                        xr.ObjectParsingStart(o);
                        // Steps from the start tag onto the first child node.
                        xr.Read();
                            
                                System.ComponentModel.BindingList<ncmpspmVetaType> tmpVETA;
                                tmpVETA = new System.ComponentModel.BindingList<ncmpspmVetaType>();
                                // Collects only an unbroken run of VETA elements. The first node
                                // that is not a VETA element in the empty namespace ends the run,
                                // even if more VETA elements follow later.
                                while (ncmpspmVetaType.CanDeserialize(xr, "VETA", "")) {
                                    tmpVETA.Add(ncmpspmVetaType.Deserialize(xr));
                                }
                                // The list is assigned once, after reading, so the VETA setter
                                // sets __Parent for all items together and raises one
                                // notification.
                                o.VETA = tmpVETA;
                            
                        
                        // Anything left after the VETA run is skipped. For example, with the start
                        // tag at depth 2, reading stops at the depth-2 end tag and its content is
                        // discarded without any report.
                        if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {
                            while (xr.Read() && xr.Depth != nestingLevel) { }
                        }
                    } else
                        xr.ObjectParsingStart(o);
                // Moves past the end tag (or the empty element) so the caller's reader is on the
                // next sibling.
                xr.Read();
                // Paired with ObjectParsingStart on both paths, so the reader sees start and end
                // for every object, including empty ones.
                xr.ObjectParsingEnd(o);

                return o;
            }

            /// <summary>
            /// Does not throw at the first problem. Exceptions from parsing, and trailing content
            /// left before end of file, are collected on the reader. ThrowExceptionsIfAny then
            /// decides once whether the call fails. path is passed to the reader, presumably for
            /// error locations.
            /// </summary>
            public static _ncmpspmType Deserialize(System.IO.Stream sr, string path = null) {
                using (var xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                    _ncmpspmType o = null;
                    try {
                        o = _ncmpspmType.Deserialize(xr);
                        // After a complete parse the reader should be at end of file. Any further
                        // content is reported as not fully parsed.
                        if (!xr.EOF)
                            xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                    } catch (System.Exception e) {
                        // The object is still returned if ThrowExceptionsIfAny lets the call
                        // continue, so it may be partly filled.
                        xr.AddException(e);
                    }
                    xr.ThrowExceptionsIfAny();
                    return o;
                }
            }

            /// <summary>
            /// Encodes the string as UTF-8 bytes and parses them through the stream overload, so
            /// any declared encoding in the XML text is checked against UTF-8 bytes.
            /// </summary>
            public static _ncmpspmType Deserialize(string s) {
                return _ncmpspmType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
            }

            public static _ncmpspmType DeserializeFromFile(string path) {
                // The file stays open until parsing ends because the stream is read directly.
                using (var fs = System.IO.File.OpenRead(path))
                    return _ncmpspmType.Deserialize(fs, null);
            }

            /// <summary>
            /// Only the file read is asynchronous. The whole file is copied into memory first and
            /// then parsed synchronously, so memory use grows with the file size.
            /// </summary>
            public async static System.Threading.Tasks.Task<_ncmpspmType> DeserializeFromFileAsync(string path) {
                using (var ms = new System.IO.MemoryStream()) {
                    using (var fs = System.IO.File.OpenRead(path))
                        await fs.CopyToAsync(ms);
                    // Rewinds after the copy; otherwise the reader would start at the end of the
                    // buffer and see no content.
                    ms.Position = 0;
                    return _ncmpspmType.Deserialize(ms, null);
                }
            }

            public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
                // True only when the reader sits on an element start with exactly this local name
                // and namespace. An empty namespace string matches only elements with no
                // namespace.
                return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
            }

            /// <summary>
            /// Appends every violation to ctx rather than throwing. When anonymous is true, the
            /// path and index come from a per-name counter in ctx, and any index passed in is
            /// ignored. calledFromDerived suppresses the before and after hooks so that a derived
            /// type calling this one does not run them twice.
            /// </summary>
            public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
                if (!calledFromDerived)
                    ctx.OnBeforeValidate(this, path, anonymous);
                if (anonymous) {
                    index = ctx.GetCountOfElementAndIncrement("ncmpspm");
                    // Example: path "root" with the counter returning 0 gives "root/ncmpspm[1]". A
                    // null path gives "ncmpspm[1]", and a null index leaves out the brackets.
                    path = (path == null ? "" : path + "/") + "ncmpspm" + (index == null ? "" : "["+(index + 1)+"]");
                }
                // Children are validated before this object's own attributes, so their violations
                // appear first in ctx.
                ValidateVETA(ctx, path);
                ValidateDat_gen(ctx, path);
                ValidateCas_gen(ctx, path);
                ValidateVer_nclp(ctx, path);
                ValidateVer_ds(ctx, path);
                ValidateUzivatel(ctx, path);
                ValidateCis_klic(ctx, path);
                // The context's own type-level checks run last, after all field checks.
                if (!calledFromDerived)
                    ctx.Validate(this, path, anonymous);
            }
            /// <summary>
            /// A null or empty list is allowed and produces no violations.
            /// </summary>
            public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.VETA != null && this.VETA.Count() > 0) {
                        int i = 0;
                        foreach (var o in this.VETA) {
                            // Each item gets a positional path such as "root/ncmpspm[1]/VETA[2]"
                            // for i = 1. anonymous is false, so items do not use the counter in
                            // ctx.
                            o.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "["+(i+1)+"]", false, false, i);
                            i++;
                        }
                    }
            }
            public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.dat_gen.HasValue) {
                    } else {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=428 });
                    }
            }
            /// <summary>
            /// Same rule as dat_gen: only a missing value is a violation.
            /// </summary>
            public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.cas_gen.HasValue) {
                    } else {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=429 });
                    }
            }
            /// <summary>
            /// Required with length 1 to 8. A null value reports Required only, while an empty
            /// string reports MinLength. For example, a 9-character value reports MaxLength with
            /// limit "8" and actual length 9.
            /// </summary>
            public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.ver_nclp != null) {
                        if(this.ver_nclp.Length < 1)
                            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430 });
                        if(this.ver_nclp.Length > 8)
                            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430 });
                    } else {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430 });
                    }
            }
            /// <summary>
            /// Same rules as ver_nclp: required with length 1 to 8.
            /// </summary>
            public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.ver_ds != null) {
                        if(this.ver_ds.Length < 1)
                            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431 });
                        if(this.ver_ds.Length > 8)
                            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431 });
                    } else {
                        ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431 });
                    }
            }
            /// <summary>
            /// Optional: null passes, and a present value must be 1 to 50 characters long.
            /// </summary>
            public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.uzivatel != null) {
                        if(this.uzivatel.Length < 1)
                            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=432 });
                        if(this.uzivatel.Length > 50)
                            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=432 });
                    }
            }
            /// <summary>
            /// Optional like uzivatel, with the same 1 to 50 length range.
            /// </summary>
            public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
                    if (this.cis_klic != null) {
                        if(this.cis_klic.Length < 1)
                            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=433 });
                        if(this.cis_klic.Length > 50)
                            ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=433 });
                    }
            }

            /// <summary>
            /// Applies one action to this object by matching its path character by character,
            /// grouped by the first letter. A path that matches nothing, including a null path
            /// treated as "", is ignored without error. Scalar attributes take the action's value
            /// directly, with no operation check. The VETA path switches on insert, update and
            /// delete.
            /// </summary>
            public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
                var p = action.Path ?? "";

                // VETA items are found by a key of klic16, klic and kod joined by single spaces.
                // For example "A", "B" and "C" give "A B C". This is the same key GetActions uses,
                // so actions it produces can be applied here.
                if(               p.Length == 4 && p[0] == 'V' && p[1] == 'E' && p[2] == 'T' && p[3] == 'A') { // NCMPSPM/VETA
                    if (action.ActionKind == "insert") {
                        VETA.AddRange(action.GetValues<ncmpspmVetaType>() );
                    } else if (action.ActionKind == "update") {
                        // Updates are applied through the action's child blocks to the item of VETA
                        // found by the action's key.
                        action.ChildBlocks.ApplyChanges<ncmpspmVetaType>(VETA.GetValue(action.Key, x => (x.klic16 + " " + x.klic + " " + x.kod)));
                    } else if (action.ActionKind == "delete") {
                        // Removing an item that is not in the list does nothing, because
                        // BindingList.Remove ignores items it cannot find.
                        var item = VETA.GetValue(action.Key, x => (x.klic16 + " " + x.klic + " " + x.kod));
                        VETA.Remove(item);
                    }
                } else if(      p.Length == 7 && p[0] == 'd' && p[1] == 'a' && p[2] == 't' && p[3] == '_' && p[4] == 'g' && p[5] == 'e' && p[6] == 'n') { // dat_gen
                        // Date and time paths read the nullable value with .Value, so the action
                        // must carry a value of that kind.
                        dat_gen = (action.Value._choice_0.DateValue.Value);
                } else if(p.Length >= 1 && p[0] == 'c') {
                    if(          p.Length == 7 && p[1] == 'a' && p[2] == 's' && p[3] == '_' && p[4] == 'g' && p[5] == 'e' && p[6] == 'n') { // cas_gen
                        cas_gen = (action.Value._choice_0.TimeValue.Value);
                    } else if(   p.Length == 8 && p[1] == 'i' && p[2] == 's' && p[3] == '_' && p[4] == 'k' && p[5] == 'l' && p[6] == 'i' && p[7] == 'c') { // cis_klic
                                 // String attributes take StringValue as given, which may be null.
                                 // Length rules are not checked here; Validate checks them.
                                 cis_klic = action.Value._choice_0.StringValue;
                    }
                } else if(p.Length >= 4 && p[0] == 'v' && p[1] == 'e' && p[2] == 'r' && p[3] == '_') {
                    if(          p.Length == 8 && p[4] == 'n' && p[5] == 'c' && p[6] == 'l'     && p[7] == 'p') { // ver_nclp
                                 ver_nclp = action.Value._choice_0.StringValue;
                    } else if(   p.Length == 6 && p[4] == 'd' && p[5] == 's') { // ver_ds
                                 ver_ds = action.Value._choice_0.StringValue;
                    }
                } else if(    p.Length == 8 && p[0] == 'u' && p[1] == 'z' && p[2] == 'i' && p[3] == 'v' && p[4] == 'a' && p[5] == 't' && p[6] == 'e' && p[7] == 'l') { // uzivatel
                            uzivatel = action.Value._choice_0.StringValue;
                }
            }
            /// <summary>
            /// Casts and forwards. A null argument stays null and goes down the "new object"
            /// branch, and a non-null object of another type throws InvalidCastException.
            /// </summary>
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion) {
                return GetActions(ctx, (_ncmpspmType) newVersion); 
            }

            /// <summary>
            /// this is the old state and newVersion the new one. Each changed attribute adds an
            /// update, and VETA is compared item by item on the same three-part key used by
            /// ProcessDocumentAction. When newVersion is null, this object is reported as created:
            /// a create action comes first, then a comparison from a blank instance to this one, so
            /// every set attribute shows up as an update.
            /// </summary>
            public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _ncmpspmType newVersion) {
                var a = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
                var old = this;
                if (newVersion == null) {

                	// The blank instance skips defaults and has a null VETA, so the recursive call
                	// sees all differences from nothing. That call does not recurse again because
                	// newVersion is then non-null.
                	old = new _ncmpspmType(false);
                    newVersion = this;
                	a.AddCreateAction(this);
                    a.AddRange(old.GetActions(ctx, newVersion));
                    return a;
                }
                a.AddObjectCollectionUpdate<ncmpspmVetaType, string>(ctx, "VETA", old.VETA, newVersion.VETA, x => (x.klic16 + " " + x.klic+ " " + x.kod)   );
                // Nullable dates compare by value with lifted ==, so null to null is unchanged and
                // null to a date is an update.
                if (old.dat_gen != newVersion.dat_gen) a.AddUpdate("dat_gen", old.dat_gen, newVersion.dat_gen);
                if (old.cas_gen != newVersion.cas_gen) a.AddUpdate("cas_gen", old.cas_gen, newVersion.cas_gen);
                // String == compares content, so equal text held in different string instances
                // gives no update.
                if (old.ver_nclp != newVersion.ver_nclp) a.AddUpdate("ver_nclp", old.ver_nclp, newVersion.ver_nclp);
                if (old.ver_ds != newVersion.ver_ds) a.AddUpdate("ver_ds", old.ver_ds, newVersion.ver_ds);
                if (old.uzivatel != newVersion.uzivatel) a.AddUpdate("uzivatel", old.uzivatel, newVersion.uzivatel);
                if (old.cis_klic != newVersion.cis_klic) a.AddUpdate("cis_klic", old.cis_klic, newVersion.cis_klic);
                return a;
            }
        #pragma warning restore 1591

        #pragma warning disable 1591
        [System.Xml.Serialization.XmlElement(ElementName="VETA")]
#line 246 "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
        [obvaRel.Util.FieldAttribute(Label="VETA", Optional=true, NodeUri="_ncmpspmType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]

        #line 55 "C:\\ds042604\\ds04_3V a generator\\generator\\csgen.cs"
        [System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
        public System.ComponentModel.BindingList<ncmpspmVetaType> VETA {
            get { return _VETA; }
            // Assigning the list already held does nothing and raises no notification. A new list
            // has __Parent set on each current item, and a ListChanged handler is attached. A null
            // assignment clears the list but still raises PropertyChanged.
            set {
                if (object.ReferenceEquals(value, this._VETA)) return;
                _VETA = value;
                
                                if (value != null) {
                                    foreach (var o in value) {
                                        o.__Parent = this;
                                    }
                                    // The handler runs on every list change, not only additions.
                                    // Additions also get __Parent set, and every change is
                                    // forwarded to the tree listener under the name VETA.
                                    VETA.ListChanged += (sender, e) => {
                                        if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded) {
                                            // The handler indexes through the VETA property, at
                                            // the index reported by the event.
                                            if (VETA[e.NewIndex] != null) {
                                                VETA[e.NewIndex].__Parent = this;
                                            }
                                        }
                                        obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                                    };
                                }
                
                NotifyPropertyChanged(); 
            }
        }
        protected System.ComponentModel.BindingList<ncmpspmVetaType> _VETA;
        #pragma warning restore 1591

        #pragma warning restore 1591

        #pragma warning disable 1591
        /// <summary>
        /// Date attribute, required by Validate. The setter raises notifications only when the
        /// value actually changes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
#line 428 "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
        [obvaRel.Util.FieldAttribute(Label="dat_gen", Required=true, Optional=false, NodeUri="_ncmpspmType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]

        #line 55 "C:\\ds042604\\ds04_3V a generator\\generator\\csgen.cs"
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen {
            get { return _dat_gen; }
            set {
                // Lifted comparison of nullable values, so setting null over null, or the same
                // date again, is a no-op.
                if (_dat_gen == value) return;
                _dat_gen = value;
                NotifyPropertyChanged(); 
            }
        }
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
        #pragma warning restore 1591

        #pragma warning disable 1591
        [System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
#line 429 "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
        [obvaRel.Util.FieldAttribute(Label="cas_gen", Required=true, Optional=false, NodeUri="_ncmpspmType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]

        #line 55 "C:\\ds042604\\ds04_3V a generator\\generator\\csgen.cs"
        public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen {
            get { return _cas_gen; }
            set {
                if (_cas_gen == value) return;
                _cas_gen = value;
                NotifyPropertyChanged(); 
            }
        }
        protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
        #pragma warning restore 1591

        #pragma warning disable 1591
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
#line 430 "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
        [obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ncmpspmType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]

        #line 55 "C:\\ds042604\\ds04_3V a generator\\generator\\csgen.cs"
        public string ver_nclp {
            get { return _ver_nclp; }
            set {
                // String equality by content, so assigning equal text raises no notification.
                if (value == _ver_nclp) return;
                _ver_nclp = value;
                NotifyPropertyChanged(); 
            }
        }
        protected string _ver_nclp;
        #pragma warning restore 1591

        #pragma warning disable 1591
        [System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
        [System.ComponentModel.DataAnnotations.MaxLength(8)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
#line 431 "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
        [obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_ncmpspmType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]

        #line 55 "C:\\ds042604\\ds04_3V a generator\\generator\\csgen.cs"
        public string ver_ds {
            get { return _ver_ds; }
            set {
                if (value == _ver_ds) return;
                _ver_ds = value;
                NotifyPropertyChanged(); 
            }
        }
        protected string _ver_ds;
        #pragma warning restore 1591

        #pragma warning disable 1591
        [System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
#line 432 "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
        [obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ncmpspmType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]

        #line 55 "C:\\ds042604\\ds04_3V a generator\\generator\\csgen.cs"
        public string uzivatel {
            get { return _uzivatel; }
            set {
                if (value == _uzivatel) return;
                _uzivatel = value;
                NotifyPropertyChanged(); 
            }
        }
        protected string _uzivatel;
        #pragma warning restore 1591

        #pragma warning disable 1591
        [System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
        [System.ComponentModel.DataAnnotations.MaxLength(50)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
#line 433 "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd"
        [obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_ncmpspmType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]

        #line 55 "C:\\ds042604\\ds04_3V a generator\\generator\\csgen.cs"
        public string cis_klic {
            get { return _cis_klic; }
            set {
                if (value == _cis_klic) return;
                _cis_klic = value;
                NotifyPropertyChanged(); 
            }
        }
        protected string _cis_klic;
        #pragma warning restore 1591

        /// <summary>
        /// Static consistency check of the shared NCMPSPM code list in DataProvider. Each item's
        /// klic is run through the syst_sp_klic rules of ku_z_labType, and its klic16 through the
        /// systspec_kod rules of vrkType and lopkType. Problems are only written to the trace.
        /// Nothing is thrown or returned.
        /// </summary>
        public static void ValidateKeys() {
            // One instance is reused for every item. Only the checked field is overwritten each
            // time.
            var ku_z_lab = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_labType();
            foreach (var o in DataProvider.CiselnikNclp.NCMPSPM.VETA) {
                ku_z_lab.syst_sp_klic = o.klic;
                // A new context for each item, so a message lists only the violations for that
                // item's value.
                var ctx = new obvaRel.Xsd.ValidationContext();
                ku_z_lab.ValidateSyst_sp_klic(ctx);
                if (ctx.Violations.Any())
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_labType:syst_sp_klic: " +ctx.Violations.Select(o1 => o1.MappedStandaloneMessage).Join(", ") + " (NCMPSPM.klic: " + o.klic + ")");
            }
            var vrk = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrkType();
            foreach (var o in DataProvider.CiselnikNclp.NCMPSPM.VETA) {
                vrk.systspec_kod = o.klic16;
                var ctx = new obvaRel.Xsd.ValidationContext();
                vrk.ValidateSystspec_kod(ctx);
                if (ctx.Violations.Any())
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:vrkType:systspec_kod: " +ctx.Violations.Select(o1 => o1.MappedStandaloneMessage).Join(", ") + " (NCMPSPM.klic16: " + o.klic16 + ")");
            }
            var lopk = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.lopkType();
            foreach (var o in DataProvider.CiselnikNclp.NCMPSPM.VETA) {
                lopk.systspec_kod = o.klic16;
                var ctx = new obvaRel.Xsd.ValidationContext();
                lopk.ValidateSystspec_kod(ctx);
                if (ctx.Violations.Any())
                    System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:lopkType:systspec_kod: " +ctx.Violations.Select(o1 => o1.MappedStandaloneMessage).Join(", ") + " (NCMPSPM.klic16: " + o.klic16 + ")");
            }
        }

        /// <summary>
        /// Joins the non-empty parts with ", ". VETA items are first joined with ", " among
        /// themselves. For example, an empty VETA, null dates, ver_nclp "1", ver_ds "2" and null
        /// optional strings give "1, 2". Empty parts are filtered out, so an empty list leaves no
        /// stray comma.
        /// </summary>
        public override string ToString() {
            string[] l_0 = {VETA == null ? "" : VETA.Select(o => "" + o).Join(", "), dat_gen == null ? "" : "" + dat_gen , cas_gen == null ? "" : "" + cas_gen , (ver_nclp ?? ""), (ver_ds ?? ""), (uzivatel ?? ""), (cis_klic ?? "")};
            return l_0.Where(o => o != "").Join(", ");
		}

        /// <summary>
        /// Builds a generic tree for this object, creating the node and mapping context if none are
        /// given. The context remembers which objects already have nodes. When this object is
        /// reached again, the existing node's children are copied into the given node instead of
        /// walking the object a second time.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            if(ctx == null)
                ctx = new obvaRel.Util.MappingContextBase();
            if(_n == null)
                _n = new obvaRel.Xsd.Node() { Name = "_ncmpspmType" };
            obvaRel.Xsd.Node existing;
            if (ctx.TryGetNode(this, out existing)) {
                (_n).AddChildrenFromTypeNode(existing);
                return _n;
            } else {
                // Registers this object before walking its children, so any later visit to it
                // during the same walk takes the branch above.
                ctx.AddNode(this, _n);
                // Required attributes always get a node, even when null: the text Value is then ""
                // and ValueObj is null. Optional attributes get a node only when they are set.
                _n.Add (new obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value =""+dat_gen, ValueObj=dat_gen, MinOccurs = 1, MaxOccurs = 1});
                _n.Add (new obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value =""+cas_gen, ValueObj=cas_gen, MinOccurs = 1, MaxOccurs = 1});
                _n.Add (new obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value =(ver_nclp ?? ""), ValueObj=ver_nclp, MinOccurs = 1, MaxOccurs = 1});
                _n.Add (new obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value =(ver_ds ?? ""), ValueObj=ver_ds, MinOccurs = 1, MaxOccurs = 1});
                if(uzivatel != null)    _n.Add (new obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value =(uzivatel ?? ""), ValueObj=uzivatel, MinOccurs = 0, MaxOccurs = 1});
                if(cis_klic != null)    _n.Add (new obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value =(cis_klic ?? ""), ValueObj=cis_klic, MinOccurs = 0, MaxOccurs = 1});
                if(VETA != null) {
                    int i = 0;
                    // Only items that implement ITree are added. The Index counter advances only
                    // for those items, so it can differ from the item's position in the list.
                    foreach(var o in VETA.OfType<obvaRel.Xsd.ITree>()) {
                        _n.Add (o.ToNode( new obvaRel.Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj=o, Index = i, MinOccurs = 0, MaxOccurs=int.MaxValue} , ctx));
                        i++;
                    }
                }

                // Set on both fresh and supplied nodes so a consumer can return from the node to
                // this object.
                _n.ValueObj = this;
                return _n;
            }
        }



}
}
#pragma warning restore 1591
