#pragma warning disable 1591,0169,0219,0414

namespace Dasta4.http___tempuri_org_ds032002
{
using obvaRel.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using obvaRel.Xsd;
using System.ComponentModel.DataAnnotations.Schema;


[FieldAttribute(NodeUri="http://tempuri.org/ds032002:_vrs_hType", XsdFile=@"C:\hg\dasta4\ds032002.xsd")]
public class _vrs_hType : obvaRel.Util.INativeSerializable, obvaRel.Xsd.IValidatable, obvaRel.Xsd.ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
{

    /// <summary>
    /// Runs InitDefaults, which is empty here but virtual; because it is called from the
    /// constructor, a derived override runs before the derived constructor body.
    /// </summary>
    public _vrs_hType()
    {
        InitDefaults();
    }
    /// <summary>
    /// Passing false skips InitDefaults, so a derived override is not invoked during construction.
    /// </summary>
    public _vrs_hType(bool initDefaults)
    {
        if (initDefaults) InitDefaults();
    }
    public virtual void InitDefaults()
    {
    }

    /// <summary>
    /// Backing delegate for PropertyChanged, changed only through the add/remove loops below.
    /// </summary>
    private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
    /// <summary>
    /// Notifies about changes of values of this object's properties.
    /// </summary>
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
    {
        add
        {
            System.ComponentModel.PropertyChangedEventHandler value1;
            System.ComponentModel.PropertyChangedEventHandler value2 = propertyChanged;
            // Lock-free subscribe: the handler is combined with a snapshot, and CompareExchange
            // publishes the result only if the field still holds that snapshot; otherwise value2
            // gets the newer list and the loop retries, so concurrent subscriptions are not lost.
            do
            {
                value1 = value2;
                System.ComponentModel.PropertyChangedEventHandler value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(value1, value);
                value2 = System.Threading.Interlocked.CompareExchange(ref propertyChanged, value3, value1);
            } while ((object)value2 != value1);
        }
        remove
        {
            System.ComponentModel.PropertyChangedEventHandler value1;
            System.ComponentModel.PropertyChangedEventHandler value2 = propertyChanged;
            // Same retry loop for removal; removing a handler that was never added leaves the list
            // unchanged.
            do
            {
                value1 = value2;
                System.ComponentModel.PropertyChangedEventHandler value3 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(value1, value);
                value2 = System.Threading.Interlocked.CompareExchange(ref propertyChanged, value3, value1);
            } while ((object)value2 != value1);
        }
    }
    /// <summary>
    /// Notifies listeners that value of property with specified name has changed.
    /// </summary>
    /// <param name="propertyName">
    /// Name of property which value has changed. Default value is name of calling property.
    /// </param>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
        // A subscriber that throws is caught and written to Trace, so the property setter that
        // called this is not aborted and NotifyListener still runs.
        try
        {
            propertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        catch (Exception exc)
        {
            System.Diagnostics.Trace.WriteLine(exc.ToString());
        }
        this.NotifyListener(new System.ComponentModel.PropertyChangedEventArgs(propertyName));
    }

    #region serialization & deserialization

    /// <summary>
    /// Writes the six properties as unqualified attributes on an element the caller has already
    /// started; SerializeAsElement adds the surrounding start and end tags.
    /// </summary>
    public virtual void Serialize(System.Xml.XmlWriter xw)
    {
        xw.WriteAttribute(this.hodnota1_klic, "hodnota1_klic", "");
        xw.WriteAttribute(this.hodnota1_text, "hodnota1_text", "");
        xw.WriteAttribute(this.priznak2_kvant, "priznak2_kvant", "");
        xw.WriteAttribute(this.hodnota2_cislo, "hodnota2_cislo", "");
        xw.WriteAttribute(this.hodnota2_klic, "hodnota2_klic", "");
        xw.WriteAttribute(this.hodnota2_text, "hodnota2_text", "");
    }
    public virtual void SerializeAsElement(System.Xml.XmlWriter xw)
    {
        xw.WriteStartElement("_vrs_hType", "http://tempuri.org/ds032002");
        this.Serialize(xw);
        xw.WriteEndElement();
    }

