/*
 * Gives the lotoz record XML reading and writing, schema-style validation, change diffing and
 * replay, deep copying and tree conversion. Deserialize reads the attributes first, then consumes
 * consecutive VETA elements, recording unexpected content on the XmlReaderEx instead of stopping;
 * the stream overload collects errors on the reader and calls ThrowExceptionsIfAny at the end.
 * Validate builds locations such as "lotoz[1]/VETA[2]" and passes rule breaches to the
 * ValidationContext. GetActions produces the actions that turn one version into another, and
 * ProcessDocumentAction applies one such action selected by its Path. CopyTo, ToNode and ToString
 * walk the same properties and recurse into VETA rows.
 */
using System;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.IO;
using System.Diagnostics;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Xsd;
using obvaRel.Util;
using obvaRel.Xsd.AtomicTypes;
using _Node = obvaRel.Xsd.Node;


namespace Dasta4
{
    /// <summary>
    /// <para>change log:</para>
    /// <para>- 4.08.01</para>
    /// <para>=== překladače (10.7.2017 pro spuštění od 1.8.2017)</para>
    /// <para>CM 2224: OBSAH/L/DODAVEK/LEK/DAVKY/DAVKA/DATUM_DISP, MIMORADNY_DAVKOVACI_REZIM/DATUM_MDR</para>
    /// <para>(formát datumu rrrr-mm)</para>
    /// </summary>
    public partial class _lotozType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree
    {

        #region events

