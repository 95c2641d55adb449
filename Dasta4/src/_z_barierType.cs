/*
 * Models a code-list document made of a list of VETA rows plus generation attributes (date, time,
 * versions, user, key and software identity). It reads and writes that shape as XML, checks it
 * against the schema's required and length rules, and builds a tree of nodes for display. For
 * versioning, it turns the difference between two instances into document actions, and it can
 * apply single actions back onto an instance. Every path that replaces the VETA list goes through
 * the VETA setter. That setter sets each row's __Parent and forwards list changes as
 * notifications, so parsing, cloning and action handling all leave rows linked to their owner.
 * Deserialize builds its result with the default constructor, so InitDefaults runs before any
 * attribute read from XML overwrites a default.
 */
#pragma warning disable 1591

using System.Linq;
using obvaRel.Util;
using obvaRel.Xsd;
using Util = obvaRel.Util;
using AtomicTypes = obvaRel.Xsd.AtomicTypes;

namespace Dasta4
{

    /// <summary>
    /// Číselník barierantů
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="_z_barierType", Namespace="")]
    [Util.FieldAttribute(NodeUri = "_z_barierType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public partial class _z_barierType : Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<_z_barierType>, obvaRel.Xsd.IVersioned, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {
        
        /// <summary>
        /// Raised by NotifyPropertyChanged after each setter that actually changes a value, and
        /// once for the VETA property itself when the list is replaced.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The event is raised inside a try block, and any handler exception is only written to the
        /// trace. This means a failing subscriber never prevents the NotifyListener call that
        /// follows from running.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch (System.Exception ex) {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            // Runs whether or not the event had subscribers or threw.
            this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Gives VETA an empty list through its setter, so the ListChanged handler is already
        /// attached before InitDefaults runs and any rows a default adds get their __Parent set.
        /// </summary>
        public _z_barierType() {

            // Assigned before InitDefaults so defaults can add rows to an existing list rather
            // than finding null.
            this.VETA = new System.ComponentModel.BindingList<Dasta4.z_barierVetaType>();



            InitDefaults();
        }

        /// <summary>
        /// Skips the empty VETA list that the parameterless constructor creates, so VETA stays null
        /// unless InitDefaults assigns it. GetActions uses this form to get a blank "old" instance.
        /// </summary>
        public _z_barierType(bool initDefaults) {
            if (initDefaults) InitDefaults();
        }

        /// <summary>Implement to assign default values</summary>
        public virtual void InitDefaults() { }

        
        /// <summary>
        /// Writes only the content of the element: all nine attributes first, then one VETA child
        /// element per row. The attributes must come before any child element is started, because
        /// XmlWriter cannot add attributes to an element once its content has begun.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw) {
            // Date and time are turned into XML text by XmlConvertAtomic, while the string
            // attributes are passed as they are.
            Util.XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
            Util.XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
            Util.XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
            Util.XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
            Util.XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
            Util.XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
            Util.XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
            Util.XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
            Util.XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");
            
            // A null list writes no VETA elements, so it serializes the same as an empty list.
            if (VETA != null) {
                foreach(Util.INativeSerializable item in this.VETA) {
                    Util.XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
                }
            }
            
        }

        /// <summary>
        /// Wraps Serialize in an element named "_z_barierType" in the empty namespace. This is for
        /// callers that need the whole element rather than content placed inside an element they
        /// opened themselves.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw) {
            xw.WriteStartElement("_z_barierType","");
            Serialize(xw);
            xw.WriteEndElement();
        }

        
        /// <summary>
        /// Expects the reader to be positioned on the element. It reads the attributes, then the
        /// VETA children, and leaves the reader on the node after the element's end. Each attribute
        /// is parsed inside xr.Try along with the schema file and line, so a value that fails to
        /// parse is reported against the schema position instead of stopping the whole read.
        /// </summary>
        public static _z_barierType Deserialize(obvaRel.Xsd.XmlReaderEx xr) {
            _z_barierType o = new _z_barierType();
            // Parsed with AtomicTypes.Date.Parse; cas_gen below uses Time.Parse, and the other
            // attributes are kept as raw strings.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(()=>{o.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(()=>{o.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString());}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=>{o.ver_nclp = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=>{o.ver_ds = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=>{o.uzivatel = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=>{o.cis_klic = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(()=>{o.e_vsid = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(()=>{o.e_vsname = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=>{o.e_vsverid = xr.ReadContentAsString();}, "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
            // Attribute reads leave the reader on an attribute node, so it must go back to the
            // element before IsEmptyElement and Depth are checked.
            xr.MoveToElement();
            // A self-closing element has no children; VETA then stays as the empty list from the
            // constructor and only ObjectParsingStart is called.
            if (!xr.IsEmptyElement) {
                // Saved so that, after an unexpected node, the skip loop can read forward until
                // the reader is back at this element's depth, which is its end tag.
                int d = xr.Depth;
                xr.ObjectParsingStart(o);

                // Moves from the start tag to the first child node.
                xr.Read();

                System.ComponentModel.BindingList<z_barierVetaType> tmp = new System.ComponentModel.BindingList<z_barierVetaType>();
                // Collects consecutive VETA elements in the empty namespace; the first node that
                // is not such an element ends the loop. For example, content "VETA VETA" followed
                // by the end tag gives two rows.
                while (z_barierVetaType.CanDeserialize(xr, "VETA", "")) {
                    tmp.Add(z_barierVetaType.Deserialize(xr));
                }
                // Assigning the list as a whole goes through the setter, so every parsed row gets
                // __Parent = o in one pass.
                o.VETA = tmp;
                // After the rows, only the end tag is valid. Anything else is recorded as an
                // UnexpectedNodeException, and the rest of the content is skipped, so the
                // remaining nodes are neither parsed nor attached.
                if (!(xr.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    xr.AddException(
                    new obvaRel.Xsd.UnexpectedNodeException(xr)
                        {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd"
                        ,XsdLineNr = 787}
                    );

                    // Skip rest of content
                    while (xr.Read() && xr.Depth != d) {};
                }

            } else xr.ObjectParsingStart(o);

            // Steps past the end tag, or past the self-closing element, so the caller's reader
            // sits on the next sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>
        /// Parses one whole document from a stream. Errors, including the XSD-position errors
        /// collected by xr.Try and any exception thrown while parsing, are gathered on the reader
        /// and raised together by ThrowExceptionsIfAny. The path argument is handed to
        /// XmlReaderEx.Create.
        /// </summary>
        public static _z_barierType Deserialize(System.IO.Stream sr, string path = null) {
            using (obvaRel.Xsd.XmlReaderEx xr = obvaRel.Xsd.XmlReaderEx.Create(sr, null, path)) {
                _z_barierType o = null;
                try {
                    o = Deserialize(xr);
                    // The root element has been read but data remains, for example a second
                    // root-level element, so the input is reported as not fully parsed.
                    if (!xr.EOF) {
                        xr.AddException(new obvaRel.Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                    }
                } catch (System.Exception ex) {
                    xr.AddException(ex);
                }
                // If anything was collected, this throws, so a caller never receives a partly
                // parsed object without also getting the errors.
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>
        /// Encodes the string as UTF-8 bytes and parses them through the stream overload.
        /// </summary>
        public static _z_barierType Deserialize(string s) {
            return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), null);
        }

        /// <summary>
        /// Opens the file and parses it synchronously; the stream is disposed when parsing ends or
        /// throws.
        /// </summary>
        public static _z_barierType DeserializeFromFile(string path) {
            using(System.IO.FileStream fr = System.IO.File.OpenRead(path)) {
                return Deserialize(fr, null);
            }
        }

        /// <summary>
        /// Only the file read is asynchronous. The whole file is copied into memory first, and
        /// parsing then runs synchronously on the memory stream.
        /// </summary>
        public static async System.Threading.Tasks.Task<_z_barierType> DeserializeFromFileAsync(string path) {
            using(System.IO.MemoryStream memory = new System.IO.MemoryStream()) {
                using(System.IO.FileStream fr = System.IO.File.OpenRead(path)) {
                    await fr.CopyToAsync(memory);
                }
                // Rewinds after the copy; otherwise the reader would start at the end of the
                // stream and see no data.
                memory.Position = 0;
                return Deserialize(memory, null);
            }
        }

        
        /// <summary>
        /// True only when the current node is an element and both its namespace URI and local name
        /// match exactly; attribute and text nodes never match.
        /// </summary>
        public static bool CanDeserialize(obvaRel.Xsd.XmlReaderEx xr, string localName, string ns) {
            return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element);
        }


        
        
        /// <summary>
        /// Records violations in ctx rather than throwing. The VETA rows are checked first, then
        /// each attribute in declaration order. When anonymous, the path gets a "z_barier" segment
        /// whose position comes from the context's counter, overwriting the index argument. For
        /// example, path "root" with counter 0 gives "root/z_barier[1]", and a null counter gives
        /// "root/z_barier". When calledFromDerived is true, the OnBeforeValidate and ctx.Validate
        /// hooks are skipped, so a derived type calling this base method does not trigger them
        /// twice.
        /// </summary>
        public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("z_barier");
                path = (path == null ? "" : path + "/") + "z_barier" + (index == null ? "" : "[" + (index + 1) + "]");
            }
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
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
            
        }
        

        /// <summary>
        /// Validates each row as non-anonymous with a one-based path segment and a zero-based
        /// index. For example, path "z_barier[1]" gives "z_barier[1]/VETA[1]" with index 0, then
        /// "z_barier[1]/VETA[2]" with index 1. A null or empty list adds no violations.
        /// </summary>
        public void ValidateVETA(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (VETA != null && VETA.Count() > 0) {
                int i_VETA = 0;
                foreach (obvaRel.Xsd.IValidatable item in this.VETA) {
                    item.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i_VETA + 1) + "]", false, false, i_VETA);
                    i_VETA++;
                }
            }
        }

        public void ValidateDat_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (dat_gen == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 });
            
        }

        public void ValidateCas_gen(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (cas_gen == null) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 });
            
        }

        /// <summary>
        /// Required string of 1 to 8 characters. Null gives "Required", "" gives "MinLength" with
        /// actual length 0, and a 9-character value gives "MaxLength" with 9.
        /// </summary>
        public void ValidateVer_nclp(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (ver_nclp != null) {
                if (ver_nclp.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", (1).ToString(), ver_nclp.Length, ver_nclp){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
                if (ver_nclp.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", (8).ToString(), ver_nclp.Length, ver_nclp){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
            
        }

        public void ValidateVer_ds(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (ver_ds != null) {
                if (ver_ds.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", (1).ToString(), ver_ds.Length, ver_ds){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
                if (ver_ds.Length > 8) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", (8).ToString(), ver_ds.Length, ver_ds){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
            } else ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
            
        }

        /// <summary>
        /// Optional, so null adds no violation. A present value must have 1 to 50 characters, which
        /// means an empty string is still reported as MinLength.
        /// </summary>
        public void ValidateUzivatel(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (uzivatel != null) {
                if (uzivatel.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", (1).ToString(), uzivatel.Length, uzivatel){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
                if (uzivatel.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", (50).ToString(), uzivatel.Length, uzivatel){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
            }
            
        }

        public void ValidateCis_klic(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (cis_klic != null) {
                if (cis_klic.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", (1).ToString(), cis_klic.Length, cis_klic){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
                if (cis_klic.Length > 50) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", (50).ToString(), cis_klic.Length, cis_klic){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
            }
            
        }

        /// <summary>
        /// Optional string with a 1 to 80 character limit; e_vsname and e_vsverid below follow the
        /// same rule.
        /// </summary>
        public void ValidateE_vsid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (e_vsid != null) {
                if (e_vsid.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MinLength", (1).ToString(), e_vsid.Length, e_vsid){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
                if (e_vsid.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsid]", "MaxLength", (80).ToString(), e_vsid.Length, e_vsid){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
            }
            
        }

        public void ValidateE_vsname(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (e_vsname != null) {
                if (e_vsname.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MinLength", (1).ToString(), e_vsname.Length, e_vsname){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
                if (e_vsname.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsname]", "MaxLength", (80).ToString(), e_vsname.Length, e_vsname){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
            }
            
        }

        public void ValidateE_vsverid(obvaRel.Xsd.ValidationContext ctx, string path = null) {
            if (e_vsverid != null) {
                if (e_vsverid.Length < 1) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MinLength", (1).ToString(), e_vsverid.Length, e_vsverid){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
                if (e_vsverid.Length > 80) ctx.AddViolation(new obvaRel.Xsd.SchemaViolation(path + "[@e_vsverid]", "MaxLength", (80).ToString(), e_vsverid.Length, e_vsverid){ XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
            }
            
        }
        

		/// <summary>
		/// Návaznost na blok
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }
		
		/// <summary>
		/// Created on first read of AccessControl. The getter never returns null, but it creates an
		/// empty object only when first asked.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
		
		/// <summary>
		/// Same lazy creation as _AccessControl, behind the AccessControlPrev property.
		/// </summary>
		private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
		
		/// <summary>
		/// Řízení přístupu dokumentu
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
		
		/// <summary>
		/// Řízení přístupu dokumentu
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); } }
		
        
        /// <summary>
        /// Applies one action to this instance, chosen by its path. VETA rows are matched by klic,
        /// with a null klic treated as "". A path this method does not know, or a VETA action kind
        /// other than insert, update or delete, changes nothing. Attribute actions read their value
        /// from the action's first choice member as a date, time or string.
        /// </summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {
            string path = action.Path ?? "";
            if ("VETA" == path) {
                if ("insert" == action.ActionKind) {
                    // Appends the rows carried by the action. The ListChanged handler from the
                    // VETA setter then sets their __Parent.
                    this.VETA.AddRange(action.GetValues<Dasta4.z_barierVetaType>());
                } else if ("update" == action.ActionKind) {
                    // Finds the existing row whose klic equals the action key and applies the
                    // action's child blocks to that row, so the row is changed in place rather
                    // than replaced.
                    obvaRel.Xsd.UtilIVersioned.ApplyChanges<Dasta4.z_barierVetaType>(action.ChildBlocks, VETA.GetValue<Dasta4.z_barierVetaType, string>(action.Key,   x => x.klic   ?? ""));
                } else if ("delete" == action.ActionKind) {
                
                    // Looks up the row by key the same way as update, then removes it from the
                    // list.
                    Dasta4.z_barierVetaType removed = VETA.GetValue<Dasta4.z_barierVetaType, string>(action.Key,   x => x.klic   ?? "");
                    VETA.Remove(removed);
                }
            } else if ("dat_gen" == path) {
                dat_gen = action.Value._choice_0.DateValue.Value;
            } else if ("cas_gen" == path) {
                cas_gen = action.Value._choice_0.TimeValue.Value;
            } else if ("ver_nclp" == path) {
                ver_nclp = action.Value._choice_0.StringValue;
            } else if ("ver_ds" == path) {
                ver_ds = action.Value._choice_0.StringValue;
            } else if ("uzivatel" == path) {
                uzivatel = action.Value._choice_0.StringValue;
            } else if ("cis_klic" == path) {
                cis_klic = action.Value._choice_0.StringValue;
            } else if ("e_vsid" == path) {
                e_vsid = action.Value._choice_0.StringValue;
            } else if ("e_vsname" == path) {
                e_vsname = action.Value._choice_0.StringValue;
            } else if ("e_vsverid" == path) {
                e_vsverid = action.Value._choice_0.StringValue;
            }
        }

        /// <summary>
        /// Entry point for callers without the concrete type. It casts newVersion, so passing
        /// another type throws InvalidCastException, while null passes through and takes the
        /// creation branch.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, object newVersion)
        {
            return GetActions(ctx, (_z_barierType)newVersion);
        }

        /// <summary>
        /// Lists the actions that turn this (the old version) into newVersion. VETA rows are
        /// compared as a collection keyed by klic, and each attribute gets an update action only
        /// when its old and new values differ.
        /// </summary>
        public System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(obvaRel.Xsd.ActionsContext ctx, _z_barierType newVersion)
        {
            System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> actions = new System.Collections.Generic.List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();
            _z_barierType oldVersion = this;
            // No new version means the object is being created. The result is a create action
            // followed by updates from a blank instance to this, so every attribute that is set on
            // this produces an update.
            if (newVersion == null) {
                // The blank is built with initDefaults false, so its VETA is null and no
                // InitDefaults values hide fields that are set on this.
                oldVersion = new Dasta4._z_barierType(false);
                newVersion = this; // Aby se při generování akce použily správné hodnoty - this jako zdroj, nyní zdroj i cíl
                obvaRel.Xsd.UtilIVersioned.AddCreateAction(actions, this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));
                return actions;
            }

            // VETA differences come first in the list, ahead of the attribute updates.
            obvaRel.Xsd.UtilIVersioned.AddObjectCollectionUpdate(actions, ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");


            if (oldVersion.dat_gen != newVersion.dat_gen) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if (oldVersion.cas_gen != newVersion.cas_gen) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            // String != compares contents, so two separate strings holding the same text produce
            // no action.
            if (oldVersion.ver_nclp != newVersion.ver_nclp) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.ver_ds != newVersion.ver_ds) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if (oldVersion.uzivatel != newVersion.uzivatel) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if (oldVersion.cis_klic != newVersion.cis_klic) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if (oldVersion.e_vsid != newVersion.e_vsid) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            if (oldVersion.e_vsname != newVersion.e_vsname) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            if (oldVersion.e_vsverid != newVersion.e_vsverid) obvaRel.Xsd.UtilIVersioned.AddUpdate(actions, "e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);

            
            return actions;
        }

        
        
        #region Children

    #region VETA
    /// <summary>VETA</summary>
    [Util.FieldAttribute(Label = "VETA", Optional = true, NodeUri = "_z_barierType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [System.Runtime.Serialization.DataMemberAttribute(Name = "VETA")]
    [System.Xml.Serialization.XmlElement(ElementName="VETA")]
    public System.ComponentModel.BindingList<z_barierVetaType> VETA {
        // Returns the list itself rather than a copy, so rows added by callers go through the
        // handler attached in the setter.
        get { return _VETA; }
        set {
            // Assigning the same list again is a no-op, so no second handler is attached and no
            // notification is raised.
            if (value != _VETA) {
                _VETA = value;
                if (value != null) {
                    // Rows already in the new list are linked to this right away; later additions
                    // are handled by the ListChanged handler.
                    foreach(var item in value) {
                        item.__Parent = this;
                    }
                    // The handler captures value, the list being assigned. On ItemAdded it links
                    // the new row to this, and on any list change it notifies listeners under the
                    // name "VETA".
                    this.VETA.ListChanged += (sender, e) => {
                    
                        if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded 
                            && value[e.NewIndex] != null
                        )
                        {
                            value[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs("VETA"));
                    };
                }
                // Also runs when value is null, so subscribers learn that the list was cleared.
                NotifyPropertyChanged("VETA");
            }
        }
    }
    /// <summary>
    /// Backing list for VETA. Writing to it directly bypasses parent linking and notification.
    /// </summary>
    protected System.ComponentModel.BindingList<Dasta4.z_barierVetaType> _VETA;
    #endregion


    #region dat_gen
    /// <summary>dat_gen</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "dat_gen")]
    [Util.FieldAttribute(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_z_barierType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public AtomicTypes.Date? dat_gen {
        get { return _dat_gen; }
        set {
            // The setter notifies only on a real change; assigning the current value raises
            // nothing.
            if (value != _dat_gen) {
                _dat_gen = value;
                NotifyPropertyChanged("dat_gen");
            }
        }
    }
    /// <summary>
    /// Backing field for dat_gen; null means the required date is missing, which ValidateDat_gen
    /// reports.
    /// </summary>
    protected AtomicTypes.Date? _dat_gen;
    #endregion


    #region cas_gen
    /// <summary>cas_gen</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "cas_gen")]
    [Util.FieldAttribute(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_z_barierType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public AtomicTypes.Time? cas_gen {
        get { return _cas_gen; }
        set {
            if (value != _cas_gen) {
                _cas_gen = value;
                NotifyPropertyChanged("cas_gen");
            }
        }
    }
    protected AtomicTypes.Time? _cas_gen;
    #endregion


    #region ver_nclp
    /// <summary>ver_nclp</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "ver_nclp")]
    [Util.FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_z_barierType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(8)]
	[System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
    public string ver_nclp {
        get { return _ver_nclp; }
        set {
            // Strings are compared by content here too, so an equal string assigned from elsewhere
            // does not notify.
            if (value != _ver_nclp) {
                _ver_nclp = value;
                NotifyPropertyChanged("ver_nclp");
            }
        }
    }
    protected string _ver_nclp;
    #endregion


    #region ver_ds
    /// <summary>ver_ds</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "ver_ds")]
    [Util.FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_z_barierType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(8)]
	[System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
    public string ver_ds {
        get { return _ver_ds; }
        set {
            if (value != _ver_ds) {
                _ver_ds = value;
                NotifyPropertyChanged("ver_ds");
            }
        }
    }
    protected string _ver_ds;
    #endregion


    #region uzivatel
    /// <summary>uzivatel</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "uzivatel")]
    [Util.FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_z_barierType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(50)]
	[System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
    public string uzivatel {
        get { return _uzivatel; }
        set {
            if (value != _uzivatel) {
                _uzivatel = value;
                NotifyPropertyChanged("uzivatel");
            }
        }
    }
    protected string _uzivatel;
    #endregion


    #region cis_klic
    /// <summary>cis_klic</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "cis_klic")]
    [Util.FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_z_barierType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(50)]
	[System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
    public string cis_klic {
        get { return _cis_klic; }
        set {
            if (value != _cis_klic) {
                _cis_klic = value;
                NotifyPropertyChanged("cis_klic");
            }
        }
    }
    protected string _cis_klic;
    #endregion


    #region e_vsid
    /// <summary>Identifikátor programového vybavení, v němž je soubor generován</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsid")]
    [Util.FieldAttribute(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_barierType:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(80)]
	[System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
    public string e_vsid {
        get { return _e_vsid; }
        set {
            if (value != _e_vsid) {
                _e_vsid = value;
                NotifyPropertyChanged("e_vsid");
            }
        }
    }
    protected string _e_vsid;
    #endregion


    #region e_vsname
    /// <summary>Název programového vybavení, v němž je soubor generován</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsname")]
    [Util.FieldAttribute(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_barierType:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(80)]
	[System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
    public string e_vsname {
        get { return _e_vsname; }
        set {
            if (value != _e_vsname) {
                _e_vsname = value;
                NotifyPropertyChanged("e_vsname");
            }
        }
    }
    protected string _e_vsname;
    #endregion


    #region e_vsverid
    /// <summary>Verze programového vybavení, v němž je soubor generován</summary>
    [System.Runtime.Serialization.DataMemberAttribute(Name = "e_vsverid")]
    [Util.FieldAttribute(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_barierType:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
	[System.ComponentModel.DataAnnotations.MaxLength(80)]
	[System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
    public string e_vsverid {
        get { return _e_vsverid; }
        set {
            if (value != _e_vsverid) {
                _e_vsverid = value;
                NotifyPropertyChanged("e_vsverid");
            }
        }
    }
    protected string _e_vsverid;
    #endregion
    

        /// <summary>Parent element</summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        [System.Runtime.Serialization.DataMemberAttribute(Name = "__Parent")]
		[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
        [Util.FieldAttribute(Required = true, Optional = false, NodeUri = "_z_barierType:__Parent")]
        public object __Parent { get; set; }
        #endregion

        #region Clone

        /// <summary>
        /// Deep copy driven by ctx. Each destination is filled at most once, which stops cycles and
        /// shared references from being copied again. Attributes are copied directly, and rows are
        /// copied into instances that ctx supplies for each source row, so a row reached twice maps
        /// to one copy.
        /// </summary>
        public _z_barierType CopyTo(_z_barierType dest, MappingContext ctx) {
            // HashSet-style Add returns false when dest is already recorded, and then dest is
            // returned as it already is.
            if (!ctx.DestInstances.Add(dest)) return dest; // Cíl již byl naplněn (cross-reference)
            CopyToAtomic(dest);
            // Runs only when the source has rows, so a null or empty source list leaves dest.VETA
            // unchanged. The new list is assigned through the setter, so the copied rows get dest
            // as __Parent.
            if (VETA != null && VETA.Any()) dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<z_barierVetaType>(o), ctx)).ToBindingList();
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Copies into a new instance built with the default constructor, so InitDefaults runs
        /// first and the copied values then overwrite any defaults.
        /// </summary>
        public object Clone() {
            return this.CopyTo(new _z_barierType(), new MappingContext());
        }

        /// <summary>
        /// Copies only the nine attribute values. VETA, __Parent, Block and the access-control
        /// objects are left untouched on dest.
        /// </summary>
        public _z_barierType CopyToAtomic(_z_barierType dest) {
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
		/// Checks each klic in the shared Z_BARIER code list against the sab_bariery_kod rule of
		/// anam_saType. Results are only written to the trace, so nothing is thrown or returned.
		/// </summary>
		public static void ValidateKeys() {
			var Sab_bariery_kodOld = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.anam_saType();
			foreach (var o in Dasta4.DataProvider.CiselnikDs.Z_BARIER.VETA) {
				// Cleared each time so that only one key is validated per pass and every violation
				// can be traced back to that single key.
				Sab_bariery_kodOld.sab_bariery_kod.Clear();
				Sab_bariery_kodOld.sab_bariery_kod.Add(o.klic);
				// A fresh context per key keeps the violations of earlier keys from showing up in
				// later messages.
				var ctx = new obvaRel.Xsd.ValidationContext();
				Sab_bariery_kodOld.ValidateSab_bariery_kod(ctx);
				if (ctx.Violations.Any()) System.Diagnostics.Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:anam_saType:sab_bariery_kod: " + ctx.Violations.Select(v => v.MappedStandaloneMessage).Join(", ")  + " (Z_BARIER.klic: " + o.klic + ")");
			}
		}
		
        #endregion
        
        
        /// <summary>
        /// Joins VETA rows and attributes with ", ", leaving out empty parts. For example, only
        /// ver_nclp "1" and ver_ds "4" set with an empty VETA list gives "1, 4": the empty list,
        /// the null date and time, and the null strings all become "" and are filtered out.
        /// </summary>
        public override string ToString() {
            string[] val = new string[] {
                  this.VETA == null ? "" : this.VETA.Select(o => o + "").Join(", ")
                , this.dat_gen + ""
                , this.cas_gen + ""
                , this.ver_nclp ?? ""
                , this.ver_ds ?? ""
                , this.uzivatel ?? ""
                , this.cis_klic ?? ""
                , this.e_vsid ?? ""
                , this.e_vsname ?? ""
                , this.e_vsverid ?? ""
            };
            return val.Where(o => o != "").Join(", ");
        }
        
        /// <summary>
        /// Builds a display tree for this object. If ctx already holds a node for this instance,
        /// that node's children are copied and the method returns, so repeated or circular
        /// references are not walked again. Otherwise this instance is registered first, and then
        /// its nodes are added: the four required attributes always, each optional attribute only
        /// when it is not null, and one indexed VETA node per row.
        /// </summary>
        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            ctx = ctx ?? new Util.MappingContextBase();
            _n = _n ?? new obvaRel.Xsd.Node() { Name = "_z_barierType" };
            obvaRel.Xsd.Node typeNode;
            if (ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // Registered before the children are built, so a reference back to this from inside a
            // row finds the node instead of recursing without end.
            ctx.AddNode(this, _n);
            _n.Add(new obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen+"", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen+"", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });
            _n.Add(new obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });
            if (uzivatel != null) _n.Add(new obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });
            if (cis_klic != null) _n.Add(new obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsid != null) _n.Add(new obvaRel.Xsd.Node() { Name = "e_vsid", Label = "e_vsid", Value = e_vsid ?? "", ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsname != null) _n.Add(new obvaRel.Xsd.Node() { Name = "e_vsname", Label = "e_vsname", Value = e_vsname ?? "", ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });
            if (e_vsverid != null) _n.Add(new obvaRel.Xsd.Node() { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid ?? "", ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });
            if (VETA != null) {
                int i = 0;
                foreach(var o in VETA.OfType<obvaRel.Xsd.ITree>()) {
                    // Each row fills its own VETA node. Rows that do not implement ITree are
                    // skipped by OfType and do not advance i, so indexes run 0, 1, 2 over the rows
                    // that are included.
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    i++;
                }
            }
            // Set last so the root node refers to this object even when the caller passed in an
            // existing node.
            _n.ValueObj = this;
            return _n;
        }
    }
}
#pragma warning restore 1591
