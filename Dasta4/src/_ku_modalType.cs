/*
 * Maps one XML element with nine attributes and a repeated VETA child list onto a bindable object,
 * and carries that object through XML writing and reading, validation against schema rules,
 * diffing and replay of edit actions, deep copying and conversion to a generic node tree. The
 * string, file and stream parsers all funnel into the XmlReaderEx overload, and parse problems are
 * collected on the reader and raised together at the end. Property setters notify only when a
 * value really changes. The VETA setter links each child back to its owner through __Parent and
 * hooks list changes so later additions get the same link. GetActions lists field-level
 * differences between two versions, and ProcessDocumentAction applies one such action by its path.
 */
namespace Dasta4 {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.IO;
    using System.Threading.Tasks;
    using System.Xml.Serialization;
    using obvaRel.Xsd;
    using obvaRel.Util;
    using System.Linq;
    using System.Xml;
    using System.Xml.Linq;
    using System.Runtime.CompilerServices;
    using AtomicTypes = obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;

/// <summary>
/// Object model for the ku_modal element. The attribute fields are written in Serialize, parsed in
/// Deserialize and checked in Validate, and every one of those methods handles them in the same
/// field order.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Name="_ku_modalType", Namespace="")]
[FieldAttribute(NodeUri="_ku_modalType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
public class _ku_modalType : INativeSerializable, IValidatable, IVersioned<_ku_modalType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable {

    /// <summary>
    /// Always starts with an empty VETA list, so a new instance serializes with no VETA children
    /// and can accept additions at once. Assigning through the property also attaches the
    /// list-change handler.
    /// </summary>
    public _ku_modalType() {
        VETA = new BindingList<Dasta4.ku_modalVetaType>();
        InitDefaults();
    }

    /// <summary>
    /// With false, neither VETA nor defaults are set, so every field stays null. GetActions uses
    /// this form as an empty baseline, which means each non-null field of the real instance counts
    /// as a change.
    /// </summary>
    public _ku_modalType(bool initDefaults) {
        if(initDefaults) InitDefaults();
    }

    /// <summary>
    /// Hook for subclasses. It is empty here, so the default constructor leaves all attributes
    /// null.
    /// </summary>
    public virtual void InitDefaults() {
    }

    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Exceptions from PropertyChanged subscribers are caught and traced so a failing handler
    /// cannot break the setter. The NotifyListener notification still runs afterwards in every
    /// case.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] String propertyName = "") {
        try {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        } catch(Exception ex) {
            System.Diagnostics.Trace.WriteLine(ex.ToString());
        }
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }


    /// <summary>
    /// Writes only the attributes and child elements, not the enclosing tag, which
    /// SerializeAsElement or the parent writer supplies. All attributes come before any child, as
    /// XmlWriter needs attributes written before element content.
    /// </summary>
    public virtual  void Serialize(System.Xml.XmlWriter xw) {
        XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
        XmlUtil.WriteAttribute(xw, AtomicTypes.XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
        XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
        XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
        XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
        XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
        XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
        XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
        XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
        // A null VETA writes no children. Each item writes itself under the element name VETA
        // through its own INativeSerializable implementation.
        if(VETA!=null) {
            foreach(INativeSerializable item in VETA) {XmlUtil.WriteSerializableElement(xw, item, "VETA", "");}
        }
    }

    /// <summary>
    /// Serializuje a zapíše XML element <code>_ku_modalType</code> do stream
    /// </summary>
    /// <param name="xw">Stream, do kterého se má zapsat</param>
    public virtual  void SerializeAsElement(System.Xml.XmlWriter xw) {
        xw.WriteStartElement("_ku_modalType", "");
        this.Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Parsuje element typu <code>_ku_modalType</code> 
    /// </summary>
    /// <param name="xr">Načtený element v podobě instance třídy <code>XmlReader</code> nebo jí dědící (např. <code>CircXmlTextReader</code>)</param>
    /// <returns>Deserializovaná instance typu <code>_ku_modalType</code></returns>
    public static _ku_modalType Deserialize(XmlReaderEx xr) {
        // Built with the default constructor, so an empty element (<x/>) leaves VETA as an empty
        // list rather than null.
        var o = new _ku_modalType();
        // Each attribute is read only when present. The parse runs inside xr.Try, which receives
        // the schema file and the same schema location that the matching validator reports for
        // that attribute.
        if(xr.MoveToAttribute("dat_gen", "")) xr.Try(() => {o.dat_gen = AtomicTypes.Date.Parse(xr.ReadContentAsString());}, XsdPath, 869);
        if(xr.MoveToAttribute("cas_gen", "")) xr.Try(() => {o.cas_gen = AtomicTypes.Time.Parse(xr.ReadContentAsString());}, XsdPath, 870);
        if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => {o.ver_nclp = xr.ReadContentAsString();}, XsdPath, 871);
        if(xr.MoveToAttribute("ver_ds", "")) xr.Try(() => {o.ver_ds = xr.ReadContentAsString();}, XsdPath, 872);
        if(xr.MoveToAttribute("uzivatel", "")) xr.Try(() => {o.uzivatel = xr.ReadContentAsString();}, XsdPath, 873);
        if(xr.MoveToAttribute("cis_klic", "")) xr.Try(() => {o.cis_klic = xr.ReadContentAsString();}, XsdPath, 874);
        if(xr.MoveToAttribute("e_vsid", "")) xr.Try(() => {o.e_vsid = xr.ReadContentAsString();}, XsdPath, 875);
        if(xr.MoveToAttribute("e_vsname", "")) xr.Try(() => {o.e_vsname = xr.ReadContentAsString();}, XsdPath, 876);
        if(xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => {o.e_vsverid = xr.ReadContentAsString();}, XsdPath, 877);
        // Returns the reader from the attribute axis to the element node, so IsEmptyElement and
        // Depth below describe the element itself.
        xr.MoveToElement();
        
        if(!xr.IsEmptyElement) {
            // Remembers the element's own depth so that error recovery can skip forward to its
            // closing tag.
            int outerDepth = xr.Depth;
            xr.ObjectParsingStart(o);
            // Steps from the start tag onto the first child node.
            xr.Read();
            {
                {
                BindingList<Dasta4.ku_modalVetaType> lst = new BindingList<Dasta4.ku_modalVetaType>();
                // Consumes consecutive VETA elements in the empty namespace and stops at the first
                // node that is not one, such as the end tag or a foreign element. Each child
                // Deserialize must leave the reader past its own element for the loop to advance.
                while(Dasta4.ku_modalVetaType.CanDeserialize(xr, "VETA", "")) {
                    lst.Add(Dasta4.ku_modalVetaType.Deserialize(xr));


                }
                // Goes through the property setter, so every parsed child gets __Parent set to
                // this object.
                o.VETA = lst;



                
                
                // At this point anything other than the closing tag is content the schema does not
                // allow. For example, <VETA/><X/> stops the loop at X. That node is recorded as
                // UnexpectedNodeException, and the reader reads on until it is back at outerDepth,
                // which is the closing tag.
                if(xr.NodeType != XmlNodeType.EndElement) {
                    xr.AddException(new UnexpectedNodeException(xr) {XsdPath = XsdPath, XsdLineNr = 229});
                    while(xr.Read() && xr.Depth != outerDepth) {}
                }


            }
            }
            
        } else xr.ObjectParsingStart(o);

        // Moves past the end tag, or past the self-closing element, so the caller's reader sits on
        // the next sibling.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
    }

    /// <summary>
    /// Parsuje element typu <code>ku_modal</code> ze streamu.
    /// </summary>
    /// <param name="sr">Načtený element v podobě streamu</param>
    /// <param name="path">cesta</param>
    /// <returns>Deserializovaná instance typu <code>ku_modal</code></returns>
    public static _ku_modalType Deserialize(System.IO.Stream sr, string path = null) {
        // Parses exactly one root element and then requires the reader to be at EOF; trailing
        // content is recorded as NotFullyParsedException. Exceptions thrown during parsing are
        // also recorded instead of escaping directly, and ThrowExceptionsIfAny then raises
        // whatever was collected. obj stays null if parsing threw.
        using(var xr = XmlReaderEx.Create(sr, null, path)) {
            _ku_modalType obj = null;
            try {
                obj = _ku_modalType.Deserialize(xr);
                if(!xr.EOF)
                    xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));

            } catch(Exception ex) {
                xr.AddException(ex);
            }
            xr.ThrowExceptionsIfAny();
            return obj;
        }
    }
    /// <summary>
    /// Parsuje element typu <code>ku_modal</code> z dodaného stringu.
    /// </summary>
    /// <param name="s">String obsahující element</param>
    /// <returns>Deserializovaná instance typu <code>ku_modal</code></returns>
    public static _ku_modalType Deserialize(string s) {
        // Encodes the text as UTF-8 and reuses the stream overload, so the same trailing-content
        // and error-collection rules apply.
        return _ku_modalType.Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }

    /// <summary>
    /// Deserialize instance from XML file
    /// </summary>
    /// <param name="path">Path to XML file</param>
    public static _ku_modalType DeserializeFromFile(string path) {
        // The file is closed when parsing finishes, including when it throws.
        using(var sr = File.OpenRead(path)) {
            return _ku_modalType.Deserialize(sr);
        }
    }
    /// <summary>
    /// Only the file read is asynchronous. The whole file is copied into memory, rewound to
    /// position 0 so the parser starts at the beginning, and then parsed synchronously.
    /// </summary>
    public static async Task<_ku_modalType> DeserializeFromFileAsync(string path) {
        using(var ms = new MemoryStream()) {
            using(var fs = File.OpenRead(path)) {
                await fs.CopyToAsync(ms);
                ms.Position = 0;
                var obj = _ku_modalType.Deserialize(ms);
                return obj;
            }
        }

    }
    /// <summary>
    /// True only when the reader is on a start element whose local name and namespace both match.
    /// Parent parsers use it as a loop guard.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns) {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}

    /// <summary>
    /// When anonymous is true, the object is validated as a standalone ku_modal element and the
    /// context's counter gives it a 1-based index. For example, the second one under path "root"
    /// becomes "root/ku_modal[2]". When anonymous is false, the caller's path is used unchanged.
    /// calledFromDerived suppresses the before and after context hooks so a subclass can run them
    /// only once.
    /// </summary>
    public virtual  void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0) {
        if(!calledFromDerived)
            ctx.OnBeforeValidate(this, path, anonymous);
        if(anonymous) {
            // If the counter returns null, no index suffix is appended to the path.
            index = ctx.GetCountOfElementAndIncrement("ku_modal");
            path = (path == null ? "" : path + "/") + "ku_modal" + (index != null ? "[" + (index + 1) + "]" : "");
        }
        // Children are checked first and attributes after them. Violations only accumulate in ctx,
        // so validation never stops at the first error.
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

        if(!calledFromDerived)
                ctx.Validate(this, path, anonymous);
    }

