/*
 * Holds one XML element made of six attributes and a repeated VETA child list, and carries it
 * through XML reading and writing, validation, change tracking and tree mapping. The static
 * Deserialize overloads all funnel into the XmlReaderEx overload, which reads the attributes first
 * and then the child rows; Serialize writes them back in the same attributes-then-children order.
 * Property setters raise change notifications only when a value changes, and the VETA setter links
 * each row back to this object through __Parent. GetActions compares two instances to build
 * document actions, and ProcessDocumentAction replays such actions by matching the action path to
 * a property name.
 */
namespace Dasta4.Nclp
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Threading.Tasks;
    using System.Xml;
    using System.Xml.Serialization;
    using obvaRel.Util;
    using obvaRel.Xsd;
    using obvaRel.Xsd.AtomicTypes;
    using obvaRel.Xsd.https___ezprava_net_xsd;
    using ValidationContext = obvaRel.Xsd.ValidationContext;

/// <summary>
/// Type _nclpstsType.
/// Path: //NCLP[@ver_ds="04.26.04"]
/// </summary>
[Field(NodeUri = "_nclpstsType", 
       XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
[DataContract(Name = "_nclpstsType", 
              Namespace = "")]
public class _nclpstsType :
    INativeSerializable,
    IValidatable,
    IVersioned<_nclpstsType>,
    IVersioned,
    IProcessActions,
    ITree,
    INotifyPropertyChanged
{
    /// <summary>
    /// The default constructor starts with an empty VETA list, assigned through the property so the
    /// parent links and list-change handler are in place before any row is added.
    /// </summary>
    public _nclpstsType()
    {
        this.VETA = new System.ComponentModel.BindingList<nclpstsVetaType>();InitDefaults();
    }

    /// <summary>
    /// Leaves VETA null and, when passed false, also skips InitDefaults, giving the blank baseline
    /// that GetActions diffs against in its creation case.
    /// </summary>
    public _nclpstsType(bool initDefaults)
    {
        if(initDefaults) InitDefaults();
    }

    /// <summary>
    /// Set initial values to properties that have initial values from specs.
    /// </summary>
    public virtual void InitDefaults()
    {
    }

    /// <summary>
    /// Event PropertyChanged.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Notifies, that property's value has been changed.
    /// </summary>
    protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
    {
        // A throwing subscriber is caught and traced so it cannot stop the NotifyListener call
        // below, which runs whether or not any handler is attached.
        try
        {
            if(PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        catch(Exception exc)
        {
        Trace.WriteLine(exc.ToString());
        }
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }

    #region Serialization

    /// <summary>
    /// Serializes to XmlWriter.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
        // Attributes go out before the VETA elements because XmlWriter accepts attributes only
        // before an element's content.
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
        XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
        XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
        XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
        XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
        // Each row is written as its own VETA element; a null list writes no children.
        if(this.VETA != null) foreach(INativeSerializable o in this.VETA) XmlUtil.WriteSerializableElement(xw, o, "VETA", "");
    }

    /// <summary>
    /// Serializes as element.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
        // Wraps the attribute and child output in an element named after the type, in the empty
        // namespace.
        xw.WriteStartElement("_nclpstsType", "");
        Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Deserializes from XmlReader.
    /// </summary>
    public static _nclpstsType Deserialize(XmlReaderEx xr)
    {
        // Starts from the default constructor, so an element with no VETA children keeps an empty
        // list rather than null.
        var o = new _nclpstsType();
        // Every attribute is optional on read: a missing one leaves its property null, and each
        // parse runs inside xr.Try together with a schema position.
        if(xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 428);
        if(xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 429);
        if(xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 430);
        if(xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 431);
        if(xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 432);
        if(xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd", 433);
            // Returns from the attribute list to the element node so IsEmptyElement and Depth
            // describe the element itself.
            xr.MoveToElement();
            if (!xr.IsEmptyElement)
            {
                // The start tag's depth is kept so unknown trailing content can be skipped until
                // the reader is back at this level, on the end tag.
                var depth = xr.Depth;
                xr.ObjectParsingStart(o);
                // Moves from the start tag to the first child node.
                xr.Read();
                var list = new System.ComponentModel.BindingList<nclpstsVetaType>();
                // Consumes consecutive VETA elements only; the loop stops at the first node that
                // is not a VETA element in the empty namespace.
                while(nclpstsVetaType.CanDeserialize(xr, "VETA", ""))
                    {
                        list.Add(nclpstsVetaType.Deserialize(xr));
                    }
                    // Assigning through the setter sets each row's __Parent and subscribes to list
                    // changes.
                    o.VETA = list;
                // Anything after the rows other than the end tag is skipped node by node until the
                // depth matches the start tag again.
                if (xr.NodeType != System.Xml.XmlNodeType.EndElement)
                {
                    while (xr.Read() && xr.Depth != depth)
                    {
                    }
                }
            }
            else
                xr.ObjectParsingStart(o);
            // Steps past the end tag, or past the empty element, so the reader rests on the
            // following node before parsing of o is closed.
            xr.Read();
            xr.ObjectParsingEnd(o);
        return o;
    }

    /// <summary>
    /// Deserializes from Stream.
    /// </summary>
    public static _nclpstsType Deserialize(Stream sr, string/*?*/ path = null)
    {
        // Errors are gathered on the reader instead of thrown at once, so a parse exception and
        // leftover input are both reported by ThrowExceptionsIfAny.
        using(var xr = XmlReaderEx.Create(sr, null, path))
        {
            _nclpstsType o = null;
            try
            {
                o = Deserialize(xr);
                // Content remaining after this element counts as an error even when the element
                // itself parsed.
                if(!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.",xr));
            }
            catch(Exception exc)
            {
                xr.AddException(exc);
            }
            xr.ThrowExceptionsIfAny();
            return o;
        }
    }

    /// <summary>
    /// Deserializes from string.
    /// </summary>
    public static _nclpstsType Deserialize(string/*!*/ s)
    {
        // Encodes the string as UTF-8 bytes and parses it without a source path.
        return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }

    /// <summary>
    /// Deserializes from file.
    /// </summary>
    public static _nclpstsType DeserializeFromFile(string/*!*/ path)
    {
        using(var stream = File.OpenRead(path))
            return Deserialize(stream);
    }

    /// <summary>
    /// Async deserializes from file.
    /// </summary>
    public static async Task<_nclpstsType> DeserializeFromFileAsync(string/*!*/ path)
    {
        // Only the file read is asynchronous; the whole file is buffered in memory and then parsed
        // synchronously.
        using(var memStream = new MemoryStream())
        using(var fileStream = File.OpenRead(path))
        {
            await fileStream.CopyToAsync(memStream);
            // CopyToAsync leaves the position at the end of the buffer, so it is reset before
            // parsing.
            memStream.Position = 0;
            return Deserialize(memStream);
        }
    }

    /// <summary>
    /// True if current position of xr can be deserialized as type _nclpstsType.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx/*!*/ xr, string/*!*/ localName, string/*!*/ ns)
    {
        // All three checks must hold; for example an end tag named VETA fails on NodeType.
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    #endregion

    #region Validators

    /// <summary>
    /// Validates object.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
    // calledFromDerived suppresses both context hooks so a derived Validate can call this one and
    // raise the hooks once itself.
    if(!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        if (anonymous)
        {
            // For an anonymous call the context counter numbers siblings; e.g. path "doc" with
            // counter 0 becomes "doc/nclpsts[1]", and a null index leaves off the brackets.
            index = ctx.GetCountOfElementAndIncrement("nclpsts");
            path = path == null ? "" : path + "/";
            path = path + "nclpsts" + (index == null ? "" : "[" + (index + 1) + "]");
        }
    // Children are validated before the attributes, so their violations are added first.
    ValidateVETA(ctx, path);
    ValidateDat_gen(ctx, path);
    ValidateCas_gen(ctx, path);
    ValidateVer_nclp(ctx, path);
    ValidateVer_ds(ctx, path);
    ValidateUzivatel(ctx, path);
    ValidateCis_klic(ctx, path);
    if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    public void ValidateVETA(ValidationContext ctx, string path = null) 
    {
        // A null or empty list reports nothing, since VETA is marked optional.
        if(VETA != null && VETA.Count() > 0)
        {
            int i = 0;
            foreach(var o in VETA)
            {
                // Rows get one-based paths, anonymous false and a zero-based index; e.g. the
                // second row under "p" is "p/VETA[2]" with index 1.
                o.Validate(ctx, (path == null ? "" : path + "/") + "VETA[" + (i+1) + "]", false, false, i);
                i++;
            }
        }
    }
    public void ValidateDat_gen(ValidationContext ctx, string path = null) 
    {
        // dat_gen and cas_gen get only a presence check; the violation path appends the attribute
        // to the element path, e.g. "nclpsts[1][@dat_gen]".
        if (dat_gen == null)
        ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 428 });
    }
    public void ValidateCas_gen(ValidationContext ctx, string path = null) 
    {
        if (cas_gen == null)
        ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 429 });
    }
    public void ValidateVer_nclp(ValidationContext ctx, string path = null) 
    {
        // ver_nclp is required: null gives a Required violation, and a present value must be 1 to
        // 8 characters, so "" gives MinLength and a 9-character value gives MaxLength.
        if(ver_nclp != null)
        {
            if(ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
            if(ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
        }
        else
        ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 430 });
    }
    public void ValidateVer_ds(ValidationContext ctx, string path = null) 
    {
        // Same rules as ver_nclp: required, 1 to 8 characters.
        if(ver_ds != null)
        {
            if(ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
            if(ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
        }
        else
        ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required") { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 431 });
    }
    public void ValidateUzivatel(ValidationContext ctx, string path = null) 
    {
        // uzivatel is optional, so null reports nothing, while a present value must hold 1 to 50
        // characters.
        if(uzivatel != null)
        {
            if(uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
            if(uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 432 });
        }
    }
    public void ValidateCis_klic(ValidationContext ctx, string path = null) 
    {
        // Same optional 1 to 50 character rule as uzivatel.
        if(cis_klic != null)
        {
            if(cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
            if(cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = @"C:\hg\dasta4\ds042604\xsd\nclp-4.01.18.xsd", XsdLineNr = 433 });
        }
    }
    #endregion

    #region Properties

    /// <summary>
    /// Stored as object and cast back on read; only BlockType values or null reach it through the
    /// setter.
    /// </summary>
    private object __Block;
    /// <summary>
    /// Document block.
    /// </summary>
    [XmlIgnore]
    [NotMapped]
    public BlockType/*?*/ Block
    {
        get
        {
            return (BlockType)__Block;
        }
        set
        {
            __Block = value;
        }
    }

    private AccessControl/*?*/ _AccessControl;
    /// <summary>
    /// Access control.
    /// </summary>
    [NotMapped]
    [XmlIgnore]
    public AccessControl/*?*/ AccessControl
    {
        get
        {
            // Created on first access, so the getter never returns null and each instance gets its
            // own object.
            return _AccessControl ?? (_AccessControl = new AccessControl());
        }
    }

    private AccessControl/*?*/ _AccessControlPrev;
    /// <summary>
    /// Previous access control.
    /// This element is not serialized.
    /// </summary>
    [NotMapped]
    [XmlIgnore]
    public AccessControl/*?*/ AccessControlPrev
    { 
        get
        { 
            // Lazily created like AccessControl, so it is never null when read.
            return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); 
        } 
    }

    /// <summary>
    /// Processes export block.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action)
    {
        // A null path is treated as empty and matches no branch; a path matching none of the names
        // below leaves the object unchanged.
        var p/*!*/ = action.Path ?? "";
        // Names are matched by length and character rather than string comparison; e.g. "cas_gen"
        // has length 7 and starts with 'c', so it goes through the 'c' branch and is told from
        // "cis_klic" by length.
        if(p.Length == 4 && p[0] == 'V' && p[1] == 'E' && p[2] == 'T' && p[3] == 'A')
        {
            if (action.ActionKind == "insert")
            {
                // Appends every value the action carries, in order, to the end of VETA.
                VETA.AddRange(action.GetValues<nclpstsVetaType>());
            }
            else if (action.ActionKind == "update")
            {
                // Update applies the child blocks to the row found by klic instead of replacing
                // rows in this list.
                action.ChildBlocks.ApplyChanges<nclpstsVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
            }
            else if (action.ActionKind == "delete")
            {
                // The row is looked up by action.Key against klic, a null klic being compared as
                // an empty string.
                var valueToDelete = VETA.GetValue(action.Key, x => x.klic ?? "");
                VETA.Remove(valueToDelete);
            }
        }
        else if(p.Length == 7 && p[0] == 'd' && p[1] == 'a' && p[2] == 't' && p[3] == '_' && p[4] == 'g' && p[5] == 'e' && p[6] == 'n')
        {
            // Scalar actions take the new value from the action's first value choice, using the
            // accessor that matches the property's type.
            dat_gen = action.Value._choice_0.DateValue.Value;
        }
        else if(p.Length >= 1 && p[0] == 'c')
        {
            // A path starting with 'c' that is neither cas_gen nor cis_klic is ignored.
            if(p.Length == 7 && p[1] == 'a' && p[2] == 's' && p[3] == '_' && p[4] == 'g' && p[5] == 'e' && p[6] == 'n')
            {
                cas_gen = action.Value._choice_0.TimeValue.Value;
            }
            else if(p.Length == 8 && p[1] == 'i' && p[2] == 's' && p[3] == '_' && p[4] == 'k' && p[5] == 'l' && p[6] == 'i' && p[7] == 'c')
            {
                cis_klic = action.Value._choice_0.StringValue;
            }
        }
        else if(p.Length >= 4 && p[0] == 'v' && p[1] == 'e' && p[2] == 'r' && p[3] == '_')
        {
            // Within the ver_ prefix the length picks the name: 8 for ver_nclp, 6 for ver_ds.
            if(p.Length == 8 && p[4] == 'n' && p[5] == 'c' && p[6] == 'l' && p[7] == 'p')
            {
                ver_nclp = action.Value._choice_0.StringValue;
            }
            else if(p.Length == 6 && p[4] == 'd' && p[5] == 's')
            {
                ver_ds = action.Value._choice_0.StringValue;
            }
        }
        else if(p.Length == 8 && p[0] == 'u' && p[1] == 'z' && p[2] == 'i' && p[3] == 'v' && p[4] == 'a' && p[5] == 't' && p[6] == 'e' && p[7] == 'l')
        {
            uzivatel = action.Value._choice_0.StringValue;
        }
    }

    /// <summary>
    /// The direct cast makes any other object type throw InvalidCastException, while null passes
    /// through to the creation case.
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext/*?*/ ctx, object newVersion)
    {
        return GetActions(ctx, (_nclpstsType)newVersion);
    }

    public List<DocumentAction> GetActions(ActionsContext/*?*/ ctx, _nclpstsType newVersion)
    {
        var list = new List<DocumentAction>();
        var old = this;
        // With no new version, a create action for this object is recorded and then a blank
        // instance built without defaults is diffed against this one, so each set attribute yields
        // an update.
        if(newVersion == null)
        {
            old = new _nclpstsType(false);
            newVersion = this;
            list.AddCreateAction(this);
            list.AddRange(old.GetActions(ctx, newVersion));
            return list;
        }
    // Rows are matched between versions by klic, null counting as empty; attributes then follow in
    // a fixed order, each added only when old and new differ.
    list.AddObjectCollectionUpdate(ctx, "VETA", old.VETA, newVersion.VETA, x => x.klic ?? "");
    if(old.dat_gen != newVersion.dat_gen) list.AddUpdate("dat_gen", old.dat_gen, newVersion.dat_gen);
    if(old.cas_gen != newVersion.cas_gen) list.AddUpdate("cas_gen", old.cas_gen, newVersion.cas_gen);
    // Strings compare by value here, so equal text held in different instances produces no update.
    if(old.ver_nclp != newVersion.ver_nclp) list.AddUpdate("ver_nclp", old.ver_nclp, newVersion.ver_nclp);
    if(old.ver_ds != newVersion.ver_ds) list.AddUpdate("ver_ds", old.ver_ds, newVersion.ver_ds);
    if(old.uzivatel != newVersion.uzivatel) list.AddUpdate("uzivatel", old.uzivatel, newVersion.uzivatel);
    if(old.cis_klic != newVersion.cis_klic) list.AddUpdate("cis_klic", old.cis_klic, newVersion.cis_klic);
    return list;
    }

    #endregion

    #region Children

    /// <summary>
    /// Backing field for VETA; only assignment through the property sets parents and list-change
    /// handling.
    /// </summary>
    protected System.ComponentModel.BindingList<nclpstsVetaType> _VETA;
    /// <summary>
    /// Gets or sets property VETA.
    /// </summary>
    [Field(Label = "VETA", 
           Optional = true, 
           NodeUri = "_nclpstsType:VETA", 
           XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlElement(ElementName="VETA")]
    [DataMember(Name = "VETA")]
        public System.ComponentModel.BindingList<nclpstsVetaType> VETA
    {
        get { return _VETA; }
        set 
        {
            // Reassigning the same list does nothing; a different list, or null, raises one change
            // notification.
            if(value != _VETA)
            {
                _VETA = value;
                if(value != null)
                {
                // Rows already in the list are linked to this object, and the handler below links
                // rows added later.
                foreach(var o in value) o.__Parent = this;
                VETA.ListChanged += (sender, e) =>
                {
                    // Only additions relink parents, while every list change, including removals
                    // and resets, is forwarded to NotifyListener.
                    if(e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                    {
					    VETA[e.NewIndex].__Parent = this;
                    }
                    this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                };}
                NotifyPropertyChanged("VETA");
            }
        }
    }
    #endregion

    #region Properties

    /// <summary>
    /// Nullable so a missing dat_gen stays distinct from any value; validation reports null as
    /// Required.
    /// </summary>
    protected obvaRel.Xsd.AtomicTypes.Date?  _dat_gen;
    /// <summary>
    /// Gets or sets property dat_gen.
    /// XSD Type: xs:date
    /// </summary>
    [Field(Label = "dat_gen", 
           Required = true, 
           Optional = false, 
           NodeUri = "_nclpstsType:dat_gen", 
           XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [DataMember(Name = "dat_gen")]
    public obvaRel.Xsd.AtomicTypes.Date?  dat_gen
    {
        get { return _dat_gen; }
        set
        {
            // Setters store and notify only on a change, so assigning an equal value again stays
            // silent.
            if(value != _dat_gen)
            {
                _dat_gen = value;
                NotifyPropertyChanged("dat_gen");
            }
        }
    }

    protected obvaRel.Xsd.AtomicTypes.Time?  _cas_gen;
    /// <summary>
    /// Gets or sets property cas_gen.
    /// XSD Type: xs:time
    /// </summary>
    [DataMember(Name = "cas_gen")]
    [Field(Label = "cas_gen", 
           Required = true, 
           Optional = false, 
           NodeUri = "_nclpstsType:cas_gen", 
           XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    public obvaRel.Xsd.AtomicTypes.Time?  cas_gen
    {
        get { return _cas_gen; }
        set
        {
            if(value != _cas_gen)
            {
                _cas_gen = value;
                NotifyPropertyChanged("cas_gen");
            }
        }
    }

    /// <summary>
    /// The MaxLength attribute mirrors the 8-character limit that ValidateVer_nclp checks.
    /// </summary>
    protected string  _ver_nclp;
    
    /// <summary>
    /// Gets or sets property ver_nclp.
    /// XSD Type: eDaSta:eDaSta_X_Retezec
    /// </summary>
    [MaxLength(8)]
    [DataMember(Name = "ver_nclp")]
    [Field(Label = "ver_nclp", 
           MinLength = 1,
           MaxLength = 8, 
           Required = true, 
           Optional = false, 
           NodeUri = "_nclpstsType:ver_nclp", 
           XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
    public string  ver_nclp
    {
        get { return _ver_nclp; }
        set
        {
            if(value != _ver_nclp)
            {
                _ver_nclp = value;
                NotifyPropertyChanged("ver_nclp");
            }
        }
    }

    protected string  _ver_ds;
    
    /// <summary>
    /// Gets or sets property ver_ds.
    /// XSD Type: eDaSta:eDaSta_X_Retezec
    /// </summary>
    [MaxLength(8)]
    [DataMember(Name = "ver_ds")]
    [Field(Label = "ver_ds", 
           MinLength = 1,
           MaxLength = 8, 
           Required = true, 
           Optional = false, 
           NodeUri = "_nclpstsType:ver_ds", 
           XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
        [System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
    public string  ver_ds
    {
        get { return _ver_ds; }
        set
        {
            if(value != _ver_ds)
            {
                _ver_ds = value;
                NotifyPropertyChanged("ver_ds");
            }
        }
    }

    /// <summary>
    /// Optional attribute: null passes validation and is left out by ToNode.
    /// </summary>
    protected string  _uzivatel;
    
    /// <summary>
    /// Gets or sets property uzivatel.
    /// XSD Type: eDaSta:eDaSta_O_Astr
    /// </summary>
    [MaxLength(50)]
        [System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
    [Field(Label = "uzivatel", 
           MinLength = 1,
           MaxLength = 50, 
           Optional = true, 
           NodeUri = "_nclpstsType:uzivatel", 
           XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [DataMember(Name = "uzivatel")]
    public string  uzivatel
    {
        get { return _uzivatel; }
        set
        {
            if(value != _uzivatel)
            {
                _uzivatel = value;
                NotifyPropertyChanged("uzivatel");
            }
        }
    }

    protected string  _cis_klic;
    
    /// <summary>
    /// Gets or sets property cis_klic.
    /// XSD Type: eDaSta:eDaSta_O_Astr
    /// </summary>
    [MaxLength(50)]
    [Field(Label = "cis_klic", 
           MinLength = 1,
           MaxLength = 50, 
           Optional = true, 
           NodeUri = "_nclpstsType:cis_klic", 
           XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\nclp-4.01.18.xsd")]
    [DataMember(Name = "cis_klic")]
    [System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
    public string  cis_klic
    {
        get { return _cis_klic; }
        set
        {
            if(value != _cis_klic)
            {
                _cis_klic = value;
                NotifyPropertyChanged("cis_klic");
            }
        }
    }
    #endregion

    #region __Parent

    /// <summary>
    /// Plain storage for the owner reference; rows in VETA receive theirs from this object's VETA
    /// setter.
    /// </summary>
    private object _Parent;
    /// <summary>
    /// Gets or sets property __Parent.
    /// </summary>
    [Field(Required = true, 
           Optional = false, 
           NodeUri = "_nclpstsType:__Parent")]
    [XmlIgnore]
    [NotMapped]
    [XmlElement(ElementName = "__Parent")]
    [DataMember(Name = "__Parent")]
    public object __Parent
    {
        get
        {
            return _Parent;
        }
        set
        {
            _Parent = value;
        }
    }
    #endregion

    /// <summary>
    /// Validates keys.
    /// </summary>
    public static void ValidateKeys()
    {
        // One instance is reused for every key; only its stavtyp is replaced on each pass.
        var actions = new nclpskalVetaType();
        
        // Each row is checked with a fresh context so violations from one key do not carry into
        // the next.
        foreach(var item in DataProvider.CiselnikNclp.NCLPSTS.VETA)
        {
        actions.stavtyp = item.klic;
        var ctx = new ValidationContext();
        actions.ValidateStavtyp(ctx, null);
        // Violations are only written to the trace together with the failing klic; nothing is
        // thrown or returned.
        if(ctx.Violations.Any())
        Trace.WriteLine("nclpskalVetaType:stavtyp: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (NCLPSTS.klic: " + item.klic + ")");
        }
    }

    /// <summary>
    /// ToString for debugging purposes.
    /// </summary>
    public override string ToString()
    {
        // Null values become empty strings and are dropped by the filter below; e.g. with VETA
        // null and only ver_nclp "A" and ver_ds "B" set, the result is "A, B".
        var parts = new string[]
        {
            this.VETA == null ? "" : this.VETA.Select(o => o + "").Join(", "),
            dat_gen + "", 
            cas_gen + "",             ver_nclp ?? "", 
            ver_ds ?? "", 
            uzivatel ?? "", 
            cis_klic ?? ""        };
        return parts.Where(o => o != "").Join(", ");
    }

    /// <summary>
    /// Converts object to Node.
    /// </summary>
    public virtual Node ToNode(Node/*?*/ _n = null, INodeMap/*?*/ ctx = null)
    {
        // Both arguments are optional: a new mapping context and a node named after the type are
        // made when missing.
        if(ctx == null) ctx = new MappingContextBase();
        if(_n == null) _n = new Node { Name = "_nclpstsType" };
        {
        // An object already mapped in this context is not walked again; its children are copied
        // from the earlier node, which also ends recursion on shared or circular references.
        if (ctx.TryGetNode(this, out Node alreadyMapped))
        {
            _n.AddChildrenFromTypeNode(alreadyMapped);
            return _n;
        }
        // Registering before the children are added is what lets a later reference back to this
        // object hit the check above.
        ctx.AddNode(this, _n);
        }
    // Required attributes always get a node, with an empty Value when null, while the optional
    // ones below appear only when set.
    _n.Add(new Node { Name = "dat_gen", Label = "dat_gen", Value = dat_gen + "", ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1});
    _n.Add(new Node { Name = "cas_gen", Label = "cas_gen", Value = cas_gen + "", ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1});
    _n.Add(new Node { Name = "ver_nclp", Label = "ver_nclp", Value = ver_nclp ?? "", ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1});
    _n.Add(new Node { Name = "ver_ds", Label = "ver_ds", Value = ver_ds ?? "", ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1});
    if(uzivatel != null) _n.Add(new Node { Name = "uzivatel", Label = "uzivatel", Value = uzivatel ?? "", ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1});
    if(cis_klic != null) _n.Add(new Node { Name = "cis_klic", Label = "cis_klic", Value = cis_klic ?? "", ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1});
        if(this.VETA != null) 
        {
            int i = 0;
            // Only rows implementing ITree are mapped, and Index counts just those rows from 0;
            // MaxOccurs int.MaxValue marks the list as unbounded.
            foreach(var o in this.VETA.OfType<ITree>()) 
            {
                _n.Add(o.ToNode(new Node { Name = "VETA", Label = "VETA", ValueObj = o, Index = i, MinOccurs = 0, MaxOccurs = int.MaxValue }, ctx));
                i++;
            }
        }
        // ValueObj is set last so the returned node refers back to this object.
        _n.ValueObj = this;
        return _n;
    }
} // _nclpstsType
} // Dasta4.Nclp