        /// <summary>
        /// Raised by NotifyPropertyChanged whenever a setter changes a value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the name when the method is called from inside a property
        /// without an argument; the setters here always pass the name explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
            // An exception thrown by a subscriber is written to Trace and swallowed, so one
            // failing handler cannot abort the setter that triggered it.
            try {
                if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
            catch (Exception ex) {
                Trace.WriteLine(ex);
            }
            // Runs after the event even when a handler threw, so the listener is always notified.
            this.NotifyListener(new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Serialize
    
        /// <summary>
        /// Writes only this element's content: attributes first, because XmlWriter needs them
        /// before any child element, then one VETA element per row in list order. The caller must
        /// already have opened the enclosing element.
        /// </summary>
        public virtual void Serialize(System.Xml.XmlWriter xw)
        {
            // Date and time are converted with XmlConvertAtomic before writing; strings are passed
            // as they are.
            xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", ""); // Date
            xw.WriteAttribute(obvaRel.Xsd.AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", ""); // Time
            xw.WriteAttribute(ver_nclp, "ver_nclp", ""); // String
            xw.WriteAttribute(ver_ds, "ver_ds", ""); // String
            xw.WriteAttribute(uzivatel, "uzivatel", ""); // String
            xw.WriteAttribute(cis_klic, "cis_klic", ""); // String
            xw.WriteAttribute(e_vsid, "e_vsid", ""); // String
            xw.WriteAttribute(e_vsname, "e_vsname", ""); // String
            xw.WriteAttribute(e_vsverid, "e_vsverid", ""); // String
            // A null VETA writes no rows, which gives the same output as an empty list.
            if (VETA != null) {
                foreach (var o in VETA)
                    xw.WriteSerializableElement(o, "VETA", "");
            }
        }

        /// <summary>
        /// Wraps Serialize in a "_lotozType" element with no namespace, for when this object is
        /// written on its own.
        /// </summary>
        public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
        {
            xw.WriteStartElement("_lotozType", "");
            this.Serialize(xw);
            xw.WriteEndElement();
        }
        
    
        /// <summary>Deserialize this class from an XmlReaderEx object.</summary>
        public static Dasta4._lotozType Deserialize(XmlReaderEx xr) {
            // Uses the full constructor, so VETA starts as an empty list and stays empty when the
            // element has no content.
            var o = new _lotozType();
    
            // Each attribute is read only if it is present, and each read runs inside xr.Try
            // together with a schema location. Required attributes that are missing are not
            // reported here; Validate reports them.
            if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => { o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 869);
            if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => { o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 870);
            if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => { o.ver_nclp = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 871);
            if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => { o.ver_ds = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 872);
            if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => { o.uzivatel = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 873);
            if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => { o.cis_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 874);
            if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => { o.e_vsid = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 875);
            if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => { o.e_vsname = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 876);
            if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => { o.e_vsverid = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", 877);
    
            // Moves back from the last attribute to the element itself, because IsEmptyElement and
            // Depth below refer to the element only from that position.
            xr.MoveToElement();
            if (!xr.IsEmptyElement) {
                // Depth of the opening tag; it is used to find the matching end tag if unexpected
                // content has to be skipped.
                var currDepth = xr.Depth;
                xr.ObjectParsingStart(o);
                xr.Read();
    
                var lVETA = new BindingList<lotozVetaType>();
                // Rows must be consecutive VETA elements in the empty namespace. The loop stops at
                // the first other node, and each row's Deserialize leaves the reader on the node
                // after that row.
                while(lotozVetaType.CanDeserialize(xr, "VETA", "")) {
                    lVETA.Add(lotozVetaType.Deserialize(xr));
                }
                // Assigned once after the loop, so the setter attaches parent links and the change
                // handler to the complete list.
                o.VETA = lVETA;
                // Any node other than the end tag at this point, such as an unknown child element,
                // is recorded as an UnexpectedNodeException. Everything is then skipped until the
                // reader is back at the opening depth, which is the end tag.
                if (xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 400});
    
                    while(xr.Read()) if (xr.Depth == currDepth) break;
                }
            }
            else
                xr.ObjectParsingStart(o);
    
            // Moves past the end tag, or past the empty element, so the caller continues with the
            // following sibling.
            xr.Read();
            xr.ObjectParsingEnd(o);
            return o;
        }

        /// <summary>Deserialize this class from a stream.</summary>
        public static Dasta4._lotozType Deserialize(Stream sr, string path = null) {
            using (var xr = XmlReaderEx.Create(sr, null, path)) {
                _lotozType o = null;
                try {
                    o = Deserialize(xr);
                    // Content left after the root element is recorded as a NotFullyParsedException
                    // instead of being thrown at once.
                    if (!xr.EOF) xr.AddException(new obvaRel.Xsd.NotFullyParsedException(@"XML file wasn't fully parsed.", xr));
                }
                catch (Exception ex) {
                    // A thrown exception is added to those already collected, so
                    // ThrowExceptionsIfAny sees all problems together; o stays null in that case.
                    xr.AddException(ex);
                }
                xr.ThrowExceptionsIfAny();
                return o;
            }
        }

        /// <summary>Deserialize this class from a string.</summary>
        public static Dasta4._lotozType Deserialize(string s) {
            // The string is encoded as UTF-8 bytes before parsing.
            return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
        }
        
        /// <summary>Deserialize this class from a file.</summary>
        public static Dasta4._lotozType DeserializeFromFile(string path) {
            using (var sr = File.OpenRead(path)) {
                return Deserialize(sr);
            }
        }
        
        /// <summary>Deserialize this class asynchronously from a file.</summary>
        public static async Task<_lotozType> DeserializeFromFileAsync(string path) {
            // The file is copied into memory asynchronously; the parsing then runs synchronously
            // on the copy.
            using (var ms = new MemoryStream())
            using (var src = File.OpenRead(path)) {
                await src.CopyToAsync(ms);
                // Rewinds the copy; without this the reader would start at its end.
                ms.Position = 0;
                return Deserialize(ms);
            }
        }
        
        /// <summary>
        /// True only when the reader is on a start element with exactly this local name and
        /// namespace; a parent's loop uses it to decide whether the next element belongs to this
        /// type.
        /// </summary>
        public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
            return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
        }

        #endregion

        #region Validate

    
        /// <summary>
        /// Reports breaches to ctx without throwing. calledFromDerived suppresses the before and
        /// after hooks, so a derived type's Validate can call this method and raise the hooks
        /// itself.
        /// </summary>
        public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
        {
            if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
    
            // An anonymous element numbers itself from ctx's running count for "lotoz": with path
            // "doc" and a count of 0 the path becomes "doc/lotoz[1]", and with a null path just
            // "lotoz[1]". Any index passed in is then replaced.
            if (anonymous) {
                index = ctx.GetCountOfElementAndIncrement("lotoz");
                path = (path == null ? "" : path + "/") + "lotoz" + (index.HasValue ? "[" + (index + 1) + "]" : "");
            }
    
            // Rows are checked first, then the attributes in declaration order; every check runs,
            // so one call can report several violations.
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
            
            if (!calledFromDerived) ctx.Validate(this, path, anonymous);
        }


        /// <summary>
        /// Rows are validated as non-anonymous with a one-based path, e.g. the second row under
        /// "lotoz[1]" gets "lotoz[1]/VETA[2]" and index 1. A null or empty list produces nothing.
        /// </summary>
        public void ValidateVETA(ValidationContext ctx, string path = null)
        {
            if (VETA != null && VETA.Count()>0) {
                var index = 0;
                foreach(var o in VETA) {
                    o.Validate(ctx, (path == null ? "" : path + "/") + @"VETA[" + (index+1) + "]", false, false, index);
                    index++;
                }
            }
        }
        
        public void ValidateDat_gen(ValidationContext ctx, string path = null) {
            if (!dat_gen.HasValue) ctx.AddViolation(new SchemaViolation(path+"[@dat_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 869 });
        }
        
        public void ValidateCas_gen(ValidationContext ctx, string path = null) {
            if (!cas_gen.HasValue) ctx.AddViolation(new SchemaViolation(path+"[@cas_gen]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 870 });
        }
        
        /// <summary>
        /// Required string: null gives a Required violation, and a present value must have 1 to 8
        /// characters. For example, "" gives MinLength with length 0, and a 9-character value gives
        /// MaxLength with 9.
        /// </summary>
        public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
            if (ver_nclp != null) {
                if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
                if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 871 });
        }
        
        /// <summary>
        /// Same rules as ver_nclp: required, 1 to 8 characters.
        /// </summary>
        public void ValidateVer_ds(ValidationContext ctx, string path = null) {
            if (ver_ds != null) {
                if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
                if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
            }
            else ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "Required", null, null, null) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 872 });
        }
        
