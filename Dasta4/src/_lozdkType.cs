/*
 * Models one XML element type with nine attributes and a list of VETA children. It converts that
 * element between XML text, a validation report, a list of change actions and a display tree.
 * Deserialize reads the attributes and then the VETA child elements through XmlReaderEx, and
 * Serialize writes them back in the same order. Validate checks the VETA children first and then
 * each attribute's presence and length, sending every violation to a ValidationContext. GetActions
 * compares two instances and returns DocumentAction records, and ProcessDocumentAction applies
 * such records by attribute path, so the two methods form a round trip.
 */
namespace Dasta4 {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;

    using eZ = obvaRel;
    using Util = obvaRel.Util;
    using Xsd = obvaRel.Xsd;
    using DocumentActionType=obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType;
    using DocumentAction=obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction;
    using AccessControl=obvaRel.Xsd.https___ezprava_net_xsd.AccessControl;
    using BlockType=obvaRel.Xsd.https___ezprava_net_xsd.BlockType;
    using Dasta4;
    using urn_cz__mzcr_ns_dasta_ds4_ds_ip=Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip;
    using Date=obvaRel.Xsd.AtomicTypes.Date;
    using NTime=System.Nullable<obvaRel.Xsd.AtomicTypes.Time>;
    

    /// <summary>
    /// Every attribute is held in a nullable field. Validate requires dat_gen, cas_gen, ver_nclp
    /// and ver_ds, and checks the other five only for length when they are set. Property setters
    /// raise change notifications, and each VETA item gets this object as its __Parent.
    /// </summary>
    [DataContract(Name = "_lozdkType", Namespace = @"")]
    [Util.Field(NodeUri = "_lozdkType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
    public class _lozdkType : Util.INativeSerializable, Xsd.IValidatable, Xsd.IVersioned<_lozdkType>, Xsd.IVersioned, Xsd.IProcessActions, Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable {

        /// <summary>
        /// This schema file path goes into every violation and unexpected-node error raised here,
        /// together with a schema line number, so each message points back to its schema rule.
        /// </summary>
        private const string XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";

        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the standard PropertyChanged event and then the tree listener. CallerMemberName
        /// fills in the property name when a caller gives none.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
            try {
                // An exception thrown by any subscriber is written to Trace and swallowed. The
                // setter that triggered it still completes, and NotifyListener below still runs.
                if (PropertyChanged != null) PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            } catch(Exception ex) { Trace.WriteLine(ex.ToString()); }
            
            // Novy event handler pro strom
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }
        #endregion INotifyPropertyChanged

        #region ctors
        public _lozdkType() {
            #region ctor
            // VETA starts as an empty list and is assigned through its setter, so the list-change
            // handler is attached from the start.
            VETA = new BindingList<lozdkVetaType>();
            InitDefaults();
            #endregion
        }

        /// <summary>
        /// This constructor leaves VETA null and calls InitDefaults only on request. GetActions
        /// uses it as a blank old version when it diffs a new object.
        /// </summary>
        public _lozdkType(bool initDefaults) {
            #region ctorBool
            if(initDefaults) InitDefaults();
            #endregion
        }

        /// <summary>
        /// Empty virtual hook. Both constructors call it, so a derived class can set default values
        /// here.
        /// </summary>
        public virtual void InitDefaults() { }
        #endregion ctors
        #region Serialization

        /// <summary>
        /// Writes only the attributes and the child elements, so the caller must already have
        /// opened the element, as SerializeAsElement does. Attributes must come before the VETA
        /// children, because XmlWriter accepts attributes only before any child content.
        /// </summary>
        public virtual void Serialize(XmlWriter xw) {
            #region Serialize
                xw.WriteAttribute(Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen");
                xw.WriteAttribute(Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen");
                xw.WriteAttribute(ver_nclp, "ver_nclp");
                xw.WriteAttribute(ver_ds, "ver_ds");
                xw.WriteAttribute(uzivatel, "uzivatel");
                xw.WriteAttribute(cis_klic, "cis_klic");
                xw.WriteAttribute(e_vsid, "e_vsid");
                xw.WriteAttribute(e_vsname, "e_vsname");
                xw.WriteAttribute(e_vsverid, "e_vsverid");
                    // A null or empty VETA writes no child elements, and deserializing that output
                    // gives an empty list.
                    if(VETA != null) foreach(var _child in VETA) {
                        xw.WriteSerializableElement(_child, "VETA", "");
                    }
            #endregion
        }

        /// <summary>
        /// Wraps Serialize in a start and end tag named after the type, in the empty namespace.
        /// </summary>
        public virtual void SerializeAsElement(XmlWriter xw) {
            #region SerializeElement
            xw.WriteStartElement("_lozdkType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
            #endregion
        }

        /// <summary>
        /// Expects the reader to be on this element's start tag. It leaves the reader on the node
        /// after the element's end, so a parent's read loop can continue with the next sibling.
        /// </summary>
        public static _lozdkType Deserialize(XmlReaderEx xr) {
            #region Deserialize
            var o = new _lozdkType();
            #region atts
        // Each attribute is parsed inside xr.Try, which gets the schema file and line for error
        // reporting. An attribute that is missing is skipped, and its property keeps its default
        // value of null.
        if(xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), XsdFile, 869);
        if(xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), XsdFile, 870);
        if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = (xr.ReadContentAsString()), XsdFile, 871);
        if(xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = (xr.ReadContentAsString()), XsdFile, 872);
        if(xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = (xr.ReadContentAsString()), XsdFile, 873);
        if(xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = (xr.ReadContentAsString()), XsdFile, 874);
        if(xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = (xr.ReadContentAsString()), XsdFile, 875);
        if(xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = (xr.ReadContentAsString()), XsdFile, 876);
        if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = (xr.ReadContentAsString()), XsdFile, 877);
                    // MoveToAttribute left the reader on an attribute node. IsEmptyElement and
                    // Depth below must be read from the element itself.
                    xr.MoveToElement(); //Moves the reader back to the element node.
                    #endregion
            if(!xr.IsEmptyElement) {
                // Records the element's depth, so recovery can skip forward to this element's own
                // end tag and no further.
                int _d0 = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
            System.ComponentModel.BindingList<lozdkVetaType> _col_VETA = new BindingList<lozdkVetaType>();
            // Reads consecutive VETA elements in the empty namespace. The first node that is
            // anything else ends the loop, and that node is checked below.
            while (lozdkVetaType.CanDeserialize(xr, "VETA", "")) {
                _col_VETA.Add(lozdkVetaType.Deserialize(xr));
            }
            // Assigning through the setter makes this object the __Parent of every parsed child
            // and hooks up change tracking.
            o.VETA = _col_VETA;
                // Any node other than this element's end tag is recorded as an
                // UnexpectedNodeException rather than thrown. The skip loop then reads until the
                // depth is back to _d0. For example, with <_lozdkType><VETA/><X/></_lozdkType>,
                // the reader stops on X, records the error and moves on to the closing tag.
                if (xr.NodeType != XmlNodeType.EndElement)
                    xr.AddException(new Xsd.UnexpectedNodeException(xr) { XsdPath = XsdFile, XsdLineNr = 463 });
                    while(!(xr.Depth == _d0) && xr.Read()) { } // Unexpected tag or element - skip it
            }
            else xr.ObjectParsingStart(o);
                // Moves past the end tag, or past the self-closing element, so the caller sees the
                // next sibling.
                xr.Read();
                xr.ObjectParsingEnd(o);
            return o;
            #endregion
        }

        /// <summary>
        /// Parses a whole document whose root is this element. All problems collected during the
        /// parse are raised by ThrowExceptionsIfAny before the object is returned.
        /// </summary>
        public static _lozdkType Deserialize(Stream sr, string path = null) {
            #region DeserializeStream
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                _lozdkType o = null;
                try {
                    o = Deserialize(xr);
                    // Anything left after the root element, such as a second root, is recorded as
                    // not fully parsed.
                    if (!xr.EOF) xr.AddException(new Xsd.NotFullyParsedException("XML file wasn't fully parsed.", xr));
                } catch (Exception exc) {
                    // An exception thrown mid-parse is added to the same collection as the
                    // recorded errors, so all of them are reported together. In that case o may
                    // still be null.
                    xr.AddException(exc);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
            #endregion
        }

        public static _lozdkType Deserialize(string s) {
            #region DeserializeString
            // The string is encoded as UTF-8 and parsed from memory through the stream overload.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
            #endregion
        }

        public static _lozdkType DeserializeFromFile(string path) {
            #region DeserializeFromFile
            using (var fs = System.IO.File.OpenRead(path)) {
                // Passes a null path, so the reader is created without the file path.
                return Deserialize(fs, null);
            }
            #endregion
        }

        /// <summary>
        /// Copies the whole file into memory asynchronously. Parsing itself then runs synchronously
        /// on the memory stream, which is rewound to position 0 first.
        /// </summary>
        public static async Task<_lozdkType> DeserializeFromFileAsync(string path) {
            #region DeserializeFromFileAsync
            using (var ms = new MemoryStream()) {
                using (var fs = System.IO.File.OpenRead(path)) {
                    await fs.CopyToAsync(ms);
                }
                ms.Position = 0;
                return Deserialize(ms, null);
            }
            #endregion
        }

        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            #region CanDeserialize
            // True only when the reader is on a start element whose local name and namespace both
            // match exactly.
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
            #endregion
        }
        #endregion Serialization

        #region Validation
        /// <summary>
        /// If calledFromDerived is true, the before and final context callbacks are skipped, so
        /// that only the outermost call in an inheritance chain makes them.
        /// </summary>
        public virtual void Validate(Xsd.ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
            if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            if(anonymous) {
                // For an anonymous call, the context counts occurrences of "lozdk" and the path is
                // built from that count. For example, a parent path of "doc" with a returned index
                // of 0 gives "doc/lozdk[1]". A null index gives "doc/lozdk".
                index = ctx.GetCountOfElementAndIncrement("lozdk");
                path = (path == null ? "" : path + "/") + ("lozdk" + (index == null ? "" : "[" + (index+1) + "]"));
            }
            // Children are validated before the attributes, so their violations are listed first.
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
            // Called after all the field checks, so the context sees a fully checked object.
            if(!calledFromDerived) ctx.Validate(this, path, anonymous);
        }

        public void ValidateVETA(Xsd.ValidationContext ctx, string path = null) {
            #region ValidateVETA
            // A null or empty VETA produces no checks, because the field is optional.
            if(this.VETA != null && this.VETA.Count() > 0) {
                var index = 0;
                foreach(Xsd.IValidatable o in VETA) {
                    // Child paths are 1-based, such as "VETA[1]", while the index passed on is
                    // 0-based. Passing anonymous as false stops the child from numbering itself
                    // again.
                    o.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (index+1) + "]", false, false, index++);
                }
            }
            #endregion
        }

