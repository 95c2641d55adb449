/*
 * Model class for the schema type _loztsType, which holds nine scalar attributes and an ordered
 * list of VETA child records, and moves them between XML, a display tree, validation results and
 * change actions. Deserialize reads the attributes first and then the VETA children from an
 * XmlReaderEx that collects errors instead of stopping, and Serialize writes the same fields back.
 * Validate walks the children before checking each attribute's required rule and length range.
 * GetActions compares two instances into a list of document actions, and ProcessDocumentAction
 * applies one such action by path, so the two work as a diff and patch pair. Every property setter
 * raises change notification, and the VETA setter also keeps each child's __Parent pointing at
 * this instance.
 */
namespace Dasta4
{
// urn:cz-mzcr:ns:dasta:ds4:ds:ds
using System;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Xml.Serialization;
using System.Linq;
using System.Threading.Tasks;
using System.Diagnostics;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;





// http://ezprava-net/xsd:ds:_loztsType
[DataContract(Name = "_loztsType", Namespace = "")]
[Field(NodeUri = "_loztsType", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
public class _loztsType : INativeSerializable, IValidatable, IVersioned<_loztsType>, IVersioned, IProcessActions, ITree, INotifyPropertyChanged, ICloneable
{

    /// <summary>
    /// Backing fields for the seven string attributes; dat_gen, cas_gen and VETA keep their backing
    /// fields next to their properties further down.
    /// </summary>
    protected String _ver_nclp;
    protected String _ver_ds;
    protected String _uzivatel;
    protected String _cis_klic;
    protected String _e_vsid;
    protected String _e_vsname;
    protected String _e_vsverid;

    /// <summary>
    /// Called on deserialization
    /// </summary>
    public _loztsType()
    {
        // Starts with an empty list, so an element read without VETA children still exposes a
        // non-null collection; assigning through the property also hooks up parent tracking.
        VETA = new BindingList<loztsVetaType>();
        // Runs after the list exists, so an override can already add to VETA.
        InitDefaults();
    }

    /// <summary>
    /// Called only once (if needed) when all atributes have their default values
    /// </summary>
    public _loztsType(bool initDefaults)
    {
        // This constructor leaves VETA null, unlike the parameterless one; GetActions uses it to
        // build a blank baseline that this object's set fields are compared against.
        if (initDefaults) InitDefaults();
    }

    /// <summary>
    /// Can be overriden by user
    /// </summary>
    public virtual void InitDefaults()
    {

    }


    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Invokes the setter function PropertyChanged
    /// </summary>
    /// <param name="propertyName">The property name.</param>
    protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
    {
        // Exceptions thrown by subscribers are caught and written to the trace, so one failing
        // handler can't stop NotifyListener below from running with the same property name.
        try
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        catch (Exception ex)
        {
            Trace.WriteLine(ex.ToString()); 
        }
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));


    }

    // Implements INativeSerializable
    public virtual void Serialize(XmlWriter xw)
    {
        // Attributes go out before any child element, because XmlWriter accepts attributes only
        // while the start tag is still open; the caller must already have started the element, as
        // SerializeAsElement does.
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
        XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
        XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
        XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
        XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
        XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
        XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
        XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");
        // Each VETA item is written as its own VETA element in list order; a null list writes no
        // children.
        if (VETA != null)
        {
            foreach (INativeSerializable o in VETA) 
                XmlUtil.WriteSerializableElement(xw, o, "VETA", "");

        }
    }

    // Implements INativeSerializable
    public virtual void SerializeAsElement(XmlWriter xw)
    {
        // Wraps Serialize in start and end tags named after the type, in the empty namespace.
        xw.WriteStartElement("_loztsType", "");
        Serialize(xw);
        xw.WriteEndElement();

    }

    // Implements INativeSerializable, can be called multiple times - to parse choices
    public static _loztsType Deserialize(XmlReaderEx xr)
    {
        // Built with the parameterless constructor, so VETA already holds an empty list and
        // InitDefaults has run before any attribute is read.
        _loztsType o = new _loztsType();
        // Each attribute is optional on read: a missing one leaves its property unset, and a parse
        // failure inside Try is recorded by the reader with its schema location instead of ending
        // the parse.
        if (xr.MoveToAttribute("dat_gen", "")) xr.Try(() => o.dat_gen = Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
        if (xr.MoveToAttribute("cas_gen", "")) xr.Try(() => o.cas_gen = Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
        if (xr.MoveToAttribute("ver_nclp", "")) xr.Try(() => o.ver_nclp = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
        if (xr.MoveToAttribute("ver_ds", "")) xr.Try(() => o.ver_ds = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
        if (xr.MoveToAttribute("uzivatel", "")) xr.Try(() => o.uzivatel = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
        if (xr.MoveToAttribute("cis_klic", "")) xr.Try(() => o.cis_klic = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
        if (xr.MoveToAttribute("e_vsid", "")) xr.Try(() => o.e_vsid = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
        if (xr.MoveToAttribute("e_vsname", "")) xr.Try(() => o.e_vsname = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
        if (xr.MoveToAttribute("e_vsverid", "")) xr.Try(() => o.e_vsverid = (xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
        // Moves the reader from the last attribute it visited back to the element node, so
        // IsEmptyElement and Depth below describe the element itself.
        xr.MoveToElement();

        if (!xr.IsEmptyElement)
        {

            // Depth of the element's start tag, used to skip forward to its matching end tag if
            // unexpected content appears.
            int __d = xr.Depth;
            xr.ObjectParsingStart(o);
            // Steps into the element's content, so the reader rests on the first child node.
            xr.Read();

            // VETA, ClassKind=Unbounded, File=ds-4.08.01.xsd, Line=883
            var __VETA = new BindingList<loztsVetaType>();
            // Reads consecutive VETA elements and stops at the first node that isn't a VETA
            // element in the empty namespace, whether that node is the end tag or something
            // unexpected.
            while (loztsVetaType.CanDeserialize(xr, "VETA", ""))
                __VETA.Add(loztsVetaType.Deserialize(xr));
            // Replaces the constructor's list through the setter, which sets __Parent on every
            // parsed item.
            o.VETA = (__VETA);

            // Anything left before the end tag is reported once and then skipped: the loop reads
            // until the reader returns to the starting depth, which is the element's own end tag.
            if (xr.NodeType != XmlNodeType.EndElement)
            {
                xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 526 });
                while (xr.Read() && xr.Depth != __d) ;
            }

        }
        else
            xr.ObjectParsingStart(o);


        // Moves past the end tag, or past the self-closing element, so the caller's reader rests
        // on the next node; this is what lets the VETA loop and parent parsers call Deserialize
        // element after element.
        xr.Read();
        xr.ObjectParsingEnd(o);
        return o;
    }

    /// <summary>
    /// Exceptions thrown while parsing are caught and added to the reader, as is a
    /// NotFullyParsedException when input remains after the element. ThrowExceptionsIfAny then
    /// decides, over everything the reader collected, whether the call throws.
    /// </summary>
    public static _loztsType Deserialize(Stream sr, string path = null)
    {
        using (XmlReaderEx xr = XmlReaderEx.Create(sr, null, path))
        {
            _loztsType o = null;
            try 
            { 
                o = Deserialize(xr);
                if (!xr.EOF) xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception e) { xr.AddException(e); }

            xr.ThrowExceptionsIfAny();
            return o;
        }
    }

    /// <summary>
    /// Encodes the text as UTF-8 bytes and parses them through the stream overload, with no source
    /// path for error messages.
    /// </summary>
    public static _loztsType Deserialize(string s) { return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));  }

    public static _loztsType DeserializeFromFile(string path)
    {
        using (FileStream f = File.OpenRead(path)) return Deserialize(f);
    }

    /// <summary>
    /// Only the file read is asynchronous: the whole file is buffered in memory, rewound to
    /// position zero, and then parsed synchronously.
    /// </summary>
    public static async Task<_loztsType> DeserializeFromFileAsync(string path)
    {
        using (MemoryStream ms = new MemoryStream())
        using (FileStream f = File.OpenRead(path)) 
        {
            await f.CopyToAsync(ms);
            ms.Position = 0;
            return Deserialize(ms);
        }
    }


    // Implements INativeSerializable
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        // XAny
        return xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element;
    }

    /// <summary>
    /// Validates this object as a standalone lozts element when anonymous is true, taking its index
    /// from the context; children validated from a parent receive their path and index instead.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
        // calledFromDerived lets a subclass wrap this method without the before and final context
        // hooks firing twice.
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
        if (anonymous)
        {
            // Builds the path from the context's running count of lozts elements: with path "doc"
            // and a count of 2 the path becomes "doc/lozts[3]", and with no path and a count of 0
            // it becomes "lozts[1]".
            index = ctx.GetCountOfElementAndIncrement("lozts");
            path = (path == null ? "" : path + "/") + "lozts" + (index == null ? "" : "[" + (index + 1) + "]");
        }
        // Children are checked before this object's own attributes, so their violations are
        // recorded first.
        ValidateVETA(ctx, path); // http://ezprava-net/xsd:ds:_loztsType, AttDetail
        ValidateDat_gen(ctx, path); // http://ezprava-net/xsd:ds:_loztsType, AttDetail
        ValidateCas_gen(ctx, path); // http://ezprava-net/xsd:ds:_loztsType, AttDetail
        ValidateVer_nclp(ctx, path); // http://ezprava-net/xsd:ds:_loztsType, AttDetail
        ValidateVer_ds(ctx, path); // http://ezprava-net/xsd:ds:_loztsType, AttDetail
        ValidateUzivatel(ctx, path); // http://ezprava-net/xsd:ds:_loztsType, AttDetail
        ValidateCis_klic(ctx, path); // http://ezprava-net/xsd:ds:_loztsType, AttDetail
        ValidateE_vsid(ctx, path); // http://ezprava-net/xsd:ds:_loztsType, AttDetail
        ValidateE_vsname(ctx, path); // http://ezprava-net/xsd:ds:_loztsType, AttDetail
        ValidateE_vsverid(ctx, path); // http://ezprava-net/xsd:ds:_loztsType, AttDetail
        // Final context hook, run after every field check.
        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }


    public void ValidateVETA(ValidationContext ctx, string path = null)
    {
            
        // Each item gets a one-based path segment such as VETA[1] or VETA[2], while the index
        // passed along stays zero-based.
        if (VETA != null && VETA.Count() > 0)
        {
            int nr = 0;
            foreach (IValidatable o in VETA)
            {
                o.Validate(ctx, (path == null ? "" : path + "/") + ("VETA" + "[" + (nr + 1) + "]"), false, false, nr);
                nr++;
            }
        }
    }

    public void ValidateDat_gen(ValidationContext ctx, string path = null)
    {
            
        // No validation needed for atomic types (or IValidatable)

        if (dat_gen == null)
        {
            ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869 }); // Required
        }
            
    }

    /// <summary>
    /// cas_gen follows the same required rule.
    /// </summary>
    public void ValidateCas_gen(ValidationContext ctx, string path = null)
    {
            
        // No validation needed for atomic types (or IValidatable)

        if (cas_gen == null)
        {
            ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870 }); // Required
        }
            
    }

    /// <summary>
    /// ver_nclp is required and must be 1 to 8 characters: null gives Required, an empty string
    /// gives MinLength, and a 9-character value gives MaxLength with the actual length and value
    /// attached.
    /// </summary>
    public void ValidateVer_nclp(ValidationContext ctx, string path = null)
    {
            
        // No validation needed for atomic types (or IValidatable)

        if (ver_nclp != null)
        {
            if (ver_nclp.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
            if (ver_nclp.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", ver_nclp.Length, ver_nclp) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 });
        }
        else
        {
            ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871 }); // Required
        }
            
    }

    /// <summary>
    /// ver_ds follows the same rules as ver_nclp.
    /// </summary>
    public void ValidateVer_ds(ValidationContext ctx, string path = null)
    {
            
        // No validation needed for atomic types (or IValidatable)

        if (ver_ds != null)
        {
            if (ver_ds.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
            if (ver_ds.Length > 8) ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", ver_ds.Length, ver_ds) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 });
        }
        else
        {
            ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872 }); // Required
        }
            
    }

