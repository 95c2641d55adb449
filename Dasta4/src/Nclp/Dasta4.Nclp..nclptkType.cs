/*
 * Maps one XML element type with six scalar attributes and a list of VETA child records to an
 * object graph, and turns it back into XML. The object is read by Deserialize and written by
 * Serialize. Validate reports schema rule breaks into a ValidationContext without throwing.
 * GetActions and ProcessDocumentAction express the differences between two instances as document
 * actions and replay them. ToNode builds a display tree. Every property setter raises change
 * notifications. The VETA setter and the list's ListChanged handler keep each child's __Parent
 * pointing back at this object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.CodeDom.Compiler;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Xml;
using System.Runtime.Serialization;
using obvaRel.Util;
using ValidationContext = obvaRel.Xsd.ValidationContext;

namespace Dasta4.Nclp {
/// <summary>
/// The data contract and Field attributes name the type "_nclptkType" with an empty namespace.
/// Serialize, Deserialize and the validation paths use the same empty namespace.
/// </summary>
[DataContract(Name = "_nclptkType", Namespace = "")]
[Field(NodeUri = "_nclptkType", XsdFile = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
public class _nclptkType: INativeSerializable, IValidatable, IVersioned<_nclptkType>, IProcessActions, ITree, INotifyPropertyChanged {

    #region Fields
    /// <summary>
    /// Backing fields for the lazily created access-control objects. They stay null until the
    /// AccessControl or AccessControlPrev getter is first read.
    /// </summary>
    private AccessControl _AccessControl;
    private AccessControl _AccessControlPrev;
    /// <summary>
    /// Backing store for VETA. It is normally set through the property, so that parent links and
    /// change handlers get attached.
    /// </summary>
    protected BindingList<nclptkVetaType> _VETA;
    protected Date? _dat_gen;
    protected Time? _cas_gen;
    protected string _ver_nclp;
    protected string _ver_ds;
    protected string _uzivatel;
    protected string _cis_klic;
    #endregion

    #region Constructors
    /// <summary>
    /// Starts with an empty VETA list rather than null. Serialization, validation and ToNode
    /// therefore see an empty collection, and the setter hooks up the ListChanged handler before
    /// InitDefaults runs.
    /// </summary>
    public _nclptkType()
    {
        VETA = new BindingList<nclptkVetaType> ();
        InitDefaults();
    }

    /// <summary>
    /// Leaves VETA and every scalar null, and runs InitDefaults only on request. GetActions builds
    /// an empty baseline this way, so that every set field of the real object shows up as a
    /// difference.
    /// </summary>
    public _nclptkType
        (
        bool initDefaults
        )
    {
        if (initDefaults) InitDefaults();
    }
    #endregion

    #region InitDefaults
    /// <summary>
    /// Hook for derived types to set starting values. It does nothing here, and the parameterless
    /// constructor calls it after the VETA list is created.
    /// </summary>
    public virtual void InitDefaults ()
    {
    }

    #endregion

    #region INotifyPropertyChanged Members

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// raises the PropertyChanged event for 'propertyName'
    /// </summary>
    /// <param name="propertyName">the property that was changed</param>
    protected void NotifyPropertyChanged (
        [System.Runtime.CompilerServices.CallerMemberName] string propertyName
		= "")
    {
        // A subscriber that throws is caught and traced, so a faulty handler cannot keep
        // NotifyListener below from running.
        try {
            if (PropertyChanged != null) {
                PropertyChanged (this, new PropertyChangedEventArgs (propertyName));
            }
        } catch (Exception ex) {
            Trace.WriteLine (ex.ToString ());
        }

        // Runs for every notification, whether or not anyone is subscribed to PropertyChanged.
        this.NotifyListener (new PropertyChangedEventArgs (propertyName));
    }
    #endregion

    #region Serialize
    /// <summary>
    /// Writes only attributes and child elements, not the enclosing start tag. That lets
    /// SerializeAsElement, or a caller using another element name, supply the wrapper. Attributes
    /// are written before the VETA children, as XmlWriter requires.
    /// </summary>
    public virtual void Serialize (XmlWriter xw)
    {
        xw.WriteAttribute (XmlConvertAtomic.ToString (this.dat_gen), "dat_gen", "");
        xw.WriteAttribute (XmlConvertAtomic.ToString (this.cas_gen), "cas_gen", "");
        xw.WriteAttribute (this.ver_nclp, "ver_nclp", "");
        xw.WriteAttribute (this.ver_ds, "ver_ds", "");
        xw.WriteAttribute (this.uzivatel, "uzivatel", "");
        xw.WriteAttribute (this.cis_klic, "cis_klic", "");
        // A null VETA list writes no children. Each item writes itself under the element name
        // "VETA".
        if (this.VETA != null) {
            foreach (INativeSerializable v___1299 in this.VETA) {
                xw.WriteSerializableElement (v___1299, "VETA", "");
            }
        }
    }

    /// <summary>
    /// Wraps Serialize in a "_nclptkType" element. The start tag is written first, so Serialize's
    /// attribute writes attach to it.
    /// </summary>
    public virtual void SerializeAsElement (XmlWriter xw)
    {
        xw.WriteStartElement ("_nclptkType", "");

        this.Serialize (xw);

        xw.WriteEndElement ();
    }

    #endregion
    #region Deserialize
    /// <summary>
    /// Expects the reader to be positioned on this type's start element. It leaves the reader just
    /// past the matching end element, or past a self-closing element.
    /// </summary>
    public static _nclptkType Deserialize
        (XmlReaderEx xr
        )
    {
        var o= new _nclptkType();

        // Each attribute is optional on input. A parse failure is passed to xr.Try together with a
        // schema location, which is the same location Validate reports for that field.
        if (xr.MoveToAttribute ("dat_gen", "")) xr.Try(()=>o.dat_gen= Date.Parse (xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 428);
        if (xr.MoveToAttribute ("cas_gen", "")) xr.Try(()=>o.cas_gen= Time.Parse (xr.ReadContentAsString()), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 429);
        if (xr.MoveToAttribute ("ver_nclp", "")) xr.Try(()=>o.ver_nclp= xr.ReadContentAsString (), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 430);
        if (xr.MoveToAttribute ("ver_ds", "")) xr.Try(()=>o.ver_ds= xr.ReadContentAsString (), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 431);
        if (xr.MoveToAttribute ("uzivatel", "")) xr.Try(()=>o.uzivatel= xr.ReadContentAsString (), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 432);
        if (xr.MoveToAttribute ("cis_klic", "")) xr.Try(()=>o.cis_klic= xr.ReadContentAsString (), @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", 433);

        // Returns from the attribute nodes to the element. IsEmptyElement and Depth are only
        // meaningful there.
        xr.MoveToElement ();
        if (!xr.IsEmptyElement) {
            // The element's own depth. It is used below to skip unknown content until the reader
            // is back at this level.
            var startDepth = xr.Depth;

            xr.ObjectParsingStart (o);
            xr.Read ();

            // Collects VETA children only while they come one after another. The first node that
            // is not a VETA element ends the loop.
            var VETA___2 = new BindingList<nclptkVetaType>();
            while (nclptkVetaType.CanDeserialize(xr, "VETA", "")) {
                VETA___2.Add (nclptkVetaType.Deserialize (xr));
            }
            // Assigning through the property sets each item's __Parent and attaches the
            // ListChanged handler.
            o.VETA=VETA___2;

            // Skips any unknown trailing children. For example, with this element at depth 1,
            // reading continues past depth-2 nodes until the depth-1 end tag.
            if (xr.NodeType != XmlNodeType.EndElement) {
                while (xr.Read() && xr.Depth != startDepth);
            }
        }else{xr.ObjectParsingStart (o);}

        // Moves past the end tag, or past the self-closing element. The else branch still calls
        // ObjectParsingStart, so the start and end calls always come in pairs.
        xr.Read ();
        xr.ObjectParsingEnd (o);

        return o;
    }

    /// <summary>
    /// Gathers every error in the reader instead of stopping at the first. That includes trailing
    /// content, reported as NotFullyParsedException when the reader is not at EOF.
    /// ThrowExceptionsIfAny is consulted before any object is returned.
    /// </summary>
    public static _nclptkType Deserialize
        (Stream sr
        , string path=null
        )
    {
        using(var xmlTextReader = XmlReaderEx.Create(sr, null, path)) {
            _nclptkType o= null;
            try {
                o= Deserialize(xmlTextReader);
                if (!xmlTextReader.EOF) xmlTextReader.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xmlTextReader));
            }catch(Exception ex) {
                xmlTextReader.AddException(ex);
            }
            xmlTextReader.ThrowExceptionsIfAny();
            return o;
        }
    }

    public static _nclptkType Deserialize
        (string s
        )
    {
        // Encodes the text as UTF-8 bytes so it can share the stream path and its error
        // collection.
        return Deserialize(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)));
    }

    public static _nclptkType DeserializeFromFile
        (string path
        )
    {
        using(var sr = File.OpenRead(path)) {
            return Deserialize(sr);
        }
    }

    /// <summary>
    /// Reads the whole file into memory asynchronously. The parse itself then runs synchronously
    /// over the memory stream.
    /// </summary>
    public static async Task<_nclptkType> DeserializeFromFileAsync
        (string path
        )
    {
        using(var fs= File.OpenRead(path)) {
            using(var sr= new MemoryStream()) {
                await fs.CopyToAsync(sr);
                // CopyToAsync leaves the position at the end of the stream. Without this rewind
                // the parser would see no data.
                sr.Position=0;

                return Deserialize(sr, null);
            }
        }
    }
    /// <summary>
    /// True only when the reader is on an element start whose local name and namespace both match.
    /// Deserialize uses this as the loop test for VETA items.
    /// </summary>
    public static bool CanDeserialize
        (XmlReaderEx xr
        , string localName
        , string ns
        )
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }
    #endregion

    #region Validation
    /// <summary>
    /// calledFromDerived skips the OnBeforeValidate and ctx.Validate hooks, so that an overriding
    /// type can run them once around its own checks.
    /// </summary>
    public virtual void Validate
        (ValidationContext ctx
        , string path = null
        , bool anonymous = true
        , bool calledFromDerived = false
		, int? index = 0
        )
    {
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        // Anonymous calls append a 1-based counter kept by the context. For example, path "root"
        // with a counter value of 0 becomes "root/nclptk[1]", and the next anonymous call gets
        // "nclptk[2]".
        if (anonymous) {index= ctx.GetCountOfElementAndIncrement("nclptk"); path = (path == null ? "" : path + "/") + "nclptk" + (index!=null ? $"[{index+1}]" : "");}
        ValidateVETA (ctx, path);
        ValidateDat_gen (ctx, path);
        ValidateCas_gen (ctx, path);
        ValidateVer_nclp (ctx, path);
        ValidateVer_ds (ctx, path);
        ValidateUzivatel (ctx, path);
        ValidateCis_klic (ctx, path);

		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }
    /// <summary>
    /// Obsah adresáře
    /// </summary>
    [XmlElement (ElementName="VETA")]
    [Field (Label="VETA", Optional=true, NodeUri="_nclptkType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    [DataMember(Name="VETA")]
    public BindingList<nclptkVetaType> VETA {
        // The getter returns the stored list as is, with no copy. Callers mutating it trigger the
        // ListChanged handler.
        get {return _VETA;}
        set {
            // Assigning the same list again returns early. This avoids attaching a second
            // ListChanged handler and raising a redundant notification.
            if (value == _VETA) return;
            _VETA= value;
            if (value != null) {
                foreach(var item in value) {
                    item.__Parent= this;
                }
                // Newly added items get their __Parent set. Every kind of list change, including
                // removal and reorder, is forwarded as a "VETA" notification to the listener.
                value.ListChanged+= (sender, e)=>{
                    if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex]!=null) {VETA[e.NewIndex].__Parent= this;}
                    this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                };
            }
            NotifyPropertyChanged("VETA");
        }
    }

    public void ValidateVETA
        (ValidationContext ctx
        , string path = null
        )
    {
        // A null or empty list produces no violations here, because VETA is optional.
        if (VETA != null && VETA.Count() > 0) {
            var i___1578 = 0;
            foreach(IValidatable item in this.VETA) {
				// Items get a 1-based path index and anonymous set to false, so they do not append
				// their own counter. For example, the second item under "nclptk[1]" is validated
				// as "nclptk[1]/VETA[2]", with index 1 passed along.
				item.Validate(ctx, $"{(path == null ? "" : path + "/")}VETA[{i___1578 + 1}]", false, false, i___1578);
                i___1578++;
            }
        }
    }
    /// <summary>
    /// Datum generování aktuální verze.
    /// </summary>
    [DataMember(Name="dat_gen")]
    [Field (Label="dat_gen", Required=true, Optional=false, NodeUri="_nclptkType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    public Date? dat_gen {
        // The getter and setter work the same way as the other scalar properties. The nullable
        // comparison skips notification when the value is unchanged, including null to null.
        get {return _dat_gen;}
        set {
            if (value == _dat_gen) return;
            _dat_gen= value;
            NotifyPropertyChanged("dat_gen");
        }
    }

    public void ValidateDat_gen
        (ValidationContext ctx
        , string path = null
        )
    {
        // Only presence is checked. A missing value gives a "Required" violation at
        // path+"[@dat_gen]", and with a null path that is just "[@dat_gen]".
        if (dat_gen.HasValue) {
        }else ctx.AddViolation(new SchemaViolation(path+"[@dat_gen]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=428});
    }
    /// <summary>
    /// Čas generování aktuální verze.
    /// </summary>
    [Field (Label="cas_gen", Required=true, Optional=false, NodeUri="_nclptkType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    [DataMember(Name="cas_gen")]
    public Time? cas_gen {
        get {return _cas_gen;}
        set {
            if (value == _cas_gen) return;
            _cas_gen= value;
            NotifyPropertyChanged("cas_gen");
        }
    }

    public void ValidateCas_gen
        (ValidationContext ctx
        , string path = null
        )
    {
        // Presence is the only rule checked for cas_gen.
        if (cas_gen.HasValue) {
        }else ctx.AddViolation(new SchemaViolation(path+"[@cas_gen]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=429});
    }
    /// <summary>
    /// Verze katalogu NCLP, vůči které byla generVERZE. Formát "1.1.0.0.0".
    /// </summary>
    [DataMember(Name="ver_nclp")]
    [XmlAttribute(AttributeName="ver_nclp")]
    [MaxLength(8)]
    [Field (Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclptkType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    public string ver_nclp {
        get {return _ver_nclp;}
        set {
            // String equality here is by value. Assigning an equal string raises no change
            // notification.
            if (value == _ver_nclp) return;
            _ver_nclp= value;
            NotifyPropertyChanged("ver_nclp");
        }
    }

    public void ValidateVer_nclp
        (ValidationContext ctx
        , string path = null
        )
    {
        // Required attribute: null gives only "Required". A present value is checked against 1 to
        // 8 characters, so a nine-character string gives one MaxLength violation and an empty
        // string gives one MinLength violation.
        if (ver_nclp != null) {
            if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430});
            if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430});
        }else ctx.AddViolation(new SchemaViolation(path+"[@ver_nclp]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=430});
    }
    /// <summary>
    /// Verze dodatku a skupiny, vůči níž byla NCLPTK generována. Formát: "DD.DD.DD".
    /// </summary>
    [XmlAttribute(AttributeName="ver_ds")]
    [MaxLength(8)]
    [Field (Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_nclptkType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    [DataMember(Name="ver_ds")]
    public string ver_ds {
        get {return _ver_ds;}
        set {
            if (value == _ver_ds) return;
            _ver_ds= value;
            NotifyPropertyChanged("ver_ds");
        }
    }

    public void ValidateVer_ds
        (ValidationContext ctx
        , string path = null
        )
    {
        // Same rules as ver_nclp. The value is required and must be 1 to 8 characters long.
        if (ver_ds != null) {
            if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431});
            if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431});
        }else ctx.AddViolation(new SchemaViolation(path+"[@ver_ds]", "Required"){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=431});
    }
    /// <summary>
    /// Uživatel generující verzi.
    /// </summary>
    [XmlAttribute(AttributeName="uzivatel")]
    [MaxLength(50)]
    [DataMember(Name="uzivatel")]
    [Field (Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclptkType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    public string uzivatel {
        get {return _uzivatel;}
        set {
            if (value == _uzivatel) return;
            _uzivatel= value;
            NotifyPropertyChanged("uzivatel");
        }
    }

    public void ValidateUzivatel
        (ValidationContext ctx
        , string path = null
        )
    {
        // Optional: null passes silently. A present value must be 1 to 50 characters.
        if (uzivatel != null) {
            if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=432});
            if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=432});
        }
    }
    /// <summary>
    /// Číslo klientského systému (z konfigurace). Counter v rámci Uživatel mezi hodnotami 1..999.
    /// </summary>
    [MaxLength(50)]
    [XmlAttribute(AttributeName="cis_klic")]
    [Field (Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_nclptkType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd")]
    [DataMember(Name="cis_klic")]
    public string cis_klic {
        get {return _cis_klic;}
        set {
            if (value == _cis_klic) return;
            _cis_klic= value;
            NotifyPropertyChanged("cis_klic");
        }
    }

    public void ValidateCis_klic
        (ValidationContext ctx
        , string path = null
        )
    {
        // Optional like uzivatel. A present value must be 1 to 50 characters and null adds
        // nothing.
        if (cis_klic != null) {
            if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=433});
            if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path+"[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic){XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=433});
        }
    }
    #endregion

    #region Non xml serializable members
    /// <summary>
    /// Not part of the XML form and excluded from mapping. It is not written by Serialize or
    /// compared by GetActions.
    /// </summary>
    [XmlIgnore][NotMapped]
    public BlockType Block { get; set; }
    #endregion

    #region IProcessActions Members

    /// <summary>
    /// Created on first read, so the getter never returns null.
    /// </summary>
    [XmlIgnore][NotMapped]
    public AccessControl AccessControl { get { return _AccessControl ?? (_AccessControl = new AccessControl()); }}
    
    [XmlIgnore][NotMapped]
    public AccessControl AccessControlPrev { get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); } }

    /// <summary>
    /// Applies one action, chosen by the property path. A null path becomes "", and that or any
    /// other unknown path is ignored. VETA items are matched by klic, with a null klic treated as
    /// "".
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action) {
        var path = action.Path ?? "";
        switch (path) {
            case "VETA":
                // Only "insert", "update" and "delete" are acted on. Any other ActionKind on VETA
                // does nothing.
                if (action.ActionKind == "insert")
                    VETA.AddRange(action.GetValues<nclptkVetaType>());
                else if (action.ActionKind == "update")
                    action.ChildBlocks.ApplyChanges<nclptkVetaType>(VETA.GetValue(action.Key, x=>x.klic ?? ""));
                else if (action.ActionKind == "delete")
                    VETA.Remove(VETA.GetValue(action.Key, x=>x.klic ?? ""));
                break;
            case "dat_gen":
                // The action must carry a date. Reading .Value of an empty nullable throws
                // InvalidOperationException.
                this.dat_gen = action.Value._choice_0.DateValue.Value;
                break;
            case "cas_gen":
                // The action must carry a time value, for the same reason as dat_gen.
                this.cas_gen = action.Value._choice_0.TimeValue.Value;
                break;
            case "cis_klic":
                // The string cases assign whatever string the action carries, including null, and
                // validation is left to Validate.
                this.cis_klic = action.Value._choice_0.StringValue;
                break;
            case "ver_nclp":
                this.ver_nclp = action.Value._choice_0.StringValue;
                break;
            case "ver_ds":
                this.ver_ds = action.Value._choice_0.StringValue;
                break;
            case "uzivatel":
                this.uzivatel = action.Value._choice_0.StringValue;
                break;
        }
    }

    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
        // Casts the argument, so an object of another type throws InvalidCastException. A null
        // passes through and takes the creation path.
        return GetActions(ctx, (_nclptkType)newVersion);
    }

    public List<DocumentAction> GetActions(ActionsContext ctx, _nclptkType newVersion) {

        var _a_ = new List<DocumentAction>();
        var o = this;

        // A null newVersion means this object is new. It emits a create action, then diffs an
        // all-null instance against this, so every non-null field and the VETA collection appear
        // as updates.
        if (newVersion == null) {
            o= new _nclptkType(false);
            newVersion= this;
            _a_.AddCreateAction(this);

            _a_.AddRange(o.GetActions(ctx, newVersion));
            
            return _a_;
        }

        // The collection is diffed by klic key. The scalars after it are compared one by one, and
        // only differing ones produce an update carrying both old and new values.
        _a_.AddObjectCollectionUpdate(ctx, "VETA", o.VETA, newVersion.VETA, x=>x.klic ?? "");
        if (o.dat_gen!=newVersion.dat_gen) _a_.AddUpdate("dat_gen", o.dat_gen, newVersion.dat_gen);
        if (o.cas_gen!=newVersion.cas_gen) _a_.AddUpdate("cas_gen", o.cas_gen, newVersion.cas_gen);
        if (o.ver_nclp!=newVersion.ver_nclp) _a_.AddUpdate("ver_nclp", o.ver_nclp, newVersion.ver_nclp);
        if (o.ver_ds!=newVersion.ver_ds) _a_.AddUpdate("ver_ds", o.ver_ds, newVersion.ver_ds);
        if (o.uzivatel!=newVersion.uzivatel) _a_.AddUpdate("uzivatel", o.uzivatel, newVersion.uzivatel);
        if (o.cis_klic!=newVersion.cis_klic) _a_.AddUpdate("cis_klic", o.cis_klic, newVersion.cis_klic);

        return _a_;
    }
    
    #endregion IProcessActions Members

    #region MVC parent
    [XmlElement (ElementName="__Parent")]
    [XmlIgnore][NotMapped]
    [Field (Required=true, Optional=false, NodeUri="_nclptkType:__Parent")]
    [DataMember(Name="__Parent")]
    public Object __Parent { get; set; }
    #endregion

    #region Keys and/or referenced values
    /// <summary>
    /// Checks every klic in the NCLPTK code list as a katnal value of nclppolVetaType. One instance
    /// is reused, but each check gets a fresh context, so violations do not pile up. Problems are
    /// only written to Trace.
    /// </summary>
    public static void ValidateKeys() {
        var o___769 = new nclppolVetaType();
        foreach(var itm___769 in DataProvider.CiselnikNclp.NCLPTK.VETA) {
            o___769.katnal= itm___769.klic;
            var ctx = new ValidationContext();
            o___769.ValidateKatnal(ctx);
            if (ctx.Violations.Any()) Trace.WriteLine("nclppolVetaType:katnal: "+(ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", "))+" (NCLPTK.klic: "+ itm___769.klic + ")");
        }
    }

    #endregion

    #region AsString
    /// <summary>
    /// Joins non-empty parts with ", ". Null strings and null dates become "" and are dropped. For
    /// example, with only ver_nclp "A" and ver_ds "B" set and VETA empty, the result is "A, B".
    /// </summary>
    public override string ToString
        ()
    {
        return new string[] {(VETA==null ? "" : VETA.Select(o=>""+o).Join(", ")), ""+dat_gen, ""+cas_gen, (ver_nclp ?? ""), (ver_ds ?? ""), (uzivatel ?? ""), (cis_klic ?? "")}.Where(o => o != "").Join(", ");
    }
    #endregion AsString

    #region Tree members
    public virtual Node ToNode(Node _n=null, INodeMap ctx=null)
    {
        // A missing map or node is created, so the method can be called with no arguments on a
        // root object.
        if (ctx==null) ctx= new MappingContextBase();
        if (_n==null) _n= new Node{Name="_nclptkType"};

        Node _x;
        // Objects already mapped reuse their existing node's children instead of recursing. This
        // stops cycles from looping and keeps shared objects from being expanded twice.
        if (ctx.TryGetNode(this, out _x)) {
            _n.AddChildrenFromTypeNode(_x);
            return _n;
        }else{
            ctx.AddNode(this, _n);
            // The four required fields are always added, with Value "" when null. The optional
            // uzivatel and cis_klic are added only when set.
            _n.Add(new Node{ Name="dat_gen", Label="dat_gen", Value=dat_gen+"", ValueObj=dat_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node{ Name="cas_gen", Label="cas_gen", Value=cas_gen+"", ValueObj=cas_gen, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node{ Name="ver_nclp", Label="ver_nclp", Value=ver_nclp+"", ValueObj=ver_nclp, MinOccurs=1, MaxOccurs=1});
            _n.Add(new Node{ Name="ver_ds", Label="ver_ds", Value=ver_ds+"", ValueObj=ver_ds, MinOccurs=1, MaxOccurs=1});
            if (this.uzivatel!=null) _n.Add(new Node{ Name="uzivatel", Label="uzivatel", Value=uzivatel+"", ValueObj=uzivatel, MinOccurs=0, MaxOccurs=1});
            if (this.cis_klic!=null) _n.Add(new Node{ Name="cis_klic", Label="cis_klic", Value=cis_klic+"", ValueObj=cis_klic, MinOccurs=0, MaxOccurs=1});
            if (this.VETA!=null) {
                var i___1490= 0;
                // Items that are not ITree are skipped, and the index counts only the items that
                // are added.
                foreach(var o___1490 in this.VETA.OfType<ITree>()) {
                    _n.Add(o___1490.ToNode(new Node{Name="VETA", Label="VETA", ValueObj=o___1490, Index=i___1490, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                    i___1490++;
                }
            }
            // Links the finished node back to this object for consumers of the tree.
            _n.ValueObj= this;
            return _n;
        }
    }

    #endregion Tree members

}

}