        public void ValidateDat_gen(Xsd.ValidationContext ctx, string path = null) {
            #region ValidateDat_gen
            // Only presence is checked. A null dat_gen gives a Required violation, and any value
            // that is set passes.
            if(this.dat_gen != null) {
            } else ctx.AddViolation(new Xsd.SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = XsdFile, XsdLineNr = 869 });
            #endregion
        }

        public void ValidateCas_gen(Xsd.ValidationContext ctx, string path = null) {
            #region ValidateCas_gen
            // Same rule as dat_gen: cas_gen must be present, and its value is not checked further.
            if(this.cas_gen != null) {
            } else ctx.AddViolation(new Xsd.SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = XsdFile, XsdLineNr = 870 });
            #endregion
        }

        public void ValidateVer_nclp(Xsd.ValidationContext ctx, string path = null) {
            #region ValidateVer_nclp
            // A required string can fail in three ways. Null gives Required, an empty string gives
            // MinLength, and a 9-character value gives MaxLength with limit 8.
            if(this.ver_nclp != null) {
                if(this.ver_nclp.Length < 1) ctx.AddViolation(new Xsd.SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) { XsdPath = XsdFile, XsdLineNr = 871 });
                if(this.ver_nclp.Length > 8) ctx.AddViolation(new Xsd.SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) { XsdPath = XsdFile, XsdLineNr = 871 });
            } else ctx.AddViolation(new Xsd.SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = XsdFile, XsdLineNr = 871 });
            #endregion
        }

        public void ValidateVer_ds(Xsd.ValidationContext ctx, string path = null) {
            #region ValidateVer_ds
            // Same three outcomes as ver_nclp, with the same 1 to 8 character range.
            if(this.ver_ds != null) {
                if(this.ver_ds.Length < 1) ctx.AddViolation(new Xsd.SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) { XsdPath = XsdFile, XsdLineNr = 872 });
                if(this.ver_ds.Length > 8) ctx.AddViolation(new Xsd.SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) { XsdPath = XsdFile, XsdLineNr = 872 });
            } else ctx.AddViolation(new Xsd.SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = XsdFile, XsdLineNr = 872 });
            #endregion
        }

        public void ValidateUzivatel(Xsd.ValidationContext ctx, string path = null) {
            #region ValidateUzivatel
            // The field is optional, so null passes silently. A value that is set must be 1 to 50
            // characters long.
            if(this.uzivatel != null) {
                if(this.uzivatel.Length < 1) ctx.AddViolation(new Xsd.SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) { XsdPath = XsdFile, XsdLineNr = 873 });
                if(this.uzivatel.Length > 50) ctx.AddViolation(new Xsd.SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) { XsdPath = XsdFile, XsdLineNr = 873 });
            }
            #endregion
        }

        public void ValidateCis_klic(Xsd.ValidationContext ctx, string path = null) {
            #region ValidateCis_klic
            // Optional, with the same 1 to 50 character range as uzivatel.
            if(this.cis_klic != null) {
                if(this.cis_klic.Length < 1) ctx.AddViolation(new Xsd.SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) { XsdPath = XsdFile, XsdLineNr = 874 });
                if(this.cis_klic.Length > 50) ctx.AddViolation(new Xsd.SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) { XsdPath = XsdFile, XsdLineNr = 874 });
            }
            #endregion
        }

        public void ValidateE_vsid(Xsd.ValidationContext ctx, string path = null) {
            #region ValidateE_vsid
            // Optional, with a length range of 1 to 80 characters. The next two fields use the
            // same range.
            if(this.e_vsid != null) {
                if(this.e_vsid.Length < 1) ctx.AddViolation(new Xsd.SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) { XsdPath = XsdFile, XsdLineNr = 875 });
                if(this.e_vsid.Length > 80) ctx.AddViolation(new Xsd.SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) { XsdPath = XsdFile, XsdLineNr = 875 });
            }
            #endregion
        }

        public void ValidateE_vsname(Xsd.ValidationContext ctx, string path = null) {
            #region ValidateE_vsname
            if(this.e_vsname != null) {
                if(this.e_vsname.Length < 1) ctx.AddViolation(new Xsd.SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) { XsdPath = XsdFile, XsdLineNr = 876 });
                if(this.e_vsname.Length > 80) ctx.AddViolation(new Xsd.SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) { XsdPath = XsdFile, XsdLineNr = 876 });
            }
            #endregion
        }

        public void ValidateE_vsverid(Xsd.ValidationContext ctx, string path = null) {
            #region ValidateE_vsverid
            if(this.e_vsverid != null) {
                if(this.e_vsverid.Length < 1) ctx.AddViolation(new Xsd.SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) { XsdPath = XsdFile, XsdLineNr = 877 });
                if(this.e_vsverid.Length > 80) ctx.AddViolation(new Xsd.SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) { XsdPath = XsdFile, XsdLineNr = 877 });
            }
            #endregion
        }
        #endregion Validation
        #region Attr
        /// <summary>
        /// Plain storage with no change notification. It is excluded from XML and mapping
        /// attributes.
        /// </summary>
        BlockType _block;
        [NotMapped, XmlIgnore]
        public BlockType Block {
            get { return _block; }
            set { _block = value; }
        }

        AccessControl _AccessControl;
        [NotMapped, XmlIgnore]
        public AccessControl AccessControl {
            // Created on first read, so callers never get null. This property has no setter.
            get { return _AccessControl ?? (_AccessControl=new AccessControl()); }
        }
        AccessControl _AccessControlPrev;
        [XmlIgnore,NotMapped]
        public AccessControl AccessControlPrev {
            // Same lazy creation as AccessControl, kept as a separate instance.
            get { return _AccessControlPrev ?? (_AccessControlPrev=new AccessControl()); }
        }

        /// <summary>
        /// Chooses a target by comparing the path character by character, grouped by shared first
        /// letters. For example, "ver_ds" passes the "ver_" test and then matches length 6 with the
        /// letters 'd' and 's'. A path that matches nothing, or an unknown ActionKind, changes
        /// nothing.
        /// </summary>
        public void ProcessDocumentAction(DocumentActionType action) {
            var path = action.Path ?? "";
            if(path.Length==4 && path[0]=='V' && path[1]=='E' && path[2]=='T' && path[3]=='A') {
                switch(action.ActionKind) {
                // Inserted children are added to the list that already exists. The list is not
                // replaced.
                case "insert": this.VETA.AddRange(action.GetValues<lozdkVetaType>()); break;
                // Finds the child whose klic equals action.Key, treating a null klic as "", and
                // applies the nested block changes to that child.
                case "update": action.ChildBlocks.ApplyChanges<lozdkVetaType>(this.VETA.GetValue(action.Key, x=>(x.klic??""))); break;
                case "delete": 
                    // Uses the same key lookup as update. The child that is found is removed
                    // through Remove on the BindingList.
                    var child = this.VETA.GetValue(action.Key, x=>(x.klic??"")); 
                    this.VETA.Remove(child);
                    break;
                }
            } else
            if(path.Length==7 && path[0]=='d' && path[1]=='a' && path[2]=='t' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n') this.dat_gen = action.Value._choice_0.DateValue.Value;
            else
            if(path.Length >= 1 && path[0]=='c') {
            // Within the "c" group, length separates the two fields: "cas_gen" has 7 characters
            // and "cis_klic" has 8. The time is read from TimeValue.Value.
            if(path.Length==7 && path[1]=='a' && path[2]=='s' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n') this.cas_gen = action.Value._choice_0.TimeValue.Value;
            else
            if(path.Length==8 && path[1]=='i' && path[2]=='s' && path[3]=='_' && path[4]=='k' && path[5]=='l' && path[6]=='i' && path[7]=='c') this.cis_klic = action.Value._choice_0.StringValue;
            } else
            if(path.Length >= 4 && path[0]=='v' && path[1]=='e' && path[2]=='r' && path[3]=='_') {
            // Within the "ver_" group, "ver_nclp" has 8 characters and "ver_ds" has 6.
            if(path.Length==8 && path[4]=='n' && path[5]=='c' && path[6]=='l' && path[7]=='p') this.ver_nclp = action.Value._choice_0.StringValue;
            else
            if(path.Length==6 && path[4]=='d' && path[5]=='s') this.ver_ds = action.Value._choice_0.StringValue;
            } else
            if(path.Length==8 && path[0]=='u' && path[1]=='z' && path[2]=='i' && path[3]=='v' && path[4]=='a' && path[5]=='t' && path[6]=='e' && path[7]=='l') this.uzivatel = action.Value._choice_0.StringValue;
            else
            if(path.Length >= 4 && path[0]=='e' && path[1]=='_' && path[2]=='v' && path[3]=='s') {
            // Within the "e_vs" group, lengths 6, 8 and 9 select e_vsid, e_vsname and e_vsverid.
            if(path.Length==6 && path[4]=='i' && path[5]=='d') this.e_vsid = action.Value._choice_0.StringValue;
            else
            if(path.Length==8 && path[4]=='n' && path[5]=='a' && path[6]=='m' && path[7]=='e') this.e_vsname = action.Value._choice_0.StringValue;
            else
            if(path.Length==9 && path[4]=='v' && path[5]=='e' && path[6]=='r' && path[7]=='i' && path[8]=='d') this.e_vsverid = action.Value._choice_0.StringValue;
            }
        }

        /// <summary>
        /// Untyped entry point for the IVersioned interface. A non-null argument of another type
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public List<DocumentAction> GetActions(eZ.Xsd.ActionsContext ctx, object newVersion) { return this.GetActions(ctx, (_lozdkType)newVersion); }
        /// <summary>
        /// Describes how to turn this object into newVersion, as a VETA collection diff followed by
        /// one update for each attribute that changed.
        /// </summary>
        public List<DocumentAction> GetActions(eZ.Xsd.ActionsContext ctx, _lozdkType newVersion) {
            var res = new List<DocumentAction>();
            var oldVersion = this;
            // With no new version, this object is treated as newly created. A create action is
            // emitted, followed by a diff from a blank instance, so every attribute that is set
            // appears as an update from null.
            if(newVersion==null) {
                oldVersion = new _lozdkType(false);
                newVersion = this;
                res.AddCreateAction(this);
                res.AddRange(oldVersion.GetActions(ctx, newVersion));
                return res;
            }
            // VETA items are matched between versions by klic, with a null klic treated as "". Two
            // items that both lack a klic therefore share the key "".
            res.AddObjectCollectionUpdate<lozdkVetaType, string>(ctx, "VETA", oldVersion.VETA, newVersion.VETA, new Func<lozdkVetaType, string>(x => (x.klic ?? "")));
            // Each attribute is compared with !=, and an update is added only when the values
            // differ, listed in schema order.
            if (oldVersion.dat_gen != newVersion.dat_gen)
                res.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
            if (oldVersion.cas_gen != newVersion.cas_gen)
                res.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
            if (oldVersion.ver_nclp != newVersion.ver_nclp)
                res.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
            if (oldVersion.ver_ds != newVersion.ver_ds)
                res.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
            if (oldVersion.uzivatel != newVersion.uzivatel)
                res.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
            if (oldVersion.cis_klic != newVersion.cis_klic)
                res.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
            if (oldVersion.e_vsid != newVersion.e_vsid)
                res.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
            if (oldVersion.e_vsname != newVersion.e_vsname)
                res.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
            if (oldVersion.e_vsverid != newVersion.e_vsverid)
                res.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
            return res;
        }

        /// <summary>
        /// Backing list. It is null only after the initDefaults constructor, or when null is
        /// assigned.
        /// </summary>
        protected BindingList<lozdkVetaType> _VETA;
        [DataMember(Name = "VETA")]
        [XmlElement(ElementName = "VETA")]
        [Util.Field(Label = "VETA", Optional = true, NodeUri = @"_lozdkType:VETA", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public BindingList<lozdkVetaType> VETA {
        get { return _VETA; }
        // Assigning the same list instance again does nothing. A new list gets its items
        // reparented, a change handler attached and one property notification.
        set {
            if(value != _VETA) {
                _VETA = value;
                if(value != null) {
                    // Existing items get this object as their parent when the list is attached.
                    foreach(var o in value) o.__Parent = this;
                    System.ComponentModel.ListChangedEventHandler _CollectionChanged_ = (object sender, System.ComponentModel.ListChangedEventArgs e) => {
                        // The handler reparents each newly added item and passes every list change
                        // to the tree listener as a "VETA" property change.
                        if(e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                            VETA[e.NewIndex].__Parent = this;
                        this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                    };
                    VETA.ListChanged += _CollectionChanged_;
                }
            // Raised once for the assignment itself, even when the new value is null.
            NotifyPropertyChanged("VETA");
            }
        }
        }

        protected Date? _dat_gen;
        [Util.Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = @"_lozdkType:dat_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "dat_gen")]
        public Date? dat_gen {
            get { return _dat_gen; }
            set {
            // Nullable comparison: a notification fires only when the value actually changes,
            // including a change to or from null.
            if(value != _dat_gen) {
                _dat_gen = value;
                NotifyPropertyChanged("dat_gen");
            }
            }
        }

        protected NTime _cas_gen;
        [Util.Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = @"_lozdkType:cas_gen", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [DataMember(Name = "cas_gen")]
        public NTime cas_gen {
            get { return _cas_gen; }
            set {
            // Same pattern as dat_gen, using the nullable Time type.
            if(value != _cas_gen) {
                _cas_gen = value;
                NotifyPropertyChanged("cas_gen");
            }
            }
        }

        protected string _ver_nclp;
        [MaxLength(8)]
        [XmlAttribute(AttributeName = "ver_nclp")]
        [DataMember(Name = "ver_nclp")]
        [Util.Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = @"_lozdkType:ver_nclp", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string ver_nclp {
            get { return _ver_nclp; }
            set {
            // Strings are compared by value, so assigning an equal string raises no notification.
            if(value != _ver_nclp) {
                _ver_nclp = value;
                NotifyPropertyChanged("ver_nclp");
            }
            }
        }

        protected string _ver_ds;
        [MaxLength(8)]
        [DataMember(Name = "ver_ds")]
        [XmlAttribute(AttributeName = "ver_ds")]
        [Util.Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = @"_lozdkType:ver_ds", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string ver_ds {
            get { return _ver_ds; }
            set {
            if(value != _ver_ds) {
                _ver_ds = value;
                NotifyPropertyChanged("ver_ds");
            }
            }
        }

        protected string _uzivatel;
        [MaxLength(50)]
        [DataMember(Name = "uzivatel")]
        [Util.Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = @"_lozdkType:uzivatel", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName = "uzivatel")]
        public string uzivatel {
            get { return _uzivatel; }
            set {
            if(value != _uzivatel) {
                _uzivatel = value;
                NotifyPropertyChanged("uzivatel");
            }
            }
        }

        protected string _cis_klic;
        [MaxLength(50)]
        [DataMember(Name = "cis_klic")]
        [XmlAttribute(AttributeName = "cis_klic")]
        [Util.Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = @"_lozdkType:cis_klic", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string cis_klic {
            get { return _cis_klic; }
            set {
            if(value != _cis_klic) {
                _cis_klic = value;
                NotifyPropertyChanged("cis_klic");
            }
            }
        }

        protected string _e_vsid;
        [MaxLength(80)]
        [XmlAttribute(AttributeName = "e_vsid")]
        [DataMember(Name = "e_vsid")]
        [Util.Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = @"_lozdkType:e_vsid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string e_vsid {
            get { return _e_vsid; }
            set {
            if(value != _e_vsid) {
                _e_vsid = value;
                NotifyPropertyChanged("e_vsid");
            }
            }
        }

        protected string _e_vsname;
        [XmlAttribute(AttributeName = "e_vsname")]
        [MaxLength(80)]
        [DataMember(Name = "e_vsname")]
        [Util.Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = @"_lozdkType:e_vsname", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        public string e_vsname {
            get { return _e_vsname; }
            set {
            if(value != _e_vsname) {
                _e_vsname = value;
                NotifyPropertyChanged("e_vsname");
            }
            }
        }

        protected string _e_vsverid;
        [MaxLength(80)]
        [DataMember(Name = "e_vsverid")]
        [Util.Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = @"_lozdkType:e_vsverid", XsdFile = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
        [XmlAttribute(AttributeName = "e_vsverid")]
        public string e_vsverid {
            get { return _e_vsverid; }
            set {
            if(value != _e_vsverid) {
                _e_vsverid = value;
                NotifyPropertyChanged("e_vsverid");
            }
            }
        }

        /// <summary>
        /// Set by the VETA setter on child items and left untouched here. It is excluded from
        /// XmlSerializer by XmlIgnore.
        /// </summary>
        [DataMember(Name = "__Parent")]
        [XmlElement(ElementName = "__Parent")]
        [XmlIgnore, NotMapped]        [Util.Field(Required = true, Optional = false, NodeUri = @"_lozdkType:__Parent")]
        public object __Parent {
            get; set;
        }
        #endregion Attr
        #region Extension methods
        /// <summary>
        /// Copies the All attributes and child array properties to the destination object.
        /// </summary>
        /// <param name="dest">Destination object to receive the values of all attributes.</param>
        public _lozdkType CopyTo(_lozdkType dest, MappingContext ctx) {
            // DestInstances tracks which destinations have already been filled. A destination seen
            // before is returned unchanged, which stops endless copying when objects refer to each
            // other.
            if(!ctx.DestInstances.Add(dest)) return dest;
            CopyToAtomic(dest);
            // Each child is copied into the instance the context maps it to, so a shared child
            // maps to one copy. An empty or null source VETA leaves the destination's own list
            // untouched.
            if (this.VETA != null && this.VETA.Any())
                dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lozdkVetaType>(o), ctx)).ToBindingList();
            // Runs after both the attributes and the children have been copied.
            ctx.AfterCopy(this, dest);
            return dest;
        }

        /// <summary>
        /// Clones this object.
        /// </summary>
        /// <returns>New object of the same type as this object and with the same values of all attributes.</returns>
        public object Clone() { return CopyTo(new _lozdkType(), new MappingContext()); }

        /// <summary>
        /// Copies only own, not inheriting attributes to the destination object. 
        /// </summary>
        /// <param name="dest">Destination object</param>
        public _lozdkType CopyToAtomic(_lozdkType dest) {
            // Copies the nine attribute values through the destination's setters, so its change
            // notifications fire. VETA is not copied here.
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
        /// Consistency check between a code list and another type's field, reported only through
        /// Trace. It checks that the keys "D" and "N" both exist in LOZDK.VETA. It then checks that
        /// every klic in that list passes losType's dodkoment validation.
        /// </summary>
        public static void ValidateKeys() {
            var dummy = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType();
            foreach(var key in new string[] { "D", "N" }) {
                if(!DataProvider.CiselnikDs.LOZDK.VETA.ContainsValue(key, o => o.klic)) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodkoment: key '" + key + "' from enumeration not found in LOZDK.klic");
            }
            foreach(var typeInst in DataProvider.CiselnikDs.LOZDK.VETA) {
                // One reusable losType instance is given each key in turn, with a fresh context
                // each time, so violations from one key are not mixed with another's.
                dummy.dodkoment = typeInst.klic;
                var ctx = new Xsd.ValidationContext();
                dummy.ValidateDodkoment(ctx);
                if(ctx.Violations.Any()) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:dodkoment: " + ctx.Violations.Select(o=>o.MappedStandaloneMessage).Join(", ") + " (LOZDK.klic: "+typeInst.klic+")");
            }
        }

        public override string ToString() {
             // Joins the VETA items and the attribute values with ", " and drops empty parts. For
             // example, an empty VETA with only ver_ds="4" and uzivatel="x" set gives "4, x".
             return new string[] { (VETA == null ? "" : VETA.Select(o => o + "").Join(", "))
, dat_gen + ""
, cas_gen + ""
, (ver_nclp ?? "")
, (ver_ds ?? "")
, (uzivatel ?? "")
, (cis_klic ?? "")
, (e_vsid ?? "")
, (e_vsname ?? "")
, (e_vsverid ?? "") }
.Where(o=>o!="").Join(", ");
        }

        /// <summary>
        /// Builds a display tree. A missing context or root node is created here, and the filled
        /// node is returned.
        /// </summary>
        public virtual Xsd.Node ToNode(Xsd.Node _n = null, Xsd.INodeMap ctx = null) {
            if(ctx == null) ctx = new Util.MappingContextBase();
            if(_n == null) _n = new Xsd.Node { Name = "_lozdkType" };
            Xsd.Node typeNode; 
            // If this object has already been mapped, the existing node's children are copied in
            // instead of being built again, so shared or cyclic references end.
            if(ctx.TryGetNode(this, out typeNode)) {
                _n.AddChildrenFromTypeNode(typeNode);
                return _n;
            }
            // The node is registered before the children are built, so a child that refers back to
            // this object finds it.
            ctx.AddNode(this, _n);
            // Required attributes are always added, even when null, in which case Value is "".
            // Optional ones below are added only when set.
            _n.Add(new Xsd.Node { Name = "dat_gen", Label="dat_gen",  Value = dat_gen + "", ValueObj = dat_gen, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new Xsd.Node { Name = "cas_gen", Label="cas_gen",  Value = cas_gen + "", ValueObj = cas_gen, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new Xsd.Node { Name = "ver_nclp", Label="ver_nclp",  Value = (ver_nclp ?? ""), ValueObj = ver_nclp, MinOccurs=1, MaxOccurs=1 });
            _n.Add(new Xsd.Node { Name = "ver_ds", Label="ver_ds",  Value = (ver_ds ?? ""), ValueObj = ver_ds, MinOccurs=1, MaxOccurs=1 });
            if(uzivatel != null)
                _n.Add(new Xsd.Node { Name = "uzivatel", Label="uzivatel",  Value = (uzivatel ?? ""), ValueObj = uzivatel, MinOccurs=0, MaxOccurs=1 });
            if(cis_klic != null)
                _n.Add(new Xsd.Node { Name = "cis_klic", Label="cis_klic",  Value = (cis_klic ?? ""), ValueObj = cis_klic, MinOccurs=0, MaxOccurs=1 });
            if(e_vsid != null)
                _n.Add(new Xsd.Node { Name = "e_vsid", Label="e_vsid",  Value = (e_vsid ?? ""), ValueObj = e_vsid, MinOccurs=0, MaxOccurs=1 });
            if(e_vsname != null)
                _n.Add(new Xsd.Node { Name = "e_vsname", Label="e_vsname",  Value = (e_vsname ?? ""), ValueObj = e_vsname, MinOccurs=0, MaxOccurs=1 });
            if(e_vsverid != null)
                _n.Add(new Xsd.Node { Name = "e_vsverid", Label="e_vsverid",  Value = (e_vsverid ?? ""), ValueObj = e_vsverid, MinOccurs=0, MaxOccurs=1 });
            if(VETA != null) {
                var _i0 = 0;
                foreach(var o in VETA.OfType<Xsd.ITree>()) {
                    // Each VETA item becomes a child node with a 0-based Index. Items that do not
                    // implement ITree are skipped, and the counter counts only the items that are
                    // kept.
                    _n.Add(o.ToNode(new Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = _i0, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
                    _i0++;
                }
            }
            // Points the node back at this object, so tree consumers can reach the model.
            _n.ValueObj = this;
            return _n;
        }
        #endregion Extension methods
    }
}
