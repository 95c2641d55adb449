/*
 * Holds one record of nine scalar values and a list of z_varzavVetaType items, and moves it
 * between XML, schema validation, change actions, copies and a node tree. Deserialize reads the
 * attributes and then the run of VETA child elements, collecting problems on the XmlReaderEx,
 * while Serialize writes the same attributes and elements back. The setters of the data fields
 * raise PropertyChanged and NotifyListener, and the VETA setter keeps each item's __Parent
 * pointing at this object. GetActions diffs two versions into actions that match VETA items by
 * klic, and ProcessDocumentAction applies such actions by path, finding items with the same key.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Diagnostics;
using System.Threading.Tasks;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Xml;
using obvaRel.Util;
using obvaRel.Xsd;
using obvaRel.Xsd.AtomicTypes;
using obvaRel.Xsd.https___ezprava_net_xsd;
using ValidationContext = obvaRel.Xsd.ValidationContext;


namespace Dasta4
{
[DataContractAttribute(Name = @"_z_varzavType", Namespace = @"")]
[Field(NodeUri=@"_z_varzavType", XsdFile=@"C:\hg\dasta4\ds042604\xsd\ds-4.08.01.xsd")]
public partial class _z_varzavType : INativeSerializable, IValidatable, IVersioned<_z_varzavType>, IVersioned, IProcessActions, ITree, System.ComponentModel.INotifyPropertyChanged, System.ICloneable
{
    /// <summary>
    /// Backing delegate for PropertyChanged; the add and remove accessors swap it with
    /// compare-and-exchange, and NotifyPropertyChanged reads it once into a local.
    /// </summary>
    private System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandlers;
    /// <summary>
    /// Starts with an empty VETA list, so the VETA setter hooks ListChanged before InitDefaults
    /// runs; Deserialize and Clone both build their instances through this constructor.
    /// </summary>
    public _z_varzavType()
    {
        VETA = new System.ComponentModel.BindingList<Dasta4.z_varzavVetaType>();
        this.InitDefaults();
    }


    /// <summary>
    /// Leaves VETA null, unlike the parameterless constructor; GetActions uses this form with false
    /// to get a blank instance with no field set to diff against.
    /// </summary>
    public _z_varzavType(bool initDefaults)
    {
        if (initDefaults)
            this.InitDefaults();
    }
    
    /// <summary>
    /// Virtual so a derived type can supply defaults; this version sets nothing.
    /// </summary>
    public virtual void InitDefaults()
    {
    }

    #region INotifyPropertyChanged implementation
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
    {
        add
        {
            System.ComponentModel.PropertyChangedEventHandler OldHandler;
            System.ComponentModel.PropertyChangedEventHandler CurrentHandler = this.PropertyChangedHandlers;
            // Lock-free subscription: combine the handler into the list that was read and publish
            // the result only if the field still holds that list; if another thread swapped it
            // meanwhile, CompareExchange returns the newer list and the loop retries with it.
            do
            {
                OldHandler = CurrentHandler;
                System.ComponentModel.PropertyChangedEventHandler NewHandler = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Combine(OldHandler, value);
                CurrentHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedHandlers, NewHandler, OldHandler);
            } while (CurrentHandler != OldHandler);
        }
        remove
        {
            System.ComponentModel.PropertyChangedEventHandler OldHandler;
            System.ComponentModel.PropertyChangedEventHandler CurrentHandler = this.PropertyChangedHandlers;
            // Same retry loop as add, using Delegate.Remove; removing a handler that isn't
            // subscribed leaves the list unchanged.
            do
            {
                OldHandler = CurrentHandler;
                System.ComponentModel.PropertyChangedEventHandler NewHandler = (System.ComponentModel.PropertyChangedEventHandler) System.Delegate.Remove(OldHandler, value);
                CurrentHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedHandlers, NewHandler, OldHandler);
            } while (CurrentHandler != OldHandler);
        }
    }


    protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
    {
        // Copy the handler list once so that a concurrent unsubscribe cannot make it null between
        // the check and the call.
        System.ComponentModel.PropertyChangedEventHandler EventHandler = this.PropertyChangedHandlers;
        System.ComponentModel.PropertyChangedEventArgs EventArgs = new System.ComponentModel.PropertyChangedEventArgs(propertyName);

        if (EventHandler != null)
        {
            // An exception from a subscriber is written to the trace output and swallowed, so it
            // doesn't abort the setter that raised the event, though subscribers later in the
            // chain are not called after it.
            try
            {
                EventHandler(this, EventArgs);
            }
            catch (System.Exception ex) 
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
        }

        // Runs on every call, also when PropertyChanged has no subscriber, with a fresh event args
        // object carrying the same name.
        this.NotifyListener(new PropertyChangedEventArgs(propertyName));
    }
    #endregion INotifyPropertyChanged implementation



    
    /// <summary>
    /// Writes the content of an already open element: the nine scalar values as attributes in the
    /// empty namespace, then one VETA child element per list item. The attributes come first
    /// because an XmlWriter accepts attributes on an element only before any of its child content.
    /// </summary>
    public virtual void Serialize(XmlWriter xw)
    {
        // Date and time are turned into text through XmlConvertAtomic; the string fields are
        // passed as they are.
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(dat_gen), "dat_gen", "");
        XmlUtil.WriteAttribute(xw, XmlConvertAtomic.ToString(cas_gen), "cas_gen", "");
        XmlUtil.WriteAttribute(xw, ver_nclp, "ver_nclp", "");
        XmlUtil.WriteAttribute(xw, ver_ds, "ver_ds", "");
        XmlUtil.WriteAttribute(xw, uzivatel, "uzivatel", "");
        XmlUtil.WriteAttribute(xw, cis_klic, "cis_klic", "");
        XmlUtil.WriteAttribute(xw, e_vsid, "e_vsid", "");
        XmlUtil.WriteAttribute(xw, e_vsname, "e_vsname", "");
        XmlUtil.WriteAttribute(xw, e_vsverid, "e_vsverid", "");



        // A null VETA writes no child elements, the same output as an empty list.
        if (VETA != null)
            foreach (var serializableElement in VETA)
            {
                XmlUtil.WriteSerializableElement(xw, serializableElement, "VETA", "");
            }



	}

    #region Serialization
    /// <summary>
    /// Wraps Serialize in a start and end tag named _z_varzavType with no namespace; Serialize
    /// alone writes no tag of its own.
    /// </summary>
    public virtual void SerializeAsElement(XmlWriter xw)
    {
        xw.WriteStartElement(@"_z_varzavType", "");
        this.Serialize(xw);
        xw.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader on this type's element. Reads the attributes, then the run of VETA
    /// children, and leaves the reader on the node after the closing tag, so a caller looping over
    /// siblings can test the next one at once. Problems are added to the reader with AddException
    /// instead of ending the parse.
    /// </summary>
    public static _z_varzavType Deserialize(XmlReaderEx xr)
    {
        // The parameterless constructor runs InitDefaults and gives an empty VETA list, so an
        // absent attribute leaves its field at that default.
        var o = new _z_varzavType();

        // Each attribute is read only when present, and its parse is passed to xr.Try together
        // with the schema file and line of that attribute.
        if (xr.MoveToAttribute("dat_gen", ""))
            xr.Try(() => o.dat_gen = obvaRel.Xsd.AtomicTypes.Date.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 869);
        if (xr.MoveToAttribute("cas_gen", ""))
            xr.Try(() => o.cas_gen = obvaRel.Xsd.AtomicTypes.Time.Parse(xr.ReadContentAsString()), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 870);
        if (xr.MoveToAttribute("ver_nclp", ""))
            xr.Try(() => o.ver_nclp = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 871);
        if (xr.MoveToAttribute("ver_ds", ""))
            xr.Try(() => o.ver_ds = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 872);
        if (xr.MoveToAttribute("uzivatel", ""))
            xr.Try(() => o.uzivatel = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 873);
        if (xr.MoveToAttribute("cis_klic", ""))
            xr.Try(() => o.cis_klic = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 874);
        if (xr.MoveToAttribute("e_vsid", ""))
            xr.Try(() => o.e_vsid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 875);
        if (xr.MoveToAttribute("e_vsname", ""))
            xr.Try(() => o.e_vsname = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 876);
        if (xr.MoveToAttribute("e_vsverid", ""))
            xr.Try(() => o.e_vsverid = xr.ReadContentAsString(), "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", 877);
        // Return from the attribute nodes to the element itself, so that IsEmptyElement and Depth
        // below describe the element.
        xr.MoveToElement();



        // A self-closing element has no children to read, so VETA keeps the empty list from the
        // constructor.
        if (!xr.IsEmptyElement)
        {
            // Depth of the element's own start tag; the recovery loop below uses it to find the
            // matching end tag.
            var initialDepth = xr.Depth;
            xr.ObjectParsingStart(o);
    				
            // Step from the start tag to its first child node.
            xr.Read();


            {
				var list = new System.ComponentModel.BindingList<z_varzavVetaType>();
				// Consumes consecutive VETA elements in the empty namespace; each
				// z_varzavVetaType.Deserialize call leaves the reader on the next node, and the
				// loop stops at the first node that isn't such an element. Example: children VETA,
				// VETA, X give a two-item list and stop on X.
				while (z_varzavVetaType.CanDeserialize(xr, "VETA", ""))
				{
					list.Add(z_varzavVetaType.Deserialize(xr));
				}
				// Assigning through the setter links each parsed item's __Parent to o and hooks
				// ListChanged on the new list.
				o.VETA = list;
			}




            // Anything other than this element's end tag is out of place: the error is recorded
            // once and the reader skips forward until it is back at the starting depth, which is
            // the matching end tag, so the rest of the document can still be read.
            if (xr.NodeType != XmlNodeType.EndElement)
            {
                xr.AddException(new UnexpectedNodeException(xr) { XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 850});
                while (xr.Read())
                    if (xr.Depth == initialDepth)
                        break;
            }
        }
        else
            xr.ObjectParsingStart(o);
			
        // Move past the end tag, or past the self-closing element, before ObjectParsingEnd.
        xr.Read();
        xr.ObjectParsingEnd(o);

		return o;
    }

    /// <summary>
    /// Parses a whole document from the stream, handing the path to the reader. Content left after
    /// the root element is recorded as NotFullyParsedException, any exception from parsing is added
    /// to the same collection, and ThrowExceptionsIfAny is called before returning.
    /// </summary>
    public static _z_varzavType Deserialize(Stream sr, string path = null)
    {
        using (var xr = XmlReaderEx.Create(sr, null, path))
        {
            // Stays null when Deserialize throws before returning.
            _z_varzavType result = null;
            try
            {
                result = Deserialize(xr);
                if (!xr.EOF)
                    xr.AddException(new NotFullyParsedException("XML file wasn't fully parsed.", xr));
            }
            catch (Exception e)
            {
                xr.AddException(e);
            }

            xr.ThrowExceptionsIfAny();

            return result;
        }
    }

    /// <summary>
    /// The string is encoded as UTF-8 bytes and parsed through the stream overload.
    /// </summary>
    public static _z_varzavType Deserialize(string s)
    {
        return Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(s)));
    }

    public static _z_varzavType DeserializeFromFile(string path)
    {
        using (var fs = File.OpenRead(path))
            return Deserialize(fs);
    }
    
    /// <summary>
    /// Only the file read is asynchronous: the whole file is copied into memory first, then parsed
    /// synchronously from there.
    /// </summary>
    public static async Task<_z_varzavType> DeserializeFromFileAsync(string path)
    {
        using (MemoryStream ms = new MemoryStream())
        using (FileStream fs = File.OpenRead(path))
        {
            await fs.CopyToAsync(ms);
            // Rewind after the copy, which leaves the position at the end of the stream.
            ms.Position = 0;
            return Deserialize(ms);
        }
    }

    /// <summary>
    /// True when the reader is on a start element with the given local name and namespace URI; the
    /// caller's loop relies on it returning false on end tags and other node types.
    /// </summary>
    public static bool CanDeserialize(XmlReaderEx xr, string localName, string ns)
    {
        return (xr.NamespaceURI == ns && xr.LocalName == localName && xr.NodeType == XmlNodeType.Element);
    }
    #endregion Serialization

    #region Validation
    /// <summary>
    /// Records schema violations in ctx rather than throwing. OnBeforeValidate and ctx.Validate run
    /// only when calledFromDerived is false, leaving them to the caller otherwise. The VETA
    /// children are checked before the attributes.
    /// </summary>
    public virtual void Validate(ValidationContext ctx, string path = null, bool anonymous = true, bool calledFromDerived = false, int? index = 0)
    {
        if (!calledFromDerived) ctx.OnBeforeValidate(this, path, anonymous);
            
        // An anonymous element gets its path from the context's running count, 1-based in
        // brackets, and the index argument is overwritten. Example: path "root" with a count of 0
        // gives "root/z_varzav[1]", a null path with a count of 2 gives "z_varzav[3]", and a null
        // count adds no brackets.
        if (anonymous)
        {
            index = ctx.GetCountOfElementAndIncrement("z_varzav");
            path = (path == null ? "" : path + "/") + "z_varzav" + (index.HasValue ? "[" + (index + 1) + "]" : "");
        }
        
        this.ValidateVETA(ctx, path);
        this.ValidateDat_gen(ctx, path);
        this.ValidateCas_gen(ctx, path);
        this.ValidateVer_nclp(ctx, path);
        this.ValidateVer_ds(ctx, path);
        this.ValidateUzivatel(ctx, path);
        this.ValidateCis_klic(ctx, path);
        this.ValidateE_vsid(ctx, path);
        this.ValidateE_vsname(ctx, path);
        this.ValidateE_vsverid(ctx, path);



        if (!calledFromDerived) ctx.Validate(this, path, anonymous);
    }

    /// <summary>
    /// Validates each VETA item as a named element, with a 1-based position in its path and its
    /// 0-based index. Example: path "z_varzav[1]" gives "z_varzav[1]/VETA[1]",
    /// "z_varzav[1]/VETA[2]"; a null path gives "VETA[1]". A null or empty list adds nothing.
    /// </summary>
    public void ValidateVETA(ValidationContext ctx, string path = null)
    {
        if (this.VETA != null && this.VETA.Count() > 0)
        {
            int __i = 0;
            foreach (var item in this.VETA)
            {
                ((IValidatable)item).Validate(ctx, path + (path == null ? "" : "/") + "VETA" + "[" + (__i + 1) + "]", anonymous: false, calledFromDerived: false, index: __i);
                __i++;
            }
        }
    }
    public void ValidateDat_gen(ValidationContext ctx, string path = null)
    {

        if (this.dat_gen == null)
            ctx.AddViolation(new SchemaViolation(path + "[@dat_gen]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 869});
    }
    /// <summary>
    /// As with dat_gen, cas_gen is only checked for being set.
    /// </summary>
    public void ValidateCas_gen(ValidationContext ctx, string path = null)
    {

        if (this.cas_gen == null)
            ctx.AddViolation(new SchemaViolation(path + "[@cas_gen]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 870});
    }
    /// <summary>
    /// Required string of 1 to 8 characters. Null gives Required; an empty string gives MinLength
    /// with actual length 0; "123456789" gives MaxLength with actual length 9. The two length
    /// checks can't both fire, since no length is below 1 and above 8.
    /// </summary>
    public void ValidateVer_nclp(ValidationContext ctx, string path = null)
    {

        if (this.ver_nclp != null)
        {
            if (this.ver_nclp.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MinLength", "1", this.ver_nclp.Length, this.ver_nclp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
            if (this.ver_nclp.Length > 8)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "MaxLength", "8", this.ver_nclp.Length, this.ver_nclp) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
        }
        else
        {
            ctx.AddViolation(new SchemaViolation(path + "[@ver_nclp]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 871});
        }
    }
    /// <summary>
    /// Same rules as ver_nclp: required, 1 to 8 characters.
    /// </summary>
    public void ValidateVer_ds(ValidationContext ctx, string path = null)
    {

        if (this.ver_ds != null)
        {
            if (this.ver_ds.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MinLength", "1", this.ver_ds.Length, this.ver_ds) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
            if (this.ver_ds.Length > 8)
                ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "MaxLength", "8", this.ver_ds.Length, this.ver_ds) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
        }
        else
        {
            ctx.AddViolation(new SchemaViolation(path + "[@ver_ds]", "Required", null, null, null) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 872});
        }
    }
    /// <summary>
    /// Optional: null adds nothing, but an empty string still violates MinLength; the upper bound
    /// is 50.
    /// </summary>
    public void ValidateUzivatel(ValidationContext ctx, string path = null)
    {

        if (this.uzivatel != null)
        {
            if (this.uzivatel.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MinLength", "1", this.uzivatel.Length, this.uzivatel) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
            if (this.uzivatel.Length > 50)
                ctx.AddViolation(new SchemaViolation(path + "[@uzivatel]", "MaxLength", "50", this.uzivatel.Length, this.uzivatel) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 873});
        }
    }
    /// <summary>
    /// Optional, 1 to 50 characters, with the same null and empty handling as uzivatel.
    /// </summary>
    public void ValidateCis_klic(ValidationContext ctx, string path = null)
    {

        if (this.cis_klic != null)
        {
            if (this.cis_klic.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MinLength", "1", this.cis_klic.Length, this.cis_klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
            if (this.cis_klic.Length > 50)
                ctx.AddViolation(new SchemaViolation(path + "[@cis_klic]", "MaxLength", "50", this.cis_klic.Length, this.cis_klic) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 874});
        }
    }
    /// <summary>
    /// Optional, 1 to 80 characters; the same rule is applied to e_vsname and e_vsverid below.
    /// </summary>
    public void ValidateE_vsid(ValidationContext ctx, string path = null)
    {

        if (this.e_vsid != null)
        {
            if (this.e_vsid.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MinLength", "1", this.e_vsid.Length, this.e_vsid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
            if (this.e_vsid.Length > 80)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsid]", "MaxLength", "80", this.e_vsid.Length, this.e_vsid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 875});
        }
    }
    public void ValidateE_vsname(ValidationContext ctx, string path = null)
    {

        if (this.e_vsname != null)
        {
            if (this.e_vsname.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MinLength", "1", this.e_vsname.Length, this.e_vsname) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
            if (this.e_vsname.Length > 80)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsname]", "MaxLength", "80", this.e_vsname.Length, this.e_vsname) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 876});
        }
    }
    public void ValidateE_vsverid(ValidationContext ctx, string path = null)
    {

        if (this.e_vsverid != null)
        {
            if (this.e_vsverid.Length < 1)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MinLength", "1", this.e_vsverid.Length, this.e_vsverid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
            if (this.e_vsverid.Length > 80)
                ctx.AddViolation(new SchemaViolation(path + "[@e_vsverid]", "MaxLength", "80", this.e_vsverid.Length, this.e_vsverid) {XsdPath = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd", XsdLineNr = 877});
        }
    }
    #endregion Validation
	
	#region DocumentAction

	/// <summary>
	/// Block of the _z_varzavType in a document action list
	/// </summary>
	[XmlIgnore]
	[NotMapped]
	public BlockType Block { get; set; }

	/// <summary>
	/// User proposed access control for the _z_varzavType, can be created if it doesn't exist already.
	/// </summary>
	[NotMapped]
	[XmlIgnore]
	public AccessControl AccessControl
	{
		// Created on first read and kept, so the getter never returns null and repeated reads give
		// the same object.
		get { return _AccessControl ?? (_AccessControl = new AccessControl()); }
	}

	/// <summary>
	/// Original user proposed access control for the _z_varzavType, can be created if it doesn't exist already.
	/// </summary>
	[XmlIgnore]
	[NotMapped]
	public AccessControl AccessControlPrev
	{
		// Created lazily in the same way, separately from AccessControl.
		get { return _AccessControlPrev ?? (_AccessControlPrev = new AccessControl()); }
	}

	private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControl;

	private obvaRel.Xsd.https___ezprava_net_xsd.AccessControl _AccessControlPrev;


    #endregion DocumentAction

	#region IProcessActions

	/// <summary>
	/// Applies one action to this object by its Path, matching names character by character and
	/// grouped by first letter rather than comparing whole strings. A null Path is treated as empty
	/// and, like any path that matches no branch, changes nothing and raises no error. Example:
	/// "cis_klic" has length 8 and starts with 'c','i', so it sets cis_klic; "cas_gen" has length 7
	/// and sets cas_gen.
	/// </summary>
	public void ProcessDocumentAction(DocumentActionType action)
	{
		var _path = action.Path ?? "";
		if (_path.Length == 4 && _path[0] == 'V' && _path[1] == 'E' && _path[2] == 'T' && _path[3] == 'A')
		{
			// VETA actions: insert appends the action's values, update applies the child blocks to
			// the item whose klic equals the action's Key, delete removes that item; any other
			// ActionKind does nothing. A null klic is matched as an empty string, the same key
			// GetActions uses.
			if (action.ActionKind == "insert")
			{
				this.VETA.AddRange(action.GetValues<z_varzavVetaType>());
			}
			else if (action.ActionKind == "update")
			{
				action.ChildBlocks.ApplyChanges<z_varzavVetaType>(this.VETA.GetValue(action.Key, x => x.klic ?? ""));
			}
			else if (action.ActionKind == "delete")
			{
				var itemToRemove = this.VETA.GetValue(action.Key, x => x.klic ?? "");
				this.VETA.Remove(itemToRemove);
			}
		}
		else if (_path.Length == 7 && _path[0] == 'd' && _path[1] == 'a' && _path[2] == 't' && _path[3] == '_' && _path[4] == 'g' && _path[5] == 'e' && _path[6] == 'n')
		{
			// Scalar paths take the value from the action's first choice: DateValue for dat_gen,
			// TimeValue for cas_gen, StringValue for the string fields. Assignment goes through
			// the setters, so change notifications fire.
			this.dat_gen = action.Value._choice_0.DateValue.Value;
		}
		else if (_path.Length >= 1 && _path[0] == 'c')
		{
			if (_path.Length == 7 && _path[1] == 'a' && _path[2] == 's' && _path[3] == '_' && _path[4] == 'g' && _path[5] == 'e' && _path[6] == 'n')
			{
				this.cas_gen = action.Value._choice_0.TimeValue.Value;
			}
			else if (_path.Length == 8 && _path[1] == 'i' && _path[2] == 's' && _path[3] == '_' && _path[4] == 'k' && _path[5] == 'l' && _path[6] == 'i' && _path[7] == 'c')
			{
				this.cis_klic = action.Value._choice_0.StringValue;
			}
		}
		else if (_path.Length >= 4 && _path[0] == 'v' && _path[1] == 'e' && _path[2] == 'r' && _path[3] == '_')
		{
			// Both ver_ fields share the prefix checked above; the lengths 8 and 6 separate
			// ver_nclp from ver_ds.
			if (_path.Length == 8 && _path[4] == 'n' && _path[5] == 'c' && _path[6] == 'l' && _path[7] == 'p')
			{
				this.ver_nclp = action.Value._choice_0.StringValue;
			}
			else if (_path.Length == 6 && _path[4] == 'd' && _path[5] == 's')
			{
				this.ver_ds = action.Value._choice_0.StringValue;
			}
		}
		else if (_path.Length == 8 && _path[0] == 'u' && _path[1] == 'z' && _path[2] == 'i' && _path[3] == 'v' && _path[4] == 'a' && _path[5] == 't' && _path[6] == 'e' && _path[7] == 'l')
		{
			this.uzivatel = action.Value._choice_0.StringValue;
		}
		else if (_path.Length >= 4 && _path[0] == 'e' && _path[1] == '_' && _path[2] == 'v' && _path[3] == 's')
		{
			// The three e_vs fields are told apart by length first: 6 for e_vsid, 8 for e_vsname,
			// 9 for e_vsverid.
			if (_path.Length == 6 && _path[4] == 'i' && _path[5] == 'd')
			{
				this.e_vsid = action.Value._choice_0.StringValue;
			}
			else if (_path.Length == 8 && _path[4] == 'n' && _path[5] == 'a' && _path[6] == 'm' && _path[7] == 'e')
			{
				this.e_vsname = action.Value._choice_0.StringValue;
			}
			else if (_path.Length == 9 && _path[4] == 'v' && _path[5] == 'e' && _path[6] == 'r' && _path[7] == 'i' && _path[8] == 'd')
			{
				this.e_vsverid = action.Value._choice_0.StringValue;
			}
		}
	}

	#endregion IProcessActions

	#region IVersioned implementation

	/// <summary>
	/// Untyped entry point; a newVersion of another type makes the cast throw InvalidCastException,
	/// while null passes through and takes the creation path.
	/// </summary>
	public List<DocumentAction> GetActions(ActionsContext ctx, object newVersion)
	{
		return GetActions(ctx, (_z_varzavType)newVersion);
	}

	/// <summary>
	/// Lists the actions that turn this object into newVersion: VETA differences matched by klic
	/// first, then one update per scalar field whose old and new values differ. With a null
	/// newVersion this object is treated as newly created: a create action, followed by the diff
	/// from a blank instance to this one, so scalar fields set here appear as updates.
	/// </summary>
	public List<obvaRel.Xsd.https___ezprava_net_xsd.DocumentAction> GetActions(ActionsContext ctx, _z_varzavType newVersion)
	{
		var result = new List<DocumentAction>();
		var oldVersion = this;
		
		if (newVersion == null)
		{
			// Built without InitDefaults, so every field, VETA included, is null.
			oldVersion = new _z_varzavType(false);
			newVersion = this;
			result.AddCreateAction(this);
			result.AddRange(oldVersion.GetActions(ctx, newVersion));
			return result;
		}
		
		// Items are paired by klic, with null read as an empty string, the key
		// ProcessDocumentAction uses to find items again.
		result.AddObjectCollectionUpdate<z_varzavVetaType, string>(ctx, "VETA", oldVersion.VETA, newVersion.VETA, x => x.klic ?? "");

		if (oldVersion.dat_gen != newVersion.dat_gen)
			result.AddUpdate("dat_gen", oldVersion.dat_gen, newVersion.dat_gen);

		if (oldVersion.cas_gen != newVersion.cas_gen)
			result.AddUpdate("cas_gen", oldVersion.cas_gen, newVersion.cas_gen);

		// Strings compare by value here, so equal text in two different instances gives no update.
		if (oldVersion.ver_nclp != newVersion.ver_nclp)
			result.AddUpdate("ver_nclp", oldVersion.ver_nclp, newVersion.ver_nclp);

		if (oldVersion.ver_ds != newVersion.ver_ds)
			result.AddUpdate("ver_ds", oldVersion.ver_ds, newVersion.ver_ds);

		if (oldVersion.uzivatel != newVersion.uzivatel)
			result.AddUpdate("uzivatel", oldVersion.uzivatel, newVersion.uzivatel);

		if (oldVersion.cis_klic != newVersion.cis_klic)
			result.AddUpdate("cis_klic", oldVersion.cis_klic, newVersion.cis_klic);

		if (oldVersion.e_vsid != newVersion.e_vsid)
			result.AddUpdate("e_vsid", oldVersion.e_vsid, newVersion.e_vsid);

		if (oldVersion.e_vsname != newVersion.e_vsname)
			result.AddUpdate("e_vsname", oldVersion.e_vsname, newVersion.e_vsname);

		if (oldVersion.e_vsverid != newVersion.e_vsverid)
			result.AddUpdate("e_vsverid", oldVersion.e_vsverid, newVersion.e_vsverid);

		return result;
	}

	#endregion IVersioned implementation




    #region Properties
    /// <summary>
    /// List of VETA items; the setter keeps each item's __Parent pointing at this object.
    /// </summary>
    [FieldAttribute(Label = "VETA", Optional = true, NodeUri = "_z_varzavType:VETA", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    [DataMemberAttribute(Name = "VETA")]
    [XmlElement(ElementName = @"VETA")]
    public System.ComponentModel.BindingList<Dasta4.z_varzavVetaType> VETA
    {
        get { return this._VETA; }
        set
        {
			// Assigning the list already held returns early, without notification and without
			// hooking ListChanged a second time.
			if (value == this._VETA) return;
			this._VETA = value;
			if (value != null)
			{
				// Items present at assignment get their parent here; items added later get it in
				// the ListChanged handler.
				foreach (var item in value)
				{
					item.__Parent = this;
				}
				// The handler captures value, the list just assigned. On ItemAdded it sets the new
				// item's parent when that item isn't null, and every list change, removals and
				// resets included, reaches NotifyListener under the name VETA.
				this.VETA.ListChanged += (sender, e) => 
				{
					if (e.ListChangedType == System.ComponentModel.ListChangedType.ItemAdded && value[e.NewIndex] != null)
					{
						value[e.NewIndex].__Parent = this;
					}
					this.NotifyListener(new PropertyChangedEventArgs("VETA"));
				};
			}
			// Raised for a null assignment too; CallerMemberName supplies "VETA".
			NotifyPropertyChanged();
        }
    }
    protected System.ComponentModel.BindingList<Dasta4.z_varzavVetaType> _VETA;

    /// <summary>
    /// Required date attribute; null means unset, which ValidateDat_gen reports.
    /// </summary>
    [DataMemberAttribute(Name = "dat_gen")]
    [FieldAttribute(Label = "dat_gen", Required = true, Optional = false, NodeUri = "_z_varzavType:dat_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public obvaRel.Xsd.AtomicTypes.Date? dat_gen
    {
        get { return this._dat_gen; }
        set
        {
            // The scalar setters notify only on an actual change; writing the same value again is
            // silent.
            if (value != this._dat_gen)
            {
                this._dat_gen = value;
                NotifyPropertyChanged();
            }
        }
    }
    protected obvaRel.Xsd.AtomicTypes.Date? _dat_gen;

    [DataMemberAttribute(Name = "cas_gen")]
    [FieldAttribute(Label = "cas_gen", Required = true, Optional = false, NodeUri = "_z_varzavType:cas_gen", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public obvaRel.Xsd.AtomicTypes.Time? cas_gen
    {
        get { return this._cas_gen; }
        set
        {
            if (value != this._cas_gen)
            {
                this._cas_gen = value;
                NotifyPropertyChanged();
            }
        }
    }
    protected obvaRel.Xsd.AtomicTypes.Time? _cas_gen;

    /// <summary>
    /// Required, 1 to 8 characters; the attributes state the range that ValidateVer_nclp checks.
    /// </summary>
    [DataMemberAttribute(Name = "ver_nclp")]
    [XmlAttribute(AttributeName = "ver_nclp")]
	[MaxLength(8)]
    [FieldAttribute(Label = "ver_nclp", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_z_varzavType:ver_nclp", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string ver_nclp
    {
        get { return this._ver_nclp; }
        set
        {
            if (value != this._ver_nclp)
            {
                this._ver_nclp = value;
                NotifyPropertyChanged();
            }
        }
    }
    protected string _ver_nclp;

	[MaxLength(8)]
    [DataMemberAttribute(Name = "ver_ds")]
    [XmlAttribute(AttributeName = "ver_ds")]
    [FieldAttribute(Label = "ver_ds", MinLength = 1, MaxLength = 8, Required = true, Optional = false, NodeUri = "_z_varzavType:ver_ds", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string ver_ds
    {
        get { return this._ver_ds; }
        set
        {
            if (value != this._ver_ds)
            {
                this._ver_ds = value;
                NotifyPropertyChanged();
            }
        }
    }
    protected string _ver_ds;

	/// <summary>
	/// Optional, 1 to 50 characters; ToNode leaves it out while null.
	/// </summary>
	[MaxLength(50)]
    [DataMemberAttribute(Name = "uzivatel")]
    [XmlAttribute(AttributeName = "uzivatel")]
    [FieldAttribute(Label = "uzivatel", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_z_varzavType:uzivatel", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string uzivatel
    {
        get { return this._uzivatel; }
        set
        {
            if (value != this._uzivatel)
            {
                this._uzivatel = value;
                NotifyPropertyChanged();
            }
        }
    }
    protected string _uzivatel;

	[MaxLength(50)]
    [DataMemberAttribute(Name = "cis_klic")]
    [XmlAttribute(AttributeName = "cis_klic")]
    [FieldAttribute(Label = "cis_klic", MinLength = 1, MaxLength = 50, Optional = true, NodeUri = "_z_varzavType:cis_klic", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string cis_klic
    {
        get { return this._cis_klic; }
        set
        {
            if (value != this._cis_klic)
            {
                this._cis_klic = value;
                NotifyPropertyChanged();
            }
        }
    }
    protected string _cis_klic;

	[MaxLength(80)]
    [DataMemberAttribute(Name = "e_vsid")]
    [XmlAttribute(AttributeName = "e_vsid")]
    [FieldAttribute(Label = "e_vsid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_varzavType:e_vsid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string e_vsid
    {
        get { return this._e_vsid; }
        set
        {
            if (value != this._e_vsid)
            {
                this._e_vsid = value;
                NotifyPropertyChanged();
            }
        }
    }
    protected string _e_vsid;

    [DataMemberAttribute(Name = "e_vsname")]
    [XmlAttribute(AttributeName = "e_vsname")]
	[MaxLength(80)]
    [FieldAttribute(Label = "e_vsname", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_varzavType:e_vsname", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string e_vsname
    {
        get { return this._e_vsname; }
        set
        {
            if (value != this._e_vsname)
            {
                this._e_vsname = value;
                NotifyPropertyChanged();
            }
        }
    }
    protected string _e_vsname;

    [DataMemberAttribute(Name = "e_vsverid")]
    [XmlAttribute(AttributeName = "e_vsverid")]
	[MaxLength(80)]
    [FieldAttribute(Label = "e_vsverid", MinLength = 1, MaxLength = 80, Optional = true, NodeUri = "_z_varzavType:e_vsverid", XsdFile = "C:\\hg\\dasta4\\ds042604\\xsd\\ds-4.08.01.xsd")]
    public string e_vsverid
    {
        get { return this._e_vsverid; }
        set
        {
            if (value != this._e_vsverid)
            {
                this._e_vsverid = value;
                NotifyPropertyChanged();
            }
        }
    }
    protected string _e_vsverid;

    /// <summary>
    /// Owner of this object, excluded from XML serialization and from mapping; CopyTo and
    /// CopyToAtomic don't copy it, and nothing in this class sets its own __Parent.
    /// </summary>
    [NotMapped]
    [XmlElement(ElementName = @"__Parent")]
    [DataMemberAttribute(Name = "__Parent")]
    [FieldAttribute(Required = true, Optional = false, NodeUri = "_z_varzavType:__Parent")]
    [XmlIgnore]
    public object __Parent
    { get; set; }
    #endregion Properties

    #region Copying
    /// <summary>
    /// Copies into dest using ctx to track handled objects. When ctx.DestInstances already holds
    /// dest, it is returned untouched, so an object reached twice is copied only once.
    /// </summary>
    public _z_varzavType CopyTo(_z_varzavType dest, MappingContext ctx)
    {
        if (!ctx.DestInstances.Add(dest)) return dest;

        // Scalars first, through dest's setters.
        this.CopyToAtomic(dest);




            // Each VETA item is copied into the instance ctx.GetInstance gives for it, collected
            // into a list built with ToBindingList. When this list is null or empty dest.VETA is
            // left as it was, for example the empty list of a new instance.
            if (this.VETA != null && this.VETA.Any())
                dest.VETA = this.VETA.Select(o => o.CopyTo(ctx.GetInstance<Dasta4.z_varzavVetaType>(o), ctx)).ToBindingList();






        ctx.AfterCopy(this, dest);
        return dest;
    }
    /// <summary>
    /// Deep copy into a new instance with a fresh context, so no instances are shared with earlier
    /// copies.
    /// </summary>
    public object Clone() { return this.CopyTo(new _z_varzavType(), new MappingContext()); }


    /// <summary>
    /// Copies only the nine scalar fields; VETA, __Parent and the access controls are left alone.
    /// Because the setters are used, dest raises notifications for each value that changes.
    /// </summary>
    public _z_varzavType CopyToAtomic(_z_varzavType dest)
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

    #endregion Copying

	#region CiselnikValidation
	/// <summary>
	/// Checks every klic in the VETA list at DataProvider.CiselnikDs.Z_VARZAV against the
	/// var_zav_kod rule of ku_z_propz_urg_vType. Results are only written to Trace output; nothing
	/// is thrown or returned.
	/// </summary>
	public static void ValidateKeys()
	{
		// One node is reused for all keys; only var_zav_kod is set and validated, so its other
		// fields play no part.
		var nodeToValidate = new Dasta4.urn_cz__mzcr_ns_dasta_ds4_ds_ip.ku_z_propz_urg_vType();
		foreach (Dasta4.z_varzavVetaType c in Dasta4.DataProvider.CiselnikDs.Z_VARZAV.VETA)
		{
			nodeToValidate.var_zav_kod = c.klic;
			// A new context per key keeps each key's violations apart; with one shared context,
			// earlier violations would reappear in later messages.
			var context = new ValidationContext();
			nodeToValidate.ValidateVar_zav_kod(context);
			if (context.Violations.Any())
				Trace.WriteLine(@"urn:cz-mzcr:ns:dasta:ds4:ds_ip:ku_z_propz_urg_vType:var_zav_kod: " + context.Violations.Select(o => o.MappedStandaloneMessage).Join(", ") + " (Z_VARZAV.klic: " + c.klic + ")");
		}
	}
	#endregion CiselnikValidation

	#region object methods

	/// <summary>
	/// Joins the non-empty parts with ", "; the filter drops the leading empty entry and unset
	/// fields. Example: ver_nclp "1", ver_ds "2", all else unset and an empty VETA list gives "1,
	/// 2".
	/// </summary>
	public override string ToString()
	{
		var a = new string[] { 
		@"",
		this.VETA == null ? "" : this.VETA.Select(o => @"" + o).Join(", "),
		this.dat_gen == null ? @"" : @"" + this.dat_gen,
		this.cas_gen == null ? @"" : @"" + this.cas_gen,
		this.ver_nclp == null ? "" : this.ver_nclp,
		this.ver_ds == null ? "" : this.ver_ds,
		this.uzivatel == null ? "" : this.uzivatel,
		this.cis_klic == null ? "" : this.cis_klic,
		this.e_vsid == null ? "" : this.e_vsid,
		this.e_vsname == null ? "" : this.e_vsname,
		this.e_vsverid == null ? "" : this.e_vsverid};
		return a.Where(o => o != "").Join(", ");
	}
	#endregion object methods

	#region Tree

	/// <summary>
	/// Builds a node tree for this object, creating the context and root node when none are passed.
	/// </summary>
	public virtual obvaRel.Xsd.Node ToNode(Node _n = null, INodeMap ctx = null)
	{
		if (ctx == null) ctx = new obvaRel.Util.MappingContextBase();
		if (_n == null) _n = new Node() {Name = "_z_varzavType"};
		Node eProcessed;
		// An object already mapped in ctx isn't expanded again: its earlier node's children are
		// copied into _n, so shared or repeated references are not walked twice.
		if (ctx.TryGetNode(this, out eProcessed))
		{
			_n.AddChildrenFromTypeNode(eProcessed);
			return _n;
		}
		// Registered before the children are added, so a reference back to this object met while
		// mapping VETA items finds the node in progress.
		ctx.AddNode(this, _n);
		// Required fields always get a node, an unset value giving the text ""; the optional
		// strings below get one only when not null.
		_n.Add(new Node {Name="dat_gen", Label="dat_gen", Value=@"" + dat_gen, ValueObj=dat_gen, MinOccurs=1, MaxOccurs=1});
		_n.Add(new Node {Name="cas_gen", Label="cas_gen", Value=@"" + cas_gen, ValueObj=cas_gen, MinOccurs=1, MaxOccurs=1});
		_n.Add(new Node {Name="ver_nclp", Label="ver_nclp", Value=ver_nclp == null ? "" : ver_nclp, ValueObj=ver_nclp, MinOccurs=1, MaxOccurs=1});
		_n.Add(new Node {Name="ver_ds", Label="ver_ds", Value=ver_ds == null ? "" : ver_ds, ValueObj=ver_ds, MinOccurs=1, MaxOccurs=1});
		if (uzivatel != null) _n.Add(new Node {Name="uzivatel", Label="uzivatel", Value=uzivatel == null ? "" : uzivatel, ValueObj=uzivatel, MinOccurs=0, MaxOccurs=1});
		if (cis_klic != null) _n.Add(new Node {Name="cis_klic", Label="cis_klic", Value=cis_klic == null ? "" : cis_klic, ValueObj=cis_klic, MinOccurs=0, MaxOccurs=1});
		if (e_vsid != null) _n.Add(new Node {Name="e_vsid", Label="e_vsid", Value=e_vsid == null ? "" : e_vsid, ValueObj=e_vsid, MinOccurs=0, MaxOccurs=1});
		if (e_vsname != null) _n.Add(new Node {Name="e_vsname", Label="e_vsname", Value=e_vsname == null ? "" : e_vsname, ValueObj=e_vsname, MinOccurs=0, MaxOccurs=1});
		if (e_vsverid != null) _n.Add(new Node {Name="e_vsverid", Label="e_vsverid", Value=e_vsverid == null ? "" : e_vsverid, ValueObj=e_vsverid, MinOccurs=0, MaxOccurs=1});
		if (VETA != null)
		{
			int j = 0;
			// Items that don't implement ITree are skipped, and j counts only the items added, so
			// Index is the position among those.
			foreach (var item in VETA.OfType<ITree>())
			{
				_n.Add(item.ToNode(new Node {Name="VETA", Label="VETA", ValueObj=item, Index=j, MinOccurs=0, MaxOccurs=int.MaxValue}, ctx));
				j++;
			}
		}
		_n.ValueObj = this;
		return _n;
	}

	#endregion Tree

}

}