    public static _vrs_hType Deserialize(XmlReaderEx xr)
    {
        // Keys are namespace + ":" + local name; these attributes have an empty namespace, so
        // hodnota1_klic is matched as ":hodnota1_klic".
        HashSet<string> allowedAttributes = new HashSet<string>{ ":hodnota1_klic", ":hodnota1_text", ":priznak2_kvant", ":hodnota2_cislo", ":hodnota2_klic", ":hodnota2_text" };
        if (xr.MoveToFirstAttribute())
        {
            // Namespace declarations and xsi attributes always pass; any other attribute not in
            // the set is recorded on the reader, and the scan goes on through the remaining
            // attributes.
            do
                if (xr.NamespaceURI != "http://www.w3.org/2000/xmlns/" && 
                    xr.NamespaceURI != "http://www.w3.org/2001/XMLSchema-instance" && 
                    !allowedAttributes.Contains(xr.NamespaceURI + ":" + xr.LocalName))
                        xr.AddException(new UnexpectedAttributeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2301});
            while (xr.MoveToNextAttribute());
        }

        // Each attribute that is present is read in its own xr.Try, so a failure is tied to that
        // attribute's schema line; attributes that are absent leave their property null.
        _vrs_hType o = new _vrs_hType();
                if (xr.MoveToAttribute("hodnota1_klic", "")) xr.Try(() => { o.hodnota1_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 2303);
                if (xr.MoveToAttribute("hodnota1_text", "")) xr.Try(() => { o.hodnota1_text = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 2304);
                if (xr.MoveToAttribute("priznak2_kvant", "")) xr.Try(() => { o.priznak2_kvant = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 2305);
                if (xr.MoveToAttribute("hodnota2_cislo", "")) xr.Try(() => { o.hodnota2_cislo = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 2314);
                if (xr.MoveToAttribute("hodnota2_klic", "")) xr.Try(() => { o.hodnota2_klic = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 2315);
                if (xr.MoveToAttribute("hodnota2_text", "")) xr.Try(() => { o.hodnota2_text = xr.ReadContentAsString(); }, @"C:\hg\dasta4\ds032002.xsd", 2316);
        // Returns from the attributes to the element node, so IsEmptyElement and Depth describe
        // the element itself.
        xr.MoveToElement();
        if(!xr.IsEmptyElement)
        { 
        // d is the element's depth; after the start tag, anything but the end tag is content this
        // type does not allow, so it is recorded and the reader skips forward until it is back at
        // depth d.
        int d = xr.Depth;
        xr.ObjectParsingStart(o);
            xr.Read(); 
                            if (xr.NodeType != System.Xml.XmlNodeType.EndElement) {xr.AddException(new UnexpectedNodeException(xr) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2301}); while (xr.Read() && xr.Depth != d);}
        }
        else xr.ObjectParsingStart(o);
        // Moves past the end tag or the empty element, leaving the reader on the next node for the
        // caller.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o; // we did not check EOF. Caller must check for (xr.EOF == true)
    }

    /// <summary>
    /// Wraps the stream in a reader and records any exception thrown during parsing, so o can still
    /// be null at that point; ThrowExceptionsIfAny is then called before o is returned.
    /// </summary>
    public static _vrs_hType Deserialize(System.IO.Stream sr, string path = null)
    {
        using (XmlReaderEx xr = XmlReaderEx.Create(sr, path: path))
        {
            _vrs_hType o = null;
            try
            {
                o = Deserialize(xr);
                // Content left after the element is recorded as a NotFullyParsedException.
                if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (System.Exception exc)
            {
                xr.AddException(exc);
            }

            xr.ThrowExceptionsIfAny();
            return o;
        }
    }

    public static _vrs_hType Deserialize(string s)
    {
        // The string is encoded as UTF-8 bytes before parsing, and no path is passed.
        return Deserialize(new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(s)), path: null);
    }

    public static _vrs_hType DeserializeFromFile(string path)
    {
        // The file path is not handed to the reader; null is passed as path.
        using (var fs = System.IO.File.OpenRead(path))
            return Deserialize(fs, path: null);
    }

    public static async System.Threading.Tasks.Task<_vrs_hType> DeserializeFromFileAsync(string path)
    {
        using (var ms = new System.IO.MemoryStream())
        using (var fs = System.IO.File.OpenRead(path))
        {
            // The whole file is copied into memory asynchronously and then parsed synchronously;
            // Position must be reset to 0, or the reader would start at the end of the copied
            // data.
            await fs.CopyToAsync(ms);
            ms.Position = 0;
            return Deserialize(ms, path: null);
        }
    }

    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        // True only when the reader is on a start element with the given local name and namespace;
        // the reader is not moved.
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == System.Xml.XmlNodeType.Element;
    }

    #endregion

    #region validation

    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, 
		bool calledFromDerived = false, int? index = 0)
    {
		// calledFromDerived suppresses the before and after hooks, so a derived type that calls
		// this base method runs them only once.
		if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
		if (anonymous) 
		{
			index = ctx.GetCountOfElementAndIncrement("Q{http://tempuri.org/ds032002}vrs_h");
			path = (path == null ? "" : path + "/") + "Q{http://tempuri.org/ds032002}vrs_h" + (index != null ? "[" + (index+1) + "]" : "");
		}
        ValidateHodnota1_klic(ctx, path);
        ValidateHodnota1_text(ctx, path);
        ValidatePriznak2_kvant(ctx, path);
        ValidateHodnota2_cislo(ctx, path);
        ValidateHodnota2_klic(ctx, path);
        ValidateHodnota2_text(ctx, path);
		if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    public void ValidateHodnota1_klic(ValidationContext ctx, string path = null)
    {
        // Only required attribute: a null value adds a "Required" violation at path +
        // "[@hodnota1_klic]".
        if (hodnota1_klic != null) {} 
        else ctx.AddViolation(new SchemaViolation(path+"[@hodnota1_klic]", "Required", null, null, null) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2303});
    }

    public void ValidateHodnota1_text(ValidationContext ctx, string path = null)
    {
        // No facet is checked, so any value, null included, passes; the same holds for the three
        // hodnota2 checks below.
        if (hodnota1_text != null) {} 
    }

    public void ValidatePriznak2_kvant(ValidationContext ctx, string path = null)
    {
        if (priznak2_kvant != null)
        {
                        // Null passes; any other value must exactly equal "R", "M" or "V",
                        // case-sensitive, so "r" adds an Enumeration violation that carries the
                        // allowed list and the actual value.
                        if( !((new[]{"R", "M", "V"}).Contains(priznak2_kvant ?? "")) ) ctx.AddViolation(new SchemaViolation(path+"[@priznak2_kvant]", "Enumeration", "new []{\"R\", \"M\", \"V\"}", priznak2_kvant, priznak2_kvant) {XsdPath = @"C:\hg\dasta4\ds032002.xsd", XsdLineNr = 2305});
        }
    }

    public void ValidateHodnota2_cislo(ValidationContext ctx, string path = null)
    {
        if (hodnota2_cislo != null) {} 
    }

    public void ValidateHodnota2_klic(ValidationContext ctx, string path = null)
    {
        if (hodnota2_klic != null) {} 
    }

    public void ValidateHodnota2_text(ValidationContext ctx, string path = null)
    {
        if (hodnota2_text != null) {} 
    }
    #endregion

    #region other

    #region validated fields

    /// <summary>
    /// Fields are protected so derived types can reach them; the setter compares strings by value,
    /// so assigning the same text twice raises only one event.
    /// </summary>
    protected string _hodnota1_klic;
    [FieldAttribute(Label="hodnota1_klic", Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrs_hType:hodnota1_klic"
            , XsdFile=@"C:\hg\dasta4\ds032002.xsd"
)]
    public string hodnota1_klic 
    {
        get { return this._hodnota1_klic; }
        set
        {
            if (value != this._hodnota1_klic)
            {
                this._hodnota1_klic = value;
                // With no argument, CallerMemberName supplies "hodnota1_klic" as the property
                // name.
                this.NotifyPropertyChanged();
            }
        }
    }
    protected string _hodnota1_text;
    [FieldAttribute(Label="hodnota1_text", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrs_hType:hodnota1_text"
            , XsdFile=@"C:\hg\dasta4\ds032002.xsd"
)]
    public string hodnota1_text 
    {
        get { return this._hodnota1_text; }
        set
        {
            if (value != this._hodnota1_text)
            {
                this._hodnota1_text = value;
                this.NotifyPropertyChanged();
            }
        }
    }
    protected string _priznak2_kvant;
    [FieldAttribute(Label="priznak2_kvant", Enumeration=new string[]{"R", "M", "V"}, Optional=true, NodeUri="http://tempuri.org/ds032002:_vrs_hType:priznak2_kvant"
            , XsdFile=@"C:\hg\dasta4\ds032002.xsd"
)]
    public string priznak2_kvant 
    {
        get { return this._priznak2_kvant; }
        set
        {
            if (value != this._priznak2_kvant)
            {
                this._priznak2_kvant = value;
                this.NotifyPropertyChanged();
            }
        }
    }
    protected string _hodnota2_cislo;
    [FieldAttribute(Label="hodnota2_cislo", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrs_hType:hodnota2_cislo"
            , XsdFile=@"C:\hg\dasta4\ds032002.xsd"
)]
    public string hodnota2_cislo 
    {
        get { return this._hodnota2_cislo; }
        set
        {
            if (value != this._hodnota2_cislo)
            {
                this._hodnota2_cislo = value;
                this.NotifyPropertyChanged();
            }
        }
    }
    protected string _hodnota2_klic;
    [FieldAttribute(Label="hodnota2_klic", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrs_hType:hodnota2_klic"
            , XsdFile=@"C:\hg\dasta4\ds032002.xsd"
)]
    public string hodnota2_klic 
    {
        get { return this._hodnota2_klic; }
        set
        {
            if (value != this._hodnota2_klic)
            {
                this._hodnota2_klic = value;
                this.NotifyPropertyChanged();
            }
        }
    }
    protected string _hodnota2_text;
    [FieldAttribute(Label="hodnota2_text", Optional=true, NodeUri="http://tempuri.org/ds032002:_vrs_hType:hodnota2_text"
            , XsdFile=@"C:\hg\dasta4\ds032002.xsd"
)]
    public string hodnota2_text 
    {
        get { return this._hodnota2_text; }
        set
        {
            if (value != this._hodnota2_text)
            {
                this._hodnota2_text = value;
                this.NotifyPropertyChanged();
            }
        }
    }
   
    #endregion

    #region system fields

    /// <summary>
    /// Owner reference, excluded from XML serialization and from mapping; CopyToAtomic and Clone do
    /// not copy it.
    /// </summary>
    private object _Parent;
    /// <summary>
    /// Reference to owner object.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore]
	[NotMapped]
	[FieldAttribute(Required=true, Optional=false, NodeUri="http://tempuri.org/ds032002:_vrs_hType:__Parent"
	)]
    public object __Parent
    {
        get { return _Parent; }
        set { _Parent = value; }
    }

    #endregion

    #region type casts and comparison

    /// <summary>
    /// Assigns values of all properties to properties of other object. Automatically casts values.
    /// </summary>
    public Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrs_hType CopyTo(Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.vrs_hType dest, MappingContext ctx)
    {
		// An exception, for example from converting hodnota2_cislo, is recorded on ctx and dest is
		// still returned: fields assigned before the failure keep their new values and later ones
		// are skipped.
		try {
		    dest.hodnota1_klic = hodnota1_klic;
		    dest.hodnota1_text = hodnota1_text;
		    dest.priznak2_kvant = priznak2_kvant;
		    if (hodnota2_cislo != null) 
			{ 
				// The only converted value: the string is parsed as number6_6semilog, with the
				// current dest value and this object passed along; a null source leaves
				// dest.hodnota2_cislo as it was instead of clearing it.
				dest.hodnota2_cislo = Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_type.number6_6semilog.DeserializeFromString(hodnota2_cislo, dest.hodnota2_cislo, ctx, this); 
			}
		    dest.hodnota2_klic = hodnota2_klic;
		    dest.hodnota2_text = hodnota2_text;
		} catch(Exception exc) { ctx.AddException(exc); } return dest;
    }

    /// <summary>
    /// Assigns values of all properties to properties of other object.
    /// </summary>
    public _vrs_hType CopyTo(_vrs_hType dest, MappingContext ctx)
    {
        // DestInstances works as a visited set: a dest already seen in this context is returned at
        // once, so objects reached more than once are not copied again.
        if (!ctx.DestInstances.Add(dest)) return dest; // this object has been already copied to dest
        CopyToAtomic(dest);
        ctx.AfterCopy(this, dest);
        return dest;
    }

    /// <summary>
    /// Clones this object.
    /// </summary>
    public object Clone()
    {
        // A fresh MappingContext starts with an empty visited set; the clone has the same six
        // strings but no subscribers and no __Parent.
        return this.CopyTo(new _vrs_hType(), new MappingContext());
    }

    /// <summary>
    /// Assigns values of all atomic properties to properties of other object.
    /// </summary>
    public _vrs_hType CopyToAtomic(_vrs_hType dest)
    {
        // Copies every value, nulls included, through the destination setters, so dest raises
        // PropertyChanged for each value that differs.
        dest.hodnota1_klic = this.hodnota1_klic;
        dest.hodnota1_text = this.hodnota1_text;
        dest.priznak2_kvant = this.priznak2_kvant;
        dest.hodnota2_cislo = this.hodnota2_cislo;
        dest.hodnota2_klic = this.hodnota2_klic;
        dest.hodnota2_text = this.hodnota2_text;
        return dest;
    }

    #endregion

    public override string ToString()
    {
        // Null and empty values are both dropped before joining; for example, klic "A", text null
        // and kvant "R" give "A, R".
        return (new string[]{this.hodnota1_klic ?? "", this.hodnota1_text ?? "", this.priznak2_kvant ?? "", this.hodnota2_cislo ?? "", this.hodnota2_klic ?? "", this.hodnota2_text ?? ""}).Where(o=>o!="").Join(", ");
    }

    #region nodes

    public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
    {
        if(ctx == null) ctx = new MappingContextBase();
        if(_n == null) _n = new Node{ Name = @"_vrs_hType" };

        Node n;
        // ctx records which objects already have a node; if this one does, its existing node's
        // children are attached to _n instead of being built again, which ends recursion on
        // cycles.
        bool objectAlreadyMapped = ctx.TryGetNode(this, out n);
        if (objectAlreadyMapped) { _n.AddChildrenFromTypeNode(n); return _n; } // prevent infinite recursion

        // Registered before children are added, so a reference back to this object finds the node
        // already in ctx.
        ctx.AddNode(this, _n);
        // hodnota1_klic always gets a node, with MinOccurs 1 and an empty Value when null; the
        // optional attributes get a node only when non-null.
        _n.Add(new Node { Name = "hodnota1_klic", Label = "hodnota1_klic", Value = hodnota1_klic ?? "", ValueObj = hodnota1_klic, MinOccurs = 1, MaxOccurs = 1 });
        if (hodnota1_text != null) _n.Add(new Node { Name = "hodnota1_text", Label = "hodnota1_text", Value = hodnota1_text ?? "", ValueObj = hodnota1_text, MinOccurs = 0, MaxOccurs = 1 });
        if (priznak2_kvant != null) _n.Add(new Node { Name = "priznak2_kvant", Label = "priznak2_kvant", Value = priznak2_kvant ?? "", ValueObj = priznak2_kvant, MinOccurs = 0, MaxOccurs = 1 });
        if (hodnota2_cislo != null) _n.Add(new Node { Name = "hodnota2_cislo", Label = "hodnota2_cislo", Value = hodnota2_cislo ?? "", ValueObj = hodnota2_cislo, MinOccurs = 0, MaxOccurs = 1 });
        if (hodnota2_klic != null) _n.Add(new Node { Name = "hodnota2_klic", Label = "hodnota2_klic", Value = hodnota2_klic ?? "", ValueObj = hodnota2_klic, MinOccurs = 0, MaxOccurs = 1 });
        if (hodnota2_text != null) _n.Add(new Node { Name = "hodnota2_text", Label = "hodnota2_text", Value = hodnota2_text ?? "", ValueObj = hodnota2_text, MinOccurs = 0, MaxOccurs = 1 });
        // Links the node back to this object so the node can be traced to its source.
        _n.ValueObj = this;
        return _n;
    }

    #endregion

    #endregion 
}

}
#pragma warning restore 1591,0169,0219,0414