    public void ValidateVETA(ValidationContext ctx, string path = null) {
        if(VETA != null && VETA.Count() > 0) {
            int i = 0;
            // Each child gets a 1-based path segment, while index receives the zero-based value
            // through the post-increment. For example, the third item gets index 2 and the path
            // ".../VETA[3]".
            foreach(IValidatable el in VETA) {el.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i + 1) +"]", anonymous:false,index: i++); }
        }
    }
    public void ValidateDat_gen(ValidationContext ctx, string path = null) {
        // Date and time are only checked for presence; their textual format is handled when they
        // are parsed.
        if(!dat_gen.HasValue)
            ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required"){XsdPath = XsdPath, XsdLineNr = 869});
        
    }

    public void ValidateCas_gen(ValidationContext ctx, string path = null) {
        if(!cas_gen.HasValue)
            ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required"){XsdPath = XsdPath, XsdLineNr = 870});
        
    }

    /// <summary>
    /// A required string: null yields Required, and otherwise the length must be 1 to 8. For
    /// example, "" fails MinLength and a 9-character value fails MaxLength.
    /// </summary>
    public void ValidateVer_nclp(ValidationContext ctx, string path = null) {
        if(this.ver_nclp != null) {
            if(this.ver_nclp.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp){XsdPath = XsdPath, XsdLineNr = 871});
            if(this.ver_nclp.Length > 8)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp){XsdPath = XsdPath, XsdLineNr = 871});
            
        } else {
            ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required"){XsdPath = XsdPath, XsdLineNr = 871});
        }
    }

    public void ValidateVer_ds(ValidationContext ctx, string path = null) {
        if(this.ver_ds != null) {
            if(this.ver_ds.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds){XsdPath = XsdPath, XsdLineNr = 872});
            if(this.ver_ds.Length > 8)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds){XsdPath = XsdPath, XsdLineNr = 872});
            
        } else {
            ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required"){XsdPath = XsdPath, XsdLineNr = 872});
        }
    }

    /// <summary>
    /// Optional: null is accepted silently, but a present value must be 1 to 50 characters, so an
    /// empty attribute is still reported.
    /// </summary>
    public void ValidateUzivatel(ValidationContext ctx, string path = null) {
        if(this.uzivatel != null) {
            if(this.uzivatel.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel){XsdPath = XsdPath, XsdLineNr = 873});
            if(this.uzivatel.Length > 50)
                ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel){XsdPath = XsdPath, XsdLineNr = 873});
            

        }
    }

    public void ValidateCis_klic(ValidationContext ctx, string path = null) {
        if(this.cis_klic != null) {
            if(this.cis_klic.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic){XsdPath = XsdPath, XsdLineNr = 874});
            if(this.cis_klic.Length > 50)
                ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic){XsdPath = XsdPath, XsdLineNr = 874});
            

        }
    }

    /// <summary>
    /// Same optional pattern with a limit of 80 characters, which also applies to e_vsname and
    /// e_vsverid.
    /// </summary>
    public void ValidateE_vsid(ValidationContext ctx, string path = null) {
        if(this.e_vsid != null) {
            if(this.e_vsid.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid){XsdPath = XsdPath, XsdLineNr = 875});
            if(this.e_vsid.Length > 80)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid){XsdPath = XsdPath, XsdLineNr = 875});
            

        }
    }

    public void ValidateE_vsname(ValidationContext ctx, string path = null) {
        if(this.e_vsname != null) {
            if(this.e_vsname.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname){XsdPath = XsdPath, XsdLineNr = 876});
            if(this.e_vsname.Length > 80)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname){XsdPath = XsdPath, XsdLineNr = 876});
            

        }
    }

    public void ValidateE_vsverid(ValidationContext ctx, string path = null) {
        if(this.e_vsverid != null) {
            if(this.e_vsverid.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid){XsdPath = XsdPath, XsdLineNr = 877});
            if(this.e_vsverid.Length > 80)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid){XsdPath = XsdPath, XsdLineNr = 877});
            

        }
    }
    /// <summary>
    /// Excluded from XML serialization and database mapping; nothing in this class reads or writes
    /// it.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public BlockType Block { get; set; }
    
    /// <summary>
    /// Created lazily on first read, so AccessControl never returns null. It is neither serialized
    /// nor copied by CopyTo.
    /// </summary>
    private AccessControl _AccessControl;
    /// <summary>
    /// Prístup ku konkrétnemu poľu XML formulára
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public AccessControl AccessControl { 
        get {
            return _AccessControl ?? (_AccessControl = new AccessControl());
        }
    }
    private AccessControl _AccessControlPrev;
    /// <summary>
    /// Predchozí přístup ku konkrétnemu poľu XML formulára
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    public AccessControl AccessControlPrev { 
        get {
            return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
        }
    }

    /// <summary>
    /// Schema file reference attached to every parse error and schema violation raised by this
    /// class.
    /// </summary>
    public const string XsdPath = @"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd";



    /// <summary>
    /// Provede akci typu <code>DocumentActionType</code> s aktuální instancí elementu <code>ku_modal</code>.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action) {
       
       // A null path becomes an empty string and matches no case, so that action is ignored, as
       // are unknown paths.
       switch(action.Path ?? "") {
        case "VETA":
            if(action.ActionKind == "insert") {
                // Insert appends every value the action carries to the end of the list.
                VETA.AddRange(action.GetValues<Dasta4.ku_modalVetaType>());

            } else if(action.ActionKind == "delete") {
                // Delete finds the item by content rather than by position. An item matches when
                // comparing it with the action's previous value through GetActions yields no
                // differences. Single needs exactly one match, so zero matches or two identical
                // rows throw InvalidOperationException.
                var val = (Dasta4.ku_modalVetaType)action.PrevValue._choice_0.AnyValue[0];
                Dasta4.ku_modalVetaType toRemove = VETA.Single(o => o.GetActions(new ActionsContext(), val).Count == 0); 
                VETA.Remove(toRemove);
            }
            break;
        case "dat_gen":
            // The action must carry a date value here; calling .Value on an empty nullable throws.
            dat_gen = action.Value._choice_0.DateValue.Value;  
            break;
        case "cas_gen":
            cas_gen = action.Value._choice_0.TimeValue.Value;  
            break;
        case "ver_nclp":
            // String fields take StringValue as it is, null included. The assignment goes through
            // the setter, so listeners are notified.
            ver_nclp = action.Value._choice_0.StringValue;  
            break;
        case "ver_ds":
            ver_ds = action.Value._choice_0.StringValue;  
            break;
        case "uzivatel":
            uzivatel = action.Value._choice_0.StringValue;  
            break;
        case "cis_klic":
            cis_klic = action.Value._choice_0.StringValue;  
            break;
        case "e_vsid":
            e_vsid = action.Value._choice_0.StringValue;  
            break;
        case "e_vsname":
            e_vsname = action.Value._choice_0.StringValue;  
            break;
        case "e_vsverid":
            e_vsverid = action.Value._choice_0.StringValue;  
            break;
       }
    }
    /// <summary>
    /// Implementuje metodu <code>IVersioned.GetActions(...)</code>
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
        // Entry point for the non-generic interface. An object of another type throws
        // InvalidCastException, while null passes through and reaches the creation branch.
        return GetActions(ctx, (_ku_modalType)newVersion);
    }

    /// <summary>
    /// Vrací seznam akcí typu <code>DocumentAction</code>, které je potřeba provést nejdříve
    /// na starém formuláři, aby se dostal do stavu formuláře v parametru <code>newForm</code>.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, _ku_modalType newVersion) {
        var lst = new List<DocumentAction>();
        var oldForm = this;
        // With no newer version, the result describes creating this object: a create action
        // followed by the differences from an all-null baseline to this instance. For example, if
        // only dat_gen and ver_ds are set, the list holds the create action, the VETA collection
        // result, a dat_gen update and a ver_ds update.
        if(newVersion == null) {
            oldForm = new _ku_modalType(false);
            newVersion = this;
            lst.AddCreateAction(this);
            lst.AddRange(oldForm.GetActions(ctx, newVersion));
            return lst;
        }
        // VETA is compared by the collection helper. The scalar fields use != instead, which is
        // the lifted comparison for nullable date and time and value equality for strings, so null
        // versus "" counts as a change.
        lst.AddObjectCollectionUpdate(ctx, "VETA", oldForm.VETA, newVersion.VETA);
        if(oldForm.dat_gen != newVersion.dat_gen) lst.AddUpdate("dat_gen", oldForm.dat_gen, newVersion.dat_gen);
