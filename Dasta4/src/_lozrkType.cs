/*
 * Holds one record with nine attributes and a list of VETA child records, and moves it between
 * XML, schema validation, change actions, copies and a display tree. Deserialize reads the
 * attributes, then consecutive VETA elements, and records problems on the XmlReaderEx instead of
 * stopping; the stream overloads throw everything collected once parsing ends. Every property
 * setter raises NotifyPropertyChanged only when the value really changes, and the VETA setter also
 * points each item back to this object through __Parent. GetActions turns two versions into
 * DocumentAction entries, and ProcessDocumentAction applies one such action back by its path.
 * CopyTo and ToNode consult a shared context so an object already met is not processed again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel;
using System.Xml;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using obvaRel.Xsd;
using obvaRel.Util;
using Dasta4;
using obvaRel.Xsd.AtomicTypes;
using Date = obvaRel.Xsd.AtomicTypes.Date;
using Time = obvaRel.Xsd.AtomicTypes.Time;
using ValidationContext = obvaRel.Xsd.ValidationContext;
using obvaRel.Xsd.https___ezprava_net_xsd;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.Runtime.CompilerServices;
namespace Dasta4
{
/// <summary>
/// Bound to the schema node named _lozrkType; the attributes let reflection-based tooling find the
/// schema source and the data-contract name, with an empty namespace.
/// </summary>
[FieldAttribute(NodeUri="_lozrkType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
[DataContract(Name="_lozrkType",Namespace="")]
public class _lozrkType : INativeSerializable, IValidatable, IVersioned<_lozrkType>, IVersioned, INotifyPropertyChanged, IProcessActions, ITree, ICloneable
{
/// <summary>
/// Backing delegate for PropertyChanged; it is only changed through the compare-and-swap loops
/// below, so subscribers can be added or removed from several threads without a lock.
/// </summary>
PropertyChangedEventHandler _PropertyChanged;
public event PropertyChangedEventHandler PropertyChanged 
{
    add
    {
        // Lock-free add: combine the last seen delegate with the new handler and publish it only
        // if the field still holds that delegate. If another thread changed it in between,
        // CompareExchange returns the newer delegate and the loop retries with it, so no
        // subscription is lost.
        PropertyChangedEventHandler handler = _PropertyChanged;
        PropertyChangedEventHandler assumed;
        do
        {
            assumed = handler;
            PropertyChangedEventHandler newVal = (PropertyChangedEventHandler)Delegate.Combine(assumed, value);
            handler = Interlocked.CompareExchange(ref _PropertyChanged, newVal, assumed);
        } 
        while (!ReferenceEquals(handler, assumed));
    }
    remove
    {
        // Same retry loop as add, with Delegate.Remove; removing a handler that was never added
        // leaves the delegate unchanged and the loop ends after one pass.
        PropertyChangedEventHandler handler = _PropertyChanged;
        PropertyChangedEventHandler assumed;
        do
        {
            assumed = handler;
            PropertyChangedEventHandler newVal = (PropertyChangedEventHandler)Delegate.Remove(assumed, value);
            handler = Interlocked.CompareExchange(ref _PropertyChanged, newVal, assumed);
        }
        while (!ReferenceEquals(handler, assumed));
    }
}

/// <summary>
/// Use this method for raising the PropertyChanged event.
/// </summary>
/// <param name="propertyName">The name of the bound property. This value is not validated.</param>
protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
{
    // A throwing subscriber is caught and written to Trace, so one bad handler cannot break the
    // setter that raised the change.
    if (_PropertyChanged != null)
    {
        try
        {
            _PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        catch (Exception ex)
        {
            Trace.WriteLine(ex.ToString());
        }
    }

    // Runs whether or not anyone subscribed to PropertyChanged, so the listener mechanism behind
    // NotifyListener sees every change raised here.
    this.NotifyListener(new PropertyChangedEventArgs(propertyName));
}

/// <summary>
/// The default constructor starts with an empty VETA list, so freshly created or deserialized
/// objects can have items added without a null check.
/// </summary>
public _lozrkType()
{
    VETA = new BindingList<lozrkVetaType>();

    InitDefaults(); 
}

/// <summary>
/// Skips the VETA list entirely and runs InitDefaults only on request; GetActions uses the false
/// form to get a blank baseline to diff against.
/// </summary>
public _lozrkType(bool initDefaults)
{
    if (initDefaults)
        InitDefaults();
}

public virtual void InitDefaults()
{
}

/// <summary>
/// Writes only attributes and child elements into whatever element is currently open, so the caller
/// must have written the start tag; SerializeAsElement does that. Attributes go first because an
/// XmlWriter accepts attributes only before any element content.
/// </summary>
public virtual void Serialize(XmlWriter xw)
{
    XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), @"dat_gen", "");
    XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), @"cas_gen", "");
    XmlUtil.WriteAttribute(xw, ver_nclp, @"ver_nclp", "");
    XmlUtil.WriteAttribute(xw, ver_ds, @"ver_ds", "");
    XmlUtil.WriteAttribute(xw, uzivatel, @"uzivatel", "");
    XmlUtil.WriteAttribute(xw, cis_klic, @"cis_klic", "");
    XmlUtil.WriteAttribute(xw, e_vsid, @"e_vsid", "");
    XmlUtil.WriteAttribute(xw, e_vsname, @"e_vsname", "");
    XmlUtil.WriteAttribute(xw, e_vsverid, @"e_vsverid", "");
    if (VETA != null)
        foreach (INativeSerializable item in VETA)
            XmlUtil.WriteSerializableElement(xw, item, "VETA", "");
}

/// <summary>
/// Wraps Serialize in a start and end tag named _lozrkType with an empty namespace, for writing
/// this object as a standalone element.
/// </summary>
public virtual void SerializeAsElement(XmlWriter xw)
{
	xw.WriteStartElement("_lozrkType", "");
	Serialize(xw);
	xw.WriteEndElement();
}

/// <summary>
/// Expects the reader positioned on this object's start element. Each attribute found is parsed
/// inside xr.Try, which receives the schema location so a bad value is recorded against it instead
/// of aborting the read.
/// </summary>
public static _lozrkType Deserialize(XmlReaderEx xr)
{
    _lozrkType o;
    o = new _lozrkType();

    if (xr.MoveToAttribute(@"dat_gen", ""))
        xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 869);

    if (xr.MoveToAttribute(@"cas_gen", ""))
        xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 870);

    if (xr.MoveToAttribute(@"ver_nclp", ""))
        xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 871);

    if (xr.MoveToAttribute(@"ver_ds", ""))
        xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 872);

    if (xr.MoveToAttribute(@"uzivatel", ""))
        xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 873);

    if (xr.MoveToAttribute(@"cis_klic", ""))
        xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 874);

    if (xr.MoveToAttribute(@"e_vsid", ""))
        xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 875);

    if (xr.MoveToAttribute(@"e_vsname", ""))
        xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 876);

    if (xr.MoveToAttribute(@"e_vsverid", ""))
        xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd", 877);

    // Returns from the attributes to the element itself; IsEmptyElement and Depth below must be
    // read on the element node.
    xr.MoveToElement();

    if (!xr.IsEmptyElement)
    {
        // Depth of the start tag; after an unexpected node the reader skips forward until it is
        // back at this depth, which is this element's end tag.
        int depth = xr.Depth;

        xr.ObjectParsingStart(o);
        xr.Read();

        // Only consecutive VETA elements are consumed; the first node that is not a VETA element
        // stops the loop. The new list replaces the constructor's empty one through the setter, so
        // every read item gets its __Parent set.
        BindingList<lozrkVetaType> col1 = new BindingList<lozrkVetaType>();
        while (lozrkVetaType.CanDeserialize(xr, "VETA", ""))
            col1.Add(lozrkVetaType.Deserialize(xr));
        o.VETA = col1;

        // Anything other than the closing tag here is content the schema does not allow; it is
        // recorded as an UnexpectedNodeException and then skipped rather than parsed.
        if (xr.NodeType != XmlNodeType.EndElement)
        {
            xr.AddException(new UnexpectedNodeException(xr)
            {
                XsdPath = "C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",
                XsdLineNr = 517
            });

            while (xr.Read() && xr.Depth != depth) {}
        }
    }
    else
        xr.ObjectParsingStart(o);

    // Moves past the end tag, or past the self-closing element in the empty case, leaving the
    // reader on whatever follows this object.
    xr.Read();
    xr.ObjectParsingEnd(o);

    return o;
}

/// <summary>
/// Parses a whole document whose root is this type. Errors, including trailing content after the
/// root, are gathered on the reader and thrown together by ThrowExceptionsIfAny, so the caller gets
/// either a result or every problem found.
/// </summary>
public static _lozrkType Deserialize(Stream sr, string path = null)
{
    using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
    {
        _lozrkType o = null;
        try
        {
            o = Deserialize(xr);
            // Reaching the end of the root without EOF means something follows it, for example a
            // second root element, and that is reported as not fully parsed.
            if (!xr.EOF)
                xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
        }
        catch (Exception ex)
        {
            // An exception that escapes parsing is added to the same list instead of propagating
            // directly, so it is reported along with earlier recorded problems.
            xr.AddException(ex);
        }

        xr.ThrowExceptionsIfAny();

        return o;
    }
}

/// <summary>
/// Encodes the text as UTF-8 and parses it through the stream overload, with the same exception
/// collection.
/// </summary>
public static _lozrkType Deserialize(string s)
{
    return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
}

public static _lozrkType DeserializeFromFile(string path)
{
	using (FileStream fs = File.OpenRead (path))
		return Deserialize (fs);
}

/// <summary>
/// Only the file read is asynchronous: the whole file is buffered in memory first, then rewound to
/// position 0 and parsed synchronously from there.
/// </summary>
public static async Task<_lozrkType> DeserializeFromFileAsync(string path)
{
	using (MemoryStream ms = new MemoryStream())
    using (FileStream fs = File.OpenRead(path))
    {
        await fs.CopyToAsync(ms);
        ms.Position = 0;

        return Deserialize(ms);
    }
}

/// <summary>
/// Matches only an element node with the given local name and namespace; Deserialize uses this on
/// lozrkVetaType to decide whether the next node is another VETA item.
/// </summary>
public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
{
    return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
}

/// <summary>
/// When anonymous, the path gains a lozrk step with a one-based index from the context's per-name
/// counter: path "doc" with counter value 0 gives "doc/lozrk[1]", and a null index gives
/// "doc/lozrk". calledFromDerived skips the before and after hooks so a derived class can run them
/// just once around its own checks.
/// </summary>
public virtual void Validate(ValidationContext ctx, string path=null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
{
    if (!calledFromDerived)
        ctx.OnBeforeValidate(this, path, anonymous);
    
    if (anonymous)
    {
        index = ctx.GetCountOfElementAndIncrement(@"lozrk");
        path = (path == null ? "" : path + "/") + @"lozrk" + (index == null ? "" : @"[" + (index + 1) + @"]");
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
    
    if (!calledFromDerived)
        ctx.Validate(this, path, anonymous);
}

/// <summary>
/// Each item is validated under path/VETA[n] with n counting from 1, and anonymous is false so the
/// item does not append its own name again; the index passed along is the zero-based position.
/// </summary>
public void ValidateVETA(ValidationContext ctx, string path=null)
{
    if (VETA != null && VETA.Count() > 0)
    {
        int i = 0;
        foreach (IValidatable o in VETA)
        {
            o.Validate(ctx, (path == null ? "" : path + "/") + @"VETA[" + (i + 1) + "]", false, false, i);
            i++;
        }
    }
}

public void ValidateDat_gen(ValidationContext ctx, string path=null)
{
    if (!dat_gen.HasValue)
        ctx.AddViolation(new SchemaViolation(path + @"[@dat_gen]", @"Required", null){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=869});
}

public void ValidateCas_gen(ValidationContext ctx, string path=null)
{
    if (!cas_gen.HasValue)
        ctx.AddViolation(new SchemaViolation(path + @"[@cas_gen]", @"Required", null){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=870});
}

/// <summary>
/// ver_nclp is required and must be 1 to 8 characters: null gives Required, "" gives MinLength, and
/// a 9-character value gives MaxLength with limit "8" and the actual length.
/// </summary>
public void ValidateVer_nclp(ValidationContext ctx, string path=null)
{
    if (ver_nclp != null)
    {
        if (ver_nclp.Length < 1)
            ctx.AddViolation(new SchemaViolation(path + @"[@ver_nclp]", @"MinLength", "1", ver_nclp.Length, ver_nclp){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=871});
        if (ver_nclp.Length > 8)
            ctx.AddViolation(new SchemaViolation(path + @"[@ver_nclp]", @"MaxLength", "8", ver_nclp.Length, ver_nclp){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=871});
    }
    else
        ctx.AddViolation(new SchemaViolation(path + @"[@ver_nclp]", @"Required", null){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=871});
}

/// <summary>
/// Same rule as ver_nclp: required, 1 to 8 characters.
/// </summary>
public void ValidateVer_ds(ValidationContext ctx, string path=null)
{
    if (ver_ds != null)
    {
        if (ver_ds.Length < 1)
            ctx.AddViolation(new SchemaViolation(path + @"[@ver_ds]", @"MinLength", "1", ver_ds.Length, ver_ds){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=872});
        if (ver_ds.Length > 8)
            ctx.AddViolation(new SchemaViolation(path + @"[@ver_ds]", @"MaxLength", "8", ver_ds.Length, ver_ds){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=872});
    }
    else
        ctx.AddViolation(new SchemaViolation(path + @"[@ver_ds]", @"Required", null){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=872});
}

/// <summary>
/// Optional attribute: null is accepted, and a present value must be 1 to 50 characters, so an
/// empty string still gives a MinLength violation.
/// </summary>
public void ValidateUzivatel(ValidationContext ctx, string path=null)
{
    if (uzivatel != null)
    {
        if (uzivatel.Length < 1)
            ctx.AddViolation(new SchemaViolation(path + @"[@uzivatel]", @"MinLength", "1", uzivatel.Length, uzivatel){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=873});
        if (uzivatel.Length > 50)
            ctx.AddViolation(new SchemaViolation(path + @"[@uzivatel]", @"MaxLength", "50", uzivatel.Length, uzivatel){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=873});
    }
}

/// <summary>
/// Optional, 1 to 50 characters when present; same pattern as uzivatel.
/// </summary>
public void ValidateCis_klic(ValidationContext ctx, string path=null)
{
    if (cis_klic != null)
    {
        if (cis_klic.Length < 1)
            ctx.AddViolation(new SchemaViolation(path + @"[@cis_klic]", @"MinLength", "1", cis_klic.Length, cis_klic){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=874});
        if (cis_klic.Length > 50)
            ctx.AddViolation(new SchemaViolation(path + @"[@cis_klic]", @"MaxLength", "50", cis_klic.Length, cis_klic){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=874});
    }
}

/// <summary>
/// Optional, 1 to 80 characters when present.
/// </summary>
public void ValidateE_vsid(ValidationContext ctx, string path=null)
{
    if (e_vsid != null)
    {
        if (e_vsid.Length < 1)
            ctx.AddViolation(new SchemaViolation(path + @"[@e_vsid]", @"MinLength", "1", e_vsid.Length, e_vsid){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=875});
        if (e_vsid.Length > 80)
            ctx.AddViolation(new SchemaViolation(path + @"[@e_vsid]", @"MaxLength", "80", e_vsid.Length, e_vsid){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=875});
    }
}

/// <summary>
/// Optional, 1 to 80 characters when present.
/// </summary>
public void ValidateE_vsname(ValidationContext ctx, string path=null)
{
    if (e_vsname != null)
    {
        if (e_vsname.Length < 1)
            ctx.AddViolation(new SchemaViolation(path + @"[@e_vsname]", @"MinLength", "1", e_vsname.Length, e_vsname){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=876});
        if (e_vsname.Length > 80)
            ctx.AddViolation(new SchemaViolation(path + @"[@e_vsname]", @"MaxLength", "80", e_vsname.Length, e_vsname){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=876});
    }
}

/// <summary>
/// Optional, 1 to 80 characters when present.
/// </summary>
public void ValidateE_vsverid(ValidationContext ctx, string path=null)
{
    if (e_vsverid != null)
    {
        if (e_vsverid.Length < 1)
            ctx.AddViolation(new SchemaViolation(path + @"[@e_vsverid]", @"MinLength", "1", e_vsverid.Length, e_vsverid){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=877});
        if (e_vsverid.Length > 80)
            ctx.AddViolation(new SchemaViolation(path + @"[@e_vsverid]", @"MaxLength", "80", e_vsverid.Length, e_vsverid){XsdPath=@"C:/hg/dasta4/ds042604/xsd/ds-4.08.01.xsd",XsdLineNr=877});
    }
}

/// <summary>
/// Not written to XML or mapped to storage; kept beside the data for the block and action
/// machinery.
/// </summary>
[System.ComponentModel.DataAnnotations.Schema.NotMapped]
[XmlIgnore]
public BlockType Block { get; set; }
/// <summary>
/// Created lazily on first read, so the getter never returns null and has no setter.
/// </summary>
[System.ComponentModel.DataAnnotations.Schema.NotMapped]
[XmlIgnore]
public AccessControl AccessControl
{
	get
	{
		return _AccessControl ?? (_AccessControl = new AccessControl());
	}
}

AccessControl _AccessControl;

/// <summary>
/// Lazily created like AccessControl and likewise never null.
/// </summary>
[System.ComponentModel.DataAnnotations.Schema.NotMapped]
[XmlIgnore]
public AccessControl AccessControlPrev
{
	get
	{
		return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl());
	}
}

AccessControl _AccessControlPrev;

/// <summary>
/// Applies one change addressed by a path of a single name; a null path becomes "" and an unknown
/// path matches no branch, so nothing changes. The length test before each string compare is a
/// cheap prefilter and does not change which branch matches.
/// </summary>
public void ProcessDocumentAction(obvaRel.Xsd.https___ezprava_net_xsd.DocumentActionType action)
{
    string path = action.Path ?? "";

    if (path.Length == 4 && path == "VETA") // node
    {
        // For VETA, insert appends the action's values, while update and delete find the existing
        // item whose klic equals the action key, with a null klic matched as "". This is the same
        // key GetActions uses when it builds collection updates.
        if (action.ActionKind == "insert")
        {
            VETA.AddRange(action.GetValues<lozrkVetaType>());
        }
        else if (action.ActionKind == "update")
        {
            action.ChildBlocks.ApplyChanges<lozrkVetaType>(VETA.GetValue(action.Key, x => x.klic ?? ""));
        }
        else if (action.ActionKind == "delete")
        {
            lozrkVetaType item = VETA.GetValue(action.Key, x => x.klic ?? "");
            VETA.Remove(item);
        }
    }
    else if (path.Length == 7 && path == "dat_gen") // atomic
    {
        // Atomic paths take the value from the action's first choice, as a date, time or string to
        // match the property type, and assign it through the setter so change notification still
        // fires.
        dat_gen = action.Value._choice_0.DateValue.Value;
    }
    else if (path.Length == 7 && path == "cas_gen") // atomic
    {
        cas_gen = action.Value._choice_0.TimeValue.Value;
    }
    else if (path.Length == 8 && path == "ver_nclp") // atomic
    {
        ver_nclp = action.Value._choice_0.StringValue;
    }
    else if (path.Length == 6 && path == "ver_ds") // atomic
    {
        ver_ds = action.Value._choice_0.StringValue;
    }
    else if (path.Length == 8 && path == "uzivatel") // atomic
    {
        uzivatel = action.Value._choice_0.StringValue;
    }
    else if (path.Length == 8 && path == "cis_klic") // atomic
    {
        cis_klic = action.Value._choice_0.StringValue;
    }
    else if (path.Length == 6 && path == "e_vsid") // atomic
    {
        e_vsid = action.Value._choice_0.StringValue;
    }
    else if (path.Length == 8 && path == "e_vsname") // atomic
    {
        e_vsname = action.Value._choice_0.StringValue;
    }
    else if (path.Length == 9 && path == "e_vsverid") // atomic
    {
        e_vsverid = action.Value._choice_0.StringValue;
    }
}

/// <summary>
/// Untyped entry point for the versioning interface; the cast throws if newVersion is of another
/// type.
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
{
    return GetActions(ctx, (_lozrkType)newVersion);
}

/// <summary>
/// Diffs this object, the old version, against newVersion. A null newVersion means this object is
/// being created: a create action is emitted, then a blank instance without defaults is diffed
/// against this, so every attribute that is set shows up as an update from an empty value.
/// </summary>
public List<DocumentAction> GetActions(ActionsContext ctx, _lozrkType newVersion)
{
    List<DocumentAction> actions = new List<DocumentAction>();

    _lozrkType _this = this;
    if (newVersion == null)
    {
        _this = new _lozrkType(false);
        newVersion = this;

        actions.AddCreateAction(this);
        actions.AddRange(_this.GetActions(ctx, newVersion));

        return actions;
    }

    // VETA items are paired by klic, with null treated as "", so items are compared by key rather
    // than by position in the list.
    actions.AddObjectCollectionUpdate(ctx, "VETA", _this.VETA, newVersion.VETA, x => x.klic ?? "");
    // Each attribute gives an update with old and new values only when they differ; for example,
    // changing only ver_ds from "1" to "2" adds a single "ver_ds" update next to the VETA result.
    if (_this.dat_gen != newVersion.dat_gen)
        actions.AddUpdate("dat_gen", _this.dat_gen, newVersion.dat_gen);
    if (_this.cas_gen != newVersion.cas_gen)
        actions.AddUpdate("cas_gen", _this.cas_gen, newVersion.cas_gen);
    if (_this.ver_nclp != newVersion.ver_nclp)
        actions.AddUpdate("ver_nclp", _this.ver_nclp, newVersion.ver_nclp);
    if (_this.ver_ds != newVersion.ver_ds)
        actions.AddUpdate("ver_ds", _this.ver_ds, newVersion.ver_ds);
    if (_this.uzivatel != newVersion.uzivatel)
        actions.AddUpdate("uzivatel", _this.uzivatel, newVersion.uzivatel);
    if (_this.cis_klic != newVersion.cis_klic)
        actions.AddUpdate("cis_klic", _this.cis_klic, newVersion.cis_klic);
    if (_this.e_vsid != newVersion.e_vsid)
        actions.AddUpdate("e_vsid", _this.e_vsid, newVersion.e_vsid);
    if (_this.e_vsname != newVersion.e_vsname)
        actions.AddUpdate("e_vsname", _this.e_vsname, newVersion.e_vsname);
    if (_this.e_vsverid != newVersion.e_vsverid)
        actions.AddUpdate("e_vsverid", _this.e_vsverid, newVersion.e_vsverid);

    return actions;
}

/// <summary>
/// Backing list of child records; the setter keeps each item's __Parent pointing at this object.
/// </summary>
protected BindingList<lozrkVetaType> _VETA;
[System.Runtime.Serialization.DataMember(Name="VETA")]
[System.Xml.Serialization.XmlElement(ElementName="VETA")]
[obvaRel.Util.FieldAttribute(Label="VETA", Optional = true, NodeUri="_lozrkType:VETA", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")] public BindingList<lozrkVetaType> VETA
{
    get
    {
        return _VETA;
    }

    set
    {
    
        // Only a different list reference counts as a change; assigning the same list again does
        // nothing, including no new ListChanged subscription.
        if (value != _VETA)
        {
            _VETA = value;

            if (value != null)
            {
                // Items already in the assigned list are reparented here; items added later are
                // reparented by the ListChanged handler.
                foreach (var item in value)
                    item.__Parent = this;

                VETA.ListChanged += (sender, e)
                    =>
                    {
                        // ItemAdded gives the new item's position through NewIndex, and a null
                        // entry at that position is skipped. Every other list change is only
                        // forwarded to the listener under the name VETA.
                        if (e.ListChangedType == ListChangedType.ItemAdded)
                            if (VETA[e.NewIndex] != null)
                                VETA[e.NewIndex].__Parent = this;

                        this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                    };
            }

            NotifyPropertyChanged("VETA");
        }
    }
}

/// <summary>
/// Nullable so that a missing required date stays distinguishable and ValidateDat_gen can report
/// it.
/// </summary>
protected System.Nullable<obvaRel.Xsd.AtomicTypes.Date> _dat_gen;
[System.Runtime.Serialization.DataMember(Name="dat_gen")]
[obvaRel.Util.FieldAttribute(Label="dat_gen", Required = true, Optional = false, NodeUri="_lozrkType:dat_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")] public System.Nullable<obvaRel.Xsd.AtomicTypes.Date> dat_gen
{
    get
    {
        return _dat_gen;
    }

    set
    {
    
        if (value != _dat_gen)
        {
            _dat_gen = value;
            NotifyPropertyChanged("dat_gen");
        }
    }
}

/// <summary>
/// Nullable for the same reason as _dat_gen, checked by ValidateCas_gen.
/// </summary>
protected System.Nullable<obvaRel.Xsd.AtomicTypes.Time> _cas_gen;
[System.Runtime.Serialization.DataMember(Name="cas_gen")]
[obvaRel.Util.FieldAttribute(Label="cas_gen", Required = true, Optional = false, NodeUri="_lozrkType:cas_gen", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")] public System.Nullable<obvaRel.Xsd.AtomicTypes.Time> cas_gen
{
    get
    {
        return _cas_gen;
    }

    set
    {
    
        if (value != _cas_gen)
        {
            _cas_gen = value;
            NotifyPropertyChanged("cas_gen");
        }
    }
}

/// <summary>
/// The attributes record length 1 to 8 and required; ValidateVer_nclp enforces the same rules,
/// while the setter accepts any value.
/// </summary>
protected string _ver_nclp;
[System.Runtime.Serialization.DataMember(Name="ver_nclp")]
[System.Xml.Serialization.XmlAttribute(AttributeName="ver_nclp")]
[System.ComponentModel.DataAnnotations.MaxLength(8)]
[obvaRel.Util.FieldAttribute(Label="ver_nclp", MinLength=1, MaxLength=8, Required = true, Optional = false, NodeUri="_lozrkType:ver_nclp", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")] public string ver_nclp
{
    get
    {
        return _ver_nclp;
    }

    set
    {
    
        if (value != _ver_nclp)
        {
            _ver_nclp = value;
            NotifyPropertyChanged("ver_nclp");
        }
    }
}

/// <summary>
/// Required, 1 to 8 characters, enforced by ValidateVer_ds and not by the setter.
/// </summary>
protected string _ver_ds;
[System.Runtime.Serialization.DataMember(Name="ver_ds")]
[System.Xml.Serialization.XmlAttribute(AttributeName="ver_ds")]
[System.ComponentModel.DataAnnotations.MaxLength(8)]
[obvaRel.Util.FieldAttribute(Label="ver_ds", MinLength=1, MaxLength=8, Required = true, Optional = false, NodeUri="_lozrkType:ver_ds", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")] public string ver_ds
{
    get
    {
        return _ver_ds;
    }

    set
    {
    
        if (value != _ver_ds)
        {
            _ver_ds = value;
            NotifyPropertyChanged("ver_ds");
        }
    }
}

/// <summary>
/// Optional, 1 to 50 characters when present, enforced by ValidateUzivatel.
/// </summary>
protected string _uzivatel;
[System.Runtime.Serialization.DataMember(Name="uzivatel")]
[System.Xml.Serialization.XmlAttribute(AttributeName="uzivatel")]
[System.ComponentModel.DataAnnotations.MaxLength(50)]
[obvaRel.Util.FieldAttribute(Label="uzivatel", MinLength=1, MaxLength=50, Optional = true, NodeUri="_lozrkType:uzivatel", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")] public string uzivatel
{
    get
    {
        return _uzivatel;
    }

    set
    {
    
        if (value != _uzivatel)
        {
            _uzivatel = value;
            NotifyPropertyChanged("uzivatel");
        }
    }
}

/// <summary>
/// Optional, 1 to 50 characters when present, enforced by ValidateCis_klic.
/// </summary>
protected string _cis_klic;
[System.Runtime.Serialization.DataMember(Name="cis_klic")]
[System.Xml.Serialization.XmlAttribute(AttributeName="cis_klic")]
[System.ComponentModel.DataAnnotations.MaxLength(50)]
[obvaRel.Util.FieldAttribute(Label="cis_klic", MinLength=1, MaxLength=50, Optional = true, NodeUri="_lozrkType:cis_klic", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")] public string cis_klic
{
    get
    {
        return _cis_klic;
    }

    set
    {
    
        if (value != _cis_klic)
        {
            _cis_klic = value;
            NotifyPropertyChanged("cis_klic");
        }
    }
}

/// <summary>
/// Optional, 1 to 80 characters when present, enforced by ValidateE_vsid.
/// </summary>
protected string _e_vsid;
[System.Runtime.Serialization.DataMember(Name="e_vsid")]
[System.Xml.Serialization.XmlAttribute(AttributeName="e_vsid")]
[System.ComponentModel.DataAnnotations.MaxLength(80)]
[obvaRel.Util.FieldAttribute(Label="e_vsid", MinLength=1, MaxLength=80, Optional = true, NodeUri="_lozrkType:e_vsid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")] public string e_vsid
{
    get
    {
        return _e_vsid;
    }

    set
    {
    
        if (value != _e_vsid)
        {
            _e_vsid = value;
            NotifyPropertyChanged("e_vsid");
        }
    }
}

/// <summary>
/// Optional, 1 to 80 characters when present, enforced by ValidateE_vsname.
/// </summary>
protected string _e_vsname;
[System.Runtime.Serialization.DataMember(Name="e_vsname")]
[System.Xml.Serialization.XmlAttribute(AttributeName="e_vsname")]
[System.ComponentModel.DataAnnotations.MaxLength(80)]
[obvaRel.Util.FieldAttribute(Label="e_vsname", MinLength=1, MaxLength=80, Optional = true, NodeUri="_lozrkType:e_vsname", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")] public string e_vsname
{
    get
    {
        return _e_vsname;
    }

    set
    {
    
        if (value != _e_vsname)
        {
            _e_vsname = value;
            NotifyPropertyChanged("e_vsname");
        }
    }
}

/// <summary>
/// Optional, 1 to 80 characters when present, enforced by ValidateE_vsverid.
/// </summary>
protected string _e_vsverid;
[System.Runtime.Serialization.DataMember(Name="e_vsverid")]
[System.Xml.Serialization.XmlAttribute(AttributeName="e_vsverid")]
[System.ComponentModel.DataAnnotations.MaxLength(80)]
[obvaRel.Util.FieldAttribute(Label="e_vsverid", MinLength=1, MaxLength=80, Optional = true, NodeUri="_lozrkType:e_vsverid", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")] public string e_vsverid
{
    get
    {
        return _e_vsverid;
    }

    set
    {
    
        if (value != _e_vsverid)
        {
            _e_vsverid = value;
            NotifyPropertyChanged("e_vsverid");
        }
    }
}
    /// <summary>
    /// Link to the owning object, assigned from outside; left out of XML by XmlIgnore, and the
    /// setter raises no change notification.
    /// </summary>
    object _Parent;
[System.Runtime.Serialization.DataMember(Name="__Parent")]
[System.ComponentModel.DataAnnotations.Schema.NotMapped]
[System.Xml.Serialization.XmlElement(ElementName="__Parent")]
[XmlIgnore]
[obvaRel.Util.FieldAttribute(Required = true, Optional = false, NodeUri="_lozrkType:__Parent")]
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

/// <summary>
/// Deep copy into dest. If the context has already recorded dest, the copy stops and returns dest
/// as it is, so an object reached twice through shared references is copied once and cycles end.
/// </summary>
public _lozrkType CopyTo(_lozrkType dest, MappingContext ctx)
{
    if (!ctx.DestInstances.Add(dest))
        return dest;

    CopyToAtomic(dest);
    // VETA is copied only when it has items, each into the instance the context supplies for that
    // source item; with a null or empty list dest keeps its own VETA.
    if (VETA != null && VETA.Any())
        dest.VETA = VETA.Select(o => o.CopyTo(ctx.GetInstance<lozrkVetaType>(o), ctx)).ToBindingList();
    ctx.AfterCopy(this, dest);
    return dest;
}

/// <summary>
/// A fresh MappingContext means the copy shares no instances with earlier copies; the new target
/// starts with an empty VETA from the default constructor.
/// </summary>
public object Clone()
{
    return CopyTo(new _lozrkType(), new MappingContext());
}

/// <summary>
/// Copies the nine attributes by assignment through dest's setters, so dest raises notifications
/// for values that change; VETA is left to CopyTo.
/// </summary>
public _lozrkType CopyToAtomic(_lozrkType dest)
{
    dest.dat_gen = dat_gen;
    dest.cas_gen = cas_gen;
    dest.ver_nclp = ver_nclp;
    dest.ver_ds = ver_ds;
    dest.uzivatel = uzivatel;
    dest.cis_klic = cis_klic;
    dest.e_vsid = e_vsid;
    dest.e_vsname = e_vsname;
    dest.e_vsverid = e_vsverid;
    return dest;
}

/// <summary>
/// Checks the LOZRK code list from DataProvider in both directions and only writes findings to
/// Trace, never throwing. First every key listed here must appear among the list's klic values;
/// then every klic in the list is assigned to a losType kolize value and validated, with any
/// violations traced together with the key.
/// </summary>
public static void ValidateKeys()
{
    foreach (string key in new string[] { "N", "S", "V", "E", "B" })
    {
        if (!DataProvider.CiselnikDs.LOZRK.VETA.ContainsValue(key, o => o.klic))
            Trace.WriteLine(@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:kolize: key '" + key + "' from enumeration not found in LOZRK.klic");
    }
    
    urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType v = new urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType();
    foreach (lozrkVetaType item in DataProvider.CiselnikDs.LOZRK.VETA)
    {
        v.kolize = item.klic;
        ValidationContext ctx = new ValidationContext();
        v.ValidateKolize(ctx);
        if (ctx.Violations.Any())
            Trace.WriteLine(@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:kolize: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LOZRK.klic: " + item.klic + ")");
    }
}

/// <summary>
/// Joins the non-empty parts with ", ", VETA items first; null attributes become "" and are
/// dropped. For example, with only ver_nclp "1" and ver_ds "2" set and VETA empty, the result is
/// "1, 2".
/// </summary>
public override string ToString()
{
    return new string[]
    {
        VETA == null ? "" : VETA.Select(o => string.Concat(o)).Join(", "),
        string.Concat(dat_gen),
        string.Concat(cas_gen),
        ver_nclp ?? "",
        ver_ds ?? "",
        uzivatel ?? "",
        cis_klic ?? "",
        e_vsid ?? "",
        e_vsname ?? "",
        e_vsverid ?? ""
    }.
    Where(o => o != "").Join(", ");
}

/// <summary>
/// Builds a display tree for this object. If the context already holds a node for this instance,
/// its children are copied into _n and nothing is expanded again, which keeps shared or cyclic
/// references from recursing.
/// </summary>
public virtual Node ToNode(Node _n = null, INodeMap ctx = null)
{
    if (ctx == null)
        ctx = new MappingContextBase();

    if (_n == null)
    	_n = new Node { Name = "_lozrkType" };

    Node _t;
    if (ctx.TryGetNode(this, out _t))
    {
        _n.AddChildrenFromTypeNode(_t);
        return _n;
    }

    // Registered before the children are built, so a VETA item that leads back to this object
    // finds the node and stops.
    ctx.AddNode(this, _n);

    // The four required attributes always get a node with MinOccurs 1, even when null, where the
    // shown value is "".
    _n.Add(new Node { Name="dat_gen", Label="dat_gen", Value = string.Concat(dat_gen), ValueObj = dat_gen, MinOccurs = 1, MaxOccurs = 1});
    _n.Add(new Node { Name="cas_gen", Label="cas_gen", Value = string.Concat(cas_gen), ValueObj = cas_gen, MinOccurs = 1, MaxOccurs = 1});
    _n.Add(new Node { Name="ver_nclp", Label="ver_nclp", Value = (ver_nclp ?? ""), ValueObj = ver_nclp, MinOccurs = 1, MaxOccurs = 1});
    _n.Add(new Node { Name="ver_ds", Label="ver_ds", Value = (ver_ds ?? ""), ValueObj = ver_ds, MinOccurs = 1, MaxOccurs = 1});
    // Optional attributes get a node only when set, marked MinOccurs 0.
    if (uzivatel != null)
        _n.Add(new Node { Name="uzivatel", Label="uzivatel", Value = (uzivatel ?? ""), ValueObj = uzivatel, MinOccurs = 0, MaxOccurs = 1});
    if (cis_klic != null)
        _n.Add(new Node { Name="cis_klic", Label="cis_klic", Value = (cis_klic ?? ""), ValueObj = cis_klic, MinOccurs = 0, MaxOccurs = 1});
    if (e_vsid != null)
        _n.Add(new Node { Name="e_vsid", Label="e_vsid", Value = (e_vsid ?? ""), ValueObj = e_vsid, MinOccurs = 0, MaxOccurs = 1});
    if (e_vsname != null)
        _n.Add(new Node { Name="e_vsname", Label="e_vsname", Value = (e_vsname ?? ""), ValueObj = e_vsname, MinOccurs = 0, MaxOccurs = 1});
    if (e_vsverid != null)
        _n.Add(new Node { Name="e_vsverid", Label="e_vsverid", Value = (e_vsverid ?? ""), ValueObj = e_vsverid, MinOccurs = 0, MaxOccurs = 1});
    if (VETA != null)
    {
        int i = 0;
        // OfType skips null entries and anything not implementing ITree, but i counts only the
        // items kept, so Index is the position among the items shown; MaxOccurs int.MaxValue marks
        // VETA as unbounded.
        foreach (ITree item in VETA.OfType<ITree>())
        {
            _n.Add(item.ToNode(new Node { Name="VETA", Label="VETA", ValueObj = item, Index = i, MinOccurs = 0, MaxOccurs = 2147483647}, ctx));
            i++;
        }
    }

    _n.ValueObj = this;
    return _n;
}


}
}
