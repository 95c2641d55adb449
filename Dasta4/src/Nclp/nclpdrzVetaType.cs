/*
 * Represents one record that has six attributes: the required string klic, the optional strings
 * n32, n55 and poradi, and the optional dates plati_od and plati_do. The record is written to and
 * read from XML as attributes only, and any child content is skipped when reading. Property
 * setters raise change notifications only when the value actually changes, and each notification
 * also reaches the tree listener. Validate checks the schema length limits and reports problems as
 * violations to a context. GetActions turns the differences between two versions into update
 * actions, ProcessDocumentAction applies such an action by attribute name, and ToNode builds a
 * display tree.
 */
namespace Dasta4.Nclp;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Linq;
using System.IO;
using System.Threading;

[DataContract(Name = "nclpdrzVetaType", Namespace="")]
[obvaRel.Util.Field(NodeUri="nclpdrzVetaType", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
public class nclpdrzVetaType: INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.IVersioned<nclpdrzVetaType>, obvaRel.Xsd.IProcessActions, obvaRel.Xsd.ITree, INotifyPropertyChanged
{
      /// <summary>
      /// Backing delegate for PropertyChanged, replaced lock-free by the event accessors below.
      /// </summary>
      private PropertyChangedEventHandler? propertyChanged;
      
        /// <summary>
        /// Handler exceptions are caught and traced so that one failing subscriber cannot stop the
        /// TreeExtensions listener call, which runs even when there are no subscribers at all.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            try { if (propertyChanged != null) { propertyChanged(this, new PropertyChangedEventArgs(propertyName)); } }
            catch(Exception ex) { Trace.WriteLine(ex.ToString()); }
            obvaRel.Xsd.TreeExtensions.NotifyListener(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }


        /// <summary>
        /// Each accessor retries its CompareExchange until the field still holds the value it
        /// combined with. For example, if this thread reads h1 while another installs h1+h2, the
        /// exchange returns h1+h2, which is not d, so the loop combines again and no subscription
        /// is lost.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler? tmp;
                PropertyChangedEventHandler? d;
                tmp = this.propertyChanged;

                do
                {
                    d = tmp;
                    tmp = Interlocked.CompareExchange(ref propertyChanged, d + value, d);
                } 
                while(tmp != (object?)d);
            }

            remove
            {
                PropertyChangedEventHandler? tmp;
                PropertyChangedEventHandler? d;
                tmp = this.propertyChanged;
                
                do
                {
                    d = tmp;
                    tmp = Interlocked.CompareExchange(ref propertyChanged, d - value, d);
                } while(tmp != (object?)d);
            }
        }
   

    /// <summary>
    /// InitDefaults is empty here, so the effect of this constructor comes only from an override in
    /// a derived type.
    /// </summary>
    public nclpdrzVetaType()
    {
        this.InitDefaults(); 
    }

    /// <summary>
    /// Passing false skips InitDefaults; GetActions uses this to get an untouched blank baseline.
    /// </summary>
    public nclpdrzVetaType(bool initDefaults)
    {
        if (initDefaults) this.InitDefaults();
    }
    public virtual void InitDefaults() {}

    /// <summary>
    /// Writes attributes only, so the caller must already have opened the element;
    /// SerializeAsElement does that wrapping.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
        XmlUtil.WriteAttribute(xw, this.klic, "klic", "");
        XmlUtil.WriteAttribute(xw, this.n32, "n32", "");
        XmlUtil.WriteAttribute(xw, this.n55, "n55", "");
        XmlUtil.WriteAttribute(xw, this.poradi, "poradi", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_od), "plati_od", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(this.plati_do), "plati_do", "");
    }

	public virtual void SerializeAsElement(XmlWriter xw)
    {
        xw.WriteStartElement("nclpdrzVetaType", "");
        this.Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Required, with a length from 1 to 8; ValidateKlic enforces both rules.
    /// </summary>
    [FieldAttribute(Label="klic", MinLength=1, MaxLength=8, Required=true, Optional=false, NodeUri="nclpdrzVetaType:klic", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [MaxLength(8)]
    [XmlAttribute(AttributeName="klic")]
    [DataMember(Name="klic")]
    public string? klic 
    {
        get { return this._klic; }
        set { if (value != this._klic) { this._klic = value; NotifyPropertyChanged(); } }
    }
    protected string? _klic;

    [FieldAttribute(Label="n32", MinLength=1, MaxLength=32, Optional=true, NodeUri="nclpdrzVetaType:n32", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [DataMember(Name="n32")]
    [MaxLength(32)]
    [XmlAttribute(AttributeName="n32")]
    public string? n32 
    {
        get { return this._n32; }
        set { if (value != this._n32) { this._n32 = value; NotifyPropertyChanged(); } }
    }
    protected string? _n32;

    [FieldAttribute(Label="n55", MinLength=1, MaxLength=55, Optional=true, NodeUri="nclpdrzVetaType:n55", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [DataMember(Name="n55")]
    [MaxLength(55)]
    [XmlAttribute(AttributeName="n55")]
    public string? n55 
    {
        get { return this._n55; }
        set { if (value != this._n55) { this._n55 = value; NotifyPropertyChanged(); } }
    }
    protected string? _n55;

    [FieldAttribute(Label="poradi", MinLength=1, MaxLength=6, Optional=true, NodeUri="nclpdrzVetaType:poradi", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [MaxLength(6)]
    [XmlAttribute(AttributeName="poradi")]
    [DataMember(Name="poradi")]
    public string? poradi 
    {
        get { return this._poradi; }
        set { if (value != this._poradi) { this._poradi = value; NotifyPropertyChanged(); } }
    }
    protected string? _poradi;

    /// <summary>
    /// The setter treats null to null as no change, but null to a value, a value to null, or two
    /// different dates as a change that raises a notification.
    /// </summary>
    [FieldAttribute(Label="plati_od", Optional=true, NodeUri="nclpdrzVetaType:plati_od", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [DataMember(Name="plati_od")]
    public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_od 
    {
        get { return this._plati_od; }
        set { if (value.HasValue != this._plati_od.HasValue || value.HasValue && (value.GetValueOrDefault() != this._plati_od.GetValueOrDefault())) { this._plati_od = value; NotifyPropertyChanged(); } }
    }
    protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_od;

    [FieldAttribute(Label="plati_do", Optional=true, NodeUri="nclpdrzVetaType:plati_do", XsdFile="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [DataMember(Name="plati_do")]
    public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> plati_do 
    {
        get { return this._plati_do; }
        set { if (value.HasValue != this._plati_do.HasValue || value.HasValue && (value.GetValueOrDefault() != this._plati_do.GetValueOrDefault())) { this._plati_do = value; NotifyPropertyChanged(); } }
    }
    protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _plati_do;

    /// <summary>
    /// Expects the reader on the element start. Each attribute that is present is read inside
    /// xr.Try together with a schema reference, so a bad value, such as an unparsable date, is
    /// reported through the reader rather than thrown here directly; attributes that are absent
    /// stay null.
    /// </summary>
    public static  nclpdrzVetaType Deserialize(XmlReaderEx xr)
    {
        nclpdrzVetaType obj = new nclpdrzVetaType();

        if (xr.MoveToAttribute("klic", "")) xr.Try(() => obj.klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 494);
        if (xr.MoveToAttribute("n32", "")) xr.Try(() => obj.n32 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 495);
        if (xr.MoveToAttribute("n55", "")) xr.Try(() => obj.n55 = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 496);
        if (xr.MoveToAttribute("poradi", "")) xr.Try(() => obj.poradi = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 497);
        if (xr.MoveToAttribute("plati_od", "")) xr.Try(() => obj.plati_od = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 498);
        if (xr.MoveToAttribute("plati_do", "")) xr.Try(() => obj.plati_do = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 499);
        // Returns from the last attribute to the element so that IsEmptyElement and Depth describe
        // the element itself.
        xr.MoveToElement();

        // For a non-empty element, child content is skipped until the depth drops back to the
        // element's own depth, which leaves the reader on the matching end tag. With <x
        // klic="A"></x>, the first Read already lands on EndElement, so the loop is skipped.
        if (!xr.IsEmptyElement)
        {
            int depth = xr.Depth;
            xr.ObjectParsingStart(obj);
            xr.Read();
            if(xr.NodeType != XmlNodeType.EndElement) while(xr.Read() && xr.Depth != depth);
        }
        else
        {
            xr.ObjectParsingStart(obj);
        }
        // Steps past the end tag, or past the empty element, so the caller continues at the next
        // sibling; ObjectParsingEnd runs only after that.
        xr.Read();
        xr.ObjectParsingEnd(obj);

        return obj;
    }
    
    /// <summary>
    /// Only inspects the current node and never moves the reader.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// The before and after hooks run only when calledFromDerived is false, so a derived Validate
    /// that calls the base with true can bracket the whole check once.
    /// </summary>
    public virtual void Validate(obvaRel.Xsd.ValidationContext ctx, string? path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);

		this.ValidateKlic(ctx, path);
		this.ValidateN32(ctx, path);
		this.ValidateN55(ctx, path);
		this.ValidatePoradi(ctx, path);
		this.ValidatePlati_od(ctx, path);
		this.ValidatePlati_do(ctx, path);
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    public void ValidateKlic(obvaRel.Xsd.ValidationContext ctx, string? path = null)
    {
        if (this.klic != null)
        {
            if (this.klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MinLength", "1", this.klic.Length, this.klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=494});
            if (this.klic.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@klic]", "MaxLength", "8", this.klic.Length, this.klic) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=494});
        }
        else ctx.AddViolation(new SchemaViolation(path + "[@klic]", "Required", null, null, null){ XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=494});
    }

    /// <summary>
    /// Optional: a null value yields no violation, and only the 1 to 32 length limits are checked.
    /// </summary>
    public void ValidateN32(obvaRel.Xsd.ValidationContext ctx, string? path = null)
    {
        if (this.n32 != null)
        {
            if (this.n32.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MinLength", "1", this.n32.Length, this.n32) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=495});
            if (this.n32.Length > 32) ctx.AddViolation(new SchemaViolation(path + "[@n32]", "MaxLength", "32", this.n32.Length, this.n32) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=495});
        }
    }

    /// <summary>
    /// Same rule as ValidateN32, with a limit of 55.
    /// </summary>
    public void ValidateN55(obvaRel.Xsd.ValidationContext ctx, string? path = null)
    {
        if (this.n55 != null)
        {
            if (this.n55.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MinLength", "1", this.n55.Length, this.n55) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=496});
            if (this.n55.Length > 55) ctx.AddViolation(new SchemaViolation(path + "[@n55]", "MaxLength", "55", this.n55.Length, this.n55) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=496});
        }
    }

    /// <summary>
    /// Same rule, with a limit of 6.
    /// </summary>
    public void ValidatePoradi(obvaRel.Xsd.ValidationContext ctx, string? path = null)
    {
        if (this.poradi != null)
        {
            if (this.poradi.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MinLength", "1", this.poradi.Length, this.poradi) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=497});
            if (this.poradi.Length > 6) ctx.AddViolation(new SchemaViolation(path + "[@poradi]", "MaxLength", "6", this.poradi.Length, this.poradi) { XsdPath="C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", XsdLineNr=497});
        }
    }

    public void ValidatePlati_od(obvaRel.Xsd.ValidationContext ctx, string? path = null)
    {
        if (this.plati_od.HasValue) {}
    }

    public void ValidatePlati_do(obvaRel.Xsd.ValidationContext ctx, string? path = null)
    {
        if (this.plati_do.HasValue) {}
    }

    /// <summary>
    /// Plain holder that is not mapped or XML-serialized, and that the record's own serialization
    /// does not touch.
    /// </summary>
    [NotMapped()]
    [XmlIgnore()]
    public BlockType? Block 
    {
        get { return this.Memb_Block; }
        set { this.Memb_Block = value; }
    }
    private BlockType? Memb_Block;
  
    [XmlIgnore()]
    [NotMapped()]
    public AccessControl AccessControl
    {
        // Created on first read, after which the same instance is returned.
        get
        {
            return this._AccessControl = this._AccessControl ?? new AccessControl();
        }
    }
    private  AccessControl? _AccessControl;

    /// <summary>
    /// A separate lazily created instance, independent of AccessControl.
    /// </summary>
    [NotMapped()]
    [XmlIgnore()]
    public AccessControl AccessControlPrev
    {
        get
        {
            return this._AccessControlPrev = this._AccessControlPrev ?? new AccessControl();
        }
    }
    private  AccessControl? _AccessControlPrev;

    /// <summary>
    /// Matches Path character by character against the six attribute names and assigns through the
    /// property setters, so change notifications fire. A null path becomes "" and, like any unknown
    /// name, changes nothing. For example, "plati_do" has length 8, starts with 'p', continues with
    /// "lati_" and ends with "do", so it sets plati_do from DateValue.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action)
    {
        string path = action.Path ?? "";
        
        if (path.Length == 4 && path[0]=='k' && path[1]=='l' && path[2]=='i' && path[3]=='c') this.klic = action.Value._choice_0.StringValue;
        else if (path.Length >= 1 && path[0]=='n')
        {
            if (path.Length == 3 && path[1]=='3' && path[2]=='2') this.n32 = action.Value._choice_0.StringValue;
            else if (path.Length == 3 && path[1]=='5' && path[2]=='5') this.n55 = action.Value._choice_0.StringValue;
        }
        else if (path.Length >= 1 && path[0]=='p')
        {
            if (path.Length == 6 && path[1]=='o' && path[2]=='r' && path[3]=='a' && path[4]=='d' && path[5]=='i') this.poradi = action.Value._choice_0.StringValue;
            else if (path.Length >= 6 && path[1]=='l' && path[2]=='a' && path[3]=='t' && path[4]=='i' && path[5]=='_')
            {
                if (path.Length == 8 && path[6]=='o' && path[7]=='d') this.plati_od = action.Value._choice_0.DateValue;
                else if (path.Length == 8 && path[6]=='d' && path[7]=='o') this.plati_do = action.Value._choice_0.DateValue;
            }
        }
    }

    /// <summary>
    /// Object reference supplied by callers; this class only stores it and returns it.
    /// </summary>
    [XmlElement(ElementName="__Parent")]
    [NotMapped()]
    [XmlIgnore()]
    [DataMember( Name="__Parent")]
    [Field(Required=true, Optional=false, NodeUri="nclpdrzVetaType:__Parent")]
    public object? __Parent 
    {
        get { return this.Memb___Parent; }
        set { this.Memb___Parent = value; }
    }
    private object? Memb___Parent;

    /// <summary>
    /// Empty parts are dropped before joining. For example, klic "A" with poradi "3" and nothing
    /// else set gives "A, 3", and a date without a value contributes "".
    /// </summary>
    public override string ToString()
    {
        string[] parts = new string[] {this.klic ?? "",this.n32 ?? "",this.n55 ?? "",this.poradi ?? "",this.plati_od.ToString() ?? "",this.plati_do.ToString() ?? ""};
        return string.Join(", ",parts.Where(o=> o != ""));
    } 

    /// <summary>
    /// Casts the argument, so a non-null object of another type throws InvalidCastException.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object? newVersion)
    {
      return this.GetActions(ctx , (nclpdrzVetaType?)newVersion);
    }

    /// <summary>
    /// Treats this as the old version and records one update, with old and new values, for each
    /// property that differs.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, nclpdrzVetaType? newVersion)
    {
        List<DocumentAction> actions = new List<DocumentAction>();
         nclpdrzVetaType oldObj = this;
        // A null newVersion means this object is new: a create action is added, then a blank
        // instance without defaults is compared with this. For example, with only klic "A" set,
        // the result is the create action plus an update of klic from null to "A".
        if (newVersion == null) 
        {
            oldObj = new nclpdrzVetaType(false); 
            newVersion = this; 
            actions.AddCreateAction(this); 
            actions.AddRange(oldObj.GetActions(ctx, newVersion)); 
            return actions; 
        }
        if (oldObj.klic != newVersion.klic) actions.AddUpdate("klic", oldObj.klic, newVersion.klic); 
        if (oldObj.n32 != newVersion.n32) actions.AddUpdate("n32", oldObj.n32, newVersion.n32); 
        if (oldObj.n55 != newVersion.n55) actions.AddUpdate("n55", oldObj.n55, newVersion.n55); 
        if (oldObj.poradi != newVersion.poradi) actions.AddUpdate("poradi", oldObj.poradi, newVersion.poradi); 
        if (oldObj.plati_od != newVersion.plati_od) actions.AddUpdate("plati_od", oldObj.plati_od, newVersion.plati_od); 
        if (oldObj.plati_do != newVersion.plati_do) actions.AddUpdate("plati_do", oldObj.plati_do, newVersion.plati_do); 

        return actions;
    }

    /// <summary>
    /// The context maps objects to nodes and is created when none is given, so nested calls can
    /// share it.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node? _n = null, obvaRel.Xsd.INodeMap? ctx = null)
    {
        if (ctx == null) ctx = new MappingContextBase();
        if (_n == null) _n = new obvaRel.Xsd.Node(){Name = "nclpdrzVetaType"}; 
        obvaRel.Xsd.Node typeNode;
        // If this object is already mapped, its children are copied from the existing node instead
        // of being rebuilt, which avoids building the same object twice.
        if (ctx.TryGetNode(this, out typeNode))
        {
            _n.AddChildrenFromTypeNode(typeNode);
            return _n;
        }
        // The node is registered before its children are added, so a later lookup of this object
        // finds it.
        ctx.AddNode(this, _n);

        // klic is always added because it is required, with "" shown when it is null; the other
        // attributes are added only when they are set.
        _n.Add(new obvaRel.Xsd.Node(){Name="klic", Label="klic", Value=this.klic ?? "", ValueObj=this.klic, MinOccurs=1, MaxOccurs=1});
        if (this.n32 != null) _n.Add(new obvaRel.Xsd.Node(){Name="n32", Label="n32", Value=this.n32 ?? "", ValueObj=this.n32, MinOccurs=0, MaxOccurs=1});
        if (this.n55 != null) _n.Add(new obvaRel.Xsd.Node(){Name="n55", Label="n55", Value=this.n55 ?? "", ValueObj=this.n55, MinOccurs=0, MaxOccurs=1});
        if (this.poradi != null) _n.Add(new obvaRel.Xsd.Node(){Name="poradi", Label="poradi", Value=this.poradi ?? "", ValueObj=this.poradi, MinOccurs=0, MaxOccurs=1});
        if (this.plati_od.HasValue) _n.Add(new obvaRel.Xsd.Node(){Name="plati_od", Label="plati_od", Value=this.plati_od.ToString() ?? "", ValueObj=this.plati_od, MinOccurs=0, MaxOccurs=1});
        if (this.plati_do.HasValue) _n.Add(new obvaRel.Xsd.Node(){Name="plati_do", Label="plati_do", Value=this.plati_do.ToString() ?? "", ValueObj=this.plati_do, MinOccurs=0, MaxOccurs=1});
        _n.ValueObj=this;

        return _n;
    }
}
