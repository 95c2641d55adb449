/*
 * Models one XML element that has nine attributes (a date, a time and seven strings) and a
 * repeated VETA child list, and moves it between XML, schema validation, change actions, deep
 * copies and a display tree. Deserialize reads the attributes first, then consecutive VETA
 * elements, and records problems on the reader; the Stream overload hands them all to
 * ThrowExceptionsIfAny at the end. Setters raise change notifications, and VETA items get __Parent
 * pointed back at this object both when the list is assigned and when items are added later.
 * GetActions diffs two instances into DocumentAction entries that ProcessDocumentAction replays by
 * property path, and CopyTo deep-copies through a MappingContext.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using System.Collections.Generic;
using obvaRel.Xsd.https___ezprava_net_xsd;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using System.Text;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using obvaRel.Util;
using ValidationContext = obvaRel.Xsd.ValidationContext;


namespace Dasta4{
[DataContract(Namespace="", Name="_lzsozType")]
[Field(XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", NodeUri="_lzsozType")]
public class _lzsozType : INativeSerializable, IValidatable, IVersioned<_lzsozType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{

    #region Constructors

    /// <summary>
    /// Starts with an empty VETA list so Deserialize and callers can add items at once; assigning
    /// through the property also attaches the ListChanged handler that sets __Parent.
    /// </summary>
    public _lzsozType()
    {
        this.VETA = new BindingList<lzsozVetaType>();
        InitDefaults();
    }

    /// <summary>
    /// With this overload VETA stays null and no handler is attached; GetActions passes false to
    /// get a blank baseline in which every present value of the compared object counts as a
    /// difference.
    /// </summary>
    public _lzsozType(bool initDefaults)
    {
        if(initDefaults) InitDefaults();
    }

    /// <summary>
    /// Hook that derived types can override to set defaults; both constructors call it (this one
    /// only when initDefaults is true), and here it does nothing.
    /// </summary>
    public virtual void InitDefaults()
    {
    }

    #endregion Constructors


    #region Properties

    #region _lzsozType_VETA_Property

    /// <summary>
    /// A null list is treated as having no items by Serialize, ToString, ToNode and ValidateVETA.
    /// </summary>
    protected BindingList<lzsozVetaType> _VETA;

    [XmlElement(ElementName="VETA")]
    [DataMember(Name="VETA")]
    [Field(Label="VETA", Optional=true, NodeUri="_lzsozType:VETA", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public BindingList<lzsozVetaType> VETA
    {
        get
        {        
            return this._VETA;
        }
        set
        {
            // Reference comparison, so assigning the list that is already held does nothing and
            // attaches no second handler.
            if(value != _VETA) 
            {
                _VETA = value;
                if(value != null) 
                {
				            // Items already in the list get their parent link here, because
				            // ListChanged only reports changes made after the handler is attached.
				            foreach(var o in value)
				            {
					            o.__Parent = this;
				            }
				            // On each later change, an added non-null item gets its parent set,
				            // and the listener is told VETA changed, so edits inside the list
				            // surface as a change of this property.
				            VETA.ListChanged += (sender,e) => {
				            	if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null) {
				            		VETA[e.NewIndex].__Parent = this;
				            	}
					            this.NotifyListener(new PropertyChangedEventArgs("VETA"));
				            };
                }
                // Runs for a null value too, so clearing the list is reported.
                this.NotifyPropertyChanged("VETA");
            }
        }
    }

    #endregion _lzsozType_VETA_Property

    #region _lzsozType_dat_gen_Property

    /// <summary>
    /// Nullable so a missing attribute stays distinguishable; ValidateDat_gen reports Required
    /// while this is null.
    /// </summary>
    protected Date? _dat_gen;

    [DataMember(Name="dat_gen")]
    [Field(Label="dat_gen", Required=true, Optional=false, NodeUri="_lzsozType:dat_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public Date? dat_gen
    {
        get
        {        
            return this._dat_gen;
        }
        set
        {
            // Nullable comparison: setting null over null, or the same value again, raises no
            // notification.
            if(value != _dat_gen) 
            {
                _dat_gen = value;
                this.NotifyPropertyChanged("dat_gen");
            }
        }
    }

    #endregion _lzsozType_dat_gen_Property

    #region _lzsozType_cas_gen_Property

    protected Time? _cas_gen;

    [DataMember(Name="cas_gen")]
    [Field(Label="cas_gen", Required=true, Optional=false, NodeUri="_lzsozType:cas_gen", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public Time? cas_gen
    {
        get
        {        
            return this._cas_gen;
        }
        set
        {
            if(value != _cas_gen) 
            {
                _cas_gen = value;
                this.NotifyPropertyChanged("cas_gen");
            }
        }
    }

    #endregion _lzsozType_cas_gen_Property

    #region _lzsozType_ver_nclp_Property

    /// <summary>
    /// Required; the setter accepts any string, and the 1 to 8 character limit is checked only by
    /// ValidateVer_nclp.
    /// </summary>
    protected string _ver_nclp;

    [DataMember(Name="ver_nclp")]
    [XmlAttribute(AttributeName="ver_nclp")]
    [MaxLength(8)]
    [Field(Label="ver_nclp", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lzsozType:ver_nclp", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string ver_nclp
    {
        get
        {        
            return this._ver_nclp;
        }
        set
        {
            // Strings compare by value here, so assigning an equal string raises no notification.
            if(value != _ver_nclp) 
            {
                _ver_nclp = value;
                this.NotifyPropertyChanged("ver_nclp");
            }
        }
    }

    #endregion _lzsozType_ver_nclp_Property

    #region _lzsozType_ver_ds_Property

    /// <summary>
    /// Required, 1 to 8 characters, checked only in ValidateVer_ds.
    /// </summary>
    protected string _ver_ds;

    [DataMember(Name="ver_ds")]
    [XmlAttribute(AttributeName="ver_ds")]
    [MaxLength(8)]
    [Field(Label="ver_ds", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="_lzsozType:ver_ds", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string ver_ds
    {
        get
        {        
            return this._ver_ds;
        }
        set
        {
            if(value != _ver_ds) 
            {
                _ver_ds = value;
                this.NotifyPropertyChanged("ver_ds");
            }
        }
    }

    #endregion _lzsozType_ver_ds_Property

    #region _lzsozType_uzivatel_Property

    /// <summary>
    /// Optional: null means the attribute is absent; when present, ValidateUzivatel checks 1 to 50
    /// characters.
    /// </summary>
    protected string _uzivatel;

    [DataMember(Name="uzivatel")]
    [XmlAttribute(AttributeName="uzivatel")]
    [MaxLength(50)]
    [Field(Label="uzivatel", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lzsozType:uzivatel", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string uzivatel
    {
        get
        {        
            return this._uzivatel;
        }
        set
        {
            if(value != _uzivatel) 
            {
                _uzivatel = value;
                this.NotifyPropertyChanged("uzivatel");
            }
        }
    }

    #endregion _lzsozType_uzivatel_Property

    #region _lzsozType_cis_klic_Property

    /// <summary>
    /// Optional; when present, ValidateCis_klic checks 1 to 50 characters.
    /// </summary>
    protected string _cis_klic;

    [DataMember(Name="cis_klic")]
    [XmlAttribute(AttributeName="cis_klic")]
    [MaxLength(50)]
    [Field(Label="cis_klic", MinLength=1, MaxLength=50, Optional=true, NodeUri="_lzsozType:cis_klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string cis_klic
    {
        get
        {        
            return this._cis_klic;
        }
        set
        {
            if(value != _cis_klic) 
            {
                _cis_klic = value;
                this.NotifyPropertyChanged("cis_klic");
            }
        }
    }

    #endregion _lzsozType_cis_klic_Property

    #region _lzsozType_e_vsid_Property

    /// <summary>
    /// Optional; when present, ValidateE_vsid checks 1 to 80 characters.
    /// </summary>
    protected string _e_vsid;

    [DataMember(Name="e_vsid")]
    [XmlAttribute(AttributeName="e_vsid")]
    [MaxLength(80)]
    [Field(Label="e_vsid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lzsozType:e_vsid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string e_vsid
    {
        get
        {     
            return this._e_vsid; 
        }
        set
        {
            if(value != _e_vsid) 
            {
                _e_vsid = value;
                this.NotifyPropertyChanged("e_vsid");
            }
        }
    }

    #endregion _lzsozType_e_vsid_Property

    #region _lzsozType_e_vsname_Property

    protected string _e_vsname;

    [DataMember(Name="e_vsname")]
    [XmlAttribute(AttributeName="e_vsname")]
    [MaxLength(80)]
    [Field(Label="e_vsname", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lzsozType:e_vsname", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string e_vsname
    {
        get
        {        
            return this._e_vsname;
        }
        set
        {
            if(value != _e_vsname) 
            {
                _e_vsname = value;
                this.NotifyPropertyChanged("e_vsname");
            }
        }
    }

    #endregion _lzsozType_e_vsname_Property

    #region _lzsozType_e_vsverid_Property

    protected string _e_vsverid;

    [DataMember(Name="e_vsverid")]
    [XmlAttribute(AttributeName="e_vsverid")]
    [MaxLength(80)]
    [Field(Label="e_vsverid", MinLength=1, MaxLength=80, Optional=true, NodeUri="_lzsozType:e_vsverid", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string e_vsverid
    {
        get
        {        
            return this._e_vsverid;
        }
        set
        {
            if(value != _e_vsverid) 
            {
                _e_vsverid = value;
                this.NotifyPropertyChanged("e_vsverid");
            }
        }
    }

    #endregion _lzsozType_e_vsverid_Property

    #region BlockType_Property

    /// <summary>
    /// Excluded from XmlSerializer and from mapping; nothing in this class reads or writes it.
    /// </summary>
    [NotMapped]
    [XmlIgnore]
    public BlockType Block { get; set; }

    #endregion BlockType_Property

    #region __ParentProp

    /// <summary>
    /// Back-reference that the VETA setter and its ListChanged handler assign to each child;
    /// XmlIgnore keeps it out of XmlSerializer output.
    /// </summary>
    [XmlElement(ElementName="__Parent")]
    [DataMember(Name="__Parent")]
    [NotMapped]
    [XmlIgnore()]
    [Field(Required=true, Optional=false, NodeUri="_lzsozType:__Parent")]
    public object __Parent { get; set; }

    #endregion

    #region ACCESS CONTROL

    /// <summary>
    /// Created on first read and then reused; the property has no setter, so callers change the
    /// instance in place.
    /// </summary>
    private AccessControl _AccessControl;

    [XmlIgnore]
    [NotMapped]
    public AccessControl AccessControl
    {        
        get
        {
            if (_AccessControl == null) {
                _AccessControl = new AccessControl();
            }
            return _AccessControl;
        }
    }        


    /// <summary>
    /// Same lazy pattern as AccessControl, with a separate instance.
    /// </summary>
    private AccessControl _AccessControlPrev;

    [XmlIgnore]
    [NotMapped]
    public AccessControl AccessControlPrev
    {        
        get
        {
            if (_AccessControlPrev == null) {
                _AccessControlPrev = new AccessControl();
            }
            return _AccessControlPrev;
        }
    }        

        #endregion ACCESS CONTROL    

    #endregion Properties


    #region INotifyPropertyChanged Members

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Exceptions thrown by PropertyChanged subscribers are caught and written to Trace, so a
    /// failing handler does not abort the setter that called this.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName]String propertyName = "")
    {
        try
        {
            if(PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        } catch(Exception ex) {
            System.Diagnostics.Trace.WriteLine(ex.ToString());
        }
        // Called outside the try, so the listener is notified even when a subscriber threw.
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    #endregion INotifyPropertyChanged Members
         

#pragma warning disable 1591  // do not warn about missing comments in automatically generated code
    #region Serialize/Deserialize

    /// <summary>
    /// Writes only the content of an element: all attributes first, then one VETA child per item.
    /// The caller must already have opened the element, as SerializeAsElement does, and attributes
    /// have to be written before any child element.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.dat_gen), "dat_gen", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.cas_gen), "cas_gen", "");
        XmlUtil.WriteAttribute(xw, this.ver_nclp, "ver_nclp", "");
        XmlUtil.WriteAttribute(xw, this.ver_ds, "ver_ds", "");
        XmlUtil.WriteAttribute(xw, this.uzivatel, "uzivatel", "");
        XmlUtil.WriteAttribute(xw, this.cis_klic, "cis_klic", "");
        XmlUtil.WriteAttribute(xw, this.e_vsid, "e_vsid", "");
        XmlUtil.WriteAttribute(xw, this.e_vsname, "e_vsname", "");
        XmlUtil.WriteAttribute(xw, this.e_vsverid, "e_vsverid", "");


        // A null list writes no VETA children, the same as an empty one.
        if(this.VETA != null)
        {

            foreach(var x in this.VETA)
            {
                XmlUtil.WriteSerializableElement(xw, x, "VETA", "");
            }
        } //end of if
    }

    /// <summary>
    /// Wraps Serialize in a start and end tag named after the type, in the empty namespace.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
        xw.WriteStartElement("_lzsozType", "");
        this.Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on the element's start tag. Each present attribute is read inside xr.Try
    /// along with a schema position for error reporting; missing attributes leave the property
    /// null. The method ends after consuming the end tag, which leaves the reader on whatever
    /// follows, so a parent's loop can call it again for the next sibling.
    /// </summary>
    public static _lzsozType Deserialize(XmlReaderEx xr) {
        var o = new _lzsozType();

        // Date.Parse turns the attribute text into the Date value.
        if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
        if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
        if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(()=> o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
        if (xr.MoveToAttribute("ver_ds", "")) xr.Try(()=> o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
        if (xr.MoveToAttribute("uzivatel", "")) xr.Try(()=> o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
        if (xr.MoveToAttribute("cis_klic", "")) xr.Try(()=> o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
        if (xr.MoveToAttribute("e_vsid", "")) xr.Try(()=> o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
        if (xr.MoveToAttribute("e_vsname", "")) xr.Try(()=> o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
        if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(()=> o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);

        // MoveToAttribute leaves the reader on an attribute node; IsEmptyElement and Depth only
        // refer to the element after moving back.
        xr.MoveToElement(); //Moves the reader back to the element node.
        if(!xr.IsEmptyElement)
        {
            // Depth of this element, used below to skip forward to its own end tag if unexpected
            // content follows.
            var curentDepth = xr.Depth;
            xr.ObjectParsingStart(o);
            // Steps off the start tag onto the first child node.
            xr.Read();
        
            var objLstVETA = new BindingList<lzsozVetaType>();
            // Consumes consecutive VETA elements in the empty namespace. For example, with two
            // VETA children and nothing else, two items are read and the loop stops on the end
            // tag.
            while(lzsozVetaType.CanDeserialize(xr, "VETA", ""))
            {
                objLstVETA.Add(lzsozVetaType.Deserialize(xr));
            }
            // Assigned through the property so each item gets its parent and the list gets its
            // ListChanged handler.
            o.VETA = objLstVETA;
        


            // Any node other than the end tag is recorded as an UnexpectedNodeException instead of
            // being thrown, and the reader then skips until it is back at this element's depth.
            if(xr.NodeType != XmlNodeType.EndElement) {
                xr.AddException(new UnexpectedNodeException(xr) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=634});
                while(xr.Read() && xr.Depth != curentDepth);
            }

        } else xr.ObjectParsingStart(o);
        // Moves past the end tag, or past the self-closing element in the empty case;
        // ObjectParsingStart is called in both branches, so every start is paired with
        // ObjectParsingEnd.
        xr.Read();

        xr.ObjectParsingEnd(o);

        return o;
    }

    /// <summary>
    /// Parses the root, flags leftover input as NotFullyParsedException, and collects any thrown
    /// exception instead of letting it escape. All collected problems then go to
    /// ThrowExceptionsIfAny before the result is returned; o is still null if parsing threw.
    /// </summary>
    public static _lzsozType Deserialize(Stream sr, string path = null)
    {
        using (var xr = XmlReaderEx.Create(sr, null, path))
        {
            _lzsozType o = null;
            try
            {
                o = _lzsozType.Deserialize(xr);
                if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception ex)
            {
                xr.AddException(ex);
            }
            xr.ThrowExceptionsIfAny();
            return o;
        }
    }

    /// <summary>
    /// Encodes the text as UTF-8 and parses it through the Stream overload, so the same error
    /// collection applies.
    /// </summary>
    public static _lzsozType Deserialize(string s)
    {
        return _lzsozType.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }

    /// <summary>
    /// The using block closes the file after parsing, even when Deserialize throws.
    /// </summary>
    public static _lzsozType DeserializeFromFile(string path)
    {
        using (FileStream fs = File.OpenRead(path))
        {
            var o = _lzsozType.Deserialize(fs);
            return o;
        }
    }
    /// <summary>
    /// Only the file read is asynchronous: the whole file is copied into memory, the file is
    /// closed, and parsing then runs synchronously on the copy, so memory use grows with the file
    /// size.
    /// </summary>
    public static async Task<_lzsozType> DeserializeFromFileAsync(string path)
    {
        using (MemoryStream ms = new MemoryStream()) {
            using (FileStream sourceStream = File.OpenRead(path)) {
                await sourceStream.CopyToAsync(ms);
            }
            // CopyToAsync leaves the position at the end; without rewinding, the parser would see
            // no input.
            ms.Position = 0;
            return _lzsozType.Deserialize(ms);
        }
    }


    /// <summary>
    /// Only inspects the current node and never moves the reader, which lets Deserialize loops use
    /// it as their condition.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element; 
    }

    #region IValidatable Members

    /// <summary>
    /// When anonymous, the path gains an "lzsoz[n]" step numbered from a per-context counter; for
    /// example, path "root" with counter 0 becomes "root/lzsoz[1]". Derived types pass
    /// calledFromDerived to skip the before and after hooks. Children are validated before the
    /// attributes.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        
		    if (anonymous)
		    {
		         // A null index produces the step without brackets.
		         index = ctx.GetCountOfElementAndIncrement("lzsoz");
		         path = (path == null ? "" : path + "/") + "lzsoz" + (index == null ? "" : "[" + (index + 1) + "]");
		    }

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
    /// Child paths are 1-based while the index passed is 0-based; the second item under "a" gets
    /// "a/VETA[2]" with index 1, and anonymous false keeps the child from adding its own step.
    /// </summary>
    public void ValidateVETA(ValidationContext ctx, string path = null)
    {
        if (this.VETA != null && this.VETA.Count() > 0)
        {
            int i = 0;
            foreach (var obj in this.VETA)
            {
                obj.Validate(ctx, (path == null ? "" : path + "/") + "VETA" + "[" + (i+1) + "]", false, false, i);
                ++i;
            }
        }
    }

    public void ValidateDat_gen(ValidationContext ctx, string path = null)
    {
        if (this.dat_gen != null)
        {
        }
        else ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=869});
    }

    /// <summary>
    /// Presence is the only check, as for dat_gen.
    /// </summary>
    public void ValidateCas_gen(ValidationContext ctx, string path = null)
    {
        if (this.cas_gen != null)
        {
        }
        else ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=870});
    }

    /// <summary>
    /// Null gives Required; otherwise the length must be 1 to 8. An empty string gives MinLength
    /// with actual length 0, and a 9-character string gives MaxLength with 9.
    /// </summary>
    public void ValidateVer_nclp(ValidationContext ctx, string path = null)
    {
        if (this.ver_nclp != null)
        {
            if (this.ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871});
            if (this.ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871});
        }
        else ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=871});
    }

    /// <summary>
    /// Same rules as ver_nclp: required, 1 to 8 characters.
    /// </summary>
    public void ValidateVer_ds(ValidationContext ctx, string path = null)
    {
        if (this.ver_ds != null)
        {
            if (this.ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872});
            if (this.ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872});   
        }
        else ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=872});
    }

    /// <summary>
    /// Optional: null passes with no violation, and only the length bounds 1 to 50 are checked.
    /// </summary>
    public void ValidateUzivatel(ValidationContext ctx, string path = null)
    {
        if (this.uzivatel != null)
        {
            if (this.uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=873});
            if (this.uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=873});
        }
    }

    /// <summary>
    /// Optional, length 1 to 50 when present.
    /// </summary>
    public void ValidateCis_klic(ValidationContext ctx, string path = null)
    {
        if (this.cis_klic != null)
        {
            if (this.cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=874});
            if (this.cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=874});
        }
    }

    /// <summary>
    /// Optional, length 1 to 80 when present.
    /// </summary>
    public void ValidateE_vsid(ValidationContext ctx, string path = null)
    {
        if (this.e_vsid != null)
        {
            if (this.e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=875});
            if (this.e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=875});
        }
    }

    /// <summary>
    /// Optional, length 1 to 80 when present.
    /// </summary>
    public void ValidateE_vsname(ValidationContext ctx, string path = null)
    {
        if (this.e_vsname != null)
        {
            if (this.e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=876});
            if (this.e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=876});
        }
    }

    /// <summary>
    /// Optional, length 1 to 80 when present.
    /// </summary>
    public void ValidateE_vsverid(ValidationContext ctx, string path = null)
    {
        if (this.e_vsverid != null)
        {
            if (this.e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=877});
            if (this.e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) {XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr=877});
        }
    }
    #endregion IValidatable Members

    #endregion Serialize/Deserialize

    #region ProcessDocumentAction
    /// <summary>
    /// Applies one action, selected by its path, and returns once it is applied; a null path is
    /// treated as empty, and an unknown path or kind changes nothing. The character-prefix tests
    /// only group the comparisons, and the full string comparison still decides.
    /// </summary>
    public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
    {
        string p = action.Path ?? "";
        if (p == "VETA") {  
          if (action.ActionKind == "insert") {
              // Insert appends every value carried by the action to the list.
              LinqUtil.AddRange(this.VETA, UtilIVersioned.GetValues<lzsozVetaType>(action));
              return;
          } 
          if (action.ActionKind == "delete") {
              // Delete removes the one item whose diff against the deleted value is empty; Single
              // throws if no item, or more than one, matches.
              var delObj = (lzsozVetaType) action.PrevValue._choice_0.AnyValue[0];
              var obj = this.VETA.Single(val => val.GetActions(new ActionsContext(), delObj).Count == 0);
              this.VETA.Remove(obj);
              return;
          } 
        }
        if (p == "dat_gen") {  
          // DateValue must hold a value, because .Value on an empty nullable throws.
          this.dat_gen = action.Value._choice_0.DateValue.Value;
          return;
        }
        if (p.Length >= 1 && p[0] == 'c') {
            if (p == "cas_gen") {  
              this.cas_gen = action.Value._choice_0.TimeValue.Value;
              return;
            }
            if (p == "cis_klic") {  
              this.cis_klic = action.Value._choice_0.StringValue;
              return;
            }
        }
        if (p.Length >= 4 && p[0] == 'v' && p[1] == 'e' && p[2] == 'r' && p[3] == '_') {
            if (p == "ver_nclp") {  
              this.ver_nclp = action.Value._choice_0.StringValue;
              return;
            }
            if (p == "ver_ds") {  
              this.ver_ds = action.Value._choice_0.StringValue;
              return;
            }
        }
        if (p == "uzivatel") {  
          this.uzivatel = action.Value._choice_0.StringValue;
          return;
        }
        if (p.Length >= 4 && p[0] == 'e' && p[1] == '_' && p[2] == 'v' && p[3] == 's') {
            if (p == "e_vsid") {  
              this.e_vsid = action.Value._choice_0.StringValue;
              return;
            }
            if (p == "e_vsname") {  
              this.e_vsname = action.Value._choice_0.StringValue;
              return;
            }
            if (p == "e_vsverid") {  
              this.e_vsverid = action.Value._choice_0.StringValue;
              return;
            }
        }

    }

	/// <summary>
	/// Non-generic entry point for IVersioned; a different type fails the cast, while null passes
	/// through to the creation path.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion) {
		return GetActions(ctx, (_lzsozType)newVersion);
	}
	
    /// <summary>
    /// Compares this old version with newVersion and adds one update per changed property, with the
    /// VETA list diffed by AddObjectCollectionUpdate. For example, old ver_ds "1" and new ver_ds
    /// "2" give a single update for "ver_ds" from "1" to "2".
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, _lzsozType newVersion)
    {           
        var res = new List<DocumentAction>();
		
		    var obj = this;
		    // A null newVersion means this object is being created: a create action is added, then
		    // a blank instance is diffed against this, so every set value appears as an update.
		    if (newVersion == null)
		    {
		        // false skips InitDefaults and leaves VETA null, so each present value differs
		        // from the blank.
		        obj = new _lzsozType(false);
		        newVersion = this;		        
		        UtilIVersioned.AddCreateAction(res, this);
		        res.AddRange(obj.GetActions(ctx, newVersion));
		        return res;
		    }
      	
        UtilIVersioned.AddObjectCollectionUpdate<lzsozVetaType>(res, ctx, "VETA", obj.VETA, newVersion.VETA);
        // Nullable comparison: null against a value counts as a change, while two nulls do not.
        if (obj.dat_gen != newVersion.dat_gen) UtilIVersioned.AddUpdate(res, "dat_gen", obj.dat_gen, newVersion.dat_gen);
        if (obj.cas_gen != newVersion.cas_gen) UtilIVersioned.AddUpdate(res, "cas_gen", obj.cas_gen, newVersion.cas_gen);
        if (obj.ver_nclp != newVersion.ver_nclp) UtilIVersioned.AddUpdate(res, "ver_nclp", obj.ver_nclp, newVersion.ver_nclp);
        if (obj.ver_ds != newVersion.ver_ds) UtilIVersioned.AddUpdate(res, "ver_ds", obj.ver_ds, newVersion.ver_ds);
        if (obj.uzivatel != newVersion.uzivatel) UtilIVersioned.AddUpdate(res, "uzivatel", obj.uzivatel, newVersion.uzivatel);
        if (obj.cis_klic != newVersion.cis_klic) UtilIVersioned.AddUpdate(res, "cis_klic", obj.cis_klic, newVersion.cis_klic);
        if (obj.e_vsid != newVersion.e_vsid) UtilIVersioned.AddUpdate(res, "e_vsid", obj.e_vsid, newVersion.e_vsid);
        if (obj.e_vsname != newVersion.e_vsname) UtilIVersioned.AddUpdate(res, "e_vsname", obj.e_vsname, newVersion.e_vsname);
        if (obj.e_vsverid != newVersion.e_vsverid) UtilIVersioned.AddUpdate(res, "e_vsverid", obj.e_vsverid, newVersion.e_vsverid);
        return res;
    }

    #endregion ProcessDocumentAction

    #region Clone
    /// <summary>
    /// The DestInstances set ensures each destination is filled only once, so shared or cyclic
    /// references stop here. Each VETA item's destination comes from ctx.GetInstance and is filled
    /// by the item's own CopyTo with the same context.
    /// </summary>
    public _lzsozType CopyTo(_lzsozType dest, MappingContext ctx)
    {
        if (!ctx.DestInstances.Add(dest)) return dest;
        this.CopyToAtomic(dest);
        
        // A null or empty source list leaves the destination's list as it was; otherwise the
        // destination gets a new list of copies.
        if (this.VETA != null && this.VETA.Any()) dest.VETA = LinqUtil.ToBindingList<lzsozVetaType>(this.VETA.Select(o => o.CopyTo(ctx.GetInstance<lzsozVetaType>(o), ctx)));
        ctx.AfterCopy(this, dest);
        return dest;
    }
    
    /// <summary>
    /// Uses a fresh instance and a fresh context, so the copy shares no mapping state with other
    /// copies.
    /// </summary>
    public object Clone()
    {
        return this.CopyTo(new _lzsozType(), new MappingContext());
    }

    /// <summary>
    /// Copies only the attribute values, by assignment; VETA is left for CopyTo.
    /// </summary>
    public _lzsozType CopyToAtomic(_lzsozType dest) {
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
	#endregion Clone


    /// <summary>
    /// Joins the non-empty parts with ", ", with VETA items shown by their own ToString. For
    /// example, with no VETA, null dat_gen and cas_gen, ver_nclp "A" and ver_ds "B", the result is
    /// "A, B".
    /// </summary>
    public override string ToString()
    {
        return LinqUtil.Join(new string[] {
            (this.VETA == null ? "" : LinqUtil.Join(this.VETA.Select(o => ""+o), ", ")),
            ""+dat_gen,
            ""+cas_gen,
            ver_nclp == null ? "" : ""+ver_nclp,
            ver_ds == null ? "" : ""+ver_ds,
            uzivatel == null ? "" : ""+uzivatel,
            cis_klic == null ? "" : ""+cis_klic,
            e_vsid == null ? "" : ""+e_vsid,
            e_vsname == null ? "" : ""+e_vsname,
            e_vsverid == null ? "" : ""+e_vsverid
       }.Where(o => o != ""), ", ");
    }
    
    #region NODE    
    /// <summary>
    /// The context maps each object to its node; if this object was already mapped, the earlier
    /// node's children are copied instead of recursing, so shared or cyclic graphs end. Required
    /// attributes are always added, even when null with Value "", while optional ones are added
    /// only when set.
    /// </summary>
    public virtual Node ToNode(Node _n = null, INodeMap ctx = null) {
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new Node(){ Name="_lzsozType"};
        Node typeNode;
        if (ctx.TryGetNode(this, out typeNode)) {
            _n.AddChildrenFromTypeNode(typeNode);
            return _n;
        }
        ctx.AddNode(this, _n);
        
        _n.Add(new Node(){Name="dat_gen", Label="dat_gen", Value = ""+dat_gen, ValueObj=dat_gen, MinOccurs=1, MaxOccurs=1});        
        _n.Add(new Node(){Name="cas_gen", Label="cas_gen", Value = ""+cas_gen, ValueObj=cas_gen, MinOccurs=1, MaxOccurs=1});        
        _n.Add(new Node(){Name="ver_nclp", Label="ver_nclp", Value = ver_nclp == null ? "" : ""+ver_nclp, ValueObj=ver_nclp, MinOccurs=1, MaxOccurs=1});        
        _n.Add(new Node(){Name="ver_ds", Label="ver_ds", Value = ver_ds == null ? "" : ""+ver_ds, ValueObj=ver_ds, MinOccurs=1, MaxOccurs=1});        
        if (uzivatel != null) _n.Add(new Node(){Name="uzivatel", Label="uzivatel", Value = uzivatel == null ? "" : ""+uzivatel, ValueObj=uzivatel, MinOccurs=0, MaxOccurs=1});        
        if (cis_klic != null) _n.Add(new Node(){Name="cis_klic", Label="cis_klic", Value = cis_klic == null ? "" : ""+cis_klic, ValueObj=cis_klic, MinOccurs=0, MaxOccurs=1});        
        if (e_vsid != null) _n.Add(new Node(){Name="e_vsid", Label="e_vsid", Value = e_vsid == null ? "" : ""+e_vsid, ValueObj=e_vsid, MinOccurs=0, MaxOccurs=1});        
        if (e_vsname != null) _n.Add(new Node(){Name="e_vsname", Label="e_vsname", Value = e_vsname == null ? "" : ""+e_vsname, ValueObj=e_vsname, MinOccurs=0, MaxOccurs=1});        
        if (e_vsverid != null) _n.Add(new Node(){Name="e_vsverid", Label="e_vsverid", Value = e_vsverid == null ? "" : ""+e_vsverid, ValueObj=e_vsverid, MinOccurs=0, MaxOccurs=1});        
        if (VETA != null) {
            int i1 = 0;
            // OfType skips null items, and i1 counts only the items that are added, starting at 0.
            foreach(var o in VETA.OfType<ITree>()) {
                // MaxOccurs int.MaxValue marks VETA as repeatable without an upper bound.
                _n.Add(o.ToNode(new Node(){Name="VETA", Label="VETA", ValueObj = o, Index=i1, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
                i1++;
            }
        }
        // ValueObj is assigned after the children, so on return the node carries this object both
        // for new nodes and in the early-return case, where _n was filled from the earlier node.
        _n.ValueObj = this;
        return _n;
    }        
    #endregion NODE
}    //end of class

}    //end of namespace