if(oldForm.cas_gen != newVersion.cas_gen) lst.AddUpdate("cas_gen", oldForm.cas_gen, newVersion.cas_gen);
if(oldForm.ver_nclp != newVersion.ver_nclp) lst.AddUpdate(@"ver_nclp", oldForm.ver_nclp, newVersion.ver_nclp);
if(oldForm.ver_ds != newVersion.ver_ds) lst.AddUpdate(@"ver_ds", oldForm.ver_ds, newVersion.ver_ds);
if(oldForm.uzivatel != newVersion.uzivatel) lst.AddUpdate(@"uzivatel", oldForm.uzivatel, newVersion.uzivatel);
if(oldForm.cis_klic != newVersion.cis_klic) lst.AddUpdate(@"cis_klic", oldForm.cis_klic, newVersion.cis_klic);
if(oldForm.e_vsid != newVersion.e_vsid) lst.AddUpdate(@"e_vsid", oldForm.e_vsid, newVersion.e_vsid);
if(oldForm.e_vsname != newVersion.e_vsname) lst.AddUpdate(@"e_vsname", oldForm.e_vsname, newVersion.e_vsname);
if(oldForm.e_vsverid != newVersion.e_vsverid) lst.AddUpdate(@"e_vsverid", oldForm.e_vsverid, newVersion.e_vsverid);
        return lst;
    }    


    protected BindingList<Dasta4.ku_modalVetaType> _VETA;
    [System.Xml.Serialization.XmlElement(ElementName="VETA")]
    [FieldAttribute( Label="VETA", Optional=true, NodeUri="_ku_modalType:VETA", XsdFile = XsdPath)]
    [System.Runtime.Serialization.DataMemberAttribute(Name="VETA")]
    public BindingList<Dasta4.ku_modalVetaType> VETA {
        get{ return _VETA;}
        // Assigning the same list reference does nothing, which avoids attaching the handler
        // twice. Items already in a new list get __Parent here. The handler sets the parent on
        // later additions and forwards every list change, including removals, as a VETA
        // notification.
        set {
            if(value != VETA) {
                _VETA = value;
                if(value != null) {
                    foreach(var o in value) {
                        o.__Parent = this;
                        
                    }
                    VETA.ListChanged += (sender, e) => {
                        // The null check lets the list hold null entries without failing.
                        if(e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
                            VETA[e.NewIndex].__Parent = this;
                        }
                        this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                    };

                }
                NotifyPropertyChanged("VETA");
            }
        }
    }
    protected AtomicTypes.Date? _dat_gen;
    [FieldAttribute( Label="dat_gen", Required=true, Optional=false, NodeUri="_ku_modalType:dat_gen", XsdFile = XsdPath)]
    [System.Runtime.Serialization.DataMemberAttribute(Name="dat_gen")]
    public AtomicTypes.Date? dat_gen { 
        get { 
            return this._dat_gen;
        }
        set {
            // Equal values, including null to null, raise no notification.
            if(value != this._dat_gen) {
                this._dat_gen = value;
                NotifyPropertyChanged("dat_gen");
            }
        }
    }
    protected AtomicTypes.Time? _cas_gen;
    [FieldAttribute( Label="cas_gen", Required=true, Optional=false, NodeUri="_ku_modalType:cas_gen", XsdFile = XsdPath)]
    [System.Runtime.Serialization.DataMemberAttribute(Name="cas_gen")]
    public AtomicTypes.Time? cas_gen { 
        get { 
            return this._cas_gen;
        }
        set {
            if(value != this._cas_gen) {
                this._cas_gen = value;
                NotifyPropertyChanged("cas_gen");
            }
        }
    }
    protected string _ver_nclp;
    [FieldAttribute( Label="ver_nclp", MinLength = 1, MaxLength = 8, Required=true, Optional=false, NodeUri="_ku_modalType:ver_nclp", XsdFile = XsdPath)]
    [System.Runtime.Serialization.DataMemberAttribute(Name="ver_nclp")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
    [System.ComponentModel.DataAnnotations.MaxLength(8)]
    public string ver_nclp { 
        get { 
            return this._ver_nclp;
        }
        set {
            if(value != this._ver_nclp) {
                this._ver_nclp = value;
                NotifyPropertyChanged("ver_nclp");
            }
        }
    }
    protected string _ver_ds;
    [FieldAttribute( Label="ver_ds", MinLength = 1, MaxLength = 8, Required=true, Optional=false, NodeUri="_ku_modalType:ver_ds", XsdFile = XsdPath)]
    [System.Runtime.Serialization.DataMemberAttribute(Name="ver_ds")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
    [System.ComponentModel.DataAnnotations.MaxLength(8)]
    public string ver_ds { 
        get { 
            return this._ver_ds;
        }
        set {
            if(value != this._ver_ds) {
                this._ver_ds = value;
                NotifyPropertyChanged("ver_ds");
            }
        }
    }
    protected string _uzivatel;
    [FieldAttribute( Label="uzivatel", MinLength = 1, MaxLength = 50, Optional=true, NodeUri="_ku_modalType:uzivatel", XsdFile = XsdPath)]
    [System.Runtime.Serialization.DataMemberAttribute(Name="uzivatel")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
    [System.ComponentModel.DataAnnotations.MaxLength(50)]
    public string uzivatel { 
        get { 
            return this._uzivatel;
        }
        set {
            if(value != this._uzivatel) {
                this._uzivatel = value;
                NotifyPropertyChanged("uzivatel");
            }
        }
    }
    protected string _cis_klic;
    [FieldAttribute( Label="cis_klic", MinLength = 1, MaxLength = 50, Optional=true, NodeUri="_ku_modalType:cis_klic", XsdFile = XsdPath)]
    [System.Runtime.Serialization.DataMemberAttribute(Name="cis_klic")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
    [System.ComponentModel.DataAnnotations.MaxLength(50)]
    public string cis_klic { 
        get { 
            return this._cis_klic;
        }
        set {
            if(value != this._cis_klic) {
                this._cis_klic = value;
                NotifyPropertyChanged("cis_klic");
            }
        }
    }
    protected string _e_vsid;
    [FieldAttribute( Label="e_vsid", MinLength = 1, MaxLength = 80, Optional=true, NodeUri="_ku_modalType:e_vsid", XsdFile = XsdPath)]
    [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsid")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
    [System.ComponentModel.DataAnnotations.MaxLength(80)]
    public string e_vsid { 
        get { 
            return this._e_vsid;
        }
        set {
            if(value != this._e_vsid) {
                this._e_vsid = value;
                NotifyPropertyChanged("e_vsid");
            }
        }
    }
    protected string _e_vsname;
    [FieldAttribute( Label="e_vsname", MinLength = 1, MaxLength = 80, Optional=true, NodeUri="_ku_modalType:e_vsname", XsdFile = XsdPath)]
    [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsname")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
    [System.ComponentModel.DataAnnotations.MaxLength(80)]
    public string e_vsname { 
        get { 
            return this._e_vsname;
        }
        set {
            if(value != this._e_vsname) {
                this._e_vsname = value;
                NotifyPropertyChanged("e_vsname");
            }
        }
    }
    protected string _e_vsverid;
    [FieldAttribute( Label="e_vsverid", MinLength = 1, MaxLength = 80, Optional=true, NodeUri="_ku_modalType:e_vsverid", XsdFile = XsdPath)]
    [System.Runtime.Serialization.DataMemberAttribute(Name="e_vsverid")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
    [System.ComponentModel.DataAnnotations.MaxLength(80)]
    public string e_vsverid { 
        get { 
            return this._e_vsverid;
        }
        set {
            if(value != this._e_vsverid) {
                this._e_vsverid = value;
                NotifyPropertyChanged("e_vsverid");
            }
        }
    }
    /// <summary>
    /// Set by the owning object when this instance is placed in a parent's list. XmlIgnore keeps it
    /// out of XmlSerializer output, and Serialize never writes it.
    /// </summary>
    private Object _Parent;

    [System.Xml.Serialization.XmlElement(ElementName="__Parent")]
    [System.Xml.Serialization.XmlIgnore()]
    [FieldAttribute( Required=true, Optional=false, NodeUri="_ku_modalType:__Parent")]
    [System.ComponentModel.DataAnnotations.Schema.NotMapped()]
    [System.Runtime.Serialization.DataMemberAttribute(Name="__Parent")]
    public Object __Parent {
        get { return this._Parent; }
        set { this._Parent = value; }
    }

    /// <summary>
    /// ctx.DestInstances records destinations already filled, so a repeated destination returns at
    /// once, which stops endless recursion on shared or cyclic references. Scalars are copied first
    /// and then VETA, with each child mapped through ctx.GetInstance. A null or empty source VETA
    /// leaves dest.VETA unchanged, which for a new destination is the constructor's empty list.
    /// AfterCopy runs last.
    /// </summary>
    public _ku_modalType CopyTo(_ku_modalType dest, MappingContext ctx) {
        if(!ctx.DestInstances.Add(dest)) return dest;
        this.CopyToAtomic(dest);
        if(this.VETA != null && this.VETA.Any())
            dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.ku_modalVetaType>(o), ctx)).ToBindingList();
        ctx.AfterCopy(this, dest);
        return dest;
    }

    /// <summary>
    /// Each call uses a fresh MappingContext, so a clone never reuses destinations from an earlier
    /// copy. __Parent and the access-control objects are not copied.
    /// </summary>
    public Object Clone() {
        return this.CopyTo(new _ku_modalType(), new MappingContext());
    }

    /// <summary>
    /// Copies only the nine scalar fields, through the setters, so the destination raises change
    /// notifications. VETA and __Parent are left untouched.
    /// </summary>
    public _ku_modalType CopyToAtomic(_ku_modalType dest) {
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
    /// Empty parts are dropped before joining. For example, with only ver_nclp "1" and ver_ds "2"
    /// set, null dates render as "" and are removed, which yields "1, 2".
    /// </summary>
    public override String ToString() {
        var results = new string[] {
            VETA == null ? "" : VETA.Select(o => "" + o).Join(", "),
            "" + dat_gen,
            "" + cas_gen,
            ver_nclp ?? "", ver_ds ?? "", uzivatel ?? "", cis_klic ?? "", e_vsid ?? "", e_vsname ?? "", e_vsverid ?? "",
        };
        return results.Where(o => o != "").Join(", ");
    }

    /// <summary>
    /// ctx maps objects to nodes they already produced. If this object already has one, its
    /// children are copied into _n instead of walking the object again, so shared references and
    /// cycles stay finite.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n=null, INodeMap ctx = null) {
        if(ctx == null) ctx = new MappingContextBase();
        if(_n == null) _n = new obvaRel.Xsd.Node() {Name = "_ku_modalType"};
        Node n2;
        if(ctx.TryGetNode(this, out n2)) {
            _n.AddChildrenFromTypeNode(n2); return _n;
        }
        // Registered before children are added so that a cycle leading back to this object finds
        // the node.
        ctx.AddNode(this, _n);
        // Required fields are always added, even when null, and then have Value "". Optional
        // fields further down are added only when non-null.
        _n.Add(new Node() {Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs=1, MaxOccurs=1});
        _n.Add(new Node() {Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs=1, MaxOccurs=1});
        _n.Add(new Node() {Name = "ver_nclp", Label = "ver_nclp", Value = "" + ver_nclp, ValueObj = ver_nclp, MinOccurs=1, MaxOccurs=1});
        _n.Add(new Node() {Name = "ver_ds", Label = "ver_ds", Value = "" + ver_ds, ValueObj = ver_ds, MinOccurs=1, MaxOccurs=1});
        if(uzivatel != null) _n.Add(new Node() {Name = "uzivatel", Label = "uzivatel", Value = "" + uzivatel, ValueObj = uzivatel, MinOccurs=0, MaxOccurs=1});
        if(cis_klic != null) _n.Add(new Node() {Name = "cis_klic", Label = "cis_klic", Value = "" + cis_klic, ValueObj = cis_klic, MinOccurs=0, MaxOccurs=1});
        if(e_vsid != null) _n.Add(new Node() {Name = "e_vsid", Label = "e_vsid", Value = "" + e_vsid, ValueObj = e_vsid, MinOccurs=0, MaxOccurs=1});
        if(e_vsname != null) _n.Add(new Node() {Name = "e_vsname", Label = "e_vsname", Value = "" + e_vsname, ValueObj = e_vsname, MinOccurs=0, MaxOccurs=1});
        if(e_vsverid != null) _n.Add(new Node() {Name = "e_vsverid", Label = "e_vsverid", Value = "" + e_vsverid, ValueObj = e_vsverid, MinOccurs=0, MaxOccurs=1});
        if(VETA != null) {
            var idx = 0;
            // Only items implementing ITree become nodes, and idx counts only those, giving
            // consecutive zero-based indexes.
            foreach(var item in VETA.OfType<ITree>()) {
                _n.Add(item.ToNode(new Node() {Name = "VETA", Label = "VETA", ValueObj = item, Index = idx, MinOccurs = 0, MaxOccurs = int.MaxValue},ctx));
                idx++;
            }
        }

        // Set last so that the finished node refers back to this instance.
        _n.ValueObj = this;
        return _n;
    }

}

}