    /// <summary>
    /// uzivatel is optional, so null passes, but a set value must be 1 to 50 characters, which
    /// makes an empty string a MinLength violation.
    /// </summary>
    public void ValidateUzivatel(ValidationContext ctx, string path = null)
    {
            
        // No validation needed for atomic types (or IValidatable)

        if (uzivatel != null)
        {
            if (uzivatel.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
            if (uzivatel.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", uzivatel.Length, uzivatel) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873 });
        }
            
    }

    /// <summary>
    /// cis_klic follows the same optional 1 to 50 character rule.
    /// </summary>
    public void ValidateCis_klic(ValidationContext ctx, string path = null)
    {
            
        // No validation needed for atomic types (or IValidatable)

        if (cis_klic != null)
        {
            if (cis_klic.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
            if (cis_klic.Length > 50) ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", cis_klic.Length, cis_klic) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874 });
        }
            
    }

    /// <summary>
    /// The three e_vs attributes are optional, with a range of 1 to 80 characters.
    /// </summary>
    public void ValidateE_vsid(ValidationContext ctx, string path = null)
    {
            
        // No validation needed for atomic types (or IValidatable)

        if (e_vsid != null)
        {
            if (e_vsid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
            if (e_vsid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", e_vsid.Length, e_vsid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875 });
        }
            
    }

    public void ValidateE_vsname(ValidationContext ctx, string path = null)
    {
            
        // No validation needed for atomic types (or IValidatable)

        if (e_vsname != null)
        {
            if (e_vsname.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
            if (e_vsname.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", e_vsname.Length, e_vsname) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876 });
        }
            
    }

    public void ValidateE_vsverid(ValidationContext ctx, string path = null)
    {
            
        // No validation needed for atomic types (or IValidatable)

        if (e_vsverid != null)
        {
            if (e_vsverid.Length < 1) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
            if (e_vsverid.Length > 80) ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", e_vsverid.Length, e_vsverid) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877 });
        }
            
    }

    /// <summary>
    /// Kept out of XML and out of the data mapping; the type only holds whatever value callers set.
    /// </summary>
    [NotMapped]
    [XmlIgnore]
    public obvaRel.Xsd.https___ezprava_net_xsd.BlockType Block { get; set; }

    AccessControl _AccessControl;
    [NotMapped]
    [XmlIgnore]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControl
    {
        get
        {
            // Created on first read and kept afterwards, so the getter never returns null and
            // callers can change the returned object in place.
            return _AccessControl = _AccessControl ?? new AccessControl();
        }
    }

    AccessControl _AccessControlPrev;
    [NotMapped]
    [XmlIgnore]
    public obvaRel.Xsd.https___ezprava_net_xsd.AccessControl AccessControlPrev
    {
        get
        {
            // Lazily created in the same way as AccessControl, but as a separate object.
            return _AccessControlPrev = _AccessControlPrev ?? new AccessControl();
        }
    }    

    /// <summary>
    /// Applies one change action: the path names either the VETA collection or one attribute, and a
    /// path matching none of them is ignored without error.
    /// </summary>
    public void ProcessDocumentAction(DocumentActionType action)
    {            
        string path = action.Path ?? "";
        // Paths are matched character by character and grouped by shared prefixes, so each branch
        // checks the length and the remaining letters; for example, "cas_gen" and "cis_klic" share
        // the 'c' branch and are told apart by length 7 or 8.
        if (path.Length == 4 && path[0] == 'V' && path[1] == 'E' && path[2] == 'T' && path[3] == 'A')
        {

            // in field path.VETA1
            // Class VETA, ClassKind=Unbounded, XsdLineNr=883

            if (action.ActionKind == "insert")
            {
                // Insert adds the action's values to VETA with AddRange, while update and delete
                // locate one existing record by its klic key, where a null klic counts as an empty
                // string.
                VETA.AddRange(action.GetValues<loztsVetaType>());
            }
            else if (action.ActionKind == "update")
            {
                // Finds the record whose klic matches action.Key and applies the nested change
                // blocks to it.
                action.ChildBlocks.ApplyChanges<loztsVetaType>(VETA.GetValue<loztsVetaType, string>(action.Key, x => x.klic ?? ""));
            }
            else if (action.ActionKind == "delete")
            {
                // Removes the record found by key.
                var deleteObj = VETA.GetValue<loztsVetaType, string>(action.Key, x => x.klic ?? "");
                VETA.Remove(deleteObj);
            }
        }
        else if (path.Length == 7 && path[0] == 'd' && path[1] == 'a' && path[2] == 't' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
        {

            // Scalar actions read the new value from the first choice of the action value, using
            // the member that matches the field's type: DateValue here, TimeValue for cas_gen, and
            // StringValue for the string fields.
            dat_gen = action.Value._choice_0.DateValue.Value;
        }
        else if (path.Length >= 1 && path[0] == 'c')
        {


            if (path.Length == 7 && path[1] == 'a' && path[2] == 's' && path[3] == '_' && path[4] == 'g' && path[5] == 'e' && path[6] == 'n')
            {

                cas_gen = action.Value._choice_0.TimeValue.Value;
            }
            else if (path.Length == 8 && path[1] == 'i' && path[2] == 's' && path[3] == '_' && path[4] == 'k' && path[5] == 'l' && path[6] == 'i' && path[7] == 'c')
            {

                cis_klic = action.Value._choice_0.StringValue;
            }

        }
        else if (path.Length >= 4 && path[0] == 'v' && path[1] == 'e' && path[2] == 'r' && path[3] == '_')
        {


            // Under the ver_ prefix, length 8 selects ver_nclp and length 6 selects ver_ds.
            if (path.Length == 8 && path[4] == 'n' && path[5] == 'c' && path[6] == 'l' && path[7] == 'p')
            {

                ver_nclp = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 6 && path[4] == 'd' && path[5] == 's')
            {

                ver_ds = action.Value._choice_0.StringValue;
            }

        }
        else if (path.Length == 8 && path[0] == 'u' && path[1] == 'z' && path[2] == 'i' && path[3] == 'v' && path[4] == 'a' && path[5] == 't' && path[6] == 'e' && path[7] == 'l')
        {

            uzivatel = action.Value._choice_0.StringValue;
        }
        else if (path.Length >= 4 && path[0] == 'e' && path[1] == '_' && path[2] == 'v' && path[3] == 's')
        {


            // Under the e_vs prefix, lengths 6, 8 and 9 select e_vsid, e_vsname and e_vsverid.
            if (path.Length == 6 && path[4] == 'i' && path[5] == 'd')
            {

                e_vsid = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 8 && path[4] == 'n' && path[5] == 'a' && path[6] == 'm' && path[7] == 'e')
            {

                e_vsname = action.Value._choice_0.StringValue;
            }
            else if (path.Length == 9 && path[4] == 'v' && path[5] == 'e' && path[6] == 'r' && path[7] == 'i' && path[8] == 'd')
            {

                e_vsverid = action.Value._choice_0.StringValue;
            }

        }            
    }

    /// <summary>
    /// Implements IVersioned.GetActions interface
    /// </summary>
    public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
    {
        // Casts the untyped argument, so a newVersion of another type throws InvalidCastException,
        // while null passes through to the typed overload.
        return GetActions(ctx, (_loztsType)newVersion);
    }

    public List<DocumentAction> GetActions(ActionsContext ctx, _loztsType newVersion)
    {
        List<DocumentAction> d = new List<DocumentAction>();

        _loztsType oldVersion = this;
        // A null newVersion means this object is being created: the result is a create action
        // followed by the differences between a blank instance and this one, so every field set
        // here shows up as an update.
        if (newVersion == null)
        {
            oldVersion = new _loztsType(initDefaults: false);
            newVersion = this;
            d.AddCreateAction(this);
            d.AddRange(oldVersion.GetActions(ctx, newVersion));
            return d;
        }

        // Field This.VETA1 - header unh=Many, Class=_loztsType, ClassKind=Many(1)
        d.AddObjectCollectionUpdate(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");

        // Each scalar field adds an update only when the old and new values differ, after the VETA
        // collection changes; strings compare by value, and the nullable date and time count as
        // equal when both are null.
        if (oldVersion.dat_gen != newVersion.dat_gen) d.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);
        if (oldVersion.cas_gen != newVersion.cas_gen) d.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);
        if (oldVersion.ver_nclp != newVersion.ver_nclp) d.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);
        if (oldVersion.ver_ds != newVersion.ver_ds) d.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);
        if (oldVersion.uzivatel != newVersion.uzivatel) d.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);
        if (oldVersion.cis_klic != newVersion.cis_klic) d.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);
        if (oldVersion.e_vsid != newVersion.e_vsid) d.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);
        if (oldVersion.e_vsname != newVersion.e_vsname) d.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);
        if (oldVersion.e_vsverid != newVersion.e_vsverid) d.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);
        return d;
    }
    // Field VETA - header unh=Many, Class=_loztsType, ClassKind=Many(1)
    protected BindingList<loztsVetaType> _VETA;
    [DataMember(Name = "VETA")]
    [XmlElement(ElementName = "VETA")]
    [Field(Label = "VETA", Optional = true, NodeUri = "_loztsType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public BindingList<loztsVetaType> VETA
    {
        get
        {
            return _VETA;
        }
        set
        {
            // Only a different list instance triggers the work below; assigning the same list
            // again does nothing.
            if (!(value == _VETA))
            {
                this._VETA = value;
                if (value != null)
                {
                    // Every item already in the new list gets this object as its parent before the
                    // list is observed.
                    foreach (loztsVetaType __o in value)
                        __o.__Parent = this;

                    // Items added later get their parent from the list's ItemAdded event, and
                    // every ListChanged event is passed to the listener under the name VETA.
                    VETA.ListChanged += (sender, e) => 
                    {
                        if (e.ListChangedType == ListChangedType.ItemAdded && VETA[e.NewIndex] != null)
                            VETA[e.NewIndex].__Parent = this;

                        this.NotifyListener(new PropertyChangedEventArgs("VETA"));
                    };
                }
                // Also raised when null is assigned, so listeners see VETA cleared.
                NotifyPropertyChanged("VETA");

            }
        }
    }    
    // dat_gen, scalar, localname=dat_gen, xmlns=urn:cz-mzcr:ns:dasta:ds4:ds:ds, Type=Date
    protected Date? _dat_gen;
    [DataMember(Name = "dat_gen")]
    [Field(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_loztsType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public Date? dat_gen
    {
        get
        {
            return _dat_gen;
        }
        set
        {
            // Setters raise change notification only when the value actually changes; here the two
            // nullable dates are compared.
            if (!(value == _dat_gen)) 
            {
                _dat_gen = value; 
                NotifyPropertyChanged("dat_gen");
            }
        }
    }

    // cas_gen, scalar, localname=cas_gen, xmlns=urn:cz-mzcr:ns:dasta:ds4:ds:ds, Type=Time
    protected Time? _cas_gen;
    [DataMember(Name = "cas_gen")]
    [Field(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_loztsType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public Time? cas_gen
    {
        get
        {
            return _cas_gen;
        }
        set
        {
            if (!(value == _cas_gen)) 
            {
                _cas_gen = value; 
                NotifyPropertyChanged("cas_gen");
            }
        }
    }

    // ver_nclp, scalar, localname=ver_nclp, xmlns=urn:cz-mzcr:ns:dasta:ds4:ds:ds, Type=http://ezprava-net/xsd:ds:ver_nclp_t
    [XmlAttribute(AttributeName="ver_nclp")]
    [DataMember(Name = "ver_nclp")]
    [MaxLength(8)]
    [Field(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_loztsType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public String ver_nclp
    {
        get
        {
            return _ver_nclp;
        }
        set
        {
                
            // String setters compare by value, so assigning an equal string raises no
            // notification.
            if (value != _ver_nclp)
            {
                _ver_nclp = value;
                NotifyPropertyChanged("ver_nclp");
            }                           
                
        }
    }

    // ver_ds, scalar, localname=ver_ds, xmlns=urn:cz-mzcr:ns:dasta:ds4:ds:ds, Type=http://ezprava-net/xsd:ds:ver_ds_t
    [XmlAttribute(AttributeName="ver_ds")]
    [DataMember(Name = "ver_ds")]
    [MaxLength(8)]
    [Field(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_loztsType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public String ver_ds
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

    // uzivatel, scalar, localname=uzivatel, xmlns=urn:cz-mzcr:ns:dasta:ds4:ds:ds, Type=http://ezprava-net/xsd:ds:uzivatel_t
    [XmlAttribute(AttributeName="uzivatel")]
    [DataMember(Name = "uzivatel")]
    [MaxLength(50)]
    [Field(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_loztsType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public String uzivatel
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

    // cis_klic, scalar, localname=cis_klic, xmlns=urn:cz-mzcr:ns:dasta:ds4:ds:ds, Type=http://ezprava-net/xsd:ds:cisklic_t
    [XmlAttribute(AttributeName="cis_klic")]
    [DataMember(Name = "cis_klic")]
    [MaxLength(50)]
    [Field(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_loztsType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public String cis_klic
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

    // e_vsid, scalar, localname=e_vsid, xmlns=urn:cz-mzcr:ns:dasta:ds4:ds:ds, Type=http://ezprava-net/xsd:ds:text_t
    [XmlAttribute(AttributeName="e_vsid")]
    [DataMember(Name = "e_vsid")]
    [MaxLength(80)]
    [Field(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_loztsType:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public String e_vsid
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

    // e_vsname, scalar, localname=e_vsname, xmlns=urn:cz-mzcr:ns:dasta:ds4:ds:ds, Type=http://ezprava-net/xsd:ds:text_t
    [XmlAttribute(AttributeName="e_vsname")]
    [DataMember(Name = "e_vsname")]
    [MaxLength(80)]
    [Field(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_loztsType:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public String e_vsname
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

    // e_vsverid, scalar, localname=e_vsverid, xmlns=urn:cz-mzcr:ns:dasta:ds4:ds:ds, Type=http://ezprava-net/xsd:ds:text_t
    [XmlAttribute(AttributeName="e_vsverid")]
    [DataMember(Name = "e_vsverid")]
    [MaxLength(80)]
    [Field(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_loztsType:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public String e_vsverid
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

    // __Parent, Any, Type=http://ezprava-net/xsd:ds:__Parent
    Object _P;
    /// <summary>
    /// Kept out of XML output. This class sets __Parent only on its own VETA items; its own
    /// __Parent is left to whatever holds it.
    /// </summary>
    [XmlIgnore]
    [XmlElement(ElementName="__Parent")]
    [DataMember(Name = "__Parent")]
    [NotMapped]
    [Field(Required=true, Optional=false, NodeUri = "_loztsType:__Parent")]
    public Object __Parent
    {
        get { return _P; }
        set { _P = value; }
    }

    public _loztsType CopyTo(_loztsType dest, MappingContext ctx)
    {            
            
        // Records each destination in the context, and a second visit to the same dest returns it
        // at once without copying again, which handles shared and cyclic references.
        if (!ctx.DestInstances.Add(dest))
            return dest;

        // Scalars are copied first, then each VETA item is copied into the instance the context
        // hands back for it.
        CopyToAtomic(dest);
        // A null or empty source list leaves dest.VETA as it was, so a freshly built destination
        // keeps its own empty list.
        if (VETA != null && VETA.Any())
            dest.VETA = VETA.Select(x => x.CopyTo(ctx.GetInstance<loztsVetaType>(x), ctx)).ToBindingList();
        ctx.AfterCopy(this, dest);
        return dest;
    }

    public object Clone()
    {
        // Uses a fresh instance and a fresh context, so bookkeeping from earlier copies plays no
        // part.
        return CopyTo(new _loztsType(), new MappingContext());
    }

    /// <summary>
    /// Copies only the nine scalar fields, through their setters, so dest raises change
    /// notification for each value that differs.
    /// </summary>
    public _loztsType CopyToAtomic(_loztsType dest)
    {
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
    /// Consistency check against the LOZTS code list from DataProvider: it traces each of the three
    /// fixed keys missing from the list, then runs every key in the list through the typskal
    /// validation of losType and traces any violation messages along with the key. Results go only
    /// to trace output.
    /// </summary>
    public static void ValidateKeys()
    {
        // urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:typskal            
            
        foreach(string id in new string[] {"B", "R", "S"})
        {
            if (!DataProvider.CiselnikDs.LOZTS.VETA.ContainsValue(id, o => o.klic)) Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:typskal: key '" + id + "' from enumeration not found in LOZTS.klic");
        }
            
        // One losType instance is reused for all keys, while each key gets a fresh
        // ValidationContext so violations don't accumulate across keys.
        var testData = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.losType();            

        foreach (var item in DataProvider.CiselnikDs.LOZTS.VETA)
        {
            testData.typskal = item.klic;
            var ctx = new ValidationContext();
            testData.ValidateTypskal(ctx);
            if (ctx.Violations.Any())
                Trace.WriteLine("urn:cz-mzcr:ns:dasta:ds4:ds_ip:losType:typskal: " + ctx.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (LOZTS.klic: " + item.klic + ")");
        }
    }

    public override string ToString()        
    {
        // Lists VETA items first and then the scalars, dropping empty pieces so unset fields leave
        // no stray separators; for example, ver_nclp "1" and ver_ds "2" with everything else unset
        // give "1, 2".
        string[] all = new string[]{
                ((VETA == null) ? "" : VETA.Select(o => o + "").Join(", ")),
                dat_gen + "",
                cas_gen + "",
                ver_nclp ?? "",
                ver_ds ?? "",
                uzivatel ?? "",
                cis_klic ?? "",
                e_vsid ?? "",
                e_vsname ?? "",
                e_vsverid ?? ""
        };
        return all.Where(o => o != "").Join(", ");            
    }

    /// <summary>
    /// Builds a display tree node for this object, reusing nodes through ctx so an object met twice
    /// is described once.
    /// </summary>
    public virtual obvaRel.Xsd.Node ToNode(obvaRel.Xsd.Node _n = null, obvaRel.Xsd.INodeMap ctx = null)
    {            
        if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
        if (_n == null) _n = new obvaRel.Xsd.Node() { Name = "_loztsType" };;

        Node _existingNode;
        // If this object is already mapped, the existing node's children are attached to _n and no
        // fields are read again, which also stops recursion on cycles.
        if (ctx.TryGetNode(this, out _existingNode))
        {
            _n.AddChildrenFromTypeNode(_existingNode);
            return _n;
        }
        else
        {
            // Registered before its children are built, so a cycle back to this object finds the
            // node in ctx.
            ctx.AddNode(this, _n);

            // Required fields always get a node with MinOccurs 1, even when null, while the
            // optional string fields below are added only when set.
            _n.Add(new Node() { Name = "dat_gen", Label = "dat_gen", Value = "" + dat_gen, ValueObj = dat_gen, MinOccurs=1, MaxOccurs=1 });

            _n.Add(new Node() { Name = "cas_gen", Label = "cas_gen", Value = "" + cas_gen, ValueObj = cas_gen, MinOccurs=1, MaxOccurs=1 });

            _n.Add(new Node() { Name = "ver_nclp", Label = "ver_nclp", Value = "" + ver_nclp, ValueObj = ver_nclp, MinOccurs=1, MaxOccurs=1 });

            _n.Add(new Node() { Name = "ver_ds", Label = "ver_ds", Value = "" + ver_ds, ValueObj = ver_ds, MinOccurs=1, MaxOccurs=1 });

            if (uzivatel != null) _n.Add(new Node() { Name = "uzivatel", Label = "uzivatel", Value = "" + uzivatel, ValueObj = uzivatel, MinOccurs=0, MaxOccurs=1 });

            if (cis_klic != null) _n.Add(new Node() { Name = "cis_klic", Label = "cis_klic", Value = "" + cis_klic, ValueObj = cis_klic, MinOccurs=0, MaxOccurs=1 });

            if (e_vsid != null) _n.Add(new Node() { Name = "e_vsid", Label = "e_vsid", Value = "" + e_vsid, ValueObj = e_vsid, MinOccurs=0, MaxOccurs=1 });

            if (e_vsname != null) _n.Add(new Node() { Name = "e_vsname", Label = "e_vsname", Value = "" + e_vsname, ValueObj = e_vsname, MinOccurs=0, MaxOccurs=1 });

            if (e_vsverid != null) _n.Add(new Node() { Name = "e_vsverid", Label = "e_vsverid", Value = "" + e_vsverid, ValueObj = e_vsverid, MinOccurs=0, MaxOccurs=1 });
            if (VETA != null)
            {    
                int nr = 0;
                // Items that aren't ITree are skipped, and nr counts only the items added, so
                // Index is the position among the emitted nodes.
                foreach (ITree o in VETA.OfType<ITree>())
                {
                    _n.Add(o.ToNode(new obvaRel.Xsd.Node() { Name = "VETA", Label = "VETA", ValueObj = o, Index = nr, MinOccurs=0, MaxOccurs=int.MaxValue }, ctx));
                    nr++;
                }
            }
            // Points the finished node back at this object after its children are in place.
            _n.ValueObj = this;
            return _n;
        }            
    }    
}


}