        /// <summary>
        /// Optional: null is accepted silently, and only a present value is checked against 1 to 50
        /// characters.
        /// </summary>
        public void ValidateUzivatel(ValidationContext ctx, string path = null) {
            if (uzivatel != null) {
                if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
                if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 873 });
            }
        }
        
        public void ValidateCis_klic(ValidationContext ctx, string path = null) {
            if (cis_klic != null) {
                if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
                if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 874 });
            }
        }
        
        /// <summary>
        /// Optional, 1 to 80 characters when present; e_vsname and e_vsverid use the same rule.
        /// </summary>
        public void ValidateE_vsid(ValidationContext ctx, string path = null) {
            if (e_vsid != null) {
                if (e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
                if (e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path+"[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 875 });
            }
        }
        
        public void ValidateE_vsname(ValidationContext ctx, string path = null) {
            if (e_vsname != null) {
                if (e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
                if (e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path+"[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 876 });
            }
        }
        
        public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
            if (e_vsverid != null) {
                if (e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
                if (e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path+"[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd", XsdLineNr = 877 });
            }
        }
        
        #endregion

        #region Properties

        /// <summary>
        /// Excluded from XML and database mapping; no code in this class reads or writes it.
        /// </summary>
        [NotMapped, XmlIgnore]
        [field: NonSerialized]
        public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block {get; set;}

        [field: NonSerialized]
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;
        [XmlIgnore, NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl {
            // Created on first read, so this property never returns null; later reads return the
            // same instance.
            get { return _AccessControl ?? (_AccessControl = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }
    
        [field: NonSerialized]
        private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;
        [XmlIgnore, NotMapped]
        public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev {
            // Created on first read like AccessControl, as a separate instance.
            get { return _AccessControlPrev ?? (_AccessControlPrev = new obvaRel.Xsd.https___ezprava_net_xsd.AccessControl()); }
        }


        #endregion

        #region Insert/Update/Delete

        /// <summary>Apply a document action to this entity.</summary>
        public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action) {

            // A null path becomes empty, which matches no branch, so the action is ignored. Paths
            // are matched exactly and case-sensitively.
            var path = action.Path ?? "";
                
            // The character tests amount to exact comparison with property names, grouped by
            // shared first letters; "VETA" is the only collection path.
            if (path.Length==4 && path[0]=='V' && path[1]=='E' && path[2]=='T' && path[3]=='A') {
                if (action.ActionKind == "insert") {
                    // Insert appends the action's values to the end of the list, where the handler
                    // installed by the setter sets their parent.
                    this.VETA.AddRange(action.GetValues<lotozVetaType>());
                }
                else if (action.ActionKind == "update") {
                    // Updates are applied through the action's child blocks to the row found by its
                    // key.
                    action.ChildBlocks.ApplyChanges<lotozVetaType>(this.VETA.GetValue<lotozVetaType, string>(action.Key, x => x.klic??""));
                }
                else if (action.ActionKind == "delete") {
                    // Rows are identified by klic, with null treated as ""; the row found is
                    // removed from the list.
                    var value = this.VETA.GetValue<lotozVetaType, string>(action.Key, x => x.klic??"");
                    this.VETA.Remove(value);
                }
            }
    
            else if (path.Length==7 && path[0]=='d' && path[1]=='a' && path[2]=='t' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n') {
                // Scalar paths take the typed value from the action, so a "dat_gen" action must
                // carry a DateValue.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
            }
    
            else if (path.Length>=1 && path[0]=='c') {
        
                // Example: "cas_gen" passes the 'c' test, has length 7 and matches here, while
                // "cis_klic" has length 8 and goes to the next test. Any other path starting with
                // 'c' changes nothing.
                if (path.Length==7 && path[1]=='a' && path[2]=='s' && path[3]=='_' && path[4]=='g' && path[5]=='e' && path[6]=='n') {
                    this.cas_gen = action.Value._choice_0.TimeValue.Value;
                }
                    
                else if (path.Length==8 && path[1]=='i' && path[2]=='s' && path[3]=='_' && path[4]=='k' && path[5]=='l' && path[6]=='i' && path[7]=='c') {
                    this.cis_klic = action.Value._choice_0.StringValue;
                }
            }
        
            else if  (path.Length>=4 && path[0]=='v' && path[1]=='e' && path[2]=='r' && path[3]=='_') {
            
                // After the shared "ver_" prefix, the length tells the two paths apart: 8 for
                // "ver_nclp", 6 for "ver_ds".
                if (path.Length==8 && path[4]=='n' && path[5]=='c' && path[6]=='l' && path[7]=='p') {
                    this.ver_nclp = action.Value._choice_0.StringValue;
                }
                    
                else if (path.Length==6 && path[4]=='d' && path[5]=='s') {
                    this.ver_ds = action.Value._choice_0.StringValue;
                }
            }
        
            else if (path.Length==8 && path[0]=='u' && path[1]=='z' && path[2]=='i' && path[3]=='v' && path[4]=='a' && path[5]=='t' && path[6]=='e' && path[7]=='l') {
                this.uzivatel = action.Value._choice_0.StringValue;
            }
        
            else if  (path.Length>=4 && path[0]=='e' && path[1]=='_' && path[2]=='v' && path[3]=='s') {
            
                // After "e_vs", length 6 means "e_vsid", 8 means "e_vsname" and 9 means
                // "e_vsverid".
                if (path.Length==6 && path[4]=='i' && path[5]=='d') {
                    this.e_vsid = action.Value._choice_0.StringValue;
                }
                    
                else if (path.Length==8 && path[4]=='n' && path[5]=='a' && path[6]=='m' && path[7]=='e') {
                    this.e_vsname = action.Value._choice_0.StringValue;
                }
            
                else if (path.Length==9 && path[4]=='v' && path[5]=='e' && path[6]=='r' && path[7]=='i' && path[8]=='d') {
                    this.e_vsverid = action.Value._choice_0.StringValue;
                }
            }
        }

        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, object newVersion)
        {
            // A null newVersion passes through as null and leads to the create path; an object of
            // another type causes an InvalidCastException.
            return GetActions(ctx, (_lotozType)newVersion);
        }

        /// <summary>Get the list of actions (insert, update, delete) that must be applied to this entity to convert it to newVersion</summary>
        public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _lotozType newVersion)
        {
            // Actions for VETA come first, then the attributes in declaration order.
            var actions = new List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction>();

            var oldVersion = this;

            //insert pokud newVersion je null
            if (newVersion == null) {
                // With no new version, this object is treated as newly created. After the create
                // action, it is compared against a blank instance (null VETA, every attribute
                // unset), so each attribute that is set produces an update.
                oldVersion = new _lotozType(false);
                newVersion = this;

                actions.AddCreateAction(this);
                actions.AddRange(oldVersion.GetActions(ctx, newVersion));

                return actions;
            }
                
            //VETA
            actions.AddObjectCollectionUpdate<lotozVetaType, string>(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic??"");

            //dat_gen
            if (oldVersion.dat_gen != newVersion.dat_gen)
                actions.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
        
            //cas_gen
            if (oldVersion.cas_gen != newVersion.cas_gen)
                actions.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
        
            //ver_nclp
            if (oldVersion.ver_nclp != newVersion.ver_nclp)
                actions.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
        
            //ver_ds
            if (oldVersion.ver_ds != newVersion.ver_ds)
                actions.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
        
            //uzivatel
            if (oldVersion.uzivatel != newVersion.uzivatel)
                actions.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
        
            //cis_klic
            if (oldVersion.cis_klic != newVersion.cis_klic)
                actions.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
        
            //e_vsid
            if (oldVersion.e_vsid != newVersion.e_vsid)
                actions.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
        
            //e_vsname
            if (oldVersion.e_vsname != newVersion.e_vsname)
                actions.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
        
            //e_vsverid
            if (oldVersion.e_vsverid != newVersion.e_vsverid)
                actions.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
        
            return actions;
        }
        
        #endregion
        #region __Parent

        /// <summary>
        /// Set by the VETA setter of the containing object; typed as object. XmlIgnore keeps it out
        /// of XmlSerializer output.
        /// </summary>
        [XmlElement(ElementName="__Parent"), Field(Required=true, Optional=false, NodeUri="_lotozType:__Parent")]
        [XmlIgnore]
        [DataMember(Name="__Parent")]
        [NotMapped]
        [field: NonSerialized]
        public object __Parent { get; set; }

        #endregion

        #region Copy to

        /// <summary>Do deep copy of all properties into dest</summary>
        public _lotozType CopyTo(_lotozType dest, MappingContext ctx) {
            // ctx remembers every destination already filled; a dest seen before is returned
            // unchanged, which stops endless recursion on shared or cyclic references.
            if (!ctx.DestInstances.Add(dest)) return dest;
    
            CopyToAtomic(dest);
    
            // A null or empty source list leaves dest.VETA as it was. Otherwise each row is copied
            // into the instance ctx supplies for it, and the new list is assigned through the
            // setter, which sets the rows' parent.
            if (VETA != null && VETA.Any())
                dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lotozVetaType>(o), ctx)).ToBindingList();
    
            // Hook for further work once this object's copy is complete.
            ctx.AfterCopy(this, dest);
            return dest;
        }
    
    
        public object Clone()
        {
            // A new MappingContext for each call, so instances recorded by earlier copies do not
            // affect this one.
            return this.CopyTo(new _lotozType(), new MappingContext());
        }
        
        /// <summary>Copy only atomic properties (int, string, decimal...) into dest</summary>
        public _lotozType CopyToAtomic(_lotozType dest) {
            // Date and Time are structs wrapped in Nullable, so their values are copied; strings
            // are immutable, so sharing the reference is enough.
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

        #endregion
        /// <summary>Check whether all values from enumerable sources (i.e constant values from LOTOZ) are contained in XSD values.</summary>
        public static void ValidateKeys()
        {
            // Each of these fixed keys must appear as a klic in
            // DataProvider.CiselnikDs.LOTOZ.VETA; a missing key is only written to Trace.
            foreach (var value in new[] { "T", "N", "B", "E", "Q" })
                if (!DataProvider.CiselnikDs.LOTOZ.VETA.ContainsValue(value, o => o.klic))
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:typ_znac: key '" + value + "' from enumeration not found in LOTOZ.klic");
    
            //typ_znac : Required, MinLength=?, MaxLength=?, mask ?
            var o2 = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.loiType();
            // Each row's klic is then checked against the typ_znac rules of loiType, by assigning
            // it to one scratch object and validating that property alone.
            foreach (var row in DataProvider.CiselnikDs.LOTOZ.VETA) {
                o2.typ_znac = row.klic;
    
                // A new context for each row, so each trace line lists only that row's violations.
                var ctx = new obvaRel.Xsd.ValidationContext();
                o2.ValidateTyp_znac(ctx);
                if (ctx.Violations.Any())
                    Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:loiType:typ_znac: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LOTOZ.klic: " + row.klic + ")");
            }
        }
        #region ToString
    
        public override string ToString() {
            // Null and empty values become "" and are dropped below; each row contributes its own
            // ToString, and rows are joined with ", ". Example: with only ver_nclp "a" and ver_ds
            // "b" set, the result is "a, b".
            string[] valuesString = { VETA == null ? "" : VETA.Select(o => String.Join("",o)).Join(", "), dat_gen+"", cas_gen+"", ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "", e_vsid ?? "", e_vsname ?? "", e_vsverid ?? "", };
            return valuesString.Where(o => o != "").Join(", ");
        }
        
        #endregion

        #region ToNode

        public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null) {
            // Without a context or a node, a new map and a root node named "_lotozType" are
            // created.
            if (ctx==null) ctx = new obvaRel.Util.MappingContextBase();
            if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_lotozType" };

            obvaRel.Xsd.Node type;
            // If this object was already converted within ctx, its existing children are copied
            // into _n instead of recursing again; this handles shared and cyclic references.
            if (ctx.TryGetNode(this, out type)) {
                _n.AddChildrenFromTypeNode(type);
                return _n;
            }
            // Registered before the children are built, so a row that refers back here finds this
            // node.
            ctx.AddNode(this, _n);

                // Required attributes are always added, with Value "" when unset; the optional
                // ones below are added only when they are non-null.
                _n.Add(new obvaRel.Xsd.Node() { Name = "dat_gen", Label = "dat_gen", Value = dat_gen+"", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1 });

                _n.Add(new obvaRel.Xsd.Node() { Name = "cas_gen", Label = "cas_gen", Value = cas_gen+"", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1 });

                _n.Add(new obvaRel.Xsd.Node() { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1 });

                _n.Add(new obvaRel.Xsd.Node() { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1 });

                if (uzivatel != null) _n.Add(new obvaRel.Xsd.Node() { Name = "uzivatel", Label = "uzivatel", Value = uzivatel, ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1 });

                if (cis_klic != null) _n.Add(new obvaRel.Xsd.Node() { Name = "cis_klic", Label = "cis_klic", Value = cis_klic, ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1 });

                if (e_vsid != null) _n.Add(new obvaRel.Xsd.Node() { Name = "e_vsid", Label = "e_vsid", Value = e_vsid, ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1 });

                if (e_vsname != null) _n.Add(new obvaRel.Xsd.Node() { Name = "e_vsname", Label = "e_vsname", Value = e_vsname, ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1 });

                if (e_vsverid != null) _n.Add(new obvaRel.Xsd.Node() { Name = "e_vsverid", Label = "e_vsverid", Value = e_vsverid, ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1 });

            if (VETA != null) {
                int iVETA = 0;
                // OfType skips null rows and rows that do not implement ITree; iVETA counts only
                // the rows actually added, starting at 0.
                foreach (var o in VETA.OfType<obvaRel.Xsd.ITree>()) {
                    // Each row fills its own "VETA" node with the same ctx, so the whole recursion
                    // shares one map of converted objects.
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node() { Name="VETA", Label="VETA", ValueObj = o, Index=iVETA, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                    iVETA++;
                }
            }
            // Makes the node refer back to this object; the early return above skips this line.
            _n.ValueObj = this;
            return _n;
        }


        #endregion
    }
}
